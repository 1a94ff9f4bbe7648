/*
 * Assigns a country name to one airport identifier by writing it into the form's countCtry entry
 * at index airportsLoaded, and counts each identifier it cannot place in countUnknownCountries.
 * findcountry returns nothing and works only through these three fields, so a caller sets
 * airportsLoaded before the call and reads countCtry afterwards. Inside, the identifier is cut
 * into one-, two- and three-character prefixes, and exact string tests against fixed tables pick a
 * first label. A table of whole identifiers may then replace that label, and a slot still empty at
 * the end is marked as unknown. No call loops or recurses, and each call writes a label into the
 * slot at most twice.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
namespace NorlaNix
{
	public partial class MainForm : Form
    {
        /// <summary>
        /// Classifies one identifier and writes the country name into countCtry[airportsLoaded], where airportsLoaded is
        /// an index set outside this method. Two passes run in order. The first pass is an else-if
        /// chain: it tries whole-code and three-character exceptions, then two-character prefixes,
        /// then single-character prefixes, then a numeric-suffix fallback. The second pass is a
        /// separate chain of exact-code overrides, and it runs whatever the first pass chose. Every
        /// comparison is ordinal and case-sensitive, so "egll" matches nothing that "EGLL" would.
        /// </summary>
        private void findcountry(string icao)
		{
			// Both locals start with defaults so they exist on every path. They are written only
			// in the numeric-suffix branch at the end of the first pass and are read nowhere after
			// that branch.
			int parsedNumber = 0;
			// Receives the identifier minus its first two characters, for example "PR03" gives
			// "03". It stays "" on every path that is settled by an earlier prefix test.
			string codeAfterPrefix = "";
			
			// Substring(0, 3) on the next line throws ArgumentOutOfRangeException for codes
			// shorter than three characters, so callers must pass at least three characters. A
			// null code throws here.
			string c = icao.Substring(0, 1);
			// The three-character prefix is used only by the early exceptions. These have to sit
			// ahead of their two-character parents: "FMLx" gives Comoros rather than FM
			// Madagascar, and "UAFx" gives Kyrgyzstan rather than UA Kazakhstan.
			string cc = icao.Substring(0, 3);
			
			// Exceptions
			string ticao = icao;
			
			// From here on icao holds only the first two characters. The full code stays in ticao
			// for the whole-code tests and the override pass, so the copy above has to be taken
			// before this reassignment.
			icao = icao.Substring(0, 2);

			// ATTN: start of special exceptions ! Not a standard approach ! DO NOT EMULATE !

			if (ticao == "NGFU")
			{
				// Exact full-code match, tested before the NG prefix so that "NGFU" is not
				// labelled Kiribati.
				countCtry[airportsLoaded] = "Tuvalu";
			}
			else if (cc == "FML")
			{
				// No entry in the override pass starts with "FM", so Comoros stays final for every
				// identifier whose first three characters are "FML". Moving this test below the FM
				// branch would turn all of them into Madagascar.
				countCtry[airportsLoaded] = "Comoros";
			}
			else if (cc == "FMC")
			{
				// Only cc is compared here, so the length and fourth character do not matter:
				// "FMCZ", "FMCV" and a bare three-character "FMC" all land on this line.
				countCtry[airportsLoaded] = "Mayotte";
			}
			else if (cc == "FME")
			{
				// For "FMEE", cc is "FME" and icao is "FM". Only the order of the chain keeps this
				// line ahead of the FM branch, which would otherwise take the code.
				countCtry[airportsLoaded] = "Reunion";
			}
			// Uzbekistan/ hardcode before UT
			else if (cc == "UAF")
			{
				// UC further down also gives Kyrgyzstan. The override pass lists UA30 to UA36 and
				// UA66 but no UAF code, so every identifier starting "UAF" keeps Kyrgyzstan.
				countCtry[airportsLoaded] = "Kyrgyzstan";
			}
			else if (cc == "LGE")
			{
				// An LGE code ends as Greece either way, because the LG branch below writes the
				// same text. The result would differ only if one of the two labels were changed.
				countCtry[airportsLoaded] = "Greece";
			}
			else if (icao=="UT")
			{
				// UT is claimed here as Uzbekistan, ahead of the single-letter U rule further
				// down, which would otherwise give Russia.
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (icao=="AG")
			{
				// The two-character tests compare icao, which now holds exactly the first two
				// characters, so "AGGH" becomes "AG" and stops here. Lower case is not folded, so
				// "agGH" passes every test in this chain.
				countCtry[airportsLoaded] = "Solomon Islands";
			}
			// US must be hardcoded due to policy at ICAO 
			else if (icao=="BO")
			{
				// The run of two-character United States prefixes has to stay above the
				// single-letter and numeric rules. None of them starts with K or a digit, so
				// without these entries such codes would fall through to the later rules or stay
				// unknown.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="AK")
			{
				// Each United States prefix is its own else-if. The first one that matches ends
				// the first pass, and the order within this run does not change any result because
				// every entry writes the same text.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="DE")
			{
				// The D prefixes further down (DA, DB, DF and so on) are exact tests as well, and
				// none of them equals "DE", so a code such as "DE25" gets United States from this
				// line alone.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="AR")
			{
				// "AR" is a different string from the later prefixes that start with A, so "ARXY"
				// cannot reach them. Once a branch matches, no other test in the first pass runs
				// for that call.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="AZ")
			{
				// A is not among the single-letter rules below, so an A code that none of these
				// exact tests matches can be labelled only by the numeric-suffix branch.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="IA")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="MO")
			{
				// MO is tested long before the other M prefixes. None of them equals "MO", so the
				// position only affects how many comparisons run before this one.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="NK")
			{
				// N has no single-letter rule, and no later branch compares "NK", so this line is
				// the only place in the first pass where such codes get a label by prefix.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="NY")
			{
				// An identifier of exactly three characters, such as "NYX", still reaches this
				// test: its icao is "NY" and cc is the whole string.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="TE")
			{
				// "TE" and the Caribbean T prefixes further down are separate exact comparisons,
				// so they cannot capture one another's codes.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="TS")
			{
				// TS comes first among the T prefixes in the chain. Because the tests are
				// equalities, the "TA", "TB" and similar branches below never see a TS code.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="WN")
			{
				// "WN" is tested before the Asian W prefixes (WA, WB, WI, WM and so on), none of
				// which equals "WN".
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="XS")
			{
				// X has no single-letter rule, so XS, XA and the numeric-suffix branch are the
				// only first-pass routes for X codes. "XX02", for example, goes through the
				// numeric branch.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="XA")
			{
				// Codes that start "XA" stop here, so their tail is never parsed. "XAAB" gets
				// United States even though "AB" is not a number.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="AL")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="ID")
			{
				// A listed prefix settles the code before the numeric-suffix branch can run, so a
				// letter tail such as "IDXY" does not matter here.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="IL")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="IN")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="IS")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="ME")
			{
				// "ME" is listed here, well above MB, MD and the other M branches. None of those
				// equals "ME", so this position changes no label.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="MI")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="NA")
			{
				// This "NA" is a two-character prefix test. The "Country NA" text written at the
				// end of the method is a separate fallback label.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="ND")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="NE")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="NH")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="NJ")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="NM")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="WV")
			{
				// Last of the United States run. The W prefixes further down are exact too, so
				// "WVXY" cannot also match them.
				countCtry[airportsLoaded] = "United States";
			}
			// Other prefixes

            // Nauru or Papua New Guinea
			else if (icao=="AN")
			{
				// From here on the chain mostly maps one two-character prefix to one country.
				// "ANYN" gives icao "AN" and stops here.
				countCtry[airportsLoaded] = "Nauru";
			}
			else if (icao=="AY")
			{
				// An A code outside the listed prefixes (AG, AK, AL, AN, AR, AY, AZ) falls through
				// to the numeric-suffix branch. "AB12" becomes United States that way, because
				// "12" parses.
				countCtry[airportsLoaded] = "Papua New Guinea";
			}
			else if (icao=="BG")
			{
				// B codes other than BG, BI, BK and BO also fall through to the numeric-suffix
				// branch, since B has no single-letter rule.
				countCtry[airportsLoaded] = "Greenland";
			}
			else if (icao=="BI")
			{
				// "BIKM" is one BI code that the override pass later relabels United Kingdom, so
				// the Iceland written here is not final for it.
				countCtry[airportsLoaded] = "Iceland";
			}
			else if (icao=="BK")
			{
				// No override entry begins with "BK", so every BK identifier keeps Kosovo.
				countCtry[airportsLoaded] = "Kosovo";
			}
			else if (icao=="DA")
			{
				// DA10 to DA16 appear again in the override pass with the same country, so for
				// them the second write repeats this one.
				countCtry[airportsLoaded] = "Algeria";
			}
			else if (icao=="DB")
			{
				countCtry[airportsLoaded] = "Benin";
			}
			else if (icao=="DF")
			{
				countCtry[airportsLoaded] = "Burkina Faso";
			}
			else if (icao=="DG")
			{
				countCtry[airportsLoaded] = "Ghana";
			}
			else if (icao=="DI")
			{
				countCtry[airportsLoaded] = "Cote d'Ivoire";
			}
			else if (icao=="DN")
			{
				// DN50 to DN57 are written again in the override pass with the identical text
				// "Nigeria". The final value for those codes does not change.
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (icao=="DR")
			{
				countCtry[airportsLoaded] = "Niger";
			}
			else if (icao=="DT")
			{
				// "DT70" is matched again later with Tunisia, so no DT code changes country in the
				// override pass.
				countCtry[airportsLoaded] = "Tunisia";
			}
			else if (icao=="DX")
			{
				countCtry[airportsLoaded] = "Togolese Republic";
			}
			else if (icao=="EB")
			{
				countCtry[airportsLoaded] = "Belgium";
			}
			else if (icao=="ED")
			{
				// Germany comes from two prefixes, ED here and ET below. They are independent
				// tests and give the same text.
				countCtry[airportsLoaded] = "Germany";
			}
			else if (icao=="EE")
			{
				countCtry[airportsLoaded] = "Estonia";
			}
			else if (icao=="EF")
			{
				countCtry[airportsLoaded] = "Finland";
			}
			else if (icao=="EG")
			{
				// EG0A, EG0E, EG73 and EG74 are rewritten later with this same United Kingdom
				// text, so their final label does not change.
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (icao=="EH")
			{
				countCtry[airportsLoaded] = "Netherlands";
			}
			else if (icao=="EI")
			{
				countCtry[airportsLoaded] = "Ireland";
			}
			else if (icao=="EK")
			{
				countCtry[airportsLoaded] = "Denmark";
			}
			else if (icao=="EL")
			{
				countCtry[airportsLoaded] = "Luxembourg";
			}
			else if (icao=="EN")
			{
				countCtry[airportsLoaded] = "Norway";
			}
			else if (icao=="EP")
			{
				// EP59 and EP62 reappear in the override pass as Poland, so EP codes always end as
				// Poland.
				countCtry[airportsLoaded] = "Poland";
			}
			else if (icao=="ES")
			{
				countCtry[airportsLoaded] = "Sweden";
			}
			else if (icao=="ET")
			{
				// Second source of "Germany". A change to this label has to be made here and at ED
				// to keep both prefixes alike.
				countCtry[airportsLoaded] = "Germany";
			}
			else if (icao=="EV")
			{
				countCtry[airportsLoaded] = "Latvia";
			}
			else if (icao=="EY")
			{
				countCtry[airportsLoaded] = "Lithuania";
			}
			else if (icao=="FA")
			{
				// FA0D, FA0E and FA0F are also overridden with South Africa, and the override
				// pass's Z26W to Z27L codes give the same text from the Z prefix.
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (icao=="FB")
			{
				countCtry[airportsLoaded] = "Botswana";
			}
			else if (icao=="FC")
			{
				countCtry[airportsLoaded] = "Republic of the Congo";
			}
			else if (icao=="FD")
			{
				countCtry[airportsLoaded] = "Eswatini";
			}
			else if (icao=="FE")
			{
				countCtry[airportsLoaded] = "Central African Republic";
			}
			else if (icao=="FG")
			{
				countCtry[airportsLoaded] = "Equatorial Guinea";
			}
			else if (icao=="FH")
			{
				countCtry[airportsLoaded] = "Saint Helena";
			}
			else if (icao=="FI")
			{
				countCtry[airportsLoaded] = "Mauritius";
			}
			else if (icao=="FJ")
			{
				countCtry[airportsLoaded] = "British Indian Ocean Territory";
			}
			else if (icao=="FK")
			{
				countCtry[airportsLoaded] = "Cameroon";
			}
			else if (icao=="FL")
			{
				countCtry[airportsLoaded] = "Zambia";
			}
			else if (icao=="FM")
			{
				// Reached only when cc is not FML, FMC or FME. For example "FMMI" gives cc "FMM"
				// and lands here.
				countCtry[airportsLoaded] = "Madagascar";
			}
			else if (icao=="FN")
			{
				countCtry[airportsLoaded] = "Angola";
			}
			else if (icao=="FO")
			{
				countCtry[airportsLoaded] = "Gabon";
			}
			else if (icao=="FP")
			{
				countCtry[airportsLoaded] = "Sao Tome and Principe";
			}
			else if (icao=="FQ")
			{
				countCtry[airportsLoaded] = "Mozambique";
			}
			else if (icao=="FS")
			{
				countCtry[airportsLoaded] = "Seychelles";
			}
			else if (icao=="FT")
			{
				countCtry[airportsLoaded] = "Chad";
			}
			else if (icao=="FV")
			{
				countCtry[airportsLoaded] = "Zimbabwe";
			}
			else if (icao=="FW")
			{
				countCtry[airportsLoaded] = "Malawi";
			}
			else if (icao=="FX")
			{
				countCtry[airportsLoaded] = "Lesotho";
			}
			else if (icao=="FY")
			{
				countCtry[airportsLoaded] = "Namibia";
			}
			else if (icao=="FZ")
			{
				countCtry[airportsLoaded] = "Democratic Republic of the Congo";
			}
			else if (icao=="GA")
			{
				countCtry[airportsLoaded] = "Mali";
			}
			else if (icao=="GB")
			{
				countCtry[airportsLoaded] = "The Gambia";
			}
			else if (icao=="GC")
			{
				// Spain is written from three prefixes: GC and GE here, and LE further down.
				countCtry[airportsLoaded] = "Spain";
			}
			else if (icao=="GE")
			{
				countCtry[airportsLoaded] = "Spain";
			}
			else if (icao=="GF")
			{
				countCtry[airportsLoaded] = "Sierra Leone";
			}
			else if (icao=="GG")
			{
				countCtry[airportsLoaded] = "Guinea-Bissau";
			}
			else if (icao=="GL")
			{
				countCtry[airportsLoaded] = "Liberia";
			}
			else if (icao=="GM")
			{
				// The only GM override, "GM47", repeats Morocco, so every GM code ends as Morocco.
				countCtry[airportsLoaded] = "Morocco";
			}
			else if (icao=="GO")
			{
				countCtry[airportsLoaded] = "Senegal";
			}
			else if (icao=="GQ")
			{
				countCtry[airportsLoaded] = "Mauritania";
			}
			else if (icao=="GS")
			{
				countCtry[airportsLoaded] = "Western Sahara";
			}
			else if (icao=="GU")
			{
				countCtry[airportsLoaded] = "Guinea";
			}
			else if (icao=="GV")
			{
				countCtry[airportsLoaded] = "Cape Verde";
			}
			else if (icao=="HA")
			{
				countCtry[airportsLoaded] = "Ethiopia";
			}
			else if (icao=="HB")
			{
				countCtry[airportsLoaded] = "Burundi";
			}
			else if (icao=="HC")
			{
				countCtry[airportsLoaded] = "Somalia";
			}
			else if (icao=="HD")
			{
				countCtry[airportsLoaded] = "Djibouti";
			}
			else if (icao=="HE")
			{
				// Many HE codes are written again as Egypt in the override pass. "H000" is
				// different: its prefix "H0" matches nothing here, so it reaches Egypt only
				// through the override.
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (icao=="HH")
			{
				countCtry[airportsLoaded] = "Eritrea";
			}
			else if (icao=="HK")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (icao=="HL")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (icao=="HR")
			{
				countCtry[airportsLoaded] = "Rwanda";
			}
			else if (icao=="HS")
			{
				// The label is one string that covers two countries, so a consumer that matches
				// exact country names sees it as a single value.
				countCtry[airportsLoaded] = "Sudan and South Sudan";
			}
			else if (icao=="HT")
			{
				countCtry[airportsLoaded] = "Tanzania";
			}
			else if (icao=="HU")
			{
				countCtry[airportsLoaded] = "Uganda";
			}
			else if (icao=="LA")
			{
				countCtry[airportsLoaded] = "Albania";
			}
			else if (icao=="LB")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (icao=="LC")
			{
				countCtry[airportsLoaded] = "Cyprus";
			}
			else if (icao=="LD")
			{
				countCtry[airportsLoaded] = "Croatia";
			}
			else if (icao=="LE")
			{
				// Third source of "Spain", next to GC and GE. LE83 to LE85 are repeated later with
				// the same text.
				countCtry[airportsLoaded] = "Spain";
			}
			else if (icao=="LF")
			{
				countCtry[airportsLoaded] = "France";
			}
			else if (icao=="LG")
			{
				// Reached for LG codes whose third character is not E. Those with E were taken
				// above with the same label.
				countCtry[airportsLoaded] = "Greece";
			}
			else if (icao=="LH")
			{
				countCtry[airportsLoaded] = "Hungary";
			}
			else if (icao=="LI")
			{
				countCtry[airportsLoaded] = "Italy";
			}
			else if (icao=="LJ")
			{
				countCtry[airportsLoaded] = "Slovenia";
			}
			else if (icao=="LK")
			{
				countCtry[airportsLoaded] = "Czech Republic";
			}
			else if (icao=="LL")
			{
				// LL1A, LL1B and LL59 to LL63 are listed again in the override pass as Israel, so
				// nothing changes for them.
				countCtry[airportsLoaded] = "Israel";
			}
			else if (icao=="LM")
			{
				countCtry[airportsLoaded] = "Malta";
			}
			else if (icao=="LN")
			{
				countCtry[airportsLoaded] = "Monaco";
			}
			else if (icao=="LO")
			{
				countCtry[airportsLoaded] = "Austria";
			}
			else if (icao=="LP")
			{
				countCtry[airportsLoaded] = "Portugal";
			}
			else if (icao=="LQ")
			{
				countCtry[airportsLoaded] = "Bosnia and Herzegovina";
			}
			else if (icao=="LR")
			{
				countCtry[airportsLoaded] = "Romania";
			}
			else if (icao=="LS")
			{
				countCtry[airportsLoaded] = "Switzerland";
			}
			else if (icao=="LT")
			{
				countCtry[airportsLoaded] = "Turkey";
			}
			else if (icao=="LU")
			{
				countCtry[airportsLoaded] = "Moldova";
			}
			else if (icao=="LV")
			{
				countCtry[airportsLoaded] = "Palestine";
			}
			else if (icao=="LW")
			{
				// LW66 to LW76 are relabelled "Macedonia, Former Yugoslav Republic of" in the
				// override pass, so LW codes can end with either of two texts.
				countCtry[airportsLoaded] = "North Macedonia";
			}
			else if (icao=="LX")
			{
				countCtry[airportsLoaded] = "Gibraltar";
			}
			else if (icao=="LY")
			{
				// The text covers two countries in one string. Z27U and Z27V reach the same text
				// from the Z prefix through the override pass.
				countCtry[airportsLoaded] = "Serbia and Montenegro";
			}
			else if (icao=="LZ")
			{
				countCtry[airportsLoaded] = "Slovakia";
			}
			else if (icao=="MB")
			{
				// MB01 and MB02 are relabelled Turks and Caicos Islands later. Every other MB code
				// keeps Turkey.
				countCtry[airportsLoaded] = "Turkey";
			}
			else if (icao=="MD")
			{
				countCtry[airportsLoaded] = "Dominican Republic";
			}
			else if (icao=="MG")
			{
				countCtry[airportsLoaded] = "Guatemala";
			}
			else if (icao=="MH")
			{
				countCtry[airportsLoaded] = "Honduras";
			}
			else if (icao=="MK")
			{
				countCtry[airportsLoaded] = "Jamaica";
			}
			else if (icao=="MM" || icao=="MX")
			{
				// One branch serves two prefixes, so "MMMX" and "MXA3" both land here. The
				// three-character cc "MXA" is tested by no early rule.
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (icao=="MN")
			{
				countCtry[airportsLoaded] = "Nicaragua";
			}
			else if (icao=="MP")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (icao=="MR")
			{
				countCtry[airportsLoaded] = "Costa Rica";
			}
			else if (icao=="MS")
			{
				countCtry[airportsLoaded] = "El Salvador";
			}
			else if (icao=="MT")
			{
				countCtry[airportsLoaded] = "Haiti";
			}
			else if (icao=="MU")
			{
				countCtry[airportsLoaded] = "Cuba";
			}
			else if (icao=="MW")
			{
				countCtry[airportsLoaded] = "Cayman Islands";
			}
			else if (icao=="MY")
			{
				// Fourteen MY codes, MYE2 to MYZ3, are rewritten as "Bahamas, The". Other MY codes
				// keep "Bahamas", so the text depends on the exact identifier.
				countCtry[airportsLoaded] = "Bahamas";
			}
			else if (icao=="MZ")
			{
				countCtry[airportsLoaded] = "Belize";
			}
			else if (icao=="NC")
			{
				countCtry[airportsLoaded] = "Cook Islands";
			}
			else if (icao=="NF")
			{
				countCtry[airportsLoaded] = "Fiji, Tonga";
			}
			else if (icao=="NG")
			{
				// Every NG code except "NGFU", which was taken at the top, ends here. "NGTA" gives
				// Kiribati.
				countCtry[airportsLoaded] = "Kiribati";
			}
			else if (icao=="NI")
			{
				countCtry[airportsLoaded] = "Niue";
			}
			else if (icao=="NL")
			{
				countCtry[airportsLoaded] = "Wallis and Futuna";
			}
			else if (icao=="NS")
			{
				// NS gives United States although it sits among the Pacific N prefixes, so it lies
				// outside the earlier run of United States entries.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="NT")
			{
				countCtry[airportsLoaded] = "France Polynesia";
			}
			else if (icao=="NV")
			{
				countCtry[airportsLoaded] = "Vanuatu";
			}
			else if (icao=="NW")
			{
				countCtry[airportsLoaded] = "France New Caledonia";
			}
			else if (icao=="NZ")
			{
				// "NZ12" is the one NZ code that the override pass relabels, to Antarctica.
				countCtry[airportsLoaded] = "New Zealand";
			}
			else if (icao=="OA")
			{
				countCtry[airportsLoaded] = "Afghanistan";
			}
			else if (icao=="OB")
			{
				countCtry[airportsLoaded] = "Bahrain";
			}
			else if (icao=="OE")
			{
				// OE43 to OE56 are written again later with this same text.
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (icao=="OI")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (icao=="OJ")
			{
				countCtry[airportsLoaded] = "Jordan";
			}
			else if (icao=="OK")
			{
				countCtry[airportsLoaded] = "Kuwait";
			}
			else if (icao=="OL")
			{
				countCtry[airportsLoaded] = "Lebanon";
			}
			else if (icao=="OM")
			{
				countCtry[airportsLoaded] = "United Arab Emirates";
			}
			else if (icao=="OO")
			{
				countCtry[airportsLoaded] = "Oman";
			}
			else if (icao=="OP")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (icao=="OR")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (icao=="OS")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (icao=="OT")
			{
				countCtry[airportsLoaded] = "Qatar";
			}
			else if (icao=="OY")
			{
				countCtry[airportsLoaded] = "Yemen";
			}
			else if (icao=="PA")
			{
				// P codes outside the listed two-character prefixes, such as "PR03" or "PX02", get
				// no label here and rely on the numeric-suffix branch.
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PF")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PO")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PP")
			{
				countCtry[airportsLoaded] = "United States";
			}
			// islands and such ...
			else if (icao=="PB")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PC")
			{
				// Kiribati is also reached through NG above and PL below, so three prefixes give
				// the same label.
				countCtry[airportsLoaded] = "Kiribati";
			}
			else if (icao=="PF")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PG")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PH")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PJ")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PK")
			{
				// "N55" also ends as Marshall Islands, but only through the override pass.
				countCtry[airportsLoaded] = "Marshall Islands";
			}
			else if (icao=="PL")
			{
				countCtry[airportsLoaded] = "Kiribati";
			}
			else if (icao=="PM")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PO")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PP")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="PT")
			{
				// The text names two places in one string, so no finer split is made for PT codes.
				countCtry[airportsLoaded] = "Federated States of Micronesia, Palau";
			}
			else if (icao=="PW")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="RC")
			{
				countCtry[airportsLoaded] = "Taiwan";
			}
			else if (icao=="RJ")
			{
				countCtry[airportsLoaded] = "Japan";
			}
			else if (icao=="RK")
			{
				// Many RK0x and RK1x codes are rewritten as "Korea" in the override pass, so RK
				// codes end as either "South Korea" or "Korea".
				countCtry[airportsLoaded] = "South Korea";
			}
			else if (icao=="RO")
			{
				countCtry[airportsLoaded] = "Japan";
			}
			else if (icao=="RP")
			{
				countCtry[airportsLoaded] = "Philippines";
			}
			else if (icao=="SA")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (icao=="SB")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (icao=="SC")
			{
				countCtry[airportsLoaded] = "Chile";
			}
			else if (icao=="SD")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (icao=="SE")
			{
				countCtry[airportsLoaded] = "Ecuador";
			}
			else if (icao=="SF")
			{
				// The text joins a country and a territory, so SF codes are not counted with plain
				// "United Kingdom" labels.
				countCtry[airportsLoaded] = "United Kingdom Falkland";
			}
			else if (icao=="SG")
			{
				countCtry[airportsLoaded] = "Paraguay";
			}
			else if (icao=="SH")
			{
				countCtry[airportsLoaded] = "Chile";
			}
			else if (icao=="SI")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (icao=="SJ")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (icao=="SK")
			{
				countCtry[airportsLoaded] = "Colombia";
			}
			else if (icao=="SL")
			{
				countCtry[airportsLoaded] = "Bolivia";
			}
			else if (icao=="SM")
			{
				countCtry[airportsLoaded] = "Suriname";
			}
			else if (icao=="SN")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (icao=="SO")
			{
				// "SO63" becomes French Guiana later. Every other SO code stays France.
				countCtry[airportsLoaded] = "France";
			}
			else if (icao=="SP")
			{
				countCtry[airportsLoaded] = "Peru";
			}
			else if (icao=="SS")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (icao=="SU")
			{
				countCtry[airportsLoaded] = "Uruguay";
			}
			else if (icao=="SV")
			{
				countCtry[airportsLoaded] = "Venezuela";
			}
			else if (icao=="SW")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (icao=="SY")
			{
				countCtry[airportsLoaded] = "Guyana";
			}
			else if (icao=="TA")
			{
				countCtry[airportsLoaded] = "Antigua and Barbuda";
			}
			else if (icao=="TB")
			{
				countCtry[airportsLoaded] = "Barbados";
			}
			else if (icao=="TD")
			{
				countCtry[airportsLoaded] = "Dominica";
			}
			else if (icao=="TF")
			{
				countCtry[airportsLoaded] = "France";
			}
			else if (icao=="TG")
			{
				countCtry[airportsLoaded] = "Grenada";
			}
			else if (icao=="TI")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="TJ")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (icao=="TK")
			{
				countCtry[airportsLoaded] = "Saint Kitts and Nevis";
			}
			else if (icao=="TL")
			{
				countCtry[airportsLoaded] = "Saint Lucia";
			}
			else if (icao=="TN")
			{
				countCtry[airportsLoaded] = "Netherlands Caribbean";
			}
			else if (icao=="TQ")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (icao=="TR")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (icao=="TT")
			{
				// TT01 and TT02 are relabelled Northern Mariana Islands and Micronesia by the
				// override pass.
				countCtry[airportsLoaded] = "Trinidad and Tobago";
			}
			else if (icao=="TU")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (icao=="TV")
			{
				countCtry[airportsLoaded] = "Saint Vincent and the Grenadines";
			}
			else if (icao=="TX")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (icao=="UA")
			{
				// Covers UA codes whose third character is not F. Later, UA30 becomes Kyrgyzstan
				// and UA66 becomes Uzbekistan, while UA32 to UA36 are repeated as Kazakhstan.
				countCtry[airportsLoaded] = "Kazakhstan";
			}
			else if (icao=="UB")
			{
				countCtry[airportsLoaded] = "Azerbaijan";
			}
			else if (icao=="UC")
			{
				// UC and the three-character UAF test both give Kyrgyzstan.
				countCtry[airportsLoaded] = "Kyrgyzstan";
			}
			else if (icao=="UD")
			{
				countCtry[airportsLoaded] = "Armenia";
			}
			else if (icao=="UG")
			{
				// "UG11" is relabelled Azerbaijan in the override pass. UG22 to UG28 are repeated
				// as Georgia.
				countCtry[airportsLoaded] = "Georgia";
			}
			else if (icao=="UK")
			{
				// UK01 to UK11 are relabelled United Kingdom in the override pass, while UK59 to
				// UK62 get Ukraine again.
				countCtry[airportsLoaded] = "Ukraine";
			}
			else if (icao=="UM")
			{
				countCtry[airportsLoaded] = "Belarus";
			}
			else if (icao=="VA")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (icao=="VC")
			{
				countCtry[airportsLoaded] = "Sri Lanka";
			}
			else if (icao=="VD")
			{
				countCtry[airportsLoaded] = "Cambodia";
			}
			else if (icao=="VE")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (icao=="VG")
			{
				countCtry[airportsLoaded] = "Bangladesh";
			}
			else if (icao=="VH")
			{
				// "VH84" is rewritten to China in the override pass. Other VH codes keep Hong
				// Kong.
				countCtry[airportsLoaded] = "Hong Kong";
			}
			else if (icao=="VI")
			{
				// VI22 and VI32 become Puerto Rico in the override pass. The other listed VI
				// overrides repeat India.
				countCtry[airportsLoaded] = "India";
			}
			else if (icao=="VL")
			{
				countCtry[airportsLoaded] = "Laos";
			}
			else if (icao=="VM")
			{
				countCtry[airportsLoaded] = "Macau";
			}
			else if (icao=="VN")
			{
				countCtry[airportsLoaded] = "Nepal";
			}
			else if (icao=="VO")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (icao=="VQ")
			{
				countCtry[airportsLoaded] = "Bhutan";
			}
			else if (icao=="VR")
			{
				countCtry[airportsLoaded] = "Maldives";
			}
			else if (icao=="VT")
			{
				countCtry[airportsLoaded] = "Thailand";
			}
			else if (icao=="VV")
			{
				countCtry[airportsLoaded] = "Vietnam";
			}
			else if (icao=="VY")
			{
				countCtry[airportsLoaded] = "Myanmar";
			}
			else if (icao=="WA")
			{
				// Indonesia comes from four prefixes, WA, WI, WQ and WR, each its own exact test.
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (icao=="WB")
			{
				countCtry[airportsLoaded] = "Brunei";
			}
			else if (icao=="WI")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (icao=="WM")
			{
				countCtry[airportsLoaded] = "Malaysia";
			}
			else if (icao=="WP")
			{
				countCtry[airportsLoaded] = "Timor-Leste";
			}
			else if (icao=="WQ")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (icao=="WR")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (icao=="WS")
			{
				countCtry[airportsLoaded] = "Singapore";
			}
			else if (icao=="ZK")
			{
				// ZK and ZM have to stay above the single-letter Z rule, otherwise "ZKPY" would
				// become China.
				countCtry[airportsLoaded] = "North Korea";
			}
			else if (icao=="ZM")
			{
				// The override pass has no ZM entries, so every ZM code keeps Mongolia.
				countCtry[airportsLoaded] = "Mongolia";
			}
			// Single character follows

			// tricky - c
			else if (c=="C")
			{
				// Any code starting with C that no earlier rule claimed becomes Canada.
				countCtry[airportsLoaded] = "Canada";
			}
			else if (c=="K")
			{
				// No two-character test above begins with K, and the override pass has no K
				// entries, so every upper-case K code ends here. "KJFK" gives United States.
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="U")
			{
				// U catches only the U codes not listed among the two-character prefixes above,
				// for example "UUEE" → Russia.
				countCtry[airportsLoaded] = "Russia";
			}
			else if (c=="Y")
			{
				// No prefix test or override begins with Y, so every Y code, such as "YSSY", ends
				// as Australia.
				countCtry[airportsLoaded] = "Australia";
			}
			else if (c=="Z")
			{
				// Z catches the codes not taken by ZK or ZM. Many Z codes are then re-labelled by
				// exact match in the override pass below.
				countCtry[airportsLoaded] = "China";
			}
			// more tricky - numericals
			else if (c=="0")
			{
				// The digit tests come before the numeric-suffix branch, so a code that starts
				// with a digit gets United States whatever its tail. "02PR" is later relabelled
				// Puerto Rico.
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="1")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="2")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="3")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="4")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="5")
			{
				// Each digit from 0 to 9 has its own branch with the same text. A first character
				// that is neither a digit nor a letter tested above falls through to the
				// numeric-suffix branch.
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="6")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="7")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="8")
			{
				countCtry[airportsLoaded] = "United States";
			}
			else if (c=="9")
			{
				// Last of the digit branches. After it, only the numeric-suffix test remains for a
				// code that nothing else has matched.
				countCtry[airportsLoaded] = "United States";
			}
			// another tricky - Saudi safeguard
			else if (icao!="OE")
			{
				// If either call inside throws, control jumps to the empty catch and the United
				// States line is skipped. The slot keeps what it held on entry, and only the
				// override pass or the final unknown check can still label the code.
				try
				{
					// Remove(0, 2) is safe here because the code is at least three characters
					// long. For a three-character code the remainder is one character, for example
					// "N55" leaves "5".
					codeAfterPrefix = ticao.Remove(0, 2);
					// Convert.ToInt16 throws FormatException for letters, such as "AB1X", and
					// OverflowException beyond 32767, such as "QQ40000". Surrounding whitespace
					// and a leading sign are accepted, so "QQ-5" parses. The parsed value in parsedNumber is
					// not used again; only the success of the parse matters.
					parsedNumber = System.Convert.ToInt16(codeAfterPrefix);
					// Runs only after a successful conversion. "PR03" gives "03", then 3, then
					// United States here, and the override pass turns it into Puerto Rico. "AB12"
					// gives United States with no override, so that label stays.
					countCtry[airportsLoaded] = "United States";
				}

				catch
				{
				}
			}

			// special cases, these override the prefix result above

			if (ticao=="UT1A")
			{
				// Codes that reach this pass with no result at all can still be placed here.
				// Examples are "HX02", "GX01", "TM0I" and "PX02", none of which match a prefix
				// rule or parse numerically.
				countCtry[airportsLoaded] = "Tajikistan";
			}
			else if (ticao=="02PR")
			{
				// c is "0", so the first pass wrote United States, and this exact match replaces
				// it.
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="C23")
			{
				// Three characters, so both Substring calls succeed. The first pass gave Canada
				// through the C rule, and this line replaces it.
				countCtry[airportsLoaded] = "Palau";
			}
			else if (ticao=="CX00")
			{
				// "CX" matches no two-character test, so the C rule wrote Canada and this line
				// changes it to Cyprus.
				countCtry[airportsLoaded] = "Cyprus";
			}
			else if (ticao=="DA10")
			{
				// Same text as the DA prefix, so this code ends as Algeria whether or not the line
				// runs.
				countCtry[airportsLoaded] = "Algeria";
			}
			else if (ticao=="DA11")
			{
				countCtry[airportsLoaded] = "Algeria";
			}
			else if (ticao=="DA12")
			{
				countCtry[airportsLoaded] = "Algeria";
			}
			else if (ticao=="DA13")
			{
				countCtry[airportsLoaded] = "Algeria";
			}
			else if (ticao=="DA14")
			{
				countCtry[airportsLoaded] = "Algeria";
			}
			else if (ticao=="DA15")
			{
				countCtry[airportsLoaded] = "Algeria";
			}
			else if (ticao=="DA16")
			{
				countCtry[airportsLoaded] = "Algeria";
			}
			else if (ticao=="DN50")
			{
				// As with the DA group, the text matches the DN prefix, so Nigeria is written
				// twice with no change.
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (ticao=="DN51")
			{
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (ticao=="DN52")
			{
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (ticao=="DN53")
			{
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (ticao=="DN54")
			{
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (ticao=="DN55")
			{
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (ticao=="DN56")
			{
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (ticao=="DN57")
			{
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (ticao=="DT70")
			{
				countCtry[airportsLoaded] = "Tunisia";
			}
			else if (ticao=="EG0A")
			{
				// EG0A already has United Kingdom from the EG prefix, and this line writes it
				// again.
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="EG0E")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="EG73")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="EG74")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="BIKM")
			{
				// The first pass gave Iceland through BI, and this line replaces it. Its place
				// between the EG and EK entries has no effect, because each override test is a
				// whole-string equality and at most one of them can match.
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="EK20")
			{
				countCtry[airportsLoaded] = "Denmark";
			}
			else if (ticao=="EN67")
			{
				countCtry[airportsLoaded] = "Norway";
			}
			else if (ticao=="EP59")
			{
				countCtry[airportsLoaded] = "Poland";
			}
			else if (ticao=="EP62")
			{
				countCtry[airportsLoaded] = "Poland";
			}
			else if (ticao=="ES0G")
			{
				countCtry[airportsLoaded] = "Sweden";
			}
			else if (ticao=="FA0D")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="FA0E")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="FA0F")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="FB0A")
			{
				countCtry[airportsLoaded] = "Botswana";
			}
			else if (ticao=="FN17")
			{
				countCtry[airportsLoaded] = "Angola";
			}
			else if (ticao=="FN18")
			{
				countCtry[airportsLoaded] = "Angola";
			}
			else if (ticao=="FN19")
			{
				countCtry[airportsLoaded] = "Angola";
			}
			else if (ticao=="FO22")
			{
				countCtry[airportsLoaded] = "Gabon";
			}
			else if (ticao=="FO23")
			{
				countCtry[airportsLoaded] = "Gabon";
			}
			else if (ticao=="FQ49")
			{
				countCtry[airportsLoaded] = "Mozambique";
			}
			else if (ticao=="FV76")
			{
				countCtry[airportsLoaded] = "Zimbabwe";
			}
			else if (ticao=="FV77")
			{
				countCtry[airportsLoaded] = "Zimbabwe";
			}
			else if (ticao=="GA1A")
			{
				countCtry[airportsLoaded] = "Mali";
			}
			else if (ticao=="GA46")
			{
				countCtry[airportsLoaded] = "Mali";
			}
			else if (ticao=="GG64")
			{
				countCtry[airportsLoaded] = "Guinea-Bissau";
			}
			else if (ticao=="GM47")
			{
				countCtry[airportsLoaded] = "Morocco";
			}
			else if (ticao=="GO66")
			{
				countCtry[airportsLoaded] = "Senegal";
			}
			else if (ticao=="GX01")
			{
				// GX matches no prefix and G has no single-letter rule, so the numeric-suffix
				// branch parses "01" as 1 and writes United States. This line then replaces that
				// with Greece.
				countCtry[airportsLoaded] = "Greece";
			}
			else if (ticao=="GX04")
			{
				countCtry[airportsLoaded] = "Greece";
			}
			else if (ticao=="H000")
			{
				// "H0" matches no prefix, so the tail "00" parses as 0 and gives United States.
				// This line replaces it with Egypt.
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HC0A")
			{
				countCtry[airportsLoaded] = "Somalia";
			}
			else if (ticao=="HE0P")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE10")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE11")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE12")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE13")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE14")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE15")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE16")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE17")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE18")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE19")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE1F")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE20")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE21")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE22")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE23")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE24")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE25")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE26")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE27")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE28")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE29")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE30")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE31")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE32")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE33")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE34")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE35")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE36")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE37")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE38")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE39")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE40")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE41")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE42")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE43")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE45")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HE46")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="HI36")
			{
				// "HI" matches no prefix, so "36" parses and United States is written. This line
				// replaces it with American Samoa.
				countCtry[airportsLoaded] = "American Samoa";
			}
			else if (ticao=="HK0A")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (ticao=="HK0B")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (ticao=="HK0C")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (ticao=="HK0E")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (ticao=="HK0G")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (ticao=="HK0H")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (ticao=="HK47")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (ticao=="HK48")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (ticao=="HL0N")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL49")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL51")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL52")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL53")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL54")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL56")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL57")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL58")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL59")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL60")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL64")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL65")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL66")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL67")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL68")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL69")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL70")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL71")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL72")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL73")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL74")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL76")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL77")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL79")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL80")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HL83")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="HU0A")
			{
				countCtry[airportsLoaded] = "Uganda";
			}
			else if (ticao=="HX02")
			{
				// "HX" matches no prefix, so "02" parses and the first pass writes United States.
				// This line relabels it Honduras.
				countCtry[airportsLoaded] = "Honduras";
			}
			else if (ticao=="LA10")
			{
				countCtry[airportsLoaded] = "Albania";
			}
			else if (ticao=="LB0G")
			{
				// LB codes already have Bulgaria from the LB prefix, so this whole run of Bulgaria
				// overrides repeats that text.
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB11")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB12")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB13")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB14")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB15")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB16")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB17")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB18")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB19")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB1J")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB20")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB21")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB22")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB23")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB24")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB25")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB26")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB27")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB28")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB29")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB30")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB31")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB32")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB33")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB34")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB35")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB36")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB37")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB38")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB39")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB40")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB41")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB42")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB43")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB44")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LB45")
			{
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="LC0A")
			{
				countCtry[airportsLoaded] = "Cyprus";
			}
			else if (ticao=="LD57")
			{
				countCtry[airportsLoaded] = "Croatia";
			}
			else if (ticao=="LE83")
			{
				countCtry[airportsLoaded] = "Spain";
			}
			else if (ticao=="LE84")
			{
				countCtry[airportsLoaded] = "Spain";
			}
			else if (ticao=="LE85")
			{
				countCtry[airportsLoaded] = "Spain";
			}
			else if (ticao=="LF50")
			{
				countCtry[airportsLoaded] = "France";
			}
			else if (ticao=="LF51")
			{
				countCtry[airportsLoaded] = "France";
			}
			else if (ticao=="LF52")
			{
				countCtry[airportsLoaded] = "France";
			}
			else if (ticao=="LG0D")
			{
				countCtry[airportsLoaded] = "Greece";
			}
			else if (ticao=="LG53")
			{
				countCtry[airportsLoaded] = "Greece";
			}
			else if (ticao=="LG54")
			{
				countCtry[airportsLoaded] = "Greece";
			}
			else if (ticao=="LG56")
			{
				countCtry[airportsLoaded] = "Greece";
			}
			else if (ticao=="LH0A")
			{
				countCtry[airportsLoaded] = "Hungary";
			}
			else if (ticao=="LH58")
			{
				countCtry[airportsLoaded] = "Hungary";
			}
			else if (ticao=="LL1A")
			{
				countCtry[airportsLoaded] = "Israel";
			}
			else if (ticao=="LL1B")
			{
				countCtry[airportsLoaded] = "Israel";
			}
			else if (ticao=="LL59")
			{
				countCtry[airportsLoaded] = "Israel";
			}
			else if (ticao=="LL60")
			{
				countCtry[airportsLoaded] = "Israel";
			}
			else if (ticao=="LL62")
			{
				countCtry[airportsLoaded] = "Israel";
			}
			else if (ticao=="LL63")
			{
				countCtry[airportsLoaded] = "Israel";
			}
			else if (ticao=="LP77")
			{
				countCtry[airportsLoaded] = "Portugal";
			}
			else if (ticao=="LP78")
			{
				countCtry[airportsLoaded] = "Portugal";
			}
			else if (ticao=="LR79")
			{
				countCtry[airportsLoaded] = "Romania";
			}
			else if (ticao=="LR80")
			{
				countCtry[airportsLoaded] = "Romania";
			}
			else if (ticao=="LR81")
			{
				countCtry[airportsLoaded] = "Romania";
			}
			else if (ticao=="LR82")
			{
				countCtry[airportsLoaded] = "Romania";
			}
			else if (ticao=="LT86")
			{
				countCtry[airportsLoaded] = "Turkey";
			}
			else if (ticao=="LU65")
			{
				countCtry[airportsLoaded] = "Moldova";
			}
			else if (ticao=="LW66")
			{
				// Only the eleven listed LW codes get this longer text. Every other LW code keeps
				// "North Macedonia".
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW67")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW68")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW69")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW70")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW71")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW72")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW73")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW74")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW75")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW76")
			{
				countCtry[airportsLoaded] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LY87")
			{
				countCtry[airportsLoaded] = "Serbia and Montenegro";
			}
			else if (ticao=="LY88")
			{
				countCtry[airportsLoaded] = "Serbia and Montenegro";
			}
			else if (ticao=="LY89")
			{
				countCtry[airportsLoaded] = "Serbia and Montenegro";
			}
			else if (ticao=="MB01")
			{
				// The first pass gave Turkey through MB, and this line replaces it.
				countCtry[airportsLoaded] = "Turks and Caicos Islands";
			}
			else if (ticao=="MB02")
			{
				countCtry[airportsLoaded] = "Turks and Caicos Islands";
			}
			else if (ticao=="MG13")
			{
				countCtry[airportsLoaded] = "Guatemala";
			}
			else if (ticao=="MH0A")
			{
				countCtry[airportsLoaded] = "Honduras";
			}
			else if (ticao=="MH14")
			{
				countCtry[airportsLoaded] = "Honduras";
			}
			else if (ticao=="MM01")
			{
				// Already Mexico from the MM prefix, so the long MM run below repeats the same
				// text.
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM02")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM0G")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM0M")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM10")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM11")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM12")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM13")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM14")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM15")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM16")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM17")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM18")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM19")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM1P")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM20")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM21")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM22")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM23")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM24")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM25")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM26")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM27")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM28")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM29")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM30")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM31")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM32")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM33")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM34")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM35")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM36")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM37")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM38")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM39")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM40")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM41")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM42")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM43")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM44")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM45")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM46")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM48")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM50")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM51")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM52")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM53")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM54")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM55")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM56")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM57")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM58")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM60")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM61")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM62")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM63")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM64")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM65")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM66")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM67")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM68")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM69")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM70")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM71")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM73")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM75")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM76")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM77")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM78")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM79")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM80")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM81")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM82")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MM84")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MN0A")
			{
				countCtry[airportsLoaded] = "Nicaragua";
			}
			else if (ticao=="MP00")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP01")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP02")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP03")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP17")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP18")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP20")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP22")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP23")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP24")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP25")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MP26")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="MS1A")
			{
				countCtry[airportsLoaded] = "El Salvador";
			}
			else if (ticao=="MS1B")
			{
				countCtry[airportsLoaded] = "El Salvador";
			}
			else if (ticao=="MX11")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MX58")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MX85")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MX86")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MXA3")
			{
				// cc is "MXA" but no early test uses it. The first pass gives Mexico through MX,
				// and this line repeats it.
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MXA4")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MXA9")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="MYE2")
			{
				// The first pass wrote "Bahamas", and this line swaps in the text "Bahamas, The".
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYE3")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYE4")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYE5")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYX1")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYX4")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYX5")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYX6")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYX7")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYX8")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYX9")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYZ1")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYZ2")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MYZ3")
			{
				countCtry[airportsLoaded] = "Bahamas, The";
			}
			else if (ticao=="MZ10")
			{
				countCtry[airportsLoaded] = "Belize";
			}
			else if (ticao=="N55")
			{
				// "N55" matches no prefix, its remainder "5" parses, so it is labelled United
				// States and then overridden here.
				countCtry[airportsLoaded] = "Marshall Islands";
			}
			else if (ticao=="NZ12")
			{
				// The first pass gave New Zealand through NZ, and this line changes it to
				// Antarctica.
				countCtry[airportsLoaded] = "Antarctica";
			}
			else if (ticao=="OA1A")
			{
				countCtry[airportsLoaded] = "Afghanistan";
			}
			else if (ticao=="OE43")
			{
				// OE43 to OE56 all repeat the OE prefix label Saudi Arabia.
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE44")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE45")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE46")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE47")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE48")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE49")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE50")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE51")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE52")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE53")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE54")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE55")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OE56")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="OI02")
			{
				// The OI overrides repeat the Iran label from the OI prefix, so they do not change
				// any result.
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI03")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI05")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI0G")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI0O")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI13")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI14")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI16")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI17")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI19")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI1A")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI1C")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI20")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI21")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI23")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OI24")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="OJ38")
			{
				countCtry[airportsLoaded] = "Jordan";
			}
			else if (ticao=="OJ39")
			{
				countCtry[airportsLoaded] = "Jordan";
			}
			else if (ticao=="OJ40")
			{
				countCtry[airportsLoaded] = "Jordan";
			}
			else if (ticao=="OM0A")
			{
				countCtry[airportsLoaded] = "United Arab Emirates";
			}
			else if (ticao=="OM10")
			{
				countCtry[airportsLoaded] = "United Arab Emirates";
			}
			else if (ticao=="OM11")
			{
				countCtry[airportsLoaded] = "United Arab Emirates";
			}
			else if (ticao=="OO42")
			{
				countCtry[airportsLoaded] = "Oman";
			}
			else if (ticao=="OP0G")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP0K")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP0O")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP0T")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP10")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP11")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP12")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP13")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP14")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP15")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP16")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP17")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP18")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP19")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP1A")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP1F")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP1Y")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP20")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP21")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP22")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP23")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP24")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP25")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP26")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP27")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP28")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP29")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP31")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP32")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP33")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP34")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP35")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP36")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OP37")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="OR0A")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0C")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0E")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0F")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0H")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0I")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0L")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0M")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0O")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0P")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0Q")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0S")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0T")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0U")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0V")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0W")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR0Y")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1A")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1B")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1C")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1D")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1E")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1F")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1I")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1J")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1K")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1L")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR1M")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR31")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OR33")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="ORS2")
			{
				// "OR" already gives Iraq, so ORS2 and ORT4 end the same way.
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="ORT4")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="OS57")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS58")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS59")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS60")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS61")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS62")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS63")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS64")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS65")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS66")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS67")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS68")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS69")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS70")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS71")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS72")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OS73")
			{
				countCtry[airportsLoaded] = "Syria";
			}
			else if (ticao=="OY74")
			{
				countCtry[airportsLoaded] = "Yemen";
			}
			else if (ticao=="OY75")
			{
				countCtry[airportsLoaded] = "Yemen";
			}
			else if (ticao=="PR03")
			{
				// "PR" matches no prefix, so "03" parses and United States is written. This line
				// replaces it with Puerto Rico, as it does for each listed PR code.
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PR05")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PR07")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PR10")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PR18")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PR20")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PR24")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PR25")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PR27")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PR34")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="PX02")
			{
				// "PX" matches no prefix, so "02" parses and United States is written. This line
				// replaces it with Panama.
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="PX06")
			{
				countCtry[airportsLoaded] = "Panama";
			}
			else if (ticao=="RJ04")
			{
				countCtry[airportsLoaded] = "Japan";
			}
			else if (ticao=="RK0B")
			{
				// The first pass wrote "South Korea", and this line replaces it with the shorter
				// text "Korea".
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0C")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0D")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0E")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0F")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0G")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0H")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0J")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0K")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0L")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0M")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0N")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0O")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0P")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0Q")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0R")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0S")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0T")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0U")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0V")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0W")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0X")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0Y")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK0Z")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK13")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1A")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1D")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1E")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1F")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1G")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1H")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1I")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1J")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1K")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1L")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK1M")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK21")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK43")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RK44")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="RP10")
			{
				countCtry[airportsLoaded] = "Philippines";
			}
			else if (ticao=="RP12")
			{
				countCtry[airportsLoaded] = "Philippines";
			}
			else if (ticao=="RP13")
			{
				countCtry[airportsLoaded] = "Philippines";
			}
			else if (ticao=="RP14")
			{
				countCtry[airportsLoaded] = "Philippines";
			}
			else if (ticao=="RP15")
			{
				countCtry[airportsLoaded] = "Philippines";
			}
			else if (ticao=="RP16")
			{
				countCtry[airportsLoaded] = "Philippines";
			}
			else if (ticao=="RP17")
			{
				countCtry[airportsLoaded] = "Philippines";
			}
			else if (ticao=="SA10")
			{
				// SA10 to SA46 repeat the Argentina label from the SA prefix.
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA11")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA12")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA13")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA14")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA15")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA16")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA17")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA18")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA19")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA1J")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA20")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA21")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA22")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA23")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA24")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA25")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA26")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA27")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA28")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA29")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA30")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA31")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA32")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA33")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA34")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA35")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA36")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA37")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA38")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA39")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA40")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA41")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA42")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA43")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA44")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA46")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="SA47")
			{
				// This SA code is relabelled Antarctica instead of keeping Argentina.
				countCtry[airportsLoaded] = "Antarctica";
			}
			else if (ticao=="SB02")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB04")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB05")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB26")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB29")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB2J")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB38")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB3E")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB3S")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB4P")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB6S")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB6X")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB7P")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SB8V")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="SC1A")
			{
				countCtry[airportsLoaded] = "Chile";
			}
			else if (ticao=="SC1B")
			{
				countCtry[airportsLoaded] = "Chile";
			}
			else if (ticao=="SC49")
			{
				countCtry[airportsLoaded] = "Chile";
			}
			else if (ticao=="SE01")
			{
				countCtry[airportsLoaded] = "Ecuador";
			}
			else if (ticao=="SE0B")
			{
				countCtry[airportsLoaded] = "Ecuador";
			}
			else if (ticao=="SE57")
			{
				countCtry[airportsLoaded] = "Ecuador";
			}
			else if (ticao=="SE59")
			{
				countCtry[airportsLoaded] = "Ecuador";
			}
			else if (ticao=="SE60")
			{
				countCtry[airportsLoaded] = "Ecuador";
			}
			else if (ticao=="SG65")
			{
				countCtry[airportsLoaded] = "Paraguay";
			}
			else if (ticao=="SG67")
			{
				countCtry[airportsLoaded] = "Paraguay";
			}
			else if (ticao=="SK01")
			{
				countCtry[airportsLoaded] = "Colombia";
			}
			else if (ticao=="SK53")
			{
				countCtry[airportsLoaded] = "Colombia";
			}
			else if (ticao=="SK54")
			{
				countCtry[airportsLoaded] = "Colombia";
			}
			else if (ticao=="SK55")
			{
				countCtry[airportsLoaded] = "Colombia";
			}
			else if (ticao=="SK56")
			{
				countCtry[airportsLoaded] = "Colombia";
			}
			else if (ticao=="SO63")
			{
				// The first pass gave France through SO, and this line replaces it with French
				// Guiana.
				countCtry[airportsLoaded] = "French Guiana";
			}
			else if (ticao=="SP0A")
			{
				countCtry[airportsLoaded] = "Peru";
			}
			else if (ticao=="SP69")
			{
				countCtry[airportsLoaded] = "Peru";
			}
			else if (ticao=="SP70")
			{
				countCtry[airportsLoaded] = "Peru";
			}
			else if (ticao=="SV73")
			{
				countCtry[airportsLoaded] = "Venezuela";
			}
			else if (ticao=="SV74")
			{
				countCtry[airportsLoaded] = "Venezuela";
			}
			else if (ticao=="SV75")
			{
				countCtry[airportsLoaded] = "Venezuela";
			}
			else if (ticao=="SV76")
			{
				countCtry[airportsLoaded] = "Venezuela";
			}
			else if (ticao=="SV77")
			{
				countCtry[airportsLoaded] = "Venezuela";
			}
			else if (ticao=="SVX2")
			{
				countCtry[airportsLoaded] = "Venezuela";
			}
			else if (ticao=="TM0I")
			{
				// "TM" matches no prefix, T has no single-letter rule and "0I" fails conversion,
				// so the first pass writes nothing. This line gives the only label.
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="TT01")
			{
				// The first pass gave Trinidad and Tobago through TT, and this line replaces it.
				countCtry[airportsLoaded] = "Northern Mariana Islands";
			}
			else if (ticao=="TT02")
			{
				// The same TT prefix leads to a different override text here than for TT01.
				countCtry[airportsLoaded] = "Micronesia";
			}
			else if (ticao=="UA30")
			{
				// The first pass gave Kazakhstan through UA (cc "UA3" is not UAF), and this line
				// replaces it with Kyrgyzstan.
				countCtry[airportsLoaded] = "Kyrgyzstan";
			}
			else if (ticao=="UA32")
			{
				countCtry[airportsLoaded] = "Kazakhstan";
			}
			else if (ticao=="UA33")
			{
				countCtry[airportsLoaded] = "Kazakhstan";
			}
			else if (ticao=="UA34")
			{
				countCtry[airportsLoaded] = "Kazakhstan";
			}
			else if (ticao=="UA35")
			{
				countCtry[airportsLoaded] = "Kazakhstan";
			}
			else if (ticao=="UA36")
			{
				countCtry[airportsLoaded] = "Kazakhstan";
			}
			else if (ticao=="UA66")
			{
				// The first pass gave Kazakhstan, and this line replaces it with Uzbekistan.
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UB10")
			{
				countCtry[airportsLoaded] = "Azerbaijan";
			}
			else if (ticao=="UB12")
			{
				countCtry[airportsLoaded] = "Azerbaijan";
			}
			else if (ticao=="UB13")
			{
				countCtry[airportsLoaded] = "Azerbaijan";
			}
			else if (ticao=="UB14")
			{
				countCtry[airportsLoaded] = "Azerbaijan";
			}
			else if (ticao=="UB16")
			{
				countCtry[airportsLoaded] = "Azerbaijan";
			}
			else if (ticao=="UB17")
			{
				countCtry[airportsLoaded] = "Azerbaijan";
			}
			else if (ticao=="UD21")
			{
				countCtry[airportsLoaded] = "Armenia";
			}
			else if (ticao=="UG11")
			{
				// The first pass gave Georgia through UG, and this line replaces it with
				// Azerbaijan.
				countCtry[airportsLoaded] = "Azerbaijan";
			}
			else if (ticao=="UG22")
			{
				countCtry[airportsLoaded] = "Georgia";
			}
			else if (ticao=="UG23")
			{
				countCtry[airportsLoaded] = "Georgia";
			}
			else if (ticao=="UG24")
			{
				countCtry[airportsLoaded] = "Georgia";
			}
			else if (ticao=="UG25")
			{
				countCtry[airportsLoaded] = "Georgia";
			}
			else if (ticao=="UG26")
			{
				countCtry[airportsLoaded] = "Georgia";
			}
			else if (ticao=="UG27")
			{
				countCtry[airportsLoaded] = "Georgia";
			}
			else if (ticao=="UG28")
			{
				countCtry[airportsLoaded] = "Georgia";
			}
			else if (ticao=="UK01")
			{
				// The first pass gave Ukraine through UK, and UK01 to UK11 are replaced with
				// United Kingdom.
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="UK03")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="UK07")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="UK09")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="UK10")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="UK11")
			{
				countCtry[airportsLoaded] = "United Kingdom";
			}
			else if (ticao=="UK59")
			{
				// UK59 to UK62 repeat Ukraine, so unlike UK01 to UK11 they keep their first-pass
				// country.
				countCtry[airportsLoaded] = "Ukraine";
			}
			else if (ticao=="UK60")
			{
				countCtry[airportsLoaded] = "Ukraine";
			}
			else if (ticao=="UK61")
			{
				countCtry[airportsLoaded] = "Ukraine";
			}
			else if (ticao=="UK62")
			{
				countCtry[airportsLoaded] = "Ukraine";
			}
			else if (ticao=="UT0J")
			{
				// The first pass gave Uzbekistan through the UT rule, and this line repeats it.
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT0L")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT1A")
			{
				countCtry[airportsLoaded] = "Tajikistan";
			}
			else if (ticao=="UT1B")
			{
				countCtry[airportsLoaded] = "Tajikistan";
			}
			else if (ticao=="UT1C")
			{
				countCtry[airportsLoaded] = "Tajikistan";
			}
			else if (ticao=="UT1E")
			{
				// The first pass gave Uzbekistan, and UT1E to UT1J replace it with Turkmenistan.
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT1F")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT1G")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT1H")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT1J")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT1K")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT1L")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT1M")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT1N")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT1O")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT1P")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT1Q")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT1R")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT1S")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT31")
			{
				// The first pass gave Uzbekistan through UT, and this line replaces it with
				// Kazakhstan.
				countCtry[airportsLoaded] = "Kazakhstan";
			}
			else if (ticao=="UT44")
			{
				// UT44 to UT46 replace Uzbekistan with Tajikistan.
				countCtry[airportsLoaded] = "Tajikistan";
			}
			else if (ticao=="UT45")
			{
				countCtry[airportsLoaded] = "Tajikistan";
			}
			else if (ticao=="UT46")
			{
				countCtry[airportsLoaded] = "Tajikistan";
			}
			else if (ticao=="UT50")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT51")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT52")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT55")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT56")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT58")
			{
				countCtry[airportsLoaded] = "Turkmenistan";
			}
			else if (ticao=="UT63")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT64")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT71")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT72")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT73")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT76")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT77")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT78")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="UT81")
			{
				countCtry[airportsLoaded] = "Uzbekistan";
			}
			else if (ticao=="VA1B")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1C")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1D")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1E")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1F")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1G")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1H")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1J")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1K")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1L")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1M")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1N")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1O")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA1P")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA38")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA47")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA51")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA53")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VA74")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VC11")
			{
				countCtry[airportsLoaded] = "Sri Lanka";
			}
			else if (ticao=="VC12")
			{
				countCtry[airportsLoaded] = "Sri Lanka";
			}
			else if (ticao=="VC13")
			{
				countCtry[airportsLoaded] = "Sri Lanka";
			}
			else if (ticao=="VC15")
			{
				countCtry[airportsLoaded] = "Sri Lanka";
			}
			else if (ticao=="VE1J")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE1L")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE23")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE24")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE30")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE31")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE36")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE41")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE44")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE46")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE48")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE54")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE60")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE62")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VE67")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VH84")
			{
				// The first pass gave Hong Kong through VH, and this line replaces it with China.
				countCtry[airportsLoaded] = "China";
			}
			else if (ticao=="VI18")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI1B")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI1P")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI20")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI22")
			{
				// The first pass gave India through VI, and this line replaces it with Puerto
				// Rico, as VI32 does below.
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="VI25")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI29")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI32")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="VI39")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI40")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI43")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI57")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI63")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI64")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI65")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI66")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI69")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI70")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI71")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI73")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI75")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI76")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VI82")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VO17")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VO26")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VO28")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VO32")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VO45")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VO52")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VO55")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VO80")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="VQ10")
			{
				countCtry[airportsLoaded] = "Bhutan";
			}
			else if (ticao=="VT85")
			{
				countCtry[airportsLoaded] = "Thailand";
			}
			else if (ticao=="WA0K")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="WA19")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="WA1A")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="WA1B")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="WA44")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="WA98")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="WI1A")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="WI1B")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="WI1C")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="X63")
			{
				// "X63" and "X64" are first set to United States by the numeric-suffix branch, and
				// these lines then override that.
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="X64")
			{
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="XX02")
			{
				// "XX" matches no prefix and X has no single-letter rule, so "02" parses and
				// United States is written. This line replaces it.
				countCtry[airportsLoaded] = "Puerto Rico";
			}
			else if (ticao=="Z00H")
			{
				// The first pass gave China through the Z rule, and each Z entry from here on
				// replaces that with another country.
				countCtry[airportsLoaded] = "Albania";
			}
			else if (ticao=="Z00N")
			{
				countCtry[airportsLoaded] = "Angola";
			}
			else if (ticao=="Z00S")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="Z00T")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="Z00U")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="Z01O")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="Z02C")
			{
				countCtry[airportsLoaded] = "Argentina";
			}
			else if (ticao=="Z06H")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="Z06L")
			{
				countCtry[airportsLoaded] = "Brazil";
			}
			else if (ticao=="Z08")
			{
				// The three-character "Z08" is compared as a whole, so it does not collide with
				// "Z08G" or "Z08T" on the next lines.
				countCtry[airportsLoaded] = "American Samoa";
			}
			else if (ticao=="Z08G")
			{
				// Four characters, so this cannot equal the three-character "Z08" above. Each
				// whole-string test picks its own code.
				countCtry[airportsLoaded] = "Bulgaria";
			}
			else if (ticao=="Z08T")
			{
				countCtry[airportsLoaded] = "China";
			}
			else if (ticao=="Z09A")
			{
				countCtry[airportsLoaded] = "Colombia";
			}
			else if (ticao=="Z09B")
			{
				countCtry[airportsLoaded] = "Colombia";
			}
			else if (ticao=="Z09C")
			{
				countCtry[airportsLoaded] = "Djibouti";
			}
			else if (ticao=="Z10T")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="Z10W")
			{
				countCtry[airportsLoaded] = "Egypt";
			}
			else if (ticao=="Z10Y")
			{
				countCtry[airportsLoaded] = "Eritrea";
			}
			else if (ticao=="Z11D")
			{
				countCtry[airportsLoaded] = "Finland";
			}
			else if (ticao=="Z11E")
			{
				countCtry[airportsLoaded] = "Finland";
			}
			else if (ticao=="Z11F")
			{
				countCtry[airportsLoaded] = "Finland";
			}
			else if (ticao=="Z11G")
			{
				countCtry[airportsLoaded] = "Finland";
			}
			else if (ticao=="Z11K")
			{
				countCtry[airportsLoaded] = "Germany";
			}
			else if (ticao=="Z11L")
			{
				countCtry[airportsLoaded] = "Germany";
			}
			else if (ticao=="Z11N")
			{
				countCtry[airportsLoaded] = "Germany";
			}
			else if (ticao=="Z11O")
			{
				countCtry[airportsLoaded] = "Germany";
			}
			else if (ticao=="Z11R")
			{
				countCtry[airportsLoaded] = "Germany";
			}
			else if (ticao=="Z11W")
			{
				countCtry[airportsLoaded] = "Greece";
			}
			else if (ticao=="Z12D")
			{
				countCtry[airportsLoaded] = "Hungary";
			}
			else if (ticao=="Z12E")
			{
				countCtry[airportsLoaded] = "Hungary";
			}
			else if (ticao=="Z12M")
			{
				countCtry[airportsLoaded] = "Indonesia";
			}
			else if (ticao=="Z12Q")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="Z13E")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="Z13T")
			{
				countCtry[airportsLoaded] = "India";
			}
			else if (ticao=="Z14D")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="Z14H")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="Z14L")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="Z14N")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="Z14O")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="Z14P")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="Z14S")
			{
				countCtry[airportsLoaded] = "Iran";
			}
			else if (ticao=="Z14Z")
			{
				countCtry[airportsLoaded] = "Israel";
			}
			else if (ticao=="Z15C")
			{
				countCtry[airportsLoaded] = "Israel";
			}
			else if (ticao=="Z15E")
			{
				countCtry[airportsLoaded] = "Israel";
			}
			else if (ticao=="Z15I")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="Z15N")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="Z16B")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="Z16J")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="Z16L")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="Z16T")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="Z17A")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="Z17C")
			{
				countCtry[airportsLoaded] = "Iraq";
			}
			else if (ticao=="Z17E")
			{
				countCtry[airportsLoaded] = "Jordan";
			}
			else if (ticao=="Z17F")
			{
				countCtry[airportsLoaded] = "Jordan";
			}
			else if (ticao=="Z17G")
			{
				countCtry[airportsLoaded] = "Jordan";
			}
			else if (ticao=="Z17I")
			{
				countCtry[airportsLoaded] = "Jordan";
			}
			else if (ticao=="Z17K")
			{
				countCtry[airportsLoaded] = "Jordan";
			}
			else if (ticao=="Z17N")
			{
				countCtry[airportsLoaded] = "Kenya";
			}
			else if (ticao=="Z18G")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="Z19B")
			{
				countCtry[airportsLoaded] = "Korea";
			}
			else if (ticao=="Z19M")
			{
				countCtry[airportsLoaded] = "Kuwait";
			}
			else if (ticao=="Z19N")
			{
				countCtry[airportsLoaded] = "Laos";
			}
			else if (ticao=="Z19O")
			{
				countCtry[airportsLoaded] = "Lebanon";
			}
			else if (ticao=="Z19X")
			{
				countCtry[airportsLoaded] = "Libya";
			}
			else if (ticao=="Z21Z")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="Z22T")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="Z22W")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="Z23F")
			{
				countCtry[airportsLoaded] = "Mexico";
			}
			else if (ticao=="Z23L")
			{
				countCtry[airportsLoaded] = "Niger";
			}
			else if (ticao=="Z23R")
			{
				countCtry[airportsLoaded] = "Nigeria";
			}
			else if (ticao=="Z23Z")
			{
				countCtry[airportsLoaded] = "Paraguay";
			}
			else if (ticao=="Z24F")
			{
				countCtry[airportsLoaded] = "Pakistan";
			}
			else if (ticao=="Z24N")
			{
				countCtry[airportsLoaded] = "Poland";
			}
			else if (ticao=="Z25M")
			{
				countCtry[airportsLoaded] = "Philippines";
			}
			else if (ticao=="Z25P")
			{
				// The Z25 and Z26A/B entries give Russia, the same text the U rule writes for
				// unlisted U codes.
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z25Q")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z25S")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z25T")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z25U")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z25W")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z25X")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z25Y")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z25Z")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z26A")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z26B")
			{
				countCtry[airportsLoaded] = "Russia";
			}
			else if (ticao=="Z26D")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="Z26G")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="Z26K")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="Z26T")
			{
				countCtry[airportsLoaded] = "Saudi Arabia";
			}
			else if (ticao=="Z26W")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z26X")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z26Z")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z27B")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z27C")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z27D")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z27E")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z27G")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z27I")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z27K")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z27L")
			{
				countCtry[airportsLoaded] = "South Africa";
			}
			else if (ticao=="Z27P")
			{
				countCtry[airportsLoaded] = "Somalia";
			}
			else if (ticao=="Z27U")
			{
				countCtry[airportsLoaded] = "Serbia and Montenegro";
			}
			else if (ticao=="Z27V")
			{
				countCtry[airportsLoaded] = "Serbia and Montenegro";
			}
			else if (ticao=="Z28P")
			{
				countCtry[airportsLoaded] = "Thailand";
			}
			else if (ticao=="Z28Q")
			{
				countCtry[airportsLoaded] = "Thailand";
			}
			else if (ticao=="Z28S")
			{
				countCtry[airportsLoaded] = "Tunisia";
			}
			else if (ticao=="Z28T")
			{
				countCtry[airportsLoaded] = "Taiwan";
			}
			else if (ticao=="Z28U")
			{
				countCtry[airportsLoaded] = "Taiwan";
			}
			else if (ticao=="Z28W")
			{
				countCtry[airportsLoaded] = "Taiwan";
			}
			else if (ticao=="Z28X")
			{
				countCtry[airportsLoaded] = "Taiwan";
			}
			else if (ticao=="Z28Y")
			{
				// Last override test. When none of the override tests matches, the first-pass
				// value stays as it was.
				countCtry[airportsLoaded] = "Tanzania";
			}

			// An unmatched code is detected only if the slot held "" before the call. A slot left
			// holding an earlier country, or null, is neither counted nor relabelled. Each
			// unmatched call adds one to countUnknownCountries, even if the same code is seen
			// again.
			if (countCtry[airportsLoaded] == "")
			{
				// countUnknownCountries is a field of the form. This method only increments it and
				// never resets it, so any reset has to happen outside this method.
				countUnknownCountries++;
                // Writing a non-empty label after counting also means a second call on the same
                // slot will not count this code again.
                countCtry[airportsLoaded] = "Country NA";
			}
		}
	}
}

using System;
using System.Windows.Forms;
using System.Data.SQLite;
namespace NorlaNix
{
	public partial class MainForm : Form
    {
        /// <summary>
        /// Classifies one identifier and writes the country name into countCtry[xxx], where xxx is
        /// an index set outside this method. Two passes run in order. The first pass is an else-if
        /// chain: it tries whole-code and three-character exceptions, then two-character prefixes,
        /// then single-character prefixes, then a numeric-suffix fallback. The second pass is a
        /// separate chain of exact-code overrides, and it runs whatever the first pass chose. Every
        /// comparison is ordinal and case-sensitive, so "egll" matches nothing that "EGLL" would.
        /// </summary>
        private void findcountry(string icao)
		{
			int rr = 0;
			string hughmantoo = "";
			
			// Substring(0, 3) on the next line throws ArgumentOutOfRangeException for codes
			// shorter than three characters, so callers must pass at least three characters. A
			// null code throws here.
			string c = icao.Substring(0, 1);
			// The three-character prefix is used only by the early exceptions. These have to sit
			// ahead of their two-character parents: "FMLx" gives Comoros rather than FM
			// Madagascar, "UAFx" gives Kyrgyzstan rather than UA Kazakhstan, and "LGEx" gives
			// Australia rather than LG Greece.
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
				countCtry[xxx] = "Tuvalu";
			}
			else if (cc == "FML")
			{
				countCtry[xxx] = "Comoros";
			}
			else if (cc == "FMC")
			{
				countCtry[xxx] = "Mayotte";
			}
			else if (cc == "FME")
			{
				countCtry[xxx] = "Reunion";
			}
			// Uzbekistan/ hardcode before UT
			else if (cc == "UAF")
			{
				countCtry[xxx] = "Kyrgyzstan";
			}
			else if (cc == "LGE")
			{
				countCtry[xxx] = "Australia";
			}
			else if (icao=="UT")
			{
				// UT is claimed here as Uzbekistan, ahead of the single-letter U rule further
				// down, which would otherwise give Russia.
				countCtry[xxx] = "Uzbekistan";
			}
			else if (icao=="AG")
			{
				countCtry[xxx] = "Solomon Islands";
			}
			// US must be hardcoded due to policy at ICAO 
			else if (icao=="BO")
			{
				// The run of two-character United States prefixes has to stay above the
				// single-letter and numeric rules. None of them starts with K or a digit, so
				// without these entries such codes would fall through to the later rules or stay
				// unknown.
				countCtry[xxx] = "United States";
			}
			else if (icao=="AK")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="DE")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="AR")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="AZ")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="IA")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="MO")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="NK")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="NY")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="TE")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="TS")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="WN")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="XS")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="XA")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="AL")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="ID")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="IL")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="IN")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="IS")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="ME")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="MI")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="NA")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="ND")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="NE")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="NH")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="NJ")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="NM")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="WV")
			{
				countCtry[xxx] = "United States";
			}
			// Other prefixes

            // Nauru or Papua New Guinea
			else if (icao=="AN")
			{
				countCtry[xxx] = "Nauru";
			}
			else if (icao=="AY")
			{
				countCtry[xxx] = "Papua New Guinea";
			}
			else if (icao=="BG")
			{
				countCtry[xxx] = "Greenland";
			}
			else if (icao=="BI")
			{
				countCtry[xxx] = "Iceland";
			}
			else if (icao=="BK")
			{
				countCtry[xxx] = "Kosovo";
			}
			else if (icao=="DA")
			{
				countCtry[xxx] = "Algeria";
			}
			else if (icao=="DB")
			{
				countCtry[xxx] = "Benin";
			}
			else if (icao=="DF")
			{
				countCtry[xxx] = "Burkina Faso";
			}
			else if (icao=="DG")
			{
				countCtry[xxx] = "Ghana";
			}
			else if (icao=="DI")
			{
				countCtry[xxx] = "Cote d'Ivoire";
			}
			else if (icao=="DN")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (icao=="DR")
			{
				countCtry[xxx] = "Niger";
			}
			else if (icao=="DT")
			{
				countCtry[xxx] = "Tunisia";
			}
			else if (icao=="DX")
			{
				countCtry[xxx] = "Togolese Republic";
			}
			else if (icao=="EB")
			{
				countCtry[xxx] = "Belgium";
			}
			else if (icao=="ED")
			{
				countCtry[xxx] = "Germany";
			}
			else if (icao=="EE")
			{
				countCtry[xxx] = "Estonia";
			}
			else if (icao=="EF")
			{
				countCtry[xxx] = "Finland";
			}
			else if (icao=="EG")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (icao=="EH")
			{
				countCtry[xxx] = "Netherlands";
			}
			else if (icao=="EI")
			{
				countCtry[xxx] = "Ireland";
			}
			else if (icao=="EK")
			{
				countCtry[xxx] = "Denmark";
			}
			else if (icao=="EL")
			{
				countCtry[xxx] = "Luxembourg";
			}
			else if (icao=="EN")
			{
				countCtry[xxx] = "Norway";
			}
			else if (icao=="EP")
			{
				countCtry[xxx] = "Poland";
			}
			else if (icao=="ES")
			{
				countCtry[xxx] = "Sweden";
			}
			else if (icao=="ET")
			{
				countCtry[xxx] = "Germany";
			}
			else if (icao=="EV")
			{
				countCtry[xxx] = "Latvia";
			}
			else if (icao=="EY")
			{
				countCtry[xxx] = "Lithuania";
			}
			else if (icao=="FA")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (icao=="FB")
			{
				countCtry[xxx] = "Botswana";
			}
			else if (icao=="FC")
			{
				countCtry[xxx] = "Republic of the Congo";
			}
			else if (icao=="FD")
			{
				countCtry[xxx] = "Eswatini";
			}
			else if (icao=="FE")
			{
				countCtry[xxx] = "Central African Republic";
			}
			else if (icao=="FG")
			{
				countCtry[xxx] = "Equatorial Guinea";
			}
			else if (icao=="FH")
			{
				countCtry[xxx] = "Saint Helena";
			}
			else if (icao=="FI")
			{
				countCtry[xxx] = "Mauritius";
			}
			else if (icao=="FJ")
			{
				countCtry[xxx] = "British Indian Ocean Territory";
			}
			else if (icao=="FK")
			{
				countCtry[xxx] = "Cameroon";
			}
			else if (icao=="FL")
			{
				countCtry[xxx] = "Zambia";
			}
			else if (icao=="FM")
			{
				countCtry[xxx] = "Madagascar";
			}
			else if (icao=="FN")
			{
				countCtry[xxx] = "Angola";
			}
			else if (icao=="FO")
			{
				countCtry[xxx] = "Gabon";
			}
			else if (icao=="FP")
			{
				countCtry[xxx] = "Sao Tome and Principe";
			}
			else if (icao=="FQ")
			{
				countCtry[xxx] = "Mozambique";
			}
			else if (icao=="FS")
			{
				countCtry[xxx] = "Seychelles";
			}
			else if (icao=="FT")
			{
				countCtry[xxx] = "Chad";
			}
			else if (icao=="FV")
			{
				countCtry[xxx] = "Zimbabwe";
			}
			else if (icao=="FW")
			{
				countCtry[xxx] = "Malawi";
			}
			else if (icao=="FX")
			{
				countCtry[xxx] = "Lesotho";
			}
			else if (icao=="FY")
			{
				countCtry[xxx] = "Namibia";
			}
			else if (icao=="FZ")
			{
				countCtry[xxx] = "Democratic Republic of the Congo";
			}
			else if (icao=="GA")
			{
				countCtry[xxx] = "Mali";
			}
			else if (icao=="GB")
			{
				countCtry[xxx] = "The Gambia";
			}
			else if (icao=="GC")
			{
				countCtry[xxx] = "Spain";
			}
			else if (icao=="GE")
			{
				countCtry[xxx] = "Spain";
			}
			else if (icao=="GF")
			{
				countCtry[xxx] = "Sierra Leone";
			}
			else if (icao=="GG")
			{
				countCtry[xxx] = "Guinea-Bissau";
			}
			else if (icao=="GL")
			{
				countCtry[xxx] = "Liberia";
			}
			else if (icao=="GM")
			{
				countCtry[xxx] = "Morocco";
			}
			else if (icao=="GO")
			{
				countCtry[xxx] = "Senegal";
			}
			else if (icao=="GQ")
			{
				countCtry[xxx] = "Mauritania";
			}
			else if (icao=="GS")
			{
				countCtry[xxx] = "Western Sahara";
			}
			else if (icao=="GU")
			{
				countCtry[xxx] = "Guinea";
			}
			else if (icao=="GV")
			{
				countCtry[xxx] = "Cape Verde";
			}
			else if (icao=="HA")
			{
				countCtry[xxx] = "Ethiopia";
			}
			else if (icao=="HB")
			{
				countCtry[xxx] = "Burundi";
			}
			else if (icao=="HC")
			{
				countCtry[xxx] = "Somalia";
			}
			else if (icao=="HD")
			{
				countCtry[xxx] = "Djibouti";
			}
			else if (icao=="HE")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (icao=="HH")
			{
				countCtry[xxx] = "Eritrea";
			}
			else if (icao=="HK")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (icao=="HL")
			{
				countCtry[xxx] = "Libya";
			}
			else if (icao=="HR")
			{
				countCtry[xxx] = "Rwanda";
			}
			else if (icao=="HS")
			{
				countCtry[xxx] = "Sudan and South Sudan";
			}
			else if (icao=="HT")
			{
				countCtry[xxx] = "Tanzania";
			}
			else if (icao=="HU")
			{
				countCtry[xxx] = "Uganda";
			}
			else if (icao=="LA")
			{
				countCtry[xxx] = "Albania";
			}
			else if (icao=="LB")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (icao=="LC")
			{
				countCtry[xxx] = "Cyprus";
			}
			else if (icao=="LD")
			{
				countCtry[xxx] = "Croatia";
			}
			else if (icao=="LE")
			{
				countCtry[xxx] = "Spain";
			}
			else if (icao=="LF")
			{
				countCtry[xxx] = "France";
			}
			else if (icao=="LG")
			{
				countCtry[xxx] = "Greece";
			}
			else if (icao=="LH")
			{
				countCtry[xxx] = "Hungary";
			}
			else if (icao=="LI")
			{
				countCtry[xxx] = "Italy";
			}
			else if (icao=="LJ")
			{
				countCtry[xxx] = "Slovenia";
			}
			else if (icao=="LK")
			{
				countCtry[xxx] = "Czech Republic";
			}
			else if (icao=="LL")
			{
				countCtry[xxx] = "Israel";
			}
			else if (icao=="LM")
			{
				countCtry[xxx] = "Malta";
			}
			else if (icao=="LN")
			{
				countCtry[xxx] = "Monaco";
			}
			else if (icao=="LO")
			{
				countCtry[xxx] = "Austria";
			}
			else if (icao=="LP")
			{
				countCtry[xxx] = "Portugal";
			}
			else if (icao=="LQ")
			{
				countCtry[xxx] = "Bosnia and Herzegovina";
			}
			else if (icao=="LR")
			{
				countCtry[xxx] = "Romania";
			}
			else if (icao=="LS")
			{
				countCtry[xxx] = "Switzerland";
			}
			else if (icao=="LT")
			{
				countCtry[xxx] = "Turkey";
			}
			else if (icao=="LU")
			{
				countCtry[xxx] = "Moldova";
			}
			else if (icao=="LV")
			{
				countCtry[xxx] = "Palestine";
			}
			else if (icao=="LW")
			{
				countCtry[xxx] = "North Macedonia";
			}
			else if (icao=="LX")
			{
				countCtry[xxx] = "Gibraltar";
			}
			else if (icao=="LY")
			{
				countCtry[xxx] = "Serbia and Montenegro";
			}
			else if (icao=="LZ")
			{
				countCtry[xxx] = "Slovakia";
			}
			else if (icao=="MB")
			{
				countCtry[xxx] = "Turkey";
			}
			else if (icao=="MD")
			{
				countCtry[xxx] = "Dominican Republic";
			}
			else if (icao=="MG")
			{
				countCtry[xxx] = "Guatemala";
			}
			else if (icao=="MH")
			{
				countCtry[xxx] = "Honduras";
			}
			else if (icao=="MK")
			{
				countCtry[xxx] = "Jamaica";
			}
			else if (icao=="MM" || icao=="MX")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (icao=="MN")
			{
				countCtry[xxx] = "Nicaragua";
			}
			else if (icao=="MP")
			{
				countCtry[xxx] = "Panama";
			}
			else if (icao=="MR")
			{
				countCtry[xxx] = "Costa Rica";
			}
			else if (icao=="MS")
			{
				countCtry[xxx] = "El Salvador";
			}
			else if (icao=="MT")
			{
				countCtry[xxx] = "Haiti";
			}
			else if (icao=="MU")
			{
				countCtry[xxx] = "Cuba";
			}
			else if (icao=="MW")
			{
				countCtry[xxx] = "Cayman Islands";
			}
			else if (icao=="MY")
			{
				countCtry[xxx] = "Bahamas";
			}
			else if (icao=="MZ")
			{
				countCtry[xxx] = "Belize";
			}
			else if (icao=="NC")
			{
				countCtry[xxx] = "Cook Islands";
			}
			else if (icao=="NF")
			{
				countCtry[xxx] = "Fiji, Tonga";
			}
			else if (icao=="NG")
			{
				countCtry[xxx] = "Kiribati";
			}
			else if (icao=="NI")
			{
				countCtry[xxx] = "Niue";
			}
			else if (icao=="NL")
			{
				countCtry[xxx] = "Wallis and Futuna";
			}
			else if (icao=="NS")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="NT")
			{
				countCtry[xxx] = "France Polynesia";
			}
			else if (icao=="NV")
			{
				countCtry[xxx] = "Vanuatu";
			}
			else if (icao=="NW")
			{
				countCtry[xxx] = "France New Caledonia";
			}
			else if (icao=="NZ")
			{
				countCtry[xxx] = "New Zealand";
			}
			else if (icao=="OA")
			{
				countCtry[xxx] = "Afghanistan";
			}
			else if (icao=="OB")
			{
				countCtry[xxx] = "Bahrain";
			}
			else if (icao=="OE")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (icao=="OI")
			{
				countCtry[xxx] = "Iran";
			}
			else if (icao=="OJ")
			{
				countCtry[xxx] = "Jordan";
			}
			else if (icao=="OK")
			{
				countCtry[xxx] = "Kuwait";
			}
			else if (icao=="OL")
			{
				countCtry[xxx] = "Lebanon";
			}
			else if (icao=="OM")
			{
				countCtry[xxx] = "United Arab Emirates";
			}
			else if (icao=="OO")
			{
				countCtry[xxx] = "Oman";
			}
			else if (icao=="OP")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (icao=="OR")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (icao=="OS")
			{
				countCtry[xxx] = "Syria";
			}
			else if (icao=="OT")
			{
				countCtry[xxx] = "Qatar";
			}
			else if (icao=="OY")
			{
				countCtry[xxx] = "Yemen";
			}
			else if (icao=="PA")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PF")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PO")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PP")
			{
				countCtry[xxx] = "United States";
			}
			// islands and such ...
			else if (icao=="PB")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PC")
			{
				countCtry[xxx] = "Kiribati";
			}
			else if (icao=="PF")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PG")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PH")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PJ")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PK")
			{
				countCtry[xxx] = "Marshall Islands";
			}
			else if (icao=="PL")
			{
				countCtry[xxx] = "Kiribati";
			}
			else if (icao=="PM")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PO")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PP")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="PT")
			{
				countCtry[xxx] = "Federated States of Micronesia, Palau";
			}
			else if (icao=="PW")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="RC")
			{
				countCtry[xxx] = "Taiwan";
			}
			else if (icao=="RJ")
			{
				countCtry[xxx] = "Japan";
			}
			else if (icao=="RK")
			{
				countCtry[xxx] = "South Korea";
			}
			else if (icao=="RO")
			{
				countCtry[xxx] = "Japan";
			}
			else if (icao=="RP")
			{
				countCtry[xxx] = "Philippines";
			}
			else if (icao=="SA")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (icao=="SB")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (icao=="SC")
			{
				countCtry[xxx] = "Chile";
			}
			else if (icao=="SD")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (icao=="SE")
			{
				countCtry[xxx] = "Ecuador";
			}
			else if (icao=="SF")
			{
				countCtry[xxx] = "United Kingdom Falkland";
			}
			else if (icao=="SG")
			{
				countCtry[xxx] = "Paraguay";
			}
			else if (icao=="SH")
			{
				countCtry[xxx] = "Chile";
			}
			else if (icao=="SI")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (icao=="SJ")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (icao=="SK")
			{
				countCtry[xxx] = "Colombia";
			}
			else if (icao=="SL")
			{
				countCtry[xxx] = "Bolivia";
			}
			else if (icao=="SM")
			{
				countCtry[xxx] = "Suriname";
			}
			else if (icao=="SN")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (icao=="SO")
			{
				countCtry[xxx] = "France";
			}
			else if (icao=="SP")
			{
				countCtry[xxx] = "Peru";
			}
			else if (icao=="SS")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (icao=="SU")
			{
				countCtry[xxx] = "Uruguay";
			}
			else if (icao=="SV")
			{
				countCtry[xxx] = "Venezuela";
			}
			else if (icao=="SW")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (icao=="SY")
			{
				countCtry[xxx] = "Guyana";
			}
			else if (icao=="TA")
			{
				countCtry[xxx] = "Antigua and Barbuda";
			}
			else if (icao=="TB")
			{
				countCtry[xxx] = "Barbados";
			}
			else if (icao=="TD")
			{
				countCtry[xxx] = "Dominica";
			}
			else if (icao=="TF")
			{
				countCtry[xxx] = "France";
			}
			else if (icao=="TG")
			{
				countCtry[xxx] = "Grenada";
			}
			else if (icao=="TI")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="TJ")
			{
				countCtry[xxx] = "United States";
			}
			else if (icao=="TK")
			{
				countCtry[xxx] = "Saint Kitts and Nevis";
			}
			else if (icao=="TL")
			{
				countCtry[xxx] = "Saint Lucia";
			}
			else if (icao=="TN")
			{
				countCtry[xxx] = "Netherlands Caribbean";
			}
			else if (icao=="TQ")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (icao=="TR")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (icao=="TT")
			{
				countCtry[xxx] = "Trinidad and Tobago";
			}
			else if (icao=="TU")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (icao=="TV")
			{
				countCtry[xxx] = "Saint Vincent and the Grenadines";
			}
			else if (icao=="TX")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (icao=="UA")
			{
				countCtry[xxx] = "Kazakhstan";
			}
			else if (icao=="UB")
			{
				countCtry[xxx] = "Azerbaijan";
			}
			else if (icao=="UC")
			{
				countCtry[xxx] = "Kyrgyzstan";
			}
			else if (icao=="UD")
			{
				countCtry[xxx] = "Armenia";
			}
			else if (icao=="UG")
			{
				countCtry[xxx] = "Georgia";
			}
			else if (icao=="UK")
			{
				countCtry[xxx] = "Ukraine";
			}
			else if (icao=="UM")
			{
				countCtry[xxx] = "Belarus";
			}
			else if (icao=="VA")
			{
				countCtry[xxx] = "India";
			}
			else if (icao=="VC")
			{
				countCtry[xxx] = "Sri Lanka";
			}
			else if (icao=="VD")
			{
				countCtry[xxx] = "Cambodia";
			}
			else if (icao=="VE")
			{
				countCtry[xxx] = "India";
			}
			else if (icao=="VG")
			{
				countCtry[xxx] = "Bangladesh";
			}
			else if (icao=="VH")
			{
				countCtry[xxx] = "Hong Kong";
			}
			else if (icao=="VI")
			{
				countCtry[xxx] = "India";
			}
			else if (icao=="VL")
			{
				countCtry[xxx] = "Laos";
			}
			else if (icao=="VM")
			{
				countCtry[xxx] = "Macau";
			}
			else if (icao=="VN")
			{
				countCtry[xxx] = "Nepal";
			}
			else if (icao=="VO")
			{
				countCtry[xxx] = "India";
			}
			else if (icao=="VQ")
			{
				countCtry[xxx] = "Bhutan";
			}
			else if (icao=="VR")
			{
				countCtry[xxx] = "Maldives";
			}
			else if (icao=="VT")
			{
				countCtry[xxx] = "Thailand";
			}
			else if (icao=="VV")
			{
				countCtry[xxx] = "Vietnam";
			}
			else if (icao=="VY")
			{
				countCtry[xxx] = "Myanmar";
			}
			else if (icao=="WA")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (icao=="WB")
			{
				countCtry[xxx] = "Brunei";
			}
			else if (icao=="WI")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (icao=="WM")
			{
				countCtry[xxx] = "Malaysia";
			}
			else if (icao=="WP")
			{
				countCtry[xxx] = "Timor-Leste";
			}
			else if (icao=="WQ")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (icao=="WR")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (icao=="WS")
			{
				countCtry[xxx] = "Singapore";
			}
			else if (icao=="ZK")
			{
				countCtry[xxx] = "North Korea";
			}
			else if (icao=="ZM")
			{
				countCtry[xxx] = "Mongolia";
			}
			// Single character follows

			// tricky - c
			else if (c=="C")
			{
				// Any code starting with C that no earlier rule claimed becomes Canada.
				countCtry[xxx] = "Canada";
			}
			else if (c=="K")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="U")
			{
				// U catches only the U codes not listed among the two-character prefixes above,
				// for example "UUEE" → Russia.
				countCtry[xxx] = "Russia";
			}
			else if (c=="Y")
			{
				countCtry[xxx] = "Australia";
			}
			else if (c=="Z")
			{
				// Z catches the codes not taken by ZK or ZM. Many Z codes are then re-labelled by
				// exact match in the override pass below.
				countCtry[xxx] = "China";
			}
			// more tricky - numericals
			else if (c=="0")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="1")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="2")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="3")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="4")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="5")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="6")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="7")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="8")
			{
				countCtry[xxx] = "United States";
			}
			else if (c=="9")
			{
				countCtry[xxx] = "United States";
			}
			// another tricky - Saudi safeguard
			else if (icao!="OE")
			{
				try
				{
					// Remove(0, 2) is safe here because the code is at least three characters
					// long. For a three-character code the remainder is one character, for example
					// "N55" leaves "5".
					hughmantoo = ticao.Remove(0, 2);
					// Convert.ToInt16 throws FormatException for letters, such as "AB1X", and
					// OverflowException beyond 32767, such as "QQ40000". Surrounding whitespace
					// and a leading sign are accepted, so "QQ-5" parses. The parsed value in rr is
					// not used again; only the success of the parse matters.
					rr = System.Convert.ToInt16(hughmantoo);
					countCtry[xxx] = "United States";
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
				countCtry[xxx] = "Tajikistan";
			}
			else if (ticao=="02PR")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="C23")
			{
				countCtry[xxx] = "Palau";
			}
			else if (ticao=="CX00")
			{
				countCtry[xxx] = "Cyprus";
			}
			else if (ticao=="DA10")
			{
				countCtry[xxx] = "Algeria";
			}
			else if (ticao=="DA11")
			{
				countCtry[xxx] = "Algeria";
			}
			else if (ticao=="DA12")
			{
				countCtry[xxx] = "Algeria";
			}
			else if (ticao=="DA13")
			{
				countCtry[xxx] = "Algeria";
			}
			else if (ticao=="DA14")
			{
				countCtry[xxx] = "Algeria";
			}
			else if (ticao=="DA15")
			{
				countCtry[xxx] = "Algeria";
			}
			else if (ticao=="DA16")
			{
				countCtry[xxx] = "Algeria";
			}
			else if (ticao=="DN50")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (ticao=="DN51")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (ticao=="DN52")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (ticao=="DN53")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (ticao=="DN54")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (ticao=="DN55")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (ticao=="DN56")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (ticao=="DN57")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (ticao=="DT70")
			{
				countCtry[xxx] = "Tunisia";
			}
			else if (ticao=="EG0A")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="EG0E")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="EG73")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="EG74")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="BIKM")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="EK20")
			{
				countCtry[xxx] = "Denmark";
			}
			else if (ticao=="EN67")
			{
				countCtry[xxx] = "Norway";
			}
			else if (ticao=="EP59")
			{
				countCtry[xxx] = "Poland";
			}
			else if (ticao=="EP62")
			{
				countCtry[xxx] = "Poland";
			}
			else if (ticao=="ES0G")
			{
				countCtry[xxx] = "Sweden";
			}
			else if (ticao=="FA0D")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="FA0E")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="FA0F")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="FB0A")
			{
				countCtry[xxx] = "Botswana";
			}
			else if (ticao=="FN17")
			{
				countCtry[xxx] = "Angola";
			}
			else if (ticao=="FN18")
			{
				countCtry[xxx] = "Angola";
			}
			else if (ticao=="FN19")
			{
				countCtry[xxx] = "Angola";
			}
			else if (ticao=="FO22")
			{
				countCtry[xxx] = "Gabon";
			}
			else if (ticao=="FO23")
			{
				countCtry[xxx] = "Gabon";
			}
			else if (ticao=="FQ49")
			{
				countCtry[xxx] = "Mozambique";
			}
			else if (ticao=="FV76")
			{
				countCtry[xxx] = "Zimbabwe";
			}
			else if (ticao=="FV77")
			{
				countCtry[xxx] = "Zimbabwe";
			}
			else if (ticao=="GA1A")
			{
				countCtry[xxx] = "Mali";
			}
			else if (ticao=="GA46")
			{
				countCtry[xxx] = "Mali";
			}
			else if (ticao=="GG64")
			{
				countCtry[xxx] = "Guinea-Bissau";
			}
			else if (ticao=="GM47")
			{
				countCtry[xxx] = "Morocco";
			}
			else if (ticao=="GO66")
			{
				countCtry[xxx] = "Senegal";
			}
			else if (ticao=="GX01")
			{
				countCtry[xxx] = "Greece";
			}
			else if (ticao=="GX04")
			{
				countCtry[xxx] = "Greece";
			}
			else if (ticao=="H000")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HC0A")
			{
				countCtry[xxx] = "Somalia";
			}
			else if (ticao=="HE0P")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE10")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE11")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE12")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE13")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE14")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE15")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE16")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE17")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE18")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE19")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE1F")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE20")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE21")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE22")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE23")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE24")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE25")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE26")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE27")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE28")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE29")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE30")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE31")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE32")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE33")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE34")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE35")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE36")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE37")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE38")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE39")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE40")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE41")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE42")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE43")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE45")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HE46")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="HI36")
			{
				countCtry[xxx] = "American Samoa";
			}
			else if (ticao=="HK0A")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (ticao=="HK0B")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (ticao=="HK0C")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (ticao=="HK0E")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (ticao=="HK0G")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (ticao=="HK0H")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (ticao=="HK47")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (ticao=="HK48")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (ticao=="HL0N")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL49")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL51")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL52")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL53")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL54")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL56")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL57")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL58")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL59")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL60")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL64")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL65")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL66")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL67")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL68")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL69")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL70")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL71")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL72")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL73")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL74")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL76")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL77")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL79")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL80")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HL83")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="HU0A")
			{
				countCtry[xxx] = "Uganda";
			}
			else if (ticao=="HX02")
			{
				countCtry[xxx] = "Honduras";
			}
			else if (ticao=="LA10")
			{
				countCtry[xxx] = "Albania";
			}
			else if (ticao=="LB0G")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB11")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB12")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB13")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB14")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB15")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB16")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB17")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB18")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB19")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB1J")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB20")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB21")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB22")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB23")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB24")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB25")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB26")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB27")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB28")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB29")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB30")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB31")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB32")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB33")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB34")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB35")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB36")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB37")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB38")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB39")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB40")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB41")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB42")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB43")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB44")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LB45")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="LC0A")
			{
				countCtry[xxx] = "Cyprus";
			}
			else if (ticao=="LD57")
			{
				countCtry[xxx] = "Croatia";
			}
			else if (ticao=="LE83")
			{
				countCtry[xxx] = "Spain";
			}
			else if (ticao=="LE84")
			{
				countCtry[xxx] = "Spain";
			}
			else if (ticao=="LE85")
			{
				countCtry[xxx] = "Spain";
			}
			else if (ticao=="LF50")
			{
				countCtry[xxx] = "France";
			}
			else if (ticao=="LF51")
			{
				countCtry[xxx] = "France";
			}
			else if (ticao=="LF52")
			{
				countCtry[xxx] = "France";
			}
			else if (ticao=="LG0D")
			{
				countCtry[xxx] = "Greece";
			}
			else if (ticao=="LG53")
			{
				countCtry[xxx] = "Greece";
			}
			else if (ticao=="LG54")
			{
				countCtry[xxx] = "Greece";
			}
			else if (ticao=="LG56")
			{
				countCtry[xxx] = "Greece";
			}
			else if (ticao=="LH0A")
			{
				countCtry[xxx] = "Hungary";
			}
			else if (ticao=="LH58")
			{
				countCtry[xxx] = "Hungary";
			}
			else if (ticao=="LL1A")
			{
				countCtry[xxx] = "Israel";
			}
			else if (ticao=="LL1B")
			{
				countCtry[xxx] = "Israel";
			}
			else if (ticao=="LL59")
			{
				countCtry[xxx] = "Israel";
			}
			else if (ticao=="LL60")
			{
				countCtry[xxx] = "Israel";
			}
			else if (ticao=="LL62")
			{
				countCtry[xxx] = "Israel";
			}
			else if (ticao=="LL63")
			{
				countCtry[xxx] = "Israel";
			}
			else if (ticao=="LP77")
			{
				countCtry[xxx] = "Portugal";
			}
			else if (ticao=="LP78")
			{
				countCtry[xxx] = "Portugal";
			}
			else if (ticao=="LR79")
			{
				countCtry[xxx] = "Romania";
			}
			else if (ticao=="LR80")
			{
				countCtry[xxx] = "Romania";
			}
			else if (ticao=="LR81")
			{
				countCtry[xxx] = "Romania";
			}
			else if (ticao=="LR82")
			{
				countCtry[xxx] = "Romania";
			}
			else if (ticao=="LT86")
			{
				countCtry[xxx] = "Turkey";
			}
			else if (ticao=="LU65")
			{
				countCtry[xxx] = "Moldova";
			}
			else if (ticao=="LW66")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW67")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW68")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW69")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW70")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW71")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW72")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW73")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW74")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW75")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LW76")
			{
				countCtry[xxx] = "Macedonia, Former Yugoslav Republic of";
			}
			else if (ticao=="LY87")
			{
				countCtry[xxx] = "Serbia and Montenegro";
			}
			else if (ticao=="LY88")
			{
				countCtry[xxx] = "Serbia and Montenegro";
			}
			else if (ticao=="LY89")
			{
				countCtry[xxx] = "Serbia and Montenegro";
			}
			else if (ticao=="MB01")
			{
				countCtry[xxx] = "Turks and Caicos Islands";
			}
			else if (ticao=="MB02")
			{
				countCtry[xxx] = "Turks and Caicos Islands";
			}
			else if (ticao=="MG13")
			{
				countCtry[xxx] = "Guatemala";
			}
			else if (ticao=="MH0A")
			{
				countCtry[xxx] = "Honduras";
			}
			else if (ticao=="MH14")
			{
				countCtry[xxx] = "Honduras";
			}
			else if (ticao=="MM01")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM02")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM0G")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM0M")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM10")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM11")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM12")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM13")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM14")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM15")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM16")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM17")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM18")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM19")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM1P")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM20")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM21")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM22")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM23")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM24")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM25")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM26")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM27")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM28")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM29")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM30")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM31")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM32")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM33")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM34")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM35")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM36")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM37")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM38")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM39")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM40")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM41")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM42")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM43")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM44")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM45")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM46")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM48")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM50")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM51")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM52")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM53")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM54")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM55")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM56")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM57")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM58")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM60")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM61")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM62")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM63")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM64")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM65")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM66")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM67")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM68")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM69")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM70")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM71")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM73")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM75")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM76")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM77")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM78")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM79")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM80")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM81")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM82")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MM84")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MN0A")
			{
				countCtry[xxx] = "Nicaragua";
			}
			else if (ticao=="MP00")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP01")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP02")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP03")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP17")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP18")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP20")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP22")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP23")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP24")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP25")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MP26")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="MS1A")
			{
				countCtry[xxx] = "El Salvador";
			}
			else if (ticao=="MS1B")
			{
				countCtry[xxx] = "El Salvador";
			}
			else if (ticao=="MX11")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MX58")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MX85")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MX86")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MXA3")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MXA4")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MXA9")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="MYE2")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYE3")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYE4")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYE5")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYX1")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYX4")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYX5")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYX6")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYX7")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYX8")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYX9")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYZ1")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYZ2")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MYZ3")
			{
				countCtry[xxx] = "Bahamas, The";
			}
			else if (ticao=="MZ10")
			{
				countCtry[xxx] = "Belize";
			}
			else if (ticao=="N55")
			{
				// "N55" matches no prefix, its remainder "5" parses, so it is labelled United
				// States and then overridden here.
				countCtry[xxx] = "Marshall Islands";
			}
			else if (ticao=="NZ12")
			{
				countCtry[xxx] = "Antarctica";
			}
			else if (ticao=="OA1A")
			{
				countCtry[xxx] = "Afghanistan";
			}
			else if (ticao=="OE43")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE44")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE45")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE46")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE47")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE48")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE49")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE50")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE51")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE52")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE53")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE54")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE55")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OE56")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="OI02")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI03")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI05")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI0G")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI0O")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI13")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI14")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI16")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI17")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI19")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI1A")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI1C")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI20")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI21")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI23")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OI24")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="OJ38")
			{
				countCtry[xxx] = "Jordan";
			}
			else if (ticao=="OJ39")
			{
				countCtry[xxx] = "Jordan";
			}
			else if (ticao=="OJ40")
			{
				countCtry[xxx] = "Jordan";
			}
			else if (ticao=="OM0A")
			{
				countCtry[xxx] = "United Arab Emirates";
			}
			else if (ticao=="OM10")
			{
				countCtry[xxx] = "United Arab Emirates";
			}
			else if (ticao=="OM11")
			{
				countCtry[xxx] = "United Arab Emirates";
			}
			else if (ticao=="OO42")
			{
				countCtry[xxx] = "Oman";
			}
			else if (ticao=="OP0G")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP0K")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP0O")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP0T")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP10")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP11")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP12")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP13")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP14")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP15")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP16")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP17")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP18")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP19")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP1A")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP1F")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP1Y")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP20")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP21")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP22")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP23")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP24")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP25")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP26")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP27")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP28")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP29")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP31")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP32")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP33")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP34")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP35")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP36")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OP37")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="OR0A")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0C")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0E")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0F")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0H")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0I")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0L")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0M")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0O")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0P")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0Q")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0S")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0T")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0U")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0V")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0W")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR0Y")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1A")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1B")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1C")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1D")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1E")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1F")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1I")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1J")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1K")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1L")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR1M")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR31")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OR33")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="ORS2")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="ORT4")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="OS57")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS58")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS59")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS60")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS61")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS62")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS63")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS64")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS65")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS66")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS67")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS68")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS69")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS70")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS71")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS72")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OS73")
			{
				countCtry[xxx] = "Syria";
			}
			else if (ticao=="OY74")
			{
				countCtry[xxx] = "Yemen";
			}
			else if (ticao=="OY75")
			{
				countCtry[xxx] = "Yemen";
			}
			else if (ticao=="PR03")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PR05")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PR07")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PR10")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PR18")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PR20")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PR24")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PR25")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PR27")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PR34")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="PX02")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="PX06")
			{
				countCtry[xxx] = "Panama";
			}
			else if (ticao=="RJ04")
			{
				countCtry[xxx] = "Japan";
			}
			else if (ticao=="RK0B")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0C")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0D")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0E")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0F")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0G")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0H")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0J")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0K")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0L")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0M")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0N")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0O")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0P")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0Q")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0R")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0S")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0T")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0U")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0V")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0W")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0X")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0Y")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK0Z")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK13")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1A")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1D")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1E")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1F")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1G")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1H")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1I")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1J")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1K")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1L")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK1M")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK21")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK43")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RK44")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="RP10")
			{
				countCtry[xxx] = "Philippines";
			}
			else if (ticao=="RP12")
			{
				countCtry[xxx] = "Philippines";
			}
			else if (ticao=="RP13")
			{
				countCtry[xxx] = "Philippines";
			}
			else if (ticao=="RP14")
			{
				countCtry[xxx] = "Philippines";
			}
			else if (ticao=="RP15")
			{
				countCtry[xxx] = "Philippines";
			}
			else if (ticao=="RP16")
			{
				countCtry[xxx] = "Philippines";
			}
			else if (ticao=="RP17")
			{
				countCtry[xxx] = "Philippines";
			}
			else if (ticao=="SA10")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA11")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA12")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA13")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA14")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA15")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA16")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA17")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA18")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA19")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA1J")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA20")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA21")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA22")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA23")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA24")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA25")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA26")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA27")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA28")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA29")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA30")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA31")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA32")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA33")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA34")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA35")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA36")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA37")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA38")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA39")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA40")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA41")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA42")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA43")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA44")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA46")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="SA47")
			{
				countCtry[xxx] = "Antarctica";
			}
			else if (ticao=="SB02")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB04")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB05")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB26")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB29")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB2J")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB38")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB3E")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB3S")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB4P")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB6S")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB6X")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB7P")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SB8V")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="SC1A")
			{
				countCtry[xxx] = "Chile";
			}
			else if (ticao=="SC1B")
			{
				countCtry[xxx] = "Chile";
			}
			else if (ticao=="SC49")
			{
				countCtry[xxx] = "Chile";
			}
			else if (ticao=="SE01")
			{
				countCtry[xxx] = "Ecuador";
			}
			else if (ticao=="SE0B")
			{
				countCtry[xxx] = "Ecuador";
			}
			else if (ticao=="SE57")
			{
				countCtry[xxx] = "Ecuador";
			}
			else if (ticao=="SE59")
			{
				countCtry[xxx] = "Ecuador";
			}
			else if (ticao=="SE60")
			{
				countCtry[xxx] = "Ecuador";
			}
			else if (ticao=="SG65")
			{
				countCtry[xxx] = "Paraguay";
			}
			else if (ticao=="SG67")
			{
				countCtry[xxx] = "Paraguay";
			}
			else if (ticao=="SK01")
			{
				countCtry[xxx] = "Colombia";
			}
			else if (ticao=="SK53")
			{
				countCtry[xxx] = "Colombia";
			}
			else if (ticao=="SK54")
			{
				countCtry[xxx] = "Colombia";
			}
			else if (ticao=="SK55")
			{
				countCtry[xxx] = "Colombia";
			}
			else if (ticao=="SK56")
			{
				countCtry[xxx] = "Colombia";
			}
			else if (ticao=="SO63")
			{
				countCtry[xxx] = "French Guiana";
			}
			else if (ticao=="SP0A")
			{
				countCtry[xxx] = "Peru";
			}
			else if (ticao=="SP69")
			{
				countCtry[xxx] = "Peru";
			}
			else if (ticao=="SP70")
			{
				countCtry[xxx] = "Peru";
			}
			else if (ticao=="SV73")
			{
				countCtry[xxx] = "Venezuela";
			}
			else if (ticao=="SV74")
			{
				countCtry[xxx] = "Venezuela";
			}
			else if (ticao=="SV75")
			{
				countCtry[xxx] = "Venezuela";
			}
			else if (ticao=="SV76")
			{
				countCtry[xxx] = "Venezuela";
			}
			else if (ticao=="SV77")
			{
				countCtry[xxx] = "Venezuela";
			}
			else if (ticao=="SVX2")
			{
				countCtry[xxx] = "Venezuela";
			}
			else if (ticao=="TM0I")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="TT01")
			{
				countCtry[xxx] = "Northern Mariana Islands";
			}
			else if (ticao=="TT02")
			{
				countCtry[xxx] = "Micronesia";
			}
			else if (ticao=="UA30")
			{
				countCtry[xxx] = "Kyrgyzstan";
			}
			else if (ticao=="UA32")
			{
				countCtry[xxx] = "Kazakhstan";
			}
			else if (ticao=="UA33")
			{
				countCtry[xxx] = "Kazakhstan";
			}
			else if (ticao=="UA34")
			{
				countCtry[xxx] = "Kazakhstan";
			}
			else if (ticao=="UA35")
			{
				countCtry[xxx] = "Kazakhstan";
			}
			else if (ticao=="UA36")
			{
				countCtry[xxx] = "Kazakhstan";
			}
			else if (ticao=="UA66")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UB10")
			{
				countCtry[xxx] = "Azerbaijan";
			}
			else if (ticao=="UB12")
			{
				countCtry[xxx] = "Azerbaijan";
			}
			else if (ticao=="UB13")
			{
				countCtry[xxx] = "Azerbaijan";
			}
			else if (ticao=="UB14")
			{
				countCtry[xxx] = "Azerbaijan";
			}
			else if (ticao=="UB16")
			{
				countCtry[xxx] = "Azerbaijan";
			}
			else if (ticao=="UB17")
			{
				countCtry[xxx] = "Azerbaijan";
			}
			else if (ticao=="UD21")
			{
				countCtry[xxx] = "Armenia";
			}
			else if (ticao=="UG11")
			{
				countCtry[xxx] = "Azerbaijan";
			}
			else if (ticao=="UG22")
			{
				countCtry[xxx] = "Georgia";
			}
			else if (ticao=="UG23")
			{
				countCtry[xxx] = "Georgia";
			}
			else if (ticao=="UG24")
			{
				countCtry[xxx] = "Georgia";
			}
			else if (ticao=="UG25")
			{
				countCtry[xxx] = "Georgia";
			}
			else if (ticao=="UG26")
			{
				countCtry[xxx] = "Georgia";
			}
			else if (ticao=="UG27")
			{
				countCtry[xxx] = "Georgia";
			}
			else if (ticao=="UG28")
			{
				countCtry[xxx] = "Georgia";
			}
			else if (ticao=="UK01")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="UK03")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="UK07")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="UK09")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="UK10")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="UK11")
			{
				countCtry[xxx] = "United Kingdom";
			}
			else if (ticao=="UK59")
			{
				countCtry[xxx] = "Ukraine";
			}
			else if (ticao=="UK60")
			{
				countCtry[xxx] = "Ukraine";
			}
			else if (ticao=="UK61")
			{
				countCtry[xxx] = "Ukraine";
			}
			else if (ticao=="UK62")
			{
				countCtry[xxx] = "Ukraine";
			}
			else if (ticao=="UT0J")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT0L")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT1A")
			{
				countCtry[xxx] = "Tajikistan";
			}
			else if (ticao=="UT1B")
			{
				countCtry[xxx] = "Tajikistan";
			}
			else if (ticao=="UT1C")
			{
				countCtry[xxx] = "Tajikistan";
			}
			else if (ticao=="UT1E")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT1F")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT1G")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT1H")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT1J")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT1K")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT1L")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT1M")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT1N")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT1O")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT1P")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT1Q")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT1R")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT1S")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT31")
			{
				countCtry[xxx] = "Kazakhstan";
			}
			else if (ticao=="UT44")
			{
				countCtry[xxx] = "Tajikistan";
			}
			else if (ticao=="UT45")
			{
				countCtry[xxx] = "Tajikistan";
			}
			else if (ticao=="UT46")
			{
				countCtry[xxx] = "Tajikistan";
			}
			else if (ticao=="UT50")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT51")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT52")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT55")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT56")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT58")
			{
				countCtry[xxx] = "Turkmenistan";
			}
			else if (ticao=="UT63")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT64")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT71")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT72")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT73")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT76")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT77")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT78")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="UT81")
			{
				countCtry[xxx] = "Uzbekistan";
			}
			else if (ticao=="VA1B")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1C")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1D")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1E")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1F")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1G")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1H")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1J")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1K")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1L")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1M")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1N")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1O")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA1P")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA38")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA47")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA51")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA53")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VA74")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VC11")
			{
				countCtry[xxx] = "Sri Lanka";
			}
			else if (ticao=="VC12")
			{
				countCtry[xxx] = "Sri Lanka";
			}
			else if (ticao=="VC13")
			{
				countCtry[xxx] = "Sri Lanka";
			}
			else if (ticao=="VC15")
			{
				countCtry[xxx] = "Sri Lanka";
			}
			else if (ticao=="VE1J")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE1L")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE23")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE24")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE30")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE31")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE36")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE41")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE44")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE46")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE48")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE54")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE60")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE62")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VE67")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VH84")
			{
				countCtry[xxx] = "China";
			}
			else if (ticao=="VI18")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI1B")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI1P")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI20")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI22")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="VI25")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI29")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI32")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="VI39")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI40")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI43")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI57")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI63")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI64")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI65")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI66")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI69")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI70")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI71")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI73")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI75")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI76")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VI82")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VO17")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VO26")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VO28")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VO32")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VO45")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VO52")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VO55")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VO80")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="VQ10")
			{
				countCtry[xxx] = "Bhutan";
			}
			else if (ticao=="VT85")
			{
				countCtry[xxx] = "Thailand";
			}
			else if (ticao=="WA0K")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="WA19")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="WA1A")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="WA1B")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="WA44")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="WA98")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="WI1A")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="WI1B")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="WI1C")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="X63")
			{
				// "X63" and "X64" are first set to United States by the numeric-suffix branch, and
				// these lines then override that.
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="X64")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="XX02")
			{
				countCtry[xxx] = "Puerto Rico";
			}
			else if (ticao=="Z00H")
			{
				countCtry[xxx] = "Albania";
			}
			else if (ticao=="Z00N")
			{
				countCtry[xxx] = "Angola";
			}
			else if (ticao=="Z00S")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="Z00T")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="Z00U")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="Z01O")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="Z02C")
			{
				countCtry[xxx] = "Argentina";
			}
			else if (ticao=="Z06H")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="Z06L")
			{
				countCtry[xxx] = "Brazil";
			}
			else if (ticao=="Z08")
			{
				// The three-character "Z08" is compared as a whole, so it does not collide with
				// "Z08G" or "Z08T" on the next lines.
				countCtry[xxx] = "American Samoa";
			}
			else if (ticao=="Z08G")
			{
				countCtry[xxx] = "Bulgaria";
			}
			else if (ticao=="Z08T")
			{
				countCtry[xxx] = "China";
			}
			else if (ticao=="Z09A")
			{
				countCtry[xxx] = "Colombia";
			}
			else if (ticao=="Z09B")
			{
				countCtry[xxx] = "Colombia";
			}
			else if (ticao=="Z09C")
			{
				countCtry[xxx] = "Djibouti";
			}
			else if (ticao=="Z10T")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="Z10W")
			{
				countCtry[xxx] = "Egypt";
			}
			else if (ticao=="Z10Y")
			{
				countCtry[xxx] = "Eritrea";
			}
			else if (ticao=="Z11D")
			{
				countCtry[xxx] = "Finland";
			}
			else if (ticao=="Z11E")
			{
				countCtry[xxx] = "Finland";
			}
			else if (ticao=="Z11F")
			{
				countCtry[xxx] = "Finland";
			}
			else if (ticao=="Z11G")
			{
				countCtry[xxx] = "Finland";
			}
			else if (ticao=="Z11K")
			{
				countCtry[xxx] = "Germany";
			}
			else if (ticao=="Z11L")
			{
				countCtry[xxx] = "Germany";
			}
			else if (ticao=="Z11N")
			{
				countCtry[xxx] = "Germany";
			}
			else if (ticao=="Z11O")
			{
				countCtry[xxx] = "Germany";
			}
			else if (ticao=="Z11R")
			{
				countCtry[xxx] = "Germany";
			}
			else if (ticao=="Z11W")
			{
				countCtry[xxx] = "Greece";
			}
			else if (ticao=="Z12D")
			{
				countCtry[xxx] = "Hungary";
			}
			else if (ticao=="Z12E")
			{
				countCtry[xxx] = "Hungary";
			}
			else if (ticao=="Z12M")
			{
				countCtry[xxx] = "Indonesia";
			}
			else if (ticao=="Z12Q")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="Z13E")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="Z13T")
			{
				countCtry[xxx] = "India";
			}
			else if (ticao=="Z14D")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="Z14H")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="Z14L")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="Z14N")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="Z14O")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="Z14P")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="Z14S")
			{
				countCtry[xxx] = "Iran";
			}
			else if (ticao=="Z14Z")
			{
				countCtry[xxx] = "Israel";
			}
			else if (ticao=="Z15C")
			{
				countCtry[xxx] = "Israel";
			}
			else if (ticao=="Z15E")
			{
				countCtry[xxx] = "Israel";
			}
			else if (ticao=="Z15I")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="Z15N")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="Z16B")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="Z16J")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="Z16L")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="Z16T")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="Z17A")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="Z17C")
			{
				countCtry[xxx] = "Iraq";
			}
			else if (ticao=="Z17E")
			{
				countCtry[xxx] = "Jordan";
			}
			else if (ticao=="Z17F")
			{
				countCtry[xxx] = "Jordan";
			}
			else if (ticao=="Z17G")
			{
				countCtry[xxx] = "Jordan";
			}
			else if (ticao=="Z17I")
			{
				countCtry[xxx] = "Jordan";
			}
			else if (ticao=="Z17K")
			{
				countCtry[xxx] = "Jordan";
			}
			else if (ticao=="Z17N")
			{
				countCtry[xxx] = "Kenya";
			}
			else if (ticao=="Z18G")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="Z19B")
			{
				countCtry[xxx] = "Korea";
			}
			else if (ticao=="Z19M")
			{
				countCtry[xxx] = "Kuwait";
			}
			else if (ticao=="Z19N")
			{
				countCtry[xxx] = "Laos";
			}
			else if (ticao=="Z19O")
			{
				countCtry[xxx] = "Lebanon";
			}
			else if (ticao=="Z19X")
			{
				countCtry[xxx] = "Libya";
			}
			else if (ticao=="Z21Z")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="Z22T")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="Z22W")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="Z23F")
			{
				countCtry[xxx] = "Mexico";
			}
			else if (ticao=="Z23L")
			{
				countCtry[xxx] = "Niger";
			}
			else if (ticao=="Z23R")
			{
				countCtry[xxx] = "Nigeria";
			}
			else if (ticao=="Z23Z")
			{
				countCtry[xxx] = "Paraguay";
			}
			else if (ticao=="Z24F")
			{
				countCtry[xxx] = "Pakistan";
			}
			else if (ticao=="Z24N")
			{
				countCtry[xxx] = "Poland";
			}
			else if (ticao=="Z25M")
			{
				countCtry[xxx] = "Philippines";
			}
			else if (ticao=="Z25P")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z25Q")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z25S")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z25T")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z25U")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z25W")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z25X")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z25Y")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z25Z")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z26A")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z26B")
			{
				countCtry[xxx] = "Russia";
			}
			else if (ticao=="Z26D")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="Z26G")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="Z26K")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="Z26T")
			{
				countCtry[xxx] = "Saudi Arabia";
			}
			else if (ticao=="Z26W")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z26X")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z26Z")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z27B")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z27C")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z27D")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z27E")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z27G")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z27I")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z27K")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z27L")
			{
				countCtry[xxx] = "South Africa";
			}
			else if (ticao=="Z27P")
			{
				countCtry[xxx] = "Somalia";
			}
			else if (ticao=="Z27U")
			{
				countCtry[xxx] = "Serbia and Montenegro";
			}
			else if (ticao=="Z27V")
			{
				countCtry[xxx] = "Serbia and Montenegro";
			}
			else if (ticao=="Z28P")
			{
				countCtry[xxx] = "Thailand";
			}
			else if (ticao=="Z28Q")
			{
				countCtry[xxx] = "Thailand";
			}
			else if (ticao=="Z28S")
			{
				countCtry[xxx] = "Tunisia";
			}
			else if (ticao=="Z28T")
			{
				countCtry[xxx] = "Taiwan";
			}
			else if (ticao=="Z28U")
			{
				countCtry[xxx] = "Taiwan";
			}
			else if (ticao=="Z28W")
			{
				countCtry[xxx] = "Taiwan";
			}
			else if (ticao=="Z28X")
			{
				countCtry[xxx] = "Taiwan";
			}
			else if (ticao=="Z28Y")
			{
				countCtry[xxx] = "Tanzania";
			}

			// An unmatched code is detected only if the slot held "" before the call. A slot left
			// holding an earlier country, or null, is neither counted nor relabelled. Each
			// unmatched call adds one to countUnknownCountries, even if the same code is seen
			// again.
			if (countCtry[xxx] == "")
			{
				countUnknownCountries++;
                // Writing a non-empty label after counting also means a second call on the same
                // slot will not count this code again.
                countCtry[xxx] = "Country NA";
			}
		}
	}
}

/*
 * Builds an in-memory airport table from a runways.xml file and handles several form controls. A
 * BackgroundWorker reads the file twice. The first pass counts airport blocks and sizes a set of
 * parallel arrays; the second fills them tag by tag at the shared index airportsLoaded and reports
 * progress through bgwFindAirports_ProgressChanged. Country names are repaired along the way by
 * find3country, findcountry and ToTitleCaseWithExceptions. The remaining handlers set the
 * simulator clock to the system time, switch a group box between weather details and instant
 * failures, and store a per-engine failure delay or clear that engine's bit in the Eng offset.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;

using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Speech.Synthesis;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FSUIPC;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Microsoft.FlightSimulator.SimConnect;

using System.Data.SQLite;
using System.Security.Policy;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Security.Cryptography;
using Button = System.Windows.Forms.Button;
using System.Reflection.Emit;
using NorlaNix;

namespace NorlaNix
{
    public partial class MainForm
    {
        /// <summary>
        /// Fills countCtry[airportsLoaded] for a three-character ident. Any ident whose last two characters
        /// parse as a number is first set to "United States" (for example "A12" gives "12"). A
        /// match in the table below then overwrites that result.
        /// </summary>
        private void find3country(string icao)
        {
            // i and f only exist to feed the numeric test; their values are never read afterwards.
            int i = 0;
            string f = "";
            try
            {
                // Drops the first character, so only the last two characters are converted. The
                // caller passes only three-character idents, so this leaves exactly two.
                f = icao.Remove(0, 1);
                // Convert.ToInt16 throws on text such as "BO" or "D7", and the empty catch
                // swallows it. Such idents skip the "United States" assignment and go straight to
                // the table.
                i = Convert.ToInt16(f);
                // Runs only when the conversion succeeded. For "X63" it sets "United States" here,
                // and the "X63" entry below then replaces it with "Puerto Rico".
                countCtry[airportsLoaded] = "United States";
            }
            catch
            { }
            // Exact, case-sensitive matches only. An ident not listed keeps whatever the numeric
            // test or the caller left in countCtry[airportsLoaded].
            if (icao == "ABO") { countCtry[airportsLoaded] = "Puerto Rico"; }
            else if (icao == "AIO") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "ANG") { countCtry[airportsLoaded] = "Palau"; }
            else if (icao == "AZG") { countCtry[airportsLoaded] = "Mexico"; }
            else if (icao == "BD7") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "BF3") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "BG6") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "BIA") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "BL8") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "BLI") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "BUO") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "C23") { countCtry[airportsLoaded] = "Palau"; }
            else if (icao == "CGM") { countCtry[airportsLoaded] = "Philippines"; }
            else if (icao == "CPG") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "CPR") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "CPX") { countCtry[airportsLoaded] = "Puerto Rico"; }
            else if (icao == "DF4") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "EF5") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "EG6") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "ERU") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "ERV") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "ESA") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "EX2") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FAQ") { countCtry[airportsLoaded] = "American Samoa"; }
            else if (icao == "FE3") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FIN") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "FL6") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FL7") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FN6") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FT6") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FT7") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FU5") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FU7") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FX5") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FY6") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FZ4") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "FZ6") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "GBE") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "GJA") { countCtry[airportsLoaded] = "Honduras"; }
            else if (icao == "GNA") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "GON") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "GPA") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "GRN") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "GSP") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "HFD") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "JB4") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "JCB") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "JD4") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "JL3") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "JON") { countCtry[airportsLoaded] = "Johnston Atoll"; }
            else if (icao == "JS2") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "JSL") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "KDP") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "KDR") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "KKU") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "KL2") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "KR7") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "KRI") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "KV4") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "MHD") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "MKO") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "MMV") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "MYY") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "N55") { countCtry[airportsLoaded] = "Marshall Islands"; }
            else if (icao == "NDR") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "NIS") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "NRR") { countCtry[airportsLoaded] = "Puerto Rico"; }
            else if (icao == "NTI") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "OBY") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "PDZ") { countCtry[airportsLoaded] = "Venezuela"; }
            else if (icao == "SAO") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "SDR") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "SEH") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "SFA") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "TAD") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "TAP") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "TK3") { countCtry[airportsLoaded] = "Canada"; }
            else if (icao == "TLF") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "ULL") { countCtry[airportsLoaded] = "United Kingdom"; }
            else if (icao == "VIV") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "WAI") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "WGL") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "WTP") { countCtry[airportsLoaded] = "Papua New Guinea"; }
            else if (icao == "X63") { countCtry[airportsLoaded] = "Puerto Rico"; }
            else if (icao == "X64") { countCtry[airportsLoaded] = "Puerto Rico"; }
            else if (icao == "XCN") { countCtry[airportsLoaded] = "Philippines"; }
            else if (icao == "Z08") { countCtry[airportsLoaded] = "American Samoa"; }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from bgwFindAirports_DoWork. The
        /// values it receives are multiples of ten below 100, so they stay inside the default 0–100
        /// range of the progress bar.
        /// </summary>
        private void bgwFindAirports_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Title-cases a country name with the en-US rules, then puts a fixed set of short joining
        /// words back in lower case. A null, empty or all-whitespace input comes back unchanged.
        /// For example, "BOSNIA AND HERZEGOVINA" becomes "Bosnia and Herzegovina".
        /// </summary>
        public static string ToTitleCaseWithExceptions(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return input;

            // Convert to Title Case first
            var culture = CultureInfo.GetCultureInfo("en-US");
            // The input is lowered first because TextInfo.ToTitleCase leaves words that are
            // entirely upper case as they are. Without this, "UNITED STATES" would stay all
            // capitals. The fixed en-US culture keeps the result the same on any machine.
            string titleCased = culture.TextInfo.ToTitleCase(input.ToLower());

            // Words that should remain lowercase (unless they are at the start)
            var exceptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "and", "of", "the", "in", "for", "on", "at", "by", "with", "to", "a", "an"
    };

            // The order of the pass does not matter, because each replacement only changes the
            // letter case of one distinct word.
            foreach (var exception in exceptions)
            {
                // Match the exception as a whole word and replace with lowercase
                string pattern = $@"\b{culture.TextInfo.ToTitleCase(exception)}\b";
                // The \b anchors keep the match to whole words, so the "a" inside "Guinea" or the
                // "of" inside "Offshore" is untouched. IgnoreCase lets the title-cased pattern
                // match regardless of case, and each whole-word hit becomes the lowercase set
                // entry.
                titleCased = Regex.Replace(titleCased, pattern, exception, RegexOptions.IgnoreCase);
            }

            return titleCased;
        }
        /// <summary>
        /// Reads the runways file twice. The first pass counts airports so every per-airport array
        /// can be sized. The second pass fills index airportsLoaded for each airport block. It does nothing
        /// once runwaysLoaded is set.
        /// </summary>
        private void bgwFindAirports_DoWork(object sender, DoWorkEventArgs e)
        {
            // The guard makes a second run of the worker a no-op once the table has been built.
            // The else branch further down leaves the flag false when no file was found, so a
            // later run tries again.
            if (!runwaysLoaded)
            {
                int i = 0;
                bool b = false;
                string l = ""; string l2 = ""; 
                string icaoCode = "";
                int ii = 0;
                int ilen = 0; 
                // Despite its name, this only holds the parsed altitude before it is narrowed to a
                // short.
                double magconst = 0;//temp 
                LogMessage(" Loading Airports ");
                // When bgwstarted is set, the FSUIPC connection is opened from the worker thread
                // before the Process call below uses it.
                if (bgwstarted)
                    FSUIPC.FSUIPCConnection.Open();
                // The first candidate for the file is pathfsexe.
                string fexe = pathfsexe;
                // When pathfsexe does not exist, the simulator path is read through FSUIPC and
                // "runways.xml" is appended to it. If Process throws, for example with no
                // connection, fexe stays at pathfsexe and findAirports is not set.
                if (!File.Exists(fexe))
                {
                    try
                    {
                        FSUIPC.FSUIPCConnection.Process();
                        fexe = Pathexe.Value + "runways.xml";
                        findAirports = true;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    fexe = pathfsexe;
                }
                // runwaysfile records which source was chosen, so it can be reported.
                runwaysfile = fexe;


                // A runways.xml found by relative path, in the current working directory,
                // overrides both earlier choices. runwaysfile then holds a label rather than a
                // path.
                if (File.Exists("runways.xml"))
                {
                    fexe = "runways.xml";
                    runwaysfile = "NorlaNix folder";
                }
               
                // Starting at 1 gives one extra slot beyond the counted airports. The "</data>"
                // handler writes its closing row into that slot at index airportsLoaded.
                allAirports = 1;    
                // First pass: each line containing "</ICAO>" counts one airport. With 3 closing
                // tags, allAirports ends at 4.
                if (File.Exists(fexe))
                {
                    
                    using (StreamReader sr = new StreamReader(fexe))
                    {
                        while (!sr.EndOfStream)
                        {
                            if (sr.ReadLine().Contains("</ICAO>"))
                            {
                                allAirports += 1;
                            }
                        }
                    }

                    // Airports per percent of progress, at least 1 so that fewer than 100 airports
                    // still divide and the percent stays below 100. For 25,000 airports this is 251.
                    cccount = allAirports / 100 + 1;


                    // All these arrays share the airport index airportsLoaded. They must stay the same
                    // length, allAirports.
                    countNameA = new string[allAirports];
                    countIcaoA = new string[allAirports];

                    countName = new string[allAirports];
                    countCity = new string[allAirports];
                    countCtry = new string[allAirports];
                    countCtryCity = new string[allAirports];
                    countStat = new string[allAirports];
                    countIcao = new string[allAirports];
                    airportsCriteria = new string[allAirports];
                    airportsCriteriaDist = new double[allAirports];


                    countLine = new int[allAirports];
                    countMagv = new double[allAirports];
                    countLon = new double[allAirports];
                    countLat = new double[allAirports];
                    countLen = new int[allAirports];
                    countSur = new int[allAirports];
                    countIls = new int[allAirports];
                    countRw = new int[allAirports];
                    countElev = new int[allAirports];
                    countPapi = new string[allAirports];
                    uniqueCity = new string[allAirports];
                    citty = new string[allAirports];
                    counttry = new string[allAirports];
                    statte = new string[allAirports];
                    icaao = new string[allAirports];

                    distance = new double[allAirports];
                    cIcao = new string[allAirports];
                    cCity = new string[allAirports];


                }
                // Appends a timestamp to startBgwFindAirport to mark the end of the counting pass.
                date = DateTime.Now.ToString("HH:mm:ss.fff");
                startBgwFindAirport += " " + date + " counted airports";


                // Second pass. If the file is absent, the arrays are never allocated and the else
                // branch below logs the missing file instead.
                if (File.Exists(fexe))
                {
                        using (StreamReader sr = new StreamReader(fexe))
                    {
                        while (!sr.EndOfStream)
                        {
                            // linecounter is a field that keeps counting across the loop.
                            // countLine stores its value at each opening ICAO line.
                            l = sr.ReadLine();
                            linecounter += 1;
                            // An opening ICAO line starts a new airport block at the current
                            // airportsLoaded index.
                            if (l.Contains("<ICAO id="))
                            {
                                // i becomes the whole percent reached (airportsLoaded / cccount).
                                // It is reported only when it is a multiple of ten. With cccount
                                // 251, indexes 0 to 250 all give 0, so that same value is reported
                                // for each of them.
                                i = 0;
                                i = airportsLoaded;
                                i = i / cccount;
                                if (i % 10 == 0)
                                {
                                    bgwFindAirports.ReportProgress(i);
                                }
                                
                                // Removing the 10 characters of `<ICAO id="` and the trailing `">`
                                // leaves the ident. `<ICAO id="EGLL">` gives "EGLL".
                                l = l.Trim();
                                l = l.Remove(0, 10);
                                l2 = l.Remove(l.Length - 2);
                                // The ident is stored twice: as the key of the record and as the
                                // initial search-criteria entry.
                                countIcao[airportsLoaded] = airportsCriteria[airportsLoaded] = l2;
                                countLine[airportsLoaded] = linecounter;
                                // b gates all the tag handling below until the matching "</ICAO>"
                                // clears it, so tags outside an airport block are ignored.
                                b = true;
                            }
                            if (b)
                            {
                                // Strips `<ICAOName>` (10 characters) and `</ICAOName>` (11), then
                                // trailing apostrophes. An empty name falls back to the ident and
                                // is counted in countNoName.
                                if (l.Contains("<ICAOName>"))
                                {
                                    l = l.Trim();
                                    l = l.Remove(0, 10);
                                    l = l.Remove(l.Length - 11); //Name of single airport
                                    countName[airportsLoaded] = l.TrimEnd('\'');
                                    if (countName[airportsLoaded] == "")
                                    {
                                        countNoName++;
                                        countName[airportsLoaded] = countIcao[airportsLoaded];
                                    }
                                }
                                // Strips `<Country>` (9 characters) and `</Country>` (10). An
                                // empty country, or an Fsversion value of 13, sends the ident
                                // through the lookup tables.
                                if (l.Contains("<Country>"))
                                {
                                    l = l.Trim();
                                    l = l.Remove(0, 9);
                                    countCtry[airportsLoaded] = l.Remove(l.Length - 10); //Name of country
                                    if (countCtry[airportsLoaded] == "" | Fsversion.Value == 13)
                                    {
                                        // Only three-character idents go through find3country;
                                        // longer idents rely on findcountry alone.
                                        if (countIcao[airportsLoaded].Length == 3)
                                        {
                                            find3country(countIcao[airportsLoaded]);
                                        }
                                        // Under Fsversion 13 this test is true whatever
                                        // find3country produced, so findcountry is still called
                                        // for that ident on this path.
                                        if (countCtry[airportsLoaded] == "" | Fsversion.Value == 13)
                                        {
                                            icaoCode = countIcao[airportsLoaded];
                                            findcountry(icaoCode);
                                        }

                                    }

                                    // This single ident is forced to "Netherlands" after all the
                                    // lookups, so nothing above can change it.
                                    if (countIcao[airportsLoaded] == "WMIL") { countCtry[airportsLoaded] = "Netherlands"; }

                                    // Every country except "Cote d'Ivoire" is passed through
                                    // ToTitleCaseWithExceptions, which lowers joining words such
                                    // as "and" and "of".
                                    if ((countCtry[airportsLoaded] != "Cote d'Ivoire"))
                                    {
                                        var culture = CultureInfo.GetCultureInfo("en-US");
                                        countCtry[airportsLoaded] = ToTitleCaseWithExceptions(countCtry[airportsLoaded]);
                                    }
                                    // counttry keeps its own copy of the final country. The POI
                                    // handler below updates both arrays together.
                                    counttry[airportsLoaded] = countCtry[airportsLoaded];
                                }
                                // Strips `<State>` (7 characters) and `</State>` (8). An empty
                                // state is replaced by the airport's index as text (index 42 gives
                                // "42"), so uniqueCity keys still differ between airports with no
                                // state.
                                if (l.Contains("<State>"))
                                {
                                    l = l.Trim();
                                    l = l.Remove(0, 7);
                                    countStat[airportsLoaded] = l.Remove(l.Length - 8); //Name of state
                                    if (countStat[airportsLoaded] != "")
                                    {
                                        statte[airportsLoaded] = countStat[airportsLoaded];
                                    }
                                    else
                                    {
                                        countStat[airportsLoaded] = statte[airportsLoaded] = airportsLoaded.ToString();
                                    }
                                }
                                // Strips `<City>` (6 characters) and `</City>` (7), then trailing
                                // apostrophes. An empty city takes the airport name and increments
                                // both countCityRenamed and countNoCity.
                                if (l.Contains("<City>"))
                                {
                                    l = l.Trim();
                                    l = l.Remove(0, 6);
                                    l = l.Remove(l.Length - 7);
                                    countCity[airportsLoaded] = l.TrimEnd('\'');
                                    if (countCity[airportsLoaded] != "")
                                    {
                                        // nocity is one shared flag, so after loading it only
                                        // reflects the last City tag read.
                                        nocity = false;
                                        citty[airportsLoaded] = countCity[airportsLoaded];
                                    }
                                    else
                                    {
                                        nocity = true;
                                        citty[airportsLoaded] = countCity[airportsLoaded] = countName[airportsLoaded];
                                        countCityRenamed += 1;
                                        countNoCity += 1;
                                    }
                                    // The two keys join their parts with no separator, for example
                                    // "France" + "Paris" + "Orly" gives "FranceParisOrly". They
                                    // use values already stored at this index, so Name, Country
                                    // and State must come before City within a block to be
                                    // included.
                                    countCtryCity[airportsLoaded] = countCtry[airportsLoaded] + countCity[airportsLoaded] + countName[airportsLoaded];
                                    uniqueCity[airportsLoaded] = countCtry[airportsLoaded] + statte[airportsLoaded] + countCity[airportsLoaded];
                                }
                                // Any line in the block that mentions point-of-interest relabels
                                // the country as "POI" and rebuilds countCtryCity with the city
                                // and name stored so far.
                                if (l.Contains("point-of-interest"))
                                {
                                        countPoi++;
                                        countCtry[airportsLoaded] = "POI";
                                        countCtryCity[airportsLoaded] = countCtry[airportsLoaded] + countCity[airportsLoaded] + countName[airportsLoaded];
                                        counttry[airportsLoaded] = countCtry[airportsLoaded];
                                }
                                // Heliport mentions are only counted here. The total is halved
                                // after the loop.
                                if (l.Contains("-heliport"))
                                {
                                    countHeliport += 1;
                                }
                               
                                // Strips `<Longitude>` (11 characters) and `</Longitude>` (12).
                                // en-GB parsing makes "." the decimal separator whatever the
                                // machine's culture is.
                                if (l.Contains("<Longitude>"))
                                {
                                    l = l.Trim();
                                    l = l.Remove(0, 11);
                                    l = l.Remove(l.Length - 12);
                                    countLon[airportsLoaded] = Convert.ToDouble(l, CultureInfo.CreateSpecificCulture("en-GB"));
                                }
                                // Strips `<Latitude>` (10 characters) and `</Latitude>` (11),
                                // parsed the same way as longitude.
                                if (l.Contains("<Latitude>"))
                                {
                                    l = l.Trim();
                                    l = l.Remove(0, 10);
                                    l = l.Remove(l.Length - 11);
                                    countLat[airportsLoaded] = Convert.ToDouble(l, CultureInfo.CreateSpecificCulture("en-GB"));
                                }
                                // Strips `<Altitude>` and `</Altitude>`. Convert.ToInt16 rounds to
                                // the nearest whole number and throws outside −32768..32767. Such
                                // an exception ends DoWork, and BackgroundWorker passes it on to
                                // the completion event.
                                if (l.Contains("<Altitude>"))
                                {
                                    l = l.Trim();
                                    l = l.Remove(0, 10);
                                    l = l.Remove(l.Length - 11);
                                    magconst = Convert.ToDouble(l, CultureInfo.CreateSpecificCulture("en-GB"));
                                    countElev[airportsLoaded] = Convert.ToInt16(magconst);
                                }
                                // Strips `<MagVar>` (8 characters) and `</MagVar>` (9), parsed
                                // with the en-GB culture.
                                if (l.Contains("<MagVar>"))
                                {
                                    l = l.Trim();
                                    l = l.Remove(0, 8);
                                    l = l.Remove(l.Length - 9);
                                    countMagv[airportsLoaded] = Convert.ToDouble(l, CultureInfo.CreateSpecificCulture("en-GB"));
                                }
                                // Each line containing "<Runway" adds one runway. The ident "NRQ"
                                // is never counted, so it always reaches the closing tag with zero
                                // runways and is dropped there.
                                if (l.Contains("<Runway"))
                                {
                                    if (countIcao[airportsLoaded] != "NRQ")
                                        countRw[airportsLoaded]++;
                                }
                                //Longest runway
                                if (l.Contains("<Len>"))
                                {
                                    // Strips `<Len>` and `</Len>`. Convert.ToInt32 throws on text
                                    // such as "3000.5".
                                    l = l.Trim();
                                    l = l.Remove(0, 5);
                                    l = l.Remove(l.Length - 6);
                                    ilen = Convert.ToInt32(l);
                                    // ii holds the longest length seen in the current block and is
                                    // reset at "</ICAO>". For lengths 3000, 2500 and 3600,
                                    // countLen ends at 3600.
                                    if (ilen > ii)
                                    {
                                        countLen[airportsLoaded] = ilen;
                                        ii = ilen;
                                    }
                                }
                                if (l.Contains("<Def>"))
                                {
                                    // Strips `<Def>` and `</Def>`. A match on one of the five
                                    // hard-surface names sets the flag. Any other surface leaves
                                    // it as it was, so one hard runway is enough to mark the
                                    // airport.
                                    l = l.Trim();
                                    l = l.Remove(0, 5);
                                    l = l.Remove(l.Length - 6);
                                    if (l == "Asphalt" | l == "Concrete" | l == "Bituminous" | l == "Tarmac" | l == "Macadam")
                                    {
                                        countSur[airportsLoaded] = 1; //concrete = 1
                                    }
                                }
                                if (l.Contains("<ILSFreq>"))
                                {
                                    // Strips `<ILSFreq>` (9 characters) and `</ILSFreq>` (10). Any
                                    // non-empty frequency marks the airport as having ILS, and an
                                    // empty tag leaves the flag unchanged.
                                    l = l.Trim();
                                    l = l.Remove(0, 9);
                                    l = l.Remove(l.Length - 10);
                                    if (l != "")
                                    {
                                        countIls[airportsLoaded] = 1; //IlS = 1
                                    }
                                }

                            }
                            // Closes the block. An airport with no runways steps airportsLoaded back before
                            // the increment, so its slot is reused by the next airport.
                            if (l.Contains("</ICAO>"))
                            {
                                // Resetting ii lets the next airport's longest runway be measured
                                // from zero.
                                ii = 0;
                                b = false;
                                if (countRw[airportsLoaded] == 0)
                                {
                                    countNoRw++;
                                    // With airportsLoaded at 5 and no runways, the index goes 5 →
                                    // 4 → 5, so the next airport writes index 5 again.
                                    airportsLoaded--;
                                }

                                airportsLoaded += 1;
                            }


                            // The end-of-data tag writes fixed placeholder name and city values
                            // into the slot after the last loaded airport, then stops reading.
                            if (l.Contains("</data>"))
                            {
                                countName[airportsLoaded] = "city";
                                countCity[airportsLoaded] = "Airport";
                             
                                break;
                            }
                        }

                    }
                    //I counted twice some instances :
                    countPoi = countPoi / 2;
                    // runwaysLoaded is set only after a completed second pass, which makes the
                    // guard at the top skip later runs.
                    countHeliport = countHeliport / 2;
                    runwaysLoaded = true;
                }
                else
                {
                    // A missing file is logged and runwaysLoaded stays false, so the load can be
                    // run again.
                    LogMessage(" runways.xml file not exists " + fexe);
                    runwaysLoaded = false;
                }

                // Reports 0 on backgroundWorker1, a different worker from the one doing this load,
                // whether or not the file was found.
                backgroundWorker1.ReportProgress(0);

            }

        }

        /// <summary>
        /// Steps progres by ten on each tick and wraps past 100 back to 10, so the reported values
        /// cycle 10, 20, … 100, 10. Each value is sent through backgroundWorker1.
        /// </summary>
        private void timerProgres_Tick(object sender, EventArgs e)
        {
            progres = progres + 10;
            if (progres > 100)
                progres = 10;
            backgroundWorker1.ReportProgress(progres);

        }

        /// <summary>
        /// Sets the simulator time and date from the system clock. Any exception inside the try,
        /// including a non-numeric or empty hour or minute box, shows the single "Wrong time
        /// input!" message.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            LogMessage(" Change Time and Date to Systemdate ");
            Buttonlog("settime");
            int i = 0;
            int ii = 0;
            string yearString = "";
            string monthString = "";
            string dayString = "";
            date = "";
            try
            {
                // Each box must hold text that Convert.ToInt16 accepts. Both are rewritten as two
                // digits, so "7" becomes "07".
                i = Convert.ToInt16(txtSetHour.Text);
                ii = Convert.ToInt16(txtSetMinut.Text);

                txtSetHour.Text = string.Format("{0:00}", i);
                txtSetMinut.Text = string.Format("{0:00}", ii);


                // The form's DialogResult property serves as the confirmation flag. It starts as
                // Yes, so without a prompt the change goes ahead.
                DialogResult = System.Windows.Forms.DialogResult.Yes;

                // The prompt appears only when Form4.taxiout is set and Form4.taxiinlocal is
                // empty. Answering No skips every step below.
                if (Form4.taxiout != "" & Form4.taxiinlocal == "")
                {
                    DialogResult = MessageBox.Show(new Form { TopMost = true }, "Are you sure?\n" + "Flight Analysis detected that you already are taxiing.\n\n" + "You must restart Flight Analysis when you change the time!", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }

                if (DialogResult == DialogResult.Yes)
                {
                    lblProgres.Font = new Font(lblProgres.Font.FontFamily, 8.25f);
                    lblProgres.ForeColor = Color.Blue;

                    // reload is set to 3 for every simulator except FS2020.
                    if (simversion != "FS2020")
                        reload = 3;


                    // FS9 uses its own time setter; every other simulator goes through SetTime.
                    if (simversion != "FS9")
                        SetTime();
                    else
                        Set_fs9_Time();
                    // In the format string "/" is the culture's date separator. The fixed offsets
                    // 0–3, 5–6 and 8–9 assume it is one character long.
                    date = DateTime.Now.ToString("yyyy/MM/dd");
                    yearString = date.Substring(0, 4);
                    monthString = date.Substring(5, 2);
                    dayString = date.Substring(8, 2);
                    // date is reused for the long display form shown in the progress label.
                    date = DateTime.Now.ToString("ddd dd MMM yyyy");


                    lblProgres.ForeColor = Color.Blue;
                    lblProgres.Text = messageProgres = "Changing Time and Date to System : " + string.Format("{0:00}", i) + ":" + string.Format("{0:00}", ii) + "  -  " + date;
                    txtYear.Text = yearString;
                    txtMonth.Text = monthString;
                    txtDay.Text = dayString;

                    // The year, month and day boxes are filled before SetDate is called.
                    SetDate();


                }
            }

            catch
            {
                MessageBox.Show(new Form { TopMost = true }, "Wrong time input!", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
        }



        /// <summary>
        /// Records the label's text and a flag, then runs the ICAO change handler directly as if
        /// its button had been clicked.
        /// </summary>
        private void lblIcaoNear_Click(object sender, EventArgs e)
        {
            IcaoNearLabel = true;
            IcaoNearLbl = lblIcaoNear.Text;

            button12_Click_3(this, new System.EventArgs());//Load Change ICAO
        }


        /// <summary>
        /// Saves the current flightpla value, runs an FSUIPC Process, and assigns the saved value
        /// back to the offset so the next Process sends it again. It then clears autoplan and calls
        /// callCurrentAircraft.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            flightplan = flightpla.Value;
            alterFlightplan = false;

            FSUIPC.FSUIPCConnection.Process();

            flightpla.Value = flightplan;

            autoplan = false;
            callCurrentAircraft();


        }

        /// <summary>
        /// Opens the Penalty dialog modally with this form as its owner argument.
        /// </summary>
        private void pBoxAircraft_Click(object sender, EventArgs e)
        {
            Penalty penalty = new Penalty(this);
            penalty.ShowDialog();
        }

        /// <summary>
        /// groupBox4's title acts as the mode flag. Any title other than "Instant Failures"
        /// switches to the failure controls; otherwise the weather labels come back. The button
        /// text and tooltip always name the other mode.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {

            if (groupBox4.Text != "Instant Failures")
            {
                toolTip1.SetToolTip(button20, "Show Weather Settings Info");
                timerEngineFail.Start();
                groupBox4.Text = "Instant Failures";
                label34.Visible = false;
                label39.Visible = false;
                label40.Visible = false;
                lblCloudDetail.Visible = false;
                lblCloudDensity.Visible = false;
                lblThermal.Visible = false;

                btnAlt.Visible = true;
                btnAtt.Visible = true;
                btnSpd.Visible = true;
                btnHdg.Visible = true;
                btnVsp.Visible = true;
                btnPit.Visible = true;
                btnAlt.Visible = true;

                button21.Visible = true;
                button22.Visible = true;
                button23.Visible = true;
                button24.Visible = true;
                
                txtE1.Visible = true;
                txtE2.Visible = true;
                txtE3.Visible = true;
                txtE4.Visible = true;
                
                lblSecFail.Visible = true;
                button20.Text = "Show Weather Info";

                // numEngines is called only when Ground.Value is 1 as the failure panel opens.
                if (Ground.Value == 1)
                {
                    numEngines();
                }
            }
            else
            {
                groupBox4.Text = "Weather Settings Info";
                toolTip1.SetToolTip(button20, "Show Instant Failures");
                label34.Visible = true;
                label39.Visible = true;
                label40.Visible = true;
                lblCloudDetail.Visible = true;
                lblCloudDensity.Visible = true;
                lblThermal.Visible = true;

                btnAlt.Visible = false;
                btnAtt.Visible = false;
                btnSpd.Visible = false;
                btnHdg.Visible = false;
                btnVsp.Visible = false;
                btnPit.Visible = false;

                button21.Visible = false;
                button22.Visible = false;
                button23.Visible = false;
                button24.Visible = false;

                txtE1.Visible = false;
                txtE2.Visible = false;
                txtE3.Visible = false;
                txtE4.Visible = false;

                lblSecFail.Visible = false;
                button20.Text = "Instant Failures";
            }

        }
        /// <summary>
        /// Engine 1 uses bit 0 of Eng. The button text holds the state: with any text other than
        /// "Repair1" a click arms the failure, and with "Repair1" it repairs the engine.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            int mEng = 0;
            int ii = 0; string foutNumbers = "";
            if (button21.Text != "Repair1")
            {
                // Any non-digit makes the stored foutNumbers message appear instead of arming. An
                // empty box or a value above 32767 shows the same message.
                if (Regex.IsMatch(txtE1.Text, "[^0-9]") || !short.TryParse(txtE1.Text, out _))
                {
                    // The local foutNumbers shadows the field of the same name. Copying the
                    // field's message into it is what sends control to the message box instead of
                    // arming.
                    foutNumbers = this.foutNumbers;
                }
                if (foutNumbers != "")
                {
                    MessageBox.Show("Fail seconds: \n\n" + foutNumbers, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    LogMessage(" User set Engine 1 fail after " + failsecE1);
                    button21.Text = "Repair1";
                    // The delay is stored in failsecE1. The button is disabled when Ground.Value
                    // is 0, so a repair click needs Ground.Value to be non-zero when arming.
                    failsecE1 = Convert.ToInt16(txtE1.Text);
                    if (Ground.Value == 0)
                    {
                        button21.Enabled = false;
                    }
                }
            }
            else
            {
                LogMessage(" User repair Engine 1 ");
                button21.Text = "Engine1";
                ii = Eng.Value;

                // Clears only this engine's bit and keeps the others. With Eng at 5 (binary 0101),
                // clearing bit 0 gives 4 (0100). The result fits in a byte, so Convert.ToByte does
                // not throw.
                ii = ii = ii & ~(1 << mEng);
                Eng.Value = Convert.ToByte(ii);
            }
        }
        /// <summary>
        /// Engine 2 follows the same arm/repair toggle as Engine 1, using "Repair2", txtE2,
        /// failsecE2 and bit 1 of Eng.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            int mEng = 1;
            int ii = 0; string foutNumbers = "";
            if (button22.Text != "Repair2")
            {
                if (Regex.IsMatch(txtE2.Text, "[^0-9]") || !short.TryParse(txtE2.Text, out _))
                {
                    foutNumbers = this.foutNumbers;
                }
                if (foutNumbers != "")
                {
                    MessageBox.Show("Fail seconds: \n\n" + foutNumbers, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    LogMessage(" User set Engine 2 fail after " + failsecE2);
                    button22.Text = "Repair2";
                    failsecE2 = Convert.ToInt16(txtE2.Text);
                    if (Ground.Value == 0)
                    {
                        button22.Enabled = false;
                    }
                }
            }
            else
            {
                LogMessage(" User repair Engine 2");
                button22.Text = "Engine2";
                ii = Eng.Value;
                // With Eng at 7 (binary 0111), clearing bit 1 gives 5 (0101).
                ii = ii = ii & ~(1 << mEng);

                Eng.Value = Convert.ToByte(ii);
            }
        }
        /// <summary>
        /// Engine 3 follows the same toggle, using "Repair3", txtE3, failsecE3 and bit 2 of Eng.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            int mEng = 2;
            int ii = 0; string foutNumbers = "";
            if (button23.Text != "Repair3")
            {
                if (Regex.IsMatch(txtE3.Text, "[^0-9]") || !short.TryParse(txtE3.Text, out _))
                {
                    foutNumbers = this.foutNumbers;
                }
                if (foutNumbers != "")
                {
                    MessageBox.Show("Fail seconds: \n\n" + foutNumbers, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    LogMessage(" User set Engine 3 fail after " + failsecE3);
                    button23.Text = "Repair3";
                    failsecE3 = Convert.ToInt16(txtE3.Text);
                    if (Ground.Value == 0)
                    {
                        button23.Enabled = false;
                    }
                }
            }
            else
            {
                LogMessage(" User repair Engine 3 fail" + System.Environment.NewLine);
                button23.Text = "Engine3";
                ii = Eng.Value;
                // With Eng at 7 (binary 0111), clearing bit 2 gives 3 (0011).
                ii = ii = ii & ~(1 << mEng);
                Eng.Value = Convert.ToByte(ii);
            }
        }

        /// <summary>
        /// Engine 4 follows the same toggle, using "Repair4", txtE4, failsecE4 and bit 3 of Eng.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            int mEng = 3;
            int ii = 0; string foutNumbers = "";
            if (button24.Text != "Repair4")
            {
                if (Regex.IsMatch(txtE4.Text, "[^0-9]") || !short.TryParse(txtE4.Text, out _))
                {
                    foutNumbers = this.foutNumbers;
                }
                if (foutNumbers != "")
                {
                    MessageBox.Show("Fail seconds: \n\n" + foutNumbers, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    LogMessage(" User set Engine 4 fail after " + failsecE4);
                    button24.Text = "Repair4";
                    failsecE4 = Convert.ToInt16(txtE4.Text);
                    if (Ground.Value == 0)
                    {
                        button24.Enabled = false;
                    }
                }
            }
            else
            {
                LogMessage(" User repair Engine 4");
                button24.Text = "Engine4";
                ii = Eng.Value;
                // With Eng at 15 (binary 1111), clearing bit 3 gives 7 (0111).
                ii = ii = ii & ~(1 << mEng);
                Eng.Value = Convert.ToByte(ii);
            }
        }
        
    }
}

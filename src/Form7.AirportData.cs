/*
 * Looks up one airport by its ICAO code in two data files and shows what it finds on this form's
 * labels. A line of the communications CSV gives the frequencies, and the airport's block in
 * runways.xml gives the header values and one row per runway. button1_Click switches the view
 * between destination and departure, or between the two ends of a logbook flight. It then runs
 * findAirportData, findComFreq and other lookups, and awaits the METAR. Both find methods share
 * the field count: findAirportData uses it as the runway row counter and findComFreq as a
 * character cursor, and each sets it back to 0 when it finishes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class Form7 : Form
    {
        // Find Com Frequency in F4 files
        public void findComFreq(string icao)
        {
            // Every label starts at "-". A missing file, an unmatched code or a zero field
            // therefore shows the dash instead of the previous airport's value.
            lblAtis.Text = "-";
            lblGround.Text = "-";
            lblTower.Text = "-";
            lblApproach.Text = "-";
            lblDeparture.Text = "-";

            // The copy in the simulator folder is tried first, then the program folder if that
            // copy is missing. FS2020 reads f4x.csv and every other simulator version reads
            // f4.csv.
            string str = "";
            if (MainForm.simversion != "FS2020")
            {
                str = MainForm.pathfsexe + "\\f4.csv";
                if (!File.Exists(str))
                    str = MainForm.Pathexe.Value + "f4.csv";

                // This test does not depend on the ones above, so a copy in the working directory
                // replaces the chosen path even when the simulator copy exists.
                if (File.Exists("f4.csv"))
                    str = "f4.csv";
            }
            else
            {
                // Same fallback order as the branch above, for the FS2020 file name.
                str = MainForm.pathfsexe + "\\f4x.csv";
                if (!File.Exists(str))
                    str = MainForm.Pathexe.Value + "f4x.csv";
                if (File.Exists("f4x.csv"))
                    str = "f4x.csv";
            }

            // flag means a line was confirmed as the airport's, and stopReading ends the read
            // loop; both turn true on the same line.
            string lineIcao = "";
            int lineLength = 0;
            int commaCount = 0;
            string str2v2 = "";
            bool flag = false;
            bool stopReading = false;
            string line = "";
            // Ten slots for comma indices; the field extraction below reads only the first nine.
            int[] commaPositions = new int[10];
            if (File.Exists(str))
            {
                using (StreamReader reader = new StreamReader(str))
                {
                    // Reading stops at the first confirmed line, so if a code is listed twice only
                    // its first line is used.
                    while (!reader.EndOfStream && !stopReading)
                    {
                        line = reader.ReadLine();
                        // Contains is only a cheap pre-filter, because the code followed by a
                        // comma could appear in any column. Searching "ABCD" passes both
                        // "ABCD,..." and a line where "ABCD," sits in a later field. The check
                        // below keeps only the first of these.
                        if (line.Contains(icao + ",") && !flag)
                        {
                            line = line.Trim();
                            // The comparison takes exactly four characters, so only a four-letter
                            // code can ever match and set flag.
                            lineIcao = line.Substring(0, 4);
                            if (lineIcao == icao)
                            {
                                flag = true;
                                stopReading = true;
                            }
                        }
                    }
                }
            }
            // If no line matched, line still holds the last line read, or is empty when the file
            // is missing. The comma scan below still runs, but the labels stay "-" because flag is
            // false.
            lineLength = line.Length;
            // count is the class field, not a local, so the scan starts wherever count was left;
            // this method and findAirportData both reset it to 0 at their end.
            while (count < lineLength)
            {
                // Each character is compared as a one-character string. Quotes get no special
                // handling, so a field that itself holds a comma would shift every later field.
                str2v2 = line.Substring(count, 1);
                if (str2v2 == ",")
                {
                    // commaPositions[k] holds the index of the (k+1)-th comma. For example, with commas
                    // at 4, 10 and 17, the second field starts at 11 and is 17 - 11 = 6 characters
                    // long.
                    commaPositions[commaCount] = count;
                    commaCount++;
                }
                count++;
            }
            // Counting the ICAO column as field 0, ATIS is field 2, ground 4, tower 5, approach 8
            // and departure 9. Fields 1, 3, 6 and 7 are skipped.
            if (flag)
            {
                lblAtis.Text = line.Substring(commaPositions[1] + 1, commaPositions[2] - (commaPositions[1] + 1));
                // A field that holds exactly "0" means there is no frequency for that service and
                // is shown as the same "-" as a missing airport.
                if (lblAtis.Text == "0")
                    lblAtis.Text = "-";

                // Ground and tower are neighbouring fields, so the tower text starts right after
                // the comma that closes the ground text.
                lblGround.Text = line.Substring(commaPositions[3] + 1, commaPositions[4] - (commaPositions[3] + 1));
                if (lblGround.Text == "0")
                    lblGround.Text = "-";

                lblTower.Text = line.Substring(commaPositions[4] + 1, commaPositions[5] - (commaPositions[4] + 1));
                if (lblTower.Text == "0")
                    lblTower.Text = "-";

                // Approach sits between the eighth and ninth commas; the departure field after the
                // ninth comma ends the line.
                lblApproach.Text = line.Substring(commaPositions[7] + 1, commaPositions[8] - (commaPositions[7] + 1));
                if (lblApproach.Text == "0")
                    lblApproach.Text = "-";

                // The last field has no closing comma, so its length runs to the end of the line:
                // lineLength - commaPositions[8] - 1.
                lblDeparture.Text = line.Substring(commaPositions[8] + 1, (lineLength - commaPositions[8]) - 1);
                if (lblDeparture.Text == "0")
                    lblDeparture.Text = "-";
            }
            // Without this reset the next scan would start past index 0, and findAirportData would
            // number its runways from the wrong row.
            count = 0;
        }

        // Find Airport in runways.xml file
        public void findAirportData(string icao)
        {
            // Each line is treated as plain text. A tag's value is taken by trimming the line and
            // cutting a fixed number of characters for the opening and closing tag, so each tag
            // handled here must open and close on one line with nothing else on it. Header values
            // fill fields of the form, and each runway fills one row of info, starting at row 1.
            // The grid is then copied into sixteen rows of labels.
            string runwayIdent = "";
            string surfaceText = "";
            int runwayLengthFt = 0;
            string ilsIdText = "";
            string ilsFreqText = "";
            string ilsSlopeText = "";
            // flag is true while inside a runway element, headerDone is set once MagVar is read,
            // and airportEndReached is set at the airport's closing tag.
            bool flag = false;
            bool headerDone = false;
            bool airportEndReached = false;
            // icaofind is a field, so it is cleared here so that every call searches from the
            // start of the file.
            icaofind = false;
            double result = 0;
            int num = 0;
            int I = 0;
            int i = 0;
            // Every cell of the 20 by 20 grid is set to a single space. Columns a runway never
            // fills then show blank, and no value from the previous airport survives.
            while (I < 20)
            {
                while (i < 20)
                {
                    info[I, i] = " ";
                    i++;
                }
                I++;
                i = 0;
            }

            string line = "";
            // The LeftVASI handling overwrites this value before reading it, so the time text is
            // never displayed.
            string leftVasiSuffix = DateTime.Now.ToString("HH:mm:ss");
            string rightVasiSuffix = "";

            // find runways.xml path
            string pathXml = MainForm.pathfsexe + "\\runways.xml";
            // Same lookup order as the CSV: simulator folder, then program folder, and a
            // runways.xml in the working directory overrides both.
            if (!File.Exists(pathXml))
                pathXml = MainForm.Pathexe.Value + "runways.xml";

            if (File.Exists("runways.xml"))
                pathXml = "runways.xml";

            try
            {
                // With no file, nothing is parsed. The labels below are still written from the
                // grid of spaces, a runway count of 0, and the name, city, country and elevation
                // the caller set beforehand.
                if (File.Exists(pathXml))
                {
                    using (StreamReader reader = new StreamReader(pathXml))
                    {
                        while (!reader.EndOfStream && !airportEndReached)
                        {
                            line = reader.ReadLine();
                            // The airport block starts at the first line containing the code in
                            // double quotes. Every tag after it is taken as belonging to that
                            // airport until "</ICAO>".
                            if (line.Contains("\"" + icao + "\"") && !icaofind)
                            {
                                icaofind = true;
                            }
                            if (icaofind && !headerDone)
                            {
                                // "<ICAOName>" is 10 characters and "</ICAOName>" is 11, hence the
                                // cuts. The name from the file is then replaced by the entry at
                                // the same index in MainForm.countName.
                                if (line.Contains("<ICAOName>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 10);
                                    Name = line.Remove(line.Length - 11);
                                    // Array.BinarySearch needs MainForm.countIcao sorted. If the
                                    // code is not there, the result is negative and indexing
                                    // throws. The catch below then logs the error and skips every
                                    // label update for this call.
                                    num = Array.BinarySearch(MainForm.countIcao, icao);
                                    Name = MainForm.countName[num];
                                }

                                if (line.Contains("<Country>"))
                                {
                                    // "<Country>" is 9 characters and "</Country>" is 10.
                                    line = line.Trim();
                                    line = line.Remove(0, 9);
                                    country = line.Remove(line.Length - 10);
                                    // Only an empty Country value falls back to
                                    // MainForm.countCtry; a value present in the file is kept
                                    // unchanged.
                                    if (country == "")
                                    {
                                        num = Array.BinarySearch(MainForm.countIcao, icao);
                                        country = MainForm.countCtry[num];
                                    }
                                }
                                if (line.Contains("<City>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 6);
                                    city = line.Remove(line.Length - 7);
                                    // Same fallback for an empty City, using MainForm.countCity at
                                    // the code's index.
                                    if (city == "")
                                    {
                                        num = Array.BinarySearch(MainForm.countIcao, icao);
                                        city = MainForm.countCity[num];
                                    }
                                }

                                if (line.Contains("<Longitude>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 11);
                                    line = line.Remove(line.Length - 12);
                                    // The en-GB culture fixes '.' as the decimal separator, so
                                    // coordinates parse the same on machines whose own culture
                                    // uses a comma.
                                    lonAirport = Convert.ToDouble(line, CultureInfo.CreateSpecificCulture("en-GB"));
                                }

                                if (line.Contains("<Latitude>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 10);
                                    line = line.Remove(line.Length - 11);
                                    latAirport = Convert.ToDouble(line, CultureInfo.CreateSpecificCulture("en-GB"));
                                }


                                // calculate distance between airports
                                if (Form10.Icao == true && FormNear.nearestAirport == false)
                                {
                                    // Below 50 the distance shows two decimals; from 50 up it is
                                    // rounded and uses group separators of the current culture.
                                    // Kilometres are nautical miles times 1.852: 12.3 gives "12.30
                                    // Nm.  /  22.78 Km.", and 1234.4 gives "1,234 Nm.  /  2,286
                                    // Km." under an English culture.
                                    if (DistanceTo(Form10.latAirportDep, Form10.lonAirportDep, latAirport, lonAirport) < 50.00)
                                    {
                                        lblDistance.Text = string.Format("{0:0.00}", (DistanceTo(Form10.latAirportDep, Form10.lonAirportDep, latAirport, lonAirport))) + " Nm.  /  " + string.Format("{0:0.00}", (DistanceTo(Form10.latAirportDep, Form10.lonAirportDep, latAirport, lonAirport) * 1.852)) + " Km.";
                                    }
                                    else
                                    {
                                        lblDistance.Text = string.Format("{0:N0}", (DistanceTo(Form10.latAirportDep, Form10.lonAirportDep, latAirport, lonAirport))) + " Nm.  /  " + string.Format("{0:N0}", (DistanceTo(Form10.latAirportDep, Form10.lonAirportDep, latAirport, lonAirport) * 1.852)) + " Km.";
                                    }
                                }
                                else
                                {
                                    // This branch measures from Form4.lat and Form4.lon whenever
                                    // Form10.Icao is false or the nearest-airport mode is on.
                                    // Either branch runs on every header line once the airport is
                                    // found. The label's final text comes from the MagVar line,
                                    // using whatever latitude and longitude were read by then.
                                    if (DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport) < 50.00)
                                    {
                                        lblDistance.Text = string.Format("{0:0.00}", DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport)) + " Nm.  /  " + string.Format("{0:0.00}", DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport) * 1.852) + " Km.";
                                    }
                                    else
                                    {
                                        lblDistance.Text = string.Format("{0:N0}", DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport)) + " Nm.  /  " + string.Format("{0:N0}", DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport) * 1.852) + " Km.";
                                    }
                                }


                                if (line.Contains("<Altitude>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 10);
                                    line = line.Remove(line.Length - 11);
                                    result = Convert.ToDouble(line, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // Convert.ToInt16 rounds to the nearest whole foot, with
                                    // halves going to the even number. It throws OverflowException
                                    // outside the Int16 range, which the catch logs. elevTeleport
                                    // receives the same rounded value.
                                    elev = Convert.ToInt16(result);
                                    elevTeleport = elev;
                                }

                                if (line.Contains("<MagVar>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 8);
                                    line = line.Remove(line.Length - 9);
                                    result = Convert.ToDouble(line, CultureInfo.CreateSpecificCulture("en-GB"));
                                    magvar = result;
                                    // magvar keeps the full parsed number. The label formats it
                                    // with the current culture and appends a degree sign.
                                    lblMagVar.Text = magvar.ToString() + "°";
                                    // Setting headerDone closes header parsing for this airport.
                                    headerDone = true;
                                }
                            }
                            if (icaofind && !flag)
                            {
                                // "</Runway>" does not match this test because of its slash.
                                // Removing 12 leading and 2 trailing characters from the trimmed
                                // opening line leaves the runway identifier. count goes up before
                                // use, so the first runway is row 1 and row 0 stays unused.
                                if (line.Contains("<Runway"))
                                {
                                    flag = true;
                                    line = line.Trim();
                                    line = line.Remove(0, 12);
                                    runwayIdent = line.Remove(line.Length - 2);
                                    count++;
                                    info[count, 1] = runwayIdent;
                                }
                            }
                            // flag stays true until "</Runway>", and each test below writes only
                            // its own column of row count. The columns are: 1 identifier, 2
                            // length, 3 surface, 4 heading, 5 ILS frequency, 6 ILS id, 7 slope, 17
                            // VASI summary, 18 right VASI and 19 strobes.
                            if (flag)
                            {
                                if (line.Contains("<Len>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 5);
                                    // "<Len>" is 5 characters and "</Len>" 6, so "<Len>8000</Len>"
                                    // leaves "8000".
                                    line = line.Remove(line.Length - 6);
                                    // runwayLengthFt is parsed as an integer, so the length must be whole
                                    // feet. A decimal value throws here.
                                    runwayLengthFt = Convert.ToInt32(line);
                                    // SetPoint receives the raw text, not the parsed integer, and
                                    // the label shows its result with " Ft" appended.
                                    info[count, 2] = SetPoint(line) + " Ft";
                                }
                                if (line.Contains("<Def>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 5);
                                    line = line.Remove(line.Length - 6);
                                    surfaceText = line;
                                    info[count, 3] = line;
                                }

                                // "<Hdg" matches any tag starting with those letters. The cuts of
                                // 5 and 6 assume the plain "<Hdg>" and "</Hdg>" form.
                                if (line.Contains("<Hdg"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 5);
                                    line = line.Remove(line.Length - 6);
                                    hdg[count, 4] = Convert.ToDouble(line, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // The heading is kept as a double in hdg and shown as three
                                    // whole digits: 45.6 becomes "046°" and 270 becomes "270°".
                                    info[count, 4] = string.Format("{0:000}", hdg[count, 4]) + "°";
                                }

                                if (line.Contains("<ILSFreq>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 9);
                                    line = line.Remove(line.Length - 10);
                                    // The ILS frequency and id are stored as text exactly as the
                                    // file has them, without parsing.
                                    ilsFreqText = line;
                                    info[count, 5] = line;
                                }
                                if (line.Contains("<ILSid>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 7);
                                    line = line.Remove(line.Length - 8);
                                    ilsIdText = line;
                                    info[count, 6] = line;
                                }
                                if (line.Contains("<ILSslope>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 10);
                                    line = line.Remove(line.Length - 11);
                                    ilsSlopeText = line;
                                    // A slope of exactly "0.00" means none. The cell keeps its
                                    // blank, and line is emptied so that no later test can match
                                    // this line.
                                    if (line == "0.00")
                                    {
                                        line = "";
                                    }
                                    else
                                    {
                                        // Any other slope is shown with a degree sign, for example
                                        // "3.00" becomes "3.00°".
                                        info[count, 7] = line + "°";
                                    }
                                }

                                if (line.Contains("<FSStartLat>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 12);
                                    line = line.Remove(line.Length - 13);
                                    result = Convert.ToDouble(line, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // The runway start coordinates go to column 15 of rwlat and
                                    // column 16 of rwlon for this row; no label in this method
                                    // shows them.
                                    rwlat[count, 15] = result;
                                }

                                if (line.Contains("<FSStartLon>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 12);
                                    line = line.Remove(line.Length - 13);
                                    result = Convert.ToDouble(line, CultureInfo.CreateSpecificCulture("en-GB"));
                                    rwlon[count, 16] = result;
                                }

                                if (line.Contains("<Strobes>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 9);
                                    line = line.Remove(line.Length - 10);
                                    // Any value other than "0" marks strobes as present; "0"
                                    // leaves the cell blank.
                                    if (line != "0")
                                    {
                                        info[count, 19] = "Yes";
                                    }
                                }

                                if (line.Contains("<LeftVASI>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 10);
                                    leftVasiSuffix = line = line.Remove(line.Length - 11);
                                    // PVASI is tested before VASI because "PVASI" also contains
                                    // "VASI"; swapping the tests would split a PVASI value after
                                    // four characters. For VASI, the suffixes 22, 32 and 23 become
                                    // 2x2, 3x2 and 3+2, so "VASI22" shows as "VASI-2x2". Other
                                    // values split after four characters, so "ABCD12" gives
                                    // "ABCD-12". "NONE" stays raw for the summary test.
                                    if (line.Contains("PVASI"))
                                    {
                                        line = line.Substring(0, 5) + "-";
                                        leftVasiSuffix = leftVasiSuffix.Substring(5, leftVasiSuffix.Length - 5);
                                        line += leftVasiSuffix;
                                    }
                                    else if (line.Contains("VASI"))
                                    {
                                        line = line.Substring(0, 4) + "-";
                                        leftVasiSuffix = leftVasiSuffix.Substring(4, leftVasiSuffix.Length - 4);
                                        if (leftVasiSuffix == "22")
                                        {
                                            leftVasiSuffix = "2x2";
                                        }
                                        else if (leftVasiSuffix == "32")
                                        {
                                            leftVasiSuffix = "3x2";
                                        }
                                        else if (leftVasiSuffix == "23")
                                        {
                                            leftVasiSuffix = "3+2";
                                        }
                                        line += leftVasiSuffix;
                                    }
                                    else if (line != "NONE")
                                    {
                                        line = line.Substring(0, 4) + "-";
                                        leftVasiSuffix = leftVasiSuffix.Substring(4, leftVasiSuffix.Length - 4);
                                        line += leftVasiSuffix;
                                    }
                                    // Column 17 holds the formatted left value only until the
                                    // RightVASI line rewrites it as the combined summary.
                                    info[count, 17] = line;
                                }
                                if (line.Contains("<RightVASI>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 11);
                                    rightVasiSuffix = line = line.Remove(line.Length - 12);
                                    // The right value gets the same formatting and is stored in
                                    // column 18.
                                    if (line.Contains("PVASI"))
                                    {
                                        line = line.Substring(0, 5) + "-";
                                        rightVasiSuffix = rightVasiSuffix.Substring(5, rightVasiSuffix.Length - 5);
                                        line += rightVasiSuffix;
                                    }
                                    else if (line.Contains("VASI"))
                                    {
                                        line = line.Substring(0, 4) + "-";
                                        rightVasiSuffix = rightVasiSuffix.Substring(4, rightVasiSuffix.Length - 4);
                                        if (rightVasiSuffix == "22")
                                        {
                                            rightVasiSuffix = "2x2";
                                        }
                                        else if (rightVasiSuffix == "32")
                                        {
                                            rightVasiSuffix = "3x2";
                                        }
                                        else if (rightVasiSuffix == "23")
                                        {
                                            rightVasiSuffix = "3+2";
                                        }
                                        line += rightVasiSuffix;
                                    }
                                    else if (line != "NONE")
                                    {
                                        line = line.Substring(0, 4) + "-";
                                        rightVasiSuffix = rightVasiSuffix.Substring(4, rightVasiSuffix.Length - 4);
                                        line += rightVasiSuffix;
                                    }
                                    info[count, 18] = line;
                                    // This summary depends on LeftVASI having been read earlier in
                                    // the same runway, because it compares column 17 with the raw
                                    // "NONE". Both absent gives an empty cell, and both present
                                    // appends " L+R", as in "VASI-2x2 L+R". A single side gives
                                    // that side's text with " L" or " R".
                                    if (info[count, 17] == "NONE" & info[count, 18] == "NONE")
                                    {
                                        info[count, 17] = "";
                                    }
                                    else if (info[count, 17] != "NONE" & info[count, 18] != "NONE")
                                    {
                                        info[count, 17] = info[count, 17] + " L+R";
                                    }
                                    else if (info[count, 17] != "NONE")
                                    {
                                        info[count, 17] = info[count, 17] + " L";
                                    }
                                    else if (info[count, 18] != "NONE")
                                    {
                                        info[count, 17] = info[count, 18] + " R";
                                    }
                                }

                                // Clearing flag lets the next "<Runway" line open a new row.
                                if (line.Contains("</Runway>"))
                                {
                                    flag = false;
                                }
                            }
                            // The airport's closing tag ends reading, so airports later in the
                            // file are never scanned.
                            if (line.Contains("</ICAO>") && icaofind)
                            {
                                airportEndReached = true;
                                break;
                            }
                        }
                    }
                }
                // These assignments also run when the code was not found. Only rows 1 to 16 reach
                // labels. lblRws shows count, so a runway beyond the sixteenth is counted but has
                // no label of its own.
                lblicao.Text = icao;
                lblName.Text = Name;
                lblCity.Text = city;
                lblCountry.Text = country;
                // "N0" adds the current culture's group separator and drops decimals, for example
                // 1234 shows as "1,234 Ft" under an English culture.
                lblElev.Text = elev.ToString("N0") + " Ft";
                lblRws.Text = count.ToString();
                lblRw1.Text = info[1, 1];
                lblRw2.Text = info[2, 1];
                lblRw3.Text = info[3, 1];
                lblRw4.Text = info[4, 1];
                lblRw5.Text = info[5, 1];
                lblRw6.Text = info[6, 1];
                lblRw7.Text = info[7, 1];
                lblRw8.Text = info[8, 1];
                lblRw9.Text = info[9, 1];
                lblRw10.Text = info[10, 1];
                lblRw11.Text = info[11, 1];
                lblRw12.Text = info[12, 1];
                lblRw13.Text = info[13, 1];
                lblRw14.Text = info[14, 1];
                lblRw15.Text = info[15, 1];
                lblRw16.Text = info[16, 1];
                lblRwLen1.Text = info[1, 2];
                lblRwLen2.Text = info[2, 2];
                lblRwLen3.Text = info[3, 2];
                lblRwLen4.Text = info[4, 2];
                lblRwLen5.Text = info[5, 2];
                lblRwLen6.Text = info[6, 2];
                lblRwLen7.Text = info[7, 2];
                lblRwLen8.Text = info[8, 2];
                lblRwLen9.Text = info[9, 2];
                lblRwLen10.Text = info[10, 2];
                lblRwLen11.Text = info[11, 2];
                lblRwLen12.Text = info[12, 2];
                lblRwLen13.Text = info[13, 2];
                lblRwLen14.Text = info[14, 2];
                lblRwLen15.Text = info[15, 2];
                lblRwLen16.Text = info[16, 2];
                lblSurface1.Text = info[1, 3];
                lblSurface2.Text = info[2, 3];
                lblSurface3.Text = info[3, 3];
                lblSurface4.Text = info[4, 3];
                lblSurface5.Text = info[5, 3];
                lblSurface6.Text = info[6, 3];
                lblSurface7.Text = info[7, 3];
                lblSurface8.Text = info[8, 3];
                lblSurface9.Text = info[9, 3];
                lblSurface10.Text = info[10, 3];
                lblSurface11.Text = info[11, 3];
                lblSurface12.Text = info[12, 3];
                lblSurface13.Text = info[13, 3];
                lblSurface14.Text = info[14, 3];
                lblSurface15.Text = info[15, 3];
                lblSurface16.Text = info[16, 3];
                lblHdg1.Text = info[1, 4];
                lblHdg2.Text = info[2, 4];
                lblHdg3.Text = info[3, 4];
                lblHdg4.Text = info[4, 4];
                lblHdg5.Text = info[5, 4];
                lblHdg6.Text = info[6, 4];
                lblHdg7.Text = info[7, 4];
                lblHdg8.Text = info[8, 4];
                lblHdg9.Text = info[9, 4];
                lblHdg10.Text = info[10, 4];
                lblHdg11.Text = info[11, 4];
                lblHdg12.Text = info[12, 4];
                lblHdg13.Text = info[13, 4];
                lblHdg14.Text = info[14, 4];
                lblHdg15.Text = info[15, 4];
                lblHdg16.Text = info[16, 4];
                lblilsf1.Text = info[1, 5];
                lblilsf2.Text = info[2, 5];
                lblilsf3.Text = info[3, 5];
                lblilsf4.Text = info[4, 5];
                lblilsf5.Text = info[5, 5];
                lblilsf6.Text = info[6, 5];
                lblilsf7.Text = info[7, 5];
                lblilsf8.Text = info[8, 5];
                lblilsf9.Text = info[9, 5];
                lblilsf10.Text = info[10, 5];
                lblilsf11.Text = info[11, 5];
                lblilsf12.Text = info[12, 5];
                lblilsf13.Text = info[13, 5];
                lblilsf14.Text = info[14, 5];
                lblilsf15.Text = info[15, 5];
                lblilsf16.Text = info[16, 5];
                lblilsId1.Text = info[1, 6];
                lblilsId2.Text = info[2, 6];
                lblilsId3.Text = info[3, 6];
                lblilsId4.Text = info[4, 6];
                lblilsId5.Text = info[5, 6];
                lblilsId6.Text = info[6, 6];
                lblilsId7.Text = info[7, 6];
                lblilsId8.Text = info[8, 6];
                lblilsId9.Text = info[9, 6];
                lblilsId10.Text = info[10, 6];
                lblilsId11.Text = info[11, 6];
                lblilsId12.Text = info[12, 6];
                lblilsId13.Text = info[13, 6];
                lblilsId14.Text = info[14, 6];
                lblilsId15.Text = info[15, 6];
                lblilsId16.Text = info[16, 6];
                lblGls1.Text = info[1, 7];
                lblGls2.Text = info[2, 7];
                lblGls3.Text = info[3, 7];
                lblGls4.Text = info[4, 7];
                lblGls5.Text = info[5, 7];
                lblGls6.Text = info[6, 7];
                lblGls7.Text = info[7, 7];
                lblGls8.Text = info[8, 7];
                lblGls9.Text = info[9, 7];
                lblGls10.Text = info[10, 7];
                lblGls11.Text = info[11, 7];
                lblGls12.Text = info[12, 7];
                lblGls13.Text = info[13, 7];
                lblGls14.Text = info[14, 7];
                lblGls15.Text = info[15, 7];
                lblGls16.Text = info[16, 7];
                // The VASI labels show column 17, the combined left and right summary.
                lblVasi1.Text = info[1, 17];
                lblVasi2.Text = info[2, 17];
                lblVasi3.Text = info[3, 17];
                lblVasi4.Text = info[4, 17];
                lblVasi5.Text = info[5, 17];
                lblVasi6.Text = info[6, 17];
                lblVasi7.Text = info[7, 17];
                lblVasi8.Text = info[8, 17];
                lblVasi9.Text = info[9, 17];
                lblVasi10.Text = info[10, 17];
                lblVasi11.Text = info[11, 17];
                lblVasi12.Text = info[12, 17];
                lblVasi13.Text = info[13, 17];
                lblVasi14.Text = info[14, 17];
                lblVasi15.Text = info[15, 17];
                lblVasi16.Text = info[16, 17];
                lblStro1.Text = info[1, 19];
                lblStro2.Text = info[2, 19];
                lblStro3.Text = info[3, 19];
                lblStro4.Text = info[4, 19];
                lblStro5.Text = info[5, 19];
                lblStro6.Text = info[6, 19];
                lblStro7.Text = info[7, 19];
                lblStro8.Text = info[8, 19];
                lblStro9.Text = info[9, 19];
                lblStro10.Text = info[10, 19];
                lblStro11.Text = info[11, 19];
                lblStro12.Text = info[12, 19];
                lblStro13.Text = info[13, 19];
                lblStro14.Text = info[14, 19];
                lblStro15.Text = info[15, 19];
                lblStro16.Text = info[16, 19];
            }
            catch (Exception ex)
            {
                // write errors to temp/log.txt
                File.AppendAllText("temp\\Log.txt", ex.ToString() + Environment.NewLine);
            }
            // This line is outside the try, so count returns to 0 after success and after failure
            // alike.
            count = 0;
        }


        /// <summary>
        /// Switches the form between the two airports of a route. In normal mode the button text is
        /// the state; in logbook mode Form6's flags are. Each view runs findAirportData,
        /// findRunwayWidth, findComFreq, findTowerFreq, logbook and findGates, then awaits metar.
        /// Because the await is inside the try, exceptions from metar are also appended to
        /// temp\Log.txt.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            // The METAR box shows loadingMetar while the lookups and the awaited call run.
            richMetar.Text = loadingMetar;

            // clear matrix data
            int i = 0;
            int j = 0;
            // i and j are incremented before use, so this clears rows and columns 1 to 19 and
            // leaves index 0. findAirportData then fills the whole grid with spaces anyway.
            while (i < 19)
            {
                i++;
                while (j < 19)
                {
                    j++;
                    info[i, j] = "";
                }
                j = 0;
            }
            try
            {
                // Afterwards Form10.Icao is always false and Form10.chosen takes Icao's previous
                // value, so a pick made in Form10 affects only one click.
                if (Form10.Icao == true)
                {
                    Form10.Icao = false;
                    Form10.chosen = true;
                }
                else
                {
                    Form10.Icao = false;
                    Form10.chosen = false;
                }

                // This condition is always true, so the body runs whatever chosen holds.
                if (Form10.chosen | !Form10.chosen)
                {
                    if (Form6.logbookIcao == false)
                    {
                        // When no destination was found, the click changes only the flags, the
                        // cleared grid, the METAR placeholder and the focus.
                        if (((MainForm)f).icaoDes != "Not Found")
                        {
                            // The button names the airport this click will show, and each branch
                            // sets it to the other airport.
                            if (button1.Text == "Destination Airport") // shows destination icao
                            {
                                groupBox1.Text = "Destination Airport";
                                button1.Text = "Departure Airport";
                                // These preloaded destination values are what findAirportData
                                // displays when runways.xml lacks the airport or those tags.
                                Name = DesName;
                                city = DesCity;
                                country = DesCountry;
                                elev = elevDes;
                                string icaoDes = ((MainForm)f).icaoDes;
                                // findComFreq must follow findAirportData, which leaves the shared
                                // count at 0.
                                findAirportData(icaoDes);
                                findRunwayWidth(((MainForm)f).icaoDes);
                                findComFreq(icaoDes);
                                findTowerFreq(icaoDes);
                                txtIcao.Text = icaoDes;
                                logbook(txtIcao.Text);
                                findGates(txtIcao.Text);
                                await metar(txtIcao.Text);
                                // Each link button's tooltip names the ICAO now shown in txtIcao.
                                toolTip1.SetToolTip(this.btnSkyVector, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button sky vector
                                toolTip1.SetToolTip(this.btnFltPlan, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button fltplan
                                toolTip1.SetToolTip(this.btnFlightAware, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button flightaware
                                toolTip1.SetToolTip(this.btnGoogleEarth, "View " + this.txtIcao.Text + " in Google Earth");
                            }
                            else // shows departure icao
                            {
                                string timeStamp = DateTime.Now.ToString("HH:mm:ss");
                                // With chosen set, the code picked in Form10 becomes
                                // Form10.destination. It is logged together with the current
                                // distance label text before Close is called.
                                if (Form10.chosen == true)
                                {
                                    Form10.destination = txtIcao.Text;
                                    File.AppendAllText("temp\\Log.txt", timeStamp + "  Chosen " + txtIcao.Text + " " + lblDistance.Text + Environment.NewLine);
                                    Close();
                                }
                                button1.Text = "Destination Airport";
                                groupBox1.Text = "Departure Airport";
                                // Same preloading as the destination branch, from the stored
                                // departure values.
                                Name = DepName;
                                city = DepCity;
                                country = DepCountry;
                                elev = elevDep;
                                string icaoDep = ((MainForm)f).icaoDep;
                                findAirportData(icaoDep);
                                findRunwayWidth(((MainForm)f).icaoDep);
                                findComFreq(icaoDep);
                                findTowerFreq(icaoDep);
                                // When chosen, txtIcao keeps the picked code, so logbook,
                                // findGates and metar use it instead of the departure code.
                                if (Form10.chosen == false)
                                {
                                    txtIcao.Text = icaoDep;
                                }
                                logbook(txtIcao.Text);
                                findGates(txtIcao.Text);
                                await metar(txtIcao.Text);
                                toolTip1.SetToolTip(this.btnSkyVector, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button sky vector
                                toolTip1.SetToolTip(this.btnFltPlan, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button fltplan
                                toolTip1.SetToolTip(this.btnFlightAware, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button flightaware
                                toolTip1.SetToolTip(this.btnGoogleEarth, "View " + this.txtIcao.Text + " in Google Earth");
                            }
                        }
                    }
                    else // logbook
                    {
                        if (Form6.logIcaoDes == true)
                        {
                            // The group box title adds the logbook flight number.
                            groupBox1.Text = "Destination Airport Logbook - Flight Nr. " + Form6.flightnumber + "  ";
                            button1.Text = "Departure Airport";
                            txtIcao.Text = Form6.icaoLogDes;
                            string icaoDes = Form6.icaoLogDes;
                            findAirportData(icaoDes);
                            findRunwayWidth(icaoDes);
                            findComFreq(icaoDes);
                            findTowerFreq(icaoDes);
                            // Swapping the two flags makes the next click show the flight's
                            // departure; the other branch swaps them back.
                            Form6.logIcaoDes = false;
                            Form6.logIcaoDep = true;
                            logbook(txtIcao.Text);
                            findGates(txtIcao.Text);
                            await metar(txtIcao.Text);
                            toolTip1.SetToolTip(this.btnSkyVector, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button sky vector
                            toolTip1.SetToolTip(this.btnFltPlan, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button fltplan
                            toolTip1.SetToolTip(this.btnFlightAware, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button flightaware
                            toolTip1.SetToolTip(this.btnGoogleEarth, "View " + this.txtIcao.Text + " in Google Earth");
                        }
                        else // logbook
                        {
                            // Departure side of the logbook flight, with the same load order as
                            // the destination branch above.
                            button1.Text = "Destination Airport";
                            groupBox1.Text = "Departure Airport Logbook - Flight Nr. " + Form6.flightnumber + "  ";
                            txtIcao.Text = Form6.icaoLogDep;
                            string icaoDep = Form6.icaoLogDep;
                            findAirportData(icaoDep);
                            findRunwayWidth(icaoDep);
                            findComFreq(icaoDep);
                            findTowerFreq(icaoDep);
                            Form6.logIcaoDep = false;
                            Form6.logIcaoDes = true;
                            logbook(txtIcao.Text);
                            findGates(txtIcao.Text);
                            await metar(txtIcao.Text);
                            toolTip1.SetToolTip(this.btnSkyVector, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button sky vector
                            toolTip1.SetToolTip(this.btnFltPlan, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button fltplan
                            toolTip1.SetToolTip(this.btnFlightAware, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button flightaware
                            toolTip1.SetToolTip(this.btnGoogleEarth, "View " + this.txtIcao.Text + " in Google Earth");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // write errors to temp/log.txt
                File.AppendAllText("temp\\Log.txt", ex.ToString() + Environment.NewLine);
                // count is reset here as well, so a failure partway through a lookup does not
                // leave the next lookup starting from a stale row or cursor.
                count = 0;
            }
            // The ICAO box gets focus with its first four characters selected, so the next code
            // typed replaces the current one.
            txtIcao.Focus();
            txtIcao.SelectionStart = 0;
            txtIcao.SelectionLength = 4;
        }
    }
}

/*
 * Finds the runway an aircraft is lined up on or landing on. It scans a runway file line by line
 * for one airport, stores each runway's fields in a table, and tests each row against the
 * aircraft's course and its sideways offset from runway centerlines. findRunwayWidth runs during
 * the scan and must fill the RwLat, RwLon, RwLatEnd, RwLonEnd, RwWidth and RwElev arrays in the
 * same row order as the table. A match is written to shared form fields, a second scan finds the
 * opposite runway's start as the far end, and takeoff weather may be captured. precipitation and
 * surfaceCondition turn simulator weather values into text and a picture.
 */
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;
using PdfSharp.Drawing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// The result lives in form fields, not a return value: runwaynameDep gets the matched
        /// name, "NA" when no row matches, or "" when no runway file exists. The mode flags
        /// landingchart and checkrw choose the log text and, further down, which airport and file
        /// are searched. The icao argument can be replaced by the nearest airport.
        /// </summary>
        public void findrwDepart(string icao)
        {
            // The mode flags are tested in this order, so landingchart wins over checkrw.
            if (landingchart)
            {
                LogMessage(" Search Landing RW Starting at: " + icao);
            }
            else if (checkrw)
            {
                LogMessage(" Check Landing RW Starting at: " + icao);
            }
            else
            {
                LogMessage(" Search Depart RW Starting at: " + icao);
            }

            // MainForm.Course.Value is multiplied by 180/π, so it is read as radians: 1.5708 gives
            // 90. The value is computed again for each runway in the loop below.
            courseplane = Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795));
            double airportAltitude = 0.0;
            double runwayHeadingMagnetic = 0.0;
            double candidateHeading = 0.0;
            double magVar = 0.0;
            string runwaySurface = "";
            string latText = "";
            string lonText = "";
            string altitudeText = "";
            bool inRunwayRecord = false;
            bool inAirportBlock = false;
            bool altitudeRead = false;
            double courseFromThreshold = 0.0;
            string line = "";
            int runwayCount = 0;
            // runwayIndex is reused: first to fill array2, then as the 1-based row in the matching
            // loop. After that loop it keeps the last row tried.
            int runwayIndex = 0;
            // Holds up to 19 runways, because slot 0 is never filled (runwayCount is incremented before
            // each write). Column 1 holds the name, 2 the length, 3 the surface, 4 the heading, 8
            // and 9 the start position, and 10 and 11 the runway position. A twentieth runway
            // would throw IndexOutOfRangeException.
            string[,] runwayTable = new string[20, 20];
            // Every slot is set to 20.0, so array2.Min() in the loop below returns 20.0.
            double[] array2 = new double[20];
            while (runwayIndex < 20)
            {
                array2[runwayIndex] = 20.0;
                runwayIndex++;
            }

            runwayIndex = 0;
            // Default file order is temp\airport.xml, then runways.xml in the working directory,
            // then runways.xml beside Pathexe. The branches below can override this choice
            // according to the mode.
            string runwayFilePath = "temp\\airport.xml";
            if (File.Exists(runwayFilePath))
            {
                runwayFilePath = "temp\\airport.xml";
            }
            else if (File.Exists("runways.xml"))
            {
                runwayFilePath = "runways.xml";
            }
            else
            {
                runwayFilePath = MainForm.Pathexe.Value + "runways.xml";
            }

            if (!checkrw)
            {
                // On the ground, when the departure ICAO is not the nearest airport, the temp file
                // is skipped in favour of a full runways.xml.
                if (MainForm.Ground.Value == 1 & icaoDep != MainForm.icaoNearest)
                {
                    if (File.Exists("runways.xml"))
                    {
                        runwayFilePath = "runways.xml";
                    }
                    else
                    {
                        runwayFilePath = MainForm.Pathexe.Value + "runways.xml";
                    }
                }

                if (landingchart)
                {
                    // Landing mode ignores the icao argument and searches the nearest airport.
                    // Array.BinarySearch needs countIcao sorted, and the ICAO must be present,
                    // because a negative result would make the countRw lookup throw.
                    alternateIcao = icao = MainForm.icaoNearest;
                    LogMessage(" Search RW at nearest Airport: " + icao);
                    int landingAirportIndex = Array.BinarySearch(MainForm.countIcao, icao);
                    LogMessage(" " + icao + " contains " + MainForm.countRw[landingAirportIndex] + " runways");
                    // If the nearest airport has no runways, the search falls back to the second
                    // nearest, with no further check of that airport's runway count.
                    if (MainForm.countRw[landingAirportIndex] == 0)
                    {
                        alternateIcao = icao = MainForm.icaoNearest2;
                        landingAirportIndex = Array.BinarySearch(MainForm.countIcao, icao);
                        LogMessage(" Try now second nearest: " + icao + " contains " +
                                   MainForm.countRw[landingAirportIndex] + " runways");
                    }

                    // Outside remote mode, the runways.xml beside Pathexe wins over the
                    // working-directory copy. If neither exists, the earlier choice stays.
                    if (!MainForm.remote & File.Exists(MainForm.Pathexe.Value + "runways.xml"))
                    {
                        runwayFilePath = MainForm.Pathexe.Value + "runways.xml";
                    }
                    else if (File.Exists("runways.xml"))
                    {
                        runwayFilePath = "runways.xml";
                    }
                }
                else if (icaoDep == "" || (runwaynameDep == "NA" & !searchDep))
                {
                    // Reached when no departure ICAO is set, or when the previous call ended with
                    // "NA". Setting searchDep keeps a later "NA" from entering this branch again
                    // while it stays true. It also sends the airport altitude to MainForm.elevDep
                    // below.
                    searchDep = true;
                    alternateIcao = icao = MainForm.icaoNearest;
                    int departureAirportIndex = Array.BinarySearch(MainForm.countIcao, icao);
                    LogMessage(" Not found Departure Airport, try now nearest Airport: " + icao);
                    LogMessage(" " + icao + " contains " + MainForm.countRw[departureAirportIndex] + " runways");
                    takeoffchart = true;
                    if (!MainForm.remote & File.Exists(MainForm.Pathexe.Value + "runways.xml"))
                    {
                        runwayFilePath = MainForm.Pathexe.Value + "runways.xml";
                    }
                    else if (File.Exists("runways.xml"))
                    {
                        runwayFilePath = "runways.xml";
                    }

                    // Repeats the lookup because icao may differ from the one used when departureAirportIndex was
                    // first computed.
                    departureAirportIndex = Array.BinarySearch(MainForm.countIcao, icao);
                    if (MainForm.countRw[departureAirportIndex] == 0)
                    {
                        alternateIcao = icao = MainForm.icaoNearest2;
                        departureAirportIndex = Array.BinarySearch(MainForm.countIcao, icao);
                        LogMessage(" Try now second nearest: " + icao + " contains " +
                                   MainForm.countRw[departureAirportIndex] + " runways");
                    }

                    // The TO* fields record the airport actually used, which may be the second
                    // nearest rather than the first.
                    TOicaoDep = icao;
                    TODepCountry = MainForm.countCtry[departureAirportIndex];
                    TODepCity = MainForm.countCity[departureAirportIndex];
                    TODepName = MainForm.countName[departureAirportIndex];
                }
            }
            else if (MainForm.Ground.Value == 1 & icaoDes != MainForm.icaoNearest)
            {
                // Check mode on the ground, with a destination that is not the nearest airport,
                // reads the full runways.xml instead of the temp file.
                if (File.Exists("runways.xml"))
                {
                    runwayFilePath = "runways.xml";
                }
                else
                {
                    runwayFilePath = MainForm.Pathexe.Value + "runways.xml";
                }
            }

            LogMessage(" Search in file: " + runwayFilePath + "  " + icao);
            // With no file, nothing is parsed and runwayCount stays 0. The matching loop is then
            // skipped and the missing-file branch further down runs.
            if (File.Exists(runwayFilePath))
            {
                using (StreamReader streamReader = new StreamReader(runwayFilePath))
                {
                    while (!streamReader.EndOfStream)
                    {
                        // Each line is tested against every tag check below in order. Each
                        // matching block sees the line as the previous block left it.
                        line = streamReader.ReadLine();
                        // Plain substring match: the first line mentioning the ICAO code starts
                        // the airport block, wherever the code appears in that line. inAirportBlock stays
                        // set until the block's closing tag.
                        if (line.Contains(icao) & !inAirportBlock)
                        {
                            LogMessage(" Found: " + icao);
                            // findRunwayWidth runs once, before any runway row is stored, so its
                            // arrays are ready when the matching loop indexes them by row.
                            findRunwayWidth(icao);
                            inAirportBlock = true;
                        }

                        if (inAirportBlock)
                        {
                            // After Trim, tags are cut by fixed lengths: 8 characters for <MagVar>
                            // and 9 for </MagVar>, so "<MagVar>-2.5</MagVar>" becomes "-2.5". This
                            // needs each tag pair on one line with nothing else on it. en-GB
                            // parsing expects a dot as the decimal separator.
                            if (line.Contains("<MagVar>"))
                            {
                                line = line.Trim();
                                line = line.Remove(0, 8);
                                line = line.Remove(line.Length - 9);
                                magVar = Convert.ToDouble(line,
                                    CultureInfo.CreateSpecificCulture("en-GB"));
                            }

                            // After stripping, line holds only the bare value, so later tag checks
                            // on the same line no longer match it.
                            if (line.Contains("<ICAOName>"))
                            {
                                line = line.Trim();
                                line = line.Remove(0, 10);
                                line = line.Remove(line.Length - 11);
                            }

                            // The country text comes from MainForm.countCtry, not from the file,
                            // and replaces line.
                            if (line.Contains("<Country>"))
                            {
                                int airportIndex = Array.BinarySearch(MainForm.countIcao, icao);
                                line = MainForm.countCtry[airportIndex];
                            }

                            if (line.Contains("<City>"))
                            {
                                line = line.Trim();
                                line = line.Remove(0, 6);
                                line = line.Remove(line.Length - 7);
                            }
                        }

                        // Runways are read only after the airport altitude has been seen (altitudeRead).
                        // This keeps runways from being collected before the airport header is
                        // parsed.
                        if (line.Contains("<Altitude>") & inAirportBlock)
                        {
                            // <Altitude> is 10 characters and </Altitude> is 11. Convert.ToInt16
                            // rounds the altitude to a whole number and throws above 32767. The
                            // same value becomes both elevLand and elevTakeoff.
                            line = line.Trim();
                            line = line.Remove(0, 10);
                            altitudeText = (line = line.Remove(line.Length - 11));
                            airportAltitude = Convert.ToDouble(line, CultureInfo.CreateSpecificCulture("en-GB"));
                            elevLand = elevTakeoff = Convert.ToInt16(airportAltitude);
                            altitudeRead = true;
                            // The altitude goes to MainForm.elevDep during the departure fallback,
                            // or to elevDes and alternateElev in landing mode. In other modes it
                            // stays on this form only.
                            if (searchDep | landingchart)
                            {
                                if (searchDep)
                                {
                                    MainForm.elevDep = elevTakeoff;
                                }
                                else
                                {
                                    MainForm.elevDes = elevLand;
                                    alternateElev = elevLand;
                                }
                            }
                        }

                        if (inAirportBlock && altitudeRead)
                        {
                            // inRunwayRecord marks an open runway record. A new "<Runway" line is taken only
                            // after the previous record has been closed by its FSStartLon line.
                            if (inAirportBlock & !inRunwayRecord)
                            {
                                if (line.Contains("<Runway"))
                                {
                                    // The opening tag is cut by 12 characters (<Runway id=") at
                                    // the front and 2 ("> ) at the end, so <Runway id="09L"> gives
                                    // "09L".
                                    inRunwayRecord = true;
                                    line = line.Trim();
                                    line = line.Remove(0, 12);
                                    runwaynameDep = line.Remove(line.Length - 2);
                                    runwayCount++;
                                    runwayTable[runwayCount, 1] = runwaynameDep;
                                }
                            }

                            if (inRunwayRecord)
                            {
                                // Lengths are kept as text. lenrw is overwritten by each runway,
                                // and only the matched row's value is set again below.
                                if (line.Contains("<Len>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 5);
                                    line = line.Remove(line.Length - 6);
                                    lenrw = line;
                                    runwayTable[runwayCount, 2] = line;
                                }

                                if (line.Contains("<Def>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 5);
                                    line = line.Remove(line.Length - 6);
                                    runwaySurface = line;
                                    runwayTable[runwayCount, 3] = line;
                                }

                                // An empty heading is stored as "0", so parsing it here and again
                                // in the matching loop does not fail.
                                if (line.Contains("<Hdg>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 5);
                                    line = line.Remove(line.Length - 6);
                                    if (line == "")
                                    {
                                        line = "0";
                                    }

                                    runwayHeadingMagnetic = Convert.ToDouble(line,
                                        CultureInfo.CreateSpecificCulture("en-GB"));
                                    // Column 4 keeps the heading as text, and the matching loop
                                    // parses it again for each row.
                                    runwayTable[runwayCount, 4] = line;
                                }

                                // "<Lat>" does not match inside "<FSStartLat>", because there the
                                // L follows t rather than <. This keeps the two coordinate pairs
                                // apart.
                                if (line.Contains("<Lat>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 5);
                                    line = line.Remove(line.Length - 6);
                                    runwayTable[runwayCount, 10] = line;
                                }

                                if (line.Contains("<Lon>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 5);
                                    line = line.Remove(line.Length - 6);
                                    runwayTable[runwayCount, 11] = line;
                                }

                                if (line.Contains("<FSStartLat>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 12);
                                    line = line.Remove(line.Length - 13);
                                    runwayTable[runwayCount, 8] = line;
                                }

                                // FSStartLon closes the record. If a record lacked it, the next
                                // <Runway line would be skipped and its fields would overwrite the
                                // current row.
                                if (line.Contains("<FSStartLon>"))
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 12);
                                    line = line.Remove(line.Length - 13);
                                    runwayTable[runwayCount, 9] = line;
                                    inRunwayRecord = false;
                                }
                            }

                            // The scan stops at the airport's closing tag. This test sits inside
                            // the altitudeRead check, so it runs only once the altitude has been
                            // seen.
                            if (line.Contains("</ICAO>") & inAirportBlock)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            LogMessage(" Found: " + runwayCount + " runways at: " + icao);
            LogMessage(" Magnetic Var runways.xml file: " + magVar + "  FSUIPC Offset: " +
                       (MainForm.Mheading.Value * 360 / 65536));
            bool runwayFound = false;
            runwayIndex = 0;
            double num17 = 0.0;
            // Tries runways in file order and stops at the first one that matches. Row 0 is
            // skipped because runwayIndex is incremented before use.
            while (runwayIndex < runwayCount && !runwayFound)
            {
                // FSUIPCConnection.Process refreshes the FSUIPC offsets, so Mheading and Course
                // are read fresh for each runway.
                FSUIPCConnection.Process();
                num17 = array2.Min();
                runwayIndex++;
                latText = runwayTable[runwayIndex, 8];
                lonText = runwayTable[runwayIndex, 9];
                lattrs = Convert.ToDouble(latText, CultureInfo.CreateSpecificCulture("en-GB"));
                lontrs = Convert.ToDouble(lonText, CultureInfo.CreateSpecificCulture("en-GB"));
                // Scales an angle where 65536 is a full circle to degrees: 16384 gives 90. The
                // result is subtracted from the course below and added to runway headings.
                mheading = MainForm.Mheading.Value * 360 / 65536;
                double runwayTrueHeading = 0.0;
                // Distance from the aircraft to the runway start. The length logs below treat
                // Distance results as nautical miles, and the ground test compares this value with
                // 0.15.
                double distanceToStartNm = Distance(lat, lon, lattrs, lontrs);
                // Course from the runway start to the aircraft, shifted by mheading.
                courseFromThreshold = CalCourse(lattrs, lontrs, lat, lon) - mheading;
                candidateHeading = Convert.ToDouble(runwayTable[runwayIndex, 4],
                    CultureInfo.CreateSpecificCulture("en-GB"));
                runwayTrueHeading = candidateHeading + mheading;
                if (runwayTrueHeading < 0.0)
                {
                    runwayTrueHeading += 360.0;
                }

                if (runwayTrueHeading > 360.0)
                {
                    runwayTrueHeading -= 360.0;
                }

                // runwayHeadingMagnetic keeps the unshifted file heading for the Extended call
                // below, because candidateHeading is shifted next.
                runwayHeadingMagnetic = candidateHeading;
                // Computed again for each runway because the 90-degree shift below changes
                // courseplane. Without this, a shift made for one runway would carry over into the
                // next.
                courseplane = Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795));

                if (courseplane > 360.0)
                {
                    courseplane -= 360.0;
                }

                if (courseplane < 0.0)
                {
                    courseplane += 360.0;
                }

                calcDif(candidateHeading, courseFromThreshold);
                string headingShiftMark = "";
                // Headings near north are rotated by 90 degrees, together with the course values
                // they are compared against. This moves the comparison away from the 0/360 wrap,
                // so a runway of 355 and a course of 5 become 265 and 275 and differ by 10 rather
                // than 350. headingShiftMark marks the shift in the log.
                if (candidateHeading > 270.0)
                {
                    candidateHeading -= 90.0;
                    courseFromThreshold -= 90.0;
                    courseplane -= 90.0;
                    headingShiftMark = "+90";
                }
                else if (candidateHeading < 90.0)
                {
                    candidateHeading += 90.0;
                    courseFromThreshold += 90.0;
                    courseplane += 90.0;
                    headingShiftMark = "-90";
                }

                // After the shift, a single add or subtract of 360 brings back into 0–360 any
                // value that moved out by less than a full turn.
                if (courseplane < 0.0)
                {
                    courseplane += 360.0;
                }

                if (courseFromThreshold < 0.0)
                {
                    courseFromThreshold += 360.0;
                }

                if (courseplane > 360.0)
                {
                    courseplane -= 360.0;
                }

                if (courseFromThreshold > 360.0)
                {
                    courseFromThreshold -= 360.0;
                }

                latText = runwayTable[runwayIndex, 8];
                lonText = runwayTable[runwayIndex, 9];
                lattrs = Convert.ToDouble(latText, CultureInfo.CreateSpecificCulture("en-GB"));
                lontrs = Convert.ToDouble(lonText, CultureInfo.CreateSpecificCulture("en-GB"));
                // latRw and lonRw come from the Lat and Lon columns. They are separate from the
                // FSStartLat/FSStartLon start point held in lattrs and lontrs.
                latRw = Convert.ToDouble(runwayTable[runwayIndex, 10],
                    CultureInfo.CreateSpecificCulture("en-GB"));
                lonRw = Convert.ToDouble(runwayTable[runwayIndex, 11],
                    CultureInfo.CreateSpecificCulture("en-GB"));
                double headingDeviation = 0.0;
                // RwLat, RwLon, RwLatEnd and RwLonEnd are indexed by the same row number as runwayTable.
                // They must therefore be filled in the same runway order, which findRunwayWidth is
                // expected to do.
                double runwayBearing = DegreeBearing(RwLat[runwayIndex], RwLon[runwayIndex], RwLatEnd[runwayIndex], RwLonEnd[runwayIndex]);
                // distDeviation takes only the aircraft position, so it measures against the line
                // left by the Extended or ExtendedRw call before it. headingDeviation uses a 10000
                // line along the file heading. dev1 uses one along the bearing between the RwLat
                // and RwLatEnd points.
                Extended(latRw, lonRw, 10000.0, runwayHeadingMagnetic);
                headingDeviation = Math.Round(distDeviation(lat, lon), 2);
                Extended(latRw, lonRw, 10000.0, runwayBearing);
                dev1 = Math.Round(distDeviation(lat, lon), 2);
                // runwayLineDeviation is measured after a 3000 line beyond the far end and a 6000
                // line back from the runway position along the reverse bearing. Reordering these
                // calls changes what each deviation refers to.
                runwayBearing = DegreeBearing(latRw, lonRw, RwLatEnd[runwayIndex], RwLonEnd[runwayIndex]);
                Extended(RwLatEnd[runwayIndex], RwLonEnd[runwayIndex], 3000.0, runwayBearing);
                runwayBearing = DegreeBearing(RwLatEnd[runwayIndex], RwLonEnd[runwayIndex], latRw, lonRw);
                ExtendedRw(latRw, lonRw, 6000.0, runwayBearing);
                double runwayLineDeviation = Math.Round(distDeviation(lat, lon), 2);
                LogMessage(" Check Runways: (" + runwayIndex + ")  RW: " + runwayTable[runwayIndex, 1] + "  HDG RW Magnetic: " +
                           runwayTable[runwayIndex, 4] + "  CRS-TRS Magnetic: " + courseFromThreshold + headingShiftMark + "  HDG RW Magnetic: " + candidateHeading +
                           headingShiftMark + "  CRS Plane Magnetic: " + courseplane + headingShiftMark);
                // Tolerance in degrees for the course test. An airport with exactly two runway
                // rows gets 45 instead of 15.
                int headingTolerance = 15;
                if (runwayCount == 2)
                {
                    headingTolerance = 45;
                }

                double courseDifference = 0.0;
                double courseDifferenceReversed = 0.0;
                // courseDifference and courseDifferenceReversed both become the same absolute difference, so the two checks
                // below test the same value.
                courseDifference = candidateHeading - (double)courseplane;
                courseDifferenceReversed = (double)courseplane - candidateHeading;
                if (courseDifference < 0.0)
                {
                    courseDifference *= -1.0;
                }

                if (courseDifferenceReversed < 0.0)
                {
                    courseDifferenceReversed *= -1.0;
                }

                LogMessage(" -Distance: " + Math.Round(distanceToStartNm, 2) + "  devTO Deviation meters: " + headingDeviation +
                           "  dev1: " + dev1 + "  dev2: " + runwayLineDeviation + "  Course difference: " + courseDifference);
                // A row matches when the shifted course difference is within tolerance and dev1 or
                // runwayLineDeviation is under 50. On the ground it also matches when the aircraft
                // is within 0.15 of the start and dev1 is under 75. Example: a file heading of 95
                // stays unshifted, a courseplane of 100 gives a difference of 5, which is under
                // 15, and a dev1 of 20 accepts the row.
                if ((courseDifference < (double)headingTolerance & courseDifferenceReversed < (double)headingTolerance & (dev1 < 50.0 || runwayLineDeviation < 50.0)) ||
                    (MainForm.Ground.Value == 1 && distanceToStartNm < 0.15 && dev1 < 75.0))
                {
                    // Width and elevation come from findRunwayWidth's arrays at the same row.
                    // Convert.ToInt16 rounds the width.
                    runWayWidth = Convert.ToInt16(RwWidth[runwayIndex]);
                    rwW = Convert.ToString(runWayWidth);
                    alterElevLandTake = RwElev[runwayIndex];
                    // These copies set lenrw and the start and runway coordinates back to the
                    // matched row, since the scan and the loop left them holding other rows'
                    // values.
                    runwaynameDep = runwayTable[runwayIndex, 1];
                    lenrw = runwayTable[runwayIndex, 2];
                    runwaySurface = runwayTable[runwayIndex, 3];
                    surfaceRw = runwaySurface;
                    latText = runwayTable[runwayIndex, 8];
                    lonText = runwayTable[runwayIndex, 9];
                    lattrs = Convert.ToDouble(latText, new CultureInfo("en-GB"));
                    lontrs = Convert.ToDouble(lonText, new CultureInfo("en-GB"));
                    latRw = Convert.ToDouble(runwayTable[runwayIndex, 10], new CultureInfo("en-GB"));
                    lonRw = Convert.ToDouble(runwayTable[runwayIndex, 11], new CultureInfo("en-GB"));
                    runwayFound = true;
                }
            }

            // "NA" lets the next departure-mode call take the nearest-airport fallback while
            // searchDep is false. takeoffchart is kept once the aircraft has departed.
            if (!runwayFound)
            {
                runwaynameDep = "NA";
                if (!departed)
                {
                    takeoffchart = false;
                }
            }

            if (MainForm.Ground.Value == 1 & !landingchart)
            {
                // runwayIndex here is the matched row, or runwayCount when nothing matched, so the
                // logged width and elevation belong to the last row tried.
                LogMessage(" Found RW: " + runwaynameDep + " at: " + MainForm.icaoNearest +
                           " - Heading Aircraft: " + Convert.ToInt16(heading) + "  Rw Width: " +
                           RwWidth[runwayIndex] + "  Rw Elev: " + RwElev[runwayIndex] + "  GSP: " + Math.Round(iasg) +
                           "  Framerates: " + 32768 / MainForm.FrameRate.Value);
            }

            // The file is checked again after matching. A missing file clears takeoffchart and
            // shows a message in lbl101.
            if (File.Exists(runwayFilePath) == false)
            {
                takeoffchart = false;
                runwaynameDep = "";
                lbl101.Text = "runways.xml is missing";
            }
            else if (runwayFound)
            {
                // The far end is found only when the airport block was seen in the first scan.
                if (inAirportBlock)
                {
                    LogMessage(" Determine endrunway  lat lon");
                    string oppositeRunway = "";
                    string runwayNumberText = "";
                    int oppositeNumber = 0;
                    bool oppositeEndFound = false;
                    // The opposite runway number is the number plus 18, wrapped above 36, with L
                    // and R swapped and C kept: "09L" gives "27R", and "27" gives 45 − 36 = "09".
                    // The :00 format keeps two digits. The L, R and C tests run in that order on
                    // the whole name.
                    runwayname = runwaynameDep;
                    if (runwayname.Contains("L"))
                    {
                        oppositeRunway = "R";
                        runwayNumberText = runwayname.Remove(runwayname.Length - 1);
                        oppositeNumber = Convert.ToInt16(runwayNumberText);
                        oppositeNumber += 18;
                        if (oppositeNumber > 36)
                        {
                            oppositeNumber -= 36;
                        }

                        oppositeRunway = $"{oppositeNumber:00}" + oppositeRunway;
                    }
                    else if (runwayname.Contains("R"))
                    {
                        oppositeRunway = "L";
                        runwayNumberText = runwayname.Remove(runwayname.Length - 1);
                        oppositeNumber = Convert.ToInt16(runwayNumberText);
                        oppositeNumber += 18;
                        if (oppositeNumber > 36)
                        {
                            oppositeNumber -= 36;
                        }

                        oppositeRunway = $"{oppositeNumber:00}" + oppositeRunway;
                    }
                    else if (runwayname.Contains("C"))
                    {
                        oppositeRunway = "C";
                        runwayNumberText = runwayname.Remove(runwayname.Length - 1);
                        oppositeNumber = Convert.ToInt16(runwayNumberText);
                        oppositeNumber += 18;
                        if (oppositeNumber > 36)
                        {
                            oppositeNumber -= 36;
                        }

                        oppositeRunway = $"{oppositeNumber:00}" + oppositeRunway;
                    }
                    else
                    {
                        oppositeNumber = Convert.ToInt16(runwayname);
                        oppositeNumber += 18;
                        if (oppositeNumber > 36)
                        {
                            oppositeNumber -= 36;
                        }

                        oppositeRunway = $"{oppositeNumber:00}" + oppositeRunway;
                    }

                    inAirportBlock = false;
                    // The second scan starts again at the top of the file. The start point of the
                    // opposite runway serves as this runway's far end.
                    using (StreamReader streamReader2 = new StreamReader(runwayFilePath))
                    {
                        while (!streamReader2.EndOfStream)
                        {
                            line = streamReader2.ReadLine();
                            if (line.Contains(icao))
                            {
                                inAirportBlock = true;
                            }

                            if (inAirportBlock)
                            {
                                // The id is tested as a prefix of the tag text, without the
                                // closing quote.
                                if (line.Contains("<Runway id=\"" + oppositeRunway))
                                {
                                    oppositeEndFound = true;
                                }

                                // If the opposite runway is not found, endLat and endLon keep
                                // their earlier values, and the scan ends at </ICAO> or at end of
                                // file.
                                if (line.Contains("<FSStartLat>") && oppositeEndFound)
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 12);
                                    line = line.Remove(line.Length - 13);
                                    latText = line;
                                    endLat = Convert.ToDouble(latText,
                                        CultureInfo.CreateSpecificCulture("en-GB"));
                                }

                                if (line.Contains("<FSStartLon>") && oppositeEndFound)
                                {
                                    line = line.Trim();
                                    line = line.Remove(0, 12);
                                    line = line.Remove(line.Length - 13);
                                    lonText = line;
                                    endLon = Convert.ToDouble(lonText,
                                        CultureInfo.CreateSpecificCulture("en-GB"));
                                    runwayFound = true;
                                    break;
                                }

                                if (line.Contains("</ICAO>"))
                                {
                                    break;
                                }
                            }
                        }
                    }

                    LogMessage(" 4  rwlat: " + latRw + "  rwlon: " + lonRw + "  endlat: " + endLat + "  endlon: " +
                               endLon + " rw " + oppositeRunway);
                    // Both lengths are the same Distance value in nautical miles. The log turns it
                    // into feet using 1852 meters per mile and 3.2808399 feet per meter, so 1.5
                    // gives 9114. Convert.ToInt16 on lenrw needs whole-number text.
                    lengthRwCalc = Distance(latRw, lonRw, endLat, endLon);
                    rwLatWidth = latRw;
                    rwLonWidth = lonRw;
                    // runwaylength and lengthRW hold the file's length, which the log labels as
                    // feet. lengthRwCalc is the measured one.
                    runwaylength = Convert.ToInt16(lenrw);
                    lengthRwUnder = Distance(latRw, lonRw, endLat, endLon);
                    LogMessage(" Determine RW Length : " + lengthRwCalc + " Nm.  " + lenrw + " Ft.");
                    LogMessage(" Determine RW Length under: " + lengthRwUnder + " Nm.  " +
                               Math.Round(lengthRwUnder * 1852.0 * 3.2808399) + " Ft.");
                    lengthRW = Convert.ToInt16(lenrw);
                }

                // Runs when airborne, in check mode or in landing mode. On the ground in departure
                // mode, only the far end and length above are set.
                if (MainForm.Ground.Value == 0 | checkrw | landingchart)
                {
                    LogMessage(" Searching for RW at: " + alternateIcao + " - Runway found: " + runwayname +
                               " - Heading aircraft: " + Convert.ToInt16(heading) + " - ILS: " + ilsfreq +
                               " - ILS Aircraft NAV1: " + ilsfreqPlane + " - Distance Airport: " +
                               Math.Round(dist, 2) + " - " + (Math.Round(MainForm.AltChart.Value * 3.2808399) - alternateElev) +
                               " Ft. (AGL) ");
                    if (landingchart)
                    {
                        // Landing sets a 3000 line beyond the far end along the runway, and a 6000
                        // line out from the runway position along the reverse bearing.
                        double landingBearing = DegreeBearing(latRw, lonRw, endLat, endLon);
                        Extended(endLat, endLon, 3000.0, landingBearing);
                        LogMessage(" Bearing1 true: " + landingBearing);
                        landingBearing = DegreeBearing(endLat, endLon, latRw, lonRw);
                        ExtendedRw(latRw, lonRw, 6000.0, landingBearing);
                        LogMessage(" Bearing2 true: " + landingBearing);
                    }
                    else if (!checkrw)
                    {
                        // Takeoff sets a 10000 line ahead from the runway position toward the far
                        // end.
                        double takeoffBearing = DegreeBearing(latRw, lonRw, endLat, endLon);
                        Extended(latRw, lonRw, 10000.0, takeoffBearing);
                        LogMessage(" Bearing true: " + takeoffBearing);
                    }

                    // Takeoff weather is captured once. Starting timerTakeOff makes this test
                    // false on later calls, as do departed and an air start.
                    if (label69.Text != "Started in the air at :" && !timerTakeOff.Enabled && !departed)
                    {
                        // FS9 supplies visibility through VisibilityNM, scaled here. Other
                        // versions use Visibility as read.
                        if (simversion != "FS9")
                        {
                            visibilTakeOff = MainForm.Visibility.Value;
                        }
                        else
                        {
                            visibilTakeOff = MainForm.VisibilityNM.Value * 10 * 1.852;
                        }

                        // Temperature and dew point are divided by 256. FS2020 takes its dew point
                        // from the dewpoint field instead of the offset.
                        tempTakeOff = MainForm.Temperature.Value / 256;
                        if (MainForm.simversion != "FS2020")
                        {
                            dewPointTakeOff = MainForm.DewPoint.Value / 256;
                        }
                        else
                        {
                            dewPointTakeOff = dewpoint;
                        }

                        timerTakeOff.Start();
                    }

                    if (!landingchart & !checkrw)
                    {
                        LogMessage(" Take off RW: " + runwaynameDep + " at: " + icaoDep +
                                   " - Heading Aircraft: " + Convert.ToInt16(heading) + "  Rw Width: " +
                                   RwWidth[runwayIndex] + "  Rw Elev: " + RwElev[runwayIndex] + "  GSP: " + Math.Round(iasg) +
                                   "  Framerates: " + 32768 / MainForm.FrameRate.Value);
                    }
                }
            }

            if (landedNocruise)
            {
                // runwayname is set from runwaynameDep here as well, because the far-end block
                // above sets it only when a runway was found. A missed search therefore gives
                // "NA".
                runwayname = runwaynameDep;
                LogMessage(" Landing RW: " + runwaynameDep + " at: " + alternateIcao +
                           " - Heading Aircraft:   Rw Width: " + RwWidth[runwayIndex] + "  Rw Elev: " + RwElev[runwayIndex] +
                           Convert.ToInt16(heading) + " - Framerates: " + 32768 / MainForm.FrameRate.Value);
            }
        }

        public void precipPicture()
        {
        }

        /// <summary>
        /// Returns an intensity word plus the precipitation type, sets imgPrecip to a matching
        /// picture, and stores the type in precipTaxiOut. FS2020 with a working SimConnect
        /// connection uses SimConnect fields. Any other case uses MainForm's rate level and
        /// condition.
        /// </summary>
        public string precipitation()
        {
            int precipRate = 0;
            int precipCode = 0;
            string result = "";
            string precipType = "";
            // Either simconnectError or a null my_simconnect sends FS2020 to the fallback branch,
            // which reads MainForm's values.
            if (MainForm.simversion == "FS2020" & my_simconnect != null & !simconnectError)
            {
                // The request is answered asynchronously, so the reads below use whatever
                // precipiRate and precipi already hold.
                my_simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0u,
                    SIMCONNECT_SIMOBJECT_TYPE.USER);
                precipRate = Convert.ToInt16(precipiRate);
                precipCode = Convert.ToInt16(precipi);
                // Condition 4 is rain and 8 is snow. Condition 2 counts as rain only with a
                // positive rate. Convert.ToInt16 rounds both values.
                if (precipCode == 4)
                {
                    precipType = "Rain";
                }
                else if (precipCode == 8)
                {
                    precipType = "Snow";
                }
                else if ((precipRate > 0) & (precipCode == 2))
                {
                    precipType = "Rain";
                }
                else
                {
                    precipType = "None";
                }

                // precipTaxiOut is set before the rate test, so condition 4 with rate 0 stores
                // "Rain" there while the result is "None".
                precipTaxiOut = precipType;
                LogMessage(" Preciptation: " + precipType + "   MM: " + precipRate + "   condit: " + precipCode);
                // Rate bands are: 100 and up violent, 41–99 heavy, 20–40 moderate, 5–19 light, 1–4
                // drizzle. Pictures exist only for conditions 4 and 8, so condition 2 rain shows
                // the empty picture. Example: rate 30 with condition 4 gives "Moderate Rain" and
                // pbRain3.
                if (precipRate > 0)
                {
                    if (precipRate >= 100)
                    {
                        result = "Violent " + precipType;
                        if (precipCode == 4)
                        {
                            imgPrecip = pbRain9.Image;
                        }
                        else if (precipCode == 8)
                        {
                            imgPrecip = pbSnow13.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (precipRate > 40 & precipRate < 100)
                    {
                        result = "Heavy " + precipType;
                        if (precipCode == 4)
                        {
                            imgPrecip = pbRain6.Image;
                        }
                        else if (precipCode == 8)
                        {
                            imgPrecip = pbSnow6.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (precipRate >= 20 & precipRate <= 40)
                    {
                        result = "Moderate " + precipType;
                        if (precipCode == 4)
                        {
                            imgPrecip = pbRain3.Image;
                        }
                        else if (precipCode == 8)
                        {
                            imgPrecip = pbSnow3.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (precipRate >= 5 & precipRate < 20)
                    {
                        result = "Light " + precipType;
                        if (precipCode == 4)
                        {
                            imgPrecip = pbRain2.Image;
                        }
                        else if (precipCode == 8)
                        {
                            imgPrecip = pbSnow2.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (precipRate > 0 & precipRate < 5)
                    {
                        result = "Drizzle " + precipType;
                        if (precipCode == 4)
                        {
                            imgPrecip = pbRain1.Image;
                        }
                        else if (precipCode == 8)
                        {
                            imgPrecip = pbSnow1.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                }
                else
                {
                    imgPrecip = pbEmpty.Image;
                    result = "None";
                }
            }
            else
            {
                // Other simulators give a rate level from 1 to 5 and a condition where 1 is rain
                // and 2 is snow. Any other condition leaves the precipType empty, so only the intensity
                // word is shown. A rate above 5 returns an empty string and leaves imgPrecip
                // unchanged.
                precipRate = MainForm.PrecipRate.Value;
                // A rate of 0 or below gives "None" with the empty picture and leaves
                // precipTaxiOut unchanged.
                if (precipRate > 0)
                {
                    if (MainForm.PrecipCond.Value == 1)
                    {
                        precipType = "Rain";
                    }

                    if (MainForm.PrecipCond.Value == 2)
                    {
                        precipType = "Snow";
                    }

                    precipTaxiOut = precipType;
                    // Each level from 1 to 5 maps to the same words and pictures as the FS2020
                    // bands.
                    if (precipRate == 5)
                    {
                        result = "Violent " + precipType;
                        if (MainForm.PrecipCond.Value == 1)
                        {
                            imgPrecip = pbRain9.Image;
                        }
                        else if (MainForm.PrecipCond.Value == 2)
                        {
                            imgPrecip = pbSnow13.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (precipRate == 4)
                    {
                        result = "Heavy " + precipType;
                        if (MainForm.PrecipCond.Value == 1)
                        {
                            imgPrecip = pbRain6.Image;
                        }
                        else if (MainForm.PrecipCond.Value == 2)
                        {
                            imgPrecip = pbSnow6.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (precipRate == 3)
                    {
                        result = "Moderate " + precipType;
                        if (MainForm.PrecipCond.Value == 1)
                        {
                            imgPrecip = pbRain3.Image;
                        }
                        else if (MainForm.PrecipCond.Value == 2)
                        {
                            imgPrecip = pbSnow3.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (precipRate == 2)
                    {
                        result = "Light " + precipType;
                        if (MainForm.PrecipCond.Value == 1)
                        {
                            imgPrecip = pbRain2.Image;
                        }
                        else if (MainForm.PrecipCond.Value == 2)
                        {
                            imgPrecip = pbSnow2.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (precipRate == 1)
                    {
                        result = "Drizzle " + precipType;
                        if (MainForm.PrecipCond.Value == 1)
                        {
                            imgPrecip = pbRain1.Image;
                        }
                        else if (MainForm.PrecipCond.Value == 2)
                        {
                            imgPrecip = pbSnow1.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                }
                else
                {
                    imgPrecip = pbEmpty.Image;
                    result = "None";
                }
            }

            return result;
        }

        /// <summary>
        /// Maps MainForm.SurfaceCond 0 to 3 to Dry, Wet, Icy and Snow. Any other value logs and
        /// returns an empty string.
        /// </summary>
        public string surfaceCondition()
        {
            string surfaceText = "";
            if (MainForm.SurfaceCond.Value == 0)
            {
                surfaceText = "Dry";
            }
            else if (MainForm.SurfaceCond.Value == 1)
            {
                surfaceText = "Wet";
            }
            else if (MainForm.SurfaceCond.Value == 2)
            {
                surfaceText = "Icy";
            }
            else if (MainForm.SurfaceCond.Value == 3)
            {
                surfaceText = "Snow";
            }

            LogMessage(" Surface Condition: " + surfaceText);
            return surfaceText;
        }
    }
}

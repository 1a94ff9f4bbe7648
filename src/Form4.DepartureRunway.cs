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
        /// Finds the runway the aircraft is on or lined up with at the given airport by scanning
        /// the runway data file line by line. It then reads the opposite end of that runway to get
        /// its length. The same routine serves departure, landing-chart and runway-check modes,
        /// chosen by the landingchart and checkrw fields, and results go into fields rather than a
        /// return value.
        /// </summary>
        public void findrwDepart(string icao)
        {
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

            // Course.Value is in radians; 57.2957795 converts it to degrees, so 1.5708 rad becomes
            // 90.
            courseplane = Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795));
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            double num4 = 0.0;
            double num5 = 0.0;
            double num6 = 0.0;
            string value = "";
            double num7 = 0.0;
            // Starts at 9999 so that any real value compared against it is smaller.
            double num8 = 9999.0;
            string value2 = "";
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            string text5 = "";
            string text6 = "";
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            double num9 = 0.0;
            string value3 = "";
            int num10 = 0;
            int num11 = 0;
            // Holds up to 19 runways, because slot 0 is never filled (num10 is incremented before
            // each write). Column 1 holds the name, 2 the length, 3 the surface, 4 the heading, 8
            // and 9 the start position, and 10 and 11 the runway position. A twentieth runway
            // would throw IndexOutOfRangeException.
            string[,] array = new string[20, 20];
            double[] array2 = new double[20];
            // Every slot starts at 20, so array2.Min() stays 20 unless something lowers it.
            while (num11 < 20)
            {
                array2[num11] = 20.0;
                num11++;
            }

            num11 = 0;
            // File preference is the cached airport file, then runways.xml in the working
            // directory, then runways.xml beside the executable. The mode-specific branches below
            // may override this choice.
            string text7 = "temp\\airport.xml";
            if (File.Exists(text7))
            {
                text7 = "temp\\airport.xml";
            }
            else if (File.Exists("runways.xml"))
            {
                text7 = "runways.xml";
            }
            else
            {
                text7 = MainForm.Pathexe.Value + "runways.xml";
            }

            if (!checkrw)
            {
                // On the ground at an airport other than the planned departure, the cached airport
                // file belongs to the wrong airport, so the full runways.xml is used instead.
                if (MainForm.Ground.Value == 1 & icaoDep != MainForm.icaoNearest)
                {
                    if (File.Exists("runways.xml"))
                    {
                        text7 = "runways.xml";
                    }
                    else
                    {
                        text7 = MainForm.Pathexe.Value + "runways.xml";
                    }
                }

                if (landingchart)
                {
                    // Landing-chart mode always searches the nearest airport and ignores the icao
                    // argument. alternateIcao keeps that choice for later log lines.
                    alternateIcao = icao = MainForm.icaoNearest;
                    LogMessage(" Search RW at nearest Airport: " + icao);
                    // Array.BinarySearch needs countIcao sorted the same way as its parallel
                    // arrays. An ICAO code missing from it gives a negative index, and the countRw
                    // lookup would then throw.
                    int num12 = Array.BinarySearch(MainForm.countIcao, icao);
                    LogMessage(" " + icao + " contains " + MainForm.countRw[num12] + " runways");
                    // An airport with no runways in the data falls back to the second-nearest
                    // airport.
                    if (MainForm.countRw[num12] == 0)
                    {
                        alternateIcao = icao = MainForm.icaoNearest2;
                        num12 = Array.BinarySearch(MainForm.countIcao, icao);
                        LogMessage(" Try now second nearest: " + icao + " contains " +
                                   MainForm.countRw[num12] + " runways");
                    }

                    if (!MainForm.remote & File.Exists(MainForm.Pathexe.Value + "runways.xml"))
                    {
                        text7 = MainForm.Pathexe.Value + "runways.xml";
                    }
                    else if (File.Exists("runways.xml"))
                    {
                        text7 = "runways.xml";
                    }
                }
                else if (icaoDep == "" || (runwaynameDep == "NA" & !searchDep))
                {
                    searchDep = true;
                    alternateIcao = icao = MainForm.icaoNearest;
                    int num13 = Array.BinarySearch(MainForm.countIcao, icao);
                    LogMessage(" Not found Departure Airport, try now nearest Airport: " + icao);
                    LogMessage(" " + icao + " contains " + MainForm.countRw[num13] + " runways");
                    takeoffchart = true;
                    if (!MainForm.remote & File.Exists(MainForm.Pathexe.Value + "runways.xml"))
                    {
                        text7 = MainForm.Pathexe.Value + "runways.xml";
                    }
                    else if (File.Exists("runways.xml"))
                    {
                        text7 = "runways.xml";
                    }

                    // Repeats the lookup because icao may differ from the one used when num13 was
                    // first computed.
                    num13 = Array.BinarySearch(MainForm.countIcao, icao);
                    if (MainForm.countRw[num13] == 0)
                    {
                        alternateIcao = icao = MainForm.icaoNearest2;
                        num13 = Array.BinarySearch(MainForm.countIcao, icao);
                        LogMessage(" Try now second nearest: " + icao + " contains " +
                                   MainForm.countRw[num13] + " runways");
                    }

                    // The TO* fields record the airport actually searched, which may be the
                    // second-nearest one.
                    TOicaoDep = icao;
                    TODepCountry = MainForm.countCtry[num13];
                    TODepCity = MainForm.countCity[num13];
                    TODepName = MainForm.countName[num13];
                }
            }
            else if (MainForm.Ground.Value == 1 & icaoDes != MainForm.icaoNearest)
            {
                if (File.Exists("runways.xml"))
                {
                    text7 = "runways.xml";
                }
                else
                {
                    text7 = MainForm.Pathexe.Value + "runways.xml";
                }
            }

            LogMessage(" Search in file: " + text7 + "  " + icao);
            if (File.Exists(text7))
            {
                using (StreamReader streamReader = new StreamReader(text7))
                {
                    while (!streamReader.EndOfStream)
                    {
                        value3 = streamReader.ReadLine();
                        // Plain substring match: the first line mentioning the ICAO code starts
                        // the airport block, wherever the code appears in that line. flag4 stays
                        // set until the block's closing tag.
                        if (value3.Contains(icao) & !flag4)
                        {
                            LogMessage(" Found: " + icao);
                            findRunwayWidth(icao);
                            flag4 = true;
                        }

                        if (flag4)
                        {
                            if (value3.Contains("<MagVar>"))
                            {
                                value3 = value3.Trim();
                                // Tag stripping relies on fixed lengths. Remove(0, 8) drops
                                // "<MagVar>" and Length - 9 drops "</MagVar>". A line with
                                // attributes or a different tag layout would shift the cut or
                                // throw.
                                value3 = value3.Remove(0, 8);
                                value3 = value3.Remove(value3.Length - 9);
                                // Parsed with en-GB so that '.' is the decimal separator whatever
                                // the machine's locale.
                                num6 = Convert.ToDouble(value3,
                                    CultureInfo.CreateSpecificCulture("en-GB"));
                            }

                            if (value3.Contains("<ICAOName>"))
                            {
                                value3 = value3.Trim();
                                value3 = value3.Remove(0, 10);
                                value3 = value3.Remove(value3.Length - 11);
                            }

                            if (value3.Contains("<Country>"))
                            {
                                int num14 = Array.BinarySearch(MainForm.countIcao, icao);
                                // Country comes from the preloaded airport index rather than from
                                // the file line.
                                value3 = MainForm.countCtry[num14];
                            }

                            if (value3.Contains("<City>"))
                            {
                                value3 = value3.Trim();
                                value3 = value3.Remove(0, 6);
                                value3 = value3.Remove(value3.Length - 7);
                            }
                        }

                        // Runways are read only after the airport altitude has been seen (flag5).
                        // This keeps runways from being collected before the airport header is
                        // parsed.
                        if (value3.Contains("<Altitude>") & flag4)
                        {
                            value3 = value3.Trim();
                            value3 = value3.Remove(0, 10);
                            text5 = (value3 = value3.Remove(value3.Length - 11));
                            num = Convert.ToDouble(value3, CultureInfo.CreateSpecificCulture("en-GB"));
                            // Convert.ToInt16 rounds to the nearest whole number and throws
                            // OverflowException above 32767.
                            elevLand = elevTakeoff = Convert.ToInt16(num);
                            flag5 = true;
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

                        if (flag4 && flag5)
                        {
                            // flag marks an open runway record. A new "<Runway" line is taken only
                            // after the previous record has been closed by its FSStartLon line.
                            if (flag4 & !flag)
                            {
                                if (value3.Contains("<Runway"))
                                {
                                    flag = true;
                                    value3 = value3.Trim();
                                    // Remove(0, 12) drops the opening text up to the id value, and
                                    // Length - 2 drops the closing quote and '>'. For example,
                                    // <Runway id="09L"> gives 09L.
                                    value3 = value3.Remove(0, 12);
                                    runwaynameDep = value3.Remove(value3.Length - 2);
                                    num10++;
                                    array[num10, 1] = runwaynameDep;
                                }
                            }

                            if (flag)
                            {
                                if (value3.Contains("<Len>"))
                                {
                                    value3 = value3.Trim();
                                    value3 = value3.Remove(0, 5);
                                    value3 = value3.Remove(value3.Length - 6);
                                    lenrw = value3;
                                    array[num10, 2] = value3;
                                }

                                if (value3.Contains("<Def>"))
                                {
                                    value3 = value3.Trim();
                                    value3 = value3.Remove(0, 5);
                                    value3 = value3.Remove(value3.Length - 6);
                                    text2 = value3;
                                    array[num10, 3] = value3;
                                }

                                if (value3.Contains("<Hdg>"))
                                {
                                    value3 = value3.Trim();
                                    value3 = value3.Remove(0, 5);
                                    value3 = value3.Remove(value3.Length - 6);
                                    // An empty heading element is treated as 0 degrees so that the
                                    // parse does not throw.
                                    if (value3 == "")
                                    {
                                        value3 = "0";
                                    }

                                    num2 = Convert.ToDouble(value3,
                                        CultureInfo.CreateSpecificCulture("en-GB"));
                                    array[num10, 4] = value3;
                                }

                                if (value3.Contains("<Lat>"))
                                {
                                    value3 = value3.Trim();
                                    value3 = value3.Remove(0, 5);
                                    value3 = value3.Remove(value3.Length - 6);
                                    array[num10, 10] = value3;
                                }

                                if (value3.Contains("<Lon>"))
                                {
                                    value3 = value3.Trim();
                                    value3 = value3.Remove(0, 5);
                                    value3 = value3.Remove(value3.Length - 6);
                                    array[num10, 11] = value3;
                                }

                                if (value3.Contains("<FSStartLat>"))
                                {
                                    value3 = value3.Trim();
                                    value3 = value3.Remove(0, 12);
                                    value3 = value3.Remove(value3.Length - 13);
                                    array[num10, 8] = value3;
                                }

                                if (value3.Contains("<FSStartLon>"))
                                {
                                    value3 = value3.Trim();
                                    value3 = value3.Remove(0, 12);
                                    value3 = value3.Remove(value3.Length - 13);
                                    array[num10, 9] = value3;
                                    // FSStartLon is the last field read for a runway. It closes
                                    // the record so that the next "<Runway" line opens a new row.
                                    flag = false;
                                }
                            }

                            // Stops at the end of the airport block so that runways of the
                            // following airport are not mixed in.
                            if (value3.Contains("</ICAO>") & flag4)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            LogMessage(" Found: " + num10 + " runways at: " + icao);
            LogMessage(" Magnetic Var runways.xml file: " + num6 + "  FSUIPC Offset: " +
                       (MainForm.Mheading.Value * 360 / 65536));
            bool flag6 = false;
            int num15 = 0;
            int num16 = 0;
            num11 = 0;
            double num17 = 0.0;
            // Tries runways in file order and stops at the first one that matches. Row 0 is
            // skipped because num11 is incremented before use.
            while (num11 < num10 && !flag6)
            {
                // Refreshes FSUIPC offsets so that each candidate is tested against the current
                // heading and course.
                FSUIPCConnection.Process();
                num17 = array2.Min();
                num11++;
                text3 = array[num11, 8];
                text4 = array[num11, 9];
                lattrs = Convert.ToDouble(text3, CultureInfo.CreateSpecificCulture("en-GB"));
                lontrs = Convert.ToDouble(text4, CultureInfo.CreateSpecificCulture("en-GB"));
                mheading = MainForm.Mheading.Value * 360 / 65536;
                double num18 = 0.0;
                double num19 = Distance(lat, lon, lattrs, lontrs);
                num9 = CalCourse(lattrs, lontrs, lat, lon) - mheading;
                num3 = Convert.ToDouble(array[num11, 4],
                    CultureInfo.CreateSpecificCulture("en-GB"));
                num18 = num3 + mheading;
                // Wraps the heading into 0..360. A single correction is enough because both inputs
                // are in 0..360.
                if (num18 < 0.0)
                {
                    num18 += 360.0;
                }

                if (num18 > 360.0)
                {
                    num18 -= 360.0;
                }

                num2 = num3;
                courseplane = Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795));

                if (courseplane > 360.0)
                {
                    courseplane -= 360.0;
                }

                if (courseplane < 0.0)
                {
                    courseplane += 360.0;
                }

                calcDif(num3, num9);
                string text8 = "";
                // Headings near north are rotated by 90 degrees, together with the course values
                // they are compared against. This moves the comparison away from the 0/360 wrap,
                // so a runway of 355 and a course of 5 become 265 and 275 and differ by 10 rather
                // than 350. text8 marks the shift in the log.
                if (num3 > 270.0)
                {
                    num3 -= 90.0;
                    num9 -= 90.0;
                    courseplane -= 90.0;
                    text8 = "+90";
                }
                else if (num3 < 90.0)
                {
                    num3 += 90.0;
                    num9 += 90.0;
                    courseplane += 90.0;
                    text8 = "-90";
                }

                if (courseplane < 0.0)
                {
                    courseplane += 360.0;
                }

                if (num9 < 0.0)
                {
                    num9 += 360.0;
                }

                if (courseplane > 360.0)
                {
                    courseplane -= 360.0;
                }

                if (num9 > 360.0)
                {
                    num9 -= 360.0;
                }

                text3 = array[num11, 8];
                text4 = array[num11, 9];
                lattrs = Convert.ToDouble(text3, CultureInfo.CreateSpecificCulture("en-GB"));
                lontrs = Convert.ToDouble(text4, CultureInfo.CreateSpecificCulture("en-GB"));
                latRw = Convert.ToDouble(array[num11, 10],
                    CultureInfo.CreateSpecificCulture("en-GB"));
                lonRw = Convert.ToDouble(array[num11, 11],
                    CultureInfo.CreateSpecificCulture("en-GB"));
                double num20 = 0.0;
                // RwLat, RwLon, RwLatEnd and RwLonEnd are indexed by the same row number as array.
                // They must therefore be filled in the same runway order, which findRunwayWidth is
                // expected to do.
                double num21 = DegreeBearing(RwLat[num11], RwLon[num11], RwLatEnd[num11], RwLonEnd[num11]);
                // Each Extended call sets a line that distDeviation measures against, so each
                // deviation must be read straight after its own Extended call, in this order.
                Extended(latRw, lonRw, 10000.0, num2);
                num20 = Math.Round(distDeviation(lat, lon), 2);
                Extended(latRw, lonRw, 10000.0, num21);
                dev1 = Math.Round(distDeviation(lat, lon), 2);
                num21 = DegreeBearing(latRw, lonRw, RwLatEnd[num11], RwLonEnd[num11]);
                Extended(RwLatEnd[num11], RwLonEnd[num11], 3000.0, num21);
                num21 = DegreeBearing(RwLatEnd[num11], RwLonEnd[num11], latRw, lonRw);
                ExtendedRw(latRw, lonRw, 6000.0, num21);
                double num22 = Math.Round(distDeviation(lat, lon), 2);
                LogMessage(" Check Runways: (" + num11 + ")  RW: " + array[num11, 1] + "  HDG RW Magnetic: " +
                           array[num11, 4] + "  CRS-TRS Magnetic: " + num9 + text8 + "  HDG RW Magnetic: " + num3 +
                           text8 + "  CRS Plane Magnetic: " + courseplane + text8);
                // The heading tolerance is 15 degrees normally and 45 when the airport has exactly
                // two runway ends. With only one physical runway, a loose match cannot pick the
                // wrong one.
                int num23 = 15;
                if (num10 == 2)
                {
                    num23 = 45;
                }

                double num24 = 0.0;
                double num25 = 0.0;
                // num24 and num25 both become the same absolute difference, so the two checks
                // below test the same value.
                num24 = num3 - (double)courseplane;
                num25 = (double)courseplane - num3;
                if (num24 < 0.0)
                {
                    num24 *= -1.0;
                }

                if (num25 < 0.0)
                {
                    num25 *= -1.0;
                }

                LogMessage(" -Distance: " + Math.Round(num19, 2) + "  devTO Deviation meters: " + num20 +
                           "  dev1: " + dev1 + "  dev2: " + num22 + "  Course difference: " + num24);
                // A runway matches if heading and course agree within the tolerance and the
                // aircraft is within 50 m laterally of either centreline projection. On the
                // ground, a runway also matches when it is under 0.15 NM from its start and within
                // 75 m of the centreline, whatever the heading.
                if ((num24 < (double)num23 & num25 < (double)num23 & (dev1 < 50.0 || num22 < 50.0)) ||
                    (MainForm.Ground.Value == 1 && num19 < 0.15 && dev1 < 75.0))
                {
                    runWayWidth = Convert.ToInt16(RwWidth[num11]);
                    rwW = Convert.ToString(runWayWidth);
                    alterElevLandTake = RwElev[num11];
                    runwaynameDep = array[num11, 1];
                    lenrw = array[num11, 2];
                    text2 = array[num11, 3];
                    surfaceRw = text2;
                    text3 = array[num11, 8];
                    text4 = array[num11, 9];
                    lattrs = Convert.ToDouble(text3, new CultureInfo("en-GB"));
                    lontrs = Convert.ToDouble(text4, new CultureInfo("en-GB"));
                    latRw = Convert.ToDouble(array[num11, 10], new CultureInfo("en-GB"));
                    lonRw = Convert.ToDouble(array[num11, 11], new CultureInfo("en-GB"));
                    flag6 = true;
                }
            }

            if (!flag6)
            {
                // "NA" is the marker the nearest-airport retry branch above looks for on the next
                // call.
                runwaynameDep = "NA";
                if (!departed)
                {
                    takeoffchart = false;
                }
            }

            if (MainForm.Ground.Value == 1 & !landingchart)
            {
                LogMessage(" Found RW: " + runwaynameDep + " at: " + MainForm.icaoNearest +
                           " - Heading Aircraft: " + Convert.ToInt16(heading) + "  Rw Width: " +
                           RwWidth[num11] + "  Rw Elev: " + RwElev[num11] + "  GSP: " + Math.Round(iasg) +
                           "  Framerates: " + 32768 / MainForm.FrameRate.Value);
            }

            if (File.Exists(text7) == false)
            {
                takeoffchart = false;
                runwaynameDep = "";
                lbl101.Text = "runways.xml is missing";
            }
            else if (flag6)
            {
                if (flag4)
                {
                    LogMessage(" Determine endrunway  lat lon");
                    string value4 = "";
                    string value5 = "";
                    int num26 = 0;
                    bool flag7 = false;
                    runwayname = runwaynameDep;
                    // The opposite end is the runway number plus 18, wrapped into 1..36, with L
                    // and R swapped and C kept. For example, 09L becomes 27R and 27 becomes 09.
                    // Checking L before R before C means a name containing more than one of these
                    // letters uses the first one found.
                    if (runwayname.Contains("L"))
                    {
                        value4 = "R";
                        value5 = runwayname.Remove(runwayname.Length - 1);
                        num26 = Convert.ToInt16(value5);
                        num26 += 18;
                        if (num26 > 36)
                        {
                            num26 -= 36;
                        }

                        // The format "00" pads single digits, so 9 becomes "09", matching the ids
                        // in the file.
                        value4 = $"{num26:00}" + value4;
                    }
                    else if (runwayname.Contains("R"))
                    {
                        value4 = "L";
                        value5 = runwayname.Remove(runwayname.Length - 1);
                        num26 = Convert.ToInt16(value5);
                        num26 += 18;
                        if (num26 > 36)
                        {
                            num26 -= 36;
                        }

                        value4 = $"{num26:00}" + value4;
                    }
                    else if (runwayname.Contains("C"))
                    {
                        value4 = "C";
                        value5 = runwayname.Remove(runwayname.Length - 1);
                        num26 = Convert.ToInt16(value5);
                        num26 += 18;
                        if (num26 > 36)
                        {
                            num26 -= 36;
                        }

                        value4 = $"{num26:00}" + value4;
                    }
                    else
                    {
                        num26 = Convert.ToInt16(runwayname);
                        num26 += 18;
                        if (num26 > 36)
                        {
                            num26 -= 36;
                        }

                        value4 = $"{num26:00}" + value4;
                    }

                    flag4 = false;
                    // A second pass over the file reads the opposite end's start position, which
                    // is the far end of the chosen runway.
                    using (StreamReader streamReader2 = new StreamReader(text7))
                    {
                        while (!streamReader2.EndOfStream)
                        {
                            value3 = streamReader2.ReadLine();
                            if (value3.Contains(icao))
                            {
                                flag4 = true;
                            }

                            if (flag4)
                            {
                                // Prefix match on the id. A search for "27" would also match a
                                // record such as "27L" if that record comes first.
                                if (value3.Contains("<Runway id=\"" + value4))
                                {
                                    flag7 = true;
                                }

                                if (value3.Contains("<FSStartLat>") && flag7)
                                {
                                    value3 = value3.Trim();
                                    value3 = value3.Remove(0, 12);
                                    value3 = value3.Remove(value3.Length - 13);
                                    text3 = value3;
                                    endLat = Convert.ToDouble(text3,
                                        CultureInfo.CreateSpecificCulture("en-GB"));
                                }

                                if (value3.Contains("<FSStartLon>") && flag7)
                                {
                                    value3 = value3.Trim();
                                    value3 = value3.Remove(0, 12);
                                    value3 = value3.Remove(value3.Length - 13);
                                    text4 = value3;
                                    endLon = Convert.ToDouble(text4,
                                        CultureInfo.CreateSpecificCulture("en-GB"));
                                    flag6 = true;
                                    // Stops at the first opposite-end record found. If none is
                                    // found, endLat and endLon keep their earlier values.
                                    break;
                                }

                                if (value3.Contains("</ICAO>"))
                                {
                                    break;
                                }
                            }
                        }
                    }

                    LogMessage(" 4  rwlat: " + latRw + "  rwlon: " + lonRw + "  endlat: " + endLat + "  endlon: " +
                               endLon + " rw " + value4);
                    // Distance is in nautical miles. The log converts it with 1852 m/NM and
                    // 3.2808399 ft/m, so 1.0 NM logs as 6076 ft.
                    lengthRwCalc = Distance(latRw, lonRw, endLat, endLon);
                    rwLatWidth = latRw;
                    rwLonWidth = lonRw;
                    // lenrw comes from the file in feet. Int16 limits it to 32767, and a decimal
                    // value would make the conversion throw.
                    runwaylength = Convert.ToInt16(lenrw);
                    lengthRwUnder = Distance(latRw, lonRw, endLat, endLon);
                    LogMessage(" Determine RW Length : " + lengthRwCalc + " Nm.  " + lenrw + " Ft.");
                    LogMessage(" Determine RW Length under: " + lengthRwUnder + " Nm.  " +
                               Math.Round(lengthRwUnder * 1852.0 * 3.2808399) + " Ft.");
                    lengthRW = Convert.ToInt16(lenrw);
                }

                if (MainForm.Ground.Value == 0 | checkrw | landingchart)
                {
                    LogMessage(" Searching for RW at: " + alternateIcao + " - Runway found: " + runwayname +
                               " - Heading aircraft: " + Convert.ToInt16(heading) + " - ILS: " + ilsfreq +
                               " - ILS Aircraft NAV1: " + ilsfreqPlane + " - Distance Airport: " +
                               Math.Round(dist, 2) + " - " + (Math.Round(MainForm.AltChart.Value * 3.2808399) - alternateElev) +
                               " Ft. (AGL) ");
                    if (landingchart)
                    {
                        double num27 = DegreeBearing(latRw, lonRw, endLat, endLon);
                        Extended(endLat, endLon, 3000.0, num27);
                        LogMessage(" Bearing1 true: " + num27);
                        num27 = DegreeBearing(endLat, endLon, latRw, lonRw);
                        ExtendedRw(latRw, lonRw, 6000.0, num27);
                        LogMessage(" Bearing2 true: " + num27);
                    }
                    else if (!checkrw)
                    {
                        double num28 = DegreeBearing(latRw, lonRw, endLat, endLon);
                        Extended(latRw, lonRw, 10000.0, num28);
                        LogMessage(" Bearing true: " + num28);
                    }

                    // Take-off weather is captured once per departure. The running take-off timer
                    // or the departed flag prevents it from being overwritten, and it is skipped
                    // for flights started in the air.
                    if (label69.Text != "Started in the air at :" && !timerTakeOff.Enabled && !departed)
                    {
                        if (simversion != "FS9")
                        {
                            visibilTakeOff = MainForm.Visibility.Value;
                        }
                        else
                        {
                            // FS9 reports visibility differently. It is scaled by 10 and then by
                            // 1.852 to get kilometres, so a raw 5 becomes 92.6.
                            visibilTakeOff = MainForm.VisibilityNM.Value * 10 * 1.852;
                        }

                        // Temperature and dew point offsets are in 1/256 degree units. FS2020
                        // takes dew point from the SimConnect-fed field instead.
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
                                   RwWidth[num11] + "  Rw Elev: " + RwElev[num11] + "  GSP: " + Math.Round(iasg) +
                                   "  Framerates: " + 32768 / MainForm.FrameRate.Value);
                    }
                }
            }

            if (landedNocruise)
            {
                runwayname = runwaynameDep;
                LogMessage(" Landing RW: " + runwaynameDep + " at: " + alternateIcao +
                           " - Heading Aircraft:   Rw Width: " + RwWidth[num11] + "  Rw Elev: " + RwElev[num11] +
                           Convert.ToInt16(heading) + " - Framerates: " + 32768 / MainForm.FrameRate.Value);
            }
        }

        public void precipPicture()
        {
        }

        /// <summary>
        /// Returns a text such as "Heavy Rain" and sets imgPrecip and precipTaxiOut.
        /// </summary>
        public string precipitation()
        {
            int num = 0;
            int num2 = 0;
            string result = "";
            string text = "";
            if (MainForm.simversion == "FS2020" & my_simconnect != null & !simconnectError)
            {
                // The request is asynchronous, so precipiRate and precipi still hold the previous
                // response's values here. The result lags by one request.
                my_simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0u,
                    SIMCONNECT_SIMOBJECT_TYPE.USER);
                num = Convert.ToInt16(precipiRate);
                num2 = Convert.ToInt16(precipi);
                // Codes 4 and 8 are rain and snow. Code 2 counts as rain only when the rate is
                // positive.
                if (num2 == 4)
                {
                    text = "Rain";
                }
                else if (num2 == 8)
                {
                    text = "Snow";
                }
                else if ((num > 0) & (num2 == 2))
                {
                    text = "Rain";
                }
                else
                {
                    text = "None";
                }

                precipTaxiOut = text;
                LogMessage(" Preciptation: " + text + "   MM: " + num + "   condit: " + num2);
                if (num > 0)
                {
                    // FS2020 rate bands are: 100 and above Violent, 41 to 99 Heavy, 20 to 40
                    // Moderate, 5 to 19 Light, and 1 to 4 Drizzle.
                    if (num >= 100)
                    {
                        result = "Violent " + text;
                        if (num2 == 4)
                        {
                            imgPrecip = pbRain9.Image;
                        }
                        else if (num2 == 8)
                        {
                            imgPrecip = pbSnow13.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (num > 40 & num < 100)
                    {
                        result = "Heavy " + text;
                        if (num2 == 4)
                        {
                            imgPrecip = pbRain6.Image;
                        }
                        else if (num2 == 8)
                        {
                            imgPrecip = pbSnow6.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (num >= 20 & num <= 40)
                    {
                        result = "Moderate " + text;
                        if (num2 == 4)
                        {
                            imgPrecip = pbRain3.Image;
                        }
                        else if (num2 == 8)
                        {
                            imgPrecip = pbSnow3.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (num >= 5 & num < 20)
                    {
                        result = "Light " + text;
                        if (num2 == 4)
                        {
                            imgPrecip = pbRain2.Image;
                        }
                        else if (num2 == 8)
                        {
                            imgPrecip = pbSnow2.Image;
                        }
                        else
                        {
                            imgPrecip = pbEmpty.Image;
                        }
                    }
                    else if (num > 0 & num < 5)
                    {
                        result = "Drizzle " + text;
                        if (num2 == 4)
                        {
                            imgPrecip = pbRain1.Image;
                        }
                        else if (num2 == 8)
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
                // and 2 is snow. Any other condition leaves the text empty, so only the intensity
                // word is shown. A rate above 5 returns an empty string and leaves imgPrecip
                // unchanged.
                num = MainForm.PrecipRate.Value;
                if (num > 0)
                {
                    if (MainForm.PrecipCond.Value == 1)
                    {
                        text = "Rain";
                    }

                    if (MainForm.PrecipCond.Value == 2)
                    {
                        text = "Snow";
                    }

                    precipTaxiOut = text;
                    if (num == 5)
                    {
                        result = "Violent " + text;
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
                    else if (num == 4)
                    {
                        result = "Heavy " + text;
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
                    else if (num == 3)
                    {
                        result = "Moderate " + text;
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
                    else if (num == 2)
                    {
                        result = "Light " + text;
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
                    else if (num == 1)
                    {
                        result = "Drizzle " + text;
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
        /// Maps surface codes 0 to 3 to text. Any other code gives an empty string.
        /// </summary>
        public string surfaceCondition()
        {
            string value = "";
            if (MainForm.SurfaceCond.Value == 0)
            {
                value = "Dry";
            }
            else if (MainForm.SurfaceCond.Value == 1)
            {
                value = "Wet";
            }
            else if (MainForm.SurfaceCond.Value == 2)
            {
                value = "Icy";
            }
            else if (MainForm.SurfaceCond.Value == 3)
            {
                value = "Snow";
            }

            LogMessage(" Surface Condition: " + value);
            return value;
        }
    }
}

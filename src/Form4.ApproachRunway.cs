/*
 * Picks the runway the aircraft is approaching and loads that runway's data into the form's
 * fields. findrw decodes the aircraft course and NAV1 frequency, then reads one airport's runway
 * records from an XML runway file, line by line, into a row table. It then makes up to two passes.
 * The ILS pass wants a runway lined up with both the course and the bearing to its threshold, on a
 * matching tuned frequency. Only if nothing is chosen, a geometric pass picks the runway whose
 * extended centerline lies nearest the aircraft. After a pick it rescans the file for the opposite
 * runway end and publishes results through shared fields such as runwayname, latRw/lonRw,
 * endLat/endLon, rwhdgfind and the extended-centerline points set by Extended and ExtendedRw.
 */
using System;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Collections.Generic;
using Microsoft.FlightSimulator.SimConnect;
using System.Management;
using System.Linq;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Nothing is returned; the result lives in form fields. The method reads lat, lon and the
        /// flags findnav, navlat1set, ilss and appr2000 as other code left them. rwhdgfind is not
        /// cleared on entry, so a true from an earlier call can still take the found branch at the
        /// end. Row 0 of every table is never filled: rows are numbered from 1, and every loop runs
        /// yy from 1 to y.
        /// </summary>
        public void findrw()
        {
           // Course.Value is multiplied by degrees per radian and rounded, so 1.5708 gives 90.
           // courseplane is the whole-degree aircraft course that both passes compare against
           // runway headings.
           courseplane = Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795));

            double lat1 = 0;
            double lon1 = 0;
            runwaylength = 0;
            double rwHdg = 0;
            double deviationcrs = 0;
            double crsRw = 0; 
            string nav11 = "";
            string ilshdg = "";
            string surface = "";
            string runwaySlope = "";
            string ilsFreq = "";
            string alat = "";
            string alon = "";
            string w = "";
            // finded is true while inside one runway record, finduwa once the airport's line is
            // reached, findelev once its altitude is read, and doend stops the read loop and later
            // the selection loops.
            bool finded = false;
            bool magvar = false;
            bool doend = false;
            bool finduwa = false;
            bool findelev = false;
            string t = "";
            int y = 0;

            nav11 = Convert.ToString(MainForm.NavIls.Value);
            // The NAV1 value keeps one decimal digit per hex nibble, so its hex text reads as the
            // frequency digits. For example, 4240 becomes "1090", and 1090 / 100 + 100 gives
            // 110.90, the value matched against each runway's ILSFreq.
            string C = int.Parse(nav11).ToString("X");
            ilsfreqPlane = Convert.ToDouble(C) / 100 + 100;

            //Declarations
            string[,] myString = new string[20, 20];
            // Column use of myString per runway row: 1 name, 2 length, 3 surface, 4 heading, 5 ILS
            // frequency, 6 ILS id, 7 ILS slope, 8/9 FSStartLat/Lon, 10/11 Lat/Lon. With 20 rows
            // and row 0 unused, at most 19 runways fit.
            double[] item1 = new double[20];
            double[] item2 = new double[20];
            double[] item3 = new double[20];
            double[] item4 = new double[20];
            int[] item5 = new int[20];

            // The start values keep unparsed rows from winning a minimum. item2, item3 and item4
            // start at 1000, item5 at 360, and item1 at 20, which is above the 19 written for rows
            // outside the course window.
            while (y < 20)
            {
                item2[y] = 1000;
                item3[y] = 1000;
                item4[y] = 1000;
                item5[y] = 360;
                item1[y] = 20;
                y++;
            }
            y = 0;

            // Source order: temp\airport.xml if present, else runways.xml in the working folder,
            // else runways.xml beside the executable.
            string path = "temp\\airport.xml";

            if (System.IO.File.Exists(path))
            { path = "temp\\airport.xml"; }
            else if (System.IO.File.Exists("runways.xml"))
            {
                path = "runways.xml";
            }
            else 
            {
                path = MainForm.Pathexe.Value + "runways.xml"; 
            } 

            // alternateIcao, the airport actually searched, is only replaced by the nearest ICAO
            // when there is no destination, no localiser search and no landing chart; otherwise it
            // keeps the value other code set.
            if (findnav == false & icaoDes == "" & landingchart == false)
            {
                alternateIcao = MainForm.icaoNearest;
            }

            // With no destination, the temp airport file chosen above is dropped in favour of
            // runways.xml in the working folder.
            if (icaoDes == "")
            {
                path = "runways.xml";
                LogMessage(" No Destination found1, try to find RW at Nearest- or Localiser- ICAO: " + alternateIcao);
            }

            // If that working-folder file is missing, the copy beside the executable is used; if
            // it is missing too, the else branch below only logs it.
            if (!System.IO.File.Exists(path))
            {
                path = MainForm.Pathexe.Value + "runways.xml";
                LogMessage(" No Destination found2, try to find RW at Nearest- or Localiser- ICAO: " + alternateIcao);
            }
            if (!appr2000)
            {
                LogMessage(" Search in file: " + path);
            }
            if (System.IO.File.Exists(path))
            {
                using (System.IO.StreamReader d = new System.IO.StreamReader(path))
                {
                    // findRunwayWidth runs before parsing. Its RwWidth, RwElev, RwLatEnd and
                    // RwLonEnd entries are later read with the same row number yy as myString, so
                    // the two sources are taken as listing runways in the same order.
                    findRunwayWidth(alternateIcao);
                    while (!d.EndOfStream & doend == false)
                    {
                        t = d.ReadLine();
                        // The quote before the ICAO matches the airport's attribute value rather
                        // than any text containing the code. Only the first hit matters, since
                        // finduwa is never reset during this read.
                        if (t.Contains("\"" + alternateIcao) & finduwa == false)
                        {
                            finduwa = true;
                        }

                        // Trim, then Remove(0, 10) strips "<Altitude>" and cutting 11 from the end
                        // strips "</Altitude>". The en-GB culture makes '.' the decimal separator
                        // whatever the machine locale. lat1 is only a temporary here; the rounded
                        // value goes to alternateElev.
                        if (t.Contains("<Altitude>") & finduwa == true)
                        {
                            t = t.Trim();
                            t = t.Remove(0, 10);
                            t = w = t.Remove(t.Length - 11);
                            lat1 = Convert.ToDouble(t, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                            alternateElev = Math.Round(lat1);
                            findelev = true;
                        }
                        // This check is not gated by finduwa, so every MagVar line read before the
                        // stop overwrites lon1. lon1 therefore holds the last one seen, and it is
                        // the variation the second pass subtracts from bearings.
                        if (t.Contains("<MagVar>"))
                        {
                            t = t.Trim();
                            t = t.Remove(0, 8);
                            t = t.Remove(t.Length - 9);
                            lon1 = Convert.ToDouble(t, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                            magvar = true;
                        }

                        // Runway records are only taken after both the airport and its altitude
                        // are found. The </ICAO> stop also sits in this block, so if no <Altitude>
                        // line follows the airport match, reading runs to the end of the file.
                        if (finduwa == true & findelev == true)
                        {
                            if (finduwa == true & finded == false)
                            {
                                // Remove(0, 12) strips `<Runway id="` and the 2-character cut
                                // strips `">`, so `<Runway id="09L">` yields "09L". y is
                                // incremented before storing, which makes the first runway row 1.
                                if (t.Contains("<Runway"))
                                {
                                    finded = true;
                                    t = t.Trim();
                                    t = t.Remove(0, 12);
                                    runwayname = t.Remove(t.Length - 2);
                                    y++;
                                    myString[y, 1] = runwayname;


                                }
                            }
                            // The field checks below run in sequence on the same t. Each trims and
                            // cuts only when its own tag is present, so a line with one tag is
                            // handled by exactly that block.
                            if (finded == true)
                            {
                                if (t.Contains("<Len>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 5);
                                    t = t.Remove(t.Length - 6);
                                    lenrw = t;
                                    myString[y, 2] = t;
                                }
                                if (t.Contains("<Def>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 5);
                                    t = t.Remove(t.Length - 6);
                                    surface = t;
                                    myString[y, 3] = t;
                                }
                                if (t.Contains("<Hdg>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 5);
                                    t = t.Remove(t.Length - 10);
                                    if (t == "")
                                    {
                                        t = "0";
                                    }
                                    ilshdg = t;
                                    myString[y, 4] = ilshdg;
                                }
                                // An empty frequency becomes "0", which can never equal the
                                // decoded NAV1 value (at least 100), so that runway cannot pass
                                // the ILS match.
                                if (t.Contains("<ILSFreq>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 9);
                                    t = t.Remove(t.Length - 10);
                                    if (t == "")
                                    {
                                        t = "0";
                                    }
                                    ilsFreq = t;
                                    myString[y, 5] = ilsFreq;
                                }

                                if (t.Contains("<ILSid>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 7);
                                    t = t.Remove(t.Length - 8);
                                    ilsid = t;
                                    myString[y, 6] = t;
                                }

                                if (t.Contains("<ILSslope>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 10);
                                    t = t.Remove(t.Length - 11);
                                    runwaySlope = t;
                                    myString[y, 7] = t;
                                }
                                // Lat/Lon go to columns 10 and 11 and FSStartLat/Lon to columns 8
                                // and 9. The ILS pass measures bearing to the FSStart point; the
                                // geometric pass draws centerlines from Lat/Lon.
                                if (t.Contains("<Lat>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 5);
                                    t = t.Remove(t.Length - 6);
                                    myString[y, 10] = t;
                                }
                                if (t.Contains("<Lon>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 5);
                                    t = t.Remove(t.Length - 6);
                                    myString[y, 11] = t;
                                }
                                if (t.Contains("<FSStartLat>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 12);
                                    t = t.Remove(t.Length - 13);
                                    myString[y, 8] = t;
                                }

                                // FSStartLon closes the record by clearing finded. Any field lines
                                // after it are ignored until the next <Runway line opens a new
                                // row.
                                if (t.Contains("<FSStartLon>"))
                                {
                                    t = t.Trim();
                                    t = t.Remove(0, 12);
                                    t = t.Remove(t.Length - 13);
                                    myString[y, 9] = t;
                                    finded = false;
                                }
                            }

                            // The airport's closing tag ends the read, so runways of later
                            // airports in the file are never added.
                            if (t.Contains("</ICAO>") & finduwa == true)
                            {
                                doend = true;
                                break;
                            }
                        }
                    }

                }
            }
            else
            {
                LogMessage(" File not exists: " + path);
            }

            if (!appr2000)
            {
                LogMessage(" Found: " + y.ToString() + " runways at: " + alternateIcao);
                // Mheading is scaled from a 65536-step circle to degrees, so 16384 logs as 90. It
                // is logged next to the file's MagVar for comparison.
                LogMessage(" Magnetic Var runways.xml file: " + lon1.ToString() + "  FSUIPC Offset: " + (MainForm.Mheading.Value * 360 / 65536).ToString() + "");
            }

            doend = false;
            int c = 0;
            int yy = 0;
            int search = 10;
            int idx = 0;
            int TabI = y;

            int search1 = -10;

            // The default course window is ±10 degrees. It widens to ±45 when fewer than 3 runways
            // were parsed or a localiser search is active.
            if (TabI < 3)
            {
                search = 45;
                search1 = -45;
            }
            if (findnav == true)
            {
                search = 45;
                search1 = -45;
            }

            // ILS pass. It stops at the first runway that passes both alignment tests and matches
            // the tuned frequency. It runs outside the try below, so a parse or index exception
            // here leaves findrw.
            while (yy < y & doend == false)
            {
                yy++;

                ilshdg = myString[yy, 4];
                rwHdg = Convert.ToDouble(ilshdg, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                // calcDif gives the difference across north, so 355 against 5 gives 10 and falls
                // inside the window.
                deviationcrs = calcDif(rwHdg, courseplane);
                // First test: the runway heading must lie within the window of the aircraft
                // course.
                if (deviationcrs <= search & deviationcrs >= search1)
                {
                    idx = 1;

                    // The FSStart point stands for the threshold. The bearing from the aircraft to
                    // it, corrected by Mheading, should equal the runway heading when the aircraft
                    // sits on the extended centerline.
                    alat = myString[yy, 8];
                    alon = myString[yy, 9];
                    lattrs = Convert.ToDouble(alat, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                    lontrs = Convert.ToDouble(alon, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));

                    crsRw = CalCourse(lat, lon, lattrs, lontrs);
                    mheading = MainForm.Mheading.Value * 360 / 65536; // this is a kind of Magnetic Variation in order to correct heading calculation from aircraft
                    crsRw = Math.Round(crsRw - mheading);

                    // Folds the corrected bearing back into 0..360; a value of exactly 360 is left
                    // as 360.
                    if (crsRw < 0)
                    {
                        crsRw = crsRw + 360;
                    }
                    if (crsRw > 360)
                    {
                        crsRw = crsRw - 360;
                    }

                    // Both values move by the same 90 degrees, which keeps rwHdg between 90 and
                    // 270 while preserving their plain difference. For example, rwHdg 300 with
                    // crsRw 296 becomes 210 and 206.
                    if (rwHdg > 270)
                    {
                        rwHdg = rwHdg - 90;
                        crsRw = crsRw - 90;
                    }

                    if (rwHdg < 90)
                    {
                        rwHdg = rwHdg + 90;
                        crsRw = crsRw + 90;
                    }

                    if (!appr2000)
                    {
                        LogMessage(" Check RW Ils: (" + yy.ToString() + ")  RW: " + myString[yy, 1] + "  HDG RW: " + myString[yy, 4] + "  ILS RW: " + myString[yy, 5] + "  ILS Plane: " + ilsfreqPlane.ToString() + "  CRS: " + crsRw.ToString() + "  HDG: " + rwHdg.ToString() + "  Rw Width: " + RwWidth[yy].ToString() + "  Rw Elev: " + RwElev[yy].ToString());
                    }
                    // Second test: the aircraft's bearing to the threshold must agree with the
                    // runway heading within the same window.
                    deviationcrs = calcDif(rwHdg, crsRw);
                    if (deviationcrs <= search & deviationcrs >= search1)
                    {
                        ilsFreq = myString[yy, 5];

                        runwaySlope = myString[yy, 7];
                        ilsfreq = Convert.ToDouble(ilsFreq, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                        // The file's glide slope is only used for FSX, FS9 or when there is no
                        // SimConnect link. Otherwise slopedegrees keeps whatever value it already
                        // had.
                        if (MainForm.simversion == "FSX" | MainForm.simversion == "FS9" | my_simconnect == null)
                        {
                            slopedegrees = Convert.ToDouble(runwaySlope, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                            LogMessage(" SlopeDegrees: " + slopedegrees.ToString());
                        }
                        else { };

                        // This compares the file frequency and the decoded NAV1 value rounded to
                        // two decimals. It also needs navlat1set, so without a tuned
                        // localiser this branch never picks the runway.
                        if (Math.Round(ilsfreq, 2) == Math.Round(ilsfreqPlane, 2) & navlat1set == true)
                        {
                            // Publishes the chosen row into the shared fields. Width and elevation
                            // come from findRunwayWidth's arrays, everything else from myString.
                            runWayWidth = Convert.ToInt16(RwWidth[yy]);
                            rwW = Convert.ToString(runWayWidth);
                            alterElevLandTake = RwElev[yy];

                            idx++;
                            runwayname = myString[yy, 1];

                            lenrw = myString[yy, 2];
                            runwayslope = myString[yy, 7];
                            surface = myString[yy, 3];
                            ilshdg = myString[yy, 4];
                            ilsFreq = myString[yy, 5];
                            ilsid = myString[yy, 6];
                            alat = myString[yy, 8];
                            alon = myString[yy, 9];
                            lattrs = Convert.ToDouble(alat, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                            lontrs = Convert.ToDouble(alon, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                            latRw = Convert.ToDouble(myString[yy, 10], System.Globalization.CultureInfo.CreateSpecificCulture("en-GB")); 
                            lonRw = Convert.ToDouble(myString[yy, 11], System.Globalization.CultureInfo.CreateSpecificCulture("en-GB")); 

                            runwaylength = Convert.ToDouble(lenrw, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                            surfaceRw = surface;

                            LogMessage(" Found RW Ils: " + runwayname + "  Freq: " + ilsfreq.ToString() + "  GS: " + slopedegrees.ToString());
                            // RunWorkerAsync on a busy BackgroundWorker throws, hence the IsBusy
                            // check. A call made while a sound is still playing simply skips
                            // starting a new one.
                            if (cbRaas.Checked)
                            {
                                ApproachRwRaas();
                                if (bgwSound.IsBusy != true)
                                {
                                    bgwSound.RunWorkerAsync();
                                }
                            }

                            rwhdgfind = true;
                            doend = true;

                            if (finduwa == true)
                            {
                                string s = "";
                                string runway1 = "";
                                int runway2 = 0;
                                bool findrunway = false;

                                // Builds the opposite end's designator: add 18, wrap past 36, and
                                // swap L with R while C stays C. So "09L" gives "27R", "27R" gives
                                // 45 - 36 = 9, i.e. "09L", and "36" gives 54 - 36 = "18". The name
                                // minus its suffix must parse as a number.
                                if (runwayname.Contains("L"))
                                {
                                    s = "R";
                                    runway1 = runwayname.Remove(runwayname.Length - 1);
                                    runway2 = Convert.ToInt16(runway1);
                                    runway2 += 18;
                                    if (runway2 > 36)
                                    {
                                        runway2 -= 36; 
                                    }
                                    s = string.Format("{0:00}", runway2) + s; 
                                }
                                else if (runwayname.Contains("R"))
                                {
                                    s = "L";
                                    runway1 = runwayname.Remove(runwayname.Length - 1);
                                    runway2 = Convert.ToInt16(runway1);
                                    runway2 += 18;
                                    if (runway2 > 36)
                                    {
                                        runway2 -= 36;
                                    }
                                    s = string.Format("{0:00}", runway2) + s; 
                                }
                                else if (runwayname.Contains("C"))
                                {
                                    s = "C";
                                    runway1 = runwayname.Remove(runwayname.Length - 1);
                                    runway2 = Convert.ToInt16(runway1);
                                    runway2 += 18;
                                    if (runway2 > 36)
                                    {
                                        runway2 -= 36;
                                    }
                                    s = string.Format("{0:00}", runway2) + s; 
                                }
                                else
                                {
                                    runway2 = Convert.ToInt16(runwayname);
                                    runway2 += 18;
                                    if (runway2 > 36)
                                    {
                                        runway2 -= 36;
                                    }
                                    s = string.Format("{0:00}", runway2) + s; 
                                }

                                // get second point of rw 
                                finduwa = false;
                                // Second read of the same file for the opposite end. Here the
                                // airport match is any line containing the ICAO, and findrunway
                                // stays set once the opposite runway's line is seen. Its Lat/Lon
                                // become endLat/endLon, its FSStart point becomes latRwO/lonRwO,
                                // and the FSStartLon line ends the read.
                                using (System.IO.StreamReader f = new System.IO.StreamReader(path))
                                {
                                    while (!f.EndOfStream)
                                    {
                                        t = f.ReadLine();
                                        if (t.Contains(alternateIcao))
                                        {
                                            finduwa = true;
                                        }

                                        if (finduwa == true)
                                        {
                                            if (t.Contains("<Runway id=\"" + s))
                                            {
                                                findrunway = true;
                                            }

                                            if (t.Contains("<Lat>") & findrunway == true)
                                            {
                                                t = t.Trim();
                                                t = t.Remove(0, 5);
                                                t = t.Remove(t.Length - 6);
                                                alat = t;
                                                endLat = Convert.ToDouble(alat, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                                            }
                                            if (t.Contains("<Lon>") & findrunway == true)
                                            {
                                                t = t.Trim();
                                                t = t.Remove(0, 5);
                                                t = t.Remove(t.Length - 6);
                                                alon = t;
                                                endLon = Convert.ToDouble(alon, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                                            }

                                            if (t.Contains("<FSStartLat>") & findrunway == true)
                                            {
                                                t = t.Trim();
                                                t = t.Remove(0, 12);
                                                t = t.Remove(t.Length - 13);
                                                alat = t;
                                                latRwO = Convert.ToDouble(alat, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                                            }

                                            if (t.Contains("<FSStartLon>") & findrunway == true)
                                            {
                                                t = t.Trim();
                                                t = t.Remove(0, 12);
                                                t = t.Remove(t.Length - 13);
                                                alon = t;
                                                lonRwO = Convert.ToDouble(alon, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));

                                                doend = true;
                                                break;
                                            }
                                        }
                                    }

                                    LogMessage(" 2  rwlat: " + lattrs.ToString() + "  rwlon: " + lontrs.ToString() + "  endlat: " + endLat.ToString() + "  endlon: " + endLon.ToString() + " rw " + s);
                                    rwLatWidth = latRw;
                                    rwLonWidth = lonRw;
                                    lengthRW = Convert.ToInt16(lenrw); 
                                    // Distance is treated as nautical miles: times 1852 metres per
                                    // mile times 3.2808399 feet per metre. For example, 1.62 gives
                                    // 3000.24 m, about 9843 ft. lengthRwCalc spans threshold to
                                    // opposite threshold, lengthRwUnder threshold to the opposite
                                    // Lat/Lon point.
                                    lengthRwCalc = Distance(lattrs, lontrs, latRwO, lonRwO);
                                    lengthRwUnder = Distance(lattrs, lontrs, endLat, endLon);
                                    LogMessage(" Determine RW Length      : " + lengthRwCalc.ToString() + " Nm.  " + Math.Round(lengthRwCalc * 1852 * 3.2808399).ToString() + " Ft.");
                                    LogMessage(" Determine RW Length under: " + lengthRwUnder.ToString() + " Nm.  " + Math.Round(lengthRwUnder * 1852 * 3.2808399).ToString() + " Ft.");

                                }
                            }
                            // Leaves the ILS loop with doend true, which also skips the geometric
                            // pass below.
                            break;
                        }
                        else
                        {
                            // A window-passing runway whose frequency does not match records its
                            // alignment gap in item1 when ilss is false.
                            if (ilss == false)
                            {
                                c++;
                                item1[yy] = Math.Abs(rwHdg - crsRw);
                            }
                        }
                    }
                }
                else
                {
                    // Rows outside the course window get 19, just under item1's start value of 20.
                    item1[yy] = 19;
                }
            }

            yy = 0;
            double hde1 = 0;
            double hde2 = 0;
            // Everything from the geometric pass to the final logging is inside this try. An
            // exception is logged with the current row's values and not rethrown, so shared fields
            // may be left partly updated.
            try
            {
                // Geometric pass, only reached when the ILS pass chose nothing. Every parsed row
                // is scored before any choice is made.
                while (yy < y & doend == false)
                {
                    yy++;
                    hde1 = item1.Min();
                    alat = myString[yy, 8];
                    alon = myString[yy, 9];
                    surface = myString[yy, 3];
                    surfaceRw = surface;
                    lattrs = Convert.ToDouble(alat, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                    lontrs = Convert.ToDouble(alon, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));

                    crsRw = CalCourse(lat, lon, lattrs, lontrs);
                    // Unlike the ILS pass, the bearing here is corrected by the file's MagVar held
                    // in lon1, not by Mheading.
                    mheading = lon1; // this is a kind of Magnetic Variation in order to correct heading calculation from aircraft
                    crsRw = Math.Round(crsRw - mheading, 0);

                    if (crsRw < 0)
                    {
                        crsRw = crsRw + 360;
                    }
                    if (crsRw > 360)
                    {
                        crsRw = crsRw - 360;
                    }

                    rwHdg = Convert.ToDouble(myString[yy, 4], System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));

                    // item4 holds how far the aircraft's bearing to the threshold is from the
                    // runway heading, and item3 how far the aircraft course is from it. Both must
                    // be under 25 for a pick.
                    item4[yy] = calcDif(rwHdg, crsRw);
                    item3[yy] = calcDif(rwHdg, courseplane);

                    double hdg1 = 0;

                    latRw = Convert.ToDouble(myString[yy, 10], System.Globalization.CultureInfo.CreateSpecificCulture("en-GB")); 
                    lonRw = Convert.ToDouble(myString[yy, 11], System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));

                    // Sets extEndLat/extEndLon 3000 beyond the far end and extRwLat/extRwLon 6000
                    // out from the runway point on the approach side, for this row. These run
                    // before distDeviation, which is given only the aircraft position.
                    hdg1 = DegreeBearing(latRw, lonRw, RwLatEnd[yy], RwLonEnd[yy]);  // calculate the extended centerline of the RW
                    Extended(RwLatEnd[yy], RwLonEnd[yy], 3000, hdg1);

                    hdg1 = DegreeBearing(RwLatEnd[yy], RwLonEnd[yy], latRw, lonRw);  // calculate the extended centerline of the RW
                    ExtendedRw(latRw, lonRw, 6000, hdg1);

                    // The deviation, rounded to 2 places, becomes this row's score in item2; lower
                    // is better.
                    double disPlane1 = Math.Round(distDeviation(lat, lon), 2);
                    item2[yy] = disPlane1;
                    // The limit is 25 whether or not fewer than 3 runways were parsed.
                    double deviate = 25;
                    if (TabI < 3)
                    {
                        deviate = 25;
                    }
                    if (item4[yy] > deviate)
                    {
                        // A row whose threshold bearing is more than 25 degrees off is scored
                        // 10000, well above every start value, so it cannot be the minimum.
                        item2[yy] = 10000;
                        if (!appr2000)
                        {
                            LogMessage(" Check RW NoIls: (" + yy.ToString() + ")  RW: " + myString[yy, 1] + "  HDG RW: " + myString[yy, 4] + "  CRStrs: " + crsRw.ToString() + "  CRS Plane: " + courseplane.ToString() + "  Deviation in meters " + Math.Round((double)item2[yy], 2).ToString() + " Dismissed    DifPlane: " + item3[yy].ToString() + "  DifRw: " + item4[yy].ToString());
                        }
                    }
                    else
                    {
                        if (!appr2000)
                        {
                            LogMessage(" Check RW NoIls: (" + yy.ToString() + ")  RW: " + myString[yy, 1] + "  HDG RW: " + myString[yy, 4] + "  CRStrs: " + crsRw.ToString() + "   CRS Plane: " + courseplane.ToString() + "  Deviation in meters " + Math.Round((double)item2[yy], 2).ToString() + "  DifPlane: " + item3[yy].ToString() + "  DifRw: " + item4[yy].ToString());
                        }
                    }
                }
                // After the loop yy equals y, so only the last row's item4 goes into item5. line
                // is then the smaller of that and 360, and it is used only in log text.
                hde2 = item4[yy];
                item5[yy] = Convert.ToInt16(hde2);
                int line = 0;
                int dep2;
                dep2 = yy;
                line = item5.Min();

                // Array.IndexOf returns the first row holding the smallest score. For scores 40.5,
                // 10000 and 12.3 in rows 1 to 3, ilslat is 3. When the ILS pass already chose,
                // item2 is untouched, so ilslat is 0 and the test below fails on item3[0] = 1000.
                double ilslat1 = item2.Min();
                int ilslat = Array.IndexOf(item2, ilslat1);

                double devi = 25;
                // The winner must also pass both alignment limits. A nearest centerline with a
                // course 30 degrees off is rejected rather than replaced by the next best.
                if (item3[ilslat] < devi & item4[ilslat] < devi & item2[ilslat] == ilslat1)
                {
                    runWayWidth = Convert.ToInt16(RwWidth[ilslat]);
                    rwW = Convert.ToString(runWayWidth);
                    alterElevLandTake = RwElev[ilslat];
                    runwayname = myString[ilslat, 1];

                    lenrw = myString[ilslat, 2];
                    runwayslope = myString[ilslat, 7];
                    surface = myString[ilslat, 3];
                    ilshdg = myString[ilslat, 4];
                    // runwayHeading is set only on this path, not by the ILS pass.
                    runwayHeading = Convert.ToDouble(ilshdg, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                    ilsFreq = myString[ilslat, 5];
                    ilsid = myString[ilslat, 6];
                    alat = myString[ilslat, 8];
                    alon = myString[ilslat, 9];
                    lattrs = Convert.ToDouble(alat, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                    lontrs = Convert.ToDouble(alon, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                    latRw = Convert.ToDouble(myString[ilslat, 10], System.Globalization.CultureInfo.CreateSpecificCulture("en-GB")); 
                    lonRw = Convert.ToDouble(myString[ilslat, 11], System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                    runwaylength = Convert.ToDouble(lenrw, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                    surfaceRw = surface;

                    if (!appr2000)
                    {
                        LogMessage(" Found RW NoIls: (" + ilslat.ToString() + ")  " + runwayname + "  Line Up Degrees: " + line.ToString() + "  Deviation: " + ilslat1.ToString() + " M.  CRS Plane: " + courseplane.ToString() + "  DifPlane: " + item3[ilslat].ToString() + "  DifRw: " + item4[ilslat].ToString() + "  Altitude : " + Math.Round((double)(MainForm.AltChart.Value * 3.2808399 - alternateElev)).ToString() + " Ft.  Elev Rw: " + RwElev[ilslat].ToString() + "  Rw Width: " + rwW + "  Surface: " + surface);
                    }
                    if (cbRaas.Checked)
                    {
                        // In appr2000 mode the RAAS call and sound run once per runway name:
                        // runwaynameMem blocks repeats until the chosen runway changes, and
                        // rwhdgfind is cleared.
                        if (runwaynameMem != runwayname)
                        {
                            if (appr2000 == true)
                            {
                                LogMessage(" Raas Approach Found Runway: (" + ilslat.ToString() + ")  " + runwayname + "  Line Up Degrees: " + line.ToString() + "  Deviation: " + ilslat1.ToString() + " M.  Altitude : " + Math.Round((double)(MainForm.AltChart.Value * 3.2808399 - alternateElev)).ToString() + " Ft.  CRS Plane: " + courseplane.ToString() + "  DifPlane: " + item3[ilslat].ToString() + "  DifRw: " + item4[ilslat].ToString() + "  Elev Rw: " + RwElev[ilslat].ToString() + "  Rw Width: " + rwW + "  Surface: " + surface);
                                ApproachRwRaas();
                                if (bgwSound.IsBusy != true)
                                {
                                    bgwSound.RunWorkerAsync();
                                }
                                runwaynameMem = runwayname;
                                rwhdgfind = false;
                            }
                        }
                    }

                    // Outside appr2000 mode the announcement starts on every call that reaches
                    // here, and rwhdgfind is set.
                    if (!appr2000)
                    {
                        if (cbRaas.Checked)
                        {
                            ApproachRwRaas();
                            if (bgwSound.IsBusy != true)
                            {
                                bgwSound.RunWorkerAsync();
                            }
                        }

                        rwhdgfind = true;
                    }
                    doend = true;
                    findnav = false;

                    // finduwa is still true from the first read whenever the airport was found, so
                    // the opposite-end lookup runs after every geometric pick.
                    if (finduwa == true)
                    {
                        string s = "";
                        string runway1 = "";
                        int runway2 = 0;
                        bool findrunway = false;

                        if (runwayname.Contains("L"))
                        {
                            s = "R";
                            runway1 = runwayname.Remove(runwayname.Length - 1);
                            runway2 = Convert.ToInt16(runway1);
                            runway2 += 18;
                            if (runway2 > 36)
                            {
                                runway2 -= 36;
                            }
                            s = string.Format("{0:00}", runway2) + s;
                        }
                        else if (runwayname.Contains("R"))
                        {
                            s = "L";
                            runway1 = runwayname.Remove(runwayname.Length - 1);
                            runway2 = Convert.ToInt16(runway1);
                            runway2 += 18;
                            if (runway2 > 36)
                            {
                                runway2 -= 36;
                            }
                            s = string.Format("{0:00}", runway2) + s;
                        }
                        else if (runwayname.Contains("C"))
                        {
                            s = "C";
                            runway1 = runwayname.Remove(runwayname.Length - 1);
                            runway2 = Convert.ToInt16(runway1);
                            runway2 += 18;
                            if (runway2 > 36)
                            {
                                runway2 -= 36;
                            }
                            s = string.Format("{0:00}", runway2) + s;
                        }
                        else
                        {
                            runway2 = Convert.ToInt16(runwayname);
                            runway2 += 18;
                            if (runway2 > 36)
                            {
                                runway2 -= 36;
                            }
                            s = string.Format("{0:00}", runway2) + s;
                        }
                        finduwa = false;
                        // get second point of rw 
                        finduwa = false;
                        // Same opposite-end scan as in the ILS pass, filling endLat/endLon and
                        // latRwO/lonRwO.
                        using (System.IO.StreamReader f = new System.IO.StreamReader(path))
                        {
                            while (!f.EndOfStream)
                            {
                                t = f.ReadLine();
                                if (t.Contains(alternateIcao))
                                {
                                    finduwa = true;
                                }

                                if (finduwa == true)
                                {
                                    if (t.Contains("<Runway id=\"" + s))
                                    {
                                        findrunway = true;
                                    }

                                    if (t.Contains("<Lat>") & findrunway == true)
                                    {
                                        t = t.Trim();
                                        t = t.Remove(0, 5);
                                        t = t.Remove(t.Length - 6);
                                        alat = t;
                                        endLat = Convert.ToDouble(alat, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                                    }
                                    if (t.Contains("<Lon>") & findrunway == true)
                                    {
                                        t = t.Trim();
                                        t = t.Remove(0, 5);
                                        t = t.Remove(t.Length - 6);
                                        alon = t;
                                        endLon = Convert.ToDouble(alon, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                                    }

                                    if (t.Contains("<FSStartLat>") & findrunway == true)
                                    {
                                        t = t.Trim();
                                        t = t.Remove(0, 12);
                                        t = t.Remove(t.Length - 13);
                                        alat = t;
                                        latRwO = Convert.ToDouble(alat, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));
                                    }

                                    if (t.Contains("<FSStartLon>") & findrunway == true)
                                    {
                                        t = t.Trim();
                                        t = t.Remove(0, 12);
                                        t = t.Remove(t.Length - 13);
                                        alon = t;
                                        lonRwO = Convert.ToDouble(alon, System.Globalization.CultureInfo.CreateSpecificCulture("en-GB"));

                                        doend = true;
                                        break;
                                    }
                                }
                            }


                        }
                        // Lengths here are measured from the Lat/Lon point (latRw) rather than the
                        // FSStart point, and only outside appr2000 mode.
                        if (!appr2000)
                        { 
                            LogMessage(" 3  rwlat: " + latRw.ToString() + "  rwlon: " + lonRw.ToString() + "  endlat: " + endLat.ToString() + "  endlon: " + endLon.ToString() + " rw " + s);
                            lengthRwCalc = Distance(latRw, lonRw, latRwO, lonRwO);
                            lengthRwUnder = Distance(latRw, lonRw, endLat, endLon);
                            rwLatWidth = latRw;
                            rwLonWidth = lonRw;

                            LogMessage(" Determine RW Length      : " + lengthRwCalc.ToString() + " Nm.  " + Math.Round(lengthRwCalc * 1852 * 3.2808399).ToString() + " Ft.");
                            LogMessage(" Determine RW Length under: " + lengthRwUnder.ToString() + " Nm.  " + Math.Round(lengthRwUnder * 1852 * 3.2808399).ToString() + " Ft.");

                            lengthRW = Convert.ToInt16(lenrw);
                        }
                    }
                }
                // rwhdg takes ilshdg, which holds the heading text of the last row handled, or of
                // the chosen runway when one was picked.
                rwhdg = ilshdg;
                // doend is only true here after a pick in either pass, so every other outcome
                // reports "unknown".
                if (!doend)
                {
                    runwayname = "unknown";
                }
                // Recomputes the extended-centerline points from the chosen runway: 3000 past the
                // opposite end along the runway's direction and 6000 back from the runway point
                // along the reverse bearing.
                if (rwhdgfind)
                {
                    double hdg = 0;
                    hdg = DegreeBearing(latRw, lonRw, endLat, endLon);  // calculate the extended centerline of the RW
                    Extended(endLat, endLon, 3000, hdg);

                    hdg = DegreeBearing(endLat, endLon, latRw, lonRw);  // calculate the extended centerline of the RW
                    ExtendedRw(latRw, lonRw, 6000, hdg);


                    LogMessage(" Searching for RW at: " + alternateIcao + " - Runway found: " + runwayname + " - Heading aircraft: " + Convert.ToInt16(heading).ToString() + " - ILS: " + ilsfreq.ToString() + " - ILS Aircraft NAV1: " + ilsfreqPlane.ToString() + " - Distance Airport: " + System.Math.Round(dist, 2).ToString() + " - " + (Math.Round((double)(MainForm.AltChart.Value * 3.2808399)) - alternateElev).ToString() + " Ft. (AGL) ");
                }
                else
                {
                    if (!appr2000)
                    {
                        LogMessage(" Searching for RW at: " + alternateIcao + " - Runway NOT found  - Heading aircraft: " + Convert.ToInt16(heading).ToString() + " - ILS: " + ilsfreq.ToString() + " - ILS Aircraft NAV1: " + ilsfreqPlane.ToString() + " - Distance Airport: " + System.Math.Round(dist, 2).ToString() + " - " + (Math.Round((double)(MainForm.AltChart.Value * 3.2808399)) - alternateElev).ToString() + " Ft. (AGL) ");
                    }
                    // The phase label is only changed on the not-found path; a found runway leaves
                    // it as other code set it.
                    lblApproaches.Text = "Phase : Searching for Runway";
                }
            }
            catch (System.Exception exception)
            {
                // The exception and the row being scored when it was thrown are logged; yy names
                // that row.
                LogMessage(" Error : " + "\n" + exception);
                LogMessage(" Check RW NoIls: (" + yy.ToString() + ")  RW: " + myString[yy, 1] + "  HDG RW: " + myString[yy, 4] + "  CRS: " + crsRw.ToString() + "  HDG: " + rwHdg.ToString() + "  Deviation in meters " + Math.Round((double)item2[yy], 2).ToString() + "  DifPlane: " + item3[yy].ToString() + "  DifRw: " + item4[yy].ToString());
            }
        }

        //Extension end runway possible to use once connected to flightsim
        public void Extended(double Lat, double Lon, double distance, double bearing)
        {
            (extEndLat, extEndLon) = ExtendPoint(Lat, Lon, distance, bearing);
        }

        /// <summary>
        /// Same as Extended but writes extRwLat/extRwLon and passes the earth radius explicitly,
        /// where Extended leaves it to ExtendPoint's own default.
        /// </summary>
        public void ExtendedRw(double Lat, double Lon, double distance, double bearing)
        {
            (extRwLat, extRwLon) = ExtendPoint(Lat, Lon, distance, bearing, 6376500.0); // earth radius, value in meters
        }
    }
}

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
            lblAtis.Text = "-";
            lblGround.Text = "-";
            lblTower.Text = "-";
            lblApproach.Text = "-";
            lblDeparture.Text = "-";

            string str = "";
            // FS2020 uses f4x.csv and every other sim version uses f4.csv. The lookup order is the
            // same for both.
            if (MainForm.simversion != "FS2020")
            {
                str = MainForm.pathfsexe + "\\f4.csv";
                // If the file is not beside the simulator executable, the application path is
                // tried. A copy in the current working directory then overrides both, because it
                // is checked last.
                if (!File.Exists(str))
                    str = MainForm.Pathexe.Value + "f4.csv";

                if (File.Exists("f4.csv"))
                    str = "f4.csv";
            }
            else
            {
                str = MainForm.pathfsexe + "\\f4x.csv";
                if (!File.Exists(str))
                    str = MainForm.Pathexe.Value + "f4x.csv";
                if (File.Exists("f4x.csv"))
                    str = "f4x.csv";
            }

            string str2 = "";
            int num2 = 0;
            int num3 = 0;
            string str2v2 = "";
            bool flag = false;
            bool flag5 = false;
            string str10 = "";
            int[] numArray = new int[10];
            if (File.Exists(str))
            {
                using (StreamReader reader = new StreamReader(str))
                {
                    while (!reader.EndOfStream && !flag5)
                    {
                        str10 = reader.ReadLine();
                        // A line matches only if it contains the code followed by a comma and its
                        // first four characters after trimming equal the code. This assumes
                        // four-character codes at the start of the line and rejects lines where
                        // the code appears in a later field.
                        if (str10.Contains(icao + ",") && !flag)
                        {
                            str10 = str10.Trim();
                            // Substring(0, 4) throws on a trimmed line shorter than four
                            // characters. Nothing inside this method catches that.
                            str2 = str10.Substring(0, 4);
                            if (str2 == icao)
                            {
                                flag = true;
                                flag5 = true;
                            }
                        }
                    }
                }
            }
            // If no line matched, str10 still holds the last line read, or is empty when the file
            // is missing. The comma scan below still runs, but the labels stay "-" because flag is
            // false.
            num2 = str10.Length;
            // count is a form field, not a local. It must be 0 on entry, which is why it is reset
            // at the end of this method and of findAirportData.
            while (count < num2)
            {
                str2v2 = str10.Substring(count, 1);
                if (str2v2 == ",")
                {
                    // numArray[k] holds the index of the (k+1)-th comma. For example, with commas
                    // at 4, 10 and 17, the second field starts at 11 and is 17 - 11 = 6 characters
                    // long.
                    numArray[num3] = count;
                    num3++;
                }
                count++;
            }
            if (flag)
            {
                // Field layout by comma position: ATIS is field 2, ground is field 4, tower is
                // field 5, approach is field 8, and departure is everything after the ninth comma.
                lblAtis.Text = str10.Substring(numArray[1] + 1, numArray[2] - (numArray[1] + 1));
                // A zero in the file means no frequency, shown as "-" to match the reset values
                // above.
                if (lblAtis.Text == "0")
                    lblAtis.Text = "-";

                lblGround.Text = str10.Substring(numArray[3] + 1, numArray[4] - (numArray[3] + 1));
                if (lblGround.Text == "0")
                    lblGround.Text = "-";

                lblTower.Text = str10.Substring(numArray[4] + 1, numArray[5] - (numArray[4] + 1));
                if (lblTower.Text == "0")
                    lblTower.Text = "-";

                lblApproach.Text = str10.Substring(numArray[7] + 1, numArray[8] - (numArray[7] + 1));
                if (lblApproach.Text == "0")
                    lblApproach.Text = "-";

                // The last field has no closing comma, so its length runs to the end of the line:
                // num2 - numArray[8] - 1.
                lblDeparture.Text = str10.Substring(numArray[8] + 1, (num2 - numArray[8]) - 1);
                if (lblDeparture.Text == "0")
                    lblDeparture.Text = "-";
            }
            // This reset leaves count at 0 for the next caller that indexes with it.
            count = 0;
        }

        // Find Airport in runways.xml file
        public void findAirportData(string icao)
        {
            string str = "";
            string str2 = "";
            string str3 = "";
            int num32 = 0;
            string str4 = "";
            string str5 = "";
            string str6 = "";
            bool flag = false;
            bool flag2 = false;
            bool flag4 = false;
            icaofind = false;
            double result = 0;
            int num = 0;
            int I = 0;
            int i = 0;
            // Every cell of the 20x20 table is reset to a single space. Runways that are absent
            // show a blank label instead of data from the previous airport.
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

            string str7 = "";
            string str8 = DateTime.Now.ToString("HH:mm:ss");
            string str9 = "";

            // find runways.xml path
            string pathXml = MainForm.pathfsexe + "\\runways.xml";
            if (!File.Exists(pathXml))
                pathXml = MainForm.Pathexe.Value + "runways.xml";

            // A runways.xml in the working directory takes priority over both the simulator and
            // the application paths.
            if (File.Exists("runways.xml"))
                pathXml = "runways.xml";

            try
            {
                if (File.Exists(pathXml))
                {
                    using (StreamReader reader = new StreamReader(pathXml))
                    {
                        while (!reader.EndOfStream && !flag4)
                        {
                            str7 = reader.ReadLine();
                            // Matching starts at the first line that contains the code in double
                            // quotes. Everything up to the next </ICAO> is treated as belonging to
                            // this airport.
                            if (str7.Contains("\"" + icao + "\"") && !icaofind)
                            {
                                icaofind = true;
                            }
                            // Header tags are read only until MagVar is found. MagVar must
                            // therefore come after the name, country, city, position and altitude
                            // tags, or those later tags are skipped.
                            if (icaofind && !flag2)
                            {
                                if (str7.Contains("<ICAOName>"))
                                {
                                    str7 = str7.Trim();
                                    // 10 is the length of "<ICAOName>" and 11 is the length of
                                    // "</ICAOName>". Every tag below strips its open and close tag
                                    // the same way.
                                    str7 = str7.Remove(0, 10);
                                    Name = str7.Remove(str7.Length - 11);
                                    // The name from the file is replaced by the entry from the
                                    // MainForm tables. Array.BinarySearch needs countIcao sorted.
                                    // A code not in the array gives a negative index, which throws
                                    // here and ends up in the log.
                                    num = Array.BinarySearch(MainForm.countIcao, icao);
                                    Name = MainForm.countName[num];
                                }

                                if (str7.Contains("<Country>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 9);
                                    country = str7.Remove(str7.Length - 10);
                                    // An empty Country or City in the file falls back to the
                                    // MainForm tables through the same binary search.
                                    if (country == "")
                                    {
                                        num = Array.BinarySearch(MainForm.countIcao, icao);
                                        country = MainForm.countCtry[num];
                                    }
                                }
                                if (str7.Contains("<City>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 6);
                                    city = str7.Remove(str7.Length - 7);
                                    if (city == "")
                                    {
                                        num = Array.BinarySearch(MainForm.countIcao, icao);
                                        city = MainForm.countCity[num];
                                    }
                                }

                                if (str7.Contains("<Longitude>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 11);
                                    str7 = str7.Remove(str7.Length - 12);
                                    // en-GB parses the dot as the decimal separator whatever the
                                    // user's regional settings are.
                                    lonAirport = Convert.ToDouble(str7, CultureInfo.CreateSpecificCulture("en-GB"));
                                }

                                if (str7.Contains("<Latitude>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 10);
                                    str7 = str7.Remove(str7.Length - 11);
                                    latAirport = Convert.ToDouble(str7, CultureInfo.CreateSpecificCulture("en-GB"));
                                }


                                // calculate distance between airports
                                if (Form10.Icao == true && FormNear.nearestAirport == false)
                                {
                                    // Under 50 nm two decimals are shown; otherwise the value is
                                    // rounded to whole units with group separators. 1.852 converts
                                    // nautical miles to kilometres. For example, 12.345 nm shows
                                    // as "12.35 Nm.  /  22.86 Km.".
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
                                    if (DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport) < 50.00)
                                    {
                                        lblDistance.Text = string.Format("{0:0.00}", DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport)) + " Nm.  /  " + string.Format("{0:0.00}", DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport) * 1.852) + " Km.";
                                    }
                                    else
                                    {
                                        lblDistance.Text = string.Format("{0:N0}", DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport)) + " Nm.  /  " + string.Format("{0:N0}", DistanceTo(Form4.lat, Form4.lon, latAirport, lonAirport) * 1.852) + " Km.";
                                    }
                                }


                                if (str7.Contains("<Altitude>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 10);
                                    str7 = str7.Remove(str7.Length - 11);
                                    result = Convert.ToDouble(str7, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // Convert.ToInt16 rounds to the nearest whole foot and throws
                                    // outside -32768 to 32767.
                                    elev = Convert.ToInt16(result);
                                    // The same elevation is also kept in elevTeleport.
                                    elevTeleport = elev;
                                }

                                if (str7.Contains("<MagVar>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 8);
                                    str7 = str7.Remove(str7.Length - 9);
                                    result = Convert.ToDouble(str7, CultureInfo.CreateSpecificCulture("en-GB"));
                                    magvar = result;
                                    lblMagVar.Text = magvar.ToString() + "°";
                                    // Setting flag2 closes header parsing for this airport.
                                    flag2 = true;
                                }
                            }
                            if (icaofind && !flag)
                            {
                                // Each runway opening tag adds one row. count starts at 0, so the
                                // first runway is row 1, and only rows 1 to 16 are shown.
                                if (str7.Contains("<Runway"))
                                {
                                    flag = true;
                                    str7 = str7.Trim();
                                    // 12 characters are cut from the front of the opening tag and
                                    // 2 from the end, leaving the runway identifier.
                                    str7 = str7.Remove(0, 12);
                                    str2 = str7.Remove(str7.Length - 2);
                                    count++;
                                    info[count, 1] = str2;
                                }
                            }
                            // Runway fields are captured only between an opening runway tag and
                            // </Runway>. Tags outside that span are ignored.
                            if (flag)
                            {
                                if (str7.Contains("<Len>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 5);
                                    str7 = str7.Remove(str7.Length - 6);
                                    // num32 is parsed as an integer, so the length must be whole
                                    // feet. A decimal value throws here.
                                    num32 = Convert.ToInt32(str7);
                                    info[count, 2] = SetPoint(str7) + " Ft";
                                }
                                if (str7.Contains("<Def>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 5);
                                    str7 = str7.Remove(str7.Length - 6);
                                    str3 = str7;
                                    info[count, 3] = str7;
                                }

                                // "<Hdg" without the closing bracket still assumes a 5-character
                                // "<Hdg>" opening tag.
                                if (str7.Contains("<Hdg"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 5);
                                    str7 = str7.Remove(str7.Length - 6);
                                    hdg[count, 4] = Convert.ToDouble(str7, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // The "000" format pads the heading to three digits. For
                                    // example, 45.0 shows as "045°".
                                    info[count, 4] = string.Format("{0:000}", hdg[count, 4]) + "°";
                                }

                                if (str7.Contains("<ILSFreq>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 9);
                                    str7 = str7.Remove(str7.Length - 10);
                                    str5 = str7;
                                    info[count, 5] = str7;
                                }
                                if (str7.Contains("<ILSid>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 7);
                                    str7 = str7.Remove(str7.Length - 8);
                                    str4 = str7;
                                    info[count, 6] = str7;
                                }
                                if (str7.Contains("<ILSslope>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 10);
                                    str7 = str7.Remove(str7.Length - 11);
                                    str6 = str7;
                                    // A slope of "0.00" leaves column 7 as the blank space set at
                                    // the start.
                                    if (str7 == "0.00")
                                    {
                                        str7 = "";
                                    }
                                    else
                                    {
                                        info[count, 7] = str7 + "°";
                                    }
                                }

                                if (str7.Contains("<FSStartLat>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 12);
                                    str7 = str7.Remove(str7.Length - 13);
                                    result = Convert.ToDouble(str7, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // Runway start coordinates go into columns 15 and 16 of the
                                    // separate rwlat and rwlon tables, not into info.
                                    rwlat[count, 15] = result;
                                }

                                if (str7.Contains("<FSStartLon>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 12);
                                    str7 = str7.Remove(str7.Length - 13);
                                    result = Convert.ToDouble(str7, CultureInfo.CreateSpecificCulture("en-GB"));
                                    rwlon[count, 16] = result;
                                }

                                if (str7.Contains("<Strobes>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 9);
                                    str7 = str7.Remove(str7.Length - 10);
                                    // Any non-zero strobe value shows as "Yes". Zero leaves the
                                    // cell blank.
                                    if (str7 != "0")
                                    {
                                        info[count, 19] = "Yes";
                                    }
                                }

                                if (str7.Contains("<LeftVASI>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 10);
                                    str8 = str7 = str7.Remove(str7.Length - 11);
                                    // PVASI is checked before VASI because "PVASI" also contains
                                    // "VASI". The type name is split from its suffix with a
                                    // hyphen. For example, "PVASI2" becomes "PVASI-2".
                                    if (str7.Contains("PVASI"))
                                    {
                                        str7 = str7.Substring(0, 5) + "-";
                                        str8 = str8.Substring(5, str8.Length - 5);
                                        str7 += str8;
                                    }
                                    else if (str7.Contains("VASI"))
                                    {
                                        str7 = str7.Substring(0, 4) + "-";
                                        str8 = str8.Substring(4, str8.Length - 4);
                                        // VASI suffixes are box layouts: "VASI22" shows as
                                        // "VASI-2x2", "32" as "3x2" and "23" as "3+2". Other
                                        // suffixes pass through unchanged.
                                        if (str8 == "22")
                                        {
                                            str8 = "2x2";
                                        }
                                        else if (str8 == "32")
                                        {
                                            str8 = "3x2";
                                        }
                                        else if (str8 == "23")
                                        {
                                            str8 = "3+2";
                                        }
                                        str7 += str8;
                                    }
                                    else if (str7 != "NONE")
                                    {
                                        str7 = str7.Substring(0, 4) + "-";
                                        str8 = str8.Substring(4, str8.Length - 4);
                                        str7 += str8;
                                    }
                                    // Column 17 holds the left side for now. The combined
                                    // left/right text is written into it once the right side is
                                    // parsed.
                                    info[count, 17] = str7;
                                }
                                // The RightVASI tag must follow LeftVASI, because the combination
                                // below reads column 17 as already filled.
                                if (str7.Contains("<RightVASI>"))
                                {
                                    str7 = str7.Trim();
                                    str7 = str7.Remove(0, 11);
                                    str9 = str7 = str7.Remove(str7.Length - 12);
                                    if (str7.Contains("PVASI"))
                                    {
                                        str7 = str7.Substring(0, 5) + "-";
                                        str9 = str9.Substring(5, str9.Length - 5);
                                        str7 += str9;
                                    }
                                    else if (str7.Contains("VASI"))
                                    {
                                        str7 = str7.Substring(0, 4) + "-";
                                        str9 = str9.Substring(4, str9.Length - 4);
                                        if (str9 == "22")
                                        {
                                            str9 = "2x2";
                                        }
                                        else if (str9 == "32")
                                        {
                                            str9 = "3x2";
                                        }
                                        else if (str9 == "23")
                                        {
                                            str9 = "3+2";
                                        }
                                        str7 += str9;
                                    }
                                    else if (str7 != "NONE")
                                    {
                                        str7 = str7.Substring(0, 4) + "-";
                                        str9 = str9.Substring(4, str9.Length - 4);
                                        str7 += str9;
                                    }
                                    info[count, 18] = str7;
                                    // Both sides NONE gives an empty cell. Both present gives the
                                    // left text plus " L+R". If only the right side is present,
                                    // its text with " R" replaces column 17.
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

                                if (str7.Contains("</Runway>"))
                                {
                                    flag = false;
                                }
                            }
                            // The closing tag of the matched airport stops the read. Later
                            // airports in the file are never scanned.
                            if (str7.Contains("</ICAO>") && icaofind)
                            {
                                flag4 = true;
                                break;
                            }
                        }
                    }
                }
                // The labels are filled even when the code was not found. In that case they show
                // the blank-space defaults and whatever Name, city, country and elev the caller
                // set before.
                lblicao.Text = icao;
                lblName.Text = Name;
                lblCity.Text = city;
                lblCountry.Text = country;
                lblElev.Text = elev.ToString("N0") + " Ft";
                // The runway count is the number of opening runway tags seen for this airport.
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
            // count is reset after the catch, so the next lookup starts at row 1 even after an
            // exception.
            count = 0;
        }


        /// <summary>
        /// Each click toggles between departure and destination, for the live flight or for the
        /// logbook flight.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            richMetar.Text = loadingMetar;

            // clear matrix data
            int i = 0;
            int j = 0;
            // i and j are incremented before use, so rows and columns 1 to 19 are cleared. Row 0
            // and column 0 are never used by the display code.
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
                // Form10.Icao is a one-shot request. It is consumed here and turned into
                // Form10.chosen for this click.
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

                // This condition is true for either value of chosen, so the block always runs.
                if (Form10.chosen | !Form10.chosen)
                {
                    if (Form6.logbookIcao == false)
                    {
                        // "Not Found" in icaoDes disables the live-flight toggle entirely.
                        if (((MainForm)f).icaoDes != "Not Found")
                        {
                            // The button text is the toggle state. It names the airport the click
                            // will show, and is swapped to the other side afterwards.
                            if (button1.Text == "Destination Airport") // shows destination icao
                            {
                                groupBox1.Text = "Destination Airport";
                                button1.Text = "Departure Airport";
                                // Name, city, country and elev are preset before the lookup.
                                // findAirportData keeps these values for any field it does not
                                // find.
                                Name = DesName;
                                city = DesCity;
                                country = DesCountry;
                                elev = elevDes;
                                string icaoDes = ((MainForm)f).icaoDes;
                                findAirportData(icaoDes);
                                findRunwayWidth(((MainForm)f).icaoDes);
                                findComFreq(icaoDes);
                                findTowerFreq(icaoDes);
                                txtIcao.Text = icaoDes;
                                logbook(txtIcao.Text);
                                findGates(txtIcao.Text);
                                await metar(txtIcao.Text);
                                toolTip1.SetToolTip(this.btnSkyVector, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button sky vector
                                toolTip1.SetToolTip(this.btnFltPlan, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button fltplan
                                toolTip1.SetToolTip(this.btnFlightAware, "Opens the Webpage for " + this.txtIcao.Text); // tooltip button flightaware
                                toolTip1.SetToolTip(this.btnGoogleEarth, "View " + this.txtIcao.Text + " in Google Earth");
                            }
                            else // shows departure icao
                            {
                                string timeStamp = DateTime.Now.ToString("HH:mm:ss");
                                // When Form10 asked for an airport, the typed code is handed back
                                // as its destination, logged with the shown distance, and the
                                // window is closed.
                                if (Form10.chosen == true)
                                {
                                    Form10.destination = txtIcao.Text;
                                    File.AppendAllText("temp\\Log.txt", timeStamp + "  Chosen " + txtIcao.Text + " " + lblDistance.Text + Environment.NewLine);
                                    Close();
                                }
                                button1.Text = "Destination Airport";
                                groupBox1.Text = "Departure Airport";
                                Name = DepName;
                                city = DepCity;
                                country = DepCountry;
                                elev = elevDep;
                                string icaoDep = ((MainForm)f).icaoDep;
                                findAirportData(icaoDep);
                                findRunwayWidth(((MainForm)f).icaoDep);
                                findComFreq(icaoDep);
                                findTowerFreq(icaoDep);
                                // When chosen is true, txtIcao keeps the code the user entered
                                // instead of the departure code.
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
                        // logIcaoDes and logIcaoDep are flipped after each display, so the next
                        // click shows the other end of the logbook flight.
                        if (Form6.logIcaoDes == true)
                        {
                            groupBox1.Text = "Destination Airport Logbook - Flight Nr. " + Form6.flightnumber + "  ";
                            button1.Text = "Departure Airport";
                            txtIcao.Text = Form6.icaoLogDes;
                            string icaoDes = Form6.icaoLogDes;
                            findAirportData(icaoDes);
                            findRunwayWidth(icaoDes);
                            findComFreq(icaoDes);
                            findTowerFreq(icaoDes);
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
                count = 0;
            }
            txtIcao.Focus();
            // The first four characters are selected so that typing replaces the code straight
            // away.
            txtIcao.SelectionStart = 0;
            txtIcao.SelectionLength = 4;
        }
    }
}

/*
 * Looks up an airport's elevation and the selected runway's surface and threshold coordinates, and
 * splits the runway designator into its digits and side word. RwInfoRaas takes the airport code
 * from icaoDep, or from MainForm.icaoNearest when icaoDep is empty. It scans an XML-like file line
 * by line and cuts fixed-length tags off each trimmed line to read the values. The results land in
 * shared fields, and the elevation is also copied into MainForm's elevDep or elevDes. If the
 * airport is not found, countFindIcao is raised and the search runs once more against runways.xml.
 */
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Speech.Synthesis;
using System.Windows.Forms;
using static NorlaNix.MainForm;

namespace NorlaNix
{
    public partial class Form4 : Form
    {

        /// <summary>
        /// Handles the form's closing event; the only state it touches is tdInfo, which goes back
        /// to 0.
        /// </summary>
        void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            tdInfo = 0;
        }

        /// <summary>
        /// Marks the approach runway as set and splits runwayname into characters: for "27L", rw is
        /// "2", rw2 is "7" and rwd becomes "left".
        /// </summary>
        public void ApproachRwRaas()
        {
            apprRw = true;
            rwAname = runwayname;
            // runwayname needs at least two characters, because these two Substring calls sit
            // outside the try and throw on shorter names.
            rw = rwAname.Substring(0, 1);
            rw2 = rwAname.Substring(1, 1);
            try
            {
                // A two-character name such as "09" makes Substring(2, 1) throw, and the catch
                // turns that into rwd = ""; a third character other than L, R or C is kept as it
                // is.
                rwd = rwAname.Substring(2, 1);
                if (rwd == "L")
                {
                    rwd = "left";
                }
                else if (rwd == "R")
                {
                    rwd = "right";
                }
                else if (rwd == "C")
                {
                    rwd = "center";
                }
            }
            catch
            {
                rwd = "";
            }
        }

        /// <summary>
        /// Reads the airport elevation and the data for both runway ends, rwname and rwnameOposite,
        /// calling itself once on a second file when the airport is not found.
        /// </summary>
        public void RwInfoRaas()
        {
            string modelicao = icaoDep;
            // An empty departure code falls back to the nearest airport's code.
            if (icaoDep == "")
            {   //climb/ cruise/ stablished in approach
                modelicao = MainForm.icaoNearest;
            }
            double tempAlt = 0;
            string ja = "";
            string f = "";
            string f2 = "";
            string atlast = "";

            bool found = false;

            bool foundalt = false;
            bool foundrw = false;
            bool rwon = false;
            string csvpath = "";

            // The first pass reads temp\airport.xml and the second pass (countFindIcao == 1) reads
            // runways.xml; if the chosen file is missing, runways.xml under pathfsexe is used
            // instead.
            csvpath = "temp\\airport.xml";

            if (countFindIcao == 1)
            {
                csvpath = "runways.xml";
            }

            if (!File.Exists(csvpath))
            {
                csvpath = MainForm.pathfsexe + @"\runways.xml";
            }

            if (File.Exists(csvpath))
            {
                using (StreamReader reader = new StreamReader(csvpath))
                {
                    while (!reader.EndOfStream)
                    {
                        atlast = reader.ReadLine();
                        // Only an airport identifier tag line that contains the code text starts
                        // the search.
                        if (modelicao != "" & atlast.Contains("<ICAO") & atlast.Contains(modelicao) & found == false)
                        {
                            LogMessage(" Aircraft at: " + modelicao);
                            // found is never cleared, so every later line is examined until the
                            // closing ICAO tag stops the loop.
                            found = true;
                        }
                        if (found)
                        {
                            if (atlast.Contains("<Altitude>") & found == true)
                            {
                                atlast = atlast.Trim();
                                // Drops the 10-character opening tag and the 11-character closing
                                // tag, so "<Altitude>123.6</Altitude>" leaves "123.6".
                                atlast = atlast.Remove(0, 10);
                                atlast = ja = atlast.Remove(atlast.Length - 11);
                                // The en-GB culture makes the parse expect a dot as the decimal
                                // separator, whatever the machine's own culture is.
                                tempAlt = System.Convert.ToDouble(atlast, CultureInfo.CreateSpecificCulture("en-GB"));
                                // Convert.ToInt16 rounds to the nearest whole number with ties to
                                // even (123.6 gives 124, 12.5 gives 12) and throws for values
                                // outside the Int16 range.
                                elevLand = elevTakeoff = System.Convert.ToInt16(tempAlt);

                                foundalt = true;

                                // searchDep makes this elevation the departure elevation;
                                // otherwise landingchart makes it the destination and alternate
                                // elevation; with neither flag it stays only in elevLand and
                                // elevTakeoff.
                                if (searchDep || landingchart)
                                {
                                    if (searchDep)
                                    {
                                        MainForm.elevDep = elevTakeoff;
                                    }
                                    else
                                    {
                                        alternateElev = MainForm.elevDes = elevLand;
                                    }
                                }
                            }
                            // Runway data is read only after the altitude line has been seen, and
                            // the closing-tag stop further down is checked only from then on.
                            if (found == true & foundalt == true)
                            {
                                if (found == true & foundrw == false)
                                {
                                    if (atlast.Contains("<Runway"))
                                    {
                                        f = atlast.Trim();
                                        // Each runway line loses its first 12 and last 2
                                        // characters before the compare; the opposite end and the
                                        // selected end are tested separately, so both flags can be
                                        // set at the same time.
                                        f = f.Remove(0, 12);
                                        if (f.Remove(f.Length - 2) == rwnameOposite)
                                        {
                                            foundrw = true;
                                        }
                                    }
                                }
                                if (found == true & rwon == false)
                                {
                                    if (atlast.Contains("<Runway"))
                                    {
                                        f = atlast.Trim();
                                        f = f.Remove(0, 12);
                                        if (f.Remove(f.Length - 2) == rwname)
                                        {
                                            rwon = true;
                                        }
                                    }
                                }

                                // Each branch strips the tags from atlast in place, so a
                                // coordinate line consumed here no longer contains its tag when
                                // the foundrw branch below tests it.
                                if (rwon == true)
                                {

                                    if (atlast.Contains("<Def>"))
                                    {
                                        atlast = atlast.Trim();
                                        // "<Def>" is 5 characters and "</Def>" is 6, so only the
                                        // value remains as the surface text.
                                        atlast = atlast.Remove(0, 5);
                                        atlast = atlast.Remove(atlast.Length - 6);
                                        f2 = atlast;
                                        surfaceRw = f2;
                                    }
                                    if (atlast.Contains("<FSStartLat>"))
                                    {
                                        atlast = atlast.Trim();
                                        atlast = atlast.Remove(0, 12);
                                        atlast = atlast.Remove(atlast.Length - 13);
                                        latRwTrs = System.Convert.ToDouble(atlast, CultureInfo.CreateSpecificCulture("en-GB"));

                                    }
                                    if (atlast.Contains("<FSStartLon>"))
                                    {
                                        atlast = atlast.Trim();
                                        atlast = atlast.Remove(0, 12);
                                        atlast = atlast.Remove(atlast.Length - 13);
                                        lonRwTrs = System.Convert.ToDouble(atlast, CultureInfo.CreateSpecificCulture("en-GB"));

                                        LogMessage(" lat lon rw Start treshold found " + latRwTrs.ToString() + "," + lonRwTrs.ToString());
                                        // The start longitude closes this runway end's block, so
                                        // FSStartLat must come before FSStartLon in the file for
                                        // latRwTrs to be filled.
                                        rwon = false;
                                    }
                                }
                                // For the opposite end, Lat and Lon fill endLat and endLon,
                                // FSStartLat and FSStartLon fill latRwO and lonRwO, and its
                                // FSStartLon ends that block in the same way.
                                if (foundrw== true)
                                {
                                    if (atlast.Contains("<Lat>"))
                                    {
                                        atlast = atlast.Trim();
                                        atlast = atlast.Remove(0, 5);
                                        atlast = atlast.Remove(atlast.Length - 6);
                                        endLat = System.Convert.ToDouble(atlast, CultureInfo.CreateSpecificCulture("en-GB"));

                                    }
                                    if (atlast.Contains("<Lon>"))
                                    {
                                        atlast = atlast.Trim();
                                        atlast = atlast.Remove(0, 5);
                                        atlast = atlast.Remove(atlast.Length - 6);
                                        endLon = System.Convert.ToDouble(atlast, CultureInfo.CreateSpecificCulture("en-GB"));

                                    }
                                    if (atlast.Contains("<FSStartLat>"))
                                    {
                                        atlast = atlast.Trim();
                                        atlast = atlast.Remove(0, 12);
                                        atlast = atlast.Remove(atlast.Length - 13);
                                        latRwO = System.Convert.ToDouble(atlast, CultureInfo.CreateSpecificCulture("en-GB"));

                                    }
                                    if (atlast.Contains("<FSStartLon>"))
                                    {
                                        atlast = atlast.Trim();
                                        atlast = atlast.Remove(0, 12);
                                        atlast = atlast.Remove(atlast.Length - 13);
                                        lonRwO = System.Convert.ToDouble(atlast, CultureInfo.CreateSpecificCulture("en-GB"));
                                        LogMessage(" lat lon rw End   treshold found " + latRwO.ToString() + "," + lonRwO.ToString());
                                        LogMessage(" lat lon rw End            found " + endLat.ToString() + "," + endLon.ToString());
                                        foundrw = false;
                                    }
                                }
                                // Stops reading at the closing tag of the matched airport's
                                // element.
                                if (atlast.Contains("</ICAO>") & found==true)
                                {
                                    break;
                                }
                            }
                        }

                    }
                }
            }
            // A miss on the first pass (an empty code, an absent file or no matching line) raises
            // countFindIcao to 1 and repeats the search on runways.xml; at 1 no further call is
            // made, so the recursion goes at most one level deep.
            if (found == false & countFindIcao==0)
            {
                countFindIcao++;
                RwInfoRaas();
            }
        }
    }
}

/*
 * Part of Form4 that works out where the aircraft is parked and what the weather is, and formats
 * fuel figures. findGates reads the rows of g5.csv for an airport, sorts them by distance from the
 * aircraft and, if the nearest one is under 0.1 away, shows it as the departure gate; otherwise,
 * before departure, it asks findRunwayWidth and Raas for a runway name instead. findRunwayWidth
 * fills parallel runway arrays from r5.csv in the same two-pass way, and metar downloads a METAR,
 * falling back to nearby stations, then derives the cloud and dewpoint fields. The remaining
 * handlers upload a timestamped copy of the log on a BackgroundWorker, redraw the fuel labels in
 * gallons, pounds or kilograms, and write a KML placemark at the stored lat and lon, optionally
 * every two seconds. The departed flag decides whether the gate label is updated and whether a
 * METAR is kept as the take-off or the landing report.
 */
using PdfSharp;

using NorlaNix.Properties;
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

using System.Windows.Forms;


namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Fills the 1-based parallel Gate arrays with the rows of the gates file that name icao,
        /// orders them nearest first and sets gate, and before departure lblGateDep, from the
        /// nearest one. Any exception inside the try is swallowed by the empty catch, and soundRW
        /// is set to true in every case.
        /// </summary>
        public void findGates(string icao)
        {
            CultureInfo cInfo = new CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentCulture = cInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cInfo;
            string gatesFilePath = "";
            gatesFilePath = "g5.csv";
            // countGates is a field that the later loops and the distance step read, so it is
            // reset here and each call counts from zero.
            countGates = 0;
            string lastLine = "";
            int trailingFieldCount = 0;
            bool endReading = false;
            // The file is looked for in the simulator folder first, then in the Pathexe folder,
            // and a g5.csv in the working directory wins over both when it exists.
            gatesFilePath = MainForm.pathfsexe + "\\g5.csv";
            if (!File.Exists(gatesFilePath))
            {
                // Pathexe.Value is joined to the file name with no separator, so it has to end
                // with one.
                gatesFilePath = MainForm.Pathexe.Value + "g5.csv";
            }
            if (File.Exists("g5.csv"))
            {
                gatesFilePath = "g5.csv";
            }
            try
            {
                if (File.Exists(gatesFilePath))
                {
                    using (StreamReader countReader = new StreamReader(gatesFilePath))
                    {
                        // First pass only counts the lines that mention the ICAO so the arrays can
                        // be sized. When it ends, lastLine holds the file's last line, which the
                        // trailing-comma test below relies on.
                        while (!countReader.EndOfStream && !endReading)
                        {
                            lastLine = countReader.ReadLine();
                            // Contains is a substring test, so a row with the code anywhere in it
                            // is counted, while the filling pass below needs an exact field match;
                            // the count is therefore an upper bound on the rows filled.
                            if (lastLine.Contains(icao)) { countGates = countGates + 1; }
                        }
    
                    }

                    // A trailing comma yields an empty last field after Split, so trailingFieldCount = 1 drops
                    // that field from each row.
                    if (lastLine.EndsWith(","))
                    {
                        trailingFieldCount = 1;
                    }
                    // Logged before the increment below, so the message shows the number of
                    // matching rows.
                    LogMessage(" " + gatesFilePath + "  " + icao + " contains " + countGates.ToString() + " Parking Spots");

                    // One is added because slot 0 is left empty and rows are stored from slot 1:
                    // with 3 matching rows the arrays get length 4 and slots 1 to 3 are used.
                    countGates = countGates + 1;
                    GateDistance = new double[countGates];
                    GateLat = new double[countGates ];
                    GateLon = new double[countGates ];
                    GateName = new string[countGates ];
                    GateNumber = new string[countGates ];
                    GateType = new string[countGates ];
                    IndexGate = new string[countGates ];

                    using (StreamReader gateReader = new StreamReader(gatesFilePath))
                    {
                        string gateLine = null;
                        // gateSlot is declared outside the outer loop, so it keeps counting across
                        // runs of matching rows that are separated by other airports' rows.
                        int gateSlot = 1;
                        while (!gateReader.EndOfStream && !endReading)
                        {
                            int fieldIndex = 0;
                            
                            // The inner loop reads a line and continues only while that line has
                            // icao as a whole comma-separated field; the first other line ends it
                            // and is dropped, and the outer loop then starts reading again, so
                            // each non-matching line is skipped.
                            while (((gateLine = gateReader.ReadLine()) != null && Array.IndexOf(gateLine.Split(','), icao) >= 0))
                            {                           
                            try
                            {
                                   
                                    // Gate columns used: 1 name, 2 number, 3 lat, 4 lon, 7 type. A
                                    // short or unparsable row is logged and skipped, and gateSlot is
                                    // not advanced for it.
                                    string[] rowFields = gateLine.Split(new char[] { ',' });

                                    // With trailingFieldCount 1, a row 'a,b,c,' splits into four
                                    // fields and keptFields gets the first three.
                                    string[] keptFields = new string[rowFields.Length - trailingFieldCount];
                                    for (fieldIndex = 0; fieldIndex < rowFields.Length - trailingFieldCount; fieldIndex++)
                                    {
                                        keptFields[fieldIndex] = rowFields[fieldIndex];
                                    }
                                    GateName[gateSlot] = keptFields[1];
                                    GateNumber[gateSlot] = keptFields[2];
                                    // These two parses use the thread culture set at the top, so
                                    // '51.47' reads as 51.47.
                                    GateLat[gateSlot] = Convert.ToDouble(keptFields[3]);
                                    GateLon[gateSlot] = Convert.ToDouble(keptFields[4]);
                                    
                                    GateType[gateSlot] = keptFields[7];
                                    IndexGate[gateSlot] = gateSlot.ToString() ?? "";     
                                    
                                    
                                    gateSlot++;
                                  
                                }
                                catch (Exception ex)
                                {
                                   // The log path is relative to the working directory; if the
                                   // temp folder is missing there, this write throws and the
                                   // exception reaches the method's empty catch.
                                   File.AppendAllText("temp\\Log.txt", "Gate error: " + ex);
                                }
                                
                            }
                        }

                    }
                    // Distances are computed for slots 1 to countGates - 1 from the aircraft
                    // position, which is also stored into the lat and lon fields that metar and
                    // btnGoogleEarth_Click read.
                    int gateIndex = 1;
                    while (gateIndex < countGates)
                    {

                        lat = MainForm.lattitudeAircraft.Value;
                        lon = MainForm.longitudeAircraft.Value;
                        GateDistance[gateIndex] = Distance(lat, lon, GateLat[gateIndex], GateLon[gateIndex]);
                        gateIndex++;
                    }
                    // Each call sorts a fresh copy of the same distance keys, so the same
                    // reordering is applied to every parallel array and rows stay aligned;
                    // GateDistance is sorted itself last, after serving as the key source. Slot 0
                    // keeps distance 0, so as long as every real distance is above 0 it stays
                    // first and index 1 holds the nearest gate.
                    Array.Sort(GateDistance.ToArray(), GateName);
                    Array.Sort(GateDistance.ToArray(), GateNumber);
                    Array.Sort(GateDistance.ToArray(), GateLat);
                    Array.Sort(GateDistance.ToArray(), GateLon);
                    Array.Sort(GateDistance.ToArray(), GateType);
                    Array.Sort(GateDistance);
                    string typeLabel = "";

                    if (countGates < 2)
                    {
                        typeLabel = "Ramp";
                    }
                    else if (GateType[1] == "0")
                    {
                        typeLabel = "None";
                    }
                    else if (GateType[1] == "1")
                    {
                        typeLabel = "Ramp GA";
                    }
                    else if (GateType[1] == "2")
                    {
                        typeLabel = "Ramp GA Small";
                    }
                    else if (GateType[1] == "3")
                    {
                        typeLabel = "Ramp Medium";
                    }
                    else if (GateType[1] == "4")
                    {
                        typeLabel = "Ramp GA Large";
                    }
                    else if (GateType[1] == "5")
                    {
                        typeLabel = "Ramp GA Cargo";
                    }
                    else if (GateType[1] == "6")
                    {
                        typeLabel = "Ramp GA Mil Cargo";
                    }
                    else if (GateType[1] == "7")
                    {
                        typeLabel = "Ramp GA MIL Combat";
                    }
                    else if (GateType[1] == "8")
                    {
                        typeLabel = "Small";
                    }
                    else if (GateType[1] == "9")
                    {
                        typeLabel = "Medium";
                    }
                    else if (GateType[1] == "10")
                    {
                        typeLabel = "Large";
                    }
                    else if (GateType[1] == "11")
                    {
                        typeLabel = "Dock";
                    }
                    else if (GateType[1] == "12")
                    {
                        typeLabel = "FUEL";

                    }
                    else
                    {
                        typeLabel = "Ramp";
                    }
                    // With no matching rows the arrays have length 1, so reading index 1 would
                    // throw; this guard and the one below avoid that.
                    if (countGates > 1)
                        LogMessage(" Gate 1 Distance: " + GateDistance[1].ToString() + " Name: " + GateName[1] + "  Number: " + GateNumber[1] + "  Type: " + GateType[1] + "  Lat: " + GateLat[1].ToString() + "  Lon: " + GateLon[1].ToString());
                    label100.Text = "Gate :";

                    // The nearest gate is taken as the aircraft's position only when its distance
                    // from Distance is below 0.1; countGates > 1 is tested first so index 1
                    // exists.
                    if (countGates > 1 && GateDistance[1] < 0.1)
                    {
                        // The name prefix is trimmed: 'Park' is dropped, a name containing 'Pk' is
                        // shortened, and any other name of three or more characters is dropped, so
                        // only short names such as 'A' or 'B2' are kept.
                        if (GateName[1] == "Park")
                            {
                                GateName[1] = "";
                            }
                            else if (GateName[1].Contains("Pk"))
                            {
                                // Remove(0, 2) drops the first two characters whatever they are,
                                // so 'Pk' becomes '' and 'PkA' becomes 'A'.
                                GateName[1] = GateName[1].Remove(0, 2);
                            }
                            else if (GateName[1].Length >= 3)
                            {
                                GateName[1] = "";
                            }
                            else if (GateName[1] == "")
                            {
                                GateName[1] = "";
                            }

                            // Only types 0, 11 and 12 add a word after the number; every other
                            // type leaves typeLabel empty.
                            if (GateType[1] == "0")
                            {
                                typeLabel = "Park";

                            }
                            else if(GateType[1] == "1")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "2")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "3")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "4")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "5")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "6")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "7")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "8")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "9")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "10")
                            {
                                typeLabel = "";
                            }
                            else if (GateType[1] == "11")
                            {
                                typeLabel = "Dock";

                            }
                            else if (GateType[1] == "12")
                            {
                                typeLabel = "FUEL";
                            }
                            else
                            {
                                typeLabel = "";
                            }



                        // Example: name 'Pk', number '12', type '0' gives '' + '12' + ' ' + 'Park'
                        // = '12 Park'; name 'A', number '5', type '11' gives 'A5 Dock'.
                        gate = GateName[1] + GateNumber[1] + " " + typeLabel;
                        // After departure gate is still updated, but the departure label and
                        // Form7.teleportRwGate are left as they are.
                        if (!departed)
                        {
                            // Before departure the found gate is shown and Form7.teleportRwGate is
                            // cleared; the runway branch below does the same.
                            Form7.teleportRwGate = false;
                            this.lblGateDep.Text = this.gate;
                        }
                    }
                    else if (!departed)
                    {
                        // Reached before departure when no row matched or the nearest one is 0.1
                        // or farther away.
                        LogMessage(" Not found at the gates try now at runways ");
                        // The runway lookup uses MainForm.icaoNearest rather than the icao
                        // argument, and runwaynameDep is read only after both findRunwayWidth and
                        // Raas have run.
                        this.findRunwayWidth(MainForm.icaoNearest);
                        this.Raas();
                        if (runwaynameDep != "")
                        {
                            label100.Text = "RW :";
                        }
                        if (this.runwaynameDep == "")
                        {
                            // An empty runway name shows 'NA', and the label prefix then stays
                            // 'Gate :', since it becomes 'RW :' only for a found runway.
                            gate = "NA";
                        }
                        else
                        {
                            gate = runwaynameDep;
                        }
                        Form7.teleportRwGate = false;
                        this.lblGateDep.Text = this.gate;
                    }
                    else if (departed)
                    {
                        // After departure with no gate within 0.1, gate becomes '?' and lblGateDep
                        // is not touched.
                        gate = "?";
                    }
                }
                else
                {
                    LogMessage(" File: " + gatesFilePath + " Not exist");
                }
                // findwaypoints is cleared only when the try runs to its end; if an exception
                // reaches the catch first, it keeps its value.
                MainForm.findwaypoints = false;
            }
            catch
            {

            }
            // Set outside the try, so it is set whether or not the lookup succeeded.
            soundRW = true;
        }

        //Find rwy with
        public void findRunwayWidth(string icao)
        {
            // Fills the Rw arrays from r5.csv for icao in the same two passes as findGates: count
            // substring matches, allocate count + 1 slots with slot 0 unused, then fill rows whose
            // fields include icao exactly. The thread culture is switched to en-GB as in
            // findGates.
            CultureInfo cInfo = new CultureInfo("en-GB");

            System.Threading.Thread.CurrentThread.CurrentCulture = cInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cInfo;
            string src = "";
            src = "r5.csv";
            string lastLine = "";
            int matchingRunwayCount = 0;
            int trailingFieldCount = 0;
            bool endReading = false;
            // Same search order as for g5.csv: simulator folder, then the Pathexe folder, with an
            // r5.csv in the working directory taking precedence.
            src = MainForm.pathfsexe + "\\r5.csv";
            if (!File.Exists(src))
            {
                src = MainForm.Pathexe.Value + "r5.csv";
            }
            if (File.Exists("r5.csv"))
            {
                src = "r5.csv";
            }
            try
            {
                if (File.Exists(src))
                {
                    using (StreamReader countReader = new StreamReader(src))
                    {
                        while (!countReader.EndOfStream && !endReading)
                        {
                            lastLine = countReader.ReadLine();
                            if (lastLine.Contains(icao))
                            {
                                matchingRunwayCount++;
                            }

                        }
                        // Sizing happens inside the counting reader's block; with 2 matching rows
                        // each array has length 3.
                        RwDistance = new double[matchingRunwayCount + 1];
                        RwName = new string[matchingRunwayCount + 1];
                        RwLat = new double[matchingRunwayCount + 1];
                        RwLon = new double[matchingRunwayCount + 1];
                        RwHdg = new double[matchingRunwayCount + 1];
                        RwLength = new double[matchingRunwayCount + 1];
                        RwLatEnd = new double[matchingRunwayCount + 1];
                        RwLonEnd = new double[matchingRunwayCount + 1];
                        RwWidth = new double[matchingRunwayCount + 1];
                        RwElev = new double[matchingRunwayCount + 1];
                        IndexRw = new int[matchingRunwayCount + 1];
                    }

                    // lastLine here is the file's last line, left over from the counting loop, and
                    // decides whether the empty field after a trailing comma is dropped.
                    if (lastLine.EndsWith(","))
                    {
                        trailingFieldCount = 1;
                    }
                    using (StreamReader runwayReader = new StreamReader(src))
                    {
                        string runwayLine = null;
                            
                        while (!runwayReader.EndOfStream && !endReading)
                        {
                            int fieldIndex = 0;
                            int runwaySlot = 1;
                            // As in findGates, the inner loop stops at the first line that lacks
                            // icao as a whole field, and that line is dropped.
                            while ((runwayLine = runwayReader.ReadLine()) != null && Array.IndexOf(runwayLine.Split(','), icao) >= 0)
                            {
                               
                                try
                                {
                                    
                                    string[] rowFields = runwayLine.Split(new char[] { ',' });
                                    string[] keptFields = new string[rowFields.Length - trailingFieldCount];
                                    for (fieldIndex = 0; fieldIndex < rowFields.Length - trailingFieldCount; fieldIndex++)
                                    {
                                        keptFields[fieldIndex] = rowFields[fieldIndex];
                                    }

                                    // Fields used: 1 to RwName, 2 and 3 to RwLat and RwLon, 4 to
                                    // RwElev, 5 to RwHdg, 6 to RwLength, 8 to RwWidth, 10 and 11
                                    // to RwLatEnd and RwLonEnd; fields 7 and 9 are not read. Each
                                    // number is parsed with an explicit en-GB culture, so '.' is
                                    // the decimal point whatever the thread culture.
                                    RwName[runwaySlot] = keptFields[1];
                                    RwLat[runwaySlot] = Convert.ToDouble(keptFields[2], CultureInfo.CreateSpecificCulture("en-GB"));
                                    RwLon[runwaySlot] = Convert.ToDouble(keptFields[3], CultureInfo.CreateSpecificCulture("en-GB"));
                                    RwElev[runwaySlot] = Convert.ToDouble(keptFields[4], CultureInfo.CreateSpecificCulture("en-GB"));
                                    RwHdg[runwaySlot] = Convert.ToDouble(keptFields[5], CultureInfo.CreateSpecificCulture("en-GB"));
                                    RwLength[runwaySlot] = Convert.ToDouble(keptFields[6], CultureInfo.CreateSpecificCulture("en-GB"));
                                    RwWidth[runwaySlot] = Convert.ToDouble(keptFields[8], CultureInfo.CreateSpecificCulture("en-GB"));
                                    RwLatEnd[runwaySlot] = Convert.ToDouble(keptFields[10], CultureInfo.CreateSpecificCulture("en-GB"));
                                    RwLonEnd[runwaySlot] = Convert.ToDouble(keptFields[11], CultureInfo.CreateSpecificCulture("en-GB"));
                                    // indexrw ends up holding the last slot written.
                                    indexrw = IndexRw[runwaySlot] = runwaySlot;          
                                    runwaySlot++;
                                }
                                catch (Exception ex)
                                {
                                    // A row that fails to parse or has too few fields is logged
                                    // and skipped, and runwaySlot is not advanced for it.
                                    File.AppendAllText("temp\\Log.txt", "RW width: " + ex);
                                }
                            }
                                
                            
                        }
                    }
                    // runWayWidth is not assigned on this path, so rwW is the text of whatever
                    // value it already held.
                    rwW = Convert.ToString(runWayWidth);
                }
                else
                {
                    LogMessage(" File: " + src + " Not exist");
                    // 201.0 is stored as the width, and 'NA' as its text, when the file is missing
                    // or anything above throws.
                    runWayWidth = 201.0;
                    rwW = "NA";
                }
            }
            catch (Exception ex)
            {
                LogMessage(" " + ex);
                runWayWidth = 201.0;
                rwW = "NA";
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker's thread: copies the log to a name built from the current
        /// time and the two airport codes, then uploads that copy with an HTTP POST. File.Copy does
        /// not overwrite, so a second run in the same minute for the same route fails and lands in
        /// the outer catch as E1.
        /// </summary>
        private void bgwSendFile_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The pattern gives year-month-day, two underscores, hour-minute and two more
                // underscores, and icaoDep + '-to-' + icaoDes is appended after them.
                string text = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
                text = text + icaoDep + "-to-" + icaoDes;
                File.Copy("temp\\Log.txt", "temp\\Log_TO_" + text + ".txt");
                // loggfile is set only after the copy succeeded; RunWorkerCompleted deletes the
                // file it names.
                loggfile = "temp\\Log_TO_" + text + ".txt";
                try
                {
                    using (WebClient webClient = new WebClient())
                    {
                        // The first request is opened only as a reachability check and its stream
                        // is never read; if it fails, the upload is not attempted.
                        using (Stream stream = webClient.OpenRead("https://www.flightlog-upload.example/online.php"))
                        {
                            WebClient webClient2 = new WebClient();
                            webClient2.Headers.Add("Content-Type", "binary/octet-stream");
                            // The upload goes through a second WebClient carrying the Content-Type
                            // header, and UploadFile blocks this worker thread until the server
                            // answers or the call throws.
                            webClient2.UploadFile("https://www.flightlog-upload.example/sendfile.php", "POST", loggfile);
                            
                        }
                    }
                }
                catch
                {
                    // When the upload failed but the copy exists, E11 is logged; otherwise the OS
                    // version is passed to CheckErrorSendFile.
                    if (File.Exists(loggfile))
                    {
                        LogMessage(" error NorlaNix E11 ");
                    }
                    else
                    {
                        CheckErrorSendFile(MainForm.OSversion);
                    }
                }


            }
            catch (Exception ex2)
            {
                LogMessage(" Checking TakeOff error E1" + ex2);
            }
        }

        /// <summary>
        /// Runs after DoWork has finished, whether or not the upload worked, so the timestamped
        /// copy is removed afterwards while temp\Log.txt itself is kept.
        /// </summary>
        private void bgwSendFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                File.Delete(loggfile);
            }
            catch
            {
                LogMessage(" Checking TakeOff error E2");
            }
            LogMessage(" Checking TakeOff Info finished");
        }

        /// <summary>
        /// The throwaway TopMost form is passed as owner so the message box appears above other
        /// windows.
        /// </summary>
        private void btnMissingFiles_Click(object sender, EventArgs e)
        {
            MessageBox.Show(new Form { TopMost=true},   this.messageMis + "\nSee the Readme File or Manual and look for: Makerwys\n\nPut the file(s) in the NorlaNix folder and restart Analysis.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// CheckedChanged fires both when the gallon button becomes checked and when it is
        /// unchecked; fuel is set only in the first case.
        /// </summary>
        private void rbGal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGal.Checked)
            {
                fuel = "gal";
            }
            if (rbGal.Checked && MainForm.simversion != "FS9")
            {
                   
                        // Below 10 gallons one decimal is shown, recomputed from the pound value:
                        // 30 lbs at a fuelWpG of 6.7 gives 4.477, rounded to '4.5 Gal.'. From 10
                        // upward the stored gallon value is shown whole with group separators,
                        // such as '1,250 Gal.'.
                        if (fuelTaxout < 10)
                        {
                            lblFueltaxout.Text = string.Format("{0:0.0}",  Math.Round((fuelTaxoutLBS / MainForm.fuelWpG), 1)) + " Gal.";
                        }
                        else
                        {
                            lblFueltaxout.Text = string.Format("{0:N0}", fuelTaxout) + " Gal.";
                        }
                        if (fuelClimb < 10)
                        {
                            lblFuelclimb.Text = string.Format("{0:0.0}", Math.Round((fuelClimbLBS / MainForm.fuelWpG), 1)) + " Gal.";
                        }
                        else
                        {
                            lblFuelclimb.Text = string.Format("{0:N0}", fuelClimb) + " Gal.";
                        }
                        if (fuelCruise < 10)
                        {
                            lblFuelcruise.Text = string.Format("{0:0.0}", Math.Round((fuelCruiseLBS / MainForm.fuelWpG), 1)) + " Gal.";
                        }
                        else
                        {
                            lblFuelcruise.Text = string.Format("{0:N0}", fuelCruise) + " Gal.";
                        }
                        if (fuelDescent < 10)
                        {
                            lblFueldescent.Text = string.Format("{0:0.0}", Math.Round((fuelDescentLBS / MainForm.fuelWpG), 1)) + " Gal.";
                        }
                        else
                        {
                            lblFueldescent.Text = string.Format("{0:N0}", fuelDescent) + " Gal.";
                        }
                        if (fuelTaxin < 10)
                        {
                            lblFueltaxin.Text = string.Format("{0:0.0}", Math.Round((fuelTaxinLBS / MainForm.fuelWpG), 1)) + " Gal.";
                        }
                        else
                        {
                            lblFueltaxin.Text = string.Format("{0:N0}", fuelTaxin) + " Gal.";
                        }
                        // Fuel used is the start amount minus what remains; it is tested in
                        // gallons and, for the one-decimal form, derived from the pound figures.
                        if (fuelstart - MainForm.Fueltotal.Value < 10)
                        {
                            lblFueltotal.Text = string.Format("{0:0.0}",  Math.Round(((fuelstartLBS - MainForm.FueltotalLBS.Value) / MainForm.fuelWpG),1)) + " Gal.";                        }
                        else
                        {
                            lblFueltotal.Text = string.Format("{0:N0}", fuelstart - MainForm.Fueltotal.Value) + " Gal.";
                        }
                        if (MainForm.Fueltotal.Value < 10)
                        {
                            lblRemainF.Text = string.Format("{0:0.0}", Math.Round((MainForm.FueltotalLBS.Value / MainForm.fuelWpG), 1)) + " Gal.";
                        }
                        else
                        {
                            lblRemainF.Text = string.Format("{0:N0}", MainForm.Fueltotal.Value) + " Gal.";
                        }

            }
            else
            {
                // Under FS9 the labels show whole gallons. When the gallon button is unchecked,
                // they are still rewritten in gallons; the newly checked button's handler then
                // overwrites them.
                lblFueltaxout.Text = string.Format("{0:N0}", fuelTaxout) + " Gal.";
                lblFuelclimb.Text = string.Format("{0:N0}", fuelClimb) + " Gal.";
                lblFuelcruise.Text = string.Format("{0:N0}", fuelCruise) + " Gal.";
                lblFueldescent.Text = string.Format("{0:N0}", fuelDescent) + " Gal.";
                lblFueltaxin.Text = string.Format("{0:N0}", fuelTaxin) + " Gal.";
                lblFueltotal.Text = string.Format("{0:N0}", fuelstart - MainForm.Fueltotal.Value) + " Gal.";
                lblRemainF.Text = string.Format("{0:N0}", MainForm.Fueltotal.Value) + " Gal.";

            }
        }

        /// <summary>
        /// Acts only when the button becomes checked. Outside FS9 the stored pound values are
        /// shown; under FS9 the gallon values are multiplied by fuelWpG, so 10 gallons at 6.7 gives
        /// '67 Lbs'.
        /// </summary>
        private void rbLbs_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLbs.Checked)
            {
                fuel = "lbs";

                if (MainForm.simversion != "FS9")
                {
                    lblFueltaxout.Text = string.Format("{0:N0}", fuelTaxoutLBS) + " Lbs";
                    lblFuelclimb.Text = string.Format("{0:N0}", fuelClimbLBS) + " Lbs";
                    lblFuelcruise.Text = string.Format("{0:N0}", fuelCruiseLBS) + " Lbs";
                    lblFueldescent.Text = string.Format("{0:N0}", fuelDescentLBS) + " Lbs";
                    lblFueltaxin.Text = string.Format("{0:N0}", fuelTaxinLBS) + " Lbs";

                    lblRemainF.Text = string.Format("{0:N0}", MainForm.FueltotalLBS.Value) + " Lbs";
                    lblFueltotal.Text = string.Format("{0:N0}", fuelstartLBS - MainForm.FueltotalLBS.Value) + " Lbs";

                }
                else
                {
                    lblFueltaxout.Text = string.Format("{0:N0}", fuelTaxout * MainForm.fuelWpG) + " Lbs";
                    lblFuelclimb.Text = string.Format("{0:N0}", fuelClimb * MainForm.fuelWpG) + " Lbs";
                    lblFuelcruise.Text = string.Format("{0:N0}", fuelCruise * MainForm.fuelWpG) + " Lbs";
                    lblFueldescent.Text = string.Format("{0:N0}", fuelDescent * MainForm.fuelWpG) + " Lbs";
                    lblFueltaxin.Text = string.Format("{0:N0}", fuelTaxin * MainForm.fuelWpG) + " Lbs";
                    lblRemainF.Text = string.Format("{0:N0}", MainForm.Fueltotal.Value * MainForm.fuelWpG) + " Lbs";
                    lblFueltotal.Text = string.Format("{0:N0}", (fuelstart - MainForm.Fueltotal.Value) * MainForm.fuelWpG) + " Lbs";
                }
            }
        }

        /// <summary>
        /// 0.453592 converts pounds to kilograms, and Math.Round rounds to the nearest whole
        /// kilogram with halves going to the even number: 1000 lbs gives 453.592 and shows '454
        /// Kilo'.
        /// </summary>
        private void rbKilo_CheckedChanged(object sender, EventArgs e)
        {
            if (rbKilo.Checked)
            {
                fuel = "kilo";

                if (MainForm.simversion != "FS9")
                {
                    lblFueltaxout.Text = string.Format("{0:N0}", Math.Round(fuelTaxoutLBS * 0.453592E+00)) + " Kilo";
                    lblFuelclimb.Text = string.Format("{0:N0}", Math.Round(fuelClimbLBS * 0.453592E+00)) + " Kilo";
                    lblFueldescent.Text = string.Format("{0:N0}", Math.Round(fuelDescentLBS * 0.453592E+00)) + " Kilo";
                    lblFuelcruise.Text = string.Format("{0:N0}", Math.Round(fuelCruiseLBS * 0.453592E+00)) + " Kilo";
                    lblFueltaxin.Text = string.Format("{0:N0}", Math.Round(fuelTaxinLBS * 0.453592E+00)) + " Kilo";

                    lblRemainF.Text = string.Format("{0:N0}", Math.Round(MainForm.FueltotalLBS.Value * 0.453592E+00)) + " Kilo";
                    lblFueltotal.Text = string.Format("{0:N0}", Math.Round((fuelstartLBS - MainForm.FueltotalLBS.Value) * 0.453592E+00)) + " Kilo";
                }
                else
                {
                    // Under FS9 gallons are turned into pounds through fuelWpG first and then into
                    // kilograms: 100 gallons at 6.7 gives 670 lbs, then 303.906 kg, shown as '304
                    // Kilo'.
                    lblFueltaxout.Text = string.Format("{0:N0}", Math.Round(fuelTaxout * MainForm.fuelWpG * 0.453592)) + " Kilo";
                    lblFuelclimb.Text = string.Format("{0:N0}", Math.Round(fuelClimb * MainForm.fuelWpG * 0.453592)) + " Kilo";
                    lblFueldescent.Text = string.Format("{0:N0}", Math.Round(fuelDescent * MainForm.fuelWpG * 0.453592)) + " Kilo";
                    lblFuelcruise.Text = string.Format("{0:N0}", Math.Round(fuelCruise * MainForm.fuelWpG * 0.453592)) + " Kilo";
                    lblFueltaxin.Text = string.Format("{0:N0}", Math.Round(fuelTaxin * MainForm.fuelWpG * 0.453592)) + " Kilo";
                    lblRemainF.Text = string.Format("{0:N0}", Math.Round(MainForm.Fueltotal.Value * MainForm.fuelWpG * 0.453592)) + " Kilo";
                    lblFueltotal.Text = string.Format("{0:N0}", Math.Round((fuelstart - MainForm.Fueltotal.Value) * MainForm.fuelWpG * 0.453592)) + " Kilo";
                }
            }
        }

        /// <summary>
        /// async void lets this be started like an event handler, but its caller cannot await it;
        /// it always asks for MainForm.icaoNearest.
        /// </summary>
        private async void metarGetReady()
        {
            await this.metar(MainForm.icaoNearest);
        }

        /// <summary>
        /// Downloads the METAR for icao, falls back to one of the nearest stations if the reply is
        /// under four characters, then sets clouds and, under FS2020, dewpoint, and finally stores
        /// the text as the take-off or landing report according to departed.
        /// </summary>
        public async Task metar(string icao)
        {
            
            System.Diagnostics.Stopwatch stopwatch1 = new System.Diagnostics.Stopwatch();
            string METAR = "";
            bool connectMetar = true;
            string Metar2 = "";
            string METARa = "";
            string cloudCover = "";
            // The stopwatch only times the download for the log message.
            stopwatch1.Restart(); 
            stopwatch1.Start(); 
            using (WebClient webClient = new WebClient())
            {
                try
                {
                
                    string webpage = "https://aviationweather.gov/api/data/metar?ids=" + icao;
                    METAR =  await webClient.DownloadStringTaskAsync(webpage);
                    var elapsedMs1 = stopwatch1.ElapsedMilliseconds;
                    LogMessage(" Metar recieved after " + elapsedMs1.ToString() + " ms.");
                    
                }
                catch
                {
                    // On a failed download METAR gets a text longer than four characters, so the
                    // nearest-station search below is skipped, and connectMetar false also skips
                    // the FS2020 parsing.
                    connectMetar = false;
                    METAR = "No Data available";
                }
                try
                {
                    // A reply under four characters, such as an empty body, is treated as no
                    // report for this airport.
                    if (METAR.Length < 4)
                    {
                        METAR = "No Data available at: " + icao;
                        int i = 0;
                        // Every known airport gets its distance from lat and lon, rounded to a
                        // whole number by Convert.ToInt32; the codes are then reordered by a copy
                        // of those distances, and the distances are sorted the same way.
                        while (i < MainForm.allAirports)
                        {

                            icaoWs[i] = MainForm.countIcao[i];
                            distanceWs[i] = Convert.ToInt32(Distance(lat, lon, MainForm.countLat[i], MainForm.countLon[i]));
                            int currentIndex = i;
                            i = currentIndex + 1;
                        }
                        Array.Sort(distanceWs.ToArray(), icaoWs);
                        Array.Sort(distanceWs);
                        
                        i = 0;
                        // i is raised before use, so the stations at sorted indices 1 to 10 are
                        // tried and index 0, the smallest distance, is passed over. The first
                        // reply longer than four characters is appended with its distance and ends
                        // the search; a download that throws ends it too, through the catch below.
                        while (i < 10)// loop if no Metar try nearest 10 stations
                        {
                            int currentIndex = i;
                            i = currentIndex + 1;
                            stopwatch1.Restart(); 
                            stopwatch1.Start(); 
                            string webpage = "https://aviationweather.gov/api/data/metar?ids=" + icaoWs[i];
                            Metar2 =  await webClient.DownloadStringTaskAsync(webpage);
                            if (Metar2.Length > 4)
                            {                               
     
                                LogMessage(" Nearest Weather Station: " + icaoWs[i] + "  " + distanceWs[i].ToString() + " Nm.");
                                METAR = METAR + "\n\nNearest Station: " + distanceWs[i].ToString() + " Nm.\n" + Metar2;
                                var elapsedMs1 = stopwatch1.ElapsedMilliseconds;
                                
                                LogMessage(" Metar2 recieved after " + elapsedMs1.ToString() + " ms.");
                                break;
                            }
                        }
                    }

                    // Only FS2020 takes its clouds from the downloaded report; other simulator
                    // versions take them from MainForm.cloud.
                    if (MainForm.simversion == "FS2020")
                    {
                        if (connectMetar != false)
                        {
                            // These three steps take the text after the first '[', then after the
                            // next double quote, up to the following one. If '[' or a quote is
                            // missing, IndexOf gives -1 and Substring(0) keeps the whole string,
                            // so plain METAR text passes through unchanged.
                            METAR = METAR.Substring(METAR.IndexOf("[")+1);
                            METAR = METAR.Substring(METAR.IndexOf("\"")+1);
                            METAR = METAR.Split('\"')[0];

                        

                            // The whole report is searched in the order below and the first token
                            // found wins, so 'FEW020 BKN050' gives 'Broken' because BKN is checked
                            // before FEW.
                            cloudCover = METAR;
                            try
                            {
                                if (cloudCover.Contains("CAVOK"))
                                {
                                    cloudCover = "Sky Clear";
                                }
                                else if (cloudCover.Contains("SKC"))
                                {
                                    cloudCover = "Sky Clear";
                                }
                                else if (cloudCover.Contains("NCD"))
                                {
                                    cloudCover = "Sky Clear";
                                }
                                else if (cloudCover.Contains("CLR"))
                                {
                                    cloudCover = "Clear";
                                }
                                else if (cloudCover.Contains("NSC"))
                                {
                                    cloudCover = "Sky Clear";
                                }
                                else if (cloudCover.Contains("OVC"))
                                {
                                    cloudCover = "Overcast";
                                }
                                else if (cloudCover.Contains("BKN"))
                                {
                                    cloudCover = "Broken";
                                }
                                else if (cloudCover.Contains("SCT"))
                                {
                                    cloudCover = "Scattered";
                                }
                                else if (cloudCover.Contains("FEW"))
                                {
                                    cloudCover = "Few Clouds";
                                }
                                else if (cloudCover.Contains("TCU"))
                                {
                                    cloudCover = "Cumulus";
                                }
                                else if (cloudCover.Contains("CB"))
                                {
                                    cloudCover = "Cumulonimbus";
                                }
                                else if (cloudCover.Contains("VV"))
                                {
                                    cloudCover = "Clouds";
                                }

                                else { cloudCover = "NA"; }

                            }
                            catch
                            {
                                cloudCover = "No Data";
                            }

                            try
                            {
                                // Dewpoint is read as the text after the first '/' up to the next
                                // space, with 'M' meaning minus: in '18/M03 Q1013' the part 'M03'
                                // becomes -3, and in '18/09' it becomes 9. Anything that does not
                                // parse leaves 999.
                                METARa = METAR.Substring(METAR.IndexOf("/") + 1);
                                METARa = METARa.Split(' ')[0];
                                if (METARa.Contains("M"))
                                {
                                    METARa = METARa.Replace("M", "");
                                    dewpoint = Convert.ToInt16(METARa) * -1;
                                }
                                else
                                {
                                    dewpoint = Convert.ToInt16(METARa);
                                }
                            }
                            catch
                            {
                                dewpoint = 999;
                            }
                        }
                        // When the download failed, cloudCover is still empty here, so clouds is
                        // set to ''.
                        clouds = cloudCover;
                    }
                    else
                    {

                        // The local clouds hides the field, which is why the result is stored
                        // through this.clouds. Cover from MainForm.cloud maps 0 to clear, 1-2 to
                        // few, 3-4 to scattered, 5-7 to broken and 8 to overcast; any other value
                        // gives ''.
                        int clouds;
                        string cloudsRep = "";


                        clouds = MainForm.cloud.Value;


                        if (clouds == 0)
                        {
                            cloudsRep = "Sky Clear";
                        }
                        if ((clouds == 1) | (clouds == 2))
                        {
                            cloudsRep = "Few Clouds";
                        }
                        if ((clouds == 3) | (clouds == 4))
                        {
                            cloudsRep = "Scattered";
                        }
                        if ((clouds == 5) | (clouds == 6) | (clouds == 7))
                        {
                            cloudsRep = "Broken";
                        }
                        if (clouds == 8)
                        {
                            cloudsRep = "Overcast";
                        }
                        this.clouds = cloudsRep;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the fallback search or the FS2020 parsing lands here; METAR
                    // keeps whatever text it had reached and is still stored below.
                    File.AppendAllText("temp\\Log.txt", "Metar: " + ex);
                }

                // METARdecoded is copied as it stands; this method does not set it.
                if (departed)
                {
                    this.metarLanding = METAR;
                    this.metarLandingDecoded = METARdecoded;
                }
                else
                {
                    this.metarTakeOff = METAR;
                    this.metarTakeOffDecoded = METARdecoded;
                }
            }
        }

        // Create a Placemark for Google Earth in the temp folder
        private void btnGoogleEarth_Click(object sender, EventArgs e)
        {
            // WriteAllText starts the file afresh and the later calls append to it, so each click
            // replaces the previous placemark.
            string kmlPath = "temp\\NorlaNix-Aircraft.kml";
            File.WriteAllText(kmlPath, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"  xmlns:gx=\"http://www.google.com/kml/ext/2.2\" xmlns:kml=\"http://www.opengis.net/kml/2.2\"" + Environment.NewLine);
            File.AppendAllText(kmlPath, "xmlns:atom=\"http://www.w3.org/2005/Atom\">" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<Document>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<Placemark> " + Environment.NewLine);
            File.AppendAllText(kmlPath, "<name> </name>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<LookAt>" + Environment.NewLine);
            // lat and lon are formatted with the thread culture, and KML needs '.' as the decimal
            // point, so that culture has to use one, as the en-GB setting in findGates does.
            File.AppendAllText(kmlPath, "<longitude>" + lon.ToString() + "</longitude> " + Environment.NewLine);
            File.AppendAllText(kmlPath, "<latitude>" + lat.ToString() + "</latitude>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<range>6000</range>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<tilt>65</tilt>" + Environment.NewLine);
            // The view heading is heading + mheading rounded by Convert.ToInt16: 90.4 + 2.3 gives
            // 92.7 and is written as 93.
            File.AppendAllText(kmlPath, "<heading>" + Convert.ToInt16(heading + mheading).ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "</LookAt>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<Style id=\"mystyle\">" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<scale>1.0</scale>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "<Icon>" + Environment.NewLine);

            // The icon is referenced by a local path built from NorlaNixPath, so plane.png has to
            // be in that folder.
            File.AppendAllText(kmlPath, "<href>" + MainForm.NorlaNixPath + "\\plane.png</href>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "</Style> " + Environment.NewLine);
            File.AppendAllText(kmlPath, "<Point>" + Environment.NewLine); ;
            File.AppendAllText(kmlPath, "<coordinates>" + Environment.NewLine); ;
            // KML coordinates are longitude first, then latitude.
            File.AppendAllText(kmlPath, lon.ToString() + "," + lat.ToString() + Environment.NewLine); ;
            File.AppendAllText(kmlPath, "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "</Point>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "</Document>" + Environment.NewLine);
            File.AppendAllText(kmlPath, "</kml>" + Environment.NewLine);

            // Process.Start is given the relative path, so it is resolved against the working
            // directory.
            Process.Start(kmlPath);
        }

        /// <summary>
        /// While auto refresh is on, the button is disabled and the timer rewrites and reopens the
        /// KML every 2000 ms.
        /// </summary>
        private void ckbAutoRefreshGE_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbAutoRefreshGE.Checked)
            {
                this.timerGE.Interval = 2000;
                this.timerGE.Start();
                this.btnGoogleEarth.Enabled = false;
            }
            else
            {
                this.timerGE.Stop();
                this.btnGoogleEarth.Enabled = true;
            }
        }

        /// <summary>
        /// Calls the click handler directly, so each tick writes the file again and calls
        /// Process.Start again.
        /// </summary>
        private void timerGE_Tick(object sender, EventArgs e)
        {
            btnGoogleEarth_Click(this, new EventArgs());
        }




    }
}

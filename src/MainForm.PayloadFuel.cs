using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FSUIPC;

namespace NorlaNix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The aircraft profile file in use, set by OnAircraftLoaded.
        /// </summary>
        string filenameloadedAircraf = "";

        /// <summary>
        /// The SimConnect indicator images, taken from pbSimC and pbOff when the form loads.
        /// </summary>
        System.Drawing.Image greenOn, greenOff;

        /// <summary>
        /// Appends one line to temp\Log.txt: the time held in date, which callers set just before,
        /// then the message. A busy or missing log file only loses the line.
        /// </summary>
        public void LogMessage(string mes)
        {
            try
            {
                File.AppendAllText("temp\\Log.txt", date + mes + Environment.NewLine);
            }
            catch { }
        }

        /// <summary>
        /// Records in temp\Log.txt which button or menu item the user pressed, while
        /// permissionLogbutton allows it.
        /// </summary>
        public static void Buttonlog(string button)
        {
            if (permissionLogbutton) Form4.LogMessage(" User pressed: " + button);
        }

        /// <summary>
        /// Great-circle distance in nautical miles, as the logbook form works it out.
        /// </summary>
        public double Distance(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            return secondForm.Distance(Latitude1, Longitude1, Latitude2, Longitude2);
        }

        /// <summary>
        /// Course in degrees (0-360) from the first point to the second, as Flight Analysis works it out.
        /// </summary>
        public static double CalCourse(double lat1, double long1, double lat2, double long2)
        {
            return Form4.CalCourse(lat1, long1, lat2, long2);
        }

        private void closeConnection()
        {
            if (simconnect != null)
            {
                // The reference is dropped, as in Flight Analysis; the next tick reconnects.
                simconnect = null;
                simconnected = false;
                LogMessage(" Simconnect Closed in Mainform ");
            }
        }

        /// <summary>
        /// SimConnect posts its messages (1026, WM_USER + 2) to this window; they are read here and
        /// every other message goes to the default handler.
        /// </summary>
        protected override void DefWndProc(ref System.Windows.Forms.Message m)
        {
            try
            {
                if (m.Msg == 1026)
                {
                    if (simconnect != null)
                    {
                        simconnect.ReceiveMessage();
                    }
                }
                else
                {
                    base.DefWndProc(ref m);
                }
            }
            catch { LogMessage(" Sim connect stopped in Mainform "); }
        }

        /// <summary>
        /// One shot after the form has loaded: reads settings.ini, opens the aircraft profile
        /// editor when the user asked for it at load, and starts the connection to the simulator.
        /// bgwstarted makes the first successful connect load the airports (timerFSUIPC_Tick).
        /// </summary>
        private void timerLoad_Tick(object sender, EventArgs e)
        {
            timerLoad.Stop();
            FindSet("settings.ini");
            if (openpenalty)
            {
                openpenalty = false;
                Penalty penalty = new Penalty(this);
                penalty.ShowDialog();
            }
            bgwstarted = true;
            timerProgres.Start();
            timerFSUIPC.Start();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs once the airports are loaded (StartNorlaNix): fills the all-airports name lookup.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            FindAllAirports();
        }

        /// <summary>
        /// Copies the loaded airports into countIcaoA/countNameA, the name-to-ICAO lookup that the
        /// logbook and its repair tool search.
        /// </summary>
        public void FindAllAirports()
        {
            countIcaoA = (string[])countIcao.Clone();
            countNameA = (string[])countName.Clone();
        }

        /// <summary>
        /// Looks for the aircraft's thumbnail.jpg when AircraftPic holds none: first under the
        /// aircraft's own folder (PathAircraft), then under the folder of that name in the
        /// simulator's installed packages.
        /// </summary>
        private void bgwAircraftPicture_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                pathAircraft = PathAircraft.Value.Substring(0, PathAircraft.Value.LastIndexOf("\\") + 1);
                fileAircraftPic = FindAircraftThumbnail();
                if (fileAircraftPic == "")
                {
                    foundFile = FindDirectory(GetMSFSInstallationPath(), pathAircraft.TrimEnd('\\')) ?? "";
                    fileAircraftPic = FindPackageThumbnail();
                }
                if (fileAircraftPic != "")
                {
                    Invoke(new MethodInvoker(() => SetAircraftPicture(fileAircraftPic)));
                    LogMessage(" Picture found in: " + fileAircraftPic);
                }
            }
            catch
            {
                LogMessage(" No Aircraft picture found, See FAQ nr. 23 on www.sim-helpdesk.example");
            }
        }

        /// <summary>
        /// Counts down the instant engine failures armed with button21-24 (caption "Repair" n):
        /// failsec seconds after arming, the engine's bit is set in Eng.
        /// </summary>
        private void timerEngineFail_Tick(object sender, EventArgs e)
        {
            engineFail(button21, 0, failsecE1, ref startE1, ref failE1, ref failtimeE1);
            engineFail(button22, 1, failsecE2, ref startE2, ref failE2, ref failtimeE2);
            engineFail(button23, 2, failsecE3, ref startE3, ref failE3, ref failtimeE3);
            engineFail(button24, 3, failsecE4, ref startE4, ref failE4, ref failtimeE4);
        }

        private void engineFail(Button button, int mEng, int failsec, ref bool start, ref bool fail, ref double failtime)
        {
            double now = DateTime.Now.Subtract(DateTime.MinValue).TotalSeconds;
            // A repaired (or not armed) engine starts counting again from its next arming.
            if (!button.Text.StartsWith("Repair"))
            {
                start = false;
                fail = false;
                return;
            }
            if (!start)
            {
                start = true;
                failtime = now + failsec;
            }
            if (!fail & now >= failtime)
            {
                fail = true;
                failOccur = true;
                Eng.Value = Convert.ToByte(Eng.Value | (1 << mEng));
                date = DateTime.Now.ToString("HH:mm:ss.fff");
                LogMessage(" Engine " + (mEng + 1) + " fail ");
            }
        }

        /// <summary>
        /// Loads the flight plan the simulator names at flightpla (0x0130): departure,
        /// destination, cruise altitude, positions, distance, course and waypoints. A plan NorlaNix
        /// made itself (planner, teleport, auto plan: alterFlightplan/autoplan) already set those
        /// fields, and only its airports are shown.
        /// </summary>
        public void callCurrentAircraft()
        {
            string file = flightplanMem = flightpla.Value;
            icaoGpsMem = IcaoGpsDes.Value;
            Form7.teleportAircraft = false;
            try
            {
                if (!alterFlightplan & !autoplan)
                {
                    if (!File.Exists(file))
                    {
                        lblFlightplan.Text = "No Flight Plan Loaded ";
                        LogMessage(" No FlightPlan loaded: " + file);
                        return;
                    }
                    if (simversion == "FS9")
                    {
                        FindLonLat_FS9(file);
                    }
                    else
                    {
                        FindLonLat(file);
                    }
                    FindWayPoint(file);
                    try
                    {
                        callFindDestAirport(file);
                    }
                    catch
                    {
                        LogMessage(" Airport of the FlightPlan not found in runways.xml: " + icaoDep + " " + icaoDes);
                    }
                    FindDepCC(icaoDep);
                    FindDesCC(icaoDes);
                    lblFlightplan.Text = DepCity + "-" + icaoDep + " -- " + DesCity + "-" + icaoDes + " - " + crsAlt + "Ft";
                }
                lblDeparticao.Text = icaoDep;
                lblDestAirport.Text = icaoDes;
                LogMessage(" FlightPlan: " + icaoDep + " - " + icaoDes + " " + Math.Round(dist) + " Nm.");
            }
            catch (Exception ex)
            {
                LogMessage(" FlightPlan error " + ex);
            }
        }

        /// <summary>
        /// The payload stations: weight in pounds of each (0x1400, 0x30 apart).
        /// </summary>
        Offset<double>[] PayloadStations()
        {
            return new[] { valuestat1, valuestat2, valuestat3, valuestat4, valuestat5, valuestat6, valuestat7, valuestat8,
                valuestat9, valuestat10, valuestat11, valuestat12, valuestat13, valuestat14, valuestat15, valuestat16 };
        }

        /// <summary>
        /// Adds up the weights of the aircraft's payload stations into payloadGAL (pounds) and
        /// payloadKILO, which the fuel and weight display shows as payload.
        /// </summary>
        public void callPayLoadTIMER()
        {
            Offset<double>[] stations = PayloadStations();
            howManyStat = howManySta.Value;
            payloadGAL = 0;
            for (int n = 0; n < howManyStat & n < stations.Length; n++)
            {
                payloadGAL += stations[n].Value;
            }
            payloadKILO = Math.Round(payloadGAL * 0.45359237);
        }

        public void callPayLoad()
        {
            callPayLoadTIMER();
            txtPayload.Text = Convert.ToString(Math.Round(payloadGAL));
            LogMessage(" Payload " + Math.Round(payloadGAL) + " Lbs on " + howManyStat + " stations");
        }

        /// <summary>
        /// Sets the payload: the pounds in txtPayload are shared evenly over the aircraft's
        /// stations. Only on the ground.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            string fout = "";
            if (txtPayload.Text == "")
            {
                fout = foutNothing;
            }
            else if (Regex.IsMatch(txtPayload.Text, "[^0-9]"))
            {
                fout = foutNumbers;
            }
            else if (Ground.Value == 0)
            {
                fout = foutAirbornload;
            }
            if (fout != "")
            {
                MessageBox.Show("Payload: \n\n" + fout, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Offset<double>[] stations = PayloadStations();
            for (int n = 0; n < howManySta.Value & n < stations.Length; n++)
            {
                stations[n].Value = Convert.ToDouble(txtPayload.Text) / howManySta.Value;
            }
            FSUIPCConnection.Process();
            LogMessage(" Set Payload " + txtPayload.Text + " Lbs");
            callPayLoad();
            callFuel();
        }

        /// <summary>
        /// Sets the tanks to the percentages in txtFuelL, txtFuelC and txtFuelR; each side's main,
        /// aux and tip tanks (and both centre tanks) get the same level. Only on the ground.
        /// </summary>
        public void callSetFuel()
        {
            string fout = "";
            if (txtFuelL.Text == "" | txtFuelC.Text == "" | txtFuelR.Text == "")
            {
                fout = foutNothing;
            }
            else if (Regex.IsMatch(txtFuelL.Text + txtFuelC.Text + txtFuelR.Text, "[^0-9]"))
            {
                fout = foutNumbers;
            }
            else if (Convert.ToInt32(txtFuelL.Text) > 100 | Convert.ToInt32(txtFuelC.Text) > 100 | Convert.ToInt32(txtFuelR.Text) > 100)
            {
                fout = foutHighLow;
            }
            else if (Ground.Value == 0)
            {
                fout = foutAirbornfuel;
            }
            if (fout != "")
            {
                MessageBox.Show("Fuel: \n\n" + fout, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A tank level is the fraction full times 128 * 65536: 100 % is 8388608.
            FuelL.Value = FuelLT.Value = FuelLaux.Value = Convert.ToInt32(txtFuelL.Text) * 128 * 65536 / 100;
            FuelC.Value = FuelC2.Value = Convert.ToInt32(txtFuelC.Text) * 128 * 65536 / 100;
            FuelR.Value = FuelRT.Value = FuelRaux.Value = Convert.ToInt32(txtFuelR.Text) * 128 * 65536 / 100;
            FSUIPCConnection.Process();
            LogMessage(" Set Fuel L: " + txtFuelL.Text + "% C: " + txtFuelC.Text + "% R: " + txtFuelR.Text + "%");
            callFuel();
        }

        private void txtSetFuel_Click(object sender, EventArgs e)
        {
            LogMessage(" Set Fuel ");
            if (Form4.taxiout != "" & Form4.taxiinlocal == "")
            {
                DialogResult = MessageBox.Show(new Form { TopMost = true }, "Are you sure?\nFlight Analysis detected that" +
                    " you already start taxiing.\n\nYou must restart Flight analysis when you change the fuel!", "NorlaNix",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (DialogResult != DialogResult.Yes)
                {
                    return;
                }
            }
            try
            {
                callSetFuel();
            }
            catch { }
        }

        public void callweather()
        {
            lblCloudDetail.Text = Convert.ToString(DetailClouds.Value);
            lblCloudDensity.Text = Convert.ToString(CloudDens.Value);
            lblThermal.Text = Convert.ToString(Thermal.Value);
        }

        /// <summary>
        /// Shows the aircraft profile just saved in the profile editor.
        /// </summary>
        public void changelabel(string g)
        {
            lblProfile.Text = g;
            aProfile = g;
        }

        /// <summary>
        /// Opens the connection if it is not open yet (timerFSUIPC_Tick has opened it) and reads
        /// the offsets.
        /// </summary>
        private void openFSUIPC()
        {
            try
            {
                FSUIPCConnection.Open();
            }
            catch { }
            FSUIPCConnection.Process();
        }

        /// <summary>
        /// Reads settings.ini back as saveSettingsfile writes it: weight=, thousend=, systemdate=,
        /// fsfl= (the flight files folder, pathfsf9), fsxcfg= and fsexe=. email= and code= are read
        /// by Flight Analysis.
        /// </summary>
        public void FindSet(string file)
        {
            if (File.Exists(file))
            {
                using (StreamReader sr = new StreamReader(file))
                {
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        string value = line.Substring(line.IndexOf("=") + 1);
                        if (line.StartsWith("weight=")) { weight = value; }
                        if (line.StartsWith("thousend=")) { thousend = value; }
                        if (line.StartsWith("systemdate=")) { systemDate = value; }
                        if (line.StartsWith("fsfl=")) { pathfsf9 = value; }
                        if (line.StartsWith("fsxcfg=")) { fsxcfg = value; }
                        if (line.StartsWith("fsexe=")) { fsexe = value; }
                    }
                }
            }
        }

        /// <summary>
        /// Reads failure.ini, which the failure settings dialog (Form3) writes: one line per kind
        /// of failure, "heading=yes" … "gear=yes", "multiple=yes" for more than one failure a
        /// flight, and "failmin=" / "failmax=" the window, in minutes, in which they happen. It arms
        /// the first failure and runs timerFailure while one is armed.
        /// </summary>
        public void FindFailureSettings()
        {
            string set = File.Exists("failure.ini") ? File.ReadAllText("failure.ini") : "";
            heading = set.Contains("heading=yes");
            airspeed = set.Contains("airspeed=yes");
            altimeter = set.Contains("altimeter=yes");
            attitude = set.Contains("attitude=yes");
            verticalspeed = set.Contains("verticalspeed=yes");
            pitot = set.Contains("pitot=yes");
            engine = set.Contains("engine=yes");
            fuel = set.Contains("fuel=yes");
            flap = set.Contains("flap=yes");
            gearr = set.Contains("gear=yes");
            multiple = set.Contains("multiple=yes");
            failMin = Regex.Match(set, "failmin=([0-9]+)").Groups[1].Value;
            failMax = Regex.Match(set, "failmax=([0-9]+)").Groups[1].Value;
            short.TryParse(failMin, out failMinT);
            short.TryParse(failMax, out failMaxT);
            minutfail = 1;
            failmax = 0;
            numfail = 0;
            checkFailureMax();
            if (numfail > 0)
            {
                timerFailure.Start();
            }
            else
            {
                timerFailure.Stop();
            }
        }

        /// <summary>
        /// Arms the next failure: a random kind among those chosen that has not happened yet
        /// (its flag is cleared when it happens), at a random minute from the next one up to
        /// failMaxT. After the first (failmax counts them) only when multiple failures are chosen.
        /// </summary>
        private void checkFailureMax()
        {
            bool[] chosen = { heading, airspeed, altimeter, attitude, verticalspeed, pitot, engine, fuel, flap, gearr };
            List<int> kinds = new List<int>();
            for (int k = 0; k < chosen.Length; k++)
            {
                if (chosen[k]) kinds.Add(k + 1);
            }
            int from = Math.Max(failMinT, (int)minutfail + 1);
            if (kinds.Count == 0 | (failmax > 0 & !multiple) | from > failMaxT)
            {
                return;
            }
            numfail = kinds[randomnumber(0, kinds.Count)];
            timefail = randomnumber(from, failMaxT + 1);
            wichEngine = randomnumber(1, NumEng.Value + 1);
            wichTank = randomnumber(1, 4);
            failmax++;
            date = DateTime.Now.ToString("HH:mm:ss.fff");
            LogMessage(" Failure " + numfail + " armed at minute " + timefail);
        }

        /// <summary>
        /// A random whole number from min up to, not including, max.
        /// </summary>
        public int randomnumber(int min, int max)
        {
            return random.Next(min, max);
        }

        public static string GetOSVersion()
        {
            return Environment.OSVersion.VersionString;
        }

        /// <summary>
        /// Windows 11 reports version 10.0 with build 22000 or later.
        /// </summary>
        public static bool IsWindows11()
        {
            return Environment.OSVersion.Version.Major == 10 & Environment.OSVersion.Version.Build >= 22000;
        }

        [DllImport("kernel32.dll", EntryPoint = "GetUserDefaultLCID")]
        static extern int UserDefaultLCID();

        /// <summary>
        /// The user's default locale. kernel32 exists only on Windows; elsewhere (Mono on Linux)
        /// the culture the runtime took from the user's locale is used.
        /// </summary>
        static int GetUserDefaultLCID()
        {
            try
            {
                return UserDefaultLCID();
            }
            catch
            {
                return CultureInfo.CurrentCulture.LCID;
            }
        }

        /// <summary>
        /// Sets the simulator's date to the computer's date.
        /// </summary>
        private void btnSetSystemDate_Click(object sender, EventArgs e)
        {
            LogMessage(" Change Date to Systemdate ");
            txtYear.Text = DateTime.Now.ToString("yyyy");
            txtMonth.Text = DateTime.Now.ToString("MM");
            txtDay.Text = DateTime.Now.ToString("dd");
            SetDate();
        }

        /// <summary>
        /// Sets the simulator's time to txtSetHour:txtSetMinut (FS9 through its zulu time).
        /// </summary>
        private void SetHour_Click(object sender, EventArgs e)
        {
            LogMessage(" Set Time " + txtSetHour.Text + ":" + txtSetMinut.Text);
            if (simversion != "FS9")
                SetTime();
            else
                Set_fs9_Time();
        }

        /// <summary>
        /// Looks up the ICAO typed in txtIcao (validated by button12_Click_2) in the airport window,
        /// as a click on the nearest airport does.
        /// </summary>
        private void button2_Click_3(object sender, EventArgs e)
        {
            IcaoNearLabel = true;
            IcaoNearLbl = ICAO;
            button12_Click_3(sender, e);
        }

        /// <summary>
        /// Reloads the flight plan, as button19 does.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            button19_Click(sender, e);
        }
    }
}

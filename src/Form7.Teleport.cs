/*
 * Handles an airport window's actions: placing the user aircraft in the air in front of a chosen
 * runway, a SimConnect link, logbook statistics for the airport and its radio frequencies.
 * teleportAir pauses the sim and asks for confirmation. On yes it rewrites the shared flight plan
 * fields on f, MainForm and Form4 so departure and destination are both this airport, then writes
 * position, heading, speed and altitude into the FSUIPC offsets held on MainForm. SimConnect
 * messages reach the form through DefWndProc, which works only after a connection has been made
 * with this form's window handle. logbook reads counts and report names from a SQLite Log table,
 * findTowerFreq reads a comma-separated frequency file, and both write only to labels, tooltips
 * and temp\Log.txt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using FSUIPC;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Speech.Synthesis;
using System.Security.Policy;
using System.Data.Common;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.Linq;
using System.Management;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf.Content.Objects;
using System.Xml.XPath;

namespace NorlaNix
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Asks the user to confirm, then places the aircraft dist Nm before runway info[count, 1]
        /// at the entered height above the airport, flying at the entered speed. On yes, f,
        /// MainForm and Form4 are left with departure equal to destination and zero distance, and
        /// the teleport flags and timer are left running for other code. On no, the pause offset is
        /// put back to the value read on entry.
        /// </summary>
        public void teleportAir(int count)
        {
            // Exchanges FSUIPC offset data first, so PauseR below holds the sim's current pause
            // state before it is saved in pausMem.
            FSUIPCConnection.Process();
            pausMem = MainForm.PauseR.Value;
            // The sim is paused and its rate offset set to 2 while the dialog is open; the rate
            // goes back to 256 right after the dialog, whatever the answer.
            MainForm.PauseW.Value = 1;
            MainForm.simrate.Value = 2;
            teleAir = true;
            string msg = "";
            string time = DateTime.Now.ToString("HH:mm:ss");
            File.AppendAllText("temp\\Log.txt", time + " Teleport to the Air: " + lblicao.Text + " - RW: " + info[count, 1] + Environment.NewLine);
            // If the form name already contains the city, the city is not shown twice in the
            // message; otherwise the city goes on a line above the name.
            if (this.Name.Contains(city))
            {
                msg = this.Name;
            }
            else
            {
                msg = city + "\n" + this.Name;
            }
            // An unshown owner form with TopMost set keeps the confirmation box in front of other
            // windows.
            Form dialogOwner = new Form() { TopMost = true };
            DialogResult result = MessageBox.Show(dialogOwner, "Your Aircraft will be moved to:\n\n" + msg + "\n" + lblicao.Text + "\n\nAnd " + txtDis.Text + " Nm. in front of Runway " + info[count, 1] + " at " + txtAlt.Text + " Ft.(AGL RW)\nwith a speed of " + txtSpd.Text + " Knt.", "Teleporting Aircraft", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            MainForm.simrate.Value = 256;
            if (result == DialogResult.Yes)
            {
                MainForm.Buttonlog("teleportair");
                // Departure and destination both become this airport, with zero course, back
                // course and distance, so the flight plan starts and ends here.
                f.alterFlightplan = true;
                f.icaoDes = f.icaoDep = lblicao.Text;
                f.longiDep = f.longiDes = lonAirport;
                f.latitDep = f.latitDes = latAirport;
                f.course = 0;
                f.backcourse = 0;
                MainForm.DepName = MainForm.DesName = lblName.Text;
                MainForm.DepCity = MainForm.DesCity = lblCity.Text;
                MainForm.DepCountry = MainForm.DesCountry = lblCountry.Text;
                MainForm.elevDes = MainForm.elevDep = elev;
                MainForm.dist = 0;
                f.distDest = 0;
                teleportAircraft = true;
                Form4.teleportDescent = true;
                int dist = 0;
                int spd = 0;
                // If any of the three fields fails to parse, all three fall back together to 2000
                // ft, 6 Nm and 100 knots, even a value that had already parsed.
                try
                {
                    alt = Convert.ToInt32(txtAlt.Text);
                    dist = Convert.ToInt32(txtDis.Text);
                    spd = Convert.ToInt32(txtSpd.Text);
                }
                catch
                {
                    alt = 2000;
                    dist = 6;
                    spd = 100;
                }
                File.AppendAllText("temp\\Log.txt", time + " User confirm Teleport " + Environment.NewLine);
                // 65536 * 65536 is 2^32, the number of steps in a 32-bit unsigned value, used
                // below to scale the longitude and the heading.
                double maxUint = 65536d * 65536;
                double trueHding = 0;
                // The cruise altitude is the entered height plus field elevation, brought to whole
                // hundreds; the -50 before Math.Round makes this work out as rounding down.
                // Example: 2000 ft + 433 ft = 2433, minus 50 = 2383, /100 = 23.83, rounds to 24,
                // giving 2400.
                f.crsAlt = Form4.crsAlt = Convert.ToInt32(Math.Round((alt + elev - 50) / 100) * 100);
                alt = Convert.ToInt32(alt + elev);
                // loc is given the runway point from rwlat and rwlon, the distance and the runway
                // heading; the latitude and longitude fields are read straight after it.
                loc(rwlat[count, 15], rwlon[count, 16], dist, hdg[count, 4]);
                // Algebraically this is latitude * 10001750 * 2^32 / 90, written as a division by
                // a small factor.
                MainForm.latTeleport.Value = Convert.ToInt64(latitude / (90d / (10001750d * 65536d * 65536d)));
                // Algebraically this is longitude * 2^64 / 360; maxUint * 65536 * 65536 is 2^64.
                MainForm.lonTeleport.Value = Convert.ToInt64(longitude / (360 / (maxUint * 65536d * 65536d)));
                // Adding magvar to the runway heading and wrapping the sum into the range above 0
                // up to 360. Example: 355 + 10 = 365 becomes 5.
                trueHding = hdg[count, 4] + magvar;
                if (trueHding <= 0)
                {
                    trueHding = trueHding + 360;
                }
                if (trueHding > 360)
                {
                    trueHding = trueHding - 360;
                }
                // The heading is encoded as degrees * 2^32 / 360. The -1 keeps a true heading of
                // exactly 360 from overflowing uint. A heading of 0 is wrapped to 360 above,
                // because 0 would give -1 and Convert.ToUInt32 throws on that.
                MainForm.hdgTeleport.Value = Convert.ToUInt32(Math.Round(trueHding / ((double)360 / maxUint)) - 1);
                time = DateTime.Now.ToString("HH:mm:ss");
                File.AppendAllText("temp\\Log.txt", time + " True Heading: " + (hdg[count, 4]).ToString() + "  Mag Heading: " + trueHding.ToString() + "  Raw Heading: " + (Math.Round(trueHding / ((double)360 / maxUint)) - 1).ToString() + Environment.NewLine);
                // Speed in knots is written scaled by 128.
                MainForm.Ias.Value = spd * 128;
                MainForm.Pitch2.Value = 0;
                MainForm.BankR.Value = 0;
                // count is reset once runway data is no longer needed; nothing after this line
                // indexes info, rwlat, rwlon or hdg with it.
                count = 0;
                stopWatch.Restart();
                stopWatch.Start();
                timerTeleport.Start();
                // 3.2808399 is feet per metre, so the sea-level altitude in feet is written as
                // whole metres; gotoAlt repeats this same write.
                MainForm.altTeleport.Value = Convert.ToInt32(Math.Round(alt / 3.2808399));
                // For FS2020 the user must wait for scenery before the flight resumes, so a
                // blocking dialog holds the pause until OK, then stops the timer and stopwatch and
                // unpauses. Other sims leave the pause on and the timer running.
                if (MainForm.simversion == "FS2020")
                {
                    dialogOwner = new Form() { TopMost = true };
                    MessageBox.Show(dialogOwner, "Click OK when the Scenery is loaded.\nThis can take some time.\n\nWhen you click to soon the Aircraft could be crash.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    teleAir = false;
                    time = DateTime.Now.ToString("HH:mm:ss");
                    File.AppendAllText("temp\\Log.txt", time + " User klicked ok " + Environment.NewLine);
                    stopWatch.Stop();
                    timerTeleport.Stop();
                    MainForm.slew.Value = 0;
                    MainForm.PauseW.Value = 0;
                    teleportAircraft = true;
                    permissionTeleport = false;
                    MainForm.simrate.Value = 256;
                }
                else
                {
                    MainForm.slew.Value = 0;
                }
                // Set after the branch, so it is true when leaving the yes path whichever sim
                // version ran.
                permissionTeleport = true;
            }

            else
            {
                // Cancel path: slew off, the pause offset restored to its state on entry, and the
                // normal rate put back.
                MainForm.slew.Value = 0;
                MainForm.PauseW.Value = pausMem;
                MainForm.simrate.Value = 256;
                teleAir = false;
                File.AppendAllText("temp\\Log.txt", time + " User canceled Teleport to the Air " + Environment.NewLine);
            }
            teleAir = false;
        }
        /// <summary>
        /// Writes the current alt again as metres; gives the right height only once teleportAir has
        /// turned alt into feet above sea level.
        /// </summary>
        private void gotoAlt()
        {
            MainForm.altTeleport.Value = Convert.ToInt32(Math.Round(alt / 3.2808399));
        }


        /// <summary>
        /// Nulling the field after Dispose makes DefWndProc and any later close skip the released
        /// object.
        /// </summary>
        private void closeConnection()
        {
            if (my_simconnect != null)
            {
                // Dispose serves the same purpose as SimConnect_Close()
                my_simconnect.Dispose();
                my_simconnect = null;
            }
        }

        #region WndProc Callbacks
        /// <summary>
        /// SimConnect posts its messages to the handle given when the connection was made, using
        /// WM_USER_SIMCONNECT; ReceiveMessage then raises the event handlers below. All other
        /// messages go on to normal processing.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            if (m.Msg == WM_USER_SIMCONNECT)
            {
                if (my_simconnect != null)
                {
                    my_simconnect.ReceiveMessage();
                }
            }
            else
            {
                base.DefWndProc(ref m);
            }
        }
        #endregion
        /// <summary>
        /// Must run on a live my_simconnect. The five AddToDataDefinition calls build Struct1 in
        /// order, and SimConnect fills a registered struct field by field in that order, so the
        /// order must match Struct1's layout. Any failure, such as a null connection, is only
        /// written to the log.
        /// </summary>
        private void initDataRequest()
        {
            try
            {
                // Listen to connect and quit msgs

                my_simconnect.OnRecvOpen += new SimConnect.RecvOpenEventHandler(simconnect_OnRecvOpen);
                my_simconnect.OnRecvQuit += new SimConnect.RecvQuitEventHandler(simconnect_OnRecvQuit);
                my_simconnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(simconnect_OnRecvException);

                // Define data structures

                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV LOC AIRPORT IDENT:1", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "Plane Altitude", "feet", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "Ground Altitude", "meters", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV GS LATLONALT:1", null, SIMCONNECT_DATATYPE.LATLONALT, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV LOC RUNWAY NUMBER:1", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                
                my_simconnect.RegisterDataDefineStruct<Struct1>(DEFINITIONS.Struct1);

                my_simconnect.OnRecvSimobjectDataBytype += new SimConnect.RecvSimobjectDataBytypeEventHandler(simconnect_OnRecvSimobjectDataBytype);
            }
            catch
            {
                File.AppendAllText("temp\\Log.txt", " Error " + Environment.NewLine);
            }
        }
        private void setButtons(bool bConnect, bool bDisconnect)
        {
        }
        /// <summary>
        /// Any SimConnect exception is only logged; the request that caused it is not retried.
        /// </summary>
        private void simconnect_OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
        {
            string time = DateTime.Now.ToString("HH:mm:ss");

            File.AppendAllText("temp\\Log.txt", time + " Simconnect NOT connected 1 " + Environment.NewLine);
        }
        private void simconnect_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
        {
        }
        /// <summary>
        /// The simulator is quitting, so the connection is released.
        /// </summary>
        private void simconnect_OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
        {
            closeConnection();
        }
        private void simconnect_OnRecvSimobjectDataBytype2(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
        {
        }
        /// <summary>
        /// Only request 0 is unpacked; other request ids are ignored.
        /// </summary>
        private void simconnect_OnRecvSimobjectDataBytype(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
        {
            if (data.dwRequestID == 0)
            {
                Struct1 s1 = (Struct1)data.dwData[0];
            }
        }
        private void timer1_Tick_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Makes a new connection with only Plane Altitude in Struct1, separate from the
        /// definitions set in initDataRequest.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The messages come with WM_USER_SIMCONNECT, the id DefWndProc dispatches.
            my_simconnect = new SimConnect("SetData", this.Handle, WM_USER_SIMCONNECT, null, 0);
            my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "Plane Altitude", "feet", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
            my_simconnect.RegisterDataDefineStruct<Struct1>(DEFINITIONS.Struct1);
        }

        /// <summary>
        /// Sends a new Struct1 with default field values to the user aircraft through the Struct1
        /// definition; needs btnConnect_Click to have made my_simconnect.
        /// </summary>
        private void btnSetData_Click(object sender, EventArgs e)
        {
            Struct1 s1 = new Struct1();

            my_simconnect.SetDataOnSimObject(DEFINITIONS.Struct1, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, s1);
        }
        private void timerTeleport_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the logbook labels for this airport: how many Log rows have the ICAO as departure
        /// or arrival, how many match the country and city labels, and the first and last report of
        /// each kind by Id. Any failed query leaves the rest of the labels as they were; the
        /// connection is always closed in finally.
        /// </summary>
        public void logbook(string icao)
        {
            string date = "";
            SQLiteConnection conn = new SQLiteConnection();
            conn.ConnectionString = connectionstring;
            try
            {
                conn.Open();

                SQLiteCommand command = new SQLiteCommand("Select * From Log", conn);

                using (SQLiteDataReader reader = command.ExecuteReader())
                {

                }
                try
                {
                    // Each query takes its value as a parameter, so the ICAO, country and city
                    // text are never joined into the SQL.
                    SQLiteCommand commandSearch = new SQLiteCommand("SELECT COUNT(ALL Departure) FROM Log WHERE Departure = @value", conn);
                    commandSearch.Parameters.AddWithValue("@value", icao);
                    commandSearch.CommandType = CommandType.Text;
                    int countLog = 0;
                    countLog = Convert.ToInt32(commandSearch.ExecuteScalar());
                    lblDepartA.Text = countLog.ToString();

                    commandSearch = new SQLiteCommand("SELECT COUNT(ALL Arrivel) FROM Log WHERE Arrivel = @value", conn);
                    commandSearch.Parameters.AddWithValue("@value", icao);
                    commandSearch.CommandType = CommandType.Text;
                    countLog = Convert.ToInt32(commandSearch.ExecuteScalar());
                    lblArrivelA.Text = countLog.ToString();

                    // Country and city come from labels already shown on the form, so these counts
                    // match what is on screen, not the icao argument.
                    string airCountry = lblCountry.Text;
                    commandSearch = new SQLiteCommand("SELECT COUNT(ALL Countrydep) FROM Log WHERE Countrydep = @value", conn);
                    commandSearch.Parameters.AddWithValue("@value", airCountry);
                    commandSearch.CommandType = CommandType.Text;
                    countLog = Convert.ToInt32(commandSearch.ExecuteScalar());
                    lblDepCo.Text = countLog.ToString();

                    commandSearch = new SQLiteCommand("SELECT COUNT(ALL Countrydes) FROM Log WHERE Countrydes = @value", conn);
                    commandSearch.Parameters.AddWithValue("@value", airCountry);
                    commandSearch.CommandType = CommandType.Text;
                    countLog = Convert.ToInt32(commandSearch.ExecuteScalar());
                    lblArrCo.Text = countLog.ToString();

                    airCountry = lblCity.Text;
                    commandSearch = new SQLiteCommand("SELECT COUNT(ALL Citydep) FROM Log WHERE Citydep = @value", conn);
                    commandSearch.Parameters.AddWithValue("@value", airCountry);
                    commandSearch.CommandType = CommandType.Text;
                    countLog = Convert.ToInt32(commandSearch.ExecuteScalar());
                    lblDepCi.Text = countLog.ToString();

                    commandSearch = new SQLiteCommand("SELECT COUNT(ALL Citydes) FROM Log WHERE Citydes = @value", conn);
                    commandSearch.Parameters.AddWithValue("@value", airCountry);
                    commandSearch.CommandType = CommandType.Text;
                    countLog = Convert.ToInt32(commandSearch.ExecuteScalar());
                    lblArrCi.Text = countLog.ToString();

                    // First Dep
                    commandSearch = new SQLiteCommand("SELECT Reportfile FROM Log WHERE Departure = @value ORDER BY Id ASC LIMIT 1", conn);
                    commandSearch.Parameters.AddWithValue("@value", icao);
                    commandSearch.CommandType = CommandType.Text;
                    date = Convert.ToString(commandSearch.ExecuteScalar());
                    lblDateDepFirst.Text = checkDate(date);
                    // First Arr
                    commandSearch = new SQLiteCommand("SELECT Reportfile FROM Log WHERE Arrivel = @value ORDER BY Id ASC LIMIT 1", conn);
                    commandSearch.Parameters.AddWithValue("@value", icao);
                    commandSearch.CommandType = CommandType.Text;
                    date = Convert.ToString(commandSearch.ExecuteScalar());
                    lblDateDesFirst.Text = checkDate(date);
                    // Last Dep
                    commandSearch = new SQLiteCommand("SELECT Reportfile FROM Log WHERE Departure = @value ORDER BY Id DESC LIMIT 1", conn);
                    commandSearch.Parameters.AddWithValue("@value", icao);
                    commandSearch.CommandType = CommandType.Text;
                    date = Convert.ToString(commandSearch.ExecuteScalar());
                    lblDateDepLast.Text = checkDate(date);
                    // Last Arr
                    commandSearch = new SQLiteCommand("SELECT Reportfile FROM Log WHERE Arrivel = @value ORDER BY Id DESC LIMIT 1", conn);
                    commandSearch.Parameters.AddWithValue("@value", icao);
                    commandSearch.CommandType = CommandType.Text;
                    date = Convert.ToString(commandSearch.ExecuteScalar());
                    lblDateDesLast.Text = checkDate(date);
                }

                catch
                {

                }
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Cuts a report name down to its date part. If the first four characters are digits, the
        /// first 10 characters are kept; otherwise the first 14 and last 11 characters are cut off.
        /// A string too short for either cut, such as an empty one, throws, and the catch returns
        /// "-".
        /// </summary>
        private string checkDate(string date)
        {
            try
            {
                if (date.Substring(0, 4).All(char.IsDigit))
                {
                    date = date.Substring(0, 10);
                }
                else
                {
                    date = date.Remove(0, 14);
                    date = date.Remove(date.Length - 11);
                }
                return date;
            }

            catch
            {
                date = "-";
                return date;
            }
        }
        /// <summary>
        /// Stops the open timer and clears Form6's static logbook flags and formOpen, so other
        /// forms see this window as closed; Cancel is forced false so closing always goes ahead.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            timerFormOpen.Stop();
            NorlaNix.Form6.logIcaoDep = false;
            NorlaNix.Form6.logIcaoDes = false;
            NorlaNix.Form6.logbookIcao = false;
            formOpen = false;
            e.Cancel = false;
            base.OnFormClosing(e);
        }
        private void label2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Haversine distance: a is the squared half-chord and c the central angle in radians, with
        /// Math.Min keeping Asin inside its domain when rounding pushes sqrt(a) past 1. The angle
        /// times 6376.5 is then divided by 1.852, the kilometres in a nautical mile. Example: two
        /// points one degree of latitude apart give c = 0.017453, 6376.5 * c = 111.29, /1.852 =
        /// about 60.1.
        /// </summary>
        public double DistanceTo(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            double EarthRadiusNm_ = 6376.5;
            double lat = toRadian(Latitude2 - Latitude1);
            double lon = toRadian(Longitude2 - Longitude1);
            double a = Math.Sin(lat / 2) * Math.Sin(lat / 2) +
              Math.Cos(toRadian(Latitude1)) * Math.Cos(toRadian(Latitude2)) *
              Math.Sin(lon / 2) * Math.Sin(lon / 2);
            double c = 2 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
            double es = EarthRadiusNm_ * c;
            es = es / 1.852;
            return es;
        }
        /// <summary>
        /// Puts a dot between groups of three digits, counted from the right, in strings of 4 to 9
        /// characters. Example: "12345" gives "12.345" and "1234567" gives "1", "234", "567", so
        /// "1.234.567". Strings of 3 or fewer characters, or 10 or more, come back unchanged.
        /// </summary>
        public string SetPoint(string number)
        {
            string full = "";
            string p1 = "";
            string p2 = "";
            string p3 = "";
            string symbol = ".";
            int length = 0;
            length = number.Length;
            if (length > 3 & length < 7)
            {
                p1 = number.Substring(0, length - 3);
                p2 = number.Substring(length - 3, 3);
                full = p1 + symbol + p2;
            }
            else if (length > 6 & length < 10)
            {
                p1 = number.Substring(0, length - 6);
                p2 = number.Substring(length - 6, 3);
                p3 = number.Substring(length - 3, 3);
                full = p1 + symbol + p2 + symbol + p3;
            }

            else

                full = number;

            return Convert.ToString(full);
        }

        /// <summary>
        /// Fills the frequency labels for icao from a comma-separated file whose fields are ICAO,
        /// type code and frequency. Each type code has its own label row; once its visible labels
        /// are full, the last one gets " +" and a hand cursor, and its tooltip lists every further
        /// frequency.
        /// </summary>
        public void findTowerFreq(string icao)
        {
            string time = DateTime.Now.ToString("HH:mm:ss");
            string filePath = "";
            string towerTemp = "";
            string towerAll = "";
            string towerAllc = "";
            string towerAll2 = "";
            string towerAll3 = "";
            string towerAll4 = "";
            string towerAll5 = "";
            int towerCount = 0;
            int g = 0;
            int t = 0;
            int c = 0;
            int a = 0;
            int d = 0;
            int n = 0;
            int w = 0;
            // Tooltips and cursors of the overflow labels are cleared first, so marks left by a
            // previously shown airport do not remain.
            toolTip1.SetToolTip(lblGround6, "");
            toolTip1.SetToolTip(lblDeparture6, "");
            toolTip1.SetToolTip(lblApproach6, "");
            toolTip1.SetToolTip(lblTower6, "");
            toolTip1.SetToolTip(lblCentre3, "");
            toolTip1.SetToolTip(lblClearance3, "");
            toolTip1.SetToolTip(lblClearTax3, "");
            lblGround6.Cursor = Cursors.Default;
            lblDeparture6.Cursor = Cursors.Default;
            lblApproach6.Cursor = Cursors.Default;
            lblTower6.Cursor = Cursors.Default;
            lblCentre3.Cursor = Cursors.Default;
            lblClearance3.Cursor = Cursors.Default;
            lblClearTax3.Cursor = Cursors.Default;

            // The file is looked for in the sim folder, then the Pathexe folder; a copy in the
            // working directory wins over both. FS2020 uses f5x.csv, other versions f5.csv.
            if (MainForm.simversion == "FS2020")
            {
                filePath = MainForm.pathfsexe + "\\f5x.csv";
                if (!File.Exists(filePath))
                {
                    filePath = MainForm.Pathexe.Value + "f5x.csv";
                }

                if (File.Exists("f5x.csv"))
                {
                    filePath = "f5x.csv";


                }

            }
            else
            {
                filePath = MainForm.pathfsexe + "\\f5.csv";
                if (!File.Exists(filePath))
                {
                    filePath = MainForm.Pathexe.Value + "f5.csv";
                }

                if (File.Exists("f5.csv"))
                {
                    filePath = "f5.csv";

                }

            }

            if (File.Exists(filePath))
            {
                using (StreamReader sr = new StreamReader(filePath))
                {
                    int line = 0;
                    string lin;
                    lblUnicom.Text = "";
                    lblTower2.Text = ""; lblTower3.Text = ""; lblTower4.Text = ""; lblTower5.Text = ""; lblTower6.Text = "";
                    lblGround2.Text = ""; lblGround3.Text = ""; lblGround4.Text = ""; lblGround5.Text = ""; lblGround6.Text = "";
                    lblApproach2.Text = ""; lblApproach3.Text = ""; lblApproach4.Text = ""; lblApproach5.Text = ""; lblApproach6.Text = "";
                    lblDeparture2.Text = ""; lblDeparture3.Text = ""; lblDeparture4.Text = ""; lblDeparture5.Text = ""; lblDeparture6.Text = "";
                    lblClearance.Text = "-"; lblClearance2.Text = ""; lblClearance3.Text = "";
                    lblClearTax.Text = "-"; lblClearTax2.Text = ""; lblClearTax3.Text = "";
                    lblCentre.Text = "-"; lblCentre2.Text = ""; lblCentre3.Text = "";
                    lblUnicom.Text = "-";
                    while (!sr.EndOfStream)
                    {
                        int len = 0;
                        // This loop reads the whole file on its first pass, so the outer
                        // EndOfStream loop ends after one pass.
                        while ((lin = sr.ReadLine()) != null)
                        {
                            try
                            {
                                var towers = lin.Split(',');
                                // towerCount is always 0 here, so every field of the line is
                                // copied into csvTower.
                                var csvTower = new string[towers.Length - towerCount];
                                len = 0;
                                for (; len < towers.Length - towerCount; len++)
                                    csvTower[len] = towers[len];
                                // Lines for other airports are skipped; type codes not listed
                                // below are ignored even for this airport.
                                if (icao == csvTower[0])
                                {
                                    // Counter for Freq
                                    if (csvTower[1] == "3")
                                    {
                                        lblUnicom.Text = csvTower[2];
                                    }
                                    if (csvTower[1] == "5")
                                    {
                                        g++;
                                        if (g == 1) { lblGround.Text = csvTower[2]; }
                                        if (g == 2) { lblGround2.Text = csvTower[2]; }
                                        if (g == 3) { lblGround3.Text = csvTower[2]; }
                                        if (g == 4) { lblGround4.Text = csvTower[2]; }
                                        if (g == 5) { lblGround5.Text = csvTower[2]; }
                                        if (g == 6) { lblGround6.Text = csvTower[2]; }
                                        // The seventh ground frequency marks label 6 with " +"
                                        // once; it and every later one are also added to the
                                        // label's tooltip. Example: 8 rows fill labels 1 to 6,
                                        // then the tooltip lists frequencies 7 and 8.
                                        if (g == 7) { lblGround6.Text = lblGround6.Text + " +"; lblGround6.Cursor = Cursors.Hand; }
                                        if (g > 6)
                                        {
                                            towerAll5 = towerAll5 + csvTower[2] + "\n";
                                            toolTip1.SetToolTip(lblGround6, towerAll5);
                                        }
                                    }
                                    if (csvTower[1] == "6")
                                    {
                                        t++; 
                                        if (t == 1) { lblTower.Text = csvTower[2]; }
                                        if (t == 2) { lblTower2.Text = csvTower[2]; }
                                        if (t == 3) { lblTower3.Text = csvTower[2]; }
                                        if (t == 4) { lblTower4.Text = csvTower[2]; }
                                        if (t == 5) { lblTower5.Text = csvTower[2]; }
                                        if (t == 6) { lblTower6.Text = csvTower[2]; }
                                        if (t == 7) { lblTower6.Text = lblTower6.Text + " +"; lblTower6.Cursor = Cursors.Hand; }
                                        if (t > 6)
                                        {
                                            towerTemp = towerTemp + csvTower[2] + "\n";
                                            toolTip1.SetToolTip(lblTower6, towerTemp);
                                        }
                                    }
                                    if (csvTower[1] == "7")
                                    {
                                        c++;
                                        if (c == 1) { lblClearance.Text = csvTower[2]; }
                                        if (c == 2) { lblClearance2.Text = csvTower[2]; }
                                        if (c == 3) { lblClearance3.Text = csvTower[2]; }
                                        // Codes 7, 10 and 14 have only three labels, so overflow
                                        // starts at the fourth row instead of the seventh.
                                        if (c == 4) { lblClearance3.Text = lblClearance3.Text + " +"; lblClearance3.Cursor = Cursors.Hand; }
                                        if (c > 3)
                                        {
                                            towerAll4 = towerAll4 + csvTower[2] + "\n";
                                            toolTip1.SetToolTip(lblClearance3, towerAll4);
                                        }
                                    }
                                    if (csvTower[1] == "8")
                                    {
                                        a++;
                                        if (a == 1) { lblApproach.Text = csvTower[2]; }
                                        if (a == 2) { lblApproach2.Text = csvTower[2]; }
                                        if (a == 3) { lblApproach3.Text = csvTower[2]; }
                                        if (a == 4) { lblApproach4.Text = csvTower[2]; }
                                        if (a == 5) { lblApproach5.Text = csvTower[2]; }
                                        if (a == 6) { lblApproach6.Text = csvTower[2]; }
                                        if (a == 7) { lblApproach6.Text = lblApproach6.Text + " +"; lblApproach6.Cursor = Cursors.Hand; }
                                        if (a > 6)
                                        {
                                            towerAll = towerAll + csvTower[2] + "\n";
                                            toolTip1.SetToolTip(lblApproach6, towerAll);
                                        }
                                    }
                                    if (csvTower[1] == "9")
                                    {
                                        d++;
                                        if (d == 1) { lblDeparture.Text = csvTower[2]; }
                                        if (d == 2) { lblDeparture2.Text = csvTower[2]; }
                                        if (d == 3) { lblDeparture3.Text = csvTower[2]; }
                                        if (d == 4) { lblDeparture4.Text = csvTower[2]; }
                                        if (d == 5) { lblDeparture5.Text = csvTower[2]; }
                                        if (d == 6) { lblDeparture6.Text = csvTower[2]; }
                                        if (d == 7) { lblDeparture6.Text = lblDeparture6.Text + " +"; lblDeparture6.Cursor = Cursors.Hand; }
                                        if (d > 6)
                                        {
                                            towerAll2 = towerAll2 + csvTower[2] + "\n";
                                            toolTip1.SetToolTip(lblDeparture6, towerAll2);
                                        }
                                    }
                                    if (csvTower[1] == "10")
                                    {
                                        n++;
                                        if (n == 1) { lblCentre.Text = csvTower[2]; }
                                        if (n == 2) { lblCentre2.Text = csvTower[2]; }
                                        if (n == 3) { lblCentre3.Text = csvTower[2]; }
                                        if (n == 4) { lblCentre3.Text = lblCentre3.Text + " +"; lblCentre3.Cursor = Cursors.Hand; }
                                        if (n > 3)
                                        {
                                            towerAll3 = towerAll3 + csvTower[2] + "\n";
                                            toolTip1.SetToolTip(lblCentre3, towerAll3);
                                        }
                                    }
                                    if (csvTower[1] == "14")
                                    {
                                        w++;
                                        if (w == 1) { lblClearTax.Text = csvTower[2]; }
                                        if (w == 2) { lblClearTax2.Text = csvTower[2]; }
                                        if (w == 3) { lblClearTax3.Text = csvTower[2]; }
                                        if (w == 4) { lblClearTax3.Text = lblClearTax3.Text + " +"; lblClearTax3.Cursor = Cursors.Hand; }
                                        if (w > 3)
                                        {
                                            towerAllc = towerAllc + csvTower[2] + "\n";
                                            toolTip1.SetToolTip(lblClearTax3, towerAllc);
                                        }
                                    }
                                }
                                // line only counts lines handled without an exception, so the
                                // number in an error entry is the count of good lines before it.
                                line++;
                            }
                            catch (Exception csv)
                            {
                                // A bad line, for example one with fewer than three fields, is
                                // logged and reading goes on with the next line.
                                File.AppendAllText("temp\\Log.txt", " Tower Freq error: " + line.ToString() + "     " + csv + Environment.NewLine);
                            }
                        }
                    }
                }
            }
            else
            { File.AppendAllText("temp\\Log.txt", time + " Missing file: " + filePath + Environment.NewLine); }
        }
    }
}

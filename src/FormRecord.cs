/*
 * Records a landing approach from a flight simulator frame by frame, then replays it back into the
 * simulator and writes it to a CSV file. timer1 (200 ms) decides when recording starts, stops on
 * overshoot, and finishes: it runs timerRecord while the shared landing flag is set, and it ends
 * the run once ground speed falls below 25 knots on the ground. timerRecord (25 ms) derives a
 * chart position, distNM, from the distance to a navigation point and stores one sample per tick
 * into the static parallel arrays at index counterPlay. When the run finishes, playback controls
 * are enabled and MakeRecord writes the samples to temp\recording.flq. Play starts timerPlay,
 * which refreshes the labels, and timer2, which writes each stored sample back through FSUIPC
 * offsets on MainForm and advances counterPlay. counterPlay is the write index while recording and
 * the read index during playback, and the static flags are shared with Form4 and FlightChart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    public class FormRecord : Form
    {

        /// <summary>
        /// Parallel per-frame arrays indexed by counterPlay, each holding one recorded channel.
        /// Location2 holds each frame's own index. Location holds that frame's distNM chart
        /// position, and a value of 0 marks an unused slot: MakeRecord stops at it, and playback
        /// skips writing frames where it is 0.
        /// </summary>
        public static int[] Location2 = new int[72000];
        public static int[] Location = new int[72000];
        public static int[] COUNTER = new int[72000];
        public static long[] LON = new long[72000];
        public static long[] LAT = new long[72000];
        public static int[] IAS = new int[72000];
        public static double[] GSP = new double[72000];
        public static double[] THROT = new double[72000];
        public static short[] THROT2 = new short[72000];
        public static double[] VSP = new double[72000];
        public static double[] GFORCE = new double[72000];
        public static double[] PITCH = new double[72000];
        public static int[] PITCH2 = new int[72000];
        public static int[] ALT = new int[72000];
        public static int[] ALT2 = new int[72000];
        public static int[] ALT3 = new int[72000];
        public static int[] FLAP = new int[72000];
        public static int[] SPOIL = new int[72000];
        public static int[] AP = new int[72000];
        public static int[] AS = new int[72000];
        public static int[] GEAR = new int[72000];
        public static double[] AOA = new double[72000];
        public static int[] BANK = new int[72000];
        public static int[] RUD = new int[72000];
        public static short[] TRIM = new short[72000];
        public static short[] ELEV = new short[72000];
        public static bool[] TDown = new bool[72000];
        public static double[] DIST = new double[72000];
        public static int[] WINDDIR = new int[72000];
        public static uint[] HDG = new uint[72000];
        public static int[] CRS = new int[72000];
        public static double[] DEV = new double[72000];
        public static int[] ELE = new int[72000];
        public static int[] AIL = new int[72000];

        /// <summary>
        /// Times the current recording. It is restarted when recording begins and feeds the seconds
        /// and frames-per-second labels.
        /// </summary>
        System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Copy of Form4's chart image, assigned only when a recording finishes and disposed on
        /// close.
        /// </summary>
        private Image landingChart;

        private Timer timerPlay;
        private Timer timerRecord;
        private Button btnPlay;
        private TextBox txt1;
        private Button btnX;
        private TextBox txt2;
        private TrackBar trackBar1;
        private GroupBox groupBox10;
        private PictureBox PBSpeedMedium;
        private PictureBox PBchart;
        /// <summary>
        /// These statics outlive any one form instance, so FormRecord_Load resets them. overShoot
        /// is set when a run is abandoned and blocks the recording-start branch in timer1 until a
        /// finished run clears it.
        /// </summary>
        public static bool overShoot = false;
        public static bool landing = false;
        public static bool open = false;
        /// <summary>
        /// Once true, the whole record/stop/finish block in timer1 is skipped. Only FormRecord_Load
        /// sets it back to false, so one form instance records a single landing.
        /// </summary>
        public static bool timerRecordStop = false;
        public static bool timerRecordStop2 = false;
        /// <summary>
        /// FormClosing cancels every close while this is false. timer1 sets it once Form4 is gone.
        /// </summary>
        public static bool permissionToClose = false;
        /// <summary>
        /// Set from outside the form; timer1 consumes it by minimising and then restoring the
        /// window.
        /// </summary>
        public static bool formTop = false;
        public static int landroll = 0;
        public static int distNM = 0;
        public static double distnav = 0;
        public static double distnav2 = 0;
        /// <summary>
        /// Holds the previous tick's distNM. A change latches new VSP and distance values, and a
        /// drop above 100 marks the run finished.
        /// </summary>
        int distNmMem = 0;
        int distnm = 0;
        string date = DateTime.Now.ToString("HH:mm:ss");
        int skip = 0;
        /// <summary>
        /// Index of the next sample to write during recording, and of the current sample during
        /// playback.
        /// </summary>
        int counterPlay = 0;
        /// <summary>
        /// Index of the last written sample, and the point where playback stops.
        /// </summary>
        int endPlay = 0;

        /// <summary>
        /// Set by timerRecord when distNM decreases while above 100. timer1 reads it to stop or
        /// finish the run.
        /// </summary>
        public static bool finishedRec = false;
        double lat = 0;
        double lon = 0;
        /// <summary>
        /// Equals 2^32. In timer1's longitude conversion it yields the same 360 / 2^64 scale that
        /// timerPlay_Tick writes out in full.
        /// </summary>
        double dd = 0X100000000L;
        private Timer timer1;
        private Button button1;
        private TextBox txt3;
        private Button btnPaus;
        private PictureBox PBgreen;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label lblGsp;
        private Label lblIas;
        private Label lblAlt;
        private Label lblThr;
        private Label lblPit;
        private Label lblVsp;
        private Button button3;
        private Label lblAs;
        private Label lblAp;
        private Label lblDist;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label lblGear;
        private Label label8;
        private TrackBar tBar;
        private Label lblPlaySpeed;
        private Label label7;
        private TextBox txtRecord;
        private Label label9;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;

        /// <summary>
        /// Rounded, scaled navigation distance before it is turned into distNM. Example: distnav2 =
        /// 2.0 and rotglide = 1 give d = 200.
        /// </summary>
        double d = 0;

        /// <summary>
        /// VSP and navigation distance are latched only when distNM changes, so consecutive samples
        /// at the same chart position share these values.
        /// </summary>
        double vspFc = 0;
        double distFc = 0;

        private Timer timer2;
        private Label lblFrameChart;
        private Label label14;
        private Label lblFrame;
        private Label label16;
        private Label lblFrameFlightChart;
        private Label label15;
        private Label label17;
        private Label lblFrameSecond;
        private Label label13;
        private Label lblSeconds;
        private Label label18;
        private Label lblFrameRate;
        private Label label19;
        private Label lblOverShoot;

        private IContainer components = null;

        /// <summary>
        /// Builds the controls, then makes the PBgreen marker a child of PBchart so its transparent
        /// background shows the chart beneath it. Its location is then relative to the chart.
        /// </summary>
        public FormRecord()
        {
            InitializeComponent();

            PBchart.Controls.Add(PBgreen);
            PBgreen.BackColor = Color.Transparent;
            PBgreen.Location = new Point(-10, 0);
        }
        /// <summary>
        /// Writes up to counterPlay samples, starting at index 0, as one CSV line each with 30
        /// fields and a trailing comma: Location, Location2, IAS, HDG, BANK, TRIM, ELEV, ALT, ALT2,
        /// ALT3, THROT, THROT2, GSP, FLAP, AP, AS, LAT, LON, VSP, GEAR, DIST, PITCH2, PITCH,
        /// COUNTER, GFORCE, SPOIL, RUD, DEV, ELE, AIL. Decimal points follow the en-GB culture set
        /// in FormRecord_Load, so they never clash with the commas.
        /// </summary>
        public void MakeRecord()
        {

            date = DateTime.Now.ToString("HH:mm:ss");
            File.AppendAllText("temp\\Log.txt", date + " Generate record file " + Environment.NewLine);
            int index1 = 0;

            int index2 = 0;


            if (index1 < 0) { index1 = 0; }



            // With no samples, or with a first chart position above 500, the row count falls back
            // to 1000.
            if (counterPlay == 0 || Location[1] > 500) { counterPlay = 1000; }


            // Slots that are never filled stay null and are skipped when the file is written.
            string[] array = new string[counterPlay];
            while (index2 < counterPlay)
            {


                try
                {
                    array[index2] = Location[index1] + "," + Location2[index1] + "," + IAS[index1] + "," + HDG[index1] + "," + BANK[index1] + "," + TRIM[index1] + ","
                        + ELEV[index1] + "," + ALT[index1] + "," + ALT2[index1] + "," + ALT3[index1] + "," + THROT[index1] + "," + THROT2[index1] + "," + GSP[index1]
                        + "," + FLAP[index1] + "," + AP[index1] + "," + AS[index1] + "," + LAT[index1] + "," + LON[index1] + "," + VSP[index1] + "," + GEAR[index1]
                        + "," + DIST[index1] + "," + PITCH2[index1] + "," + PITCH[index1] + "," + COUNTER[index1] + "," + GFORCE[index1] + "," + SPOIL[index1]
                        + "," + RUD[index1] + "," + DEV[index1] + "," + ELE[index1] + "," + AIL[index1] + ",";
                    index2++;
                    index1++;

                    // After at least 11 rows, the loop ends at the first slot whose Location is 0,
                    // which marks the end of the recorded data.
                    if (Location[index1] == 0 && index2 > 10)
                    {
                        File.AppendAllText("temp\\Log.txt", date + " Distnm : " + Location[index1] + Environment.NewLine);
                        break;
                    }


                }
                catch (Exception e1)
                {
                    File.AppendAllText("temp\\Log.txt", date + " Array error at Y : " + index2 + " X: " + index1 + " : Max : " + counterPlay + " : " + e1 + Environment.NewLine);
                }

            }
     

            try
            {
                // The path is relative to the current working directory, and the file is
                // overwritten each time.
                using (StreamWriter sw = new StreamWriter("temp\\recording.flq"))
                    foreach (string line in array)
                        if (!string.IsNullOrEmpty(line))
                            sw.WriteLine(line);
            }
            catch (Exception e1)
            {
                File.AppendAllText("temp\\Log.txt", date + " Stream error : " + e1 + Environment.NewLine);
            }


            date = DateTime.Now.ToString("HH:mm:ss");
            File.AppendAllText("temp\\Log.txt", date + " Generating record file finished " + Environment.NewLine);

        }

        /// <summary>
        /// Closing is refused with a topmost message box unless permissionToClose is set. On an
        /// allowed close, the chart resources and all four timers are disposed and the open flag is
        /// cleared.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!permissionToClose)
            {
                // The temporary TopMost owner keeps the message box above other windows. It is
                // disposed once the box is dismissed.
                using (Form owner = new Form { TopMost = true })
                {
                    MessageBox.Show(owner, "You can't close this Window.\n\nIt's essential for Landing Analysis.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                e.Cancel = true;
            }
            else
            {

                // Any exception here is swallowed. landingChart, for example, is still null if no
                // recording finished, and the disposals after the failing call are then skipped.
                try
                {
                    PBchart.Dispose();
                    landingChart.Dispose();
                    timerPlay.Dispose();
                    timer1.Dispose();
                    timer2.Dispose();
                    timerRecord.Dispose();
                }
                catch
                {

                }

                open = false;
                date = DateTime.Now.ToString("HH:mm:ss");
                File.AppendAllText("temp\\Log.txt", date + " Closing Landing Analysis " + Environment.NewLine);
            }

        }

        /// <summary>
        /// Resets the shared static flags left by any earlier instance, then starts minimised with
        /// the playback controls disabled and timer1 running. It sets open to true so other forms
        /// can see the recorder.
        /// </summary>
        private void FormRecord_Load(object sender, EventArgs e)
        {

            overShoot = false;
            landing = false;
            open = false;

            timerRecordStop = false;
            timerRecordStop2 = false;

            permissionToClose = false;
            formTop = false;

            landroll = 0;
            distNM = 0;
            distnav = 0;
            distnav2 = 0;


            // The en-GB culture gives '.' as the decimal separator for every ToString on this UI
            // thread, including the CSV fields in MakeRecord.
            System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("en-GB");

            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;

            System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;


            finishedRec = false;

            WindowState = FormWindowState.Minimized;
            permissionToClose = false;
            btnPlay.Enabled = false;
            btnPaus.Enabled = false;
            button1.Enabled = false;
            trackBar1.Enabled = false;

            open = true;
            landing = false;
            timerRecordStop = false;

            landroll = 0;
            distNM = 0;
            btnPlay.Focus();
            timer1.Start();

            Form4.LogMessage(" Landing Recorder is Ready");
        }

        /// <summary>
        /// Refreshes the playback labels from the sample at counterPlay and mirrors the pause state
        /// to the simulator. It stops both playback timers once counterPlay reaches endPlay,
        /// provided PauseR is 0.
        /// </summary>
        private void timerPlay_Tick(object sender, EventArgs e)
        {
          
                // Converts the raw 64-bit latitude to degrees with the scale 90 / (10001750 ·
                // 2^32). A raw value of 10001750 · 2^32 gives 90.
                textBox1.Text = (MainForm.latTeleport2.Value * (90.0 / (10001750.0 * 65536 * 65536))).ToString();
                textBox3.Text = (LAT[counterPlay] * (90.0 / (10001750.0 * 65536 * 65536))).ToString();
                // Converts the raw 64-bit longitude to degrees with the scale 360 / 2^64.
                textBox2.Text = (MainForm.lonTeleport2.Value * (360.0 / (65536.0 * 65536 * 65536 * 65536))).ToString();
                textBox4.Text = (LON[counterPlay] * (360.0 / (65536.0 * 65536 * 65536 * 65536))).ToString();
     
                // The pause button's caption is the pause state: "Resume" means playback is
                // paused.
                if (btnPaus.Text == "Resume") { MainForm.PauseW.Value = 1; }
                else { MainForm.PauseW.Value = 0; }
                if (Location[counterPlay] > 0)
                {
                    FSUIPC.FSUIPCConnection.Process();
                    MainForm.Pitch2.Value = 18286722;

                    // Overwrites the stored gear value with the simulator's live value, so the
                    // gear label shows the current state.
                    GEAR[counterPlay] = MainForm.Gear.Value;

                    lblDist.Text = string.Format("{0:0.000}", Math.Round(DIST[counterPlay], 3)) + " Nm.   " + string.Format("{0:0.000}", Math.Round(DIST[counterPlay] * 1.852, 3)) + " Km.";



                    if (AP[counterPlay] == 0) { lblAp.Text = "Off"; } else { lblAp.Text = "On"; }
                    if (AS[counterPlay] == 0) { lblAs.Text = "Off"; } else { lblAs.Text = "On"; }
                    // Gear values from 1 to 16000 leave the label unchanged.
                    if (Form4.gearFixed) { lblGear.Text = "Fixed"; }
                    else if (GEAR[counterPlay] == 0) { lblGear.Text = "Up"; }
                    else if (GEAR[counterPlay] > 16000) { lblGear.Text = "Down"; }

                    // ALT3 is multiplied by 3.2808399 to get feet, then Form4.alternateElev is
                    // subtracted.
                    lblAlt.Text = Math.Round((ALT3[counterPlay] * 3.2808399) - Form4.alternateElev).ToString() + " Ft.";
                    // Example: a raw VSP of 256 gives 60 · 3.28084 = 196.85, shown as 197 Ft/m.
                    lblVsp.Text = Math.Round((double)VSP[counterPlay] * 60 * 3.28084 / 256).ToString() + " Ft/m.";
                    lblIas.Text = (IAS[counterPlay] / 128).ToString() + " Knt.";
                    // Converts metres per second to knots. Example: 51.44 · 3600 / 1852 ≈ 100 Knt.
                    lblGsp.Text = Math.Round((double)GSP[counterPlay] * 3600 / 1852).ToString() + " Knt.";
                    lblPit.Text = (Math.Round(PITCH[counterPlay], 1) * -1).ToString() + "°";
                    lblThr.Text = Math.Round((double)THROT[counterPlay] * 100).ToString() + "%";
                }

                // endPlay is the last recorded index, so playback ends at the final sample.
                if (endPlay <= counterPlay && MainForm.PauseR.Value == 0)
                {
                    timerPlay.Stop(); timer2.Stop();

                    this.btnPlay.Text ="Play";
               
                }

                txt1.Text = counterPlay.ToString();
                txt2.Text = Location[counterPlay].ToString();
                txt3.Text = distNM.ToString();

        }



        /// <summary>
        /// Handles both Scroll and ValueChanged, so setting trackBar1.Value in code also runs it.
        /// Seeking works only while paused. The slider value is taken as a chart position, and the
        /// first frame recorded at that position becomes the current frame.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            if (btnPaus.Text != "Pause")
            {
                if (trackBar1.Value > 30)
                {
                    // Array.IndexOf returns -1 when no frame has that position, and counterPlay is
                    // then left unchanged.
                    int frame = Array.IndexOf(Location, trackBar1.Value);
                    if (frame >= 0) { counterPlay = frame; }
                    PBgreen.Location = new Point(trackBar1.Value - 2, 13);
                }
            }
        }

        /// <summary>
        /// Great-circle distance by the haversine formula, with an earth radius of 6376.5 km,
        /// converted to nautical miles. Example: a 1° latitude difference gives 6376.5 · 0.017453 ≈
        /// 111.29 km, or about 60.09 NM.
        /// </summary>
        public double Distance(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            double R = 6376.5;
            var dLat = toRadian(Latitude2 - Latitude1);
            var dLon = toRadian(Longitude2 - Longitude1);
            // Math.Min clamps the value to 1 so rounding can never push Asin outside its domain.
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(toRadian(Latitude1)) * Math.Cos(toRadian(Latitude2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            var c = 2 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
            double d;
            d = R * c;
            d /= 1.852;
            return d;
        }
        double toRadian(double val)
        {
            return (Math.PI / 180) * val;
        }

        /// <summary>
        /// Derives distNM from the aircraft's distance to Form4's reference points. Unless PauseR
        /// is set, it stores one full sample at counterPlay and advances counterPlay, but only
        /// while distNM is positive.
        /// </summary>
        private void timerRecord_Tick(object sender, EventArgs e)
        {
             
                lblFrame.Text = counterPlay.ToString();
                lblFrameChart.Text = distNM.ToString();
                lblFrameFlightChart.Text = Form4.counterFlightChart.ToString();

                lblSeconds.Text = string.Format("{0:0.00}", Math.Round(Convert.ToDouble(stopWatch.ElapsedMilliseconds) / 1000, 2));

                // Integer division. Example: a FrameRate value of 1024 gives 32768 / 1024 = 32.
                lblFrameRate.Text = ((65536 / 2) / MainForm.FrameRate.Value).ToString();
                lblOverShoot.Text = overShoot.ToString() + " - distNM : " + distNM.ToString();
                // The 2000 ms guard keeps the whole-second divisor at least 2, so this never
                // divides by zero.
                if (stopWatch.ElapsedMilliseconds > 2000)
                    lblFrameSecond.Text = (counterPlay / (stopWatch.ElapsedMilliseconds / 1000)).ToString();

                // Converts the simulator's raw position to degrees, with the same scales used in
                // timerPlay_Tick.
                lat = MainForm.latTeleport.Value * (90.0 / (10001750.0 * 65536 * 65536));
                lon = MainForm.lonTeleport.Value * (360.0 / (dd * 65536 * 65536));


                distnav2 = Distance(lat, lon, Form4.distnavlat, Form4.distnavlon);
                distnav = Distance(lat, lon, Form4.navlat1, Form4.navlon1);

                // distnav2 becomes Form4.distnavpoint minus the remaining distance to that point.
                distnav2 = Form4.distnavpoint - distnav2;

                double distcorrection = 0;
                if (!Form4.findnav) { distcorrection = 0; }

                // Example: distnav2 = 2.0, rotglide = 1, treshold = 0 gives d = 200, so distnm =
                // -200 + 660 = 460. A zero distnav2, or a negative one while diststart is false,
                // keeps the previous distnm.
                if (distnav2 > 0)
                {
                    d = Math.Round((distnav2 + distcorrection) * 100 * Form4.rotglide);
                    distnm = Convert.ToInt32(d);
                    distnm *= -1;
                    distnm = distnm + 660 - Form4.treshold;
                    Form4.distnm0 = distnm;
                }

                // Negative values count only once Form4.diststart is set, and this branch does not
                // update Form4.distnm0.
                if (distnav2 < 0 && Form4.diststart)
                {
                    d = Math.Round((distnav2 + distcorrection) * 100 * Form4.rotglide);
                    distnm = Convert.ToInt32(d);
                    distnm *= -1;
                    distnm = distnm + 660 - Form4.treshold;
                }

                distNM = distnm;
         


                // No sample is stored while PauseR is non-zero, or while distNM is 0 or below.
                if (MainForm.PauseR.Value == 0)
                {
                    FSUIPC.FSUIPCConnection.Process();
                    if (distNM > 0)
                    {
                        Location[counterPlay] = distNM;

                        // vspFc and distFc are refreshed only on a change of chart position.
                        if (distNmMem != distNM) { vspFc = MainForm.Vsp.Value; distFc = Form4.distnav2; };
                        if (distNM > 100)
                        {
                            // Above position 100, any decrease in distNM marks the run finished,
                            // which timer1 then acts on.
                            if (distNmMem > distNM) { finishedRec = true; }

                        }
                        distNmMem = distNM;
                        VSP[counterPlay] = vspFc;

                        ALT3[counterPlay] = MainForm.AltChart.Value;
                        HDG[counterPlay] = (uint)MainForm.hdgTeleport.Value;
                        IAS[counterPlay] = MainForm.Ias.Value;
                        PITCH[counterPlay] = MainForm.Pitch.Value;
                        PITCH2[counterPlay] = MainForm.Pitch2.Value;
                        BANK[counterPlay] = MainForm.BankR.Value;
                        TRIM[counterPlay] = MainForm.ElevTrim.Value;
                        // Height above the touchdown elevation, in feet. Convert.ToInt16 rounds,
                        // and it throws OverflowException outside the short range.
                        ELEV[counterPlay] = Convert.ToInt16(MainForm.AltChart.Value * 3.2808399 - Form4.tdElev * 3.2808399);
                        THROT[counterPlay] = MainForm.Throttle.Value;
                        THROT2[counterPlay] = MainForm.Throt.Value;
                        GSP[counterPlay] = MainForm.Iasg.Value;
                        FLAP[counterPlay] = MainForm.Flapfull.Value;
                        DIST[counterPlay] = distFc;
                        AP[counterPlay] = MainForm.Ap.Value;
                        AS[counterPlay] = MainForm.At.Value;
                        GEAR[counterPlay] = MainForm.Gear.Value;
                        LAT[counterPlay] = MainForm.latTeleport2.Value;
                        LON[counterPlay] = MainForm.lonTeleport2.Value;
                        ALT[counterPlay] = MainForm.altTeleport.Value;
                        ALT2[counterPlay] = MainForm.altTeleportLow.Value;
                        COUNTER[counterPlay] = Form4.counterFlightChart;
                        GFORCE[counterPlay] = Form4.GFORCE[Form4.counterFlightChart];
                        RUD[counterPlay] = MainForm.Rud.Value;
                        DEV[counterPlay] = Form4.deviation;
                        ELE[counterPlay] = MainForm.elevator.Value;
                        AIL[counterPlay] = MainForm.aileron.Value;
                        // Records the last written index before advancing, so counterPlay always
                        // points one past the newest sample.
                        endPlay = counterPlay;
                        Location2[counterPlay] = counterPlay;
                        counterPlay++;

                    }
                }

            
        }


        /// <summary>
        /// Toggles playback. Stop resets to frame 0. Start resets the slider, marker and pause
        /// caption, then runs timerPlay for the labels and timer2 for driving the simulator.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            
                if (timerPlay.Enabled == true) { btnPlay.Text = "Play"; counterPlay = 0; timerPlay.Stop(); timer2.Stop(); }
                else
                {
                    trackBar1.Value = 35;
                    PBgreen.Location = new Point(35, 13);
                    btnPaus.Text = "Pause";
                    btnPlay.Text = "Stop";
                    counterPlay = 0;
                    timerPlay.Start();
                    timer2.Start();
                }
            

        }

        private void btnX_Click(object sender, EventArgs e)
        {

            if (btnX.Text == "x") { btnX.Text = "xx"; } else { btnX.Text = "x"; }

        }



        /// <summary>
        /// The recorder's state machine, run every 200 ms. It closes this form once Form4 is
        /// closed, starts timerRecord when landing begins, stops it on an overshoot, and finishes
        /// the run after rollout.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblOverShoot.Text = overShoot.ToString() + " - distNM : " + distNM.ToString() + " Vset  " + Form4.verticalLineSet.ToString();

            if (!Form4.form4open)
            {
            
                    permissionToClose = true;
                    Close();
               
            }
            // Minimising and then restoring brings the window to the front.
            if (formTop)
            {
                WindowState = FormWindowState.Minimized;
                WindowState = FormWindowState.Normal;
                formTop = false;
            }


            if (!timerRecordStop)
            {
                // Restart followed by Start only runs on the first tick of a run, because the
                // IsRunning check skips it afterwards.
                if (landing && !overShoot)
                {
                    if (!stopWatch.IsRunning)
                    {
                        Form4.LogMessage(" (2) Landing Recorder started Distnm: " + distNM.ToString());
                        stopWatch.Restart();
                        stopWatch.Start();
                    }
                    timerRecordStop2 = true;
                    timerRecord.Start();
                    txtRecord.Text = "Recording Started";
                    txtRecord.ForeColor = Color.Red;
                }


               // && binds tighter than ||. Any one of three cases stops the run, each only while
               // overShoot is false: distNM above 1210; or Ground = 0 with finishedRec set while
               // recording; or recording with Form4.verticalLineSet set.
               if (distNM > 1210 && !overShoot || MainForm.Ground.Value == 0 && finishedRec && timerRecord.Enabled && !overShoot || timerRecord.Enabled && !overShoot && Form4.verticalLineSet)
                {
                    date = DateTime.Now.ToString("HH:mm:ss");
                    File.AppendAllText("temp\\Log.txt", date + " Landing Recorder stopped   Distnm: " + distNM.ToString() + Environment.NewLine);
                    overShoot = true;
                    finishedRec = false;
                    timerRecord.Stop();
                    FlightChart.verticalLine = true;
                    stopWatch.Restart(); stopWatch.Stop();
                    timerRecordStop2 = false;
                    txtRecord.Text = "Recorder Standby";
                    txtRecord.ForeColor = Color.Black;
                    distNM = 0;
                    counterPlay = 0;
                }

                // Half of Form4.runWayWidth, with a floor of 35. Example: a width of 45 gives
                // 22.5, which is raised to 35.
                double runwayWidth = 0;
                runwayWidth = Form4.runWayWidth / 2;
                if (runwayWidth < 35) { runwayWidth = 35; }


                if (landing)
                {
                    // A TDdev above 160 moves counterPlay to the current chart position and stops
                    // recording. If Form4's chart timer is not running, Form4 is asked to start
                    // it. Otherwise recording is started if it is stopped.
                    if (Convert.ToInt16(Form4.TDdev) > 160)
                    { Location2[distNM] = distNM; counterPlay = distNM; timerRecord.Stop(); }
                    else if (!Form4.timerCharEnabled)
                    {
                        Location2[distNM] = distNM; counterPlay = distNM; Form4.startTimerChart = true;
                    }
                    else
                    {
                        if (!timerRecord.Enabled)
                        {
                            Form4.LogMessage(" (1) Landing Recorder started Distnm: " + distNM.ToString());
                            timerRecord.Start();
                        }
                    }
                }

                // Finishes only below 25 knots of ground speed, while recording.
                if (MainForm.Iasg.Value * 3600 / 1852 < 25 && timerRecord.Enabled)
                {
                    // The run finishes on the ground when the lateral deviation, scaled by
                    // 3.2808399, exceeds runwayWidth, or when finishedRec is set.
                    if (landing && Form4.distDev * 3.2808399 > runwayWidth && MainForm.Ground.Value == 1 || finishedRec && MainForm.Ground.Value == 1)
                    {
                        Form4.LogMessage(" Recording finished: " + finishedRec.ToString() + "  TD deviation: " + Convert.ToInt16(Form4.TDdev).ToString() +
                            "  Deviation: " + (Form4.distDev * 3.2808399).ToString() + "  Distnm: " + distNM.ToString());
                        timerRecord.Stop();
                        stopWatch.Stop(); stopWatch.Restart();
                        txtRecord.Text = "Recording Finished";
                        txtRecord.ForeColor = Color.Blue;
                        FlightChart.verticalLine = true;
                        overShoot = false;
                        Form4.verticalLineSet = false;
                        landing = false;
                        // After this, timer1 skips the record/stop/finish block until the form is
                        // loaded again, which leaves the recorded data untouched for playback.
                        timerRecordStop = true;
                        trackBar1.Enabled = true;
                        btnPlay.Enabled = true;
                        button1.Enabled = true;
                        btnPaus.Enabled = true;
                        // Takes a copy of Form4's chart image, so the recorder keeps its own
                        // bitmap.
                        landingChart = new Bitmap(((Form4)Application.OpenForms["Form4"]).imgChart);
                        PBchart.Image = landingChart;
                        PBSpeedMedium.Visible = false;

                        MakeRecord();
                    }
                }
            }
            // While recording, the labels show the slot at counterPlay, which is one past the
            // newest written sample. Only GEAR in that slot is refreshed live.
            if (timerRecord.Enabled)
            {
            

                GEAR[counterPlay] = MainForm.Gear.Value;
                lblDist.Text = string.Format("{0:0.00}", Math.Round(DIST[counterPlay], 3)) + " Nm. " + string.Format("{0:0.00}", Math.Round(DIST[counterPlay] * 1.852, 3)) + " Km.";

                if (AP[counterPlay] == 0) { lblAp.Text = "Off"; } else { lblAp.Text = "On"; }
                if (AS[counterPlay] == 0) { lblAs.Text = "Off"; } else { lblAs.Text = "On"; }
                if (Form4.gearFixed) { lblGear.Text = "Fixed"; }
                else if (GEAR[counterPlay] == 0) { lblGear.Text = "Up"; }
                else if (GEAR[counterPlay] > 16000) { lblGear.Text = "Down"; }

                lblAlt.Text = Math.Round((ALT3[counterPlay] * 3.2808399) - Form4.alternateElev).ToString() + " Ft.";
                lblVsp.Text = Math.Round((double)VSP[counterPlay] * 60 * 3.28084 / 256).ToString() + " Ft/m.";
                lblIas.Text = (IAS[counterPlay] / 128).ToString() + " Knt.";
                lblGsp.Text = Math.Round((double)GSP[counterPlay] * 3600 / 1852).ToString() + " Knt.";
                lblPit.Text = (Math.Round(PITCH[counterPlay], 1) * -1).ToString() + "°";
                lblThr.Text = Math.Round((double)THROT[counterPlay] * 100).ToString() + "%";
            }

        }

        /// <summary>
        /// Stops playback and writes Form4's parking-spot position and heading to the simulator
        /// offsets, with both speed values set to 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            btnPlay.Text = "Play";
            btnPaus.Text = "Pause";
            timerPlay.Stop(); timer2.Stop();
            MainForm.latTeleport.Value = Form4.latParkingspot;
            MainForm.lonTeleport.Value = Form4.lonParkingspot;
            MainForm.altTeleport.Value = Form4.altParkingspot;
            MainForm.altTeleportLow.Value = Form4.altLowParkingspot;
            MainForm.hdgTeleport.Value = (uint)Form4.hdgParkingspot;
            MainForm.Iasg.Value = 0;
            MainForm.Ias.Value = 0;
        }

        /// <summary>
        /// Restarts timer1, clears landing, disables Play and stops recording. No Click event is
        /// attached to it in InitializeComponent.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            timer1.Start();
            landing = false;
            btnPlay.Enabled = false;
            timerRecord.Stop();
        }

        /// <summary>
        /// Only the caption changes here. timerPlay_Tick, timer2_Tick and trackBar1_Scroll read it
        /// as the pause state.
        /// </summary>
        private void btnPaus_Click(object sender, EventArgs e)
        {
            if (btnPaus.Text == "Pause") { btnPaus.Text = "Resume"; } else { btnPaus.Text = "Pause"; }
            
        }

        private void button3_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Sets the timerPlay interval to twice the slider value, with 2 ms replaced by 1. Example:
        /// 50 gives 100 ms, and 1 gives 1 ms. timer2_Tick uses this interval to choose its step
        /// size.
        /// </summary>
        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            timerPlay.Interval = tBar.Value * 2; if (timerPlay.Interval == 2) { timerPlay.Interval = 1; }
        }

        /// <summary>
        /// Every 10 ms, it writes the sample at counterPlay back to the simulator offsets if that
        /// slot is in use. It then advances unless paused or at endPlay.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (Location[counterPlay] > 0)
            {
                FSUIPC.FSUIPCConnection.Process();
                MainForm.hdgTeleport.Value = (uint)HDG[counterPlay];
                MainForm.BankR.Value = BANK[counterPlay];
                // ELEV was recorded as a height in feet and is written back here through
                // MainForm.Elevator.
                MainForm.Elevator.Value = ELEV[counterPlay];
                MainForm.altTeleport.Value = ALT[counterPlay];
                MainForm.altTeleportLow.Value = ALT2[counterPlay];
                MainForm.Throttle.Value = THROT[counterPlay];
                MainForm.Throt.Value = THROT2[counterPlay];
                MainForm.Iasg.Value = GSP[counterPlay];
                MainForm.Flapfull.Value = FLAP[counterPlay];
                MainForm.Iasg.Value = GSP[counterPlay];
                MainForm.Flapfull.Value = FLAP[counterPlay];
                MainForm.Ap.Value = AP[counterPlay];
                MainForm.At.Value = AS[counterPlay];
                MainForm.latTeleport2.Value = LAT[counterPlay];
                MainForm.lonTeleport2.Value = LON[counterPlay];

            }
            // The step depends on the play-speed interval: 4 frames at 1 ms, 3 frames at 10 ms or
            // less, otherwise 1. Example: tBar 5 gives 10 ms, so the step is 3.
            if (btnPaus.Text == "Pause")
            {
                if (endPlay > counterPlay)
                {
                    counterPlay++;
                  
                        if (timerPlay.Interval == 1) { counterPlay++; counterPlay++; counterPlay++; }
                        else if (timerPlay.Interval <= 10) { counterPlay++; counterPlay++; }
                    
                  
                }
                try
                {
                    PBgreen.Location = new Point(trackBar1.Value, 13);
                }
                catch
                {

                }
            }
        }
        private void timerRecord2_Tick(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Wired to lblFrameSecond's Click in InitializeComponent. It has no effect.
        /// </summary>
        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void lblFrameChart_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container, which owns the four timers, then the form's
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the handlers. Intervals are 25 ms for timerRecord, 50 ms
        /// for timerPlay, 200 ms for timer1 and 10 ms for timer2. The client size is 404×161 with a
        /// maximum size of 420×200, so controls placed beyond that area, such as the playback
        /// controls, chart and readouts, fall outside the visible window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRecord));
            this.timerPlay = new System.Windows.Forms.Timer(this.components);
            this.timerRecord = new System.Windows.Forms.Timer(this.components);
            this.btnPlay = new System.Windows.Forms.Button();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.btnX = new System.Windows.Forms.Button();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblOverShoot = new System.Windows.Forms.Label();
            this.lblFrameRate = new System.Windows.Forms.Label();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.lblFrameSecond = new System.Windows.Forms.Label();
            this.lblFrameFlightChart = new System.Windows.Forms.Label();
            this.lblFrameChart = new System.Windows.Forms.Label();
            this.lblFrame = new System.Windows.Forms.Label();
            this.txtRecord = new System.Windows.Forms.TextBox();
            this.PBgreen = new System.Windows.Forms.PictureBox();
            this.PBSpeedMedium = new System.Windows.Forms.PictureBox();
            this.PBchart = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.btnPaus = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblGsp = new System.Windows.Forms.Label();
            this.lblIas = new System.Windows.Forms.Label();
            this.lblAlt = new System.Windows.Forms.Label();
            this.lblThr = new System.Windows.Forms.Label();
            this.lblPit = new System.Windows.Forms.Label();
            this.lblVsp = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.lblAs = new System.Windows.Forms.Label();
            this.lblAp = new System.Windows.Forms.Label();
            this.lblDist = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblGear = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tBar = new System.Windows.Forms.TrackBar();
            this.lblPlaySpeed = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBgreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBSpeedMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBchart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPlay
            // 
            this.timerPlay.Interval = 50;
            this.timerPlay.Tick += new System.EventHandler(this.timerPlay_Tick);
            // 
            // timerRecord
            // 
            this.timerRecord.Interval = 25;
            this.timerRecord.Tick += new System.EventHandler(this.timerRecord_Tick);
            // 
            // btnPlay
            // 
            this.btnPlay.Location = new System.Drawing.Point(17, 403);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(100, 23);
            this.btnPlay.TabIndex = 0;
            this.btnPlay.Text = "Play";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // txt1
            // 
            this.txt1.Location = new System.Drawing.Point(490, 48);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(70, 20);
            this.txt1.TabIndex = 2;
            // 
            // btnX
            // 
            this.btnX.Location = new System.Drawing.Point(274, 510);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(75, 23);
            this.btnX.TabIndex = 3;
            this.btnX.Text = "x";
            this.btnX.UseVisualStyleBackColor = true;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // txt2
            // 
            this.txt2.Location = new System.Drawing.Point(163, 512);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(100, 20);
            this.txt2.TabIndex = 4;
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Location = new System.Drawing.Point(49, 362);
            this.trackBar1.Maximum = 892;
            this.trackBar1.Minimum = 35;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(877, 20);
            this.trackBar1.TabIndex = 5;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = 40;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label18);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.label16);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.lblOverShoot);
            this.groupBox10.Controls.Add(this.lblFrameRate);
            this.groupBox10.Controls.Add(this.lblSeconds);
            this.groupBox10.Controls.Add(this.lblFrameSecond);
            this.groupBox10.Controls.Add(this.lblFrameFlightChart);
            this.groupBox10.Controls.Add(this.lblFrameChart);
            this.groupBox10.Controls.Add(this.lblFrame);
            this.groupBox10.Controls.Add(this.txtRecord);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
            this.groupBox10.Location = new System.Drawing.Point(12, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(380, 138);
            this.groupBox10.TabIndex = 109;
            this.groupBox10.TabStop = false;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(203, 86);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 13);
            this.label18.TabIndex = 169;
            this.label18.Text = "Frame Rates Sim :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(244, 110);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 167;
            this.label13.Text = "Seconds :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(194, 61);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 13);
            this.label17.TabIndex = 165;
            this.label17.Text = "Frames per second :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(13, 111);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 13);
            this.label15.TabIndex = 162;
            this.label15.Text = "Frame Flight Chart :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(3, 87);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 13);
            this.label14.TabIndex = 142;
            this.label14.Text = "Frame Landing Chart :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(23, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 13);
            this.label16.TabIndex = 140;
            this.label16.Text = "Recording Frame :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(62, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 13);
            this.label19.TabIndex = 171;
            this.label19.Text = "Overshoot :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label19.Visible = false;
            // 
            // lblOverShoot
            // 
            this.lblOverShoot.AutoSize = true;
            this.lblOverShoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblOverShoot.Location = new System.Drawing.Point(145, 41);
            this.lblOverShoot.Name = "lblOverShoot";
            this.lblOverShoot.Size = new System.Drawing.Size(19, 16);
            this.lblOverShoot.TabIndex = 170;
            this.lblOverShoot.Text = "....";
            this.lblOverShoot.Visible = false;
            // 
            // lblFrameRate
            // 
            this.lblFrameRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFrameRate.Location = new System.Drawing.Point(320, 84);
            this.lblFrameRate.Name = "lblFrameRate";
            this.lblFrameRate.Size = new System.Drawing.Size(30, 13);
            this.lblFrameRate.TabIndex = 168;
            this.lblFrameRate.Text = "0";
            this.lblFrameRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSeconds
            // 
            this.lblSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblSeconds.Location = new System.Drawing.Point(317, 109);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(50, 13);
            this.lblSeconds.TabIndex = 166;
            this.lblSeconds.Text = "0.00";
            this.lblSeconds.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFrameSecond
            // 
            this.lblFrameSecond.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFrameSecond.Location = new System.Drawing.Point(320, 60);
            this.lblFrameSecond.Name = "lblFrameSecond";
            this.lblFrameSecond.Size = new System.Drawing.Size(30, 13);
            this.lblFrameSecond.TabIndex = 164;
            this.lblFrameSecond.Text = "0";
            this.lblFrameSecond.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFrameSecond.Click += new System.EventHandler(this.label13_Click);
            // 
            // lblFrameFlightChart
            // 
            this.lblFrameFlightChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFrameFlightChart.Location = new System.Drawing.Point(138, 109);
            this.lblFrameFlightChart.Name = "lblFrameFlightChart";
            this.lblFrameFlightChart.Size = new System.Drawing.Size(50, 13);
            this.lblFrameFlightChart.TabIndex = 163;
            this.lblFrameFlightChart.Text = "0";
            this.lblFrameFlightChart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFrameChart
            // 
            this.lblFrameChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFrameChart.Location = new System.Drawing.Point(138, 86);
            this.lblFrameChart.Name = "lblFrameChart";
            this.lblFrameChart.Size = new System.Drawing.Size(50, 13);
            this.lblFrameChart.TabIndex = 143;
            this.lblFrameChart.Text = "0";
            this.lblFrameChart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFrameChart.Click += new System.EventHandler(this.lblFrameChart_Click);
            // 
            // lblFrame
            // 
            this.lblFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFrame.Location = new System.Drawing.Point(138, 63);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Size = new System.Drawing.Size(50, 13);
            this.lblFrame.TabIndex = 141;
            this.lblFrame.Text = "0";
            this.lblFrame.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRecord
            // 
            this.txtRecord.BackColor = System.Drawing.SystemColors.Control;
            this.txtRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecord.Location = new System.Drawing.Point(111, 24);
            this.txtRecord.Name = "txtRecord";
            this.txtRecord.Size = new System.Drawing.Size(180, 20);
            this.txtRecord.TabIndex = 139;
            this.txtRecord.Text = "Recorder StandBy";
            this.txtRecord.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PBgreen
            // 
            this.PBgreen.Image = ((System.Drawing.Image)(resources.GetObject("PBgreen.Image")));
            this.PBgreen.Location = new System.Drawing.Point(427, 223);
            this.PBgreen.Name = "PBgreen";
            this.PBgreen.Size = new System.Drawing.Size(5, 100);
            this.PBgreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBgreen.TabIndex = 161;
            this.PBgreen.TabStop = false;
            // 
            // PBSpeedMedium
            // 
            this.PBSpeedMedium.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PBSpeedMedium.BackgroundImage")));
            this.PBSpeedMedium.Image = ((System.Drawing.Image)(resources.GetObject("PBSpeedMedium.Image")));
            this.PBSpeedMedium.Location = new System.Drawing.Point(887, 210);
            this.PBSpeedMedium.Name = "PBSpeedMedium";
            this.PBSpeedMedium.Size = new System.Drawing.Size(41, 137);
            this.PBSpeedMedium.TabIndex = 160;
            this.PBSpeedMedium.TabStop = false;
            // 
            // PBchart
            // 
            this.PBchart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PBchart.BackgroundImage")));
            this.PBchart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PBchart.Image = ((System.Drawing.Image)(resources.GetObject("PBchart.Image")));
            this.PBchart.Location = new System.Drawing.Point(21, 207);
            this.PBchart.Name = "PBchart";
            this.PBchart.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.PBchart.Size = new System.Drawing.Size(907, 165);
            this.PBchart.TabIndex = 132;
            this.PBchart.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(585, 403);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.button1.TabIndex = 110;
            this.button1.Text = "Go Back to Parking Spot";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txt3
            // 
            this.txt3.Location = new System.Drawing.Point(490, 75);
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(100, 20);
            this.txt3.TabIndex = 112;
            // 
            // btnPaus
            // 
            this.btnPaus.Location = new System.Drawing.Point(121, 403);
            this.btnPaus.Name = "btnPaus";
            this.btnPaus.Size = new System.Drawing.Size(100, 23);
            this.btnPaus.TabIndex = 113;
            this.btnPaus.Text = "Pause";
            this.btnPaus.UseVisualStyleBackColor = true;
            this.btnPaus.Click += new System.EventHandler(this.btnPaus_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(211, 475);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "Vertical Speed :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(506, 452);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "Pitch :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(506, 475);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 116;
            this.label3.Text = "Thrust :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(271, 452);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 117;
            this.label4.Text = "Altitude :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(399, 452);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "IAS :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(399, 475);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 119;
            this.label6.Text = "GSP :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGsp
            // 
            this.lblGsp.AutoSize = true;
            this.lblGsp.Location = new System.Drawing.Point(464, 475);
            this.lblGsp.Name = "lblGsp";
            this.lblGsp.Size = new System.Drawing.Size(19, 13);
            this.lblGsp.TabIndex = 125;
            this.lblGsp.Text = "....";
            // 
            // lblIas
            // 
            this.lblIas.AutoSize = true;
            this.lblIas.Location = new System.Drawing.Point(464, 452);
            this.lblIas.Name = "lblIas";
            this.lblIas.Size = new System.Drawing.Size(19, 13);
            this.lblIas.TabIndex = 124;
            this.lblIas.Text = "....";
            // 
            // lblAlt
            // 
            this.lblAlt.AutoSize = true;
            this.lblAlt.Location = new System.Drawing.Point(336, 452);
            this.lblAlt.Name = "lblAlt";
            this.lblAlt.Size = new System.Drawing.Size(19, 13);
            this.lblAlt.TabIndex = 123;
            this.lblAlt.Text = "....";
            // 
            // lblThr
            // 
            this.lblThr.AutoSize = true;
            this.lblThr.Location = new System.Drawing.Point(582, 475);
            this.lblThr.Name = "lblThr";
            this.lblThr.Size = new System.Drawing.Size(19, 13);
            this.lblThr.TabIndex = 122;
            this.lblThr.Text = "....";
            // 
            // lblPit
            // 
            this.lblPit.AutoSize = true;
            this.lblPit.Location = new System.Drawing.Point(582, 452);
            this.lblPit.Name = "lblPit";
            this.lblPit.Size = new System.Drawing.Size(19, 13);
            this.lblPit.TabIndex = 121;
            this.lblPit.Text = "....";
            // 
            // lblVsp
            // 
            this.lblVsp.AutoSize = true;
            this.lblVsp.Location = new System.Drawing.Point(337, 475);
            this.lblVsp.Name = "lblVsp";
            this.lblVsp.Size = new System.Drawing.Size(19, 13);
            this.lblVsp.TabIndex = 120;
            this.lblVsp.Text = "....";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button3.Location = new System.Drawing.Point(485, 512);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 126;
            this.button3.Text = "Hide";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblAs
            // 
            this.lblAs.AutoSize = true;
            this.lblAs.Location = new System.Drawing.Point(764, 475);
            this.lblAs.Name = "lblAs";
            this.lblAs.Size = new System.Drawing.Size(19, 13);
            this.lblAs.TabIndex = 133;
            this.lblAs.Text = "....";
            // 
            // lblAp
            // 
            this.lblAp.AutoSize = true;
            this.lblAp.Location = new System.Drawing.Point(764, 452);
            this.lblAp.Name = "lblAp";
            this.lblAp.Size = new System.Drawing.Size(19, 13);
            this.lblAp.TabIndex = 132;
            this.lblAp.Text = "....";
            // 
            // lblDist
            // 
            this.lblDist.AutoSize = true;
            this.lblDist.Location = new System.Drawing.Point(124, 452);
            this.lblDist.Name = "lblDist";
            this.lblDist.Size = new System.Drawing.Size(19, 13);
            this.lblDist.TabIndex = 131;
            this.lblDist.Text = "....";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(638, 475);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 13);
            this.label10.TabIndex = 130;
            this.label10.Text = "Auto Speed Hold :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(638, 452);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = "Auto Pilot :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(18, 451);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 128;
            this.label12.Text = "Distance :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGear
            // 
            this.lblGear.AutoSize = true;
            this.lblGear.Location = new System.Drawing.Point(124, 476);
            this.lblGear.Name = "lblGear";
            this.lblGear.Size = new System.Drawing.Size(19, 13);
            this.lblGear.TabIndex = 135;
            this.lblGear.Text = "....";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(18, 475);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 134;
            this.label8.Text = "Gear :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tBar
            // 
            this.tBar.AutoSize = false;
            this.tBar.Location = new System.Drawing.Point(396, 409);
            this.tBar.Maximum = 100;
            this.tBar.Minimum = 1;
            this.tBar.Name = "tBar";
            this.tBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tBar.RightToLeftLayout = true;
            this.tBar.Size = new System.Drawing.Size(100, 20);
            this.tBar.TabIndex = 136;
            this.tBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBar.Value = 50;
            this.tBar.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // lblPlaySpeed
            // 
            this.lblPlaySpeed.AutoSize = true;
            this.lblPlaySpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaySpeed.Location = new System.Drawing.Point(270, 408);
            this.lblPlaySpeed.Name = "lblPlaySpeed";
            this.lblPlaySpeed.Size = new System.Drawing.Size(79, 13);
            this.lblPlaySpeed.TabIndex = 137;
            this.lblPlaySpeed.Text = "Play Speed :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(362, 408);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 138;
            this.label7.Text = "slow";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(502, 408);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 13);
            this.label9.TabIndex = 140;
            this.label9.Text = "fast";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(585, 515);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(173, 20);
            this.textBox1.TabIndex = 141;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(792, 514);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(173, 20);
            this.textBox2.TabIndex = 142;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(585, 489);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(173, 20);
            this.textBox3.TabIndex = 143;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(792, 488);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(173, 20);
            this.textBox4.TabIndex = 144;
            // 
            // timer2
            // 
            this.timer2.Interval = 10;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FormRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 161);
            this.Controls.Add(this.PBSpeedMedium);
            this.Controls.Add(this.PBgreen);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.txt3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.PBchart);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblPlaySpeed);
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.lblGear);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblAs);
            this.Controls.Add(this.lblAp);
            this.Controls.Add(this.lblDist);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.lblGsp);
            this.Controls.Add(this.lblIas);
            this.Controls.Add(this.lblAlt);
            this.Controls.Add(this.lblThr);
            this.Controls.Add(this.lblPit);
            this.Controls.Add(this.lblVsp);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnPaus);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.btnX);
            this.Controls.Add(this.btnPlay);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(420, 200);
            this.Name = "FormRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Landing Recorder";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.FormRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBgreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBSpeedMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBchart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

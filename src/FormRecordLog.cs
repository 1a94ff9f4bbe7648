/*
 * Replays a recorded landing. LoadRecord reads a comma-separated record file into static arrays
 * with one entry per frame. The form then shows the frame at counterPlay in labels and moves two
 * one-pixel green markers over the vertical and horizontal chart images. Moving the track bar
 * picks a frame by looking up its chart x-position in Location. Play also sends the frame's
 * position, attitude, speed and controls to the simulator through FSUIPC offsets held on MainForm,
 * using three timers: timer2 advances counterPlay, timer1 and timerPlay write the values, and
 * CallData refreshes the labels. The captions of btnPlay ("Play", "Stop Play", "Stop Scroll") and
 * btnPaus ("Pause", "Resume") are the state the handlers test, so changing a caption string
 * changes behaviour.
 */
using FSUIPC;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class FormRecordLog : Form
    {
        /// <summary>
        /// lat is the current frame's latitude in degrees, set by timer1. lat1 and lon1 are the
        /// degree position of frame 31, set when Play starts, and serve as the reference point for
        /// Distance.
        /// </summary>
        double lat, lat1, lon1;
        /// <summary>
        /// Taken from pbOff and pbAt in the constructor; CallData swaps them into the autopilot,
        /// autothrust and gear indicators.
        /// </summary>
        Image greenOff, greenOn;

        #region Global Variables
        //Record Global Variables
        public static int[]
              Location2 = new int[72000],
              Location = new int[72000],

              COUNTER = new int[72000],
              IAS = new int[72000],
              BANK = new int[72000],
              ALT = new int[72000],
              ALT2 = new int[72000],
              ALT3 = new int[72000],
              VSP = new int[72000],
              FLAP = new int[72000],
              SPOIL = new int[72000],
              AP = new int[72000],
              AS = new int[72000],
              GEAR = new int[72000],
              RUD = new int[72000],
              PITCH2 = new int[72000],
              CRS = new int[72000],
              DEV = new int[72000],
              ELE = new int[72000],
              AIL = new int[72000],
              VERSION = new int[72000];

        /// <summary>
        /// HDG and the arrays above hold one slot per line of the loaded record, indexed by the row
        /// counter j in LoadRecord, up to 72000 rows. Being static, they keep their contents from
        /// an earlier load until a row overwrites them.
        /// </summary>
        public static uint[] HDG = new uint[72000];

        /// <summary>
        /// Raw 64-bit FSUIPC position values; timer1 and btnPlay_Click multiply them by fixed
        /// factors to get degrees.
        /// </summary>
        public static long[]
              LON = new long[72000],
              LAT = new long[72000];

        /// <summary>
        /// GFORCE is stored times 100, so CallData divides by 100. GSP and THROT are in display
        /// units or in raw units, depending on the Location[10] test in CallData.
        /// </summary>
        public static double[]
              GSP = new double[72000],
              THROT = new double[72000],
              PITCH = new double[72000],
              AOA = new double[72000],
              GFORCE = new double[72000],
              DIST = new double[72000];

        /// <summary>
        /// ELEV is shown by CallData as altitude above the runway in feet.
        /// </summary>
        public static short[]
              THROT2 = new short[72000],
              TRIM = new short[72000],
              ELEV = new short[72000];

        public static bool[] TDown = new bool[72000];

        public static int[] WINDDIR = new int[72000];

        /// <summary>
        /// COUNTER value of the first frame whose chart x-position is 31, the track bar minimum;
        /// LoadRecord uses it to align FlightChartLog.tbv.
        /// </summary>
        public static int startpoint = 0;
        public static bool landing = false;
        /// <summary>
        /// Set true in FormRecord_Load and false in Form_FormClosing.
        /// </summary>
        public static bool open = false;
        public static bool timerRecordStop = false;
        public static bool timerRecordStop2 = false;
        public static bool permissionToClose = false;
        /// <summary>
        /// When something sets this, timerOnTop restores the window, brings it to front and clears
        /// the flag.
        /// </summary>
        public static bool formTop = false;
        public static int landroll = 0;
        public static int distNM = 0;
        public static bool play = false;
        public static bool scroll = false;
        /// <summary>
        /// Index of the frame currently shown or played; every handler here reads or moves it, and
        /// 0 means idle because the tick handlers skip their work when it is not above 0.
        /// </summary>
        public static int counterPlay = 0;

        //Record Play Variables
        private double dd = 4294967296.0;
        /// <summary>
        /// Degree longitude of the current frame, computed by timer1.
        /// </summary>
        private double lon = 0;
        /// <summary>
        /// Largest distance in nautical miles from frame 31 seen during the current play; Stop and
        /// the end of play reset it to 0.
        /// </summary>
        private double distm = 0;
        /// <summary>
        /// Becomes true once any loaded DEV value is negative; CallData then shows deviation as a
        /// magnitude with Left or Right.
        /// </summary>
        bool devnegative = false;
        int speed = 0, speed2 = 0;
        /// <summary>
        /// Number of rows loaded; timerPlay stops at this count and timer2 stops ten frames before
        /// it.
        /// </summary>
        int endPlay = 0;

        int ias = 0;
        bool firstStart = false;
        #endregion

        /// <summary>
        /// Reparents the green markers into the chart picture boxes, so the markers' Location is in
        /// chart coordinates. Their Transparent back colour then shows the chart image, since
        /// WinForms transparency draws the parent. The Size calls shrink each marker to a
        /// 1-pixel-wide line.
        /// </summary>
        public FormRecordLog()
        {
            InitializeComponent();
            PBchart.Controls.Add(PBgreen);
            PBgreen.BackColor = System.Drawing.Color.Transparent;
            PBgreen.Location = new System.Drawing.Point(31, 7);
            PBgreen.Size = new System.Drawing.Size(1, 120);

            pbLandingPath.Controls.Add(pbGreen2);
            pbGreen2.BackColor = System.Drawing.Color.Transparent;
            pbGreen2.Location = new System.Drawing.Point(31, 3);
            pbGreen2.Size = new System.Drawing.Size(1, 129);

            greenOff = pbOff.Image;
            greenOn = pbAt.Image;
        }

        #region Methods
        /// <summary>
        /// Fills every readout from the arrays at counterPlay. Vertical speed, pitch and the
        /// flight-chart frame come instead from FlightChartLog statics, so they follow that form,
        /// not this index. Example: DIST 1.5 shows "± 1.50 Nm.   2.78 Km." because 1.5 × 1.852 =
        /// 2.778.
        /// </summary>
        public void CallData()
        {
            lblDist.Text = "± " + string.Format("{0:0.00}", Math.Round(DIST[counterPlay], 2)) + " Nm.   " + string.Format("{0:0.00}", Math.Round(DIST[counterPlay] * 1.852, 2)) + " Km.";
            if (AP[counterPlay] == 0)
            {
                pbAp.Image = greenOff;
                lblAp.Text = "Off";
            }
            else
            {
                pbAp.Image = greenOn;
                lblAp.Text = "On";
            }

            if (AS[counterPlay] == 0)
            {
                pbAt.Image = greenOff;
                lblAs.Text = "Off";
            }
            else
            {
                pbAt.Image = greenOn;
                lblAs.Text = "On";
            }

            // Form4.gearFixed overrides the record. A GEAR value from 1 to 16000 matches neither
            // recorded branch, so the icon and text keep whatever the previous frame set.
            if (Form4.gearFixed)
            {
                pbGear.Image = greenOn;
                lblGear.Text = "Fixed";
                lblGear.Visible = true;
            }
            else
            if (GEAR[counterPlay] == 0)
            {
                pbGear.Image = greenOff;
                lblGear.Text = "Up";
            }
            else
                if (GEAR[counterPlay] > 16000)
            {
                pbGear.Image = greenOn;
                lblGear.Text = "Down";
            }

            // Equal values at index 10 mean the record already holds feet, knots and percent.
            // Otherwise the stored values are converted. Example: ALT3 300 gives 984 ft (300 ×
            // 3.2808399), GSP 70 gives 136 kt (70 × 3600 / 1852 = 136.07), THROT 0.85 gives 85%.
            if (Location[10] == Location2[10])
            {
                lblAlt.Text = string.Format("{0:N0}", ALT3[counterPlay]) + " Ft.";
                lblGsp.Text = Math.Round(GSP[counterPlay]).ToString() + " Knt.";
                lblThr.Text = Math.Round(THROT[counterPlay]).ToString() + "%";
                lblAgl.Text = string.Format("{0:N0}", ELEV[counterPlay]) + " Ft.";
            }
            else
            {
                lblAgl.Text = string.Format("{0:N0}", ELEV[counterPlay]) + " Ft.";
                lblAlt.Text = string.Format("{0:N0}", Math.Round(ALT3[counterPlay] * 3.2808399)) + " Ft.";
                lblGsp.Text = Math.Round(GSP[counterPlay] * 60.0 * 60.0 / 1852.0).ToString() + " Knt.";
                lblThr.Text = Math.Round(THROT[counterPlay] * 100).ToString() + "%";
            }
            lblVsp.Text = FlightChartLog.vsp + " Ft/m.";
            // IAS is stored times 128, and the integer division truncates: 17920 / 128 = 140 kt,
            // and 18000 / 128 is also 140.
            lblIas.Text = (IAS[counterPlay] / 128).ToString() + " Knt.";
            lblPit.Text = string.Format("{0:0.0}", Math.Round(FlightChartLog.pit, 1)) + "°";
            lblFrame.Text = counterPlay + "";
            lblFrameChart.Text = Location[counterPlay] + "";
            lblFrameFlightChart.Text = (FlightChartLog.tbv + 1) + "";
            lblGforce.Text = string.Format("{0:0.0}", Math.Round(GFORCE[counterPlay] / 100, 2)) + " G";
            // ELE 8192 / 163.83 = 50.0, so 50%; 16383 reads 100%.
            lblElev.Text = Math.Round(ELE[counterPlay] / 163.83) + "%";

            double ail = 0.0;
            double rud = 0.0;
            double angle = 0;
            string figure = "";

            // The sign of DEV is turned into a side only after a negative deviation has been seen
            // in the load; before that the raw signed number is printed.
            if (devnegative)
            {
                angle = DEV[counterPlay];
                if (angle < 0)
                {
                    angle *= -1;
                    figure = " Left";
                }
                else
                    if (angle == 0)
                    figure = "";
                else
                    figure = " Right";

                lblDev.Text = angle + " Ft." + figure;
            }
            else
                lblDev.Text = DEV[counterPlay] + " Ft.";

            // Same scale as the elevator: RUD -8192 gives -50.003, which rounds to -50 and is
            // shown as "50% Left". The figure variable is reused, but every branch below sets it.
            rud = Math.Round(RUD[counterPlay] / 163.83);

            if (rud < 0)
            {
                rud *= -1;
                figure = " Left";
            }
            else
                    if (rud == 0)
                figure = "";
            else
                figure = " Right";

            lblRud.Text = rud + "%" + figure;

            ail = Math.Round(AIL[counterPlay] / 163.83);

            if (ail < 0)
            {
                ail *= -1;
                figure = " Left";
            }
            else
                    if (ail == 0)
                figure = "";
            else
                figure = " Right";

            lblAil.Text = ail + "%" + figure;
        }

        /// <summary>
        /// Switches the value labels between bold colour-coded text and regular black. Each caption
        /// label gets the same colour as its value, so pairs read together. lblThr only changes
        /// font weight. Form_FormClosing saves the checkbox state to the ini file, and
        /// FormRecord_Load restores it, which raises this handler.
        /// </summary>
        private void checkBoxChanged(object sender, EventArgs e)
        {
            if (ckBox.Checked)
            {
                Font myFontBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
                lblAgl.Font = myFontBold;
                lblVsp.Font = myFontBold;
                lblIas.Font = myFontBold;
                lblGsp.Font = myFontBold;
                lblPit.Font = myFontBold;
                lblDev.Font = myFontBold;
                lblRud.Font = myFontBold;
                lblElev.Font = myFontBold;
                lblAil.Font = myFontBold;
                lblThr.Font = myFontBold;

                lblAgl.ForeColor = Color.Red;
                lblVsp.ForeColor = Color.Green;
                lblIas.ForeColor = Color.DodgerBlue;
                lblGsp.ForeColor = Color.Orange;
                lblPit.ForeColor = Color.Magenta;
                lblDev.ForeColor = Color.Red;
                lblRud.ForeColor = Color.Pink;
                lblElev.ForeColor = Color.DodgerBlue;
                lblAil.ForeColor = Color.Orange;

                lblAAgl.ForeColor = Color.Red;
                lblVVsp.ForeColor = Color.Green;
                lblIIas.ForeColor = Color.DodgerBlue;
                lblGGsp.ForeColor = Color.Orange;
                lblPPit.ForeColor = Color.Magenta;
                lblDDev.ForeColor = Color.Red;
                lblRRud.ForeColor = Color.Pink;
                lblEElev.ForeColor = Color.DodgerBlue;
                lblAAil.ForeColor = Color.Orange;
            }
            else
            {
                Font myFontRegular = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
                lblAgl.Font = myFontRegular;
                lblVsp.Font = myFontRegular;
                lblIas.Font = myFontRegular;
                lblGsp.Font = myFontRegular;
                lblPit.Font = myFontRegular;
                lblDev.Font = myFontRegular;
                lblRud.Font = myFontRegular;
                lblElev.Font = myFontRegular;
                lblAil.Font = myFontRegular;
                lblThr.Font = myFontRegular;

                lblAgl.ForeColor = Color.Black;
                lblVsp.ForeColor = Color.Black;
                lblIas.ForeColor = Color.Black;
                lblGsp.ForeColor = Color.Black;
                lblPit.ForeColor = Color.Black;
                lblDev.ForeColor = Color.Black;
                lblRud.ForeColor = Color.Black;
                lblElev.ForeColor = Color.Black;
                lblAil.ForeColor = Color.Black;

                lblAAgl.ForeColor = Color.Black;
                lblVVsp.ForeColor = Color.Black;
                lblIIas.ForeColor = Color.Black;
                lblGGsp.ForeColor = Color.Black;
                lblPPit.ForeColor = Color.Black;
                lblDDev.ForeColor = Color.Black;
                lblRRud.ForeColor = Color.Black;
                lblEElev.ForeColor = Color.Black;
                lblAAil.ForeColor = Color.Black;
            }
        }
        #endregion

        /// <summary>
        /// Looks for the record under "Flight Reports\" with the last three characters of
        /// Form6.landings replaced by "flq". If that file is missing, it reads Form6.landings
        /// itself. Example: "abc.txt" tries "Flight Reports\abc.flq" first. The file is parsed into
        /// the static arrays, the first frame at chart x 31 becomes the start, and the labels are
        /// filled.
        /// </summary>
        public void LoadRecord()
        {
            int pathlenght = 0, count = 0, iii = 0, counter2 = 0, j = 0;
            string actualLandings = Form6.landings;
            string dirPathReports = "Flight Reports\\";
            string actualLine = "";
            string nombre = "", device = "";

            actualLandings = dirPathReports + actualLandings;

            pathlenght = actualLandings.Length;

            actualLandings = actualLandings.Remove(actualLandings.Length - 3);
            actualLandings += "flq";

            // Park the track bar at its minimum before any scroll position is derived from the new
            // data.
            trackBar1.Value = 31;

            if (File.Exists(actualLandings) | File.Exists(Form6.landings))
            {
                if (!File.Exists(actualLandings))
                    actualLandings = Form6.landings;

                using (StreamReader sr = new StreamReader(actualLandings))
                {
                    while ((actualLine = sr.ReadLine()) != null)
                    {
                        // Lets the window repaint and handle input while a long file is read on
                        // the UI thread.
                        Application.DoEvents();
                        int actualFloat = 0;
                        string[] floatElement = actualLine.Split(',');
                        // The last comma-separated field is never parsed, so a line ending in a
                        // comma leaves no empty field for float.Parse. float.Parse uses the thread
                        // culture, which FormRecord_Load sets to en-GB before calling this, so '.'
                        // is the decimal mark.
                        float[] floatValue = new float[floatElement.Length - 1];

                        for (actualFloat = 0; actualFloat < floatElement.Length - 1; actualFloat++)
                            floatValue[actualFloat] = (float.Parse(floatElement[actualFloat]));

                        // Three try blocks let shorter lines fill their leading columns. A missing
                        // column throws, and the rest of that block keeps its old value. The last
                        // two blocks are zeroed first; in the first block, because the arrays are
                        // static and never cleared, that value is zero or comes from an earlier load.
                        try
                        {
                            Location[j] = Convert.ToInt32(floatValue[0]);
                            Location2[j] = Convert.ToInt32(floatValue[1]);
                            IAS[j] = Convert.ToInt32(floatValue[2]);
                            HDG[j] = Convert.ToUInt32(floatValue[3]);
                            BANK[j] = Convert.ToInt32(floatValue[4]);
                            TRIM[j] = Convert.ToInt16(floatValue[5]);
                            ELEV[j] = Convert.ToInt16(floatValue[6]);
                            ALT[j] = Convert.ToInt32(floatValue[7]);
                            ALT2[j] = Convert.ToInt32(floatValue[8]);
                            ALT3[j] = Convert.ToInt32(floatValue[9]);
                            THROT[j] = Convert.ToDouble(floatValue[10]);
                            THROT2[j] = Convert.ToInt16(floatValue[11]);
                            GSP[j] = Convert.ToDouble(floatValue[12]);
                            FLAP[j] = Convert.ToInt32(floatValue[13]);
                            AP[j] = Convert.ToInt32(floatValue[14]);
                            AS[j] = Convert.ToInt32(floatValue[15]);
                            LAT[j] = Convert.ToInt64(floatValue[16]);
                            LON[j] = Convert.ToInt64(floatValue[17]);
                            VSP[j] = Convert.ToInt32(floatValue[18]);
                            GEAR[j] = Convert.ToInt32(floatValue[19]);
                            DIST[j] = Convert.ToDouble(floatValue[20]);
                            PITCH2[j] = Convert.ToInt32(floatValue[21]);
                            PITCH[j] = Convert.ToDouble(floatValue[22]);
                        }
                        catch { }
                        try
                        {
                            COUNTER[j] = 0;
                            GFORCE[j] = 0;
                            COUNTER[j] = Convert.ToInt32(floatValue[23]);
                            GFORCE[j] = Convert.ToDouble(floatValue[24]);
                        }
                        catch { }
                        try
                        {
                            SPOIL[j] = 0;
                            RUD[j] = 0;
                            DEV[j] = 0;
                            ELE[j] = 0;
                            AIL[j] = 0;
                            SPOIL[j] = Convert.ToInt32(floatValue[25]);
                            RUD[j] = Convert.ToInt32(floatValue[26]);
                            DEV[j] = Convert.ToInt32(floatValue[27]);
                            ELE[j] = Convert.ToInt32(floatValue[28]);
                            AIL[j] = Convert.ToInt32(floatValue[29]);
                            // One negative deviation anywhere in the record switches the deviation
                            // display to Left/Right for the whole replay.
                            if (DEV[j] < 0)
                                devnegative = true;
                        }
                        catch { }

                        counter2 = 0;
                        j++;
                    }
                }

                trackBar1.Value = 31;
                // Starts following FlightChartLog at a 50 ms poll; timerOnTop later moves between
                // 50 and 500 ms.
                timerOnTop.Start();
                timerOnTop.Interval = 50;

                iii = 0;
                try
                {
                    // Array.IndexOf returns the first frame at chart x 31. If none exists it
                    // returns -1, COUNTER[-1] throws, and the catch falls back to frame 1 and its
                    // chart position.
                    iii = Array.IndexOf(Location, 31);
                    startpoint = COUNTER[iii];
                }
                catch
                {
                    iii = 1;
                    trackBar1.Value = Location[1];
                }

                endPlay = j;
                counterPlay = iii;

                // CallData shows tbv + 1, and timerOnTop searches COUNTER for tbv + 1, so
                // subtracting one here makes both land on startpoint.
                FlightChartLog.tbv = startpoint - 1;

                CallData();
            }
            else
            {
                // No record: Play and the parking button are disabled and the playback timers are
                // disposed. timerOnTop was never started, so the form stays static.
                MessageBox.Show(new Form() { TopMost = true }, "Can't find the file: " + actualLandings + "\nNo Data available" + "\n\nThe Landing is not Recorded: You landed on wrong RW" + "\nor you Landed on other Airport" + "\nor you had no Flight Plan.\nThe Landing Chart can also have errors.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnPlay.Enabled = false;
                button1.Enabled = false;
                try
                {
                    timerPlay.Dispose();
                    timer1.Dispose();
                    timer2.Dispose();
                }
                catch { };
            }
        }

        /// <summary>
        /// Writes "color" or "nocolor" as the only line of landinganalysis.ini in the working
        /// directory, which FormRecord_Load reads back. Zeroing the slew and pause offsets means
        /// closing in mid-play does not leave the simulator slewing or paused.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            string dataType = "";

            if (ckBox.Checked)
                dataType = "color";
            else
                dataType = "nocolor";

            File.WriteAllText("landinganalysis.ini", dataType + Environment.NewLine);

            open = false;
            MainForm.slew.Value = 0;
            MainForm.PauseW.Value = 0;
            PBchart.Dispose();

            try
            {
                timerPlay.Dispose();
                timer1.Dispose();
                timer2.Dispose();
            }
            catch { };
        }

        /// <summary>
        /// Order matters here. The ini and culture are set before LoadRecord parses numbers. The
        /// FSUIPC probe runs before the final check, which enables the track bar only if Play is
        /// still enabled. Pause and play-speed controls are shown only for FS2020.
        /// </summary>
        private void FormRecord_Load(object sender, EventArgs e)
        {
            #region Read Ini File
            string INIpath = "landinganalysis.ini";
            string line = "";

            if (System.IO.File.Exists(INIpath))
            {
                using (var sr = new System.IO.StreamReader(INIpath))
                {
                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();

                        // Every line is checked, so the last "color" or "nocolor" line in the file
                        // wins; other text is ignored.
                        if (line == "color")
                            ckBox.Checked = true;
                        else
                            if (line == "nocolor")
                            ckBox.Checked = false;
                    }
                }
            }
            #endregion

            if (MainForm.simversion != "FS2020")
            {
                btnPaus.Visible = false;
                label7.Visible = false;
                label9.Visible = false;
                tBar.Visible = false;
                lblPlaySpeed.Visible = false;
            }

            #region Connection to FSUIPC
            try
            {
                // Process throws when no FSUIPC connection is open, which leaves Play disabled;
                // timerOnTop later retries and re-enables it.
                FSUIPCConnection.Process();
            }
            catch
            {
                btnPlay.Enabled = false;
            }

            btnPaus.Enabled = false;
            #endregion

            #region Inits
            // Fixes '.' as the decimal separator for float.Parse in LoadRecord, whatever the
            // user's regional settings.
            System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("en-GB");

            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;

            trackBar1.Enabled = false;
            PBchart.Image = Form6.imgChartPB;
            pbLandingPath.Image = Form6.landingPath;
            txtRecord.Text = "";
            PBSpeedMedium.Visible = false;
            FormRecordLog.open = true;
            FormRecordLog.landing = false;
            FormRecordLog.timerRecordStop = false;
            FormRecordLog.landroll = 0;
            FormRecordLog.distNM = 0;

            trackBar1.Focus();
            #endregion

            LoadRecord();

            // Play is disabled if FSUIPC failed or the record was missing. In either case the
            // track bar stays disabled until timerOnTop enables it, which only happens when a
            // record was loaded.
            if (btnPlay.Enabled)
            {
                trackBar1.Enabled = true;
                CallData();
            }
        }

        /// <summary>
        /// Mirrors the local Pause/Resume caption to the simulator pause offset on each tick. While
        /// playing, it writes the frame's throttle, flaps, autopilot and autothrust values, then
        /// refreshes the labels. All three playback timers stop once counterPlay reaches endPlay
        /// while the simulator reports it is not paused.
        /// </summary>
        private void timerPlay_Tick(object sender, EventArgs e)
        {
            if (btnPaus.Text == "Resume")
                MainForm.PauseW.Value = 1;
            else
                MainForm.PauseW.Value = 0;

            if (counterPlay > 0)
            {
                FSUIPCConnection.Process();

                if (btnPlay.Text == "Stop Play")
                {
                    button1.Enabled = false;
                    if (MainForm.simversion != "FS2020")
                        btnPaus.Enabled = false;

                    MainForm.Throttle.Value = THROT[counterPlay];
                    MainForm.Throt.Value = THROT2[counterPlay];
                    MainForm.Flapfull.Value = FLAP[counterPlay];
                    MainForm.Ap.Value = (Int32)AP[counterPlay];
                    MainForm.At.Value = (Int32)AS[counterPlay];
                }
                else
                    btnPaus.Enabled = false;

                CallData();
            }

            if (endPlay <= counterPlay & MainForm.PauseR.Value == 0)
            {
                scroll = true;
                button1.Enabled = true;
                distm = 0;
                timerPlay.Stop();
                timer2.Stop();
                timer1.Stop();
                btnPlay.Text = "Play";
            }

        }

        /// <summary>
        /// Maps the track bar's pixel to the first frame with that Location. When several frames
        /// share a pixel, the earliest one is shown. A result of -1 (not found) or 0 is ignored.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            int iii = 0;

            iii = Array.IndexOf(Location, trackBar1.Value);

            if (iii > 0 & iii < endPlay)
            {
                counterPlay = iii;
                CallData();
                // Scrolling while paused during play puts the caption back to "Stop Play", so the
                // next click on btnPlay stops the play.
                if (btnPaus.Text == "Resume")
                {
                    trackBar1.Enabled = true;
                    btnPlay.Text = "Stop Play";
                }

                // When not paused, a scroll turns into a "Stop Scroll" session and the markers
                // follow the bar. PBgreen sits 2 pixels and pbGreen2 1 pixel left of the bar value
                // to line up with each chart.
                if ((btnPlay.Text == "Play" | btnPlay.Text == "Stop Scroll" | btnPlay.Text == "Stop Play") & btnPaus.Text == "Pause")
                {
                    btnPlay.Text = "Stop Scroll";
                    scroll = true;
                    play = true;
                    PBgreen.Location = new Point(trackBar1.Value - 2, 13);
                    pbGreen2.Location = new Point(trackBar1.Value - 1, 3);
                }
                else
                    scroll = false;

                // When paused (caption "Resume"), the playback timers are restarted so the
                // simulator follows the frame picked by hand. The test against 30 always passes,
                // because the bar's minimum is 31.
                if (btnPaus.Text != "Pause")
                    if (trackBar1.Value > 30)
                    {
                        timerPlay.Start();
                        timer2.Start();
                        timer1.Start();
                        PBgreen.Location = new Point(trackBar1.Value - 2, 13);
                        pbGreen2.Location = new Point(trackBar1.Value - 1, 3);
                    }
            }
        }

        /// <summary>
        /// Toggles between stopping and starting playback. Stopping unpauses the simulator, resets
        /// counters and frees the track bar. Starting needs a record in raw units (Location[10]
        /// differing from Location2[10]). The aircraft is then paused, slewed to the selected
        /// frame's position at frame 1's altitude, and released as the timers start.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (btnPlay.Text == "Stop Play" | btnPlay.Text == "Stop Scroll")
            {
                btnPaus.Text = "Pause";
                MainForm.PauseW.Value = 0;
                button1.Enabled = true;
                btnPaus.Enabled = false;
                play = false;
                btnPlay.Text = "Play";
                counterPlay = 0;
                timerPlay.Stop();
                timer2.Stop();
                timer1.Stop();
                landroll = 0;
                distNM = 0;
                distm = 0;
                btnPlay.Focus();
                trackBar1.Enabled = true;
                PBgreen.Location = new Point(trackBar1.Value - 2, 13);
                pbGreen2.Location = new Point(trackBar1.Value - 1, 3);
            }
            else
            {
                scroll = false;
                btnPaus.Text = "Pause";
                btnPlay.Text = "Stop Play";
                btnPaus.Enabled = true;
                play = true;

                // The same equality test that CallData uses for display units; a record in display
                // units cannot be sent to the simulator.
                if (!(Location[10] == Location2[10]))
                {
                    int iii = 0;

                    iii = Array.IndexOf(Location, trackBar1.Value);

                    if (iii > 0)
                    {
                        PBgreen.Location = new Point(trackBar1.Value - 2, 13);
                        pbGreen2.Location = new Point(trackBar1.Value - 1, 3);
                        counterPlay = iii;
                        trackBar1.Enabled = false;
                    }

                    MainForm.PauseW.Value = 1;
                    MainForm.altTeleport.Value = ALT[1];
                    MainForm.altTeleportLow.Value = ALT2[1];
                    MainForm.slew.Value = 1;
                    MainForm.latTeleport2.Value = LAT[counterPlay];
                    MainForm.lonTeleport2.Value = LON[counterPlay];

                    lat1 = Convert.ToDouble(LAT[31] * 2.09510914878379E-15);
                    // dd × 65536 × 65536 is 2^64, so the whole 64-bit longitude range maps to 360
                    // degrees. Frame 31 is the fixed reference for timer1's distance.
                    lon1 = Convert.ToDouble(LON[31] * (360.0000 / (dd * 65536 * 65536)));

                    counterPlay = iii;

                    // Outside FS2020 the caption is set to "Resume". timer2 then does not advance
                    // frames, timerPlay keeps the simulator paused, and playback moves only when
                    // the user drags the track bar.
                    if (MainForm.simversion != "FS2020")
                    {
                        btnPaus.Visible = false;
                        btnPaus.Text = "Resume";
                        trackBar1.Enabled = true;
                    }

                    timerPlay.Start();
                    timer2.Start();
                    timer1.Start();
                    MainForm.slew.Value = 0;
                    MainForm.PauseW.Value = 0;
                }
                else
                    MessageBox.Show(new Form() { TopMost = true }, "Insuficient Data to play in Simulator.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only flips its own caption between "x" and "xx".
        /// </summary>
        private void btnX_Click(object sender, EventArgs e)
        {
            #region Button x
            if (btnX.Text == "x")
            {
                btnX.Text = "xx";
            }
            else
            {
                btnX.Text = "x";
            }
            #endregion
        }

        /// <summary>
        /// Converts the current frame to degrees and records the farthest distance from frame 31.
        /// During play it writes position, bank, pitch, IAS and altitude to the simulator. txt3 is
        /// updated every tick, even when idle, from the last computed position.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            #region Timer1
            if (counterPlay > 0)
            {
                FSUIPCConnection.Process();

                textBox1.Text = "" + LAT[counterPlay + 0];
                textBox2.Text = "" + LON[counterPlay + 0];

                lat = (LAT[counterPlay + 0]) * 2.09510914878379E-15;
                lon = (LON[counterPlay + 0]) * ((360.0000 / (dd * 65536 * 65536)));

                if (Distance(lat, lon, lat1, lon1) > distm)
                {
                    // IAS minus ground speed, in the IAS scale of 128 per knot. Example: IAS 17920
                    // (140 kt) and GSP 70 m/s (136 kt, or 17408) give 512. It is recomputed only
                    // when the distance grows.
                    speed2 = IAS[counterPlay] - Convert.ToInt32(Math.Round(GSP[counterPlay] * 60.0 * 60.0 / 1852.0) * 128);
                    distm = Distance(lat, lon, lat1, lon1);
                }

                if (btnPlay.Text == "Stop Play")
                {
                    MainForm.latTeleport2.Value = LAT[counterPlay + 0];
                    MainForm.lonTeleport2.Value = LON[counterPlay + 0];
                    MainForm.BankR.Value = BANK[counterPlay + 0];
                    MainForm.Pitch2.Value = PITCH2[counterPlay + 0];
                    MainForm.Ias.Value = IAS[counterPlay];
                    MainForm.altTeleport.Value = ALT[counterPlay];
                    MainForm.altTeleportLow.Value = ALT2[counterPlay];
                }
            }

            txt3.Text = Distance(lat, lon, lat1, lon1) + "";
            #endregion
        }

        /// <summary>
        /// Stops playback and teleports the aircraft to the parking spot stored on Form4, with zero
        /// speed and the parking brake set to 32767. On FS2020, slew stays on until the user
        /// dismisses the message. Both paths end with slew and pause cleared.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MainForm.slew.Value = 1;
            btnPlay.Text = "Play";
            btnPaus.Text = "Pause";
            timerPlay.Stop();
            timer1.Stop();
            timer2.Stop();
            MainForm.latTeleport.Value = Form4.latParkingspot;
            MainForm.lonTeleport.Value = Form4.lonParkingspot;
            MainForm.hdgTeleport.Value = Form4.hdgParkingspot;
            MainForm.Ias.Value = 0;
            MainForm.Pitch2.Value = Form4.pitParkingspot;
            MainForm.Parkingbrakes.Value = 32767;
            MainForm.altTeleport.Value = Form4.altParkingspot;
            MainForm.altTeleportLow.Value = Form4.altLowParkingspot;
            trackBar1.Enabled = true;
            trackBar1.Value = 31;

            if (MainForm.simversion == "FS2020")
                MessageBox.Show(new Form() { TopMost = true }, "Click OK when the Scenery is loaded.\nThis can take some time." + "\n\nWhen you click to soon the Aircraft could be crash." + "\n\nDon't forget to close Landing Analysis when you start a new flight.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                MainForm.slew.Value = 0;
                MainForm.PauseW.Value = 0;
                MessageBox.Show(new Form() { TopMost = true }, "Don't forget to close Landing Analysis when you start a new flight", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            MainForm.slew.Value = 0;
            MainForm.PauseW.Value = 0;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            landing = false;
            btnPlay.Enabled = false;
        }

        /// <summary>
        /// "Resume" stops timer2 from advancing frames and frees the track bar for manual frame
        /// choice. Going back to "Pause" locks the bar and lets play run on.
        /// </summary>
        private void btnPaus_Click(object sender, EventArgs e)
        {
            if (btnPaus.Text == "Pause")
            {
                btnPaus.Text = "Resume";
                trackBar1.Enabled = true;
            }
            else
            {
                scroll = false;
                btnPaus.Text = "Pause";
                trackBar1.Enabled = false;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The timer2 interval is tBar × 10 ms, so the 1 to 100 range gives 10 to 1000 ms per
        /// frame; a value of 50 is 500 ms. The bar is mirrored, so the high value, which is the
        /// slowest, sits under the "slow" label. Until the user moves it, timer2 keeps its 1 ms
        /// designer interval.
        /// </summary>
        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            
            speed = 1;
            timer2.Interval = (tBar.Value * 10);

        }

        private void groupBox10_Enter(object sender, EventArgs e)
        {

        }

        private void timerOnTop_Tick(object sender, EventArgs e)
        {
            // Opened beside the flight chart it closes with it; opened from the landing summary
            // (FormTO, modal) there is no chart to follow.
            if (!FlightChartLog.open && !Modal)
                this.Close();
            else
            {
                // Handles the formTop request raised elsewhere; the flag is cleared so the restore
                // happens once.
                if (formTop)
                {
                    WindowState = FormWindowState.Normal;
                    BringToFront();
                    formTop = false;
                }

                // While FlightChartLog plays, this form follows it and blocks its own controls. It
                // finds the frame whose COUNTER equals the chart's tbv + 1, moves the bar and
                // markers there, and sets counterPlay to the first frame at that pixel. A Location
                // outside the bar's range throws, and the catch skips the update.
                if (FlightChartLog.playy)
                {
                    btnPlay.Enabled = false;
                    trackBar1.Enabled = false;
                    timerOnTop.Interval = 50;
                    int iii = 0;

                    iii = Array.IndexOf(COUNTER, (FlightChartLog.tbv + 1));


                    if (iii > 0)
                    {
                        try
                        {
                            trackBar1.Value = Location[iii];
                            CallData();
                            PBgreen.Location = new Point(trackBar1.Value - 2, 13);
                            pbGreen2.Location = new Point(trackBar1.Value - 1, 3);

                        }
                        catch { };

                        counterPlay = Array.IndexOf(Location, (trackBar1.Value));
                    }
                }
                else
                {
                    // When the flight chart is idle, the form polls FSUIPC every 500 ms so Play
                    // re-enables once a connection exists. The bar is freed only when no playback
                    // is running.
                    timerOnTop.Interval = 500;
                    btnPlay.Enabled = true;                    
                    
                    try
                    {
                        FSUIPCConnection.Process();
                    }
                    catch
                    {
                        btnPlay.Enabled = false;
                    }
                    
                    if (!timer1.Enabled)
                        trackBar1.Enabled = true;
                }
            }
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            if (MainForm.simversion == "FS2020")
            {
                MessageBox.Show(new Form() { TopMost = true }, "Click button Play for playing in the Simulator." + "\nOr scroll with the scrollbar without playing in the Simulator." + "\nWhen playing in the Simulator you can also use the scrollbar." + "\n\nYou can use it together with the Flight Chart." + "\n\nThe play function is not working as it should, if you don't like it use only the scrollbar."
                + "\n\nAircraft could be crashed when you stop playing at TouchDown.\n\nWhen Landing Analysis is open Flight Analysis is disabled, don't forget to close Landing Analysis when you start a new flight", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(new Form() { TopMost = true }, "Click button Play for playing in the Simulator." + "\nYou can use the scrollbar for moving forwards or backwards." + "\n\nYou can use it together with the Flight Chart." + "\n\nAircraft could be crashed when you stop playing at TouchDown.\n\nWhen Landing Analysis is open Flight Analysis is disabled, don't forget to close Landing Analysis when you start a new flight", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// While not paused, advances one frame per tick, stopping at endPlay, and moves the bar
        /// and markers. A Location outside the bar range throws, and the catch leaves them in
        /// place. The heading is sent every tick so the aircraft turns even while paused.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (btnPaus.Text == "Pause")
            {
                if (counterPlay < endPlay)
                    counterPlay++;

                try
                {
                    trackBar1.Value = Location[counterPlay];
                    PBgreen.Location = new Point(trackBar1.Value - 2, 13);
                    pbGreen2.Location = new Point(trackBar1.Value - 1, 3);
                }
                catch { };
            }

            if (counterPlay > 0)
            {
                MainForm.hdgTeleport.Value = HDG[counterPlay];
            }

            // Stops ten frames before the end. Example: endPlay 5000 stops at frame 4990. It
            // zeroes IAS, sets the parking brake and resets every play flag, so the aircraft rests
            // at the last replayed point. The test is exact equality, so the stop only fires when
            // counterPlay lands exactly on that frame.
            if (counterPlay == (endPlay - 10) & MainForm.PauseR.Value == 0)
            {
                MainForm.Ias.Value = 0;
                MainForm.PauseW.Value = 0;
                MainForm.Parkingbrakes.Value = 32767;

                scroll = true;
                timerPlay.Stop();
                timer2.Stop();
                timer1.Stop();
                btnPlay.Text = "Play";
                btnPaus.Enabled = false;
                button1.Enabled = true;
                btnPlay.Enabled = true;
                counterPlay = 0;
                txtRecord.Text = "";
                PBSpeedMedium.Visible = false;
                timerRecordStop = false;
                landroll = 0;
                distNM = 0;
                btnPlay.Focus();
                trackBar1.Enabled = true;
                play = false;
            }

        }
        #region Distance Method
        /// <summary>
        /// Haversine great-circle distance between two degree positions, converted from kilometres
        /// to nautical miles. Example: one degree of latitude gives 6376.5 × π / 180 = 111.29 km,
        /// or 60.09 nm.
        /// </summary>
        public double Distance(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            // The Haversine formula                
            const double R = 6376.5;  //Earth’s mean radius in Km
            double dLat = toRadian((Latitude2 - Latitude1));
            double dLong = toRadian((Longitude2 - Longitude1));
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(toRadian(Latitude1)) * Math.Cos(toRadian(Latitude2)) * Math.Sin(dLong / 2) * Math.Sin(dLong / 2);
            // Math.Min clamps rounding error that can push sqrt(a) slightly above 1, which would
            // make Asin return NaN.
            double c = 2 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
            double x = R * c;

            x = x / 1.852;
            return x;
        }
        private double toRadian(double val)
        {
            return (Math.PI / 180) * val;
        }
        #endregion
    }
}

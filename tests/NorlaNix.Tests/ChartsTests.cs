/*
 * The four chart and landing windows are tested by creating and showing them as the program does,
 * calling their handlers by name and feeding FSUIPC offsets through the state file. The windows
 * talk to each other and to Form4 and Form6 only through static fields, so each test sets those
 * statics first and Dispose clears the flags afterwards; a leftover flag would make the next
 * test's window act on its own (FormRecordLog, for one, closes when FlightChartLog.open goes
 * false). LoggedFlight writes a flight whose numbers the tests' expected values are traced from,
 * and ChooseFlight points Form6 at it. DialogGuard makes an unexpected modal window fail the test
 * instead of blocking it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorlaNix.Tests
{
    /// <summary>
    /// The flight charts and the landing recorder: the live chart (FlightChart), the chart of a logged flight
    /// (FlightChartLog), the landing recorder (FormRecord) and the landing analysis of a logged flight
    /// (FormRecordLog). Each window is created and shown as the program does, its handlers are called, and
    /// the stand-in simulator is fed and read through its state file.
    /// </summary>
    public class ChartsTests : IDisposable
    {
        /// <summary>
        /// Wide enough to reach private instance and static fields through reflection, such as
        /// msgbox_text and Form's load event key.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Created with each test instance, so its timer runs for exactly one test.
        /// </summary>
        readonly DialogGuard guard = new DialogGuard();

        /// <summary>
        /// The en-GB culture gives the comma thousands separator and point decimal that "6,700" and
        /// "29.80" are checked against. The two .ini files hold the unit and colour choices the
        /// windows save on closing, so deleting them stops one test's choices reaching the next.
        /// </summary>
        public ChartsTests()
        {
            TestSupport.InProgramFolder();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            Directory.CreateDirectory("GE");
            File.Delete("flightchartlog.ini");
            File.Delete("landinganalysis.ini");
        }

        public void Dispose()
        {
            // Disposed, not closed: closing asks questions (Form4) or refuses (the recorders).
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            // Form4 is made only by the recorder tests, hence the null check.
            form4?.Dispose();
            FlightChartLog.open = FormRecordLog.open = FormRecord.open = FlightChart.formOpen = false;
            FlightChartLog.playy = FormRecordLog.play = FormRecordLog.scroll = FormRecord.landing = FormRecord.finishedRec = false;
            Form4.form4open = false;
            TestSupport.StopSim();
            // Last, so that when its assertion fails all the shared state above has already been
            // put back.
            guard.Dispose();
        }

        /// <summary>
        /// Closes a modal window no test expected (after 5 s), so that a run fails instead of waiting for ever;
        /// Dispose fails the test that left it.
        /// </summary>
        internal sealed class DialogGuard : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks through the message loop, and a modal window runs its
            /// own loop, so the tick fires while a dialog blocks the test.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 5000 };
            readonly List<string> unexpected = new List<string>();

            public DialogGuard()
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal, visible windows count; the array copy is needed because closing
                    // a form changes OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        // msgbox_text is read where the form type has such a field; on any other
                        // form the entry ends after the colon.
                        unexpected.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", All)?.GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // The timer is stopped before the check so no window can be closed after the test
                // has been judged.
                timer.Dispose();
                Assert.Empty(unexpected);
            }
        }

        // ---------- helpers ----------

        // The logbook tests' helpers (Book) serve here too; the chart windows are pumped 10 s at most.
        internal static T Get<T>(object o, string name) => Book.Get<T>(o, name);

        internal static void Set(object o, string name, object value) => Book.Set(o, name, value);

        internal static object Call(object o, string name, params object[] args) => Book.Call(o, name, args);

        internal static void Click(object form, string handler) => Book.Click(form, handler);

        /// <summary>Runs the window's messages and timers until the condition holds (or the time is up).</summary>
        internal static bool Pump(Func<bool> until, int ms = 10000) => Book.Pump(until, ms);

        /// <summary>
        /// The condition never holds, so this always runs the full time and its result is thrown
        /// away.
        /// </summary>
        internal static void Pump(int ms) => Pump(() => false, ms);

        /// <summary>
        /// Runs the action; each message box it opens is answered with the button named (or closed), and each
        /// other modal window is closed. Returns the messages' texts and the closed windows' type names.
        /// </summary>
        internal static List<string> Dialogs(Action action, string button = null) => Book.Answer(action, button);

        /// <summary>
        /// Rows are joined with no separator, so each row must end with its own "\r\n"; Rows(2, j
        /// =&gt; j + "\r\n") gives "0\r\n1\r\n".
        /// </summary>
        static string Rows(int n, Func<int, string> row) => string.Join("", Enumerable.Range(0, n).Select(row));

        /// <summary>
        /// A logged flight as Form4 leaves it in "Flight Reports": name.csv (the frames, in the columns
        /// Form4's timerFlightChart writes), name.png (the chart, one pixel column per frame) and name.flq (the
        /// landing recording, 30 fields a line). Taxi 0-49, climb to 5000 ft AGL 50-249, cruise 250-349,
        /// descent 350-549, roll-out 550-599. Returns the report name, name.pdf.
        /// </summary>
        internal static string LoggedFlight(string name = "2026-01-02__10-00__LGAV-to-LGIR", int frames = 600)
        {
            // The header ends in a comma, as every data row does.
            var csv = new StringBuilder("TIME,FRAME,DISTANCE nm,IAS knt,GSP knt,THRUST %,VSP Ft/m,PITCH°,ALT ft,AGL ft,FLAP°,SPOIL %,AP, AT,GEAR,AOA,GFORCE,BANK°,RUDDER %,WIND knt,WINDDIR°,HDG°,CRS°,VISIBLITY nm,TEMP C°,LAT,LON,Local Time,Stall,Overspeed,QNH Plane,QNH Atis,Elevator,Aileron,Elevator Trim,Fuel Burn,Fuel Flow,True Heading,\r\n");
            for (int i = 0; i < frames; i++)
            {
                // AGL climbs 25 ft a frame from frame 50, e.g. frame 150 is (150-50)×25 = 2500 ft;
                // frame 249 is 4975 and frame 250 starts the 5000 ft cruise, and the descent
                // mirrors it, frame 450 being (550-450)×25 = 2500.
                int agl = i < 50 ? 0 : i < 250 ? (i - 50) * 25 : i < 350 ? 5000 : i < 550 ? (550 - i) * 25 : 0;
                int vs = i >= 50 && i < 250 ? 1500 : i >= 350 && i < 550 ? -750 : 0;
                int ias = i < 50 ? 10 : i >= 550 ? 60 : 180;
                // One frame a second from 10:00:00, so frame 300 is 10:05:00.
                string time = new DateTime(2026, 1, 2, 10, 0, 0).AddSeconds(i).ToString("HH:mm:ss");
                // Frame 300 alone has Overspeed "Yes" and an ATIS QNH of 1009 against 1013 set; AP
                // is On for frames 101..499 and gear Up for 61..499. Latitude falls and longitude
                // rises by 0.001 a frame, so frame 100 is at 37.8364, 24.0445. Frame 0's fuel flow
                // is 6.7 and Fuel Burn 6700, the figures the fuel labels are checked against.
                string[] c =
                {
                    time, i.ToString(), (i * 0.1).ToString("0.00", CultureInfo.InvariantCulture), ias.ToString(), (ias + 5).ToString(), "70", vs.ToString(), "2.5",
                    (agl + 200).ToString(), agl.ToString(), i > 500 ? "30" : "0", "0", i > 100 && i < 500 ? "On" : "Off", "Off", i > 60 && i < 500 ? "Up" : "Down",
                    "3", "1.0", "0", "0", "12", "270", "90", "95", "9", "15", (37.9364 - i * 0.001).ToString(CultureInfo.InvariantCulture),
                    (23.9445 + i * 0.001).ToString(CultureInfo.InvariantCulture), time, "No", i == 300 ? "Yes" : "No", "1013", i == 300 ? "1009" : "1013",
                    "0", "0", "0", "6700", i == 0 ? "6.7" : "25", "92",
                };
                csv.Append(string.Join(",", c)).Append(",\r\n");
            }
            File.WriteAllText("Flight Reports\\" + name + ".csv", csv.ToString());
            // A blank chart with one pixel column a frame; the window adds its margin to this
            // width.
            using (var chart = new Bitmap(frames, 825))
                chart.Save("Flight Reports\\" + name + ".png");
            // Landing recording: chart positions 31..130, IAS 140 kt (1/128 kt), COUNTER = chart frame 451..550.
            File.WriteAllText("Flight Reports\\" + name + ".flq", Rows(100, j =>
                (31 + j) + "," + j + "," + 140 * 128 + ",90,0,0,0,100,0," + (300 - j * 3) + ",0.5,8000,70,30,0,1,0,0,-700," + (j > 10 ? 16383 : 0) + "," +
                (2 - j * 0.02).ToString("0.00", CultureInfo.InvariantCulture) + ",0,-2.5," + (451 + j) + ",100,0,0,5,0,0,\r\n"));
            return name + ".pdf";
        }

        /// <summary>Points the logbook's statics at a logged flight, as a click on its chart cell does (Form6.CellClick.cs).</summary>
        internal static void ChooseFlight(string report)
        {
            // Drops the last four characters, the ".pdf": "none.pdf" gives "none". Landings keeps
            // the .pdf name, and the windows turn it into the .flq path themselves.
            string b = report.Remove(report.Length - 4);
            Form6.flightchartfile = "Flight Reports\\" + b + ".png";
            Form6.datacsvfile = "Flight Reports\\" + b + ".csv";
            Form6.aircraftfile = report;
            Form6.landings = report;
            Form6.aircraft = "Cessna 172";
            Form6.nameChart = "Flight Chart " + b;
            Form6.icaoLogDep = "LGAV";
            Form6.icaoLogDes = "LGIR";
        }

        /// <summary>
        /// A new logged flight is written and chosen each time, so every chart test starts from the
        /// same data.
        /// </summary>
        static FlightChartLog OpenChartLog()
        {
            ChooseFlight(LoggedFlight());
            var f = new FlightChartLog();
            f.Show();
            // label2 empties once loading ends, which is the sign the data is in.
            Assert.True(Pump(() => Get<Label>(f, "label2").Text == ""), "the flight data was not loaded");
            return f;
        }

        // ---------- FlightChartLog: the chart of a logged flight ----------

        [Fact]
        public void LoggedChartOpensWithItsDataTracksAndFuel()
        {
            FlightChartLog f = OpenChartLog();
            Assert.True(FlightChartLog.open);
            // The slider's maximum is the frame count; the last frame's index is 599.
            Assert.Equal(600, Get<TrackBar>(f, "trackBar1").Maximum);
            Assert.Equal("599", Get<Label>(f, "lblTotFrame").Text);
            Assert.Equal(750, f.PBFlightChart.Image.Width);             // the chart and its 150 px margin
            // Frame 50 is still at 0 ft AGL and frame 51 at 25 ft, the first above 20.
            Assert.Equal(51, Get<int>(f, "airborn"));               // first frame above 20 ft AGL
            // The highest altitude is 5200 ft (5000 AGL + 200) for frames 250..349; 5000 ft is
            // reached at frame 358, where AGL is (550-358)×25 = 4800.
            Assert.InRange(Get<int>(f, "frameTopdescent"), 351, 360); // 200 ft below the highest altitude
            Assert.Contains("<coordinates>", File.ReadAllText("GE\\TrackAir.kml"));
            Assert.Equal("6,700", Get<Label>(f, "lblLbs").Text);
            Assert.Equal("1,000", Get<Label>(f, "lblGal").Text);          // 6700 lbs at 6.7 lbs a gallon
            Assert.Equal("Cessna 172", Get<Label>(f, "lblAircraft").Text);
        }

        [Fact]
        public void LoggedChartCursorShowsTheFrameUnderIt()
        {
            FlightChartLog f = OpenChartLog();
            TrackBar bar = Get<TrackBar>(f, "trackBar1");
            // Setting Value raises ValueChanged, not Scroll, which only user input raises, so the
            // Scroll handler is called by hand after it.
            bar.Value = 300;
            Click(f, "trackBar1_Scroll");
            Assert.Equal(300, FlightChartLog.tbv);
            Assert.Equal("0", FlightChartLog.vsp);
            Assert.Equal(2.5, FlightChartLog.pit);
            Assert.Equal("10:05:00", Get<TextBox>(f, "txtTime").Text);
            Assert.Equal("12 Knt.", Get<Label>(f, "lblWind").Text);
            Assert.Equal("090°", Get<Label>(f, "lblHdg").Text);
            Assert.Same(Get<Image>(f, "greenOn"), Get<PictureBox>(f, "pbAp").Image);       // AP "On"
            Assert.Same(Get<Image>(f, "redOn"), Get<PictureBox>(f, "pbOverspeed").Image);  // Overspeed "Yes"
            Assert.Same(Get<Image>(f, "redOn"), Get<PictureBox>(f, "pbQnh").Image);        // 1009 set, 1013 reported
            // The cursor here is frame 300.
            Assert.Equal(new Point(100, 0), Get<PictureBox>(f, "PBline").Location);         // the readout centred on the cursor
            Assert.True(FlightChartLog.playy);

            Image[] shown = { Get<PictureBox>(f, "pbPlane").Image, Get<PictureBox>(f, "PBlandingplane").Image, Get<PictureBox>(f, "PBline").Image };
            // Frame 20 is on the ground: AP Off, and both QNH values 1013, so both lamps go back
            // to green.
            bar.Value = 20;
            Click(f, "trackBar1_Scroll");
            Assert.All(shown, image => Assert.Throws<ArgumentException>(() => image.Width));   // the last frame's pictures are released
            Assert.Same(Get<Image>(f, "greenOff"), Get<PictureBox>(f, "pbAp").Image);
            Assert.Same(Get<Image>(f, "greenOn"), Get<PictureBox>(f, "pbQnh").Image);
        }

        [Fact]
        public void LoggedChartReplaysAtTheChosenSpeed()
        {
            FlightChartLog f = OpenChartLog();
            TrackBar bar = Get<TrackBar>(f, "trackBar1"), speed = Get<TrackBar>(f, "trackBar2");
            // Scroll handlers run only on user input, so each change of the speed slider is
            // followed by a direct call.
            speed.Value = 12;
            Click(f, "trackBar2_Scroll");
            Assert.Equal(2, Get<int>(f, "play"));
            speed.Value = 1;
            Click(f, "trackBar2_Scroll");
            Assert.Equal(1, Get<int>(f, "play"));                 // never below one frame a tick

            Click(f, "button3_Click");                            // btnPlay, "Play"
            Assert.Equal("Stop Play", Get<Button>(f, "btnPlay").Text);
            // Play advances the slider from the window's own timer, which only runs while messages
            // are pumped.
            Assert.True(Pump(() => bar.Value > 5));
            Assert.True(File.Exists("GE\\AircraftH.kml"));         // the Google Earth view follows the replay
            Click(f, "button3_Click");
            Assert.Equal("Play", Get<Button>(f, "btnPlay").Text);
            Assert.False(Get<System.Windows.Forms.Timer>(f, "timer1").Enabled);
        }

        [Fact]
        public void LoggedChartJumpsToStartCruiseTopOfDescentAndEnd()
        {
            FlightChartLog f = OpenChartLog();
            TrackBar bar = Get<TrackBar>(f, "trackBar1");
            // Each jump leaves the slider one past the frame index it found; the end and start
            // buttons are button4 and button3_Click_1.
            Click(f, "btnCruise_Click");
            Assert.Equal(Get<int>(f, "frameCruise") + 1, bar.Value);
            Click(f, "btnTop_Click");
            Assert.Equal(Get<int>(f, "frameTopdescent") + 1, bar.Value);
            Click(f, "button4_Click");
            Assert.Equal(599, bar.Value);
            Click(f, "button3_Click_1");
            Assert.Equal(1, bar.Value);
            Assert.Equal("Play", Get<Button>(f, "btnPlay").Text);     // each jump stops a replay
        }

        [Fact]
        public void LoggedChartUnitsAreSavedAndRestored()
        {
            FlightChartLog f = OpenChartLog();
            // Setting Checked raises the controls' change events; the units the window saves on
            // closing are read from these controls.
            Get<RadioButton>(f, "rbKilos").Checked = true;
            Get<CheckBox>(f, "cbDisKm").Checked = true;
            Get<CheckBox>(f, "cbWindKm").Checked = true;
            TrackBar bar = Get<TrackBar>(f, "trackBar1");
            bar.Value = 300;
            Click(f, "trackBar1_Scroll");
            // 12 kt × 1.852 = 22.2 km/h, shown as 22.
            Assert.Equal("22 Km.", Get<Label>(f, "lblWind").Text);      // 12 kt
            f.Close();
            Assert.False(FlightChartLog.open);
            // One line per choice in this order; altitude stayed in feet, so its line reads
            // "altfeet".
            Assert.Equal(new[] { "kilo", "distkm", "altfeet", "windkm" }, File.ReadAllLines("flightchartlog.ini"));

            // A second window opened after the first closed reads the .ini back.
            f = OpenChartLog();
            Assert.True(Get<RadioButton>(f, "rbKilos").Checked);
            Assert.True(Get<CheckBox>(f, "cbDisKm").Checked);
            Assert.False(Get<CheckBox>(f, "cbAltMeter").Checked);
        }

        [Fact]
        public void LoggedChartQnhSwitchesBetweenHpaAndInHg()
        {
            FlightChartLog f = OpenChartLog();
            TrackBar bar = Get<TrackBar>(f, "trackBar1");
            bar.Value = 300;
            Click(f, "trackBar1_Scroll");
            // At frame 300 the ATIS QNH is 1009 and the aircraft's 1013.
            Assert.Equal("1009", Get<TextBox>(f, "txtAtis").Text);
            Click(f, "bntQnh_Click");
            Assert.Equal("inHg", Get<Label>(f, "lblQnh").Text);
            Assert.Equal("29.92", Get<TextBox>(f, "txtQnh").Text);
            Assert.Equal("29.80", Get<TextBox>(f, "txtAtis").Text);
            Click(f, "bntQnh_Click");
            Assert.Equal("Show inHg", Get<Button>(f, "bntQnh").Text);
            Assert.Equal("1009", Get<TextBox>(f, "txtAtis").Text);
        }

        [Fact]
        public void LoggedChartDrawsTheGroundLineInTheChosenColour()
        {
            FlightChartLog f = OpenChartLog();
            Image plain = f.PBFlightChart.Image;
            TrackBar bar = Get<TrackBar>(f, "trackBar1");
            bar.Value = 300;
            Click(f, "trackBar1_Scroll");
            // The AGL line is drawn for the current cursor, so the slider is moved to frame 300
            // first.
            Click(f, "btnAgl_Click");
            Assert.Equal("Remove AGL line", Get<Button>(f, "btnAgl").Text);
            Assert.Same(Get<Image>(f, "imgLine"), Get<PictureBox>(f, "PBline").Image);       // the readout drawn with the line, not the one before
            Assert.True(Get<Button>(f, "btnColorLine").Visible);
            Assert.NotSame(plain, f.PBFlightChart.Image);
            // 5000 ft at 16.67 ft a pixel is 300 px above the chart's zero row 727.
            Assert.Equal(Color.FromArgb(255, 0, 0, 0), ((Bitmap)f.PBFlightChart.Image).GetPixel(300, 727 - 300));  // 5000 ft AGL at frame 300
            // One click moves the colour index to 2, olive, and redraws the line in it.
            Click(f, "btnColorLine_Click");
            Assert.Equal(2, Get<int>(f, "color"));
            Assert.Equal(Color.Olive, Get<Button>(f, "btnColorLine").BackColor);
            Assert.Equal(Color.Olive.ToArgb(), ((Bitmap)f.PBFlightChart.Image).GetPixel(300, 727 - 300).ToArgb());
            Get<CheckBox>(f, "cbAltMeter").Checked = true;
            Click(f, "trackBar1_Scroll");
            // 5000 ft × 0.3048 = 1524 m.
            Assert.Equal("1524", Get<string>(f, "altg"));                                   // 5000 ft AGL in metres, converted once
            Click(f, "btnAgl_Click");
            Assert.Equal("Show AGL line", Get<Button>(f, "btnAgl").Text);
            Assert.False(Get<Button>(f, "btnColorLine").Visible);
        }

        [Fact]
        public void LoggedChartWritesTheGoogleEarthViewOfTheCursor()
        {
            FlightChartLog f = OpenChartLog();
            // The path is written into the KML as is, so the check below can look for it verbatim.
            MainForm.NorlaNixPath = "/norlanix";
            // The flight plan KML takes LGAV's coordinates from these parallel arrays by matching
            // the ICAO.
            MainForm.countIcao = new[] { "LGAV", "LGIR" };
            MainForm.countLat = new[] { 37.9364, 35.3397 };
            MainForm.countLon = new[] { 23.9445, 25.1803 };
            // The message comes first; the shell then fails to open the KML, hence the exception.
            List<string> seen = Dialogs(() => Assert.ThrowsAny<Exception>(() => Click(f, "button2_Click")));
            Assert.Contains("Google Earth is not Installed.", seen);      // then Process.Start hands the view over
            string kml = File.ReadAllText("GE\\NorlaNix-Aircraft.kml");
            Assert.Contains("/norlanix\\GE\\TrackAir.kml", kml);
            Assert.Contains("<coordinates>23.9445,37.9364</coordinates>", File.ReadAllText("GE\\FlightPlan.kml"));

            // tbv is the frame the view timer reads: frame 100 lies at 37.9364 − 0.1 and 23.9445 +
            // 0.1.
            FlightChartLog.tbv = 100;
            Click(f, "timerGE_Tick");
            Assert.Contains("<coordinates>24.0445,37.8364", File.ReadAllText("GE\\AircraftH.kml"));

            // With both windows marked active, the logged chart's tick gives up its view, clears
            // its flag and resets its button.
            FlightChart.GEactive = true;                                  // the live chart's view takes over
            Set(f, "GEactive", true);
            Click(f, "timerGE_Tick");
            Assert.False(FlightChartLog.GEactive);
            Assert.Equal("View in Google Earth", Get<Button>(f, "button2").Text);
            FlightChart.GEactive = false;
        }

        [Fact]
        public void LoggedChartOpensItsLandingAnalysisAndFollowsIt()
        {
            FlightChartLog f = OpenChartLog();
            // An empty taxiout lets the landing analysis open; the next test shows a non-empty one
            // blocking it.
            Form4.taxiout = "";
            Click(f, "button5_Click");
            Assert.True(FormRecordLog.open);
            FormRecordLog r = Application.OpenForms.OfType<FormRecordLog>().Single();
            // 451 is the counter of the recording's first line, so the chart jumps there.
            Assert.Equal(451, FormRecordLog.startpoint);                 // the recording starts at chart frame 451
            Assert.Equal(451, Get<TrackBar>(f, "trackBar1").Value);
            Assert.True(Get<System.Windows.Forms.Timer>(f, "timer3").Enabled);

            // The landing analysis replays: the chart follows its counter and locks its own controls.
            FormRecordLog.play = true;
            FormRecordLog.scroll = false;
            FormRecordLog.counterPlay = 20;
            Assert.True(Pump(() => Get<TrackBar>(f, "trackBar1").Value == 471));
            Assert.False(Get<Button>(f, "btnPlay").Enabled);
            FormRecordLog.play = false;
            r.Close();
            // Closing the analysis stops timer3 on the chart, which then gives its controls back.
            Assert.True(Pump(() => !Get<System.Windows.Forms.Timer>(f, "timer3").Enabled));
            Assert.True(Get<Button>(f, "btnPlay").Enabled);
        }

        [Fact]
        public void LoggedChartLandingAnalysisWaitsForTheFlightAnalysis()
        {
            FlightChartLog f = OpenChartLog();
            Form4.taxiout = "Taxi out";
            Form4.analyzerFinished = false;
            List<string> seen = Dialogs(() => Click(f, "button5_Click"));
            Assert.Contains("You can't open Landing Analysis when Flight Analysis has beeen started.", seen);
            Assert.False(FormRecordLog.open);
            Form4.taxiout = "";
        }

        [Fact]
        public void LoggedChartHelpBoxes()
        {
            FlightChartLog f = OpenChartLog();
            List<string> seen = Dialogs(() => { Click(f, "button6_Click"); Click(f, "button7_Click"); });
            Assert.StartsWith("You can use the Play and Scroll function together with Landing Analysis.", seen[0]);
            Assert.StartsWith("When you Click button 'View in Google Earth' Google Earth will be started", seen[1]);
        }

        [Fact]
        public void LoggedChartWithoutDataSaysSo()
        {
            ChooseFlight(LoggedFlight());
            // The chart is pointed at a .csv that does not exist.
            Form6.datacsvfile = "Flight Reports\\none.csv";
            var f = new FlightChartLog();
            f.Show();
            Assert.True(Pump(() => Get<Label>(f, "lblBottum").Text == "No Data Found"));
            Assert.False(Get<TrackBar>(f, "trackBar1").Enabled);
        }

        // ---------- FlightChart: the live chart ----------

        /// <summary>A simulator at 20 frames a second (FrameRate 32768 / 1638), connected.</summary>
        static void Simulator(params string[] entries)
        {
            // MainForm's static constructor is run by hand, before the connection opens.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MainForm).TypeHandle);   // its offsets
            TestSupport.StartSim();
            TestSupport.Set("0x0274 short 1638");
            // Any test entries go in after the frame rate.
            TestSupport.Set(entries);
            FSUIPC.FSUIPCConnection.Open();
            FSUIPC.FSUIPCConnection.Process();
        }

        /// <summary>Form4's frames 1..n of a climb at 10 ft a frame, as timerFlightChart records them.</summary>
        static void Frames(int n)
        {
            // Index 0 is never filled: the recorded frames start at 1, so frame n sits at index n.
            for (int i = 1; i <= n; i++)
            {
                // 10 ft a frame from 500, so frame 100 is at 1500 ft.
                Form4.ALT[i] = 500 + i * 10;
                Form4.IAS[i] = 150;
                Form4.GSP[i] = 160;
                Form4.DIST[i] = i * 0.05;
                Form4.FUEL[i] = 1000;
            }
            // The counter is the last filled index, which is also the frame count.
            Form4.counterFlightChart = n;
        }

        static FlightChart OpenLiveChart(int frames = 100)
        {
            Simulator();
            // form4open true keeps the chart open; setting it false is what closes it.
            Form4.form4open = true;
            Form4.endflightchart = Form4.flightchartfinished = false;
            Frames(frames);
            var c = new FlightChart();
            c.Show();
            // lblFrame showing the counter is the sign the chart's timer has drawn every frame.
            Assert.True(Pump(() => Get<Label>(c, "lblFrame").Text == frames.ToString()), "the chart did not draw");
            return c;
        }

        [Fact]
        public void LiveChartDrawsEachFrameAndFinishesTheFlight()
        {
            FlightChart c = OpenLiveChart();
            Assert.True(FlightChart.formOpen);
            Bitmap chart = (Bitmap)Get<Image>(c, "imagechart");
            Assert.True(chart.Width >= 32766);                                  // one column a frame, for hours of flight
            // altpoint is the chart's zero row; 1500 ft at 16.67 ft a pixel is 90 rows above it.
            int y = FlightChart.altpoint - (int)Math.Round(1500 / 16.666666);   // frame 100: 1500 ft
            // Seven rows around y allow for the width of the drawn line and for rounding.
            Assert.Contains(Enumerable.Range(y - 3, 7), r => chart.GetPixel(100, r).A > 0);
            Assert.Equal("150", Get<Label>(c, "lblIas").Text);

            // Deleted first so the file read below can only come from this finish.
            File.Delete("temp\\imagechart.png");
            Form4.endflightchart = true;
            // The finish runs on the chart's timer, so the test pumps until Form4's flag shows it
            // done.
            Assert.True(Pump(() => Form4.flightchartfinished), "the end of the flight waits for ever");
            using (var saved = new Bitmap("temp\\imagechart.png"))
            {
                Assert.Equal(new Size(1400, 825), saved.Size);                   // at least 1400 px for the logbook
                Assert.Contains(Enumerable.Range(y - 3, 7), r => saved.GetPixel(100, r).A > 0);   // with its traces
            }
            Assert.False(Get<System.Windows.Forms.Timer>(c, "timerChart2").Enabled);
            Assert.True(Get<bool>(c, "closepermitted"));
        }

        [Fact]
        public void LiveChartViewRefreshesAtTheCurrentFrame()
        {
            FlightChart c = OpenLiveChart();
            // button6 refreshes the view: the box shows the live image with the marker at the
            // current frame.
            Click(c, "button6_Click");
            Assert.Same(Get<Image>(c, "imagechart"), c.PBFlightChart.Image);
            Assert.Equal(4000, c.PBFlightChart.Width);                          // short recordings get a 4000 px box
            Assert.Equal(100, Get<PictureBox>(c, "PBline").Left);              // the marker at frame 100
        }

        [Fact]
        public void LiveChartInfoShowsTheFlightTimeOptionsThatSetTheSampling()
        {
            FlightChart c = OpenLiveChart();
            Click(c, "button10_Click");
            Assert.Equal("Hide Info", Get<Button>(c, "button10").Text);
            Assert.True(Get<CheckBox>(c, "chkBox15").Visible);
            // The check boxes set the static sampling flags through the window's timer, hence the
            // pumping.
            Get<CheckBox>(c, "chkBox15").Checked = true;
            Assert.True(Pump(() => FlightChart.increase15));
            Assert.False(FlightChart.increase8);
            Get<CheckBox>(c, "chkBox15").Checked = false;
            Get<CheckBox>(c, "chkBox8").Checked = true;
            Assert.True(Pump(() => FlightChart.increase8 && !FlightChart.increase15));
            Get<CheckBox>(c, "chkBox8").Checked = false;
            Click(c, "button10_Click");
            Assert.False(Get<CheckBox>(c, "chkBox8").Visible);
            List<string> seen = Dialogs(() => Click(c, "button11_Click"));
            // The help box's text lists the sampling rates.
            Assert.Contains("4 frames a second below 10,000 feet.", seen.Single());
        }

        [Fact]
        public void LiveChartComesToTheFrontWhenAsked()
        {
            FlightChart c = OpenLiveChart();
            // The window answers formTop on its timer, then clears the flag and restores itself.
            FlightChart.formTop = true;
            Assert.True(Pump(() => !FlightChart.formTop));
            Assert.Equal(FormWindowState.Normal, c.WindowState);
        }

        [Fact]
        public void LiveChartOpensTheExtendedChartOnceTheFlightIsFinished()
        {
            FlightChart c = OpenLiveChart();
            // An empty report name means the flight is not finished yet.
            Form4.filenameFC = "";
            Assert.Equal(new[] { "Only avalable when flight is finished" }, Dialogs(() => Click(c, "button9_Click")));

            string report = LoggedFlight();
            // The extended chart loads these two images from temp; they are deleted at the end so
            // no later test finds them.
            using (var b = new Bitmap(1300, 165)) b.Save("temp\\imgfsqc1.png");
            using (var b = new Bitmap(1300, 129)) b.Save("temp\\imgfsqcPath.png");
            // The report's .pdf name is turned into the .csv and .flq names that Form6 is then
            // pointed at.
            Form4.filenameFC = "Flight Reports\\" + report;
            MainForm.nameAircraft = "Cessna 172";
            Assert.Empty(Dialogs(() => Click(c, "button9_Click")));
            FlightChartLog log = Application.OpenForms.OfType<FlightChartLog>().Single();
            Assert.Equal("Flight Reports\\2026-01-02__10-00__LGAV-to-LGIR.csv", Form6.datacsvfile);
            Assert.Equal("Flight Reports\\2026-01-02__10-00__LGAV-to-LGIR.flq", Form6.landings);
            Assert.Equal(new Size(1250, 165), Form6.imgChartPB.Size);
            Assert.EndsWith("2026-01-02__10-00__LGAV-to-LGIR.png", log.Text);
            Assert.True(Pump(() => Get<Label>(log, "label2").Text == ""));
            Assert.Equal(600, Get<TrackBar>(log, "trackBar1").Maximum);

            // A second click while the logged chart is open only reports it.
            List<string> seen = Dialogs(() => Click(c, "button9_Click"));
            Assert.StartsWith("FlightChart is already open.", seen.Single());
            File.Delete("temp\\imgfsqc1.png");
            File.Delete("temp\\imgfsqcPath.png");
        }

        [Fact]
        public void LiveChartButtonsCallTheOtherWindows()
        {
            FlightChart c = OpenLiveChart();
            // Both flags are cleared before and after, so each click is seen setting its own one.
            MainForm.restore4 = MainForm.onTop = false;
            Click(c, "btnAnalysis_Click");
            Assert.True(MainForm.restore4);
            Click(c, "btnMain_Click");
            Assert.True(MainForm.onTop);
            MainForm.restore4 = MainForm.onTop = false;
            // The screenshot window opens modally and is closed by Dialogs, which returns its type
            // name.
            Assert.Equal(new[] { "FormScreenShot" }, Dialogs(() => Click(c, "button12_Click")));
        }

        [Fact]
        public void LiveChartFollowsThePlaneInGoogleEarth()
        {
            FlightChart c = OpenLiveChart();
            // Position, altitude in ft and heading in radians; 1.5707963 rad is π/2, written to
            // the KML as 90.
            TestSupport.Set("0x6010 double 37.9364", "0x6018 double 23.9445", "0x6020 double 120", "0x6038 double 1.5707963");
            MainForm.NorlaNixPath = "/norlanix";
            // Google Earth is opened through the .kml file's association: the program's part ends there.
            List<string> seen = Dialogs(() => Assert.ThrowsAny<System.ComponentModel.Win32Exception>(() => Click(c, "btnGoogleEarth_Click")));
            Assert.Equal(new[] { "Google Earth is not Installed." }, seen);
            Assert.Contains("<href>/norlanix\\GE\\AircraftH.kml</href>", File.ReadAllText("GE\\NorlaNix-Aircraft.kml"));

            Click(c, "timerGE_Tick");
            string kml = File.ReadAllText("GE\\AircraftH.kml");
            Assert.Contains("<coordinates>23.9445,37.9364,120</coordinates>", kml);
            Assert.Contains("<heading>90</heading>", kml);
            Assert.Contains("<heading>0</heading>", File.ReadAllText("GE\\AircraftN.kml"));   // north up

            // The timer is started so the test can see the tick stop it when the logged chart
            // takes over.
            Get<System.Windows.Forms.Timer>(c, "timerGE").Start();
            FlightChart.GEactive = true;
            FlightChartLog.GEactive = true;                                     // the logbook chart's view takes over
            Click(c, "timerGE_Tick");
            Assert.False(FlightChart.GEactive);
            Assert.False(Get<System.Windows.Forms.Timer>(c, "timerGE").Enabled);
            FlightChartLog.GEactive = false;
        }

        [Fact]
        public void LiveChartRefusesToCloseUntilTheFlightAnalysisCloses()
        {
            FlightChart c = OpenLiveChart();
            // The first refusal is a message box; the window stays.
            List<string> seen = Dialogs(() => c.Close());
            Assert.StartsWith("You can't close this Window.", seen.Single());
            Assert.False(c.IsDisposed);

            // The window watches form4open and closes itself once it goes false.
            Form4.form4open = false;                                            // the flight analysis closes (restart, exit)
            Assert.True(Pump(() => c.IsDisposed));
            Assert.False(FlightChart.formOpen);
            // Closing saves the chart's setting to flightchart.ini; this window was never switched
            // to auto.
            Assert.Equal("noauto", File.ReadAllText("flightchart.ini"));
        }

        [Fact]
        public void LiveChartReplaysAFlightFileFromItsFirstRow()
        {
            // The window is never shown: button2 and button4 are called on it directly.
            var c = new FlightChart();
            // The altitude is the sixth field; row i is at 1000 + 20i ft, so row 49 is at 1980.
            string row(int alt) => "120,125,50,0,3," + alt + ",0,0,0,True,False,True,2,10,0,0,1013,10,False,270,90,95,";
            File.WriteAllLines("temp\\replay.flg", Enumerable.Range(0, 50).Select(i => row(1000 + i * 20)));
            Form6.flightchartfile = "temp\\replay.flg";
            Click(c, "button2_Click");                                          // the hidden Play button
            Assert.True(Get<bool>(c, "play"));
            // 50 rows are stored at indexes 1..50, so the last row's altitude sits at ALT[50].
            Assert.Equal(50, Form4.counterFlightChart);
            Assert.Equal(1980, Form4.ALT[50]);                                  // rows are kept from index 1
            Bitmap chart = (Bitmap)c.PBFlightChart.Image;
            Assert.Same(Get<Image>(c, "imagechart"), chart);                   // the box shows what is drawn
            // The replayed image is as wide as the last column drawn, x = 50 + 10 = 60, plus one.
            Assert.Equal(61, chart.Width);
            int y = FlightChart.altpoint - (int)Math.Round(1980 / 16.666666);  // the last row, at x = 50 + 10
            Assert.Contains(Enumerable.Range(y - 3, 7), r => chart.GetPixel(60, r).A > 0);

            File.Delete("temp\\imagechart.png");
            // button4 saves the drawn chart to temp\imagechart.png.
            Click(c, "button4_Click");
            Assert.True(File.Exists("temp\\imagechart.png"));
        }

        // ---------- FormRecord: the landing recorder ----------

        /// <summary>
        /// Form4 as the recorder finds it during an approach: open, its landing chart drawn, the approach
        /// point 3 NM ahead of the aircraft (chart position 360).
        /// </summary>
        Form4 form4;

        Form4 Approach()
        {
            // Kept in the field so Dispose can dispose it.
            var f4 = form4 = new Form4();
            f4.imgChart = new Bitmap(1250, 165);
            // The window is there (the recorder finds it among the open forms); its Load, which starts a
            // flight analysis, and its own timer are not part of this.
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", All).GetValue(f4);
            object load = (typeof(Form).GetField("LoadEvent", All) ?? typeof(Form).GetField("EVENT_LOAD", All)).GetValue(null);
            // events[load] is the whole combined delegate, so this removes every Load handler at
            // once.
            events.RemoveHandler(load, events[load]);
            // Stopped so the window's own minimizing timer cannot act during the test.
            Get<System.Windows.Forms.Timer>(f4, "timerMinimize").Stop();
            f4.Show();
            // These statics are what the recorder reads from Form4 while it records.
            Form4.form4open = true;
            Form4.timerCharEnabled = true;
            Form4.TDdev = "0";
            Form4.distnavpoint = 3;
            Form4.rotglide = 1;
            Form4.treshold = 0;
            // The aircraft's position as FSUIPC reports it; Form4's approach point is measured
            // from here.
            Form4.distnavlat = 37.9364;                                         // the aircraft, at the gate in the state file
            Form4.distnavlon = 23.9445;
            return f4;
        }

        static FormRecord OpenRecorder()
        {
            var r = new FormRecord();
            r.Show();
            Assert.True(FormRecord.open);
            return r;
        }

        [Fact]
        public void RecorderRecordsTheLandingAndKeepsTheLandingChart()
        {
            // IAS 17920 is 140 kt in 1/128 kt, and 0x0366 at 0 says airborne; the recording starts
            // with those values.
            Simulator("0x6030 double 60", "0x0366 short 0", "0x02BC int 17920", "0x0574 int 150");
            Form4 f4 = Approach();
            FormRecord r = OpenRecorder();
            // Raising landing starts the recording; counterPlay counts the frames taken.
            FormRecord.landing = true;
            Assert.True(Pump(() => Get<int>(r, "counterPlay") > 5));
            Assert.Equal(360, FormRecord.distNM);
            Assert.Equal(360, FormRecord.Location[0]);
            Assert.Equal(17920, FormRecord.IAS[0]);

            TestSupport.Set("0x6030 double 5", "0x0366 short 1");            // rolled out below 25 kt
            FSUIPC.FSUIPCConnection.Process();                                 // on the ground before the finish is asked
            // finishedRec is raised only after the state file says on the ground and slow, which
            // the finish checks.
            FormRecord.finishedRec = true;
            Assert.True(Pump(() => Get<TextBox>(r, "txtRecord").Text == "Recording Finished"));
            Assert.True(FlightChart.verticalLine);
            Image chart = Get<PictureBox>(r, "PBchart").Image;
            Assert.Equal(f4.imgChart.Size, chart.Size);                        // the approach's landing chart
            // A copy of Form4's chart, the same size but another object.
            Assert.NotSame(f4.imgChart, chart);
            string[] lines = File.ReadAllLines("temp\\recording.flq");
            // One line is written for each recorded frame.
            Assert.Equal(Get<int>(r, "counterPlay"), lines.Length);
            Assert.StartsWith("360,0,17920,", lines[0]);
            Assert.True(Get<Button>(r, "btnPlay").Enabled);
        }

        [Fact]
        public void RecorderReplaysTheLandingIntoTheSimulator()
        {
            // The heading 1000 is recorded with each frame and expected back in writes.log on
            // replay.
            Simulator("0x6030 double 60", "0x0366 short 0", "0x02BC int 17920", "0x0580 uint 1000");
            Form4 f4 = Approach();
            FormRecord r = OpenRecorder();
            FormRecord.landing = true;
            Assert.True(Pump(() => Get<int>(r, "counterPlay") > 5));
            TestSupport.Set("0x6030 double 5", "0x0366 short 1");
            FSUIPC.FSUIPCConnection.Process();
            FormRecord.finishedRec = true;
            Assert.True(Pump(() => Get<TextBox>(r, "txtRecord").Text == "Recording Finished"));

            Click(r, "btnPlay_Click");
            Assert.Equal("Stop", Get<Button>(r, "btnPlay").Text);
            Assert.True(Pump(() => TestSupport.Writes().Any(l => l.StartsWith("0x0580 uint 1000"))));   // heading written back
            // Replay stops by itself after the last recorded frame and puts the caption back.
            Assert.True(Pump(() => Get<Button>(r, "btnPlay").Text == "Play"));                        // stops at the last frame
        }

        [Fact]
        public void RecorderMovesTheAircraftBackToItsParkingSpot()
        {
            Simulator();
            Form4 f4 = Approach();
            FormRecord r = OpenRecorder();
            Form4.latParkingspot = 123456789;
            Form4.lonParkingspot = 987654321;
            Form4.hdgParkingspot = 2000;
            // The button is enabled by hand; the parking spot statics are what the click writes.
            Get<Button>(r, "button1").Enabled = true;
            Click(r, "button1_Click");
            // The click writes the offsets, which reach writes.log on this Process.
            FSUIPC.FSUIPCConnection.Process();
            string[] writes = TestSupport.Writes();
            Assert.Contains(writes, l => l.StartsWith("0x0560 long 123456789"));
            Assert.Contains(writes, l => l.StartsWith("0x0568 long 987654321"));
            Assert.Contains(writes, l => l.StartsWith("0x0580 uint 2000"));
        }

        [Fact]
        public void RecorderClosesWithTheFlightAnalysis()
        {
            Simulator();
            Form4 f4 = Approach();
            FormRecord r = OpenRecorder();
            // Closing is refused with a message while Form4 is open.
            Assert.StartsWith("You can't close this Window.", Dialogs(() => r.Close()).Single());
            FormRecord.formTop = true;
            Assert.True(Pump(() => !FormRecord.formTop));
            Assert.Equal(FormWindowState.Normal, r.WindowState);
            Form4.form4open = false;
            Assert.True(Pump(() => !FormRecord.open));
        }

        // ---------- FormRecordLog: the landing analysis of a logged flight ----------

        static FormRecordLog OpenLandingAnalysis()
        {
            ChooseFlight(LoggedFlight());
            // The analysis takes its chart and path pictures from these Form6 statics.
            Form6.imgChartPB = new Bitmap(1250, 165);
            Form6.landingPath = new Bitmap(1250, 129);
            // The analysis closes itself when this flag is false, so it must be raised before it
            // is shown.
            FlightChartLog.open = true;
            var r = new FormRecordLog();
            r.Show();
            return r;
        }

        [Fact]
        public void LandingAnalysisShowsTheRecordedLanding()
        {
            Simulator();
            FormRecordLog r = OpenLandingAnalysis();
            Assert.True(FormRecordLog.open);
            // tbv is put one below the first recorded chart frame, 451.
            Assert.Equal(451, FormRecordLog.startpoint);
            Assert.Equal(450, FlightChartLog.tbv);
            // IAS 17920 / 128 = 140 kt.
            Assert.Equal("140 Knt.", Get<Label>(r, "lblIas").Text);
            Assert.Equal("Off", Get<Label>(r, "lblAp").Text);
            Assert.Equal("451", Get<Label>(r, "lblFrameFlightChart").Text);
            TrackBar bar = Get<TrackBar>(r, "trackBar1");
            Assert.True(bar.Enabled);
            // gearFixed is static, so it is put back as soon as the scroll has been handled.
            Form4.gearFixed = false;
            bar.Value = 60;
            Click(r, "trackBar1_Scroll");
            Form4.gearFixed = true;
            // The slider holds the chart position, the recording's first field, 31 + counter: 60 −
            // 31 = 29.
            Assert.Equal(29, FormRecordLog.counterPlay);
            Assert.Equal("Down", Get<Label>(r, "lblGear").Text);
            Get<CheckBox>(r, "ckBox").Checked = true;
            r.Close();
            // The check box's choice is saved as the first line of landinganalysis.ini when the
            // window closes.
            Assert.Equal("color", File.ReadAllLines("landinganalysis.ini")[0]);
        }

        [Fact]
        public void LandingAnalysisWithoutARecordingSaysSo()
        {
            Simulator();
            ChooseFlight(LoggedFlight());
            // The analysis turns "none.pdf" into Flight Reports\none.flq, which does not exist.
            Form6.landings = "none.pdf";
            FlightChartLog.open = true;
            FormRecordLog r = null;
            // The window asks during Show, so both steps run inside Dialogs; r is assigned there
            // to be checked after.
            List<string> seen = Dialogs(() => { r = new FormRecordLog(); r.Show(); });
            Assert.StartsWith("Can't find the file: Flight Reports\\none.flq", seen.Single());
            Assert.False(Get<Button>(r, "btnPlay").Enabled);
        }

        [Fact]
        public void LandingAnalysisReplaysTheLandingIntoTheSimulator()
        {
            Simulator();
            // Put back in finally, since other tests expect "FS".
            MainForm.simversion = "FS2020";                                   // replays frame by frame on its own
            try
            {
                FormRecordLog r = OpenLandingAnalysis();
                TrackBar bar = Get<TrackBar>(r, "trackBar1");
                bar.Value = 60;
                // Scrolling leaves the window in scroll mode; the first Play click ends that and
                // the second starts play.
                Click(r, "trackBar1_Scroll");                                 // scrolling to a frame ...
                Assert.Equal("Stop Scroll", Get<Button>(r, "btnPlay").Text);
                Click(r, "btnPlay_Click");
                Click(r, "btnPlay_Click");                                    // ... and playing from there
                Assert.Equal("Stop Play", Get<Button>(r, "btnPlay").Text);
                // 20 s instead of 10, since the whole replay has to run first.
                Assert.True(Pump(() => TestSupport.Writes().Contains("0x0BC8 short 32767"), 20000));   // parking brake, 10 frames before the end
                string[] writes = TestSupport.Writes();
                Assert.Contains("0x0580 uint 90", writes);                                            // the recorded heading
                Assert.Equal("Play", Get<Button>(r, "btnPlay").Text);

                // Copying Location2's entry into Location changes the recorded data so that Play
                // now refuses with a message.
                FormRecordLog.Location[10] = FormRecordLog.Location2[10];
                Assert.Equal(new[] { "Insuficient Data to play in Simulator." }, Dialogs(() => Click(r, "btnPlay_Click")));
            }
            finally
            {
                MainForm.simversion = "FS";
            }
        }

        [Fact]
        public void LandingAnalysisFollowsTheChartSlider()
        {
            Simulator();
            FormRecordLog r = OpenLandingAnalysis();
            FlightChartLog.playy = true;
            // tbv 470 is chart frame 471, recorded frame 20; the slider follows at 20 + 31 = 51.
            FlightChartLog.tbv = 470;                                          // chart frame 471 = recorded frame 20
            Assert.True(Pump(() => Get<TrackBar>(r, "trackBar1").Value == 51));
            Assert.Equal(20, FormRecordLog.counterPlay);
            Assert.False(Get<Button>(r, "btnPlay").Enabled);
            FlightChartLog.playy = false;
            // Closing the chart is told to the analysis only through this static flag.
            FlightChartLog.open = false;                                       // the chart closes: so does the analysis
            Assert.True(Pump(() => r.IsDisposed));
            Assert.False(FormRecordLog.open);
        }

        [Fact]
        public void LandingAnalysisMovesTheAircraftToItsParkingSpot()
        {
            Simulator();
            FormRecordLog r = OpenLandingAnalysis();
            Form4.latParkingspot = 123456789;
            Form4.hdgParkingspot = 2000;
            // Moving the aircraft first shows this reminder; the offsets go out on the Process
            // below.
            Assert.Equal(new[] { "Don't forget to close Landing Analysis when you start a new flight" }, Dialogs(() => Click(r, "button1_Click")));
            FSUIPC.FSUIPCConnection.Process();
            Assert.Contains(TestSupport.Writes(), l => l.StartsWith("0x0560 long 123456789"));
            Assert.StartsWith("Click button Play for playing in the Simulator.", Dialogs(() => Click(r, "btnInfo_Click")).Single());
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using FSUIPC;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace NorlaNix.Tests
{
    /// <summary>
    /// Flight Analysis (Form4): its jobs through its own handlers, with a main window connected
    /// to the stand-in simulator: a Boeing 737 with two engines at a gate at Athens (LGAV), a plan LGAV-LGIR.
    /// The program runs "not activated" (no network): the analyser works within 180 Nm of LGAV and LGIR.
    /// </summary>
    public class Form4Tests : IDisposable
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        readonly string state;
        readonly List<Form> opened = new List<Form>();
        readonly Boxes messages;
        MainForm mf;

        public Form4Tests()
        {
            TestSupport.FreshLogbook();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            File.WriteAllLines("settings.ini", new[] { "weight=1", "thousend=1", "systemdate=0", "fsfl=NorlaNix", "fsxcfg=", "fsexe=", "email=", "code=" });
            File.Delete("analysis.ini");
            File.Delete("messagebox.ini");
            MainForm.runwaysLoaded = MainForm.bgwstarted = MainForm.simconnected = false;
            MainForm.allAirports = MainForm.airportsLoaded = 0;
            MainForm.pathfsexe = "";
            MainForm.aProfile = "form4test";
            File.WriteAllText("AircraftProfile\\form4test.csv", "00-profile-----,1,2,3,4,5,6,7,8,9\n");
            Form4.flightchartfinished = Form4.endflightchart = Form4.analyzer = Form4.departed = false;
            FormRecord.open = false;                          // a window another test left open is gone
            messages = new Boxes(onlyMessageBoxes: true);
            state = TestSupport.StartSim();
            TestSupport.Set("0x3E00 string " + Path.Combine(TestSupport.Home, "sim") + "/", "0x3BFA short 2047", "0x0C18 short 0");
        }

        public void Dispose()
        {
            messages.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().Concat(opened).Distinct().ToArray())
            {
                if (f is FlightChart) Set(f, "closepermitted", true);
                if (f is FormRecord) FormRecord.permissionToClose = true;
                f.Dispose();
            }
            TestSupport.StopSim();
            foreach (string backup in Directory.GetFiles(".", "pilotlogbook.db_BackUp*"))
                File.Delete(backup);                       // CheckColumn's backups of the logbook
        }

        // ---------- helpers ----------

        static T Get<T>(object o, string name) => (T)(o.GetType().GetField(name, All) ?? typeof(Form4).GetField(name, All)).GetValue(o);

        static void Set(object o, string name, object value) => (o.GetType().GetField(name, All) ?? typeof(Form4).GetField(name, All)).SetValue(o, value);

        static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        static string Text(Form4 form, string control) => Get<Control>(form, control).Text;

        static bool Until(Func<bool> condition, int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return condition();
        }

        static string Log() => File.Exists("temp\\Log.txt") ? File.ReadAllText("temp\\Log.txt") : "";

        /// <summary>The state entries of the aircraft at a place: position, altitude (ft), speeds (kt), heading.</summary>
        static string[] At(double lat, double lon, double altFt, double gs, double hdg, int ground = 1, double ias = 0)
        {
            return new[]
            {
                "0x6010 double " + lat.ToString(CultureInfo.InvariantCulture), "0x6018 double " + lon.ToString(CultureInfo.InvariantCulture),
                "0x0560 long " + (long)(lat * 10001750.0 * 65536 * 65536 / 90), "0x0568 long " + (long)(lon * 65536.0 * 65536 * 65536 * 65536 / 360),
                "0x0570 long " + (long)(altFt * 0.3048 * 65536 * 65536), "0x6020 double " + (altFt * 0.3048).ToString(CultureInfo.InvariantCulture),
                "0x6030 double " + (gs * 1852 / 3600).ToString(CultureInfo.InvariantCulture), "0x02BC int " + (int)(ias * 128),
                "0x6038 double " + (hdg * Math.PI / 180).ToString(CultureInfo.InvariantCulture), "0x6040 double " + (hdg * Math.PI / 180).ToString(CultureInfo.InvariantCulture),
                "0x0366 short " + ground, "S:SIM ON GROUND=" + ground
            };
        }

        /// <summary>
        /// Answers the program's dialogs while it runs (a person clicking): presses the button named, ticking the
        /// "don't show" box when asked, and keeps each box's text.
        /// </summary>
        sealed class Boxes : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            readonly Timer timer = new Timer { Interval = 100 };

            public Boxes(string answer = "OK", bool dontShow = false, bool onlyMessageBoxes = false)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && (!onlyMessageBoxes || f.GetType().Name == "MessageBoxForm")).ToArray())
                    {
                        Texts.Add((string)box.GetType().GetField("msgbox_text", All)?.GetValue(box) ?? string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                        foreach (CheckBox c in box.Controls.OfType<CheckBox>()) c.Checked = dontShow;
                        Button b = box.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == answer);
                        if (b != null) b.PerformClick(); else box.Close();
                    }
                };
                timer.Start();
            }

            public string Shown => string.Join("\n", Texts);

            public void Dispose() => timer.Dispose();
        }

        /// <summary>
        /// The main window connected to the simulator with the airports of its runways.xml and a flight plan
        /// LGAV-LGIR (not shown: no start chain), and Flight Analysis opened on it as StartNorlaNix does.
        /// </summary>
        Form4 Open(bool show = true)
        {
            mf = new MainForm();
            FSUIPCConnection.Open();
            FSUIPCConnection.Process();
            MainForm.simversion = "P3D";
            Call(mf, "bgwFindAirports_DoWork", null, null);
            MainForm.runwaysLoaded = false;
            mf.icaoDep = "LGAV";
            mf.icaoDes = "LGIR";
            mf.crsAlt = 15000;
            mf.distDest = 167;
            MainForm.icaoNearest = "LGAV";
            Form4 form = new Form4();
            Set(form, "f", mf);
            opened.Add(mf);
            opened.Add(form);
            if (show)
            {
                form.Show();
                Application.DoEvents();
            }
            return form;
        }


        // Opening prepares the session (options of analysis.ini, the data files found in the simulator's
        // folder, the failure flags reset, temp cleaned) and the analyser starts once the simulator and the
        // airports are ready, with the flight chart and the landing recorder.
        [Fact]
        public void OpeningPreparesTheSessionAndStartsTheAnalyser()
        {
            File.WriteAllLines("analysis.ini", new[] { "lbs", "raas", "gate" });
            File.WriteAllText(Path.Combine("temp", "landingattempt1.png"), "old");
            Form4 form = Open();
            FSUIPCConnection.Process();
            Assert.True(Get<RadioButton>(form, "rbLbs").Checked);
            Assert.True(Get<CheckBox>(form, "cbRaas").Checked && Get<CheckBox>(form, "cbGate").Checked && !Get<CheckBox>(form, "cbTaxi").Checked);
            Assert.False(Get<Button>(form, "btnMissingFiles").Visible);
            Assert.False(File.Exists(Path.Combine("temp", "landingattempt1.png")));
            Assert.Contains("0x0B69 byte 0", TestSupport.Writes());                  // the heading failure is reset ...
            Assert.DoesNotContain(TestSupport.Writes(), w => w.StartsWith("0x6038")); // ... not the GPS heading
            Assert.False(Form4.analyzer);

            MainForm.runwaysLoaded = true;
            Assert.True(Until(() => Form4.analyzer && Get<Timer>(form, "timerAnalyzer").Enabled));
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FlightChart && f.Visible);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FormRecord);
        }

        // An old logbook gets the columns the flights now store, after a backup.
        [Fact]
        public void OldLogbookGetsTheNewColumns()
        {
            using (var c = new SQLiteConnection("Data Source=pilotlogbook.db"))
            {
                c.Open();
                new SQLiteCommand("DROP TABLE Log; CREATE TABLE Log (ID INTEGER PRIMARY KEY, Aircraft TEXT, Departure TEXT, Arrivel TEXT)", c).ExecuteNonQuery();
            }
            foreach (string backup in Directory.GetFiles(".", "pilotlogbook.db_BackUp*")) File.Delete(backup);
            Form4 form = Open(false);
            Call(form, "CheckColumn");
            Assert.Contains("Your logbook has been updated", messages.Shown);
            foreach (string column in new[] { "Gforce", "Runway", "Countrydep", "Nighttime", "Result", "Fuelweight" })
                Assert.True((bool)Call(form, "CheckIfColumnExists", "Log", column), column);
            Assert.NotEmpty(Directory.GetFiles(".", "pilotlogbook.db_BackUp*"));
        }

        // The analyser follows taxi-out, take-off thrust, the roll and the lift-off, filling the labels.
        [Fact]
        public void AnalyserFollowsTaxiTakeOffAndLiftOff()
        {
            Form4 form = Open();
            TestSupport.Set("0x0894 short 1", "0x092C short 1", "0x0D0C int 11", "0x0BC8 short 0");
            TestSupport.Set(At(37.93, 23.946, 308, 15, 200));
            Click(form, "timerAnalyzer_Tick");
            Assert.Matches(@"\d\d : \d\d : \d\d", Text(form, "lblTaxiout"));
            Assert.True(Get<Timer>(form, "timerFlightChart").Enabled);

            TestSupport.Set(At(37.9185, 23.9379, 308, 60, 38.2, 1, 60));
            TestSupport.Set("0x3AE8 double 0.9", "0x0D0C int 23");
            Click(form, "timerAnalyzer_Tick");
            Assert.Matches(@"\d\d : \d\d : \d\d", Text(form, "lblThrust"));
            Assert.Equal("90%", Text(form, "lblThrustPr"));

            TestSupport.Set(At(37.935, 23.955, 900, 160, 38.2, 0, 155));
            TestSupport.Set("0x02C8 int 3300", "0x31E4 int " + (int)(600 * 0.3048 * 65536));
            for (int i = 0; i < 3; i++) Click(form, "timerAnalyzer_Tick");
            Assert.True(Get<bool>(form, "takeoffset"));
            Assert.Contains("Airborn, ", Log());
        }

        // After the touchdown, the roll-out and taxi-in, engines off and the beacon off at the gate end
        // the flight: the flight chart stops, the report and the logbook row are made and the flight is saved in
        // the simulator.
        [Fact]
        public void ParkedWithEnginesAndBeaconOffEndsTheFlight()
        {
            Form4 form = Open();
            MainForm.runwaysLoaded = true;
            Assert.True(Until(() => Form4.analyzer));
            Get<Timer>(form, "timerAnalyzer").Stop();
            Set(form, "icaoDep", "LGAV");
            Set(form, "icaoDes", "LGIR");
            Form4.alternateIcao = "LGIR";
            MainForm.icaoNearest = "LGIR";
            Set(form, "checkrw", true);                    // the runway was checked on the roll-out
            TestSupport.Set(At(35.341338, 25.180297, 115, 0, 180));
            TestSupport.Set("0x0894 short 0", "0x092C short 0", "0x0D0C int 1", "0x0BC8 short 32767", "0x0658 string LGIR");
            FSUIPCConnection.Process();
            foreach (string copy in Directory.GetFiles(".").Where(f => f.Contains("temp\\") && f.Contains("_Pro__")))
                File.Delete(copy);                         // the touchdown's copy of the aircraft profile
            int rows = Rows();
            form.onrunway();
            Assert.Matches(@"\d\d : \d\d", Text(form, "lblArrivel"));
            Assert.True(Form4.endflightchart);
            string report = Get<string>(form, "filenamerapport");
            Assert.True(File.Exists("Flight Reports\\" + report));
            Assert.Equal(rows + 1, Rows());
            Assert.Contains(TestSupport.Writes(), w => w.StartsWith("0x3F04 string NorlaNix last flight -LGIR-"));
            Assert.Contains("0x3F00 short 1", TestSupport.Writes());
        }

        static int Rows()
        {
            using (var c = new SQLiteConnection("Data Source=pilotlogbook.db"))
            {
                c.Open();
                return Convert.ToInt32(new SQLiteCommand("SELECT COUNT(*) FROM Log", c).ExecuteScalar());
            }
        }

        // The flight goes into the logbook (Log) and the pilot's totals (Pilot) with the report's name.
        [Fact]
        public void LogbookGetsTheFlightAndThePilotsTotals()
        {
            Form4 form = Open(false);
            Set(form, "icaoDep", "LGAV");
            Form4.alternateIcao = "LGIR";
            Set(form, "filenamerapport", "2024-06-15__10-57__LGAV-to-LGIR.pdf");
            Set(form, "speedTD", 132);
            Set(form, "runwayname", "27");
            Get<Label>(form, "lblTotalDur").Text = "27 Min.";
            Get<Label>(form, "lblTaxioutDur").Text = "3 Min.";
            Get<Label>(form, "lblTaxiinDur").Text = "1 Min.";
            form.logbook();
            using (var c = new SQLiteConnection("Data Source=pilotlogbook.db"))
            {
                c.Open();
                var r = new SQLiteCommand("SELECT Departure, Arrivel, Reportfile, Landingspeed, Runway, Totdurr FROM Log ORDER BY ID DESC LIMIT 1", c).ExecuteReader();
                Assert.True(r.Read());
                Assert.Equal(new object[] { "LGAV", "LGIR", "2024-06-15__10-57__LGAV-to-LGIR.pdf", "132", "27", "23" },
                    Enumerable.Range(0, 6).Select(i => r.GetValue(i).ToString()).ToArray());
                Assert.Equal(1L, Convert.ToInt64(new SQLiteCommand("SELECT Landings FROM Pilot WHERE Id = 1", c).ExecuteScalar()));
            }
        }

        // The PDF report, named after the date and the route, and beside it the files the logbook's windows
        // open under the report's name; the ATC files take the same name; the landing chart and path stay in
        // temp for the extended flight chart.
        [Fact]
        public void ReportIsWrittenWithTheFilesTheLogbookOpens()
        {
            Form4 form = Open(false);
            Set(form, "icaoDep", "LGAV");
            Set(form, "icaoDes", "LGIR");
            Set(form, "landingattempt", 2);
            Get<string[]>(form, "landingAtmp")[1] = "Touch & Go 1";
            using (Bitmap b = new Bitmap(40, 20))
            {
                b.Save("temp\\imagechart.png");
                b.Save("temp\\landingattempt1.png");
                b.Save("temp\\screenshot1.jpg");
            }
            File.WriteAllText("temp\\flightchart.csv", "TIME,FRAME\n");
            File.WriteAllText("temp\\recording.flq", "1,2,\n");
            File.WriteAllText("GE\\approachWP.temp", "<Placemark><name>PIKAS</name></Placemark>\n");
            File.WriteAllText("GE\\approachlatlon.temp", "25.3,35.34\n");
            Call(form, "MakeGpx", "Departure");
            File.Delete("temp\\imgfsqc1.png");
            File.Delete("temp\\imgfsqcPath.png");
            Call(form, "SavePDF");

            string report = Get<string>(form, "filenamerapport"), name = report.Substring(0, report.Length - 4);
            Assert.Matches(@"^\d{4}-\d\d-\d\d__\d\d-\d\d__LGAV-to-LGIR\.pdf$", report);
            Assert.Equal("%PDF", File.ReadAllText("Flight Reports\\" + report).Substring(0, 4));
            Assert.True(PdfSharp.Pdf.IO.PdfReader.Open("Flight Reports\\" + report, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount >= 2);
            foreach (string file in new[] { ".png", ".csv", ".flq", "\\Pictures\\" + name + ".jpg", "\\Pictures\\" + name + "_LP.png",
                "\\Pictures\\" + name + ".png", "\\Pictures\\" + name + "_SC1.jpg", "\\Pictures\\" + name + "_T1.png" })
                Assert.True(File.Exists(file.StartsWith("\\") ? "Flight Reports" + file : "Flight Reports\\" + name + file), file);
            Assert.EndsWith("</gpx>", File.ReadAllText("Flight Reports\\Gpx\\" + name + ".gpx").Trim());
            Assert.Contains("PIKAS", File.ReadAllText("Flight Reports\\Gpx\\" + name + "-A.kml"));
            Assert.Equal(name, Form4.atcrapport);
            Assert.True(File.Exists("temp\\imgfsqc1.png") && File.Exists("temp\\imgfsqcPath.png"));
        }

        // The flight chart records a frame per tick only in an activated program (not activated, Form4_Load
        // turns ReStart off and the recording waits for it); at the end the full chart of the flight is drawn
        // for the report.
        [Fact]
        public void FlightChartIsRecordedOnlyWhenActivatedAndDrawn()
        {
            MainForm.form4isstarted = false;                 // the analyser's first start, which checks the activation
            Form4 form = Open();
            Form4.counterFlightChart = 0;
            TestSupport.Set(At(37.93, 23.946, 308, 15, 200));
            FSUIPCConnection.Process();
            Click(form, "timerFlightChart_Tick");
            Assert.False(Get<Button>(form, "button1").Enabled);
            Assert.Equal(0, Form4.counterFlightChart);

            for (int i = 1; i <= 200; i++) { Form4.ALT[i] = 308 + i * 20; Form4.IAS[i] = 150; Form4.GSP[i] = 160; }
            Form4.counterFlightChart = 200;
            Call(form, "makeFlightChart");
            Assert.Equal(new Size(1400, 820), Get<Image>(form, "FChart").Size);
        }

        /// <summary>Frames 1..n of a flight chart along a line from a to b, with altitude (ft) and IAS.</summary>
        static void Frames(int n, double lat1, double lon1, double lat2, double lon2, Func<int, int> alt, int ias)
        {
            for (int i = 1; i <= n; i++)
            {
                Form4.LAT[i] = lat1 + (lat2 - lat1) * i / n;
                Form4.LON[i] = lon1 + (lon2 - lon1) * i / n;
                Form4.ALT[i] = alt(i);
                Form4.IAS[i] = ias;
            }
            Form4.counterFlightChart = n;
        }

        static bool Drawn(Image image, Color color)
        {
            Bitmap b = new Bitmap(image);
            for (int x = 0; x < b.Width; x += 2)
                for (int y = 0; y < b.Height; y++)
                {
                    Color c = b.GetPixel(x, y);
                    if (c.A > 128 && Math.Abs(c.R - color.R) < 40 && Math.Abs(c.G - color.G) < 40 && Math.Abs(c.B - color.B) < 40) return true;
                }
            return false;
        }

        // With no approach chart recorded, the landing chart and path of the touchdown runway (LGIR 27) are
        // rebuilt from the flight chart's frames of the last 3 Nm.
        [Fact]
        public void LandingChartIsRebuiltForTheTouchdownRunway()
        {
            Form4 form = Open();
            Frames(120, 35.3398, 25.255, 35.33925, 25.1906, i => 115 + Math.Max(0, (100 - i) * 10), 135);
            Set(form, "touchDown", 100);
            MainForm.icaoNearest = "LGIR";
            TestSupport.Set(At(35.33925, 25.1906, 115, 30, 269.5));
            FSUIPCConnection.Process();
            Form4.heading = 265;
            Form4.lat = 35.33925;
            Form4.lon = 25.1906;
            Set(form, "landingchart", true);
            Call(form, "findrwDepart", "LGIR");
            Call(form, "landingChart");
            Assert.Equal("27", Get<string>(form, "runwayname"));
            Assert.True(Drawn(Get<PictureBox>(form, "PBchart").Image, Color.Green));
            Assert.True(Get<bool>(form, "alt80"));
            Assert.Contains("Landing chart rebuilt from frame", Log());
        }

        // The take-off chart follows the climb from the roll to 1,800 ft above the runway, then stops and
        // keeps its images for the report.
        [Fact]
        public void TakeOffChartRunsToEighteenHundredFeet()
        {
            Form4 form = Open();
            File.Delete("temp\\imgtakeoff.png");
            Set(form, "elevTakeoff", 308);
            Set(form, "latRw", 37.917912);
            Set(form, "lonRw", 23.937312);
            Set(form, "endLat", 37.946181);
            Set(form, "endLon", 23.965516);
            Set(form, "lengthRwCalc", 2.16);
            Set(form, "lengthRwUnder", 2.16);
            Set(form, "rwname", "03R");
            Frames(60, 37.9185, 23.9379, 37.96, 23.98, i => 308 + Math.Max(0, i - 20) * 50, 150);
            Timer timer = Get<Timer>(form, "timerTakeOff");
            timer.Start();
            for (int n = 21; n <= 60 && timer.Enabled; n++)
            {
                Form4.counterFlightChart = n;
                Click(form, "timerTakeOff_Tick");
            }
            Assert.False(timer.Enabled);
            Assert.True(Get<bool>(form, "alt600") && Get<bool>(form, "alt1800"));
            Assert.Equal(56, Form4.counterFlightChart);   // 308 + 36 * 50 = 308 + 1800 ft
            Assert.True(File.Exists("temp\\imgtakeoff.png") && File.Exists("temp\\imgtakeoffpath.png"));
            Assert.True(Drawn(Get<PictureBox>(form, "PBchart").Image, Color.Green));
        }

        // Without a network the METAR's own error path runs and tells the weather as not available; the
        // sim's precipitation and runway surface are named.
        [Fact]
        public void WeatherWithoutNetworkAndSurfaceFromTheSimulator()
        {
            Form4 form = Open(false);
            MainForm.allAirports = 0;
            var task = (System.Threading.Tasks.Task)Call(form, "metar", "LGAV");
            Assert.True(Until(() => task.IsCompleted, 60));
            Assert.StartsWith("No Data available", Get<string>(form, "metarTakeOff"));
            TestSupport.Set("0x31EC int 1");
            FSUIPCConnection.Process();
            Assert.Equal("Wet", Call(form, "surfaceCondition"));
        }

        // On FSX the ATC log saved in the simulator's flight files is extracted under the report's name.
        [Fact]
        public void AtcTranscriptIsExtractedUnderTheReportsName()
        {
            Form4 form = Open(false);
            string flights = Path.Combine(Path.GetDirectoryName(state), "flights");
            Directory.CreateDirectory(flights);
            mf.pathfsfl = flights;
            Directory.CreateDirectory("Flight Reports\\Atc");
            File.WriteAllLines(flights + "\\NorlaNix Atcdep.FLT", new[] { "[ATC_ActiveFlightPlan.0]", "line0=\"Athens Ground, HLA123 request taxi\"" });
            Form4.atcrapport = "2024-06-15__10-57__LGAV-to-LGIR";
            Call(form, "ATC");
            string[] files = Directory.GetFiles(".", "*Atc*2024-06-15__10-57__LGAV-to-LGIR*");
            Assert.NotEmpty(files);
        }

        // An upload to the unreachable host runs its error path and keeps the file.
        [Fact]
        public void UploadWithoutNetworkKeepsTheFile()
        {
            Form4 form = Open();
            File.WriteAllText("temp\\upload.txt", "log");
            var task = (System.Threading.Tasks.Task)Call(form, "UploadFileAsync", "temp\\upload.txt");
            Assert.True(Until(() => task.IsCompleted, 60));
            Assert.True(File.Exists("temp\\upload.txt"));
            Assert.Contains("FL-respond", Log());
        }

        // The departure runway under the aircraft and the gate it stands at come from runways.xml and g5.csv.
        [Fact]
        public void DepartureRunwayAndGateAreFound()
        {
            Form4 form = Open(false);
            TestSupport.Set(At(37.9185, 23.9379, 308, 60, 38.2));
            TestSupport.Set("0x02A0 short 837");
            FSUIPCConnection.Process();
            MainForm.icaoNearest = "LGAV";
            Form4.heading = 34;
            Form4.lat = 37.9185;
            Form4.lon = 23.9379;
            Set(form, "icaoDep", "LGAV");
            Call(form, "findrwDepart", "LGAV");
            Assert.Equal("03R", Get<string>(form, "runwaynameDep"));

            TestSupport.Set(At(37.934624, 23.947087, 308, 0, 38));
            FSUIPCConnection.Process();
            Call(form, "findGates", "LGAV");
            Assert.Equal("1", Get<string>(form, "gate").Trim());
        }

        // The SimConnect link answers through the window's messages and fills the analyser's fields.
        [Fact]
        public void SimConnectFeedFillsTheFields()
        {
            TestSupport.Set("S:G FORCE=1.4", "S:PLANE TOUCHDOWN NORMAL VELOCITY=2.5", "S:NAV LOC AIRPORT IDENT:1=LGIR");
            Form4 form = Open(false);
            MainForm.simconnected = true;
            Call(form, "Simconnect");
            Assert.True(Get<bool>(form, "simconnected"));
            var sc = Get<Microsoft.FlightSimulator.SimConnect.SimConnect>(form, "my_simconnect");
            Type t = typeof(Form4);
            sc.RequestDataOnSimObjectType((Enum)Enum.Parse(t.GetNestedType("DATA_REQUESTS", All), "REQUEST_1"), (Enum)Enum.Parse(t.GetNestedType("DEFINITIONS", All), "Struct1"), 0,
                Microsoft.FlightSimulator.SimConnect.SIMCONNECT_SIMOBJECT_TYPE.USER);
            Assert.True(Until(() => Get<double>(form, "Gforce") == 1.4, 5));
            Assert.Equal("LGIR", Get<string>(form, "icaoNav"));
        }

        // Entering the departure runway is called out (runway awareness).
        [Fact]
        public void EnteringTheRunwayIsCalledOut()
        {
            Form4 form = Open(false);
            Get<CheckBox>(form, "cbRaas").Checked = true;
            MainForm.icaoNearest = "LGAV";
            TestSupport.Set(At(37.9185, 23.9379, 308, 10, 38.2));
            FSUIPCConnection.Process();
            Form4.lat = 37.9185;
            Form4.lon = 23.9379;
            Set(form, "mheading", 4.0);
            Call(form, "findRunwayWidth", "LGAV");
            Call(form, "Raas");
            Assert.Equal("03R", Get<string>(form, "rwname"));
            Assert.Equal("21L", Get<string>(form, "rwnameOposite"));
        }

        // The destination runway is entered at the landing and cleared below 40 kt, which ends the landing
        // call-outs.
        [Fact]
        public void DestinationRunwayIsEnteredAtTheLandingAndClearedBelowFortyKnots()
        {
            Form4 form = Open(false);
            MainForm.connectToFSUIPC = Form4.departed = true;
            TestSupport.Set(At(35.34, 25.20, 1000, 140, 270, ground: 0));
            Click(form, "timerWayPoint_Tick");
            TestSupport.Set(At(35.34, 25.19, 115, 120, 270));
            Set(form, "onRw", 1.0);
            Click(form, "timerWayPoint_Tick");
            Assert.Contains(" RW entered Destination", Log());
            Set(form, "raasLanded", true);
            TestSupport.Set(At(35.34, 25.17, 115, 20, 300));
            Set(form, "onRw", 0.0);
            Click(form, "timerWayPoint_Tick");
            Assert.Contains(" RW cleared Destination", Log());
            Assert.False(Get<bool>(form, "raasLanded"));
        }

        // The GPX track: a header with the waypoints and a track with a point each second.
        [Fact]
        public void GpxTrackGetsWaypointsAndPoints()
        {
            Form4 form = Open(false);
            Call(form, "MakeGpx", "Departure");
            Call(form, "WayPoint", "TD");
            Form4.lat = 35.34;
            Form4.lon = 25.19;
            Click(form, "timerGpx_Tick");
            Assert.Contains("<name>TD</name>", File.ReadAllText("temp\\gpx1.gpx"));
            Assert.Contains("<trkpt lat=\"35.34\" lon=\"25.19\">", File.ReadAllText("temp\\gpx2.gpx"));
        }

        // The window's buttons: pause and continue the analyser, generate the report, fuel units.
        [Fact]
        public void ButtonsPauseContinueReportAndFuelUnits()
        {
            Form4 form = Open();
            Get<Button>(form, "button2").Text = "Pause";
            Click(form, "button2_Click");
            Assert.Equal("Continue", Text(form, "button2"));
            Assert.False(Form4.analyzer);
            Click(form, "button2_Click");
            Assert.Equal("Pause", Text(form, "button2"));
            Assert.True(Form4.analyzer && Get<Timer>(form, "timerAnalyzer").Enabled);

            Click(form, "button6_Click");
            Assert.True(Get<bool>(form, "forcereport"));

            Get<RadioButton>(form, "rbKilo").Checked = true;
            Assert.EndsWith("Kilo", Text(form, "lblRemainF"));
        }

        // The confirmation dialog sets the choice and, when asked, keeps it in messagebox.ini.
        [Fact]
        public void ConfirmationDialogKeepsTheChoice()
        {
            MainForm.showlog = false;
            using (new Boxes("Yes", dontShow: true))
                Form4.ShowRestartMessage("This is not a complete flight.\nDo you want to put this flight in your logbook?",
                    "Don't show this message again and always\nsave incomplete flight to logbook");
            Assert.True(MainForm.showlog);
            Assert.Equal("log=yes", MainForm.log);
            Assert.Contains("log=yes", File.ReadAllLines("messagebox.ini"));
        }

        // The log gets one timed line per message.
        [Fact]
        public void LogMessageAppendsATimedLine()
        {
            Form4.LogMessage(" Form4 test line");
            Assert.Matches(@"\d\d:\d\d:\d\d\.\d{3} Form4 test line", Log());
        }

        // ---------- rules the jobs rest on ----------

        // The great-circle step: 1 Nm north is 1852 m of arc; the runway extensions use the same formula with
        // their own earth radius.
        [Fact]
        public void ExtendPointSteps1852MetresAlongTheBearing()
        {
            Form4 form = Open(false);
            var (lat, lon) = form.ExtendPoint(35.0, 25.0, 1852, 0);
            Assert.Equal(35.0 + 1852 / 6378001.0 * 180 / Math.PI, lat, 9);
            Assert.Equal(25.0, lon, 9);
            (lat, lon) = form.ExtendPoint(35.0, 25.0, 0, 269.5);
            Assert.Equal(35.0, lat, 9);
            Assert.Equal(25.0, lon, 9);
            form.Extended(35.0, 25.0, 3000, 90);
            Assert.Equal(form.ExtendPoint(35.0, 25.0, 3000, 90), (Get<double>(form, "extEndLat"), Get<double>(form, "extEndLon")));
            form.ExtendedRw(35.0, 25.0, 6000, 270);
            Assert.Equal(form.ExtendPoint(35.0, 25.0, 6000, 270, 6376500.0), (Get<double>(form, "extRwLat"), Get<double>(form, "extRwLon")));
        }

        // Not activated: airborne within 180 Nm of LGAV and LGIR the analyser runs; past 190 Nm it stops (after the
        // first minute) and resumes when the aircraft is back inside.
        [Fact]
        public void NotActivatedAnalyserStopsOutsideTheAreaAndResumesInside()
        {
            Form4 form = Open();
            Assert.False(Get<bool>(form, "access"));
            Assert.True(Get<bool>(form, "program_access"));
            Set(form, "stopWatch", Stopwatch.StartNew());
            Timer analyzer = Get<Timer>(form, "timerAnalyzer"), limits = Get<Timer>(form, "timerLimits");
            TestSupport.Set(At(36.6, 24.5, 15000, 420, 160, 0, 280));
            FSUIPCConnection.Process();
            Form4.lat = 36.6;
            Form4.lon = 24.5;
            Click(form, "timerAnalyzer_Tick");
            Assert.False(Form4.analyzerStop);

            TestSupport.Set(At(38.9, 21.0, 15000, 420, 300, 0, 280));        // 190+ Nm from LGIR
            FSUIPCConnection.Process();
            Form4.lat = 38.9;
            Form4.lon = 21.0;
            Click(form, "timerAnalyzer_Tick");
            Assert.False(Form4.analyzerStop);                                 // the first minute is free
            Set(form, "stopWatch", new StopwatchAt(61000).Watch);
            Click(form, "timerAnalyzer_Tick");
            Assert.True(Form4.analyzerStop);
            Assert.False(analyzer.Enabled);
            Assert.True(limits.Enabled);

            Form4.lat = 36.6;
            Form4.lon = 24.5;
            Click(form, "timerLimits_Tick");
            Assert.False(Form4.analyzerStop);
            Assert.True(analyzer.Enabled);
            Assert.False(limits.Enabled);
        }

        /// <summary>A stopwatch that has run for the given time (it keeps running).</summary>
        sealed class StopwatchAt
        {
            public readonly Stopwatch Watch = Stopwatch.StartNew();

            public StopwatchAt(long ms) => (typeof(Stopwatch).GetField("started", All) ?? typeof(Stopwatch).GetField("_startTimeStamp", All))
                .SetValue(Watch, Stopwatch.GetTimestamp() - ms * Stopwatch.Frequency / 1000);
        }

        // The taxiways of t5.csv: every point is loaded, from index 1, as the runway-awareness loop reads them.
        [Fact]
        public void TaxiwaysLoadEveryPointFromIndexOne()
        {
            Form4 form = Open(false);
            MainForm.icaoNearest = "LGAV";
            Call(form, "bgwTaxi_DoWork", null, null);
            double[] lat = Get<double[]>(form, "twLat");
            Assert.Equal(12, Get<int>(form, "indextw"));             // 11 points at LGAV
            Assert.Equal(0, lat[0]);
            Assert.Equal(37.926407, lat[11], 6);                     // the last point of K1
        }

        // The maximum bank keeps its sign but compares magnitudes, so a steeper left bank is not lost.
        [Fact]
        public void MaximumBankComparesMagnitudes()
        {
            Form4 form = Open(false);
            Set(form, "bank", -25.0);
            Call(form, "getParameters", 3);
            Set(form, "bank", 10.0);
            Call(form, "getParameters", 3);
            Assert.Equal(-25.0, Get<double[]>(form, "maxBanking")[3]);
        }

        // The GPX time is UTC: the zulu hour and minute (here 07:45 UTC at 10:30 local).
        [Fact]
        public void GpxTimeIsUtc()
        {
            TestSupport.Set("0x0238 byte 10", "0x0239 byte 30", "0x023A byte 5", "0x023B byte 7", "0x023C byte 45");
            Form4 form = Open(false);
            FSUIPCConnection.Process();
            Call(form, "fsDate");
            Assert.EndsWith("T07:45:05Z", Get<string>(form, "gpxdate"));

            TestSupport.Set("0x0238 byte 1", "0x023B byte 22", "0x023C byte 30");    // 01:30 local on 15 June is 22:30 UTC on the 14th
            FSUIPCConnection.Process();
            Call(form, "fsDate");
            Assert.Equal("2024-06-14T22:30:05Z", Get<string>(form, "gpxdate"));
        }

        // Waypoints named as user waypoints get the custom icon in the approach file.
        [Fact]
        public void UserWaypointsGetTheCustomIcon()
        {
            Form4 form = Open(false);
            File.Delete("GE\\approachWP.temp");
            TestSupport.Set("0x6081 string USR01");
            FSUIPCConnection.Process();
            Call(form, "approachWP");
            Assert.Contains("GE\\custom.png", File.ReadAllText("GE\\approachWP.temp"));
        }
    }
}

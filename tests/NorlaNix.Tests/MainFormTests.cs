/*
 * Exercises the main window by invoking MainForm's handlers, fields and methods through reflection
 * against a simulator that TestSupport starts for each test, then checking labels, static fields,
 * files and the offset and variable writes the simulator recorded. The constructor writes
 * settings.ini and an aircraft profile, resets the MainForm and Form4 statics that outlive a
 * single test, starts the simulator and seeds its offsets. Dispose closes every open form, stops
 * the simulator and clears statics that some tests raise. Most tests build a window with
 * Connected, which opens FSUIPC and reads once without the start chain, then call one handler and
 * check the outcome, running FSUIPCConnection.Process where a pending write must reach the
 * simulator first. Until pumps messages so timers and SimConnect callbacks run, and Boxes answers
 * the message boxes a handler shows while it is blocked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace NorlaNix.Tests
{
    /// <summary>
    /// The main window's jobs, each run through MainForm's own handlers against the stand-in
    /// simulator: an FSX on the ground at Athens (LGAV) with half-full tanks and two payload stations.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Reaches private and static members alike, since most handlers and fields the tests drive
        /// are not public; Get and Call below both rely on it.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Path returned by TestSupport.StartSim; its folder receives the plan files two tests
        /// write, and the reconnect test puts it back into NORLANIX_SIM.
        /// </summary>
        string state;

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each test and Dispose
        /// after it.
        /// </summary>
        public MainFormTests()
        {
            // Called before the relative paths below are used, since all of them resolve against
            // the current directory.
            TestSupport.InProgramFolder();
            // A fresh settings.ini for every test; the first-start test deletes it to take the
            // first-run path, and Dispose removes it again.
            File.WriteAllLines("settings.ini", new[] { "weight=1", "thousend=1", "systemdate=0", "fsfl=NorlaNix", "fsxcfg=", "fsexe=", "email=", "code=" });
            Directory.CreateDirectory("AircraftProfile");
            // Row 01 is what the profile test reads back: its first value, 15, as Form4.pe[1, 1]
            // and its ninth, 25, as Form4.pe[1, 9].
            File.WriteAllLines("AircraftProfile\\general.csv", new[] { "00-profile-----,1,2,3,4,5,6,7,8,9", "01-devtakeoff--,15,1,25,2,35,3,45,4,25" });
            // These statics keep their values across tests in one process, so each is reset here
            // to keep the tests independent of the order they run in.
            MainForm.simversion = "FS";
            MainForm.runwaysLoaded = false;
            MainForm.firstStart = false;
            MainForm.bgwstarted = false;
            MainForm.allAirports = 0;
            MainForm.pathfsexe = "";
            MainForm.airportsLoaded = 0;
            Form4.taxiout = "";
            Form4.form4open = false;
            state = TestSupport.StartSim();
            // Seeds the values the tests read back: the aircraft title, a position near Athens,
            // 14:30 on day 150 of 2024, two tanks of 28 at level 4194304, stations of 170 and 190,
            // traffic levels 50, 40 and 30, a 1 in 0x0366 that tests set to 0 to put the aircraft
            // in the air, an empty plan path, and the runways in use at LGAV.
            TestSupport.Set("0x3308 short 8", "0x3124 byte 4", "0x3306 short 20820", "0x3E00 string " + Path.Combine(TestSupport.Home, "sim") + "/",
                "0x3D00 string Cessna Skyhawk 172SP", "0x0366 short 1", "0x6010 double 37.9364", "0x6018 double 23.9445",
                "0x0238 byte 14", "0x0239 byte 30", "0x023A byte 5", "0x023E short 150", "0x0240 short 2024",
                "0x0AF4 short 1715", "0x0B80 int 28", "0x0B7C int 4194304", "0x0B98 int 28", "0x0B94 int 4194304", "0x0B78 int 0", "0x0B74 int 0",
                "0x13FC int 2", "0x1400 double 170", "0x1430 double 190", "0x0AEC int 1",
                "0x0250 byte 50", "0x0251 byte 40", "0x0252 byte 30", "0x0264 short 0", "0x0130 string ",
                "R:LGAV arrival 03R", "R:LGAV departure 03L");
        }

        public void Dispose()
        {
            // Disposes from a copy of OpenForms, because disposing a form removes it from the live
            // collection that would otherwise be enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            TestSupport.StopSim();
            File.Delete("settings.ini");
            // The icao test raises IcaoNearLabel and opens Form7, so both flags are cleared for
            // the next test.
            MainForm.IcaoNearLabel = false;
            Form7.formOpen = false;
        }

        /// <summary>
        /// Looks the field up on MainForm whatever the object, with null for statics; a misspelt
        /// name makes GetField return null and the call throw NullReferenceException.
        /// </summary>
        static T Get<T>(object o, string name) => (T)typeof(MainForm).GetField(name, All).GetValue(o);

        /// <summary>
        /// Invoke wraps any exception the handler throws in a TargetInvocationException, so a
        /// failing handler fails the test with that type.
        /// </summary>
        static object Call(object o, string name, params object[] args) => typeof(MainForm).GetMethod(name, All).Invoke(o, args);

        /// <summary>
        /// Passes the form as sender and empty event args, the shape of both click and timer Tick
        /// handlers, so timer ticks are driven by hand the same way.
        /// </summary>
        static void Click(MainForm f, string handler) => Call(f, handler, f, EventArgs.Empty);

        static string Text(MainForm f, string control) => Get<Control>(f, control).Text;

        /// <summary>
        /// Setting Text raises TextChanged as typing would; the handlers read these boxes when
        /// clicked.
        /// </summary>
        static void Type(MainForm f, string control, string text) => Get<Control>(f, control).Text = text;

        /// <summary>Runs the window's messages and timers until the condition holds (at most the seconds given).</summary>
        static bool Until(Func<bool> condition, int seconds = 40)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Checks before pumping, so a condition already true returns at once; DoEvents lets
            // Forms timers, box answers and SimConnect messages run on this thread between checks.
            while (!condition() && sw.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Tests once more after the loop, so a condition met during the last pump still counts
            // when time runs out.
            return condition();
        }

        /// <summary>A main window connected to the stand-in simulator, not shown (no start chain).</summary>
        static MainForm Connected()
        {
            MainForm mf = new MainForm();
            // Open and one Process give the handlers the seeded offsets without the Load and timer
            // chain that the first test runs.
            FSUIPCConnection.Open();
            FSUIPCConnection.Process();
            // Set after the form is built so the handlers treat the simulator as FSX, as the start
            // chain would have found; tests needing FS2020 override it.
            MainForm.simversion = "FSX";
            return mf;
        }

        /// <summary>
        /// Exact match against the recorded writes, as offset-type-value lines or S:name=value
        /// lines; a value written in another type or format does not match.
        /// </summary>
        static bool Wrote(string line) => TestSupport.Writes().Contains(line);

        /// <summary>
        /// Empty when the log does not exist yet, so Contains checks fail instead of throwing.
        /// </summary>
        static string Log() => File.Exists("temp\\Log.txt") ? File.ReadAllText("temp\\Log.txt") : "";

        /// <summary>
        /// Answers the program's message boxes while it runs (a person clicking): presses the button named, or
        /// closes the box, and keeps each box's text.
        /// </summary>
        sealed class Boxes : IDisposable
        {
            /// <summary>
            /// Filled in the order the boxes appear; some tests compare the whole list when the
            /// order of refusals matters.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// A Forms timer ticks from the message loop that a modal box runs, so it answers boxes
            /// while the handler that showed them is still blocked.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 100 };

            public Boxes(string answer = "OK")
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        // The box's text comes from its msgbox_text field; the null-conditional
                        // gives null when no such field exists.
                        Texts.Add((string)box.GetType().GetField("msgbox_text", All)?.GetValue(box));
                        // Mnemonic ampersands are dropped so a caption like &No matches No; a box
                        // without that button is closed instead.
                        Button b = box.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == answer);
                        if (b != null) b.PerformClick(); else box.Close();
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Joined so a Contains check can find a phrase in any box shown.
            /// </summary>
            public string Shown => string.Join("\n", Texts);

            /// <summary>
            /// Stops answering; a box shown after this would wait for a real click.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        // The start chain (Load, timerLoad, timerFSUIPC, StartNorlaNix, timer1) connects, loads the
        // airports and the plan, shows the nearest airport and the departure's runways in use, opens Flight
        // Analysis, and reconnects.
        [Fact]
        public void StartConnectsLoadsTheAirportsOpensFlightAnalysisAndReconnects()
        {
            // The plan is put beside the path StartSim returned and its path goes into 0x0130,
            // where the start chain finds it.
            string plan = Path.Combine(Path.GetDirectoryName(state), "LGAV-LGIR.PLN");
            File.WriteAllText(plan, Plan);
            TestSupport.Set("0x0130 string " + plan);
            // Not Connected: showing the window runs the whole start chain itself, with each box
            // it shows answered No.
            MainForm mf = new MainForm();
            using (new Boxes("No"))
            {
                mf.Show();
                // Waits for Flight Analysis (Form4) to open, the airports to load and the arrival
                // runway 03R to show before checking the rest.
                Assert.True(Until(() => Application.OpenForms.OfType<Form4>().Any() && MainForm.runwaysLoaded && Text(mf, "lblrwa1") == "03R"));
                Assert.Equal("FSX", MainForm.simversion);
                Assert.Equal(7, MainForm.allAirports);
                Assert.Equal("LGAV", Text(mf, "lblIcaoNear"));
                Assert.Equal("03L", Text(mf, "lblrwd1"));
                Assert.Contains("Athens", Text(mf, "lblCC"));
                Assert.Contains("Connected to FSUIPC and FSX", Log());

                // Stopping the simulator mid-run must be noticed by the poll: the progress label
                // reports the loss and timer1 stops.
                TestSupport.StopSim();
                Assert.True(Until(() => Text(mf, "lblProgres") == "Lost the connection with FSX"));
                Assert.False(Get<Timer>(mf, "timer1").Enabled);
                // With NORLANIX_SIM pointed back at the path StartSim returned, the window must
                // come back by itself, with timer1 running again and timerFSUIPC stopped.
                Environment.SetEnvironmentVariable("NORLANIX_SIM", state);
                Assert.True(Until(() => Get<Timer>(mf, "timer1").Enabled && !Get<Timer>(mf, "timerFSUIPC").Enabled));
            }
        }

        // The airport data of runways.xml (in the simulator's folder) fills the airport table.
        [Fact]
        public void AirportsLoadFromTheSimulatorsRunwaysFile()
        {
            MainForm mf = Connected();
            // Without a local runways.xml the loader takes the copy in the simulator's folder;
            // calling DoWork directly runs the background loader on this thread.
            File.Delete("runways.xml");
            Call(mf, "bgwFindAirports_DoWork", null, null);
            Assert.True(MainForm.runwaysLoaded);
            // The table follows the file's order: index 1 is LGIR, Heraklion at 35.339719, the
            // same latitude the pause test uses as its destination.
            Assert.Equal(new[] { "LGAV", "LGIR", "LGKR", "LGRP", "LGSR", "LGTS" }, MainForm.countIcao.Take(6));
            Assert.Equal("Heraklion", MainForm.countCity[1]);
            Assert.Equal(35.339719, MainForm.countLat[1], 6);

            // Version 13 takes each country from the ident: LGEx is Greek too.
            File.WriteAllText("runways.xml", File.ReadAllText(Path.Combine(TestSupport.Home, "sim", "runways.xml")).Replace("LGTS", "LGEL"));
            // Version 13 in 0x3308, read by Process, with both load flags cleared so the loader
            // runs again, this time on the edited file in the current directory.
            TestSupport.Set("0x3308 short 13");
            FSUIPCConnection.Process();
            MainForm.airportsLoaded = 0;
            MainForm.runwaysLoaded = false;
            Call(mf, "bgwFindAirports_DoWork", null, null);
            File.Delete("runways.xml");
            Assert.Equal("Greece", MainForm.countCtry[Array.IndexOf(MainForm.countIcao, "LGEL")]);
        }

        // The SimConnect link fills the aircraft title, G-force, payload station names and the taxi-ribbon
        // caption (through DefWndProc), and the ribbon button sends the toggle and leaves the camera as it is.
        [Fact]
        public void SimConnectLinkShowsItsDataAndTogglesTheTaxiRibbons()
        {
            // SimConnect variables seeded before the link opens; the station name Pilot (front)
            // must show as just Pilot, and ribbons active (1) gives the Off caption.
            TestSupport.Set("S:TITLE=FlyByWire A320neo", "S:PAYLOAD STATION NAME:1=Pilot (front)", "S:G FORCE=1.25", "S:FLY ASSISTANT RIBBONS ACTIVE=1");
            MainForm mf = Connected();
            // FS2020 is set after Connected so the SimConnect path runs as for that simulator.
            MainForm.simversion = "FS2020";
            mf.startSimconnect();
            Assert.True(MainForm.simconnected);
            // One poll tick starts the exchange; the answers arrive as window messages that
            // Until's DoEvents pumps into the handlers.
            Click(mf, "timer1_Tick");
            Assert.True(Until(() => MainForm.nameAircraft == "FlyByWire A320neo", 10));
            Assert.Equal(1.25, MainForm.gForce);
            Assert.Equal("Pilot", Text(mf, "lblStation1"));
            Assert.Equal("Set Taxi Ribbons Off", Text(mf, "btnTaxRib"));

            // The toggle writes the opposite of the current state, 1 to 0, and the caption flips
            // to offer turning the ribbons back on.
            Click(mf, "button1_Click_1");
            Assert.True(Wrote("S:FLY ASSISTANT RIBBONS ACTIVE=0"));
            Assert.True(Wrote("S:CAMERA STATE=2"));
            Assert.Equal("Set Taxi Ribbons On", Text(mf, "btnTaxRib"));
        }

        // When the simulator quits, its OnRecvQuit (pumped through DefWndProc) closes the link.
        [Fact]
        public void SimConnectClosesWhenTheSimulatorQuits()
        {
            MainForm mf = Connected();
            mf.startSimconnect();
            // Kept before the quit, since the field itself is cleared once the quit arrives.
            SimConnect sc = Get<SimConnect>(mf, "simconnect");
            // The request and definition enums are private nested types of MainForm, so they are
            // parsed by name through reflection.
            Enum request = (Enum)Enum.Parse(typeof(MainForm).GetNestedType("DATA_REQUESTS", All), "REQUEST_1");
            Enum definition = (Enum)Enum.Parse(typeof(MainForm).GetNestedType("DEFINITIONS", All), "Struct1");
            TestSupport.StopSim();
            // A request on the stopped link throws; afterwards Until pumps messages until the
            // field is null.
            Assert.ThrowsAny<Exception>(() => sc.RequestDataOnSimObjectType(request, definition, 0, SIMCONNECT_SIMOBJECT_TYPE.USER));
            Assert.True(Until(() => Get<SimConnect>(mf, "simconnect") == null, 10));
            Assert.False(MainForm.simconnected);
        }

        // On the first start (no settings.ini) the data files are copied from the simulator's folder and
        // settings.ini is written; read back, it ends the first-run setup.
        [Fact]
        public void FirstStartCopiesTheDataFilesAndWritesTheSettings()
        {
            // Removing settings.ini sends StartNorlaNix down the first-start path; the data files
            // go too, so their presence afterwards shows they were copied.
            foreach (string file in new[] { "settings.ini", "runways.xml", "f4.csv", "f5.csv", "r5.csv", "g5.csv", "t5.csv" })
                File.Delete(file);
            string[] copied = { "runways.xml", "f4.csv", "f5.csv", "r5.csv", "g5.csv", "t5.csv" };
            MainForm mf = Connected();
            try
            {
                // OK answers the welcome box; its text is checked once StartNorlaNix returns.
                using (Boxes boxes = new Boxes())
                {
                    Call(mf, "StartNorlaNix");
                    // Stopped at once so the poll StartNorlaNix started does not run during the
                    // checks.
                    Get<Timer>(mf, "timer1").Stop();
                    Assert.Contains("Thank you for trying NorlaNix", boxes.Shown);
                }
                foreach (string file in copied)
                    Assert.True(File.Exists(file), file);
                Assert.Contains("fsfl=NorlaNix", File.ReadAllLines("settings.ini"));
                // A second window reads the written file back through FindSet: the fsfl line
                // becomes pathfsf9.
                MainForm next = new MainForm();
                next.FindSet("settings.ini");
                Assert.Equal("NorlaNix", next.pathfsf9);
            }
            finally
            {
                // Deleted whatever the outcome, so later tests such as the runways load find no
                // copies left here.
                foreach (string file in copied)
                    File.Delete(file);
            }
        }

        // The aircraft's picture from AircraftPic and its debrief profile (general.csv) are loaded.
        [Fact]
        public void AircraftPictureAndProfileAreLoaded()
        {
            // The folder path is built from the simulator, FSX, and the aircraft title seeded in
            // the constructor; a 20×10 JPEG is enough for the PictureBox to hold an image.
            string thumbnail = "AircraftPic\\FSX\\Cessna Skyhawk 172SP\\thumbnail.jpg";
            using (Bitmap picture = new Bitmap(20, 10))
                picture.Save(thumbnail, ImageFormat.Jpeg);
            MainForm mf = Connected();
            mf.callaircraftpicture();
            // Deleted right after loading; the checks read what the window kept.
            File.Delete(thumbnail);
            Assert.Equal("Cessna Skyhawk 172SP", MainForm.nameAircraft);
            Assert.NotNull(Get<PictureBox>(mf, "pBoxAircraft").Image);
            Assert.Equal(15, Form4.pe[1, 1]);
            Assert.Equal(25, Form4.pe[1, 9]);
            Assert.Equal("general", MainForm.aProfile);      // Flight Analysis copies AircraftProfile\<aProfile>.csv at touchdown
        }

        // Fuel per side and in total, and the payload of the stations, are shown.
        [Fact]
        public void FuelAndWeightAreShown()
        {
            MainForm mf = Connected();
            mf.callPayLoad();
            mf.callFuel();
            // Each tank shows 28 × 4194304 / 8388608 = 14; the total 28 is the two 14s, the tank
            // of 0 adding nothing, and txtFuelL gives the level as 50 percent.
            Assert.Equal("14", Text(mf, "lblFuelL"));
            Assert.Equal("28", Text(mf, "lblTotaalGallon"));
            Assert.Equal("50", Text(mf, "txtFuelL"));
            // 6.70 comes from the 1715 seeded in 0x0AF4; 360 is the stations' 170 + 190, and 163
            // matches 360 lb in kilograms (360 × 0.4536 ≈ 163.3).
            Assert.Equal("6.70", Text(mf, "lblFuelWpG"));
            Assert.Equal("360", Text(mf, "lblPayLoad"));
            Assert.Equal("163", Text(mf, "lblPayLoadKilo"));
            Assert.Equal("360", Text(mf, "txtPayload"));
        }

        // "Tanks full" fills every tank, and the display follows.
        [Fact]
        public void TanksFullSetsTheFuel()
        {
            MainForm mf = Connected();
            Click(mf, "button15_Click");
            // 8388608 is twice the seeded 4194304, so the left tank shows 100 percent and 28
            // instead of 50 and 14.
            Assert.True(Wrote("0x0B7C int 8388608"));
            Assert.True(Wrote("0x0B74 int 8388608"));
            Assert.True(Wrote("0x0B94 int 8388608"));
            Assert.Equal("100", Text(mf, "txtFuelL"));
            Assert.Equal("28", Text(mf, "lblFuelL"));
        }

        // The fuel rules: only numbers from 0 to 100, and only on the ground.
        [Fact]
        public void FuelIsNotSetInTheAirOrOver100Percent()
        {
            MainForm mf = Connected();
            using (Boxes boxes = new Boxes())
            {
                // 150 in the left box is refused by range first; later a valid 80 is refused
                // because the aircraft is in the air, and the exact list shows no other box
                // appeared.
                Type(mf, "txtFuelC", "50");
                Type(mf, "txtFuelR", "50");
                Type(mf, "txtFuelL", "150");
                Click(mf, "txtSetFuel_Click");
                // 0x0366 set to 0 and read by Process is how these tests put the aircraft in the
                // air.
                TestSupport.Set("0x0366 short 0");
                FSUIPCConnection.Process();
                Type(mf, "txtFuelL", "80");
                Click(mf, "txtSetFuel_Click");
                Assert.Equal(new[] { "Fuel: \n\nNot lower then 0 or higher then 100!", "Fuel: \n\nYou can't refueling in the air!!!" }, boxes.Texts);
            }
            // Neither refusal may reach the left tank's offset at all.
            Assert.DoesNotContain(TestSupport.Writes(), l => l.StartsWith("0x0B7C"));
        }

        // The payload typed is shared over the stations; in the air it is refused.
        [Fact]
        public void PayloadIsSharedOverTheStationsOnlyOnTheGround()
        {
            MainForm mf = Connected();
            // 600 is split evenly over the two seeded stations, 300 each, and the label then shows
            // the new total.
            Type(mf, "txtPayload", "600");
            Click(mf, "button1_Click_2");
            Assert.True(Wrote("0x1400 double 300"));
            Assert.True(Wrote("0x1430 double 300"));
            Assert.Equal("600", Text(mf, "lblPayLoad"));

            // In the air the same split of 100 would write 50 to the first station; that write
            // must not appear.
            TestSupport.Set("0x0366 short 0");
            FSUIPCConnection.Process();
            using (Boxes boxes = new Boxes())
            {
                Type(mf, "txtPayload", "100");
                Click(mf, "button1_Click_2");
                Assert.Contains("You can't loading or dispose passengers and baggage in the air!!!", boxes.Shown);
            }
            Assert.DoesNotContain(TestSupport.Writes(), l => l == "0x1400 double 50");
        }

        // The simulator's time and date are shown, and set from the boxes and from the computer's date.
        [Fact]
        public void TimeAndDateAreShownAndSet()
        {
            MainForm mf = Connected();
            // Day 150 of 2024, a leap year, is 29 May (31 + 29 + 31 + 30 + 29 = 150), a Wednesday.
            mf.callTime();
            mf.callDate();
            Assert.Equal("14", Text(mf, "txtSetHour"));
            Assert.Equal("30", Text(mf, "txtSetMinut"));
            Assert.Equal("Wed 29 May 2024", Text(mf, "txtGetDate"));

            Type(mf, "txtSetHour", "9");
            Type(mf, "txtSetMinut", "5");
            // SetHour writes the boxes' 9 and 5; the system-date button writes today's day of year
            // and year, which the checks also take from DateTime.Now.
            Click(mf, "SetHour_Click");
            Click(mf, "btnSetSystemDate_Click");
            // Process sends the pending offset writes before they are checked.
            FSUIPCConnection.Process();
            Assert.True(Wrote("0x0238 byte 9"));
            Assert.True(Wrote("0x0239 byte 5"));
            Assert.True(Wrote("0x023E short " + DateTime.Now.DayOfYear));
            Assert.True(Wrote("0x0240 short " + DateTime.Now.Year));
        }

        // "Get" reads the simulator's time back into the boxes.
        [Fact]
        public void GetReadsTheSimulatorsTime()
        {
            MainForm mf = Connected();
            // Boxes preset to other values, so the checks prove Get replaced them with the newly
            // read 12:15.
            Type(mf, "txtSetHour", "18");
            Type(mf, "txtSetMinut", "45");
            TestSupport.Set("0x0238 byte 12", "0x0239 byte 15");
            FSUIPCConnection.Process();
            Click(mf, "GetHour_Click");
            Assert.Equal("12", Text(mf, "txtSetHour"));
            Assert.Equal("15", Text(mf, "txtSetMinut"));
        }

        // With Flight Analysis open, every aircraft change is followed by the poll, the second as the first.
        [Fact]
        public void EveryAircraftChangeIsFollowed()
        {
            MainForm mf = Connected();
            // Both flags raised so the poll takes its Flight Analysis path without opening Form4
            // or loading airports.
            Form4.form4open = MainForm.runwaysLoaded = true;
            Click(mf, "timer1_Tick");
            foreach (string aircraft in new[] { "Cessna 172 Skyhawk", "Cessna Skyhawk 172SP" })
            {
                // The minute is set to the title's length, 18 then 20, so label57's time shows
                // that the poll which showed the title also read the time.
                TestSupport.Set("0x3D00 string " + aircraft, "0x0239 byte " + aircraft.Length);
                // Ticks inside the condition, so each check runs a fresh poll.
                Assert.True(Until(() => { Click(mf, "timer1_Tick"); return Text(mf, "lblAircraft") == aircraft; }, 10));
                Assert.StartsWith("14 : " + aircraft.Length, Text(mf, "label57"));
            }
        }

        // "Freeze FS Time" starts and stops the freezing timer.
        [Fact]
        public void FreezeTimeStartsAndStops()
        {
            MainForm mf = Connected();
            // Each click toggles, with caption and timerFreezeFs changing together.
            Click(mf, "FreezeTime_Click");
            Assert.Equal("Stop Freezing Time", Text(mf, "btnFreeze"));
            Assert.True(Get<Timer>(mf, "timerFreezeFs").Enabled);
            Click(mf, "FreezeTime_Click");
            Assert.Equal("Freeze FS Time", Text(mf, "btnFreeze"));
            Assert.False(Get<Timer>(mf, "timerFreezeFs").Enabled);
        }

        // The traffic densities are shown and set.
        [Fact]
        public void TrafficDensityIsShownAndSet()
        {
            MainForm mf = Connected();
            // Seeded levels show in their boxes, 50 and 30 checked here; two are typed over with
            // 70 and 20 before the set.
            mf.callTraffic();
            Assert.Equal("50", Text(mf, "txtAirline"));
            Assert.Equal("30", Text(mf, "txtShip"));
            Type(mf, "txtAirline", "70");
            Type(mf, "txtGeneral", "20");
            Click(mf, "button6_Click");
            // Process after the click sends the two written levels.
            FSUIPCConnection.Process();
            Assert.True(Wrote("0x0250 byte 70"));
            Assert.True(Wrote("0x0251 byte 20"));
            using (Boxes boxes = new Boxes())
            {
                // An emptied box is refused with a single message.
                Type(mf, "txtGeneral", "");
                Click(mf, "button6_Click");
                Assert.Equal(new[] { "Traffic: \n\nNoting filled in!" }, boxes.Texts);
            }
        }

        // Armed at 100 Nm, the next poll within 100 Nm of the destination pauses the simulator,
        // which reports it paused; "UnPause FS" un-pauses it.
        [Fact]
        public void PauseAtADistanceFromTheDestination()
        {
            // Position and destination give the 13 Nm in the message: 0.160° of latitude is 9.6
            // Nm, 0.180° of longitude near 35.4° N is 8.8 Nm, and √(9.6² + 8.8²) ≈ 13.
            TestSupport.Set("0x6010 double 35.5", "0x6018 double 25.0");
            MainForm mf = Connected();
            mf.latitDes = 35.339719;
            mf.longiDes = 25.180297;
            using (Boxes boxes = new Boxes())
            {
                // 100000 is over the 900 maximum and is refused before arming.
                Type(mf, "txtPauseDest", "100000");
                Click(mf, "button11_Click");
                Assert.Equal(new[] { "Attention: \n\nMaximum is 900" }, boxes.Texts);
            }
            Type(mf, "txtPauseDest", "100");
            Click(mf, "button11_Click");
            Assert.Equal("Stop Pause FS", Text(mf, "button11"));
            // One poll inside 100 Nm pauses: 0x0262 gets 1 and the message goes to 0x3380.
            Click(mf, "timer1_Tick");
            Assert.True(Wrote("0x0262 short 1"));
            Assert.Equal("UnPause FS", Text(mf, "button11"));
            Assert.Equal("0x3380 string At your request FS is Paused  You are 13 Nm. from destination", TestSupport.Writes().Last(l => l.StartsWith("0x3380")));

            // The same button, now UnPause FS, writes 0, resets PauseR and returns the caption to
            // its first state.
            Click(mf, "button11_Click");
            Assert.Equal("0x0262 short 0", TestSupport.Writes().Last(l => l.StartsWith("0x0262")));
            Assert.Equal(0, MainForm.PauseR.Value);
            Assert.Equal("Pause FS when", Text(mf, "button11"));
        }

        // An engine armed with 0 seconds fails on the next tick of timerEngineFail, and is repaired.
        [Fact]
        public void InstantEngineFailureAndRepair()
        {
            MainForm mf = Connected();
            // button20 starts timerEngineFail; its tick is driven by hand below.
            Click(mf, "button20_Click");
            Assert.True(Get<Timer>(mf, "timerEngineFail").Enabled);
            using (Boxes boxes = new Boxes())
            {
                // An empty box and 40000 draw the same refusal text.
                Type(mf, "txtE1", "");
                Click(mf, "button21_Click");
                Type(mf, "txtE1", "40000");
                Click(mf, "button21_Click");
                Assert.Equal(new[] { "Fail seconds: \n\nOnly numbers allowed!", "Fail seconds: \n\nOnly numbers allowed!" }, boxes.Texts);
            }
            // 0 seconds makes the very next tick fail engine 1 (0x0B6B = 1); a second click on
            // button21 writes 0 and restores its caption.
            Type(mf, "txtE1", "0");
            Click(mf, "button21_Click");
            Click(mf, "timerEngineFail_Tick");
            FSUIPCConnection.Process();
            Assert.True(Wrote("0x0B6B byte 1"));
            Click(mf, "button21_Click");
            FSUIPCConnection.Process();
            Assert.Equal("Engine1", Text(mf, "button21"));
            Assert.Equal("0x0B6B byte 0", TestSupport.Writes().Last(l => l.StartsWith("0x0B6B")));
        }

        /// <summary>
        /// In degrees, minutes and seconds, 37° 56' 10.00 is 37.936°, and 35° 20' 23.01, 25° 10'
        /// 49.07 is 35.33973°, 25.18030°, the LGIR position the other tests use.
        /// </summary>
        const string Plan = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<SimBase.Document Type=\"AceXML\" version=\"1,0\">\n<FlightPlan.FlightPlan>\n" +
            "<FPType>IFR</FPType>\n<CruisingAlt>24000</CruisingAlt>\n<DepartureID>LGAV</DepartureID>\n" +
            "<DepartureLLA>N37° 56' 10.00\",E23° 56' 40.00\",+000308.00</DepartureLLA>\n<DestinationID>LGIR</DestinationID>\n" +
            "<DestinationLLA>N35° 20' 23.01\",E25° 10' 49.07\",+000115.00</DestinationLLA>\n<DepartureName>Athens Intl</DepartureName>\n" +
            "<DestinationName>Heraklion Intl</DestinationName>\n<ATCWaypoint id=\"LGAV\">\n<ATCWaypointType>Airport</ATCWaypointType>\n" +
            "<WorldPosition>N37° 56' 10.00\",E23° 56' 40.00\",+000308.00</WorldPosition>\n</ATCWaypoint>\n<ATCWaypoint id=\"LGIR\">\n" +
            "<ATCWaypointType>Airport</ATCWaypointType>\n<WorldPosition>N35° 20' 23.01\",E25° 10' 49.07\",+000115.00</WorldPosition>\n" +
            "</ATCWaypoint>\n</FlightPlan.FlightPlan>\n</SimBase.Document>\n";

        // The plan the simulator has loaded gives departure, destination, cruise altitude, distance, course
        // and the waypoints (GE\flightplan.kml).
        [Fact]
        public void FlightPlanIsReadWithDistanceAndCourse()
        {
            // The plan path goes into 0x0130 for callCurrentAircraft; the airport loader runs
            // first so the city names in lblFlightplan are known.
            string plan = Path.Combine(Path.GetDirectoryName(state), "LGAV-LGIR.PLN");
            File.WriteAllText(plan, Plan);
            TestSupport.Set("0x0130 string " + plan);
            MainForm mf = Connected();
            Call(mf, "bgwFindAirports_DoWork", null, null);
            // Removed so its contents afterwards come from this call.
            File.Delete("GE\\flightplan.kml");
            mf.callCurrentAircraft();
            Assert.Equal("LGAV", Text(mf, "lblDeparticao"));
            Assert.Equal("LGIR", Text(mf, "lblDestAirport"));
            Assert.Equal("24000", Text(mf, "lblCruiseAlt"));
            // LGAV to LGIR: 2.596° of latitude is 155.8 Nm and 1.236° of longitude near 36.6° N is
            // 59.5 Nm, about 167 Nm in all, on a course near 159°.
            Assert.Equal("167", Text(mf, "lblDist"));
            Assert.Equal("Athens-LGAV -- Heraklion-LGIR - 24000Ft", Text(mf, "lblFlightplan"));
            Assert.InRange(mf.course, 145, 160);
            Assert.Equal(plan, MainForm.flightplanMem);
            Assert.Contains("<name>LGIR</name>", File.ReadAllText("GE\\flightplan.kml"));

            // The text layout: degrees and decimal minutes, with or without seconds.
            File.WriteAllText(plan, "[flightplan]\ndeparture_id=LGAV, N37* 56.17', E23* 56.68', +000308.00\n" +
                "destination_id=LGIR, N35* 20.38', E25* 10.82', +000115.00\n" +
                "waypoint.0=, LGAV, , LGAV, A, N37* 56.17', E23* 56.68', +000308.00,\n" +
                "waypoint.1=, LGIR, , LGIR, A, N35* 20.38' 00.00\", E25* 10.82' 00.00\", +000115.00,\n");
            // Decimal minutes: 56.17 / 60 = 0.936 gives 37.936, and 10.82 / 60 gives 25.180; the
            // seconds field 00.00 on waypoint.1 must read the same.
            mf.FindLonLat_FS9(plan);
            Assert.Equal(37.936, mf.latitDep, 3);
            Assert.Equal(25.180, mf.longiDes, 3);
            // Waypoints start at index 1, LGAV then LGIR; 56.68 / 60 gives LGAV's 23.945.
            mf.FindWayPoint(plan);
            Assert.Equal(37.936, MainForm.latWayPoint[1], 3);
            Assert.Equal(23.945, MainForm.lonWayPoint[1], 3);
            Assert.Equal(35.340, MainForm.latWayPoint[2], 3);
            Assert.Equal(25.180, MainForm.lonWayPoint[2], 3);
        }

        // Without a plan file the window says so; a plan NorlaNix made (teleport) keeps its airports.
        [Fact]
        public void NoPlanIsShownAndANorlaNixPlanIsKept()
        {
            MainForm mf = Connected();
            // The constructor's empty plan path leaves no file to read.
            mf.callCurrentAircraft();
            Assert.Equal("No Flight Plan Loaded ", Text(mf, "lblFlightplan"));

            // Flags as a teleport leaves them: the altered plan keeps LGSR at both ends, and the
            // call clears teleportAircraft.
            Form7.teleportAircraft = true;
            mf.alterFlightplan = true;
            mf.icaoDep = mf.icaoDes = "LGSR";
            mf.callCurrentAircraft();
            Assert.Equal("LGSR", Text(mf, "lblDeparticao"));
            Assert.Equal("LGSR", Text(mf, "lblDestAirport"));
            Assert.False(Form7.teleportAircraft);
        }

        // The about box shows the versions and the simulator; help is recorded as pressed.
        [Fact]
        public void AboutShowsTheVersionsAndHelpIsRecorded()
        {
            MainForm mf = Connected();
            // getVersions fills the values the about box reports, so it runs before the click.
            Call(mf, "getVersions");
            using (Boxes boxes = new Boxes("No"))
            {
                Click(mf, "aboutToolStripMenuItem_Click");
                Assert.Contains("Version 7.76", boxes.Shown);
                Assert.Contains("Loaded sim: FSX", boxes.Shown);
            }
            // Help records the press in temp\Log.txt, read back through Log.
            Click(mf, "helpToolStripMenuItem_Click");
            Assert.Contains("User pressed: help", Log());
        }

        // An ICAO typed in the box is looked up in the airport window; one with other characters is refused.
        [Fact]
        public void IcaoIsLookedUpInTheAirportWindow()
        {
            MainForm mf = Connected();
            using (Boxes boxes = new Boxes())
            {
                // A hyphen is refused before any window opens; lower case is accepted and stored
                // in upper case.
                Type(mf, "txtIcao", "LG-R");
                Click(mf, "button12_Click_2");
                Assert.Contains("Only numbers and letters are allowed!", boxes.Shown);
                Assert.False(Application.OpenForms.OfType<Form7>().Any());

                Type(mf, "txtIcao", "lgir");
                Click(mf, "button12_Click_2");
                Assert.Equal("LGIR", MainForm.IcaoNearLbl);
                Assert.True(MainForm.IcaoNearLabel);
                Assert.True(Application.OpenForms.OfType<Form7>().Any());
            }
        }

        // "stop" ends the main poll.
        [Fact]
        public void StopAnalysingEndsThePoll()
        {
            MainForm mf = Connected();
            // timer1 started by hand so the stop has a running poll to end.
            Get<Timer>(mf, "timer1").Start();
            Click(mf, "button14_Click_1");
            Assert.False(Get<Timer>(mf, "timer1").Enabled);
            Assert.EndsWith("analyzing has ssstopped", Text(mf, "textBox2"));
        }

        // The system information goes to temp\Log.txt (the user's locale taken from the runtime off Windows).
        [Fact]
        public void SystemInformationIsLogged()
        {
            MainForm mf = Connected();
            // getVersions runs first so MakeLog has the versions to write; the folder logged is
            // the 0x3E00 path seeded in the constructor.
            Call(mf, "getVersions");
            mf.MakeLog();
            string log = Log();
            Assert.Contains("Version Simulator    : FSX Acceleration", log);
            Assert.Contains("Version FSUIPC       : 5.154", log);
            Assert.Contains("FS installed in      : " + Path.Combine(TestSupport.Home, "sim") + "/", log);
        }

        // The update host cannot be reached here, so the check answers no.
        [Fact]
        public void UpdateCheckFailsWithoutTheHost()
        {
            // Static method, so no window is needed.
            Assert.False(MainForm.Checkupdate());
        }

        // failure.ini arms a failure within its window and runs timerFailure; with one failure a
        // flight no second is armed; with no kind chosen the timer stays off.
        [Fact]
        public void FailureSettingsArmAFailure()
        {
            MainForm mf = Connected();
            // Only altimeter, the third kind listed, is yes, giving numfail 3; timefail is drawn
            // between failmin 2 and failmax 4.
            File.WriteAllLines("failure.ini", new[] { "heading=no", "airspeed=no", "altimeter=yes", "attitude=no", "verticalspeed=no", "pitot=no",
                "engine=no", "fuel=no", "flap=no", "gear=no", "multiple=no", "failmin=2", "failmax=4" });
            try
            {
                mf.FindFailureSettings();
                Assert.Equal(3, Get<int>(mf, "numfail"));
                Assert.InRange(Get<double>(mf, "timefail"), 2, 4);
                Assert.True(Get<Timer>(mf, "timerFailure").Enabled);
                // multiple=no allows one failure a flight, so checkFailureMax brings failmax to 1.
                Call(mf, "checkFailureMax");
                Assert.Equal(1, Get<int>(mf, "failmax"));

                // With heading=no and no other kind listed, nothing is armed: numfail 0 and the
                // timer off.
                File.WriteAllLines("failure.ini", new[] { "heading=no", "multiple=yes", "failmin=2", "failmax=4" });
                mf.FindFailureSettings();
                Assert.Equal(0, Get<int>(mf, "numfail"));
                Assert.False(Get<Timer>(mf, "timerFailure").Enabled);
            }
            finally
            {
                File.Delete("failure.ini");
            }
        }

        // An armed heading failure fails the heading indicator (0x0B69), the flag Flight Analysis resets, and
        // leaves the aircraft's heading alone.
        [Fact]
        public void HeadingFailureSetsTheHeadingFlag()
        {
            MainForm mf = Connected();
            // headingfail is static, so finally clears it and failOccur before the next test.
            MainForm.headingfail = true;
            try
            {
                Click(mf, "timerFailure_Tick");
                FSUIPCConnection.Process();
                Assert.True(Wrote("0x0B69 byte 1"));
                // Nothing may go to 0x6038; the failure touches only the indicator's offset.
                Assert.DoesNotContain(TestSupport.Writes(), w => w.StartsWith("0x6038"));
            }
            finally
            {
                MainForm.headingfail = MainForm.failOccur = false;
            }
        }
    }
}

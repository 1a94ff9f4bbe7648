/*
 * Runs the program's tool windows as unit tests against a scratch logbook, a copied simulator
 * state file and small generated files. Each test first sets up state: flights written straight
 * into table Log, static fields of Form6 and MainForm, runways.xml or SQLite files. It then
 * creates and shows a window, calls its handlers by name through the ChartsTests helpers, and
 * reads back labels, list boxes, answered dialogs, the Log table or files. The constructor fixes
 * the working folder, culture, airport arrays and logbook, then snapshots the logbook; Dispose
 * disposes the open forms, resets the static open flags and pooled connections, and writes the
 * snapshot back. Test parallelization is off for the assembly, which matters because the working
 * folder, the environment variable and the statics are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static NorlaNix.Tests.ChartsTests;

namespace NorlaNix.Tests
{
    /// <summary>
    /// The tool windows: the landing summary of a logged flight (FormTO), the landing screenshots
    /// (FormScreenShot), the nearest airports and AI traffic (FormNear), the logbook check, repair and import
    /// (FormAlterLogbook) and the airport names of runways.xml (FormDataBase). Each window is created and shown
    /// as the program does, its handlers are called, and what it wrote is read back.
    /// </summary>
    public class ToolsTests : IDisposable
    {
        /// <summary>
        /// Bytes of the shipped empty logbook, taken in the constructor; Dispose writes them back
        /// so flights a test inserts, repairs or deletes do not reach the next test.
        /// </summary>
        readonly byte[] logbook;
        /// <summary>
        /// Created for each test and disposed last in Dispose, after every form is gone.
        /// </summary>
        readonly DialogGuard guard = new DialogGuard();

        public ToolsTests()
        {
            // Sets the working folder that the relative paths used below resolve against, such as
            // pilotlogbook.db and temp\Log.txt.
            TestSupport.InProgramFolder();
            // en-GB uses "," to group digits and "." for decimals, and expected texts such as
            // "1,500 Ft." and "118.50 " rely on that.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            // The snapshot must be read after FreshLogbook has copied the shipped database into
            // place, or it would hold whatever an earlier test left.
            TestSupport.FreshLogbook();
            logbook = File.ReadAllBytes("pilotlogbook.db");
            Airports();
        }

        public void Dispose()
        {
            // Copied to an array first, because disposing a form removes it from
            // Application.OpenForms while that collection is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            // These statics outlive the windows that set them, so all four are put back to false
            // before the next test.
            FormRecordLog.open = FlightChartLog.open = FormAlterLogbook.formOpen = FormNear.formOpen = false;
            // Pooled SQLite connections can keep pilotlogbook.db open, so they are released before
            // its bytes are overwritten.
            SQLiteConnection.ClearAllPools();
            File.WriteAllBytes("pilotlogbook.db", logbook);
            // Deletes the backups that opening FormAlterLogbook creates, so the single-backup
            // assertion in a later check test sees only its own file.
            foreach (string f in Directory.GetFiles(".", "pilotlogbook.db_BackUp_*"))
                File.Delete(f);
            // Clears NORLANIX_SIM, which only the FormNear test sets; the copied state file and
            // its folder stay on disk.
            TestSupport.StopSim();
            guard.Dispose();
        }

        /// <summary>The airport arrays as MainForm loads them from runways.xml: parallel, sorted by ICAO.</summary>
        static void Airports()
        {
            // The arrays are parallel, so index 1 is LGIR, Nikos Kazantzakis, Heraklion, 35.3397 /
            // 25.1803, elevation 115. The ICAO codes are in ascending order but the names are not,
            // and the missing-names test relies on that.
            MainForm.countIcao = new[] { "LGAV", "LGIR", "LGKR", "LGRP", "LGSR", "LGTS" };
            MainForm.countName = new[] { "Eleftherios Venizelos", "Nikos Kazantzakis", "Ioannis Kapodistrias", "Diagoras", "Santorini", "Makedonia" };
            MainForm.countCity = new[] { "Athens", "Heraklion", "Corfu", "Rhodes", "Santorini", "Thessaloniki" };
            MainForm.countCtry = new[] { "Greece", "Greece", "Greece", "Greece", "Greece", "Greece" };
            MainForm.countLat = new[] { 37.9364, 35.3397, 39.6019, 36.4054, 36.3992, 40.5197 };
            MainForm.countLon = new[] { 23.9445, 25.1803, 19.9117, 28.0862, 25.4793, 22.9709 };
            MainForm.countElev = new[] { 308, 115, 6, 17, 127, 22 };
            MainForm.countRw = new[] { 4, 2, 2, 2, 2, 4 };
            MainForm.countLen = new[] { 13123, 8878, 7792, 10663, 6972, 9797 };
            MainForm.allAirports = 6;
        }

        /// <summary>Adds flights to the logbook (table Log), as Form4 saves them; returns their Ids.</summary>
        static void Flights(params string[][] rows)
        {
            // One connection for all rows. Each row becomes one INSERT with bound parameters, so
            // empty strings are stored exactly as given.
            using (var c = new SQLiteConnection("Data Source=pilotlogbook.db; Version =3;"))
            {
                c.Open();
                foreach (string[] r in rows)
                {
                    // Row layout: Id, departure ICAO, arrival ICAO, departure city, arrival city,
                    // departure airport name, arrival airport name, report file. Every row gets
                    // country Greece, aircraft B738 and distance 170.
                    var cmd = new SQLiteCommand("INSERT INTO Log (Id, Departure, Arrivel, Citydep, Citydes, Countrydep, Countrydes, Airportdep, Airportdes, Reportfile, Aircraft, Distance) " +
                                                "VALUES (@id, @dep, @des, @cdep, @cdes, 'Greece', 'Greece', @ndep, @ndes, @file, 'B738', 170)", c);
                    cmd.Parameters.AddWithValue("@id", r[0]);
                    cmd.Parameters.AddWithValue("@dep", r[1]);
                    cmd.Parameters.AddWithValue("@des", r[2]);
                    cmd.Parameters.AddWithValue("@cdep", r[3]);
                    cmd.Parameters.AddWithValue("@cdes", r[4]);
                    cmd.Parameters.AddWithValue("@ndep", r[5]);
                    cmd.Parameters.AddWithValue("@ndes", r[6]);
                    cmd.Parameters.AddWithValue("@file", r[7]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns one column of every flight, ordered by Id, with each value turned into a string,
        /// so an integer Id compares as "1". The column name is pasted into the SQL text and must
        /// be a real column of Log.
        /// </summary>
        static List<string> Logbook(string column)
        {
            var values = new List<string>();
            using (var c = new SQLiteConnection("Data Source=pilotlogbook.db; Version =3;"))
            {
                c.Open();
                using (var r = new SQLiteCommand("SELECT " + column + " FROM Log ORDER BY Id", c).ExecuteReader())
                    while (r.Read()) values.Add(Convert.ToString(r.GetValue(0)));
            }
            return values;
        }

        /// <summary>
        /// The consistent reference flight: its report name holds a date, a time and the same
        /// LGAV-to-LGIR route as its ICAO columns, and the logbook check leaves it off its issue
        /// list.
        /// </summary>
        static readonly string[] AthensHeraklion = { "1", "LGAV", "LGIR", "Athens", "Heraklion", "Eleftherios Venizelos", "Nikos Kazantzakis", "2026-01-02__10-00__LGAV-to-LGIR.pdf" };

        // ---------- FormTO: the landing summary of a logged flight ----------

        static void ChooseLanding()
        {
            ChooseFlight(LoggedFlight());
            Form6.landingroll = "1500"; Form6.fuelburn = "5200"; Form6.remainfuel = "3400"; Form6.payload = "24000";
            Form6.landingspeed = "141"; Form6.gspeed = "139"; Form6.verticalspeed = "-180"; Form6.gforce = "1.2";
            Form6.distance = "170"; Form6.runwaylength = "8878"; Form6.flighttime = "01:02"; Form6.timeleft = "02:10";
            // With lbs set and the other units cleared, weights are expected in pounds, e.g.
            // "5,200 Lbs".
            Form6.lbs = true; Form6.kilo = Form6.gal = false;
            Form6.imgChartPB = new Bitmap(1250, 165);
            Form6.landingPath = new Bitmap(1250, 129);
        }

        [Fact]
        public void LandingSummaryShowsTheFlightAndBothAirports()
        {
            Flights(AthensHeraklion, new[] { "2", "LGIR", "LGAV", "Heraklion", "Athens", "", "", "x.pdf" });
            ChooseLanding();
            var f = new FormTO();
            f.Show();
            // Worked: 1500 ft × 0.3048 = 457.2, shown as 457 M.
            Assert.Equal("1,500 Ft.  /  457 M.", Get<Label>(f, "lblLandingroll").Text);
            Assert.Equal("5,200 Lbs", Get<Label>(f, "lblFuelburn").Text);
            Assert.True(Pump(() => Get<Label>(f, "lblCity").Text == "Heraklion"));
            Assert.Equal("Athens", Get<Label>(f, "lblCitydep").Text);
            // Worked: the logged 170 Nm × 1.852 = 314.8 gives 315 Km. For the runway, 8878 ft ×
            // 0.3048 = 2706.0 gives 2,706 M.
            Assert.Equal("170 Nm.    315 Km.", Get<Label>(f, "lblDistance").Text);
            // This distance comes from the LGAV and LGIR coordinates in the airport arrays, not
            // from the logged 170, which is why the two distance labels differ.
            Assert.Equal("167 Nm.    309 Km.", Get<Label>(f, "lblDistanceFp").Text);   // great circle LGAV-LGIR
            Assert.Equal("8,878 Ft.  /  2,706 M.", Get<Label>(f, "lblRunwayLength").Text);
            // Flight 1 flies LGAV to LGIR and flight 2 flies back, so one departure from LGAV, one
            // arrival at LGAV and one arrival at LGIR are counted.
            Assert.Equal("1", Get<Label>(f, "lblDeparturedep").Text);                   // flights from LGAV in the logbook
            Assert.Equal("1", Get<Label>(f, "lblArriveldep").Text);                     // flights to LGAV
            Assert.Equal("1", Get<Label>(f, "lblArrivel").Text);

            Form6.icaoLogDes = "ZZZZ";                                                    // not in the airport table
            f = new FormTO();
            f.Show();
            // The ICAO ZZZZ is in no array, so the test expects timer1 to stop and an error line
            // in temp\Log.txt.
            Assert.True(Pump(() => !Get<System.Windows.Forms.Timer>(f, "timer1").Enabled));
            Assert.Contains(" Found Data Airports error ", File.ReadAllText("temp\\Log.txt"));
        }

        [Fact]
        public void LandingSummaryOpensTheLandingAnalysis()
        {
            ChooseLanding();
            var f = new FormTO();
            f.Show();
            // The test expects button2 to bring up exactly one window, FormRecordLog.
            Assert.Equal(new[] { "FormRecordLog" }, Dialogs(() => Click(f, "button2_Click")));
        }

        // ---------- FormScreenShot: the landing screenshots ----------

        [Fact]
        public void ScreenshotsOfTheCurrentFlightAndOfALoggedOne()
        {
            // Shots 1 and 5 of the current flight are written to temp as 1920×1080 JPEGs.
            using (var b = new Bitmap(1920, 1080)) { b.Save("temp\\screenshot1.jpg"); b.Save("temp\\screenshot5.jpg"); }
            Form6.logScreenShot = false;
            var f = new FormScreenShot();
            f.Show();
            // Worked: scaling 1920×1080 to 1360 wide keeps the ratio, so the height is 1080 × 1360
            // / 1920 = 765. The second picture box sits 95 px below that height.
            Assert.Equal(new Size(1360, 765), Get<PictureBox>(f, "pB1").Image.Size);     // 1360 px wide, in proportion
            Assert.Equal(765 + 95, Get<PictureBox>(f, "pB2").Top);
            f.Close();
            File.Delete("temp\\screenshot1.jpg");
            File.Delete("temp\\screenshot5.jpg");

            // For a logged flight, the shot name is the report name without .pdf plus _SC5.jpg, in
            // Flight Reports\Pictures. Only that shot exists, and the label reports the 100 ft
            // shot missing.
            using (var b = new Bitmap(1360, 400)) b.Save("Flight Reports\\Pictures\\2026-01-02__10-00__LGAV-to-LGIR_SC5.jpg");
            Form6.logScreenShot = true;
            Form6.screenshotfile = "Flight Reports\\Pictures\\2026-01-02__10-00__LGAV-to-LGIR.pdf";
            f = new FormScreenShot();
            f.Show();
            Assert.Equal("Shot 100 ft. not found", Get<Label>(f, "label1").Text);
            Assert.Equal(new Size(1360, 400), Get<PictureBox>(f, "pB2").Image.Size);
            f.Close();
            // Closing the window resets logScreenShot. The third window therefore looks for the
            // current flight's shots in temp, which were deleted earlier.
            Assert.False(Form6.logScreenShot);
            File.Delete("Flight Reports\\Pictures\\2026-01-02__10-00__LGAV-to-LGIR_SC5.jpg");

            f = new FormScreenShot();
            f.Show();
            // With no shot of any kind, the label says so and button1 is disabled.
            Assert.Equal("No Shots Found", Get<Label>(f, "label1").Text);
            Assert.False(Get<Button>(f, "button1").Enabled);
        }

        // ---------- FormNear: the nearest airports and AI traffic ----------

        /// <summary>One AI aircraft in the TCAS table (slot 0): position, altitude, name, state and COM1.</summary>
        static string Slot(float lat, float lon, string name, byte state, short com1)
        {
            // A 3840-byte slot, all zeros except these fields: latitude float at 4, longitude
            // float at 8, altitude 3000 at 12, a short 140 at 18, the name padded to 15 ASCII
            // bytes at 22, the state byte at 37 and the COM1 short at 38. BitConverter writes in
            // the machine's byte order.
            byte[] slot = new byte[3840];
            BitConverter.GetBytes(lat).CopyTo(slot, 4);
            BitConverter.GetBytes(lon).CopyTo(slot, 8);
            BitConverter.GetBytes(3000f).CopyTo(slot, 12);
            BitConverter.GetBytes((short)140).CopyTo(slot, 18);
            System.Text.Encoding.ASCII.GetBytes(name.PadRight(15)).CopyTo(slot, 22);
            slot[37] = state;
            BitConverter.GetBytes(com1).CopyTo(slot, 38);
            // Two uppercase hex digits per byte, 7680 characters, as a "bytes" entry of the state
            // file takes them.
            return string.Concat(slot.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// The same hex form for text, e.g. "LGAV" becomes 4C474156.
        /// </summary>
        static string Hex(string text) => string.Concat(System.Text.Encoding.ASCII.GetBytes(text).Select(b => b.ToString("X2")));

        [Fact]
        public void NearestAirportsAndTrafficAndCom1()
        {
            // StartSim copies the example state file and points NORLANIX_SIM at it. The Set calls
            // then edit that copy, and the connection opened below works from it.
            TestSupport.StartSim();
            // Each entry replaces the state-file line with the same offset key, or is appended
            // when no line has that key.
            TestSupport.Set("0x6010 double 35.2", "0x6018 double 25.0",                          // near Heraklion
                            "0xF004 short 1", "0xF080 bytes " + Slot(35.3f, 25.1f, "OLY123", 140, 0x1850),
                            "0xD840 bytes 0000000000000000" + Hex("LGAVLGIR"),                    // its route
                            "0xE004 short 0");
            FSUIPC.FSUIPCConnection.Open();
            var f = new FormNear();
            f.Show();
            // By the coordinates, LGIR is the closest airport to 35.2 / 25.0 and LGSR the next.
            // The test expects them in lbl66 and lbl11.
            Assert.Equal("LGIR", Get<Label>(f, "lbl66").Text);                                 // the nearest first
            Assert.Equal("LGSR", Get<Label>(f, "lbl11").Text);
            Assert.Equal("Heraklion", Get<Label>(f, "lblCi6").Text);
            Assert.Equal("Stop Auto Refresh", Get<Button>(f, "button2").Text);

            Get<Button>(f, "btnTraffic").Text = "Show Ground Traffic";                          // the airborne list
            // Up to three refreshes, stopping once the COM1 label has filled. Each pass moves the
            // slot 0.01° further north, so the aircraft is not standing still.
            for (int i = 0; i < 3 && Get<Label>(f, "lblRw1").Text != "118.50 "; i++)            // the COM1 column comes every third refresh
            {
                TestSupport.Set("0xF080 bytes " + Slot(35.31f + i * 0.01f, 25.1f, "OLY123", 140, 0x1850));   // flying: a slot that stands still is dropped
                Click(f, "button1_Click_2");
            }
            Assert.Equal("OLY123", Get<Label>(f, "lblAi1").Text.Trim());
            Assert.Equal("118.50 ", Get<Label>(f, "lblRw1").Text);
            // The route bytes start with LGAV, and the label shows that airport's name from the
            // arrays rather than its code.
            Assert.Equal("Eleftherios Venizelos", Get<Label>(f, "lblCd1").Text);
            // Clicking the frequency is expected to write it to the simulator. Process is called
            // before writes.log is read, and the log must then hold offset 0x034E with the slot's
            // value 0x1850, which is 6224 in decimal.
            Click(f, "lblRw1_Click");
            FSUIPC.FSUIPCConnection.Process();
            Assert.Contains("0x034E short " + 0x1850, TestSupport.Writes());                     // COM1 tuned to it
        }

        // ---------- FormAlterLogbook: logbook check, repair, delete, empty and import ----------

        static FormAlterLogbook OpenLogbookCheck()
        {
            // Clearing backup makes opening the window take a fresh backup, as the check test
            // asserts. The helper returns only once timerStart has stopped.
            MainForm.backup = false;
            var f = new FormAlterLogbook();
            f.Show();
            Assert.True(Pump(() => !Get<System.Windows.Forms.Timer>(f, "timerStart").Enabled));
            return f;
        }

        [Fact]
        public void LogbookCheckBacksUpAndListsTheFlightsWithWrongAirports()
        {
            Flights(AthensHeraklion,
                    new[] { "2", "LGAV", "LGIR", "Athens", "Heraklion", "", "", "2026-01-03__10-00__LGTS-to-LGIR.pdf" },   // report of another flight
                    new[] { "3", "LGAV", "LGIR", "Athens", "Iraklion", "", "", "2026-01-04__10-00__LGAV-to-LGIR.pdf" },    // wrong city
                    new[] { "4", "XXXX", "LGIR", "Athens", "Heraklion", "", "", "2026-01-05__10-00__XXXX-to-LGIR.pdf" });  // unknown airport
            FormAlterLogbook f = OpenLogbookCheck();
            Assert.Single(Directory.GetFiles(".", "pilotlogbook.db_BackUp_*"));
            Assert.True(MainForm.backup);
            // The flagged Ids are listed as ints, so the expected items are boxed ints, not
            // strings; found counts the same three flights.
            Assert.Equal(new object[] { 2, 3, 4 }, Get<ListBox>(f, "lbLogbook").Items.Cast<object>());
            Assert.Equal(3, Get<int>(f, "found"));
        }

        [Fact]
        public void LogbookRepairWritesTheSuggestedAirports()
        {
            Flights(new[] { "1", "LGAV", "LGIR", "Athens", "Iraklion", "", "", "2026-01-02__10-00__LGAV-to-LGIR.pdf" });
            FormAlterLogbook f = OpenLogbookCheck();
            // Form6.id chooses the flight that btnRepair writes to. Typing the ICAO codes fills
            // the suggested city and airport name from the arrays.
            Form6.id = 1;
            Get<TextBox>(f, "txtIcaoDepR").Text = "LGAV";
            Get<TextBox>(f, "txtIcaoDesR").Text = "LGIR";
            Assert.Equal("Heraklion", Get<TextBox>(f, "txtCityDesR").Text);
            Assert.True(Get<Button>(f, "btnRepair").Enabled);
            // Dialogs answers the message the repair shows. The Log row must then hold the
            // suggested arrival city and airport name in place of Iraklion.
            Dialogs(() => Click(f, "btnRepair_Click"));
            Assert.Equal(new[] { "Heraklion" }, Logbook("Citydes"));
            Assert.Equal(new[] { "Nikos Kazantzakis" }, Logbook("Airportdes"));

            Get<TextBox>(f, "txtIcaoDesR").Text = "ZZZZ";                                        // unknown: no repair
            Assert.False(Get<Button>(f, "btnRepair").Enabled);
        }

        // A repaired and a deleted flight leave the issue list (removing the selected item clears the selection)
        [Fact]
        public void RepairedAndDeletedFlightsLeaveTheIssueList()
        {
            Flights(new[] { "1", "LGAV", "LGIR", "Athens", "Iraklion", "", "", "2026-01-02__10-00__LGAV-to-LGIR.pdf" },
                    new[] { "2", "XXXX", "LGIR", "Athens", "Heraklion", "", "", "2026-01-05__10-00__XXXX-to-LGIR.pdf" });
            FormAlterLogbook f = OpenLogbookCheck();
            ListBox issues = Get<ListBox>(f, "lbLogbook");
            // Selecting the first issue, flight 1, fills the repair boxes, including Heraklion for
            // the arrival city.
            issues.SelectedIndex = 0;
            Assert.True(Pump(() => Get<TextBox>(f, "txtCityDesR").Text == "Heraklion"));
            Dialogs(() => Click(f, "btnRepair_Click"));
            // Only flight 2 is still listed, and lblFound counts it as 1.
            Assert.Equal(new object[] { 2 }, issues.Items.Cast<object>());
            Assert.Equal("1", Get<Label>(f, "lblFound").Text);

            // Index 0 is selected again before deleting. Answering Yes must remove flight 2 from
            // the list and from the table alike.
            issues.SelectedIndex = 0;
            Dialogs(() => Click(f, "btnDeleteFlight_Click"), "Yes");
            Assert.Empty(issues.Items);
            Assert.Equal(new[] { "1" }, Logbook("Id"));
        }

        [Fact]
        public void LogbookFillsMissingNamesFromTheIcaoOrTheName()
        {
            FormAlterLogbook f = OpenLogbookCheck();
            // The departure is given only by ICAO and the arrival only by name, so btnMissing has
            // to look up one side by code and the other by name.
            Get<TextBox>(f, "txtIcaoDep").Text = "LGTS";
            Get<TextBox>(f, "txtIcaoDes").Text = "";
            Get<TextBox>(f, "txtNameDes").Text = "Nikos Kazantzakis";                            // not first in name order
            Click(f, "btnMissing_Click");
            Assert.Equal("Thessaloniki", Get<TextBox>(f, "txtCityDep").Text);
            Assert.Equal("LGIR", Get<TextBox>(f, "txtIcaoDes").Text);
            Assert.Equal("Heraklion", Get<TextBox>(f, "txtCityDes").Text);
        }

        [Fact]
        public void LogbookDeletesOneFlightOrARange()
        {
            Flights(AthensHeraklion, new[] { "2", "LGIR", "LGAV", "Heraklion", "Athens", "", "", "b.pdf" },
                    new[] { "3", "LGAV", "LGTS", "Athens", "Thessaloniki", "", "", "c.pdf" }, new[] { "4", "LGTS", "LGAV", "Thessaloniki", "Athens", "", "", "d.pdf" });
            FormAlterLogbook f = OpenLogbookCheck();
            // Form6.id selects the flight for the single delete, and "Yes" answers its "Are you
            // Sure?" question.
            Form6.id = 2;
            Assert.StartsWith("Are you Sure?", Dialogs(() => Click(f, "btnDeleteFlight_Click"), "Yes").Single());
            Assert.Equal(new[] { "1", "3", "4" }, Logbook("Id"));
            Assert.Equal("Delete Successful", Get<Label>(f, "lblDelResult").Text);

            // The range is inclusive: 3 to 4 removes both flights, leaving flight 1.
            Get<TextBox>(f, "txtNumLow").Text = "3";
            Get<TextBox>(f, "txtNumHigh").Text = "4";
            Dialogs(() => Click(f, "button1_Click"), "Yes");
            Assert.Equal(new[] { "1" }, Logbook("Id"));
        }

        [Fact]
        public void LogbookRenumbersAndEmpties()
        {
            // Ids 3 and 7 leave gaps. Renumbering must give 1 and 2 in the same order, with each
            // flight keeping its own report file.
            Flights(new[] { "3", "LGAV", "LGIR", "Athens", "Heraklion", "", "", "a.pdf" }, new[] { "7", "LGIR", "LGAV", "Heraklion", "Athens", "", "", "b.pdf" });
            FormAlterLogbook f = OpenLogbookCheck();
            Dialogs(() => Click(f, "btnArrang_Click"), "Yes");
            Assert.Equal(new[] { "1", "2" }, Logbook("Id"));
            Assert.Equal(new[] { "a.pdf", "b.pdf" }, Logbook("Reportfile"));

            // Opening the window already made a backup within this second. Without the pause, the
            // backup taken before emptying could get the same name.
            Thread.Sleep(1100);                                                                  // its backup is named to the second
            Assert.StartsWith("Are you Sure?", Dialogs(() => Click(f, "btnEmptyLogbook_Click"), "Yes").Single());
            Assert.Empty(Logbook("Id"));
            Assert.NotEmpty(Directory.GetFiles(".", "pilotlogbook.db_BackUp_*"));
        }

        [Fact]
        public void LogbookImportsAnFsxLogbookAndKeepsTheOldFlights()
        {
            Flights(AthensHeraklion);
            // A header line, then 100 identical rows of 20 semicolon fields: field 3 holds LGTS,
            // field 8 LGAV and field 19 the aircraft name.
            File.WriteAllLines("logbookFSX.csv", new[] { "a;b;c;d;e;f;g;h;i;j;k;l;m;n;o;p;q;r;s;t" }
                .Concat(Enumerable.Repeat("1;x;2-1-2026 10:15;LGTS;x;x;x;x;LGAV;x;x;x;x;298 NM;x;1:05;x;x;x;Airbus A320", 100)));
            try
            {
                FormAlterLogbook f = OpenLogbookCheck();
                // The second click comes while bgwDataFSX is busy and must be refused with the
                // locked message. The wait has a limit of 60000, and every question is answered
                // No.
                List<string> seen = Dialogs(() =>
                {
                    Click(f, "btnFSX_Click");
                    Click(f, "btnFSX_Click");                                                    // again while it runs
                    Assert.True(Pump(() => f.IsDisposed || !Get<System.ComponentModel.BackgroundWorker>(f, "bgwDataFSX").IsBusy, 60000));
                    Pump(500);
                }, "No");
                Assert.Contains("Database locked, please try again later.", seen);
                Assert.Contains(seen, m => m.StartsWith("Operation Successful."));
                // 100 imported rows plus the one old flight. Ordered by Id, the old flight comes
                // last, so it ends up with an Id above every imported one.
                Assert.Equal(101, Logbook("Departure").Count);
                Assert.Equal(new[] { "LGTS", "LGAV" }, Logbook("Departure").Skip(99));          // the import, then the old flights
                Assert.Equal(new[] { "Airbus A320", "B738" }, Logbook("Aircraft").Skip(99));
                // The import also leaves logbookfsqc.db in the working folder.
                Assert.True(File.Exists("logbookfsqc.db"));
            }
            finally
            {
                File.Delete("logbookFSX.csv");
            }
        }

        // ---------- FormDataBase: airport names and cities into runways.xml ----------

        [Fact]
        public void RunwaysXmlGetsTheNamesAndCitiesOfAirportNames()
        {
            // One LGAV entry whose name and city differ from the AirportNames.sqlite row, so any
            // change made by the run shows in the file.
            File.WriteAllLines("runways.xml", new[] { "<data>", "<ICAO id=\"LGAV\">", "<ICAOName>Athens Intl</ICAOName>", "<City>Athinai</City>", "</ICAO>", "</data>" });
            SQLiteConnection.CreateFile("AirportNames.sqlite");
            using (var c = new SQLiteConnection("Data Source=AirportNames.sqlite;Version=3;"))
            {
                c.Open();
                new SQLiteCommand("create table airport (id int, icao varchar(6), name STRING(70), city STRING(70))", c).ExecuteNonQuery();
                new SQLiteCommand("insert into airport values (1, 'LGAV', 'Eleftherios Venizelos', 'Athens')", c).ExecuteNonQuery();
            }
            try
            {
                var f = new FormDataBase();
                f.Show();
                Click(f, "btnStart_Click");
                Click(f, "btnStart_Click");                                     // again while it runs
                // This label text marks the end of the run.
                Assert.True(Pump(() => Get<Label>(f, "lblLinecount").Text == "You must now restart NorlaNix"));
                string[] xml = File.ReadAllLines("runways.xml");
                Assert.Contains("<ICAOName>Eleftherios Venizelos</ICAOName>", xml.Select(l => l.Trim()));
                Assert.Contains("<City>Athens</City>", xml.Select(l => l.Trim()));
                // The untouched file is kept as runways.xml.orginal, with that spelling, and still
                // holds the old city.
                Assert.Contains("<City>Athinai</City>", File.ReadAllLines("runways.xml.orginal"));
            }
            finally
            {
                // Pooled connections are released first, so no SQLite file is held open when it is
                // deleted.
                SQLiteConnection.ClearAllPools();
                foreach (string file in new[] { "runways.xml", "runways.xml.orginal", "AirportNames.sqlite" })
                    File.Delete(file);
            }
        }

        [Fact]
        public void AirportNamesAreBuiltFromTheMsfsDatabaseForEveryAirport()
        {
            File.WriteAllLines("runways.xml", new[] { "<data>", "</data>" });
            SQLiteConnection.CreateFile("AirportNames.sqlite");
            SQLiteConnection.CreateFile("msfs.sqlite");
            using (var c = new SQLiteConnection("Data Source=msfs.sqlite;Version=3;"))
            {
                c.Open();
                new SQLiteCommand("create table airport (ident text, name text, city text)", c).ExecuteNonQuery();
                // One row for each airport in the arrays, with the name and city built as "name
                // ICAO" and "city ICAO".
                foreach (string icao in MainForm.countIcao)
                    new SQLiteCommand("insert into airport values ('" + icao + "', 'name " + icao + "', 'city " + icao + "')", c).ExecuteNonQuery();
            }
            try
            {
                var f = new FormDataBase();
                f.Show();
                Click(f, "btnMakeAirports_Click");
                // Releases the pooled connections left by the build before the result file is
                // opened.
                SQLiteConnection.ClearAllPools();
                using (var c = new SQLiteConnection("Data Source=AirportNames.sqlite;Version=3;"))
                {
                    c.Open();
                    var icaos = new List<string>();
                    using (var r = new SQLiteCommand("select icao from airport order by id", c).ExecuteReader())
                        while (r.Read()) icaos.Add(r.GetString(0));
                    // Rows ordered by id must match the arrays exactly, LGAV first, so the first
                    // airport of the source cannot be skipped.
                    Assert.Equal(MainForm.countIcao, icaos);                                        // the first airport too
                }
            }
            finally
            {
                SQLiteConnection.ClearAllPools();
                File.Delete("msfs.sqlite");
                File.Delete("AirportNames.sqlite");
                File.Delete("runways.xml");
            }
        }
    }
}

/*
 * Each test drives the airport window, Form7, from outside through the Book helpers, which reach
 * its controls and private handlers by name, so a renamed control or handler breaks these tests
 * and not the build. xUnit builds a fresh instance per test, so the constructor's MainForm and
 * three logged flights are new each time. Static fields on Form6, Form7, Form10, MainForm and
 * Visits are not reset that way, so tests that raise them also clear them. The teleport tests
 * connect FSUIPC to the simulated simulator and check the offsets the window wrote by reading them
 * back from writes.log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FSUIPC;
using Xunit;

namespace NorlaNix.Tests
{
    /// <summary>
    /// Airport Info (Form7) on the stand-in's airport data: looking airports up, switching between the
    /// flight's two airports, a planner query, teleporting through the stand-in simulator, the Google Earth
    /// file and closing.
    /// </summary>
    public class AirportInfoTests : IDisposable
    {
        /// <summary>
        /// The main window each test starts with; the planner and approach tests hand it to Form7
        /// through its private field f.
        /// </summary>
        readonly MainForm main;

        /// <summary>
        /// The logbook the lookups count visits from is made here, so the departure and arrival
        /// counts and dates depend on Book.ThreeFlights.
        /// </summary>
        public AirportInfoTests()
        {
            main = Book.Start();
            Book.ThreeFlights();
        }

        /// <summary>
        /// Book.Stop runs before the main window is disposed, in the reverse of the order the
        /// constructor set them up.
        /// </summary>
        public void Dispose()
        {
            Book.Stop();
            main.Dispose();
        }

        /// <summary>
        /// The Text of any control found by name; every label check in these tests goes through it.
        /// </summary>
        static string Text(Form f, string control) => Book.Get<Control>(f, control).Text;

        /// <summary>The window as the main window's airport picture opens it, with the ICAO typed and Enter pressed.</summary>
        static Form7 Lookup(string icao, bool known = true)
        {
            // Show comes before typing, so the key handler runs against a window that has been
            // shown.
            var info = new Form7();
            info.Show();
            Book.Get<TextBox>(info, "txtIcao").Text = icao;
            // The KeyDown handler is called directly with Keys.Return; no key is really pressed,
            // so the handler's signature has to accept a null sender.
            Book.Call(info, "txtBoxIcao_KeyDown", null, new KeyEventArgs(Keys.Return));
            // UnknownIcaoIsReportedNotFound passes false and checks the labels straight after the
            // key press, without waiting for the weather text.
            if (known)
                Settled(info);
            return info;
        }

        /// <summary>Waits for the weather lookup that ends each search (no network here: its error path).</summary>
        static void Settled(Form7 info) => Assert.True(Book.Pump(() => !Text(info, "richMetar").StartsWith("Loading Metar")));

        /// <summary>A simulator running, as the teleport needs: the stand-in, connected.</summary>
        static void Simulator()
        {
            // The connection is opened and processed once here, before any window reads or writes
            // an offset.
            TestSupport.StartSim();
            FSUIPCConnection.Open();
            FSUIPCConnection.Process();
        }

        /// <summary>
        /// Takes the lines of writes.log for one offset, in the form "0x0560 long 123456789",
        /// parses the third field and keeps the last, so it gives the latest value written. It
        /// throws when that offset was never written, which is itself a check, and it cannot parse
        /// string or byte values.
        /// </summary>
        static long Written(string offset) => TestSupport.Writes().Where(l => l.StartsWith(offset + " ")).Select(l => long.Parse(l.Split(' ')[2])).Last();

        [Fact]
        public void TypedIcaoShowsRunwaysFrequenciesGatesAndVisits()
        {
            Form7 info = Lookup("LGAV");
            Assert.Equal("LGAV", Text(info, "lblicao"));
            Assert.Equal("Eleftherios Venizelos Intl", Text(info, "lblName"));
            Assert.Equal("Athens", Text(info, "lblCity"));
            Assert.Equal("4", Text(info, "lblRws"));
            Assert.Equal("03L", Text(info, "lblRw1"));
            Assert.Equal("IAVL", Text(info, "lblilsId1"));
            Assert.Equal("148 Ft.", Text(info, "lblRwW1"));
            // Four runways fill the first four rows, so the fifth runway label holds a single
            // space, not an empty string.
            Assert.Equal(" ", Text(info, "lblRw5"));
            Assert.Equal("136.125", Text(info, "lblAtis"));
            Assert.Equal("121.875", Text(info, "lblGround2"));
            Assert.Equal("122.800", Text(info, "lblUnicom"));
            Assert.Equal("LGAV has 8 Gates", Text(info, "lblGates"));
            // One combo entry for each gate counted in lblGates.
            Assert.Equal(8, Book.Get<ComboBox>(info, "cbGates").Items.Count);
            Assert.Equal("2", Text(info, "lblDepartA"));               // flights 1 and 3 left Athens
            Assert.Equal("1", Text(info, "lblArrivelA"));
            Assert.Equal("2024-06-15", Text(info, "lblDateDepFirst"));
            Assert.Equal("2024-06-17", Text(info, "lblDateDepLast"));
        }

        [Fact]
        public void UnknownIcaoIsReportedNotFound()
        {
            Form7 info = Lookup("XQXQ", false);
            Assert.Equal("XQXQ NOT FOUND", Text(info, "lblicao"));
            Assert.Equal("", Text(info, "lblName"));
        }

        // From statistics, and between the logbook flight's airports
        [Fact]
        public void SwitchButtonShowsTheOtherAirportOfTheLogbookFlight()
        {
            // These are the statics Form6 fills when a logbook row is clicked; the window reads
            // them when it loads.
            Form6.icaoLogDep = "LGAV"; Form6.icaoLogDes = "LGIR"; Form6.flightnumber = "1";
            Form6.logbookIcao = Form6.logIcaoDep = true; Form6.logIcaoDes = false;
            var info = new Form7();
            info.Show();
            // The test pumps messages until lblicao shows LGAV, so the window picks up the airport
            // while messages run, not in its constructor.
            Form7.formTop7 = true;
            Assert.True(Book.Pump(() => Text(info, "lblicao") == "LGAV"));
            Settled(info);
            Button swap = Book.Get<Button>(info, "button1");
            Assert.Equal("Destination Airport", swap.Text);
            // The handler is called directly; the button's caption says which airport the click
            // will show, so it flips with each switch.
            Book.Click(info, "button1_Click");
            Settled(info);
            Assert.Equal("LGIR", Text(info, "lblicao"));
            Assert.Equal("Departure Airport", swap.Text);
            Assert.Equal("Destination Airport Logbook - Flight Nr. 1  ", Text(info, "groupBox1"));
        }

        // The planner's query results, one of them chosen as destination
        [Fact]
        public void PlannerQueryListsTheFoundAirportsAndHandsTheChosenOneBack()
        {
            // Two query results, in the order the planner found them, each with its distance in
            // Nm.
            MainForm.airportsCriteria[0] = "LGIR"; MainForm.airportsCriteriaDist[0] = 171;
            MainForm.airportsCriteria[1] = "LGRP"; MainForm.airportsCriteriaDist[1] = 230;
            Form10.Icao = Form10.random = true;
            // randomAirport 1 picks the second result, LGRP, which is why the window opens on
            // Diagoras and not on the first entry.
            Form10.found = 2; Form10.randomAirport = 1; Form10.departure = "LGAV";
            main.icaoDes = "LGIR";
            var info = new Form7();
            // Handing the window the main form is what lets the choice be passed back to the
            // planner.
            Book.Set(info, "f", main);
            info.Show();
            Form7.formTop7 = true;
            Assert.True(Book.Pump(() => Text(info, "lblicao") == "LGRP"));
            Settled(info);
            ComboBox found = Book.Get<ComboBox>(info, "cbAirports");
            Assert.True(found.Visible);
            Assert.Equal(new[] { " 171 Nm.  LGIR  Greece, Heraklion, Nikos Kazantzakis", " 230 Nm.  LGRP  Greece, Rhodes, Diagoras" }, found.Items.Cast<string>());
            Assert.Equal("Your Query Found 2 Airports and Selected is", Text(info, "groupBox1"));
            Assert.Equal("Diagoras", Text(info, "lblName"));

            // Changing the selection runs the lookup again, so the test waits for the weather text
            // before reading the name.
            found.SelectedIndex = 0;
            Settled(info);
            Assert.Equal("Nikos Kazantzakis", Text(info, "lblName"));
            Assert.Equal("Choose this Airport", Text(info, "button1"));
            Book.Click(info, "button1_Click");
            Assert.True(Form10.chosen);
            Assert.Equal("LGIR", Form10.destination);
            Assert.True(info.IsDisposed || !info.Visible);
            // Form10.chosen is static and would carry over into the next test, so it is put back
            // here.
            Form10.chosen = false;
        }

        [Fact]
        public void RunwayClickTeleportsTheAircraftToTheThreshold()
        {
            Simulator();
            Form7 info = Lookup("LGAV");
            // The click asks twice: first whether to move, then, answered Yes, to confirm once the
            // scenery shows. Both texts come back in order.
            List<string> seen = Book.Answer(() => Book.Click(info, "lblRw1_Click"), "Yes");
            // With the FSUIPC client, offset writes go out on the next Process, so the writes are
            // not in writes.log until this call.
            FSUIPCConnection.Process();
            Assert.StartsWith("Your Aircraft will be moved to:\n\nLGAV\nAthens\nEleftherios Venizelos Intl\n\nRunway: 03L", seen[0]);
            Assert.StartsWith("Click OK when the Treshold and Runway are Clearly visible", seen[1]);
            Assert.Contains("0x05DC short 1", TestSupport.Writes());      // slew on while the scenery loads,
            Assert.Equal(0, Written("0x05DC"));                         // off after OK
            // The factor is 90 / (10001750 × 65536 × 65536), as spelled out in the approach test;
            // 37.927451 ° comes to about 1.81e16 in this unit, and the check holds to five
            // decimals.
            Assert.Equal(37.927451, Written("0x0560") * 2.0951091487837895E-15, 5);   // 03L's start
            // Longitude uses 360 / 2^64 of a turn per unit, so the 64-bit value divided back gives
            // degrees.
            Assert.Equal(23.924337, Written("0x0568") * 360.0 / Math.Pow(2, 64), 5);
            Assert.Equal(256, Written("0x0C1A"));
            Assert.Contains(TestSupport.Writes(), l => l.Contains("SIM SHOULD SET ON GROUND"));
            // Both flags are left set after a runway teleport.
            Assert.True(Form7.teleportrw && Form7.teleportAircraft);
        }

        [Fact]
        public void TeleportAnsweredNoMovesNothing()
        {
            Simulator();
            Form7 info = Lookup("LGAV");
            // Answering No to the first question means the second is never asked.
            Book.Answer(() => Book.Click(info, "lblRw2_Click"), "No");
            FSUIPCConnection.Process();
            Assert.DoesNotContain(TestSupport.Writes(), l => l.StartsWith("0x0560 "));
            // Written would throw on no write at all, so this also shows that slew was written,
            // and last as off, even though nothing was moved.
            Assert.Equal(0, Written("0x05DC"));
        }

        [Fact]
        public void GateChoiceTeleportsTheAircraftToTheGate()
        {
            Simulator();
            // Gate A 1 of LGAV, the gate the combo's first entry moves to, has its field that read
            // 308 set to 0 in g5.csv on disk, so the heading check below has a known input.
            File.WriteAllText("g5.csv", File.ReadAllText("g5.csv").Replace("LGAV,A,1,37.937185,23.945347,30,308,", "LGAV,A,1,37.937185,23.945347,30,0,"));
            Form7 info = Lookup("LGAV");
            // Setting SelectedIndex raises the selection event, which asks the questions inside
            // Book.Answer as a click would.
            List<string> seen = Book.Answer(() => Book.Get<ComboBox>(info, "cbGates").SelectedIndex = 0, "Yes");
            FSUIPCConnection.Process();
            Assert.Contains("\n\nGate: ", seen[0]);
            Assert.StartsWith("Click OK when the Gate is Clearly visible", seen[1]);
            Assert.Equal(37.937185, Written("0x0560") * 2.0951091487837895E-15, 5);
            Assert.Equal(23.945347, Written("0x0568") * 360.0 / Math.Pow(2, 64), 5);
            Assert.Equal(uint.MaxValue, Written("0x0580"));              // heading 0: the unit just below 360
            Assert.False(Form7.teleportrw);
            Assert.True(Form7.teleportRwGate);
        }

        [Fact]
        public void HeadingClickPutsTheAircraftOnTheApproachAndMakesItTheFlightPlan()
        {
            Simulator();
            Form7 info = Lookup("LGAV");
            // The approach teleport also rewrites the flight plan on the main window, which it
            // reaches through this field.
            Book.Set(info, "f", main);
            // 10 Nm in front of the threshold is what the message and the latitude check below
            // expect.
            Book.Get<TextBox>(info, "txtDis").Text = "10";
            List<string> seen = Book.Answer(() => Book.Click(info, "lblHdg1_Click"), "Yes");
            FSUIPCConnection.Process();
            // Single: the approach asks once, with no second "Click OK" box as the runway and gate
            // moves have.
            Assert.Contains("And 10 Nm. in front of Runway 03L at 2000 Ft.(AGL RW)\nwith a speed of 100 Knt.", seen.Single());
            // Speed is written in 1/128 knot, so 100 knots is 12800.
            Assert.Equal(100 * 128, Written("0x02BC"));
            // 2000 + 308 = 2308 ft, × 0.3048 = 703.5 m, written as 703.
            Assert.Equal(703, Written("0x0574"));                        // 2000 ft above the 308 ft field, in metres
            double lat = Written("0x0560") * 90.0 / (10001750.0 * 65536.0 * 65536.0);
            // 10 Nm is 10/60 ≈ 0.167 ° of arc; along 034 ° its northward part is 0.167 × cos 34 °
            // ≈ 0.138 °, so backing off puts the aircraft that far south, inside 0.12..0.15.
            Assert.InRange(37.927451 - lat, 0.12, 0.15);                 // 10 Nm back along 034°: south of the threshold
            Assert.Equal("LGAV", main.icaoDep);
            Assert.Equal("LGAV", main.icaoDes);
            Assert.True(main.alterFlightplan);
            Assert.Equal(2300, Form4.crsAlt);
            Assert.True(Form4.teleportDescent);
        }

        [Fact]
        public void GoogleEarthButtonWritesTheAirportKml()
        {
            Form7 info = Lookup("LGAV");
            // The KML is written and the message shown before the file is handed to the shell,
            // which throws Win32Exception when no program opens .kml.
            List<string> seen = Book.Answer(() => Assert.Throws<Win32Exception>(() => Book.Click(info, "btnGoogleEarth_Click")));
            Assert.Equal(new[] { "Google Earth is not Installed." }, seen);
            string kml = File.ReadAllText("temp\\NorlaNix-Airport LGAV.kml");
            Assert.Contains("<name>LGAV</name>", kml);
            Assert.Contains("23.944467,37.936358", kml);
            Assert.Contains("<longitude>23.944467</longitude>", kml);
            Assert.EndsWith("</kml>" + Environment.NewLine, kml);
            // Gates are written to the KML ahead of runways.
            Assert.True(kml.IndexOf("<Folder><name>Gates</name>") < kml.IndexOf("<Folder><name>Runways</name>"));
        }

        [Fact]
        public void AlterLogbookButtonOpensTheRepairWindow()
        {
            Form7 info = Lookup("LGAV");
            // Answer reports a window that is not a message box by its type name, so this shows
            // the repair window opened modally and nothing else was asked.
            Assert.Equal(new[] { "FormAlterLogbook" }, Book.Answer(() => Book.Click(info, "button4_Click")));
        }

        [Fact]
        public void ClosingHandsTheAirportToThePlannerAndClearsTheFlags()
        {
            Form7 info = Lookup("LGIR");
            // Both flags are raised before Close so the test can see closing clear them.
            Visits.FormVisits = true;
            Form10.random = true;
            info.Close();
            Assert.False(Form7.formOpen);
            Assert.False(Visits.FormVisits);
            Assert.False(Form10.random);
            Assert.Equal("LGIR", Form10.destination);
            // Closing adds a line to the program's log file in temp.
            Assert.Contains("Close Airport info LGIR", File.ReadAllText("temp\\Log.txt"));
        }
    }
}

/*
 * Drives the main window's dialogs end to end. Each test writes the ini or cfg files a dialog
 * reads, shows the form, sets its private controls by reflection and calls its save or timer
 * handler directly. The result is then checked in the files, or through MainForm's own readers:
 * FindSet, FindFailureSettings and callCurrentAircraft. The tests share the working folder and
 * static fields of MainForm, Form4, Form7, Form8 and Form10, so most of them undo their files and
 * static flags in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NorlaNix.Tests
{
    /// <summary>
    /// The dialogs the main window opens: each is shown, given input through its controls and its
    /// handlers, and what it saved is read back by the main window's own code.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Instance members of any visibility, but not static ones, so static flags such as
        /// Form10.formOpen are read directly by the tests instead of through Get.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// A wrong name makes GetField return null and the call throw NullReferenceException; a
        /// wrong T fails the unboxing cast, e.g. reading a short field as int throws
        /// InvalidCastException.
        /// </summary>
        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

        /// <summary>
        /// An exception thrown inside the handler arrives wrapped in TargetInvocationException, and
        /// an overloaded name makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, All).Invoke(o, args);

        /// <summary>
        /// Handlers get a null sender, so this works only for handlers that ignore it.
        /// </summary>
        static void Click(Form form, string handler) => Call(form, handler, null, EventArgs.Empty);

        [Fact]
        public void SettingsDialogSavesWhatFindSetReads()
        {
            TestSupport.InProgramFolder();
            // The email and code keys are not edited by this dialog; the asserts at the end check
            // they survive its save.
            File.WriteAllLines("settings.ini", new[] { "weight=1", "thousend=1", "systemdate=0", "fsfl=NorlaNix", "fsxcfg=", "fsexe=", "email=pilot@example.com", "code=ABCD" });
            try
            {
                Form1 form = new Form1();
                // The checks below show that the dialog takes its initial control values from
                // settings.ini while it is being shown.
                form.Show();
                Assert.True(Get<CheckBox>(form, "cbWeight").Checked);
                Assert.Equal("NorlaNix", Get<TextBox>(form, "txtFsfl").Text);
                Get<CheckBox>(form, "cbThousend").Checked = false;
                Get<CheckBox>(form, "cbSystemDate").Checked = true;
                Get<TextBox>(form, "txtFsxcfg").Text = "cfgfolder";
                Get<TextBox>(form, "txtFsexe").Text = "exefolder";
                Click(form, "btnSave_Click");

                MainForm mf = new MainForm();
                // The values are read back by the main window's parser: the unchecked cbThousend
                // must come back as "0" and the checked cbSystemDate as "1".
                mf.FindSet("settings.ini");
                Assert.Equal("1", Get<string>(mf, "weight"));
                Assert.Equal("0", Get<string>(mf, "thousend"));
                Assert.Equal("1", Get<string>(mf, "systemDate"));
                Assert.Equal("NorlaNix", mf.pathfsf9);
                Assert.Equal("cfgfolder", Get<string>(mf, "fsxcfg"));
                Assert.Equal("exefolder", Get<string>(mf, "fsexe"));
                string[] lines = File.ReadAllLines("settings.ini");
                Assert.Contains("email=pilot@example.com", lines);
                Assert.Contains("code=ABCD", lines);
                mf.Dispose();
            }
            finally
            {
                // This runs even after a failed assert, so the next test never reads these
                // settings.
                File.Delete("settings.ini");
            }
        }

        [Fact]
        public void SimulatorSettingsRewriteTheDensitiesInTheCfgFolder()
        {
            TestSupport.InProgramFolder();
            // The "N" format gives 32 hex digits without hyphens, so every run gets its own
            // folder.
            string folder = Path.Combine(Path.GetTempPath(), "norlanix-cfg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string cfg = Path.Combine(folder, "NorlaNix.cfg");
            File.WriteAllLines(cfg, new[] { "[TrafficManager]", "AirlineDensity=50", "AIRPORT_SCENERY_DENSITY=2", "FreewayDensity=10", "ShipsAndFerriesDensity=10", "LeisureBoatsDensity=10" });
            File.WriteAllLines("settings.ini", new[] { "weight=1", "thousend=1", "systemdate=0", "fsfl=NorlaNix", "fsxcfg=" + folder, "fsexe=", "email=", "code=" });
            try
            {
                Form2 form = new Form2();
                form.Show();
                // The dialog has loaded FreewayDensity=10 from the cfg found through fsxcfg.
                Assert.Equal("10", Get<TextBox>(form, "txtFreeway").Text);
                Get<TextBox>(form, "txtAirportScenery").Text = "4";
                Get<TextBox>(form, "txtFreeway").Text = "40";
                Click(form, "btnSave_Click");

                // An exact, ordered comparison: only the two edited keys change (2 to 4, 10 to
                // 40), and the section line and other keys stay in place.
                Assert.Equal(new[] { "[TrafficManager]", "AirlineDensity=50", "AIRPORT_SCENERY_DENSITY=4", "FreewayDensity=40", "ShipsAndFerriesDensity=10", "LeisureBoatsDensity=10" }, File.ReadAllLines(cfg));
            }
            finally
            {
                File.Delete("settings.ini");
                // The recursive delete also removes NorlaNix.cfg inside the folder.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void FailureDialogSavesWhatFindFailureSettingsArms()
        {
            TestSupport.InProgramFolder();
            try
            {
                Form3 form = new Form3();
                form.Show();
                Get<CheckBox>(form, "cbEngine").Checked = true;
                Get<TextBox>(form, "txtFailMin").Text = "2";
                Get<TextBox>(form, "txtFailMax").Text = "5";
                Click(form, "btnSave_Click");

                MainForm mf = new MainForm();
                // This reads the failure.ini the dialog just wrote and arms the failure timer from
                // it.
                mf.FindFailureSettings();
                Assert.Equal((short)2, Get<short>(mf, "failMinT"));
                Assert.Equal((short)5, Get<short>(mf, "failMaxT"));
                Assert.Equal(7, Get<int>(mf, "numfail"));          // engine is the only kind chosen
                // The failure time is drawn between the saved minimum 2 and maximum 5.
                Assert.InRange(Get<double>(mf, "timefail"), 2, 5);
                Assert.True(Get<Timer>(mf, "timerFailure").Enabled);
                // The timer is stopped so it cannot fire on a disposed window after the test.
                Get<Timer>(mf, "timerFailure").Stop();
                mf.Dispose();
            }
            finally
            {
                File.Delete("failure.ini");
            }
        }

        [Fact]
        public void ActivationDialogStoresEmailAndCodeAndGrantsNothing()
        {
            TestSupport.InProgramFolder();
            MainForm mf = new MainForm();
            mf.pathfsf9 = "NorlaNix";
            // This gives the activation dialog an existing settings.ini with fsfl=NorlaNix to
            // update.
            mf.saveSettingsfile();
            try
            {
                Form5 form = new Form5();
                form.Show();
                Get<TextBox>(form, "txtEmail").Text = "pilot@example.com";
                Get<TextBox>(form, "txtCode").Text = "1234-5678-9012-3456";
                Click(form, "btnSave_Click");

                string[] lines = File.ReadAllLines("settings.ini");
                Assert.Contains("email=pilot@example.com", lines);
                Assert.Contains("code=1234-5678-9012-3456", lines);
                Assert.Contains("fsfl=NorlaNix", lines);
                // Eight lines, the same count as the file written above, so the save replaced
                // email and code in place instead of appending.
                Assert.Equal(8, lines.Length);
                Assert.False(Form4.access4);
                Assert.False(MainForm.access1);
            }
            finally
            {
                File.Delete("settings.ini");
                mf.Dispose();
            }
        }

        [Fact]
        public void LoadingWindowClosesOnceTheAirportsAreLoaded()
        {
            TestSupport.InProgramFolder();
            // Both flags are static and may be left set by another test, so they are cleared
            // before the window reads them.
            Form8.fsqcloaded = false;
            MainForm.runwaysLoaded = false;
            Form8 form = new Form8();
            form.Show();
            // With runwaysLoaded false, a tick leaves the window open.
            Click(form, "timerLoaded_Tick");
            Assert.False(form.IsDisposed);
            MainForm.runwaysLoaded = true;
            try
            {
                Click(form, "timerLoaded_Tick");
                Assert.True(Form8.fsqcloaded);
                Assert.True(form.IsDisposed);
            }
            finally
            {
                // The statics are reset so later tests start unloaded.
                MainForm.runwaysLoaded = false;
                Form8.fsqcloaded = false;
            }
        }

        [Fact]
        public void PlannerQueriesADestinationAndTheMainWindowTakesThePlan()
        {
            TestSupport.InProgramFolder();
            // The originals are kept by index; the casts in finally depend on this order.
            object[] kept = { MainForm.countIcao, MainForm.countLat, MainForm.countLon, MainForm.countMagv, MainForm.countElev, MainForm.countName,
                MainForm.countCity, MainForm.countCtry, MainForm.airportsCriteria, MainForm.airportsCriteriaDist, MainForm.icaoNearest };
            // Five airports from LGAV at about 37.9N: LGIR lies about 167 Nm away, LGSR about 118,
            // and LGKR and LGRP over 200.
            MainForm.countIcao = new[] { "LGAV", "LGIR", "LGKR", "LGRP", "LGSR" };
            MainForm.countLat = new[] { 37.936358, 35.339719, 39.601944, 36.405419, 36.399169 };
            MainForm.countLon = new[] { 23.944467, 25.180297, 19.911667, 28.086192, 25.479333 };
            // Zero magnetic variation for every airport.
            MainForm.countMagv = new double[5];
            MainForm.countElev = new[] { 308, 115, 6, 17, 127 };
            MainForm.countName = new[] { "Eleftherios Venizelos Intl", "Nikos Kazantzakis", "Ioannis Kapodistrias Intl", "Diagoras", "Santorini" };
            MainForm.countCity = new[] { "Athens", "Heraklion", "Kerkyra", "Rhodes", "Thira" };
            MainForm.countCtry = Enumerable.Repeat("Greece", 5).ToArray();
            MainForm.airportsCriteria = new string[5];
            MainForm.airportsCriteriaDist = new double[5];
            MainForm.icaoNearest = "LGAV";
            // The planner finds the main window in Application.OpenForms: it is shown, and its Load
            // asks nothing when the general aircraft profile exists.
            Directory.CreateDirectory("AircraftProfile");
            // The profile is created only when missing and deleted only then, so an existing file
            // is left alone.
            bool ownProfile = !File.Exists("AircraftProfile\\general.csv");
            if (ownProfile) File.WriteAllText("AircraftProfile\\general.csv", "");
            MainForm mf = new MainForm();
            mf.Show();
            Form7.formOpen = true;     // an open Airport Info window is asked to reload
            try
            {
                Form10 form = new Form10();
                form.Show();
                Assert.True(Form10.formOpen);
                Assert.Equal("LGAV", Get<TextBox>(form, "txtDeparture").Text);
                Get<TextBox>(form, "txtMinDist").Text = "100";
                Get<TextBox>(form, "txtMaxDist").Text = "180";
                // With a range of 100 to 180 Nm from LGAV, only LGIR (about 167) and LGSR (about
                // 118) qualify, kept in list order, so found is 2 and the first distance is about
                // 167.
                Click(form, "btnRandom_Click");
                Assert.Equal(2, Form10.found);
                Assert.Equal(new[] { "LGIR", "LGSR" }, MainForm.airportsCriteria.Take(2));
                Assert.InRange(MainForm.airportsCriteriaDist[0], 160, 175);
                // These flags ask the Airport Info window to reload and come to the front with the
                // random pick.
                Assert.True(Form10.random && Form10.Icao && Form10.closeForm7 && Form7.formTop7);
                Assert.Equal("LGAV", Form10.departure);

                Form7.formOpen = false;    // Form7 closes, handing back the airport it showed
                // The destination is handed back through a static, and the timer tick copies it
                // into the text box.
                Form10.destination = "LGIR";
                Click(form, "timerDestination_Tick");
                Assert.Equal("LGIR", Get<TextBox>(form, "txtDestination").Text);
                Get<TextBox>(form, "txtCruiseAlt").Text = "9000";
                // Setting the plan closes the planner, which clears Form10.formOpen.
                Click(form, "btnSetPlan_Click");
                Assert.False(Form10.formOpen);

                // The main window takes the planner's plan here: destination, cruise altitude 9000
                // and the distance of about 167 Nm.
                mf.callCurrentAircraft();
                Assert.True(mf.alterFlightplan);
                Assert.Equal("LGIR", mf.icaoDes);
                Assert.Equal(9000, mf.crsAlt);
                Assert.InRange(MainForm.dist, 160, 175);
                Assert.Equal("LGIR", Get<Label>(mf, "lblDestAirport").Text);
                Assert.Contains("Athens-LGAV -- Heraklion-LGIR", mf.lblFlightplan.Text);
            }
            finally
            {
                // Static flags are cleared so other tests see no open planner or Airport Info
                // window.
                Form7.formOpen = Form7.formTop7 = false;
                Form10.closeForm7 = Form10.Icao = Form10.random = false;
                mf.Dispose();
                if (ownProfile) File.Delete("AircraftProfile\\general.csv");
                MainForm.countIcao = (string[])kept[0];
                MainForm.countLat = (double[])kept[1];
                MainForm.countLon = (double[])kept[2];
                MainForm.countMagv = (double[])kept[3];
                MainForm.countElev = (int[])kept[4];
                MainForm.countName = (string[])kept[5];
                MainForm.countCity = (string[])kept[6];
                MainForm.countCtry = (string[])kept[7];
                MainForm.airportsCriteria = (string[])kept[8];
                MainForm.airportsCriteriaDist = (double[])kept[9];
                MainForm.icaoNearest = (string)kept[10];
            }
        }
    }
}

/*
 * Drives the aircraft profile editor against a profile CSV that the constructor rewrites from a
 * fixed forty-line table before every test, so each test starts from the same file. A test opens
 * an editor with Profile(), edits text boxes found by name, and runs handlers through Book.Click,
 * while Book.Answer collects the texts of any message boxes raised and answers them. Results are
 * read back from the form's message box, from the file on disk, and from shared statics such as
 * the penalty array and the active profile name. Dispose closes every open form, deletes the
 * profile folder and resets the aircraft title, because statics outlive a single test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorlaNix.Tests
{
    /// <summary>
    /// The aircraft profile editor (Penalty) on the default profile the main window writes
    /// (AircraftProfile\general.csv), opened for a Boeing 737-800.
    /// </summary>
    public class ProfileTests : IDisposable
    {
        /// <summary>
        /// A relative path, so it resolves against the process's current directory each time it is
        /// used.
        /// </summary>
        const string General = "AircraftProfile\\general.csv";

        /// <summary>The default profile, as MainForm.SystemInfo.cs writes it at the first start.</summary>
        static readonly string[] Default =
        {
            "00-profile-----,1,2,3,4,5,6,7,8,9", "01-devtakeoff--,15,1,25,2,35,3,45,4,25", "02-devlanding--,20,1,30,2,40,3,50,4,25",
            "03-gforcehig---,1.30,1,1.40,2,1.50,3,1.60,4,9", "04-gforcelow---,0.70,1,0.60,2,0.50,3,0.40,4,4", "05-verical-spH-,7000,1,3,4,5,6,7,8,9",
            "06-verical-spL-,7000,1,3,4,5,6,7,8,9", "07-stalling----,1,3,5,5,2,3,4,5,6", "08-flapstake---,0,1,3,4,5,6,7,8,9",
            "09-flapsland---,10,1,3,4,5,6,7,8,9", "10-touchdow-vs-,300,1,400,2,450,1,500,2,600", "11-touchd-soft-,100,2,150,4,200,6,300,3,9",
            "12-overspeed---,1,5,5,2,3,4,5,6,7", "13-restriction-,270,1,280,2,290,3,300,4,9", "14-taxispeed---,35,1,40,2,5,6,7,8,9",
            "15-callouts----,35,11,40,4,5,6,7,8,9", "16-banking-----,45,1,3,4,5,6,7,8,9", "17-gearup-late-,1000,1,1500,2,2000,3,2500,4,9",
            "18-geardo-late-,1500,1,1200,2,900,3,700,4,9", "19-gearsp-exce-,1,1,3,4,5,6,7,8,9", "20-flapsp-exce-,1,1,3,4,5,6,7,8,9",
            "21-lights------,1,1,1,1,1,6,7,8,9", "22-lightcheck--,1,1,1,1,1,6,7,8,9", "23-qnh-takeoff-,2,1,3,2,4,3,5,4,9",
            "24-qnh-landing-,2,1,3,2,4,3,5,4,9", "25-sinkrate----,300,1,400,2,500,3,1000,8,9", "26-spoiler-not-,1,1,3,4,5,6,7,8,9",
            "27-flap-not----,1,1,3,4,5,6,7,8,9", "28-bounce------,1,1,3,4,5,6,7,8,9", "29-below-gs----,1,1,3,4,5,6,7,8,9",
            "30-above-gs----,1,1,3,4,5,6,7,8,9", "31-intercep-gs-,1,1,3,4,5,6,7,8,9", "32-unstable-la-,1,1,3,4,5,6,7,8,9",
            "33-not-cruise--,1,1,3,4,5,6,7,8,9", "34-not-shedule-,1,1,3,4,5,6,7,8,9", "35-not-landzone,1,1,3,4,5,6,7,8,9",
            "36-remain-rever,30,1,15,2,50,1,30,2,9", "37-reserved----,1,2,3,4,5,6,7,8,9", "38-reserved----,1,2,3,4,5,6,7,8,9",
            "39-reserved----,1,2,3,4,5,6,7,8,9",
        };

        /// <summary>
        /// The main window every editor is opened on; the save test also reads its profile label
        /// afterwards.
        /// </summary>
        readonly MainForm main;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test; the
        /// aircraft title and simulator statics are set before MainForm is constructed, so they are
        /// already in place for anything the window reads while starting.
        /// </summary>
        public ProfileTests()
        {
            TestSupport.InProgramFolder();
            // The recursive delete removes profiles saved under other names, such as the one Save
            // As creates, so the choice of profile by aircraft title starts from the general file
            // only.
            if (Directory.Exists("AircraftProfile"))
                Directory.Delete("AircraftProfile", true);
            Directory.CreateDirectory("AircraftProfile");
            // One entry per line in table order, so line index n holds the entry numbered n, which
            // the save test relies on when it reads lines[7] and lines[14].
            File.WriteAllLines(General, Default);
            // The title contains the name that the Save As test later gives its profile, which is
            // what makes a later editor pick that profile.
            MainForm.nameAircraft = "Boeing 737-800 Paint1";
            MainForm.simversion = "FSX";
            main = new MainForm();
        }

        public void Dispose()
        {
            // Forms are disposed from a snapshot array, because disposing a form removes it from
            // Application.OpenForms and enumerating the live collection while it shrinks would
            // fail.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            main.Dispose();
            File.Delete(General);
            Directory.Delete("AircraftProfile", true);
            // Resets the shared title so that a later test does not start with this aircraft.
            MainForm.nameAircraft = "Loading";
            TestSupport.StopSim();
        }

        /// <summary>
        /// Each call makes a new editor and shows it, so the profile is read from disk at that
        /// moment; tests call this again to see what an earlier save left behind.
        /// </summary>
        Penalty Profile()
        {
            var p = new Penalty(main);
            p.Show();
            return p;
        }

        static TextBox Box(Penalty p, string name) => Book.Get<TextBox>(p, name);

        /// <summary>
        /// Returns an empty string while the message box is hidden, so text left in a hidden box is
        /// never reported as a message.
        /// </summary>
        static string Message(Penalty p) => Box(p, "textMes").Visible ? Box(p, "textMes").Text : "";

        /// <summary>Saves; returns the message box texts shown (none when a check fails).</summary>
        static List<string> Save(Penalty p, string handler = "btnSave_Click", string answer = "OK") => Book.Answer(() => Book.Click(p, handler), answer);

        // With the stall and overspeed penalties from column 2 (Penalty.ProfileLoad.cs loaded column 1)
        [Fact]
        public void ProfileOpensWithTheValuesOfTheAircraftsProfile()
        {
            Penalty p = Profile();
            Assert.Equal("Aircraft Profile: general", p.Text);
            Assert.Equal("Boeing 737-800 Paint1", Box(p, "textNameAircraft").Text);
            // Boxes show the raw CSV fields: txtDevTo1 shows the first value of entry 01 (15), and
            // txtDevLa9 shows the ninth value of entry 02 (25).
            Assert.Equal("15", Box(p, "txtDevTo1").Text);
            Assert.Equal("25", Box(p, "txtDevLa9").Text);
            Assert.Equal("1.30", Box(p, "txtGHigh1").Text);
            Assert.Equal("0.50", Box(p, "txtGLow5").Text);
            Assert.Equal("600", Box(p, "txtVsLH9").Text);
            Assert.Equal("3", Box(p, "txtStall2").Text);
            Assert.Equal("5", Box(p, "txtOverS2").Text);
            // The suffix is not always the field position: txtCalTooFast2 shows the third value of
            // entry 15 (40), and txtReverse1 shows the fifth value of entry 36 (50).
            Assert.Equal("40", Box(p, "txtCalTooFast2").Text);
            Assert.Equal("50", Box(p, "txtReverse1").Text);
            Assert.True(Book.Get<CheckBox>(p, "cbStro").Checked);
            // Filling the boxes during load must not count as an edit; otherwise closing a freshly
            // opened editor would ask about unsaved changes.
            Assert.False(Book.Get<bool>(p, "hasChanges"));
            Assert.Equal("Is also end of Landing Roll.\nStay on centerline until speed is lower than 25 knots.",
                Book.Get<ToolTip>(p, "toolTip1").GetToolTip(Book.Get<Label>(p, "label187")));
        }

        [Fact]
        public void SaveWritesTheProfileAndTheAnalysisValues()
        {
            Penalty p = Profile();
            Box(p, "txtStall2").Text = "4";
            Box(p, "txtTaxi3").Text = "45";
            List<string> seen = Save(p);
            Assert.Equal(new[] { "Profile saved successfully:\n" + General }, seen);
            string[] lines = File.ReadAllLines(General);
            // The save rewrites all forty entries, not just the edited ones.
            Assert.Equal(40, lines.Length);
            // Only the edited field changes: the second stall value goes from 3 to 4 and the third
            // taxi value from 40 to 45, and every other field on those lines stays as it was.
            Assert.Equal("07-stalling----,1,4,5,5,2,3,4,5,6", lines[7]);
            Assert.Equal("14-taxispeed---,35,1,45,2,5,6,7,8,9", lines[14]);
            Assert.Equal("12-overspeed---,1,5,5,2,3,4,5,6,7", lines[12]);
            // Saving also fills the static Form4.pe table by entry and column, so row 7 column 2
            // holds the new stall value 4, and row 12 column 2 holds the unchanged overspeed value
            // 5.
            Assert.Equal(4, Form4.pe[7, 2]);
            Assert.Equal(5, Form4.pe[12, 2]);
            Assert.Equal("general", Book.Get<Label>(main, "lblProfile").Text);
            Assert.Equal("general", MainForm.aProfile);                        // the name Flight Analysis copies the profile by
            Assert.False(Book.Get<bool>(p, "hasChanges"));
        }

        [Fact]
        public void SaveRefusesValuesThatBreakTheRules()
        {
            Penalty p = Profile();
            // Sets one box, saves, reads the message and then restores the old text, so each
            // refusal is checked while every other box still holds a valid value.
            string Refused(string box, string value)
            {
                string old = Box(p, box).Text;
                Box(p, box).Text = value;
                // An empty list means no message box appeared, so the save stopped at a check
                // before writing anything.
                Assert.Empty(Save(p));
                string message = Message(p);
                Box(p, box).Text = old;
                return message;
            }
            Assert.Equal("The red field is not a number", Refused("txtGHigh3", "high"));
            Assert.Equal("The red field must be positive and not zero", Refused("txtBounce2", "0"));
            Assert.Equal("Too much characters in yellow field", Refused("txtSink3", "40000"));
            // The same row mixes decimal thresholds with whole-number columns, so 1.5 is refused
            // here even though txtGHigh3 expects decimals.
            Assert.Equal("The blue field is not valid, it may only contain whole numbers.", Refused("txtGHigh2", "1.5"));
            // Bounds differ from box to box: 10 falls under the minimum of 20 for txtRemain1,
            // while 55 is over the maximum of 50 for txtTaxi1.
            Assert.Equal("The red field Value: 10 is too Low, Minimum is: 20", Refused("txtRemain1", "10"));
            Assert.Equal("The red field Value: 55 is too High, Maximum is: 50", Refused("txtTaxi1", "55"));
            // Order checks compare neighbouring boxes: the restriction thresholds rise (270, 280,
            // 290, 300) and the low g-force thresholds fall (0.70, 0.60, 0.50, 0.40), so 260 and
            // 0.80 each break their row.
            Assert.Equal("The right field must be higher than the left field", Refused("txtRestric3", "260"));
            Assert.Equal("The red field must be lower than de left field", Refused("txtGLow3", "0.80"));
            // None of the refused saves touched the file, so it still matches the default table
            // line for line.
            Assert.Equal(Default, File.ReadAllLines(General));
            // With every box restored, the same form saves normally, so the refusals left no state
            // behind.
            Assert.Equal(new[] { "Profile saved successfully:\n" + General }, Save(p));
        }

        // Save As, and the choice of the profile whose name the aircraft's title contains
        [Fact]
        public void SaveAsMakesAProfileThatTheAircraftThenOpensWith()
        {
            Penalty p = Profile();
            // Save As names the new profile after this box, not after the profile that was loaded.
            Box(p, "textNameAircraft").Text = "Boeing 737";
            Box(p, "txtBank1").Text = "30";
            Save(p, "btnSaveAs_Click");
            Assert.Equal("Aircraft Profile: Boeing 737", p.Text);
            Assert.Equal("Boeing 737", Book.Get<Label>(p, "lblProfile").Text);
            p.Close();

            // The new editor picks the saved profile because the aircraft title contains its name,
            // and it loads the bank value 30 that was saved.
            Penalty again = Profile();
            Assert.Equal("Boeing 737", Book.Get<Label>(again, "lblProfile").Text);
            Assert.Equal("30", Box(again, "txtBank1").Text);
            Box(again, "textNameAircraft").Text = "Boeing 737";
            Box(again, "txtBank1").Text = "35";
            // Answering No to the overwrite question cancels the save, so the file keeps 30 while
            // the box shows 35.
            List<string> seen = Save(again, "btnSaveAs_Click", "No");
            Assert.Equal(new[] { "Profile already exist! Save anyway?" }, seen);
            // The unsaved 35 makes closing ask first, and answering Yes discards it.
            Book.Answer(() => again.Close(), "Yes");
            Assert.Equal("30", Box(Profile(), "txtBank1").Text);

            // A title containing no saved profile's name falls back to the general profile.
            MainForm.nameAircraft = "Cessna Skyhawk 172SP";
            Assert.Equal("general", Book.Get<Label>(Profile(), "lblProfile").Text);
        }

        // The thumbnail needs the simulator and a loaded aircraft
        [Fact]
        public void AircraftPictureNeedsTheSimulatorAndAnAircraft()
        {
            Penalty p = Profile();
            // With no simulator connection, the picture button stops at its first check.
            Assert.Equal(new[] { "Flight simulator not running!" }, Book.Answer(() => Book.Click(p, "btnAircraftPicture_Click")));
            TestSupport.StartSim();
            FSUIPC.FSUIPCConnection.Open();
            // With the connection open, a title of Loading still counts as no aircraft loaded.
            MainForm.nameAircraft = "Loading";
            Assert.Equal(new[] { "No aircraft loaded." }, Book.Answer(() => Book.Click(p, "btnAircraftPicture_Click")));
        }

        [Fact]
        public void HelpButtonsExplainNamingPicturesAndWhatIsMeasured()
        {
            Penalty p = Profile();
            // Single() also requires each help button to raise exactly one message box.
            Assert.StartsWith("When saving a profile (e.g., for Boeing 737-800):", Book.Answer(() => Book.Click(p, "button1_Click")).Single());
            Assert.StartsWith("Picture not available or incorrect?", Book.Answer(() => Book.Click(p, "button2_Click")).Single());
            Assert.Contains("After landing, reduce speed to 25 knots.", Book.Answer(() => Book.Click(p, "btnTakeoffLanding_Click")).Single());
        }

        [Fact]
        public void UnsavedChangesAreAskedAboutAndTheSoftTouchdownFollowsTheNormalOne()
        {
            Penalty p = Profile();
            // The soft-touchdown box txtVsLo7 is read-only and copies txtVsLH1, so editing the
            // normal touchdown value changes it too.
            Box(p, "txtVsLH1").Text = "350";
            Assert.Equal("350", Box(p, "txtVsLo7").Text);
            Assert.True(Box(p, "txtVsLo7").ReadOnly);
            // Answering No keeps the form open and not disposed, while Yes closes and disposes it.
            Assert.Equal(new[] { "You have unsaved changes.\nClose anyway?" }, Book.Answer(() => p.Close(), "No"));
            Assert.False(p.IsDisposed);
            Book.Answer(() => p.Close(), "Yes");
            Assert.True(p.IsDisposed);
        }
    }
}

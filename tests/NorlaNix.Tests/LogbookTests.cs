/*
 * Builds a pilot logbook database with three known flights and a working folder of airport data,
 * then drives the logbook window and the windows it opens as a person would, checking what they
 * show and store. Book.Start prepares the files and a MainForm whose airports are loaded before it
 * returns, Flight and ThreeFlights insert rows, and Get, Set and Call reach private fields and
 * handlers by reflection. Pump and Answer keep the Windows Forms message loop running, so timers
 * fire and modal windows are answered from a timer tick. xUnit builds a new LogbookTests for each
 * test, so every test starts with Start and ThreeFlights and ends with Stop, which closes the
 * forms, deletes the copied files and clears static flags the windows share.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using FSUIPC;
using Xunit;

namespace NorlaNix.Tests
{
    /// <summary>
    /// What the logbook, airport info, statistics and profile tests share: a logbook with flights, the
    /// stand-in's airport data in the working folder (runways.xml padded with 100 airports in "Padland", as
    /// MainForm's loader reports progress per hundred), the airports loaded by MainForm's own loader, and the
    /// hands of a person: handlers called, message boxes and modal windows answered.
    /// </summary>
    internal static class Book
    {
        /// <summary>
        /// Private and static members are included. Field adds DeclaredOnly and walks the base
        /// types itself, because GetField on a derived type does not return private fields declared
        /// in a base class.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// runways.xml comes first: Start copies only the others with Skip(1) and writes
        /// runways.xml itself, padded. Stop deletes all seven.
        /// </summary>
        static readonly string[] AirportFiles = { "runways.xml", "f4.csv", "f4x.csv", "f5.csv", "f5x.csv", "g5.csv", "r5.csv" };

        /// <summary>
        /// Report names follow date__time__DEP-to-ARR.pdf. Stop deletes every file in the working
        /// folder whose name contains "2024-06-1", which covers these names and files derived from
        /// them there.
        /// </summary>
        public const string Report1 = "2024-06-15__10-30__LGAV-to-LGIR.pdf";
        public const string Report2 = "2024-06-16__08-00__LGIR-to-LGAV.pdf";
        public const string Report3 = "2024-06-17__09-00__LGAV-to-LGRP.pdf";

        /// <summary>The working folder with a fresh logbook, the airport data and the airports loaded.</summary>
        public static MainForm Start()
        {
            TestSupport.FreshLogbook();
            // A fixed culture keeps the thousands separator and decimal point in the asserted
            // texts predictable, as in "2,340 Gal." and "3.5".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            foreach (string file in AirportFiles.Skip(1))
                File.Copy(Path.Combine(TestSupport.Home, "sim", file), file, true);
            // Read and written as ISO-8859-1, so accented names keep their bytes.
            string xml = File.ReadAllText(Path.Combine(TestSupport.Home, "sim", "runways.xml"), System.Text.Encoding.GetEncoding("ISO-8859-1"));
            // Singleline lets the lazy .*? span lines; the match is the single LGTS block up to
            // its closing tag and line break.
            string block = Regex.Match(xml, "<ICAO id=\"LGTS\">.*?</ICAO>\r?\n", RegexOptions.Singleline).Value;
            // Makes 100 copies of that block: copy i gets id "ZZ" plus two digits, so i = 7 gives
            // ZZ07, its city is prefixed "Pad7 " and its country becomes Padland.
            string pad = string.Concat(Enumerable.Range(0, 100).Select(i => block.Replace("\"LGTS\"", "\"ZZ" + i.ToString("00") + "\"").Replace("<City>", "<City>Pad" + i + " ").Replace("<Country>Greece", "<Country>Padland")));
            // The copies go in just before the closing data tag, so they stay inside the document
            // element.
            File.WriteAllText("runways.xml", xml.Replace("</data>", pad + "</data>"), System.Text.Encoding.GetEncoding("ISO-8859-1"));
            // These static fields of MainForm survive from one test to the next, so they are reset
            // before a new MainForm is built.
            MainForm.simversion = "FSX";
            MainForm.runwaysLoaded = false;
            MainForm.bgwstarted = false;
            MainForm.airportsLoaded = MainForm.allAirports = 0;
            MainForm.pathfsexe = "";
            MainForm.nameAircraft = "Loading";
            MainForm mf = new MainForm();
            // The background worker's handler is run directly on this thread with a null sender
            // and arguments, so the airport list is complete before FindAllAirports runs. Call
            // accepts null for any reference parameter.
            Call(mf, "bgwFindAirports_DoWork", null, null);
            mf.FindAllAirports();
            return mf;
        }

        public static void Stop()
        {
            // ToArray takes a snapshot first, because disposing a form removes it from OpenForms
            // while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            // Also deletes the copies that deleting all flights leaves as pilotlogbook.db_BackUp
            // files.
            foreach (string file in AirportFiles.Concat(Directory.GetFiles(".", "pilotlogbook.db_BackUp*").Select(Path.GetFileName)))
                File.Delete(file);
            // The windows keep "open" and mode flags in static fields; left set, the next test's
            // window would act as if one were already open.
            Form6.formOpen = Form7.formOpen = Visits.formOpen = Visits.FormVisits = FormAlterLogbook.formOpen = FormLandings.formOpen = false;
            Form6.logbookIcao = Form6.logIcaoDep = Form6.logIcaoDes = Form7.formTop7 = MainForm.backup = false;
            Form10.Icao = Form10.random = false;
            FormAlterLogbook.restart = false;                          // else the next alter window is closed and reopened
            Form7.teleportrw = Form7.teleportRwGate = Form7.teleportAircraft = Form4.teleportDescent = false;
            FlightChartLog.open = false;
            // Pools are cleared and finalizers run so that no SQLite connection still holds the
            // database file when the next test replaces it.
            SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // GetFiles(".") lists the working folder only, not its subfolders.
            foreach (string file in Directory.GetFiles(".").Where(n => n.Contains("2024-06-1")))
                File.Delete(file);
            TestSupport.StopSim();
        }

        /// <summary>Adds a flight to the Log table: the values given ("Column", value, ...) over those of report 1.</summary>
        public static void Flight(params object[] pairs)
        {
            // Defaults are report 1's flight; "Arrivel" is the Log column's name as it stands.
            var row = new Dictionary<string, object>
            {
                { "Aircraft", "Boeing 737-800" }, { "Departure", "LGAV" }, { "Arrivel", "LGIR" }, { "Citydep", "Athens" }, { "Citydes", "Heraklion" },
                { "Countrydep", "Greece" }, { "Countrydes", "Greece" }, { "Airportdep", "Eleftherios Venizelos Intl" }, { "Airportdes", "Nikos Kazantzakis" },
                { "Distance", 171 }, { "Runway", "27" }, { "Runwaylength", 8904 }, { "Landingspeed", 140 }, { "SpeedGsp", 145 }, { "Verticalspeed", -250 },
                { "Gforce", 1.2 }, { "Landingroll", 3200 }, { "Centerline", 5 }, { "Centerroll", 7 }, { "Bouncing", "No" }, { "Flaps", "30" },
                { "Fuelburn", 1000 }, { "Remainfuel", 2500 }, { "Wind", 12 }, { "Departed", "10:30" }, { "Arrived", "11:40" }, { "Flighttime", "1:10" },
                { "Timeleft", "2:30" }, { "Overspeed", "No" }, { "Stall", "No" }, { "Reportfile", Report1 }, { "Date", "15-06-2024" }, { "Course", "120" },
                { "Heading", "118" }, { "Winddir", 270 }, { "Taxitime", "0:12" }, { "Taxdurr", 12 }, { "Totdurr", 70 }, { "Payload", 20000 },
                { "Revers", "Yes" }, { "Cancelrev", "No" }, { "Spoil", "Yes" }, { "Result", 92 }, { "Fuelweight", 6.7 },
            };
            // Arguments are read as name, value pairs, so Flight("Distance", 175) replaces 171. A
            // name not among the defaults adds one more column to the insert. An odd count reads
            // past the array's end and throws.
            for (int i = 0; i < pairs.Length; i += 2)
                row[(string)pairs[i]] = pairs[i + 1];
            // Pooling is off so the file is released as soon as the using block ends.
            using (var c = new SQLiteConnection("Data Source=pilotlogbook.db; Pooling = false; Version =3;"))
            {
                c.Open();
                // Column names go into the SQL text and the values are bound as @Name parameters.
                // Both lists come from the same unchanged Keys, so names and parameters match.
                var cmd = new SQLiteCommand("INSERT INTO Log (" + string.Join(",", row.Keys) + ") VALUES (" + string.Join(",", row.Keys.Select(k => "@" + k)) + ")", c);
                foreach (var kv in row)
                    cmd.Parameters.AddWithValue("@" + kv.Key, kv.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The three flights the logbook tests read: two Boeing flights between Athens and Heraklion, one Cessna to Rhodes.</summary>
        public static void ThreeFlights()
        {
            // On a fresh logbook these get IDs 1, 2 and 3, which the tests use with Row. Totals:
            // distance 171 + 175 + 230 = 576, fuel burned 1000 + 1300 + 40 = 2340, one bounce
            // (flight 2), one stall (flight 3), two aircraft types, and 3 × 70 minutes Totdurr.
            Flight();
            Flight("Departure", "LGIR", "Arrivel", "LGAV", "Citydep", "Heraklion", "Citydes", "Athens", "Airportdep", "Nikos Kazantzakis",
                "Airportdes", "Eleftherios Venizelos Intl", "Distance", 175, "Bouncing", "Yes", "Reportfile", Report2, "Result", 81, "Payload", 18000, "Fuelburn", 1300);
            Flight("Aircraft", "Cessna 172", "Arrivel", "LGRP", "Citydes", "Rhodes", "Airportdes", "Diagoras", "Distance", 230, "Stall", "Yes",
                "Reportfile", Report3, "Result", 75, "Payload", 600, "Fuelburn", 40, "Fuelweight", 6.0);
        }

        /// <summary>
        /// Returns the first column of the first row: a long for COUNT(*), a string for
        /// concatenations, null for a statement with no result such as DELETE.
        /// </summary>
        public static object Scalar(string sql)
        {
            using (var c = new SQLiteConnection("Data Source=pilotlogbook.db; Pooling = false; Version =3;"))
            {
                c.Open();
                return new SQLiteCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>A picture file as Form4 leaves it (real image, the size given).</summary>
        public static void Picture(string path, int width = 300, int height = 100)
        {
            // A blank bitmap of the size given; a path ending in .jpg is saved as JPEG, any other
            // as PNG.
            using (var b = new Bitmap(width, height))
                b.Save(path, path.EndsWith(".jpg") ? ImageFormat.Jpeg : ImageFormat.Png);
        }

        /// <summary>
        /// The cast throws InvalidCastException when the field holds another type.
        /// </summary>
        public static T Get<T>(object o, string name) => (T)Field(o.GetType(), name).GetValue(o);

        public static void Set(object o, string name, object value) => Field(o.GetType(), name).SetValue(o, value);

        /// <summary>
        /// Starts at the object's own type and goes up through the base types;
        /// MissingFieldException means no class in the chain declares the name.
        /// </summary>
        static FieldInfo Field(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Calls a method of the form by name; among overloads, the one whose parameters take the arguments.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            // A candidate has the name, the same number of parameters, and takes each argument: a
            // null fits any parameter here, otherwise the argument must be an instance of the
            // parameter type.
            MethodInfo[] fit = o.GetType().GetMethods(All).Where(x => x.Name == name && x.GetParameters().Length == args.Length &&
                x.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok)).ToArray();
            // With several candidates, the one whose last parameter type is exactly the last
            // argument's type is taken. Single throws when none or more than one remain, and a
            // null last argument fails here.
            MethodInfo m = fit.Length == 1 ? fit[0] : fit.Single(x => x.GetParameters().Last().ParameterType == args.Last().GetType());
            try
            {
                return m.Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its original stack, so a failure shows
                // the form's error rather than the reflection wrapper.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                // Never reached; the compiler requires the catch block to end in a throw.
                throw;
            }
        }

        /// <summary>
        /// Handlers are called with a null sender.
        /// </summary>
        public static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>Runs the windows' messages and timers until the condition holds (or the time is up).</summary>
        public static bool Pump(Func<bool> until, int ms = 15000)
        {
            // DoEvents runs queued messages and Windows Forms timers on this thread; the short
            // sleep keeps the loop from spinning.
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // The condition is checked once more, so false means it still did not hold when the
            // time ran out (15 seconds by default).
            return until();
        }

        /// <summary>
        /// The first open form of type T or a type derived from it, or null when there is none.
        /// </summary>
        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Runs the action as a person at the screen: the message boxes are answered in turn with the buttons
        /// named ("Yes,No": the last one for all later boxes; a box without that button is closed), each other
        /// modal window is handed to look (if given) and closed. While a box is open the simulator link is
        /// processed, as the program's running timers do. Returns the boxes' texts and the modal windows' type names.
        /// </summary>
        public static List<string> Answer(Action action, string buttons = null, Action<Form> look = null)
        {
            var seen = new List<string>();
            // The button names are queued; a null argument becomes one empty name, which closes
            // every box.
            var answers = new Queue<string>((buttons ?? "").Split(','));
            // A Windows Forms timer ticks on the UI thread. It fires while a modal window runs its
            // own message loop inside action, which is how the tick can close that window and let
            // action continue.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only forms that are modal and visible are handled; the snapshot lets a form
                // close while the list is walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    // Errors from the simulator link are swallowed, so an unconnected link does
                    // not stop the answering.
                    try { FSUIPCConnection.Process(); } catch { }
                    // A form with a msgbox_text field counts as a message box; any other modal
                    // form is recorded by its type name.
                    FieldInfo text = f.GetType().GetField("msgbox_text", All);
                    if (text == null)
                    {
                        seen.Add(f.GetType().Name);
                        look?.Invoke(f);
                        f.Close();
                        continue;
                    }
                    seen.Add((string)text.GetValue(f));
                    // For "Yes,No,OK" the first box gets Yes, the second No, and the third and all
                    // later boxes OK, because the last name is only peeked at, never removed.
                    string button = answers.Count > 1 ? answers.Dequeue() : answers.Peek();
                    // "&" is stripped from the button texts, so a button shown as "&Yes" matches
                    // "Yes".
                    Button b = button == ""  ? null : Get<Button[]>(f, "buttons").FirstOrDefault(x => x != null && x.Text.Replace("&", "") == button);
                    if (b != null) b.PerformClick(); else f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is stopped and disposed even when action throws, so no tick touches
                // the windows of a later test.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }
    }

    /// <summary>
    /// The logbook window (Form6) and the windows it opens that no other area holds: the landing analysis
    /// (Form9), the ATC log (Atc) and, from the takeoff chart, the additional landings (FormLandings).
    /// </summary>
    public class LogbookTests : IDisposable
    {
        readonly MainForm main;

        public LogbookTests()
        {
            // Start runs before ThreeFlights because Start creates the fresh logbook the flights
            // go into.
            main = Book.Start();
            // Form6 keeps the colour, sort and fuel unit in logbook.ini; deleting it makes each
            // test start from the default settings.
            File.Delete("logbook.ini");
            Book.ThreeFlights();
        }

        public void Dispose()
        {
            Book.Stop();
            main.Dispose();
            File.Delete("logbook.ini");
        }

        static Form6 Logbook()
        {
            var f = new Form6();
            f.Show();
            // The window fills its grid while the loading label shows; the test fails if the label
            // is still visible after 15 seconds.
            Assert.True(Book.Pump(() => !Book.Get<Label>(f, "lblLoading").Visible), "the logbook did not load");
            return f;
        }

        static DataGridView Grid(Form6 f) => Book.Get<DataGridView>(f, "dataGridView1");

        static string Text(Form f, string control) => Book.Get<Control>(f, control).Text;

        /// <summary>A double click (or, with handler btnOpenWind_Click, a click) on the cell of the grid.</summary>
        static void Cell(Form6 f, int row, int column, string handler = "btnloadpdf_Click")
        {
            DataGridView g = Grid(f);
            // The current cell is set first, so the handler works on that cell as it would after a
            // real click.
            g.CurrentCell = g.Rows[row].Cells[column];
            // Arguments: the column and row, a point 5,5 inside the cell, and a left mouse button
            // with a click count of 2.
            Book.Call(f, handler, g, new DataGridViewCellMouseEventArgs(column, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
        }

        /// <summary>
        /// The grid lists the newest flight first, so after ThreeFlights Row(f, 1) is index 2 and
        /// Row(f, 3) is index 0.
        /// </summary>
        static int Row(Form6 f, int id) => Grid(f).Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == id.ToString()).Index;

        [Fact]
        public void LogbookShowsEveryFlightNewestFirstWithTheTotals()
        {
            Form6 f = Logbook();
            DataGridView g = Grid(f);
            Assert.Equal(45, g.ColumnCount);
            Assert.Equal(new[] { "3", "2", "1" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Assert.Equal("LGRP", g.Rows[0].Cells[3].Value.ToString());
            Assert.Equal(Book.Report3, g.Rows[0].Cells[27].Value.ToString());
            Assert.Equal(6, g.Columns[43].DisplayIndex);                 // Result beside Distance, as a percentage
            Assert.Equal("3", Text(f, "lblLand"));
            // 171 + 175 + 230 = 576.
            Assert.Equal("576 Nm.", Text(f, "lblDistance"));
            Assert.Equal("2,340 Gal.", Text(f, "lblBurn"));
            Assert.Equal("1", Text(f, "lblBounce"));
            Assert.Equal("1", Text(f, "lblStall"));
            // Boeing 737-800 and Cessna 172 are the two distinct types.
            Assert.Equal("2", Text(f, "lblAircraft"));
            Assert.Equal("3.5", Text(f, "lblHour"));                    // 210 minutes
            // Every one of the three flights departs from Greece, so the single entry is ranked 1
            // with a count of 3.
            Assert.Equal(new[] { "  1.   3 Greece" }, Book.Get<ComboBox>(f, "cbCountryDep").Items.Cast<string>());
            // LGIR, LGAV and LGRP are the three distinct destinations.
            Assert.Equal(3, Book.Get<ComboBox>(f, "cbAirportDes").Items.Count);
            Assert.Contains("Entries Logbook: 3 - Landings: 3", File.ReadAllText("temp\\Log.txt"));
        }

        // The filter binds the name as it is (Form6.FilterLists.cs, Form6.ViewOptions.cs: no doubled quotes)
        [Fact]
        public void FiltersShowTheFlightsOfOneCountryCityOrAirport()
        {
            // Flight 4; the apostrophe in the city is what the filter has to handle.
            Book.Flight("Citydes", "Val d'Isere", "Arrivel", "LGSR", "Airportdes", "Santorini");
            Form6 f = Logbook();
            ComboBox city = Book.Get<ComboBox>(f, "cbCityDes");
            city.SelectedIndex = city.Items.Cast<string>().ToList().FindIndex(s => s.Contains("Val d'Isere"));
            Assert.Equal(new[] { "4" }, Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Assert.StartsWith("City Destination : Val d'Isere", Text(f, "lblFilter"));

            ComboBox airport = Book.Get<ComboBox>(f, "cbAirportDep");
            // Only flight 2 departs from LGIR, so picking that airport leaves one row.
            airport.SelectedIndex = airport.Items.Cast<string>().ToList().FindIndex(s => s.Contains("LGIR"));
            Assert.Equal(new[] { "2" }, Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Assert.Equal("Airport Departure : LGIR Nikos Kazantzakis, Heraklion, Greece 1", Text(f, "lblFilter"));
            // Picking another list's entry puts the city list back on its caption.
            Assert.Equal("City Destination", city.Text);

            // Clearing the filter shows all four flights again.
            Book.Click(f, "btnResetFilter_Click");
            Assert.Equal(4, Grid(f).RowCount);
            Assert.Equal("", Text(f, "lblFilter"));
        }

        [Fact]
        public void AlphabeticalListsFilterByTheNameBeforeTheComma()
        {
            Form6 f = Logbook();
            Book.Get<RadioButton>(f, "rbSortAlphabet").Checked = true;
            ComboBox country = Book.Get<ComboBox>(f, "cbCountryDes");
            // In alphabetical order an entry is the name, a comma and the count.
            Assert.Equal(new[] { "Greece, 3" }, country.Items.Cast<string>());
            country.SelectedIndex = 0;
            Assert.Equal(3, Grid(f).RowCount);
            Assert.Equal("Country Destination : Greece, 3", Text(f, "lblFilter"));
        }

        [Fact]
        public void FuelUnitAndColourAreShownAndKeptInLogbookIni()
        {
            Form6 f = Logbook();
            Book.Get<RadioButton>(f, "rbLbs").Checked = true;
            Assert.Equal("6700", Grid(f).Rows[Row(f, 1)].Cells[18].Value.ToString());   // 1000 gal at 6.7 lbs a gallon
            Assert.Equal("240", Grid(f).Rows[Row(f, 3)].Cells[18].Value.ToString());     // 40 gal at 6.0
            // 1000 × 6.7 + 1300 × 6.7 + 40 × 6.0 = 6700 + 8710 + 240 = 15,650.
            Assert.Equal("15,650 Lbs", Text(f, "lblBurn"));
            Book.Get<RadioButton>(f, "rbKilo").Checked = true;
            // 3039 matches 6700 lbs at about 0.4536 kg per pound.
            Assert.Equal("3039", Grid(f).Rows[Row(f, 1)].Cells[18].Value.ToString());
            Book.Get<RadioButton>(f, "rbGreen").Checked = true;
            Assert.Equal(Color.PaleTurquoise, Grid(f).RowsDefaultCellStyle.BackColor);
            f.Close();
            // Closing writes the colour, the sort and the fuel unit, one per line.
            Assert.Equal(new[] { "green", "rank", "kilo" }, File.ReadAllLines("logbook.ini"));

            // A new window reads logbook.ini back, so its choices and converted figures are the
            // same.
            Form6 again = Logbook();
            Assert.True(Book.Get<RadioButton>(again, "rbKilo").Checked);
            Assert.True(Book.Get<RadioButton>(again, "rbGreen").Checked);
            Assert.Equal("3039", Grid(again).Rows[Row(again, 1)].Cells[18].Value.ToString());
        }

        // The tooltip of the cell under the mouse
        [Fact]
        public void HoveringACellTellsWhatItHolds()
        {
            Form6 f = Logbook();
            DataGridView g = Grid(f);
            string Tip(int row, int column)
            {
                // Scrolls so the cell is on screen; for columns below 6 the first scrolled column
                // stays 1.
                g.FirstDisplayedScrollingColumnIndex = column < 6 ? 1 : column;
                Rectangle r = g.GetCellDisplayRectangle(column, row, false);
                // The cursor is moved to the cell's centre, since the tooltip belongs to the cell
                // under the mouse.
                Cursor.Position = g.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
                Book.Call(f, "dataGridView1_CellMouseEnter", g, new DataGridViewCellEventArgs(column, row));
                return g.Rows[row].Cells[column].ToolTipText;
            }
            int first = Row(f, 1);
            Assert.Equal("Double Click for More Info\n\n  Airport : Eleftherios Venizelos Intl\n       City : Athens\nCountry : Greece", Tip(first, 2));
            // 171 Nm × 1.852 = 316.7, shown as 317 Km; only the prefix of the shortest distance is
            // checked, since its value depends on the airports' data.
            Assert.StartsWith("Flown Distance 171 Nm.  317Km. \nShortest Distance 1", Tip(first, 6));
            Assert.EndsWith(" Km.\n\nDouble click to open the Flight Chart", Tip(first, 6));
            Assert.Equal("The performance of this Flight was above Average. ", Tip(first, 43));
            Assert.Equal("Double click to open the Landing Chart", Tip(first, 7));
        }

        // Column 27: the report itself; a missing one is reported
        [Fact]
        public void DoubleClickOnAMissingReportSaysSo()
        {
            Form6 f = Logbook();
            // Row 0 is flight 3, whose report file does not exist on disk.
            List<string> seen = Book.Answer(() => Cell(f, 0, 27));
            Assert.Equal(new[] { "Can't find the file: " + Book.Report3 }, seen);
        }

        // Column 0
        [Fact]
        public void DoubleClickOnTheNumberOpensTheAlterWindowForThatFlight()
        {
            Form6 f = Logbook();
            Cell(f, Row(f, 2), 0);
            Assert.NotNull(Book.Open<FormAlterLogbook>());
            Assert.Equal(2, Form6.id);
            Assert.True(Form6.singleDelete);
        }

        // Column 1: the ATC log of an FSX flight
        [Fact]
        public void DoubleClickOnTheAircraftShowsTheAtcLog()
        {
            // The ATC log is looked up in Flight Reports\Atc under the report's name with .txt
            // instead of .pdf.
            File.WriteAllText("Flight Reports\\Atc\\" + Book.Report1.Replace(".pdf", ".txt"), "     MESSAGE 1:\r\nAthens Tower, Hellas 123, ready for departure\r\n");
            try
            {
                Form6 f = Logbook();
                string shown = null;
                // The look action reads the window's title and text before Answer closes it.
                List<string> seen = Book.Answer(() => Cell(f, Row(f, 1), 1), look: w => shown = w.Text + "|" + Book.Get<TextBox>(w, "txtAtc").Text);
                Assert.Equal(new[] { "Atc" }, seen);
                Assert.Equal("ATC - Flight Nr. 1  LGAV - LGIR|     MESSAGE 1:\r\nAthens Tower, Hellas 123, ready for departure\r\n", shown);

                // Flight 2 has no ATC file, so a message box names the file.
                seen = Book.Answer(() => Cell(f, Row(f, 2), 1));
                Assert.Equal(new[] { "Can't find the ATC file:\n" + Book.Report2.Replace(".pdf", ".txt") }, seen);
            }
            finally
            {
                File.Delete("Flight Reports\\Atc\\" + Book.Report1.Replace(".pdf", ".txt"));
            }
        }

        // Columns 2 and 3
        [Fact]
        public void DoubleClickOnAnAirportOpensAirportInfoForIt()
        {
            Form6 f = Logbook();
            Cell(f, Row(f, 1), 3);
            Form7 info = Book.Open<Form7>();
            Assert.NotNull(info);
            // Pumped because the airport details fill in after the window opens.
            Assert.True(Book.Pump(() => Text(info, "lblicao") == "LGIR"));
            Assert.Equal("Destination Airport Logbook - Flight Nr. 1  ", Text(info, "groupBox1"));
            Assert.Equal("Nikos Kazantzakis", Text(info, "lblName"));
            // Waits until the METAR text replaces the "Loading Metar" text; the result must be
            // true within 15 seconds.
            Assert.True(Book.Pump(() => !Text(info, "richMetar").StartsWith("Loading Metar")));
        }

        // Column 6
        [Fact]
        public void DoubleClickOnTheDistanceOpensTheFlightChart()
        {
            string report = ChartsTests.LoggedFlight("2024-06-15__10-30__LGAV-to-LGIR");
            Form6 f = Logbook();
            Cell(f, Row(f, 1), 6);
            FlightChartLog chart = Book.Open<FlightChartLog>();
            Assert.NotNull(chart);
            Assert.Equal("Flight Chart Logbook Nr. 1  File: Flight Reports\\2024-06-15__10-30__LGAV-to-LGIR.png", chart.Text);
            Assert.Equal("Flight Reports\\2024-06-15__10-30__LGAV-to-LGIR.csv", Form6.datacsvfile);
            // Cleared here so the next chart window is not treated as already open.
            FlightChartLog.open = false;
        }

        // Column 7: the landing analysis, Form9, with the landing data FormTO hides and its additional landings
        [Fact]
        public void DoubleClickOnTheRunwayOpensTheLandingAnalysis()
        {
            // Three pictures for flight 1: the landing chart (.jpg), the landing path (_LP) and
            // one additional landing (_L1).
            Book.Picture("Flight Reports\\Pictures\\2024-06-15__10-30__LGAV-to-LGIR.jpg", 600, 300);
            Book.Picture("Flight Reports\\Pictures\\2024-06-15__10-30__LGAV-to-LGIR_LP.png", 600, 200);
            Book.Picture("Flight Reports\\Pictures\\2024-06-15__10-30__LGAV-to-LGIR_L1.png", 500, 100);
            Form6 f = Logbook();
            Cell(f, Row(f, 1), 7);
            Form9 landing = Book.Open<Form9>();
            Assert.NotNull(landing);
            Assert.True(Form9.formOpen);
            Assert.Equal("Landing Chart ", landing.Text);
            Assert.Equal("Landing Data", landing.Controls["groupBox3"].Text);
            Assert.Equal(new Size(600, 165), Book.Get<PictureBox>(landing, "pictureBox1").Image.Size);
            Assert.Equal(new Size(600, 129), Book.Get<PictureBox>(landing, "pbLandingPath").Image.Size);
            Assert.Equal("140 Knt.", Text(landing, "lblLandingspeed"));
            Assert.Equal("-250 Ft/m.", Text(landing, "lblVerticalspeed"));
            Assert.Equal("3,200 Ft.  /  975 M.", Text(landing, "lblLandingroll"));
            Assert.Equal("1,000 Gallon", Text(landing, "lblFuelburn"));
            Assert.Equal("1.2 G", Text(landing, "lblGforce"));
            // One additional landing slot found, plus one: 1 + 1 = 2.
            Assert.Equal("2", Text(landing, "lblLandings"));
            foreach (string shown in new[] { "lblLandingspeed", "lblVerticalspeed", "lblGforce", "lblLandings", "button1", "button2" })
                Assert.True(Book.Get<Control>(landing, shown).Visible, shown);
            Assert.True(Book.Pump(() => Text(landing, "lblNamedep") == "Eleftherios Venizelos Intl"));
            Assert.Equal("Nikos Kazantzakis", Text(landing, "lblName"));
            Book.Get<Button>(landing, "button1").PerformClick();
            // button1 opens the additional landings, the first showing the 500 pixel wide _L1
            // picture.
            Assert.Equal(500, Book.Get<PictureBox>(Book.Open<FormLandings>(), "pictureBox1").Image.Width);
            landing.Close();
            Assert.False(Form9.formOpen);
        }

        // Form6.CellClick.cs: a flight without pictures opens on the notfound.jpg placeholder (it used to read the missing file)
        [Fact]
        public void LandingAnalysisWithoutPicturesShowsThePlaceholder()
        {
            Form6 f = Logbook();
            // No message box appears even though flight 2 has no pictures.
            List<string> seen = Book.Answer(() => Cell(f, Row(f, 2), 7));
            Assert.Empty(seen);
            Form9 landing = Book.Open<Form9>();
            Assert.NotNull(landing);
            Assert.Equal(165, Book.Get<PictureBox>(landing, "pictureBox1").Image.Height);
            Assert.Equal("LGIR", Text(landing, "lblicaodep"));
        }

        // "Most Visited" names the airport most often departed from or arrived at and opens its Airport
        // Info; on an empty logbook it stays "-"
        [Fact]
        public void MostVisitedNamesTheCommonestAirportAndOpensIt()
        {
            Form6 f = Logbook();
            // LGAV appears three times (departure of flights 1 and 3, arrival of flight 2), LGIR
            // twice and LGRP once.
            Assert.Equal("LGAV", Text(f, "lblMost"));
            Book.Click(f, "lblMost_Click");
            Form7 info = Book.Open<Form7>();
            // The result is not asserted here; the next line checks the same text.
            Book.Pump(() => Text(info, "lblicao") == "LGAV");
            Assert.Equal("LGAV", Text(info, "lblicao"));

            // With the Log empty, a newly opened logbook has no airport to name.
            Book.Scalar("DELETE FROM Log");
            Assert.Equal("-", Text(Logbook(), "lblMost"));
        }

        // Column 8: the takeoff chart, and from it the additional landings (FormLandings)
        [Fact]
        public void DoubleClickOnTheRunwayLengthOpensTheTakeoffChartAndItsAdditionalLandings()
        {
            string b = "Flight Reports\\Pictures\\2024-06-15__10-30__LGAV-to-LGIR";
            Book.Picture(b + "_TOV.png");
            Book.Picture(b + "_L1.png", 500, 100);
            Book.Picture(b + "_T2.png", 400, 100);
            Form6 f = Logbook();
            Cell(f, Row(f, 1), 8);
            // Any Form9 among the open windows is skipped so the takeoff chart itself is found.
            FormTO takeoff = Application.OpenForms.OfType<FormTO>().FirstOrDefault(x => !(x is Form9));
            Assert.NotNull(takeoff);
            Assert.Equal("3", Text(takeoff, "lblLandings"));            // slots 1 and 2 found: 2 + 1

            Book.Click(takeoff, "button1_Click");
            FormLandings more = Book.Open<FormLandings>();
            Assert.NotNull(more);
            Assert.True(FormLandings.formOpen);
            Assert.Equal(500, Book.Get<PictureBox>(more, "pictureBox1").Image.Width);
            Assert.Equal(400, Book.Get<PictureBox>(more, "pictureBox2").Image.Width);
            // Only two additional landing pictures exist, so the third box stays empty.
            Assert.Null(Book.Get<PictureBox>(more, "pictureBox3").Image);
            more.Close();
            Assert.False(FormLandings.formOpen);
            Book.Click(takeoff, "button1_Click");                       // the kept window is gone: a new one opens
            Assert.NotNull(Book.Open<FormLandings>());
        }

        // Column 9
        [Fact]
        public void DoubleClickOnTheLandingSpeedShowsTheScreenshots()
        {
            Form6 f = Logbook();
            // The screenshots open as a modal FormScreenShot, closed by Answer.
            List<string> seen = Book.Answer(() => Cell(f, Row(f, 1), 9));
            Assert.Equal(new[] { "FormScreenShot" }, seen);
            // The screenshot path is the report name under Flight Reports\Pictures.
            Assert.Equal("Flight Reports\\Pictures\\" + Book.Report1, Form6.screenshotfile);
        }

        [Fact]
        public void ClickOnAFlightShowsItsReportThumbnailAndWind()
        {
            // Only the file's existence matters; the content is just a PDF signature.
            File.WriteAllText("Flight Reports\\" + Book.Report1, "%PDF");
            // A 200 × 200 thumbnail is shown at 90 × 90.
            Book.Picture("Flight Reports\\Pictures\\2024-06-15__10-30__LGAV-to-LGIR.png", 200, 200);
            try
            {
                Form6 f = Logbook();
                Cell(f, Row(f, 1), 4, "btnOpenWind_Click");
                Assert.Equal(new Size(90, 90), Book.Get<PictureBox>(f, "pictureBox1").Image.Size);
                Assert.Equal("Flight Nr. 1 :", Text(f, "lblWind"));
                Assert.Equal("Wind 12 Knt.", Text(f, "lblWindstrength"));
                Assert.Equal("Course 120", Text(f, "lblCrs"));
                Assert.Equal("Wind 270°", Text(f, "lblWinddir"));
                Assert.True(Book.Get<Label>(f, "lblWind").Visible);

                Cell(f, Row(f, 2), 4, "btnOpenWind_Click");             // no report: the wind rose of RR.jpg, wind hidden
                Assert.Equal(new Size(30, 30), Book.Get<PictureBox>(f, "pictureBox1").Image.Size);
                Assert.False(Book.Get<Label>(f, "lblWind").Visible);
            }
            finally
            {
                File.Delete("Flight Reports\\" + Book.Report1);
            }
        }

        // Form6.FilterLists.cs: without a thumbnail a click opens the report from Flight Reports (it looked in Pictures and complained)
        [Fact]
        public void ClickOnAFlightWithoutThumbnailGoesToTheReport()
        {
            File.WriteAllText("Flight Reports\\" + Book.Report1, "%PDF");
            try
            {
                Form6 f = Logbook();
                List<string> seen = Book.Answer(() => Cell(f, Row(f, 1), 12, "btnOpenWind_Click"));
                Assert.Empty(seen);
            }
            finally
            {
                File.Delete("Flight Reports\\" + Book.Report1);
            }
        }

        [Fact]
        public void PreviewShowsTheChartOfTheSelectedReport()
        {
            File.WriteAllText("Flight Reports\\" + Book.Report1, "%PDF");
            Book.Picture("Flight Reports\\2024-06-15__10-30__LGAV-to-LGIR.png", 120, 80);
            try
            {
                Form6 f = Logbook();
                // The current cell is set without a click event; the preview handler reads it.
                Grid(f).CurrentCell = Grid(f).Rows[Row(f, 1)].Cells[27];
                Book.Click(f, "btnOpenWind_Click");
                Assert.Equal(new Size(90, 90), Book.Get<PictureBox>(f, "pictureBox1").Image.Size);
            }
            finally
            {
                File.Delete("Flight Reports\\" + Book.Report1);
            }
        }

        // An empty night time counts as none
        [Fact]
        public void ImportAddsTheFsxLogbookFlights()
        {
            File.WriteAllLines("logbookfsx.csv", new[]
            {
                "Sim;Nr;Date;Dep;DepName;DepCity;x;DepCountry;Arr;ArrName;ArrCity;x;ArrCountry;Distance;x;Time;Night;x;x;Aircraft;x",
                "FSX;1;2023-05-01;LGAV;Athens Intl;Athens;x;Greece;LGKR;Corfu Intl;Kerkyra;x;Greece;220.5;x;1:25;0:10;x;x;Beech Baron;x",
                "FSX;2;2023-05-02;;;;x;;LGSR;Santorini;Thira;x;Greece;;x;0:40;0:00;x;x;;x",
                "FS9;3;2023-05-03;LGAV;Athens Intl;Athens;x;Greece;LGIR;Heraklion;Heraklion;x;Greece;171;x;1:00;0:00;x;x;Dash 8;x",
                "FSX;4;2023-05-04;LGIR;Heraklion;Heraklion;x;Greece;LGSR;Santorini;Thira;x;Greece;60;x;0:40;;x;x;Dash 8;x",
            });
            try
            {
                Form6 f = Logbook();
                // Yes to "Are you sure?", No to taking the incomplete flights, and OK to every
                // later box.
                List<string> seen = Book.Answer(() => Book.Click(f, "button2_Click"), "Yes,No,OK");   // not the incomplete flights
                Assert.Equal("Done", seen.Last());
                // 3 + 2 = 5: only the complete FSX lines, 1 and 4, are added, as IDs 4 and 5.
                Assert.Equal(5L, Book.Scalar("SELECT COUNT(*) FROM Log"));
                // 1:25 becomes 85 minutes in Totdurr.
                Assert.Equal("LGAV|LGKR|Beech Baron|220.5|85|2023-05-01|Kerkyra|Greece",
                    Book.Scalar("SELECT Departure||'|'||Arrivel||'|'||Aircraft||'|'||Distance||'|'||Totdurr||'|'||Date||'|'||Citydes||'|'||Countrydes FROM Log WHERE ID=4"));
                Assert.Equal("LGSR|40|00:00", Book.Scalar("SELECT Arrivel||'|'||Totdurr||'|'||Nighttime FROM Log WHERE ID=5"));
                Assert.Equal(5, Grid(f).RowCount);
            }
            finally
            {
                File.Delete("logbookfsx.csv");
            }
        }

        [Fact]
        public void ImportAsksTwiceTakesIncompleteFlightsWhenToldAndNeedsItsFile()
        {
            // The first line is a header, so the single incomplete flight is the only data.
            File.WriteAllLines("logbookfsx.csv", new[] { "header", "FSX;2;2023-05-02;;;;x;;LGSR;Santorini;Thira;x;Greece;;x;0:40;0:00;x;x;;x" });
            try
            {
                Form6 f = Logbook();
                // "Yes" alone answers both questions with Yes.
                List<string> seen = Book.Answer(() => Book.Click(f, "button2_Click"), "Yes");
                Assert.StartsWith("Are you sure?", seen[0]);
                Assert.StartsWith("Do you also want transfer the incomplete flights?", seen[1]);
                // The missing aircraft becomes "unknown" and the missing distance 0.
                Assert.Equal("unknown|LGSR|0|40", Book.Scalar("SELECT Aircraft||'|'||Arrivel||'|'||Distance||'|'||Totdurr FROM Log WHERE ID=4"));
                File.Delete("logbookfsx.csv");
                seen = Book.Answer(() => Book.Click(f, "button2_Click"), "Yes");
                // Without the file, the last box names it as missing.
                Assert.Equal("File: logbookfsx.csv not exist", seen.Last());
            }
            finally
            {
                File.Delete("logbookfsx.csv");
            }
        }

        [Fact]
        public void FillInNamesCompletesOldFlightsFromRunwaysXml()
        {
            // Flight 4 has its ICAO codes but blank countries, cities and airport names.
            Book.Flight("Departure", "LGIR", "Arrivel", "LGKR", "Countrydep", "", "Countrydes", "", "Citydep", "", "Citydes", "", "Airportdep", "", "Airportdes", "");
            Form6 f = Logbook();
            Book.Click(f, "button7_Click");
            Assert.Equal("Greece|Heraklion|Nikos Kazantzakis|Greece", Book.Scalar("SELECT Countrydep||'|'||Citydep||'|'||Airportdep||'|'||Countrydes FROM Log WHERE ID=4"));
            Assert.Equal("3", Text(f, "lblSkip"));                      // the three that had their names already
            Assert.Equal("0", Text(f, "lblTogo"));

            // Replaces the database under the open window, leaving the Log with no rows.
            TestSupport.FreshLogbook();
            Book.Click(f, "button7_Click");                              // an empty logbook has nothing to fill
            Assert.Equal("0", Text(f, "lblToFlights"));
        }

        // With the copy the dialog promises (Form6.CellClick.cs tested the backup flag the wrong way)
        [Fact]
        public void DeleteAllFlightsEmptiesTheLogAfterMakingACopy()
        {
            Form6 f = Logbook();
            // One confirmation box, answered Yes.
            List<string> seen = Book.Answer(() => Book.Click(f, "button3_Click"), "Yes");
            Assert.StartsWith("Are you Sure?\nThis cannot be UNDONE!", seen.Single());
            Assert.Equal(0L, Book.Scalar("SELECT COUNT(*) FROM Log"));
            Assert.Equal(0, Grid(f).RowCount);
            Assert.Equal("0", Text(f, "lblLand"));
            Assert.Equal("0 Gal.", Text(f, "lblBurn"));
            // Exactly one copy must exist; Single fails on none or several.
            string copy = Directory.GetFiles(".", "pilotlogbook.db_BackUp *").Single();
            using (var c = new SQLiteConnection("Data Source=" + copy + "; Pooling = false; Version =3;"))
            {
                c.Open();
                // The copy still holds the three flights deleted from the logbook.
                Assert.Equal(3L, new SQLiteCommand("SELECT COUNT(*) FROM Log", c).ExecuteScalar());
            }
        }

        [Fact]
        public void DeleteAllFlightsAnsweredNoKeepsThem()
        {
            Form6 f = Logbook();
            Book.Answer(() => Book.Click(f, "button3_Click"), "No");
            Assert.Equal(3L, Book.Scalar("SELECT COUNT(*) FROM Log"));
            Assert.Equal(3, Grid(f).RowCount);
        }

        [Fact]
        public void ResetTotalsLeavesOneZeroPilotRow()
        {
            using (var c = new SQLiteConnection("Data Source=pilotlogbook.db; Pooling = false; Version =3;"))
            {
                c.Open();
                // Two Pilot rows with totals to be reset.
                new SQLiteCommand("INSERT INTO Pilot (Landings, Flighthours) VALUES (12, 30.5); INSERT INTO Pilot (Landings) VALUES (4)", c).ExecuteNonQuery();
            }
            Form6 f = Logbook();
            Book.Answer(() => Book.Click(f, "button6_Click"), "Yes");
            // One row remains, with zero landings, stalls and payload.
            Assert.Equal("1|0|0|0", Book.Scalar("SELECT COUNT(*)||'|'||SUM(Landings)||'|'||SUM(Stall)||'|'||SUM(Payload) FROM Pilot"));
            // The Log itself is untouched by the reset.
            Assert.Equal(3, Grid(f).RowCount);
        }

        // The alter window's results reach the grid
        [Fact]
        public void AlterWindowResultsAreAppliedToTheGrid()
        {
            Form6 f = Logbook();
            // The alter window opens for the first row of the grid, which is flight 3.
            Book.Click(f, "button9_Click");
            Assert.NotNull(Book.Open<FormAlterLogbook>());
            Assert.Equal(3, Form6.id);                                  // the first row

            // The alter window's results are set in its static fields and the timer tick applies
            // them: here a delete of IDs 3 to 3.
            FormAlterLogbook.low = 3; FormAlterLogbook.high = 3;
            FormAlterLogbook.delete = FormAlterLogbook.click = true;
            Book.Click(f, "timerFormOpen_Tick");
            Assert.Equal(new[] { "2", "1" }, Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));

            Form6.id = 1;
            // A repair of flight 1's ICAO codes and cities.
            FormAlterLogbook.icaoDep = "LGKR"; FormAlterLogbook.cityDep = "Kerkyra"; FormAlterLogbook.icaoDes = "LGSR"; FormAlterLogbook.cityDes = "Thira";
            FormAlterLogbook.repair = FormAlterLogbook.click = true;
            Book.Click(f, "timerFormOpen_Tick");
            // Cells 2 to 5 hold the departure and arrival codes and cities.
            Assert.Equal("LGKR|LGSR|Kerkyra|Thira", string.Join("|", Enumerable.Range(2, 4).Select(i => Grid(f).Rows[Row(f, 1)].Cells[i].Value)));

            // A transfer reloads the grid from the Log and sets restart, which Stop clears again.
            FormAlterLogbook.transfer = true;
            Book.Click(f, "timerFormOpen_Tick");
            Assert.Equal(3, Grid(f).RowCount);                         // reloaded from the log
            Assert.True(FormAlterLogbook.restart);
        }

        [Fact]
        public void StatisticsOpenOnceFromTheLogbook()
        {
            Form6 f = Logbook();
            // The first click opens the statistics window, which sets Visits.formOpen once it is
            // up.
            Book.Click(f, "btnMostVisit_Click");
            Assert.True(Book.Pump(() => Visits.formOpen));
            // A second click while it is open adds no second window.
            Book.Click(f, "btnMostVisit_Click");
            Assert.Single(Application.OpenForms.OfType<Visits>());
        }
    }
}

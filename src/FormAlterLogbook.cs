/*
 * Checks, repairs, deletes and renumbers the flights in the Log table of the SQLite logbook
 * pilotlogbook.db, and imports flights from semicolon-separated CSV files. After Load makes a
 * once-per-session file backup, timerStart runs checkLogbook, which compares each row's ICAO
 * codes, cities, countries and report name with MainForm's parallel lookup arrays and lists the
 * Ids that disagree. Picking a listed Id loads that row through timerSelectedItemListBox into
 * alterLogbook, and Repair writes the suggested values back. The Id being worked on lives in
 * Form6.id, and the static flags here (restart, formTop, delete, repair, transfer and others)
 * carry signals between this form and the rest of the program. Each button handler that changes
 * the database first asks IsDatabaseLocked. Each import copies the logbook to logbookfsqc.db,
 * empties Log, lets a BackgroundWorker insert the CSV rows and then appends the copied rows back
 * through ATTACH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;

namespace NorlaNix
{
    /// <summary>
    /// The class is not partial, so its layout code is the InitializeComponent method at the end.
    /// State is split between instance fields tied to this window and public static fields that
    /// outlive it and are shared with other forms.
    /// </summary>
    public class FormAlterLogbook : Form
    {
        /// <summary>
        /// Only btnRepair_Click uses this field, as the connection for its UPDATE; that using block
        /// disposes it each time.
        /// </summary>
        private System.Data.SQLite.SQLiteConnection connection;
        /// <summary>
        /// Built when each instance is constructed, from the static currentPath; concatenating a
        /// null string adds nothing, so the Data Source is then the bare file name, resolved
        /// against the working directory like the File.Copy calls in this class.
        /// </summary>
        private string connectionstring = "Data Source=" + currentPath + "pilotlogbook.db; Version =3;";
        private string connectionstring1 = "Data Source=" + currentPath + "pilotlogbook1.db; Version =3;";
        /// <summary>
        /// Lower bound of the Id range for button1_Click; txtNumLow_TextChanged also rewrites it on
        /// every edit of the lower box.
        /// </summary>
        public static int low = 0;
        /// <summary>
        /// Upper bound of the range; txtNumLow_TextChanged parses it after low, so it keeps its
        /// previous value when the upper box does not parse.
        /// </summary>
        public static int high = 0;
        /// <summary>
        /// Set true on a list selection, a repair, a range delete and each edit of the lower box;
        /// nothing in this class reads or clears it.
        /// </summary>
        public static bool click = false;
        /// <summary>
        /// Set true after a single or range delete succeeds; this class never clears it.
        /// </summary>
        public static bool delete = false;
        /// <summary>
        /// Set true after a repair UPDATE runs without an exception, whether or not a list item was
        /// selected; never cleared here.
        /// </summary>
        public static bool repair = false;
        /// <summary>
        /// Set true when an import or a renumbering completes its merge and when the logbook is
        /// emptied; never cleared here.
        /// </summary>
        public static bool transfer = false;
        /// <summary>
        /// Once set, the next timerFormOpen tick closes this form and Form_FormClosing clears it
        /// again and opens a fresh instance.
        /// </summary>
        public static bool restart = false;
        /// <summary>
        /// These four hold the route from the last lookup or repair: alterLogbook's name fallback
        /// sets icaoDep with cityDep and icaoDes with cityDes, and btnRepair_Click sets all four
        /// from the suggested boxes after repairing a listed flight.
        /// </summary>
        public static string cityDep = "";
        public static string icaoDep = "";
        public static string icaoDes = "";
        public static string cityDes = "";
        /// <summary>
        /// True from Load until the form starts closing.
        /// </summary>
        public static bool formOpen = false;
        /// <summary>
        /// Polled by timerFormOpen; when it is true the window is restored and brought forward, and
        /// the flag is cleared.
        /// </summary>
        public static bool formTop = false;
        /// <summary>
        /// Whether the last copy of pilotlogbook.db to logbookfsqc.db succeeded; an import or
        /// renumbering empties Log only when it is true.
        /// </summary>
        private bool backup = false;
        /// <summary>
        /// Set by a Yes answer to an import prompt; the worker then also inserts rows that lack an
        /// airport, and clears it after its read loop.
        /// </summary>
        private bool incomplete = false;
        /// <summary>
        /// Result of the last merge of logbookfsqc.db back into Log; bgwData_RunWorkerCompleted
        /// restores the copy only when this is false and the worker threw.
        /// </summary>
        private bool success = false;
        /// <summary>
        /// Indexed by Id: checkLogbook stores the Id itself at each flagged Id and leaves 0
        /// elsewhere, and button1_Click reads it to find the list items to drop. Each scan
        /// reallocates it with MAX(ID)+1 slots.
        /// </summary>
        private int[] countError = new int[1];
        /// <summary>
        /// Number of listed issue Ids: checkLogbook counts it up, a repair and a range delete count
        /// it down, and checkLabelIssue renders it.
        /// </summary>
        private int found = 0;
        private bool listbox = false;
        /// <summary>
        /// Time of day taken when the instance is built, used as the prefix of log lines;
        /// bgwDataFSX_DoWork and bgwDataP3D_DoWork overwrite it with the date text they parse.
        /// </summary>
        private string date = DateTime.Now.ToString("HH:mm:ss");
        /// <summary>
        /// Static prefix for both connection strings; it is read only while an instance is being
        /// constructed.
        /// </summary>
        private static string currentPath;


        private Label lblCountryDep;
        private Label label3;
        private Label label5;
        private Label label7;
        private Button btnRepair;
        private Button btnDeleteFlight;
        /// <summary>
        /// Ticks every 1000 ms while started and polls IsDatabaseLocked until the lock clears, then
        /// stops itself.
        /// </summary>
        private Timer timerDbLock;
        private Label lblLock;
        private Button btnMissing;
        private Button btnCheckLogbook;
        private Label label2;
        private Label label4;
        /// <summary>
        /// Holds the flagged Ids as boxed int values, which compare by value when button1_Click
        /// looks them up and removes them.
        /// </summary>
        private ListBox lbLogbook;
        private Label lblFound;
        private Label label10;
        private TextBox txtIcaoDesR;
        private TextBox txtIcaoDepR;
        private TextBox txtNameDesR;
        private TextBox txtCityDesR;
        private TextBox txtNameDepR;
        private TextBox txtCityDepR;
        private TextBox txtCountryDesR;
        private TextBox txtCountryDepR;
        private Label label6;
        private Label label9;
        private TextBox txtIcaoDes;
        private TextBox txtIcaoDep;
        private TextBox txtNameDes;
        private TextBox txtCityDes;
        private TextBox txtNameDep;
        private TextBox txtCityDep;
        private TextBox txtCountryDes;
        private TextBox txtCountryDep;
        private Label label8;
        private GroupBox gbLogbookData;
        private GroupBox groupBox2;
        private Label lblResult;
        private Label label1;
        private Label lblReport;
        private Label lblDelResult;
        private ToolTip toolTip1;
        private Button button1;
        private TextBox txtNumLow;
        private TextBox txtNumHigh;
        private Label lblBackup;
        private Label label11;
        /// <summary>
        /// One-shot timer at the default interval; its first tick runs the logbook scan after Load
        /// has returned.
        /// </summary>
        private Timer timerStart;
        /// <summary>
        /// One-shot timer at 1000 ms; each Start leads to one alterLogbook call for the current
        /// Form6.id.
        /// </summary>
        private Timer timerSelectedItemListBox;
        /// <summary>
        /// Enabled from construction at the default 100 ms interval and never stopped, so it polls
        /// formTop and restart for as long as the form exists.
        /// </summary>
        private Timer timerFormOpen;
        private Button btnFS2020;
        private Button btnInfo;
        /// <summary>
        /// Runs bgwData_DoWork off the UI thread; its IsBusy, together with the other two workers',
        /// makes IsDatabaseLocked answer locked.
        /// </summary>
        private BackgroundWorker bgwData;
        private Label lblProcess;
        private Button btnArrang;
        private Button btnFSX;
        private Button btnInfoP3D;
        private Button btnP3D;
        private Button btnInfoFSX;
        private BackgroundWorker bgwDataFSX;
        private BackgroundWorker bgwDataP3D;
        private Button btnEmptyLogbook;
        private Button button2;
        private Button btnTransferInfo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; data loading waits for Load and the first tick of timerStart.
        /// </summary>
        public FormAlterLogbook()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a single-quoted SQL literal, where
        /// two quotes stand for one: O'Hare becomes O''Hare. Text without quotes comes back
        /// unchanged, and a null argument throws at Contains.
        /// </summary>
        private string apo(string name)
        {
            if (name.Contains("'"))
            {
                name = name.Replace("'", "''");
            }
            return name;
        }
        /// <summary>
        /// Sets the caption beside the counter from found: exactly one issue reads singular, more
        /// than one reads plural, and zero also turns the counter into "No" and clears the result
        /// line. A negative count matches none of the branches and leaves the labels as they are.
        /// </summary>
        public void checkLabelIssue()
        {
            if (found == 1)
            {
                label4.Text = "Issue found";
            }
            else if (found > 1)
            {
                label4.Text = "Issues found";
            }
            else if (found == 0)
            {
                label4.Text = "Issues found";
                lblFound.Text = "No";
                lblResult.Text = "";
            }
        }
        /// <summary>
        /// Probes for a write lock by opening its own connection and taking, then at once
        /// committing, an exclusive transaction; the file counts as unlocked only if both
        /// statements succeed. A SQLiteException leaves isLocked true, while an exception from Open
        /// is outside the try and reaches the caller. The non-short-circuit | on the result
        /// evaluates every worker's IsBusy, and any one busy worker makes the answer true.
        /// </summary>
        public bool IsDatabaseLocked()
        {
            bool isLocked = true;
            var connection = new SQLiteConnection();
            connection.ConnectionString = connectionstring;
            connection.Open();

            try
            {
                using (var command = connection.CreateCommand())
                {
                    // An exclusive transaction that is committed straight away changes no data; it
                    // only proves that the lock could be obtained.
                    command.CommandText = "BEGIN EXCLUSIVE";
                    command.CommandTimeout = 0; // Wait indefinitely for the database lock
                    command.ExecuteNonQuery();

                    using (var commitCommand = connection.CreateCommand())
                    {
                        commitCommand.CommandText = "COMMIT";
                        commitCommand.ExecuteNonQuery();
                    }

                    // Reached only after both BEGIN EXCLUSIVE and COMMIT have returned.
                    isLocked = false;
                }
            }
            catch (SQLiteException)
            {
            }
            finally
            {
                // Runs on every path, including after a SQLiteException from either statement.
                connection.Close();
            }

            // An import still running holds the logbook too.
            return isLocked | bgwData.IsBusy | bgwDataFSX.IsBusy | bgwDataP3D.IsBusy;
        }
        /// <summary>
        /// Loads the row whose Id is Form6.id into the left-hand boxes, then fills the
        /// suggested-repair boxes from MainForm's lookup tables and enables Repair only when both
        /// sides resolve. Each side first looks up the stored ICAO in the sorted countIcao; when
        /// that fails it looks up the stored airport name in countNameA and takes the ICAO at the
        /// same index of countIcaoA. Pale yellow marks a resolved code, pink an unresolved one. It
        /// runs on a tick of timerSelectedItemListBox after a list selection.
        /// </summary>
        public void alterLogbook()
        {
            lblResult.Text = "Searching....";
            // Starts the 1000 ms lock poll, which keeps lblLock current until IsDatabaseLocked
            // answers unlocked.
            timerDbLock.Start();
            string destinationI = "";
            string departureI = "";
            string reportFile = "";

            var connection = new SQLiteConnection();
            connection.ConnectionString = connectionstring;
            connection.Open();

            // If no row has this Id, the read loop below never runs and the left-hand boxes keep
            // the previous flight's text; LIMIT 1 caps the result at one row.
            SQLiteCommand command = new SQLiteCommand(

                "SELECT Departure, Arrivel, Airportdep, Airportdes, Citydep, Citydes, Countrydep, Countrydes, Reportfile FROM Log WHERE Id ='" + Form6.id.ToString() + "' ORDER BY Id ASC LIMIT 1", connection);

            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // The report file name also goes to lblReport, which lblReport_Click opens.
                    lblReport.Text = reportFile = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Reportfile"))));
                    txtIcaoDep.Text = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Departure"))));
                    txtIcaoDes.Text = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Arrivel"))));
                    txtCityDep.Text = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Citydep"))));
                    txtCityDes.Text = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Citydes"))));
                    txtCountryDep.Text = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Countrydep"))));
                    txtCountryDes.Text = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Countrydes"))));
                    txtNameDep.Text = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Airportdep"))));
                    txtNameDes.Text = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Airportdes"))));

                }
            }
            connection.Close();

            try
            {
                // Array.BinarySearch needs countIcao sorted under the default string comparer, and
                // the index is then reused in countCtry, countCity and countName, so all four
                // arrays must be parallel. A miss returns a negative value, the complement of the
                // insertion point (a code that would go at position 3 gives -4), and indexing
                // countCtry with it throws, which is what sends control to the catch.
                int index = Array.BinarySearch(MainForm.countIcao, txtIcaoDep.Text);
                // When the text changes, this assignment raises txtIcaoDepR_TextChanged, which
                // runs the same lookup and sets Repair and the destination box colour from both
                // cities before the three lines below write the same values again.
                txtIcaoDepR.Text = txtIcaoDep.Text;
                txtCountryDepR.Text = MainForm.countCtry[index];
                txtCityDepR.Text = MainForm.countCity[index];
                txtNameDepR.Text = MainForm.countName[index];
                txtIcaoDepR.BackColor = Color.LightYellow;
            }
            catch
            {
                lblResult.Text = "Searching....";

                // The stored ICAO has already been copied into txtIcaoDepR above and its own
                // handler found no match either; these three boxes are emptied so nothing from the
                // previous flight remains.
                txtCountryDepR.Text = "";
                txtCityDepR.Text = "";
                txtNameDepR.Text = "";

                try
                {
                    // Fallback by airport name: FindIndex compares each countNameA entry with the
                    // stored name, ignoring case under the invariant culture, and takes the first
                    // match. countNameA and countIcaoA form a second pair of parallel arrays,
                    // separate from the sorted countIcao.
                    int location2 = Array.FindIndex(MainForm.countNameA, row => row.Equals(txtNameDep.Text, StringComparison.InvariantCultureIgnoreCase));
                    if (location2 >= 0)
                    {
                        // Setting txtIcaoDepR raises its TextChanged handler, which fills country,
                        // city and name when the found ICAO is also in countIcao.
                        txtIcaoDepR.Text = departureI = MainForm.countIcaoA[location2];
                        icaoDep = departureI;
                        // The found ICAO is looked up again in countIcao only to get cityDep; if
                        // it is missing there, the negative index throws and the catch colours the
                        // box pink.
                        location2 = Array.BinarySearch(MainForm.countIcao, icaoDep);
                        cityDep = MainForm.countCity[location2];
                        txtIcaoDepR.BackColor = Color.LightYellow;

                    }
                    else
                    {
                        // No name matched, so the suggested departure city stays empty and the
                        // check at the end keeps Repair off.
                        txtIcaoDepR.BackColor = Color.LightPink;
                    }
                }
                catch
                {
                    txtIcaoDepR.BackColor = Color.LightPink;
                }
            }
            try
            {
                // Same two-step lookup as on the departure side, for the destination; here the
                // unresolved colour is Pink rather than LightPink.
                int index = Array.BinarySearch(MainForm.countIcao, txtIcaoDes.Text);
                txtIcaoDesR.Text = txtIcaoDes.Text;
                txtCountryDesR.Text = MainForm.countCtry[index];
                txtCityDesR.Text = MainForm.countCity[index];
                txtNameDesR.Text = MainForm.countName[index];
                txtIcaoDesR.BackColor = Color.LightYellow;
            }
            catch
            {
                lblResult.Text = "Searching....";

                txtCountryDesR.Text = "";
                txtCityDesR.Text = "";
                txtNameDesR.Text = "";

                try
                {
                    // Name fallback for the destination, using the same case-insensitive first
                    // match in countNameA.
                    int location = Array.FindIndex(MainForm.countNameA, row => row.Equals(txtNameDes.Text, StringComparison.InvariantCultureIgnoreCase));
                    if (location >= 0)
                    {
                        txtIcaoDesR.Text = destinationI = MainForm.countIcaoA[location];
                        icaoDes = destinationI;
                        // As on the departure side, an ICAO found by name but missing from
                        // countIcao throws here and ends in the pink catch.
                        location = Array.BinarySearch(MainForm.countIcao, icaoDes);
                        cityDes = MainForm.countCity[location];
                        txtIcaoDesR.BackColor = Color.LightYellow;
                    }
                    else
                    {
                        txtIcaoDesR.BackColor = Color.Pink;
                    }
                }
                catch
                {
                    txtIcaoDesR.BackColor = Color.Pink;
                }
            }
            // Repair is enabled only when both suggested cities and both suggested ICAOs are
            // non-empty; | evaluates both comparisons but gives the same result as ||.
            if (txtCityDesR.Text == "" | txtCityDepR.Text == "")
            {
                btnRepair.Enabled = false;
            }
            else if (txtIcaoDesR.Text == "" | txtIcaoDepR.Text == "")
            {
                btnRepair.Enabled = false;
            }
            else
            {
                btnRepair.Enabled = true;
            }
            // Clears the "Searching...." text set at the start and in each fallback.
            lblResult.Text = "";
        }

        /// <summary>
        /// restart is cleared before the replacement is created, so the new instance's
        /// timerFormOpen does not see it and close itself at once. Together with
        /// timerFormOpen_Tick, this makes setting restart reopen a fresh form.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            formOpen = false;
            if (restart)
            {
                restart = false;
                FormAlterLogbook frm = new FormAlterLogbook();
                frm.Show();
            }
        }
        
        /// <summary>
        /// Copies pilotlogbook.db next to itself once per program session, guarded by
        /// MainForm.backup. The copy name carries the time to the second, and File.Copy without
        /// overwrite throws if that name already exists, which lands in the catch. Failures are
        /// shown in red and appended to temp\Log.txt.
        /// </summary>
        private void FormAlterLogbook_Load(object sender, EventArgs e)
        {
            // Repair stays off until alterLogbook or an edit of a suggested ICAO box resolves both
            // sides.
            btnRepair.Enabled = false;
            formOpen = true;
            if (!MainForm.backup)
            {
                try
                {
                    File.Copy("pilotlogbook.db",
                    "pilotlogbook.db_BackUp_" + DateTime.Now.ToString("yyyy-MM-dd__HH_mm_ss"));
                    lblBackup.Text = "Backup successfuly created";
                    // Setting the shared flag makes later opens of this form in the same session
                    // skip the copy.
                    MainForm.backup = true;
                }
                catch (Exception ex)
                {
                    lblBackup.ForeColor = Color.Red;
                    lblBackup.Text = "Creating Backup Failed\n";
                    // The entry is stamped with the time held in date, which is when this form was
                    // constructed.
                    File.AppendAllText("temp\\Log.txt", date + " Error: " + ex + Environment.NewLine);
                }
            }
            else
            {
                lblBackup.Text = "Backup for this session already exist";
            }

            lblDelResult.Text = "";
            // The scan runs on timerStart's first tick, after Load has returned, rather than
            // inside Load.
            timerStart.Start();
        }

        /// <summary>
        /// Re-resolves the suggested departure on every edit: the typed code is upper-cased and
        /// looked up in countIcao, and an exact hit fills the three read-only departure boxes.
        /// While a code is still partial, such as "ED", BinarySearch misses, the negative index
        /// throws, and the box turns pink with Repair off.
        /// </summary>
        private void txtIcaoDepR_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text inside TextChanged raises the event again; the nested call finds the
            // text already upper case.
            txtIcaoDepR.Text = txtIcaoDepR.Text.ToUpper();
            // Assigning Text puts the caret at the start, so it is moved back to the end to let
            // typing continue.
            txtIcaoDepR.SelectionStart = txtIcaoDepR.Text.Length;
            txtIcaoDepR.SelectionLength = 0;

            try
            {
                int index = Array.BinarySearch(MainForm.countIcao, txtIcaoDepR.Text);
                txtCountryDepR.Text = MainForm.countCtry[index];
                txtCityDepR.Text = MainForm.countCity[index];
                txtNameDepR.Text = MainForm.countName[index];
                txtIcaoDepR.BackColor = Color.LightYellow;
                // Repair needs both suggested cities, so a resolved departure still leaves it off
                // while the destination city is empty; the colour set in this branch is the
                // destination box's.
                if (txtCityDesR.Text == "" | txtCityDepR.Text == "")
                {
                    btnRepair.Enabled = false;
                    txtIcaoDesR.BackColor = Color.LightPink;
                }
                else
                {
                    btnRepair.Enabled = true;
                    txtIcaoDesR.BackColor = Color.LightYellow;
                }
            }
            catch
            {
                txtIcaoDepR.BackColor = Color.LightPink;
                btnRepair.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the departure handler for the destination code: it upper-cases, looks up
        /// countIcao, fills the destination boxes, and enables Repair only when both suggested
        /// cities are set.
        /// </summary>
        private void txtIcaoDesR_TextChanged(object sender, EventArgs e)
        {
            txtIcaoDesR.Text = txtIcaoDesR.Text.ToUpper();
            txtIcaoDesR.SelectionStart = txtIcaoDesR.Text.Length;
            txtIcaoDesR.SelectionLength = 0;

            try
            {
                int index = Array.BinarySearch(MainForm.countIcao, txtIcaoDesR.Text);
                txtCountryDesR.Text = MainForm.countCtry[index];
                txtCityDesR.Text = MainForm.countCity[index];
                txtNameDesR.Text = MainForm.countName[index];
                txtIcaoDesR.BackColor = Color.LightYellow;
                if (txtCityDesR.Text == "" | txtCityDepR.Text == "")
                {
                    btnRepair.Enabled = false;
                    txtIcaoDesR.BackColor = Color.LightPink;
                }
                else
                {
                    btnRepair.Enabled = true;
                    txtIcaoDesR.BackColor = Color.LightYellow;
                }
            }
            catch
            {
                txtIcaoDesR.BackColor = Color.LightPink;
                btnRepair.Enabled = false;
            }
        }

        /// <summary>
        /// Deletes the single row Form6.id after a Yes and a free lock, then drops the selected Id
        /// from the issue list. InitializeComponent makes this button invisible; range deletes go
        /// through button1_Click.
        /// </summary>
        private void btnDeleteFlight_Click(object sender, EventArgs e)
        {
            // A throwaway TopMost form is passed as owner so the message box opens above other
            // windows; the same pattern recurs throughout this class.
            DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Are you Sure?" +
                        "\nThis cannot be UNDONE!" +
                        "\n\nHowever a copy will be created. If you made a mistake delete the file: pilotlogbook.db," +
                        "\nand rename the Backup Copy to pilotlogbook.db", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dlgrslt == DialogResult.Yes)
            {
                if (!IsDatabaseLocked())
                {
                    var con = new SQLiteConnection();
                    con.ConnectionString = connectionstring;

                    try
                    {
                        con.Open();
                        // The delete targets Form6.id, not the list selection; selecting an item
                        // sets Form6.id, so the two normally agree.
                        SQLiteCommand sql_cmd = new SQLiteCommand("DELETE FROM Log WHERE Id ='" + Form6.id.ToString() + "' ", con);
                        sql_cmd.ExecuteNonQuery();
                        // ClearAllPools releases pooled SQLite connections so no pooled handle
                        // keeps the file open after the delete.
                        SQLiteConnection.ClearAllPools();
                        con.Close();

                        delete = true;
                        timerDbLock.Start();
                        lblDelResult.Text = "Delete Successful";
                        lblResult.Text = "";
                        try
                        {
                            // RemoveAt(-1) throws when nothing is selected, and the empty catch
                            // ignores it, so the list is then left as it is.
                            lbLogbook.Items.RemoveAt(lbLogbook.SelectedIndex);

                        }
                        catch
                        {
                        }
                    }
                    catch (Exception)
                    {
                        con.Close();
                        lblDelResult.Text = "Delete Failed";
                        lblResult.Text = "";
                    }
                }
                else
                {
                    DialogResult dlgrslt2 = MessageBox.Show(new Form() { TopMost = true }, "Database locked, please try again later.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                lblDelResult.Text = "Delete canceled";
            }
        }

        /// <summary>
        /// Writes the eight suggested values over the row Form6.id, each passed through apo so
        /// quotes inside names stay within their literals, then updates the issue list. The UPDATE
        /// runs through SQLiteDataAdapter.Fill, which executes it as the adapter's select command;
        /// the statement returns no rows, so the table stays empty.
        /// </summary>
        private void btnRepair_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseLocked())
            {
                // Fix the selected entry when there are issues.
                try
                {
                    // The using statement assigns the class field connection and disposes it when
                    // the block ends.
                    using (connection = new SQLiteConnection(connectionstring))
                    using (var da = new SQLiteDataAdapter("UPDATE Log SET Departure = '" + apo(txtIcaoDepR.Text) + "', Arrivel = '" + apo(txtIcaoDesR.Text) + "', Airportdep = '" + apo(txtNameDepR.Text) + "', Airportdes = '" + apo(txtNameDesR.Text) + "', Citydep = '" + apo(txtCityDepR.Text) + "', Citydes = '" + apo(txtCityDesR.Text) + "', Countrydep = '" + apo(txtCountryDepR.Text) + "', Countrydes = '" + apo(txtCountryDesR.Text) + "' WHERE Id = '" + Form6.id.ToString() + "'", connection))
                    {
                        using (var table = new DataTable())
                            da.Fill(table);
                    }

                    // The UPDATE has already run for Form6.id by this point; this check only
                    // decides whether the route fields, the counter and the list change.
                    try
                    {
                        if (lbLogbook.SelectedIndex >= 0)
                        {
                            icaoDep = txtIcaoDepR.Text;
                            cityDep = txtCityDepR.Text;
                            icaoDes = txtIcaoDesR.Text;
                            cityDes = txtCityDesR.Text;
                            lblResult.Text = "Repair Successful";
                            // found drops before checkLabelIssue runs so the caption reflects the
                            // new count; at 0 the counter shows "No".
                            found--;
                            lblFound.Text = found.ToString();
                            checkLabelIssue();
                            // Removing the selected item clears the selection, and
                            // lbLogbook_SelectedIndexChanged returns at once on the null item.
                            lbLogbook.Items.RemoveAt(lbLogbook.SelectedIndex);    
                        }
                        else
                        {
                            lblResult.Text = "No Flight Nr. selected";
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // These flags are set after any UPDATE that did not throw, whether or not an
                    // item was selected.
                    repair = true;
                    click = true;
                    lblDelResult.Text = "";
                    timerDbLock.Start();
                }

                catch
                {
                    // Reached when opening the connection or the UPDATE throws; the row and the
                    // list keep their previous state.
                    lblResult.Text = "Repair Failed";
                    lblDelResult.Text = "";
                }
            }
            else
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Database locked, please try again later.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Each tick is a full lock probe through IsDatabaseLocked, which takes and releases an
        /// exclusive transaction. The timer stops itself on the first unlocked answer, and since it
        /// is a single timer, repeated Start calls do not add more polls.
        /// </summary>
        private void timerDbLock_Tick(object sender, EventArgs e)
        {
            if (!IsDatabaseLocked())
            {
                lblLock.Text = "";
                timerDbLock.Stop();
            }
            else
            {
                lblLock.Text = "Database is locked, please wait.";
            }
        }

        /// <summary>
        /// Fills the left-hand Logbook Data boxes from the lookup tables for the stored ICAOs. When
        /// an ICAO is not in countIcao, it searches countName for the exact airport name
        /// (Array.IndexOf, case-sensitive) and takes country, city and ICAO from that index.
        /// InitializeComponent makes the button invisible.
        /// </summary>
        private void btnMissing_Click(object sender, EventArgs e)
        {
            try
            {
                int index = Array.BinarySearch(MainForm.countIcao, txtIcaoDes.Text);
                txtCountryDes.Text = MainForm.countCtry[index];
                txtCityDes.Text = MainForm.countCity[index];
                txtNameDes.Text = MainForm.countName[index];
            }
            catch
            {
                int location = Array.IndexOf(MainForm.countName, txtNameDes.Text);
                txtCountryDes.Text = location.ToString();
                txtCountryDes.Text = MainForm.countCtry[location];
                txtCityDes.Text = MainForm.countCity[location];
                txtIcaoDes.Text = MainForm.countIcao[location];
            }
            try
            {
                int index = Array.BinarySearch(MainForm.countIcao, txtIcaoDep.Text);
                txtCountryDep.Text = MainForm.countCtry[index];
                txtCityDep.Text = MainForm.countCity[index];
                txtNameDep.Text = MainForm.countName[index];
            }
            catch
            {
                int location = Array.IndexOf(MainForm.countName, txtNameDep.Text);
                txtCountryDep.Text = location.ToString();
                txtCountryDep.Text = MainForm.countCtry[location];
                txtCityDep.Text = MainForm.countCity[location];
                txtIcaoDep.Text = MainForm.countIcao[location];
            }
        }

        /// <summary>
        /// Reruns the full scan and then disables the button; InitializeComponent keeps this button
        /// invisible.
        /// </summary>
        private void btnCheckLogbook_Click(object sender, EventArgs e)
        {
            checkLogbook();
            btnCheckLogbook.Enabled = false;
        }
        /// <summary>
        /// Scans Ids 0 through MAX(ID) with one query each and lists every Id whose row fails a
        /// consistency check against MainForm's lookup tables. The checks form an else-if chain, so
        /// the first mismatch flags the row once and the remaining checks are skipped. Ids with no
        /// row are passed over. found, countError and the list are rebuilt from scratch on each
        /// call.
        /// </summary>
        private void checkLogbook()
        {
            string file = "";
            string departureC = "";
            string destinationC = "";
            string destinationI = "";
            string departureI = "";
            string destinationN = "";
            string destinationTown = "";
            string departureN = "";
            string departureTown = "";
            int ctRow = 0;
            int count = 0;
            int total = 0;

            found = 0;
            lbLogbook.Items.Clear();
            using (SQLiteConnection connection = new SQLiteConnection(connectionstring))
            {
                connection.Open();

                SQLiteCommand command = new SQLiteCommand(
            "SELECT MAX(ID) FROM Log", connection);
                // MAX(ID) comes back as a 64-bit value and Convert.ToInt16 narrows it: above 32767
                // it throws OverflowException, and on an empty table MAX is NULL, which DBNull
                // cannot convert, so it throws InvalidCastException. This method does not catch
                // either; timerStart_Tick does and shows "No Flights in Logbook".
                total = Convert.ToInt16(command.ExecuteScalar());

                // One slot per Id from 0 to MAX(ID) inclusive: MAX(ID) 40 gives 41 slots, so
                // countError[Id] is valid for every Id that exists at scan time.
                countError = new int[total + 1];

                // All the per-Id reads share one transaction, so the scan reads the file in one
                // consistent state instead of opening an implicit transaction per query.
                using (SQLiteTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // <= total includes the highest Id itself, and Id 0 is queried as well.
                        while (ctRow <= total)
                        {
                            command = new SQLiteCommand(
                    "SELECT Departure, Arrivel, Airportdep, Airportdes, Citydep, Citydes, Countrydep, Countrydes, Reportfile FROM Log WHERE Id = @id"
                    , connection, transaction);

                            // The command is rebuilt for each Id, and the parameter carries ctRow.
                            command.Parameters.AddWithValue("@id", ctRow);

                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                if (reader.Read())
                                {
                                    try
                                    {
                                        file = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Reportfile"))));
                                        departureI = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Departure"))));
                                        destinationI = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Arrivel"))));
                                        departureTown = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Citydep"))));
                                        destinationTown = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Citydes"))));
                                        departureC = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Countrydep"))));
                                        destinationC = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Countrydes"))));
                                        departureN = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Airportdep"))));
                                        destinationN = (Convert.ToString(reader.GetValue(reader.GetOrdinal("Airportdes"))));

                                        try
                                        {
                                            // Both codes are resolved in the sorted countIcao; a
                                            // negative result means the code is absent, which
                                            // flags the row through the else branch below.
                                            int index = Array.BinarySearch(MainForm.countIcao, departureI);
                                            int index2 = Array.BinarySearch(MainForm.countIcao, destinationI);

                                       
                                            // & evaluates both comparisons, so both codes must be
                                            // found before any field is compared.
                                            if (index > -1 & index2 > -1)    // Check if ICAOs do exist
                                            {
                                                // From here each check compares stored text with the
                                                // lookup table by ordinal equality: departure ICAO,
                                                // city and country, then whether Reportfile contains
                                                // the departure ICAO, then the same four for the
                                                // destination. A Reportfile value of "EGLL_LFPG"
                                                // passes both Contains checks for EGLL and LFPG.
                                                if (departureI != MainForm.countIcao[index]) // Check if ICAO matches
                                                {
                                                    // The Id is stored at its own index so button1_Click
                                                    // can later find this list item; count rises only
                                                    // locally, found drives the labels.
                                                    countError[ctRow] = ctRow;
                                                    lbLogbook.Items.Add(ctRow);
                                                    count++;
                                                    found++;
                                                }
                                                else if (departureTown != MainForm.countCity[index]) // check of correct city
                                                {
                                                    countError[ctRow] = ctRow;
                                                    lbLogbook.Items.Add(ctRow);
                                                    count++;
                                                    found++;
                                                }
                                                else if (departureC != MainForm.countCtry[index])
                                                {
                                                    countError[ctRow] = ctRow;
                                                    lbLogbook.Items.Add(ctRow);
                                                    count++;
                                                    found++;
                                                }
                                                else if (!file.Contains(departureI)) // check if report file names correct
                                                {
                                                    countError[ctRow] = ctRow;
                                                    lbLogbook.Items.Add(ctRow);
                                                    count++;
                                                    found++;
                                                }
                                                else if (destinationI != MainForm.countIcao[index2])
                                                {
                                                    countError[ctRow] = ctRow;
                                                    lbLogbook.Items.Add(ctRow);
                                                    count++;
                                                    found++;
                                                }
                                                else if (destinationTown != MainForm.countCity[index2])
                                                {
                                                    countError[ctRow] = ctRow;
                                                    lbLogbook.Items.Add(ctRow);
                                                    count++;
                                                    found++;
                                                }
                                                else if (destinationC != MainForm.countCtry[index2])
                                                {
                                                    countError[ctRow] = ctRow;
                                                    lbLogbook.Items.Add(ctRow);
                                                    count++;
                                                    found++;
                                                }
                                                else if (!file.Contains(destinationI))
                                                {
                                                    countError[ctRow] = ctRow;
                                                    lbLogbook.Items.Add(ctRow);
                                                    count++;
                                                    found++;
                                                }
                                            }
                                            else
                                            {
                                                // At least one of the two ICAOs is not in countIcao,
                                                // so the row is listed without comparing its fields.
                                                countError[ctRow] = ctRow;
                                                lbLogbook.Items.Add(ctRow);
                                                count++;
                                                found++;
                                            }
                                        }
                                        catch
                                        {
                                           // An exception during the comparisons, such as a lookup
                                           // array that is still null making BinarySearch throw,
                                           // also lists the row.
                                           countError[ctRow] = ctRow;
                                           lbLogbook.Items.Add(ctRow);
                                            count++;
                                            found++;                                        
                                        }
                                        // The counter is refreshed after every row read, so it
                                        // counts up while the scan runs.
                                        lblFound.Text = found.ToString();
                                        checkLabelIssue();
                                    }
                                    catch
                                    {
                                    }
                                }
                                reader.Close();
                            }
                            ctRow++;
                        }
                        // The transaction only read, so Commit just ends it; an exception anywhere
                        // in the loop skips Commit, the empty catch below ends the scan, and the
                        // Ids listed so far remain.
                        transaction.Commit();
                    }
                    catch
                    {};
                    connection.Close();
                }
            }
            try
            {
                // With Form6.singleDelete set, Form6.id is kept as it is; otherwise the first
                // listed Id becomes both range bounds and Form6.id. Writing txtNumLow raises
                // txtNumLow_TextChanged, which sets Form6.id and low as well. With an empty list
                // Items[0] throws and the empty catch skips all of this.
                if (!Form6.singleDelete)
                {
                    txtNumLow.Text = lbLogbook.Items[0].ToString();
                    txtNumHigh.Text = lbLogbook.Items[0].ToString();
                    string b = lbLogbook.Items[0]?.ToString() ?? "";
                    Form6.id = Convert.ToInt32(b);
                }
            }
            catch { }
            if (found == 0)
            {
                lblFound.Text = "No";
                btnRepair.Enabled = false;
            }
        }

        /// <summary>
        /// Does nothing once the selection is cleared, as when the selected item is removed. Items
        /// are the boxed int Ids added by checkLogbook.
        /// </summary>
        private void lbLogbook_SelectedIndexChanged(object sender, EventArgs e)
        {   
            if (lbLogbook.SelectedItem == null) return;
            // The selected boxed int is turned back into a number through its text and becomes
            // Form6.id, which the single-row read, repair and delete use.
            string session_id = lbLogbook.SelectedItem.ToString();
            Form6.id = Convert.ToInt32(session_id);
            // Writing txtNumLow raises txtNumLow_TextChanged while txtNumHigh still holds the old
            // value, so the handler may copy the lower value into it first; the next line sets it
            // anyway.
            txtNumLow.Text = Form6.id.ToString();
            txtNumHigh.Text = Form6.id.ToString();
            click = true;
            gbLogbookData.Text = "Logbook Data Flight Nr. " + Form6.id.ToString();
            lblResult.Text = "Searching....";
            // The row loads about 1000 ms later, when timerSelectedItemListBox_Tick calls
            // alterLogbook.
            timerSelectedItemListBox.Start();
        }

        /// <summary>
        /// Stopping first makes the timer one-shot, so each Start yields exactly one alterLogbook
        /// call for the current Form6.id.
        /// </summary>
        private void timerSelectedItemListBox_Tick(object sender, EventArgs e)
        {
            timerSelectedItemListBox.Stop();
            alterLogbook();
        }

        /// <summary>
        /// Renumbers the flights by rebuilding Log: the file is copied to logbookfsqc.db, Log is
        /// emptied and vacuumed, the copy is attached as TOMERGE, and every row is inserted back
        /// without its Id, so SQLite chooses each Id on insert. The tooltip set in
        /// InitializeComponent shows old Ids 9, 7, 4, 1 becoming 4, 3, 2, 1. A successful run sets
        /// transfer and closes the form.
        /// </summary>
        private void btnArrang_Click(object sender, EventArgs e)
        {
            // The same file name is attached by the three import workers after they finish their
            // inserts.
            string logBookPath = "logbookfsqc.db";
            if (!IsDatabaseLocked())
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Are you sure?", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dlgrslt == DialogResult.Yes)
                {
                    try
                    {
                        try
                        {
                            // File.Delete does not throw when the file is absent; the old copy has
                            // to go because File.Copy without overwrite fails on an existing
                            // target.
                            File.Delete("logbookfsqc.db");
                            File.Copy("pilotlogbook.db", "logbookfsqc.db");
                            backup = true;
                        }
                        catch
                        {
                            backup = false;
                            // Rethrowing sends a failed copy to the outer catch, so Log is never
                            // emptied without a fresh copy.
                            throw;
                        }

                        // & evaluates both sides; with backup true at this point, the copy was
                        // just made.
                        if (System.IO.File.Exists(logBookPath) & backup)
                        {
                            // Empty current logbook
                            using (SQLiteConnection conn = new SQLiteConnection(connectionstring))
                            {
                                conn.Open();

                        

                                // From this statement on, the flights exist only in logbookfsqc.db
                                // until the INSERT below completes.
                                using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM Log", conn))
                                {
                                    cmd.ExecuteNonQuery();
                                }
                                conn.Close();
                            }
                            using (SQLiteConnection conn = new SQLiteConnection(connectionstring))
                            {
                                conn.Open();
                                // VACUUM runs on a new connection after the delete and rebuilds
                                // the now-empty file.
                                using (SQLiteCommand cmd = new SQLiteCommand("VACUUM", conn))
                                {
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            using (SQLiteConnection conn = new SQLiteConnection(connectionstring))
                            {
                                conn.Open();
                                // ATTACH opens the copy as a second schema on this connection, so
                                // its table is reachable as TOMERGE.Log.
                                string SQLStr = "ATTACH '" + logBookPath + "' AS TOMERGE";

                                using (SQLiteCommand cmd = new SQLiteCommand(SQLStr, conn))
                                {
                                    try
                                    {
                                        cmd.ExecuteNonQuery();
                                    }
                                    catch (Exception)
                                    {
                                        success = false;
                                        // Log is already empty here, so the copy is put back.
                                        conn.Close();
                                        File.Copy(logBookPath, "pilotlogbook.db", true);
                                        MessageBox.Show("An error occurred, your import was not completed.");
                                        return;
                                    }
                                }
                                // These 45 columns are copied by name, and Id is not among them,
                                // which is what lets the rows get new Ids.
                                SQLStr = "INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed,  Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result)" +
             "SELECT Aircraft, Departure, Arrivel, Distance, Landingspeed,  Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result FROM TOMERGE.Log";

                                using (SQLiteCommand cmd = new SQLiteCommand(SQLStr, conn))
                                {
                                    try
                                    {
                                        cmd.ExecuteNonQuery();
                                        success = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed INSERT leaves success false, so the form
                                        // neither sets transfer nor closes; the single INSERT ...
                                        // SELECT adds no rows on failure, and the copy remains in
                                        // logbookfsqc.db.
                                        success = false;
                                        MessageBox.Show("An error occurred, your import was not completed.\n" + ex);
                                    }
                                }
                            }
                            
                            // success is an instance field, also read by
                            // bgwData_RunWorkerCompleted.
                            if (success)
                            {
                                transfer = true;
			                    MessageBox.Show(new Form() { TopMost = true }, "Operation Successful. ", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Close();
                            }
                        }
                        else if (!backup)
                        {
                            MessageBox.Show(new Form() { TopMost = true }, "Couldn't make backup file. ", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch (Exception ee)
                    {
                        // Reached by a failed backup copy, rethrown above, or by any other
                        // exception before the merge, such as the DELETE failing.
                        MessageBox.Show("Operation failed: " + ee.Message);
                    }
                }
            }
            else
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Database locked, please try again later.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Renumbers IDs to 1..n in their current order within one transaction: Log is copied into
        /// Log_temp with each row's new ID computed, Log is dropped, and Log_temp is renamed.
        /// SQLite DDL is transactional, so the rollback in the catch also undoes the CREATE and the
        /// DROP.
        /// </summary>
        public void ReindexAfterDeletionLegacy()
        {
            string tempTableName = "Log_temp";

            using (var connection = new SQLiteConnection(connectionstring))
            {
                connection.Open();

                // Create a list to hold the columns of the 'Log' table excluding 'ID'
                var columnsExcludingID = new List<string>();

                // Fetch the table structure and store columns except 'ID'
                using (var command = new SQLiteCommand("PRAGMA table_info(Log)", connection))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string columnName = reader.GetString(1);
                        // The comparison is ordinal and case-sensitive, so only a column named
                        // exactly ID is left out.
                        if (columnName != "ID") // Exclude 'ID' from the columns list
                            columnsExcludingID.Add(columnName);
                    }
                }

                // Create a transaction to ensure atomicity
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Step 1: Create a temporary table with the same structure as the original
                        using (var createTempTableCommand = new SQLiteCommand($"CREATE TABLE {tempTableName} AS SELECT * FROM Log WHERE 1=0", connection, transaction))
                        {
                            createTempTableCommand.ExecuteNonQuery();
                        }

                        // Step 2: Insert rows from the original table into the temp one but skip the 'ID' column
                        // The new ID is the count of rows with an ID up to the current one
                        string insertQuery = $@"
                    INSERT INTO {tempTableName} (ID, {string.Join(", ", columnsExcludingID)})
                    SELECT (SELECT COUNT(*) FROM Log l2 WHERE l2.ID <= l1.ID), 
                           {string.Join(", ", columnsExcludingID)} 
                    FROM Log l1 
                    ORDER BY ID";
                        // Example: IDs 1, 4, 7, 9 become 1, 2, 3, 4; for ID 7 three rows have an
                        // ID of 7 or less, which gives 3.
                        using (var insertCommand = new SQLiteCommand(insertQuery, connection, transaction))
                        {
                            insertCommand.ExecuteNonQuery();
                        }

                        // Step 3: Drop the original table
                        using (var dropTableCommand = new SQLiteCommand("DROP TABLE Log", connection, transaction))
                        {
                            dropTableCommand.ExecuteNonQuery();
                        }

                        // Step 4: Rename the temporary table back to the original table name
                        using (var renameTableCommand = new SQLiteCommand($"ALTER TABLE {tempTableName} RENAME TO Log", connection, transaction))
                        {
                            renameTableCommand.ExecuteNonQuery();
                        }

                        // Commit transaction
                        transaction.Commit();
                        MessageBox.Show(new Form() { TopMost = true }, "Reindexing completed successfully! ", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        // In case of an exception, roll back the transaction
                        transaction.Rollback();
                        MessageBox.Show(new Form() { TopMost = true }, "Error during reindexing: " + ex, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the report named in lblReport from the Flight Reports folder, relative to the
        /// working directory, by handing the path to Process.Start; a missing file only shows a
        /// message.
        /// </summary>
        private void lblReport_Click(object sender, EventArgs e)
        {
            string logFile = "Flight Reports\\" + lblReport.Text;

            if (System.IO.File.Exists(logFile))
            {
                System.Diagnostics.Process.Start(logFile);

            }
            else
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "File " + lblReport.Text + " not found", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);            
            }
        }

        /// <summary>
        /// Deletes every row with an Id from low to high inclusive, after checking that both boxes
        /// parse and the range is ordered, then removes the deleted Ids from the issue list. As the
        /// button's tooltip says, it asks for no confirmation.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool done = false;
            try
            {
                // Convert.ToInt32 throws FormatException for empty or non-numeric text such as
                // "12a", which shows the numbers-only message and leaves done false.
                low = Convert.ToInt32(txtNumLow.Text);
                high = Convert.ToInt32(txtNumHigh.Text);
                done = true;
            }
            catch
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Only numbers!", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (done)
            {
                lblDelResult.Text = "";
                if (high < low)
                {
                    DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Up To must be higher or equal than " + low.ToString(), "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Form6.id follows the lower bound, as it does when the lower box is edited.
                    Form6.id = low;
                    lblDelResult.Text = "Just a moment";
                    if (!IsDatabaseLocked())
                    {
                        var con = new SQLiteConnection();
                        con.ConnectionString = connectionstring;

                        try
                        {
                            con.Open();
                            // BETWEEN is inclusive at both ends, so low 5 and high 7 delete Ids 5,
                            // 6 and 7.
                            SQLiteCommand sql_cmd = new SQLiteCommand("DELETE FROM Log WHERE Id BETWEEN '" + low.ToString() + "' AND '" + high.ToString() + "'", con);
                            sql_cmd.ExecuteNonQuery();
                            SQLiteConnection.ClearAllPools();
                            con.Close();

                            try
                            {
                                // For each Id in the range, countError holds the Id if
                                // checkLogbook listed it, and 0 otherwise. Example: range 5..7
                                // with only 6 listed removes item 6 and lowers found by one. An Id
                                // past the end of countError throws, and the empty catch ends the
                                // loop there.
                                for (int iaid = low; iaid <= high; iaid++)
                                {
                                    // Contains and Remove compare by value, so the boxed int from
                                    // countError matches the boxed Id in the list.
                                    if (lbLogbook.Items.Contains(countError[iaid]))
                                    {
                                        found--;
                                        lblFound.Text = found.ToString();
                                        checkLabelIssue();
                                        lbLogbook.Items.Remove(countError[iaid]);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                            timerDbLock.Start();
                            lblDelResult.Text = "Delete Successful";
                            lblResult.Text = "";
                            click = true;
                            delete = true;
                        }
                        catch (Exception)
                        {
                            con.Close();
                            lblDelResult.Text = "Delete Failed, try again";
                            lblResult.Text = "";
                        }
                    }
                    else
                    {
                        DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Database locked, please try again later.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }        

        /// <summary>
        /// Keeps low, high and Form6.id in step with the range boxes on every edit of the lower
        /// box, and raises the upper box when it would fall below. Example: typing 12 while the
        /// upper box holds 5 sets the upper box to 12. Unparsable lower text leaves low and
        /// Form6.id unchanged; an unparsable upper box leaves high at its last value, and the
        /// comparison then uses that.
        /// </summary>
        private void txtNumLow_TextChanged(object sender, EventArgs e)
        {
            lblDelResult.Text = "";
            try
            {
                click = true;
                Form6.id = low = Convert.ToInt32(txtNumLow.Text);
                high = Convert.ToInt32(txtNumHigh.Text);
            }
            catch
            {
            }
            if (high < low)
            {
                // Writing txtNumHigh raises txtNumHigh_TextChanged, which only clears the delete
                // result label.
                txtNumHigh.Text = txtNumLow.Text;
            }
        }

        private void runwaysxml()
        {

            string path = MainForm.Pathexe.Value + "runways.xml";
            string readText = "";
            string str = "ICAO id=";
            if (MainForm.Ground.Value == 1 & icaoDep != MainForm.icaoNearest)
            {
                if (File.Exists("runways.xml"))
                {
                    path = "runways.xml";
                }
                else
                {
                    path = MainForm.Pathexe.Value + "runways.xml";
                }
            }
            if(File.Exists(path))
            {
                using (StreamReader sr = new StreamReader(path))
                {
                    while (!sr.EndOfStream)
                    {
                        readText = sr.ReadLine();
                        if (readText.Contains(str))
                        {
                            readText = readText.Trim();
                            readText = readText.Remove(0, 10);
                            readText = readText.Remove(readText.Length - 2);
                            txtIcaoDep.Text = readText;
                        }
                        if (readText.Contains("<ICAOName>"))
                        {
                            readText = readText.Trim();
                            readText = readText.Remove(0, 10);
                            readText = readText.Remove(readText.Length - 11);
                            if (readText == txtNameDep.Text)
                            {
                                txtIcaoDepR.Text = txtIcaoDep.Text;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs once after Load: the scan, then either loading the flight already held in Form6.id
        /// when Form6.singleDelete is set, or selecting the first listed Id, which loads it through
        /// lbLogbook_SelectedIndexChanged. With nothing listed, the repair controls are disabled.
        /// singleDelete is cleared on both the normal and the failure path, so a later open starts
        /// with the first listed Id.
        /// </summary>
        private void timerStart_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this a one-shot timer.
            timerStart.Stop();
            try
            {
                checkLogbook();
                // checkLogbook left Form6.id alone in this case, so the row loaded is the one
                // Form6.id already held.
                if (Form6.singleDelete)
                {
                    timerSelectedItemListBox.Start();
                    gbLogbookData.Text = "Logbook Data Flight Nr. " + Form6.id.ToString();
                    lblResult.Text = "Searching....";
                    txtNumLow.Text = Form6.id.ToString();
                    txtNumHigh.Text = Form6.id.ToString();
                }
                if (found > 0)
                {
                    if (!Form6.singleDelete)
                    {
                        // Setting SelectedIndex raises SelectedIndexChanged, which sets Form6.id
                        // from item 0 and starts the load.
                        lbLogbook.SelectedIndex = 0;
                        gbLogbookData.Text = "Logbook Data Flight Nr. " + lbLogbook.Items[0].ToString();
                    }
                }
                else
                {
                    timerDbLock.Start();
                    btnRepair.Enabled = false;
                    txtIcaoDep.Enabled = false;
                    txtIcaoDes.Enabled = false;
                }
                Form6.singleDelete = false;
            }
            catch
            {
                Form6.singleDelete = false;
                timerDbLock.Start();
                btnRepair.Enabled = false;
                txtIcaoDep.Enabled = false;
                txtIcaoDes.Enabled = false;
                // Reached, for example, when checkLogbook throws on an empty Log because MAX(ID)
                // is NULL.
                lblResult.Text = "No Flights in Logbook";
            }
        }

        /// <summary>
        /// Polls every 100 ms for requests posted through the static flags. formTop restores and
        /// raises the window; if Form6.singleDeleteClick is also set, the flight in Form6.id is
        /// loaded and put into the range boxes. restart closes the form, and Form_FormClosing
        /// reopens a fresh one.
        /// </summary>
        private void timerFormOpen_Tick(object sender, EventArgs e)
        {
            if (formTop)
            {
                WindowState = FormWindowState.Normal;
                this.BringToFront();
                formTop = false;
                if (Form6.singleDeleteClick) 
                {
                    try
                    {
                        // Clearing the selection raises SelectedIndexChanged, which returns on the
                        // null item, so only the timer started below loads a row and the list no
                        // longer marks another flight.
                        lbLogbook.SelectedIndex = -1;
                    }
                    catch { }
                    timerSelectedItemListBox.Start();
                    gbLogbookData.Text = "Logbook Data Flight Nr. " + Form6.id.ToString();
                    lblResult.Text = "Searching....";
                    txtNumLow.Text = Form6.id.ToString();
                    txtNumHigh.Text = Form6.id.ToString();
                    Form6.singleDeleteClick = false;
                }
            }
            if (restart)
            {
                // Close raises FormClosing, which clears restart, so this branch runs once per
                // request.
                Close();
            }
        }

        /// <summary>
        /// Starts the import of the CSV named by fs2020: No imports only rows that have both
        /// airports, Yes also rows missing one, and Cancel does nothing. The logbook is copied to
        /// logbookfsqc.db, Log is emptied and vacuumed, and bgwData is started; bgwData_DoWork
        /// inserts the CSV flights and then appends the copied ones. Without a fresh copy or
        /// without the CSV, nothing is emptied.
        /// </summary>
        private void btnFS2020_Click(object sender, EventArgs e)
        {
            string fs2020 = "logbookFS2020.csv";
            if (!IsDatabaseLocked())
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Do you also want transfer the incomplete flights?" +
                    "\n(flights without departure or destination)", "NorlaNix", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                // | evaluates both comparisons; Cancel matches neither and ends the handler.
                if(dlgrslt == DialogResult.Yes | dlgrslt == DialogResult.No)
                {
                    if (dlgrslt == DialogResult.Yes)
                    {
                        // incomplete stays set until the worker clears it after its read loop.
                        incomplete = true;
                    }
                    try
                    {
                        // File.Delete is silent when the file is absent; a failed copy only sets
                        // backup false here, and the check below refuses the import.
                        File.Delete("logbookfsqc.db");
                        File.Copy("pilotlogbook.db", "logbookfsqc.db");
                        backup = true;
                    }
                    catch
                    {
                        backup = false;
                    }
                    if (File.Exists(fs2020) & backup)
                    {
                        // Empty current logbook
                        if (backup)
                        {
                            SQLiteConnection con = new SQLiteConnection();
                            con.ConnectionString = connectionstring;

                            con.Close();

                            con.Open();
                            SQLiteCommand sql_cmd = new SQLiteCommand("DELETE FROM Log", con);
                            sql_cmd.ExecuteNonQuery();
                            SQLiteCommand vacuum = new SQLiteCommand("VACUUM", con);
                            vacuum.ExecuteNonQuery();
                            con.Close();
                        }
                        // IsDatabaseLocked answers locked while the worker is busy, so it is
                        // not started twice.
                        bgwData.RunWorkerAsync();
                    }
                    else                   
                    { 
                        if (!backup)
                        {
                            DialogResult dlgrslt2 = MessageBox.Show(new Form() { TopMost = true }, "Couldn't make backup file. ", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            DialogResult dlgrslt2 = MessageBox.Show(new Form() { TopMost = true }, "Couldn't find file: " + fs2020, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            else
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Database locked, please try again later.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }  

        /// <summary>
        /// Shows how to produce the CSV that btnFS2020_Click reads; only a Yes opens the download
        /// page through Process.Start.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "To transfer FS2020 logbook you need an additional file." +
                "\nDownload Mouseviator Enhanced Logbook on flightsim.to" +
                "\n\nInstall and go to the logbook in FS2020, Export Via Clipboard" +
                "\nChoose csv. Paste in notebook and save as logbookFS2020.csv" +
                "\nSave or Move the file to your NorlaNix folder." +
                "\n\nDo you want to go to the download site?", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dlgrslt == DialogResult.Yes)
            {
                Process.Start("https://flightsim.to/file/30186/mouseviator-enhanced-logbook-for-msfs");
            }
        }

        /// <summary>
        /// Runs on the worker thread. It counts lines for a progress message, then parses each data
        /// line after the header as semicolon-separated fields: times, date text, airports and
        /// distance. It looks the airports up and inserts one Log row per accepted line over its
        /// own connection. A line that throws is logged to temp\Log.txt and dropped. Afterwards the
        /// pre-import copy logbookfsqc.db is attached and its rows appended, and on success the
        /// form reports and closes.
        /// </summary>
        private void bgwData_DoWork(object sender, DoWorkEventArgs e)
        {
            string currentPath00 = "logbookFS2020.csv";
            int lineCount = 0;
            int headerCount = 0;
            int count = 0;
            int skip = 0;
            string lineText = null;
            string departure = "";
            string airportStart = "";
            string airportDest = "";
            string month = "";
            string aircraft = "";
            string departureC = "";
            string destinationC = "";
            string departureTown = "";
            string destinationTown = "";
            string departureN = "";
            string destinationN = "";
            double hours = 0;
            double minutes = 0;
            int duration = 0;
            double fltTime = 0;
            double fltDurr = 0;
            string fltTimeStr = "";
            string fltTimeX = "";
            string sqlDate = "";
            string sqlCTime = "";
            string sqlUTime = "";
            string response = "";
            int distance = 0;
            int result = 0;
            String SQLStr;
            // This first pass only counts lines; lineCount includes the header, hence lineCount-1
            // in the message.
            using (StreamReader r = File.OpenText(currentPath00))
            {
                while (r.ReadLine() != null)
                {
                    lineCount++;
                }
                File.AppendAllText("temp\\Log.txt", date + " Flights: " + lineCount.ToString() + Environment.NewLine);
            }
            // Invoke runs the lambda on the UI thread that owns the labels and blocks the worker
            // until it has run.
            lblResult.Invoke((MethodInvoker)(() => 
            { 
                lblResult.Text = "Found " + (lineCount-1).ToString() + " Flights";
                lblProcess.Visible = true;
            }));

            using (System.IO.StreamReader rdr = new System.IO.StreamReader(currentPath00))
            {
                lineText = null;
                // header skip
                lineText = rdr.ReadLine();
                // The inner loop reads until ReadLine returns null, so it consumes the whole file
                // and the outer loop body runs only once.
                while (!rdr.EndOfStream)
                {
                    while ((lineText = rdr.ReadLine()) != null)
                    {
                        try
                        {
                            count = count + 1;

                            string[] fields = lineText.Split(';');



                            // headerCount is 0, so dataA is a full copy of fields; reading an
                            // index beyond the line's field count throws, and the line is logged
                            // and dropped.
                            string[] dataA = new string[fields.Length - headerCount];
                            for (int i = 0; i < fields.Length - headerCount; i++)
                                dataA[i] = fields[i];

                            // Field 6 is read as whole seconds and shown as hours and minutes:
                            // 3600 gives "01 : 00". TimeSpan.Hours excludes whole days, so 90000
                            // seconds also gives "01 : 00".
                            duration = Convert.ToInt32(dataA[6]);
                            TimeSpan t = TimeSpan.FromSeconds(duration);
                            hours = t.Hours;
                            minutes = t.Minutes;
                            fltTimeX = string.Format("{0:00}", hours) + " : " + string.Format("{0:00}", minutes);

                            // fltDurr adds field 11, scaled by the same factor as below and turned
                            // into seconds, to the field 6 seconds; its hours and minutes become
                            // fltTimeStr, which is stored in Arrived and built into the report and
                            // date text.
                            fltDurr = Convert.ToDouble(dataA[11]) / 1.66666667 * 100 * 60 + duration;
                            t = TimeSpan.FromSeconds(fltDurr);
                            hours = t.Hours;
                            minutes = t.Minutes;
                            fltTimeStr = string.Format("{0:00}", hours) + " : " + string.Format("{0:00}", minutes);

                            // Example: a field 11 of 0.5 gives 0.5 / 1.66666667 * 100, about
                            // 29.99999994, rounded to 30 minutes; fltTime is then 30 and sqlUTime
                            // "00 : 30". Hours drop whole days here too, so fltTime never goes
                            // beyond 1439.
                            minutes = Math.Round(Convert.ToDouble(dataA[11]) / 1.66666667 * 100);
                            t = TimeSpan.FromMinutes(minutes);
                            hours = t.Hours;
                            minutes = t.Minutes;
                            fltTime = hours * 60 + minutes;
                            sqlUTime = string.Format("{0:00}", hours) + " : " + string.Format("{0:00}", minutes);

                            // departure holds the day from field 0 and month the month from field
                            // 1, each padded to two digits (5 gives "05"); Convert.ToInt16 throws
                            // on non-numeric text, and the line is dropped.
                            departure = string.Format("{0:00}", Convert.ToInt16(dataA[0]));
                            month = string.Format("{0:00}", Convert.ToInt16(dataA[1]));
                            sqlDate = dataA[2];
                            // Field 2 leads the string, then month and day, then fltTimeStr
                            // without its spaces, so "01 : 30" becomes "01:30". The same text is
                            // written to both Reportfile and Date.
                            sqlCTime = sqlDate + "-" + month + "-" + departure + "__" + fltTimeStr.Replace(" ", "");
                            // Airport fields lose their double quotes and are upper-cased before
                            // any test or lookup.
                            airportStart = dataA[20].Replace("\"", "").ToUpper();
                            airportDest = dataA[21].Replace("\"", "").ToUpper();
                            aircraft = dataA[25].Replace("\"", "");
                            // Only the digits of field 28 are kept, so "1,234 nm" gives 1234; no
                            // digits at all make Convert throw FormatException, more than 32767
                            // throws OverflowException, and either drops the line.
                            distance = Convert.ToInt16(System.Text.RegularExpressions.Regex.Replace(dataA[28], "[^0-9]", ""));

                            // Fix issue with more than one airport city
                            if (airportStart.Contains("0."))
                            {
                                // Any value containing "0." counts as no airport, so the row is
                                // treated as incomplete.
                                airportStart = "";
                            }
                            else
                            {
                                if (airportStart.Contains("VICINITY"))
                                {
                                    airportStart = airportStart.Replace("[", "");
                                    airportStart = airportStart.Replace("]", "");
                                    // After the brackets go, the last 9 characters are cut: "[EDDF
                                    // VICINITY]" becomes "EDDF VICINITY" and then "EDDF". A value
                                    // shorter than 9 characters throws, and the line is dropped.
                                    airportStart = airportStart.Remove(airportStart.Length - 9);
                                }
                            }
                            if (airportDest.Contains("0."))
                            {
                                airportDest = "";
                            }
                            else
                            {
                                if (airportDest.Contains("VICINITY"))
                                {
                                    airportDest = airportDest.Replace("[", "");
                                    airportDest = airportDest.Replace("]", "");
                                    airportDest = airportDest.Remove(airportDest.Length - 9);
                                }
                            }
                            // Look up country, city and airport name of the ICAO
                            int location = Array.BinarySearch(MainForm.countIcao, airportStart);
                            // Only a hit fills country, city and name; on a miss they stay empty
                            // from the reset at the end of the previous line.
                            if (location >= 0)
                            {
                                departureC = MainForm.countCtry[location];
                                departureTown = MainForm.countCity[location];
                                departureN = MainForm.countName[location];
                            }
                            location = Array.BinarySearch(MainForm.countIcao, airportDest);
                            if (location >= 0)
                            {
                                destinationC = MainForm.countCtry[location];
                                destinationTown = MainForm.countCity[location];
                                destinationN = MainForm.countName[location];
                            }
                            // & binds tighter than |, so this reads (both airports present) or
                            // incomplete: with incomplete set, every parsed line is inserted.
                            if (airportStart != "" & airportDest != "" | incomplete == true)
                            {
                            // Each row opens and disposes its own connection, and the INSERT runs
                            // through Fill as in btnRepair_Click, with string values passed
                            // through apo. Columns this import has no data for get 0, 'No', ' ' or
                            // 'NA'.
                            using (var connection = new SQLiteConnection(connectionstring))
                                using (var da = new SQLiteDataAdapter("INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed, Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result) VALUES ('" + apo(aircraft) + "','" + apo(airportStart) + "','" + apo(airportDest) + "','" + distance.ToString() + "','" + result.ToString() + "','" + result.ToString() + "','" + fltTimeX + "','" + fltTimeStr + "','" + apo(sqlCTime) + "','" + sqlUTime + "','" + result.ToString() + "','0','" + result.ToString() + "','No','" + apo(sqlCTime) + "','" + result.ToString() + "','" + result.ToString() + "',' ',' ',' ',' ','" + result.ToString() + "','No','No',' ',' ','" + fltTime.ToString() + "','" + apo(departureC)  + "','" + apo(departureTown) + "','" + apo(destinationC) + "','" + apo(destinationTown) + "','" + apo(departureN) + "','" + apo(destinationN) + "','" + response + "',' ','" + result.ToString() + "','" + result.ToString() + "','" + result.ToString() + "','" + result.ToString() + "','NA','" + result.ToString() + "',' ',' ',' ','" + result.ToString() + "')", connection))
                            using (var table = new DataTable())
                                da.Fill(table);
                            }
                            else
                            {
                                // skip counts only lines rejected for a missing airport; lines
                                // that threw are not included.
                                skip++;
                            }
                            // The per-line values are reset so a lookup miss on the next line
                            // cannot reuse this line's results.
                            airportStart = "";
                            airportDest = "";
                            departureN = "";
                            destinationN = "";
                            departureTown = "";
                            destinationTown = "";
                            departureC = "";
                            destinationC = "";

                            if (count%9 == 0)
                            {
                                lblProcess.Invoke((MethodInvoker)(() => 
                                { 
                                    lblProcess.Text = "Process Flight Nr. " + count.ToString() + "   Skipped: " + skip.ToString();
                                }));
                            }
                            
                        }
                        catch (Exception ex)
                        {
                            // count has already risen for the failed line, so the logged number
                            // counts data lines from 1, without the header.
                            File.AppendAllText("temp\\Log.txt", " error in cvs file, line : " + count.ToString() + "     " + ex + Environment.NewLine);
                        }
                    }
                }

            }
            // Cleared here so the next import inserts only complete flights unless the user
            // answers Yes again.
            incomplete = false;
            var connection1 = new SQLiteConnection();
            connection1 = new SQLiteConnection();
            connection1.ConnectionString = connectionstring;
            string toMerge = "logbookfsqc.db";
            // The copy taken before Log was emptied is attached so its rows can be appended after
            // the imported ones.
            SQLStr = "ATTACH '" + toMerge + "' AS TOMERGE";
            SQLiteCommand cmd;
            cmd = new SQLiteCommand(SQLStr);
            cmd.Connection = connection1;
            connection1.Open();
            int result1 = 0;
            using (cmd)
            {
                try
                {
                    result1 = cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // A failed ATTACH leaves success false; the INSERT below then fails too
                    // because TOMERGE does not exist, and its own message follows.
                    success = false;
                    MessageBox.Show("An error occurred, your import was not completed.");
                }
            }
            result1 = 0;
            // Appends the pre-import rows after the CSV rows, without their Id, using the same
            // 45-column list as btnArrang_Click.
            SQLStr = "INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed,  Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result)" +
             "SELECT Aircraft, Departure, Arrivel, Distance, Landingspeed,  Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result FROM TOMERGE.Log";
            cmd = new SQLiteCommand(SQLStr);
            cmd.Connection = connection1;
            result1 = 0;
            using (cmd)
            {
                try
                {
                    result1 = cmd.ExecuteNonQuery();
                    success = true;
                }
                catch (Exception ex2)
                {
                    success = false;
                    MessageBox.Show("An error occurred, your import was not completed2.\n" + ex2);
                }
            }
            connection1.Close();
            // Only a merge that ran without an exception reports success, sets transfer and closes
            // the form; otherwise the message from the failed step is the only outcome.
            if (success)
            {
                transfer = true;
                MessageBox.Show(new Form() { TopMost = true }, "Operation Successful.\n" + skip.ToString() + " Flights not Copied", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
        }

        /// <summary>
        /// An import that stopped on an error before its merge puts back the logbook that was
        /// copied to logbookfsqc.db before Log was emptied.
        /// </summary>
        private void bgwData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is set only when DoWork throws past its own handlers, for example when the
            // CSV cannot be opened or a connection fails to open; & evaluates both sides. All
            // three import workers report to this handler.
            if (e.Error != null & !success)
            {
                File.Copy("logbookfsqc.db", "pilotlogbook.db", true);
                MessageBox.Show(new Form() { TopMost = true }, "An error occurred, your import was not completed.\n" + e.Error.Message, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shows how to produce the CSV that btnFSX_Click reads; only a Yes opens the download page
        /// through Process.Start.
        /// </summary>
        private void btnInfoFSX_Click(object sender, EventArgs e)
        {
            DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "To transfer FSX logbook you need an additional file." +
                "\nDownload Little Logbook on simviation.com" +
                "\n\nRun Little Logbook, load the FSX Logbook.BIN file." +
                "\nSort the column 'Start Time' be sure oldest is on top." +
                "\nExport as csv, save as 'logbookFSX.csv' to your NorlaNix folder." +
                "\n\nDo you want to go to the download site?", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dlgrslt == DialogResult.Yes)
            {
                Process.Start("https://simviation.com/1/search?submit=1&keywords=little+logbook&categoryId=");
            }
        }

        /// <summary>
        /// Shows how to produce the CSV that btnP3D_Click reads; only a Yes opens the download page
        /// through Process.Start.
        /// </summary>
        private void btnInfoP3D_Click(object sender, EventArgs e)
        {
            DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "To transfer P3D logbook you need an additional file." +
                "\nDownload Little Logbook on simviation.com" +
                "\n\nRun Little Logbook, load the P3D Logbook.BIN file." +
                "\nSort the column 'Start Time' be sure oldest is on top." +
                "\nExport as csv, save as 'logbookP3D.csv' to your NorlaNix folder." +
                "\n\nDo you want to go to the download site?", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dlgrslt == DialogResult.Yes)
            {
                Process.Start("https://simviation.com/1/search?submit=1&keywords=little+logbook&categoryId=");
            }
        }

        /// <summary>
        /// Same flow as btnFS2020_Click for the CSV whose name the local fs2020 holds here, with
        /// bgwDataFSX doing the work; while it runs, its IsBusy keeps IsDatabaseLocked answering
        /// locked.
        /// </summary>
        private void btnFSX_Click(object sender, EventArgs e)
        {
            string fs2020 = "logbookFSX.csv";
            if (!IsDatabaseLocked())
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Do you also want transfer the incomplete flights?" +
                    "\n(flights without departure or destination)", "NorlaNix", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (dlgrslt == DialogResult.Yes | dlgrslt == DialogResult.No)
                {
                    if (dlgrslt == DialogResult.Yes)
                    {
                        incomplete = true;
                    }
                    try
                    {
                        // Deleting the previous copy lets File.Copy, which does not overwrite,
                        // succeed.
                        File.Delete("logbookfsqc.db");
                        File.Copy("pilotlogbook.db", "logbookfsqc.db");
                        backup = true;
                    }
                    catch
                    {
                        backup = false;
                    }
                    if (File.Exists(fs2020) & backup)
                    {
                        // Empty current logbook
                        if (backup)
                        {
                            SQLiteConnection con = new SQLiteConnection();
                            con.ConnectionString = connectionstring;

                            con.Close();

                            con.Open();
                            SQLiteCommand sql_cmd = new SQLiteCommand("DELETE FROM Log", con);
                            sql_cmd.ExecuteNonQuery();
                            SQLiteCommand vacuum = new SQLiteCommand("VACUUM", con);
                            vacuum.ExecuteNonQuery();
                            con.Close();
                        }
                        bgwDataFSX.RunWorkerAsync();
                    }
                    else
                    {
                        if (!backup)
                        {
                            DialogResult dlgrslt2 = MessageBox.Show(new Form() { TopMost = true }, "Couldn't make backup file. ", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            DialogResult dlgrslt2 = MessageBox.Show(new Form() { TopMost = true }, "Couldn't find file: " + fs2020, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            else
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Database locked, please try again later.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Worker for the second CSV layout. Per line it splits the start date and time out of
        /// field 2, adds the duration in field 15 to get an arrival time, and reads the airports
        /// from fields 3 and 8, the aircraft from 19 and the distance from 13. It then inserts a
        /// row the way bgwData_DoWork does. count starts at -1, so the first data line is 0 and
        /// progress posts at 0, 9, 18 and so on. The merge afterwards is the same.
        /// </summary>
        private void bgwDataFSX_DoWork(object sender, DoWorkEventArgs e)
        {
            string currentPath00 = "logbookFSX.csv";
            int lineCount = 0;
            int headerCount = 0;
            int count = -1;
            int skip = 0;
            string lineText = null;
            string originStr = "";
            string departureI = "";
            string destinationI = "";
            string departureN = "";
            string destinationN = "";
            string departureC = "";
            string destinationC = "";
            string departureTown = "";
            string destinationTown = "";
            string AircraftType = "";
            string departTime = "";
            string arriveTime = "";
            string day = "";
            string month = "";
            string year = "";
            double minutes;
            double seconds;
            double totalSec;
            string fltTimeStr;
            string sqlCTime;
            int distance;
            int result = 0;
            string response = "";
            String SQLStr;
            
            using (StreamReader r = File.OpenText(currentPath00))
            {
                while (r.ReadLine() != null)
                {
                    lineCount++;
                }
                File.AppendAllText("temp\\Log.txt", date + " Flights: " + lineCount.ToString() + Environment.NewLine);
            }
            lblResult.Invoke((MethodInvoker)(() =>
            {
                lblResult.Text = "Found " + (lineCount - 1).ToString() + " Flights";
                lblProcess.Visible = true;
            }));
            using (System.IO.StreamReader rdr = new System.IO.StreamReader(currentPath00))
            {
                lineText = null;
                // header skip
                lineText = rdr.ReadLine();
                while (!rdr.EndOfStream)
                {
                    while ((lineText = rdr.ReadLine()) != null)
                    {
                        try
                        {
                            count = count + 1;

                            string[] fields = lineText.Split(';');

                            string[] dataA = new string[fields.Length - headerCount];
                            for (int i = 0; i < fields.Length - headerCount; i++)
                                dataA[i] = fields[i];

                            // Split start date and time
                            departTime = fltTimeStr = dataA[2].Substring(dataA[2].Length - 5);
                            // Field 2 is read from its end: the last 5 characters are the start
                            // time, 6 are cut, the last 4 are the year, 5 more are cut, and the
                            // rest splits on '-'. Example "5-7-YYYY 14:30": time "14:30", then
                            // "5-7-YYYY", year "YYYY", then "5-7", month "7" and day "5", padded
                            // to "07" and "05". This writes the instance field date, so later log
                            // lines from this form begin with this text.
                            date = dataA[2].Remove(dataA[2].Length - 6);
                            year = date.Substring(date.Length - 4);
                            date = date.Remove(date.Length - 5);
                            month = date.Substring(date.IndexOf("-") + 1);
                            day = date.Split('-')[0];
                            day = string.Format("{0:00}", Convert.ToInt16(day));
                            month = string.Format("{0:00}", Convert.ToInt16(month));
                            // Start time plus flight time
                            TimeSpan spOff = TimeSpan.Parse(fltTimeStr);
                            // TimeSpan.Parse reads "14:30" and a field 15 of "1:45" as hours and
                            // minutes, so spTotal is 16:15.
                            TimeSpan spDuration = TimeSpan.Parse(dataA[15]);
                            TimeSpan spTotal = spOff.Add(spDuration);

                            // Calculate Flight time
                            originStr = dataA[15];
                            // For "1:45", seconds gets 45 and minutes gets 1 * 60 = 60, so
                            // totalSec, stored in Totdurr, is 105. A field with a second colon,
                            // such as "1:45:00", leaves "45:00" here, which does not convert, and
                            // the line is dropped.
                            seconds = Convert.ToDouble(originStr.Substring(originStr.IndexOf(":") + 1));
                            minutes = Convert.ToDouble(originStr.Split(':')[0]) * 60;
                            totalSec = minutes + seconds;
                            // spTotal prints as "16:15:00", or with a day part as "1.00:15:00"
                            // once the sum passes 24 hours; the last three characters are cut,
                            // then everything up to a '.'. Example: "1.00:15:00" gives "1.00:15"
                            // and then "00:15"; without a dot, index is -1 and Substring(0) keeps
                            // the whole "16:15".
                            fltTimeStr = Convert.ToString(spTotal);
                            int index = fltTimeStr.IndexOf('.');
                            fltTimeStr = fltTimeStr.Remove(fltTimeStr.Length - 3); // remove seconds
                            arriveTime = fltTimeStr.Substring(index + 1);
                            // The report and date text end with the arrival time, e.g.
                            // "YYYY-07-05__16:15".
                            sqlCTime = year + "-" + month + "-" + day + "__" + arriveTime;

                            // Codes are used as read from fields 3 and 8, without the upper-casing
                            // or quote removal done in bgwData_DoWork.
                            departureI = dataA[3];
                            destinationI = dataA[8];
                            AircraftType = dataA[19];
                            // Digits only from field 13, with the same Int16 limits as in
                            // bgwData_DoWork.
                            distance = Convert.ToInt16(System.Text.RegularExpressions.Regex.Replace(dataA[13], "[^0-9]", ""));

                            int location = Array.BinarySearch(MainForm.countIcao, departureI);
                            if (location >= 0)
                            {
                                departureC = MainForm.countCtry[location];
                                departureTown = MainForm.countCity[location];
                                departureN = MainForm.countName[location];
                            }
                            location = Array.BinarySearch(MainForm.countIcao, destinationI);
                            if (location >= 0)
                            {
                                destinationC = MainForm.countCtry[location];
                                destinationTown = MainForm.countCity[location];
                                destinationN = MainForm.countName[location];
                            }
                            // Reads (both codes non-empty) or incomplete, because & binds tighter
                            // than |.
                            if (departureI != "" & destinationI != "" | incomplete == true)
                            {
                                using (var connection = new SQLiteConnection(connectionstring))
                                using (var da = new SQLiteDataAdapter("INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed, Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result) VALUES ('" + apo(AircraftType) + "','" + apo(departureI) + "','" + apo(destinationI) + "','" + distance.ToString() + "','" + result.ToString() + "','" + result.ToString() + "','" + apo(departTime) + "','" + apo(arriveTime) + "','" + apo(sqlCTime) + "','" + apo(originStr) + "','" + result.ToString() + "','0','" + result.ToString() + "','No','" + apo(sqlCTime) + "','" + result.ToString() + "','" + result.ToString() + "',' ',' ',' ',' ','" + result.ToString() + "','No','No',' ',' ','" + totalSec.ToString() + "','" + apo(departureC) + "','" + apo(departureTown) + "','" + apo(destinationC) + "','" + apo(destinationTown) + "','" + apo(departureN) + "','" + apo(destinationN) + "','" + response + "',' ','" + result.ToString() + "','" + result.ToString() + "','" + result.ToString() + "','" + result.ToString() + "','NA','" + result.ToString() + "',' ',' ',' ','" + result.ToString() + "')", connection))
                                using (var table = new DataTable())
                                    da.Fill(table);

                            }
                            else
                            {
                                skip++;
                            }
                            departureI = "";
                            destinationI = "";
                            departureN = "";
                            destinationN = "";
                            departureTown = "";
                            destinationTown = "";
                            departureC = "";
                            destinationC = "";

                            if (count % 9 == 0)
                            {
                                lblProcess.Invoke((MethodInvoker)(() =>
                                {
                                    lblProcess.Text = "Process Flight Nr. " + count.ToString() + "   Skipped: " + skip.ToString();
                                }));
                            }

                        }
                        catch (Exception ex)
                        {
                            File.AppendAllText("temp\\Log.txt", " error in cvs file, line : " + count.ToString() + "     " + ex + Environment.NewLine);
                        }
                    }
                }

            }
            incomplete = false;
            var connection1 = new SQLiteConnection();
            connection1 = new SQLiteConnection();
            connection1.ConnectionString = connectionstring;
            string toMerge = "logbookfsqc.db";
            // Same merge as in bgwData_DoWork: attach the copy, append its rows without Id, then
            // report and close on success.
            SQLStr = "ATTACH '" + toMerge + "' AS TOMERGE";
            SQLiteCommand cmd;
            cmd = new SQLiteCommand(SQLStr);
            cmd.Connection = connection1;
            connection1.Open();
            int result1 = 0;
            using (cmd)
            {
                try
                {
                    result1 = cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    success = false;
                    MessageBox.Show("An error occurred, your import was not completed.");
                }
            }
            result1 = 0;
            SQLStr = "INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed,  Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result)" +
             "SELECT Aircraft, Departure, Arrivel, Distance, Landingspeed,  Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result FROM TOMERGE.Log";
            cmd = new SQLiteCommand(SQLStr);
            cmd.Connection = connection1;
            result1 = 0;
            using (cmd)
            {
                try
                {
                    result1 = cmd.ExecuteNonQuery();
                    success = true;
                }
                catch (Exception ex2)
                {
                    success = false;
                    MessageBox.Show("An error occurred, your import was not completed2.\n" + ex2);
                }
            }
            connection1.Close();
            if (success)
            {
                transfer = true;
                MessageBox.Show(new Form() { TopMost = true }, "Operation Successful.\n" + skip.ToString() + " Flights not Copied", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
        }

        private void transferLogbook(string file)
        {
        }

        /// <summary>
        /// Empties Log after a confirmation, making a timestamped copy of pilotlogbook.db first.
        /// The copy is attempted before the answer is examined, so even a No leaves a new copy. A
        /// failed copy clears MainForm.backup and skips the delete, and the next
        /// FormAlterLogbook_Load then tries its session copy again. Two clicks within the same
        /// second reuse the copy name, so File.Copy throws and that counts as a failed copy.
        /// </summary>
        private void btnEmptyLogbook_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseLocked())
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Are you Sure?" +
                "\nThis cannot be UNDONE!" +
                "\n\nHowever a copy will be created. If you made a mistake delete the file: pilotlogbook.db," +
                "\nand rename the Backup Copy to pilotlogbook.db", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                try
                {
                    File.Copy("pilotlogbook.db",
                    "pilotlogbook.db_BackUp_" + DateTime.Now.ToString("yyyy-MM-dd__HH_mm_ss"));
                    // Also marks the session backup as done, so FormAlterLogbook_Load skips its
                    // own copy afterwards.
                    MainForm.backup = true;
                }
                catch
                {
                    MainForm.backup = false;
                    DialogResult dlgrslt9 = MessageBox.Show(new Form() { TopMost = true }, "Backup copy failed!", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (MainForm.backup)
                {
                    if (dlgrslt == DialogResult.Yes)
                    {

                        SQLiteConnection con = new SQLiteConnection();
                        con.ConnectionString = connectionstring;

                        con.Close();

                        con.Open();
                        SQLiteCommand sql_cmd = new SQLiteCommand("DELETE FROM Log", con);
                        sql_cmd.ExecuteNonQuery();
                        SQLiteCommand vacuum = new SQLiteCommand("VACUUM", con);
                        // VACUUM after the DELETE rebuilds the file without the pages the deleted
                        // rows used.
                        vacuum.ExecuteNonQuery();
                        con.Close();
                        // transfer is set as after an import, and lblResult reports the copy made
                        // above.
                        transfer = true;
                        lblResult.Text = "Backup successfuly created";       
                    }
                }
            }
            else
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Database locked, please try again later.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Same parsing, insert and merge as bgwDataFSX_DoWork, reading the CSV named in
        /// currentPath00 here; it also overwrites the instance field date while splitting field 2.
        /// </summary>
        private void bgwDataP3D_DoWork(object sender, DoWorkEventArgs e)
        {
            string currentPath00 = "logbookP3D.csv";
            int lineCount = 0;
            int headerCount = 0;
            int count = -1;
            int skip = 0;
            string lineText = null;
            string originStr = "";
            string departureI = "";
            string destinationI = "";
            string departureN = "";
            string destinationN = "";
            string departureC = "";
            string destinationC = "";
            string departureTown = "";
            string destinationTown = "";
            string AircraftType = "";
            string departTime = "";
            string arriveTime = "";
            string day = "";
            string month = "";
            string year = "";
            double minutes;
            double seconds;
            double totalSec;
            string fltTimeStr;
            string sqlCTime;
            int distance;
            int result = 0;
            string response = "";
            String SQLStr;

            using (StreamReader r = File.OpenText(currentPath00))
            {
                while (r.ReadLine() != null)
                {
                    lineCount++;
                }
                File.AppendAllText("temp\\Log.txt", date + " Flights: " + lineCount.ToString() + Environment.NewLine);
            }
            lblResult.Invoke((MethodInvoker)(() =>
            {
                lblResult.Text = "Found " + (lineCount - 1).ToString() + " Flights";
                lblProcess.Visible = true;
            }));
            using (System.IO.StreamReader rdr = new System.IO.StreamReader(currentPath00))
            {
                lineText = null;
                // header skip
                lineText = rdr.ReadLine();
                // As in the other workers, the inner loop reads to the end, so this outer loop
                // body runs once.
                while (!rdr.EndOfStream)
                {
                    while ((lineText = rdr.ReadLine()) != null)
                    {
                        try
                        {
                            count = count + 1;

                            string[] fields = lineText.Split(';');

                            string[] dataA = new string[fields.Length - headerCount];
                            for (int i = 0; i < fields.Length - headerCount; i++)
                                dataA[i] = fields[i];

                            // Split start date and time
                            departTime = fltTimeStr = dataA[2].Substring(dataA[2].Length - 5);
                            // Field 2 is cut from its end in the same way as in bgwDataFSX_DoWork,
                            // so a value with fewer than 6 characters throws and the line is
                            // dropped.
                            date = dataA[2].Remove(dataA[2].Length - 6);
                            year = date.Substring(date.Length - 4);
                            date = date.Remove(date.Length - 5);
                            month = date.Substring(date.IndexOf("-") + 1);
                            day = date.Split('-')[0];
                            day = string.Format("{0:00}", Convert.ToInt16(day));
                            month = string.Format("{0:00}", Convert.ToInt16(month));
                            // Start time plus flight time
                            TimeSpan spOff = TimeSpan.Parse(fltTimeStr);
                            TimeSpan spDuration = TimeSpan.Parse(dataA[15]);
                            TimeSpan spTotal = spOff.Add(spDuration);

                            // Calculate Flight time
                            originStr = dataA[15];
                            seconds = Convert.ToDouble(originStr.Substring(originStr.IndexOf(":") + 1));
                            minutes = Convert.ToDouble(originStr.Split(':')[0]) * 60;
                            totalSec = minutes + seconds;
                            fltTimeStr = Convert.ToString(spTotal);
                            int index = fltTimeStr.IndexOf('.');
                            fltTimeStr = fltTimeStr.Remove(fltTimeStr.Length - 3); // remove seconds
                            arriveTime = fltTimeStr.Substring(index + 1);
                            sqlCTime = year + "-" + month + "-" + day + "__" + arriveTime;

                            departureI = dataA[3];
                            destinationI = dataA[8];
                            AircraftType = dataA[19];
                            distance = Convert.ToInt16(System.Text.RegularExpressions.Regex.Replace(dataA[13], "[^0-9]", ""));

                            int location = Array.BinarySearch(MainForm.countIcao, departureI);
                            if (location >= 0)
                            {
                                departureC = MainForm.countCtry[location];
                                departureTown = MainForm.countCity[location];
                                departureN = MainForm.countName[location];
                            }
                            location = Array.BinarySearch(MainForm.countIcao, destinationI);
                            if (location >= 0)
                            {
                                destinationC = MainForm.countCtry[location];
                                destinationTown = MainForm.countCity[location];
                                destinationN = MainForm.countName[location];
                            }
                            // & binds tighter than |, so with incomplete set a row missing either
                            // code is still inserted.
                            if (departureI != "" & destinationI != "" | incomplete == true)
                            {
                                using (var connection = new SQLiteConnection(connectionstring))
                                using (var da = new SQLiteDataAdapter("INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed, Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result) VALUES ('" + apo(AircraftType) + "','" + apo(departureI) + "','" + apo(destinationI) + "','" + distance.ToString() + "','" + result.ToString() + "','" + result.ToString() + "','" + apo(departTime) + "','" + apo(arriveTime) + "','" + apo(sqlCTime) + "','" + apo(originStr) + "','" + result.ToString() + "','0','" + result.ToString() + "','No','" + apo(sqlCTime) + "','" + result.ToString() + "','" + result.ToString() + "',' ',' ',' ',' ','" + result.ToString() + "','No','No',' ',' ','" + totalSec.ToString() + "','" + apo(departureC) + "','" + apo(departureTown) + "','" + apo(destinationC) + "','" + apo(destinationTown) + "','" + apo(departureN) + "','" + apo(destinationN) + "','" + response + "',' ','" + result.ToString() + "','" + result.ToString() + "','" + result.ToString() + "','" + result.ToString() + "','NA','" + result.ToString() + "',' ',' ',' ','" + result.ToString() + "')", connection))
                                using (var table = new DataTable())
                                    da.Fill(table);

                            }
                            else
                            {
                                skip++;
                            }
                            departureI = "";
                            destinationI = "";
                            departureN = "";
                            destinationN = "";
                            departureTown = "";
                            destinationTown = "";
                            departureC = "";
                            destinationC = "";

                            if (count % 9 == 0)
                            {
                                lblProcess.Invoke((MethodInvoker)(() =>
                                {
                                    lblProcess.Text = "Process Flight Nr. " + count.ToString() + "   Skipped: " + skip.ToString();
                                }));
                            }

                        }
                        catch (Exception ex)
                        {
                            File.AppendAllText("temp\\Log.txt", " error in cvs file, line : " + count.ToString() + "     " + ex + Environment.NewLine);
                        }
                    }
                }

            }
            incomplete = false;
            var connection1 = new SQLiteConnection();
            connection1 = new SQLiteConnection();
            connection1.ConnectionString = connectionstring;
            string toMerge = "logbookfsqc.db";
            // Attaches the copy taken by btnP3D_Click before Log was emptied, so its rows can
            // follow the imported ones.
            SQLStr = "ATTACH '" + toMerge + "' AS TOMERGE";
            SQLiteCommand cmd;
            cmd = new SQLiteCommand(SQLStr);
            cmd.Connection = connection1;
            connection1.Open();
            int result1 = 0;
            using (cmd)
            {
                try
                {
                    result1 = cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    success = false;
                    MessageBox.Show("An error occurred, your import was not completed.");
                }
            }
            result1 = 0;
            SQLStr = "INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed,  Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result)" +
             "SELECT Aircraft, Departure, Arrivel, Distance, Landingspeed,  Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime, Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result FROM TOMERGE.Log";
            cmd = new SQLiteCommand(SQLStr);
            cmd.Connection = connection1;
            result1 = 0;
            using (cmd)
            {
                try
                {
                    result1 = cmd.ExecuteNonQuery();
                    success = true;
                }
                catch (Exception ex2)
                {
                    success = false;
                    MessageBox.Show("An error occurred, your import was not completed2.\n" + ex2);
                }
            }
            connection1.Close();
            if (success)
            {
                transfer = true;
                MessageBox.Show(new Form() { TopMost = true }, "Operation Successful.\n" + skip.ToString() + " Flights not Copied", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
        }

        /// <summary>
        /// Same flow as btnFS2020_Click for the CSV named in P3D, with bgwDataP3D doing the work.
        /// </summary>
        private void btnP3D_Click(object sender, EventArgs e)
        {
            string P3D = "logbookP3D.csv";
            if (!IsDatabaseLocked())
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Do you also want transfer the incomplete flights?" +
                    "\n(flights without departure or destination)", "NorlaNix", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (dlgrslt == DialogResult.Yes | dlgrslt == DialogResult.No)
                {
                    if (dlgrslt == DialogResult.Yes)
                    {
                        incomplete = true;
                    }
                    try
                    {
                        File.Delete("logbookfsqc.db");
                        File.Copy("pilotlogbook.db", "logbookfsqc.db");
                        backup = true;
                    }
                    catch
                    {
                        backup = false;
                    }
                    if (File.Exists(P3D) & backup)
                    {
                        // Empty current logbook
                        if (backup)
                        {
                            SQLiteConnection con = new SQLiteConnection();
                            con.ConnectionString = connectionstring;

                            con.Close();

                            con.Open();
                            SQLiteCommand sql_cmd = new SQLiteCommand("DELETE FROM Log", con);
                            sql_cmd.ExecuteNonQuery();
                            SQLiteCommand vacuum = new SQLiteCommand("VACUUM", con);
                            vacuum.ExecuteNonQuery();
                            con.Close();
                        }
                        bgwDataP3D.RunWorkerAsync();
                    }
                    else
                    {
                        if (!backup)
                        {
                            DialogResult dlgrslt2 = MessageBox.Show(new Form() { TopMost = true }, "Couldn't make backup file. ", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            DialogResult dlgrslt2 = MessageBox.Show(new Form() { TopMost = true }, "Couldn't find file: " + P3D, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            else
            {
                DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "Database locked, please try again later.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shows other steps for preparing the CSV that btnP3D_Click reads; only a Yes opens the
        /// download page through Process.Start.
        /// </summary>
        private void btnTransferInfo_Click(object sender, EventArgs e)
        {
            DialogResult dlgrslt = MessageBox.Show(new Form() { TopMost = true }, "When Little Logbook gives an error try the file: LogEdit3" +
                "\nDownload the file on avisim.com" +
                "\nStart LogEdit3 and Load the Logbook.BIN from P3D and save as FSX format, use now the Little Logbook." +
                "\n\nDo you want to go to the download site?", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dlgrslt == DialogResult.Yes)
            {
                Process.Start("https://library.avsim.net/esearch.php?CatID=p3dutil&DLID=201616");
            }
        }

        /// <summary>
        /// Editing the upper bound only clears the delete result; button1_Click parses both boxes
        /// again when clicked.
        /// </summary>
        private void txtNumHigh_TextChanged(object sender, EventArgs e)
        {
            lblDelResult.Text = "";
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the four timers and the tooltip,
        /// before the base form disposes the controls.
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
        /// Builds and places the controls and wires their events. Points that affect behaviour:
        /// timerDbLock and timerSelectedItemListBox tick every 1000 ms, timerStart keeps the
        /// default interval, and timerFormOpen is enabled from the start. All three workers report
        /// to bgwData_RunWorkerCompleted. The suggested country, city and name boxes are read-only
        /// while the two suggested ICAO boxes stay editable, and btnDeleteFlight, btnMissing and
        /// btnCheckLogbook are invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlterLogbook));
            this.lblCountryDep = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRepair = new System.Windows.Forms.Button();
            this.btnDeleteFlight = new System.Windows.Forms.Button();
            this.timerDbLock = new System.Windows.Forms.Timer(this.components);
            this.lblLock = new System.Windows.Forms.Label();
            this.btnMissing = new System.Windows.Forms.Button();
            this.btnCheckLogbook = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbLogbook = new System.Windows.Forms.ListBox();
            this.lblFound = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtIcaoDesR = new System.Windows.Forms.TextBox();
            this.txtIcaoDepR = new System.Windows.Forms.TextBox();
            this.txtNameDesR = new System.Windows.Forms.TextBox();
            this.txtCityDesR = new System.Windows.Forms.TextBox();
            this.txtNameDepR = new System.Windows.Forms.TextBox();
            this.txtCityDepR = new System.Windows.Forms.TextBox();
            this.txtCountryDesR = new System.Windows.Forms.TextBox();
            this.txtCountryDepR = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIcaoDes = new System.Windows.Forms.TextBox();
            this.txtIcaoDep = new System.Windows.Forms.TextBox();
            this.txtNameDes = new System.Windows.Forms.TextBox();
            this.txtCityDes = new System.Windows.Forms.TextBox();
            this.txtNameDep = new System.Windows.Forms.TextBox();
            this.txtCityDep = new System.Windows.Forms.TextBox();
            this.txtCountryDes = new System.Windows.Forms.TextBox();
            this.txtCountryDep = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gbLogbookData = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblReport = new System.Windows.Forms.Label();
            this.lblDelResult = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblBackup = new System.Windows.Forms.Label();
            this.btnArrang = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtNumLow = new System.Windows.Forms.TextBox();
            this.txtNumHigh = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.timerStart = new System.Windows.Forms.Timer(this.components);
            this.timerSelectedItemListBox = new System.Windows.Forms.Timer(this.components);
            this.timerFormOpen = new System.Windows.Forms.Timer(this.components);
            this.btnFS2020 = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.bgwData = new System.ComponentModel.BackgroundWorker();
            this.lblProcess = new System.Windows.Forms.Label();
            this.btnFSX = new System.Windows.Forms.Button();
            this.btnInfoP3D = new System.Windows.Forms.Button();
            this.btnP3D = new System.Windows.Forms.Button();
            this.btnInfoFSX = new System.Windows.Forms.Button();
            this.bgwDataFSX = new System.ComponentModel.BackgroundWorker();
            this.bgwDataP3D = new System.ComponentModel.BackgroundWorker();
            this.btnEmptyLogbook = new System.Windows.Forms.Button();
            this.btnTransferInfo = new System.Windows.Forms.Button();
            this.gbLogbookData.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCountryDep
            // 
            this.lblCountryDep.AutoSize = true;
            this.lblCountryDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountryDep.Location = new System.Drawing.Point(25, 93);
            this.lblCountryDep.Name = "lblCountryDep";
            this.lblCountryDep.Size = new System.Drawing.Size(58, 13);
            this.lblCountryDep.TabIndex = 0;
            this.lblCountryDep.Text = "Country :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(47, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "City :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(31, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Airport :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(39, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "ICAO :";
            // 
            // btnRepair
            // 
            this.btnRepair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRepair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRepair.Location = new System.Drawing.Point(456, 238);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.Size = new System.Drawing.Size(75, 23);
            this.btnRepair.TabIndex = 18;
            this.btnRepair.Text = "Repair";
            this.btnRepair.UseVisualStyleBackColor = true;
            this.btnRepair.Click += new System.EventHandler(this.btnRepair_Click);
            // 
            // btnDeleteFlight
            // 
            this.btnDeleteFlight.AutoSize = true;
            this.btnDeleteFlight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteFlight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteFlight.Location = new System.Drawing.Point(229, 2);
            this.btnDeleteFlight.Name = "btnDeleteFlight";
            this.btnDeleteFlight.Size = new System.Drawing.Size(93, 23);
            this.btnDeleteFlight.TabIndex = 21;
            this.btnDeleteFlight.Text = "Delete Flight Nr.";
            this.btnDeleteFlight.UseVisualStyleBackColor = true;
            this.btnDeleteFlight.Visible = false;
            this.btnDeleteFlight.Click += new System.EventHandler(this.btnDeleteFlight_Click);
            // 
            // timerDbLock
            // 
            this.timerDbLock.Interval = 1000;
            this.timerDbLock.Tick += new System.EventHandler(this.timerDbLock_Tick);
            // 
            // lblLock
            // 
            this.lblLock.AutoSize = true;
            this.lblLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLock.Location = new System.Drawing.Point(567, 333);
            this.lblLock.Name = "lblLock";
            this.lblLock.Size = new System.Drawing.Size(120, 13);
            this.lblLock.TabIndex = 22;
            this.lblLock.Text = "Database is Locked";
            this.toolTip1.SetToolTip(this.lblLock, "If locked, sorry for the inconvenience");
            // 
            // btnMissing
            // 
            this.btnMissing.AutoSize = true;
            this.btnMissing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMissing.Location = new System.Drawing.Point(334, 230);
            this.btnMissing.Name = "btnMissing";
            this.btnMissing.Size = new System.Drawing.Size(105, 23);
            this.btnMissing.TabIndex = 23;
            this.btnMissing.Text = "Load missingiItems";
            this.btnMissing.UseVisualStyleBackColor = true;
            this.btnMissing.Visible = false;
            this.btnMissing.Click += new System.EventHandler(this.btnMissing_Click);
            // 
            // btnCheckLogbook
            // 
            this.btnCheckLogbook.AutoSize = true;
            this.btnCheckLogbook.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckLogbook.Location = new System.Drawing.Point(415, 296);
            this.btnCheckLogbook.Name = "btnCheckLogbook";
            this.btnCheckLogbook.Size = new System.Drawing.Size(93, 23);
            this.btnCheckLogbook.TabIndex = 24;
            this.btnCheckLogbook.Text = "Refresh";
            this.btnCheckLogbook.UseVisualStyleBackColor = true;
            this.btnCheckLogbook.Visible = false;
            this.btnCheckLogbook.Click += new System.EventHandler(this.btnCheckLogbook_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(778, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Flight Nr: :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(833, 230);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Issues found";
            // 
            // lbLogbook
            // 
            this.lbLogbook.BackColor = System.Drawing.SystemColors.Info;
            this.lbLogbook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLogbook.FormattingEnabled = true;
            this.lbLogbook.Location = new System.Drawing.Point(781, 39);
            this.lbLogbook.Name = "lbLogbook";
            this.lbLogbook.Size = new System.Drawing.Size(136, 186);
            this.lbLogbook.TabIndex = 30;
            this.lbLogbook.SelectedIndexChanged += new System.EventHandler(this.lbLogbook_SelectedIndexChanged);
            // 
            // lblFound
            // 
            this.lblFound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFound.Location = new System.Drawing.Point(778, 230);
            this.lblFound.Name = "lblFound";
            this.lblFound.Size = new System.Drawing.Size(50, 13);
            this.lblFound.TabIndex = 32;
            this.lblFound.Text = "0";
            this.lblFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(16, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 41;
            this.label10.Text = "Departure";
            // 
            // txtIcaoDesR
            // 
            this.txtIcaoDesR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIcaoDesR.Location = new System.Drawing.Point(171, 171);
            this.txtIcaoDesR.Name = "txtIcaoDesR";
            this.txtIcaoDesR.Size = new System.Drawing.Size(116, 20);
            this.txtIcaoDesR.TabIndex = 40;
            this.txtIcaoDesR.TextChanged += new System.EventHandler(this.txtIcaoDesR_TextChanged);
            // 
            // txtIcaoDepR
            // 
            this.txtIcaoDepR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIcaoDepR.Location = new System.Drawing.Point(16, 171);
            this.txtIcaoDepR.Name = "txtIcaoDepR";
            this.txtIcaoDepR.Size = new System.Drawing.Size(116, 20);
            this.txtIcaoDepR.TabIndex = 39;
            this.txtIcaoDepR.TextChanged += new System.EventHandler(this.txtIcaoDepR_TextChanged);
            // 
            // txtNameDesR
            // 
            this.txtNameDesR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameDesR.Location = new System.Drawing.Point(171, 137);
            this.txtNameDesR.Name = "txtNameDesR";
            this.txtNameDesR.ReadOnly = true;
            this.txtNameDesR.Size = new System.Drawing.Size(116, 20);
            this.txtNameDesR.TabIndex = 38;
            // 
            // txtCityDesR
            // 
            this.txtCityDesR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCityDesR.Location = new System.Drawing.Point(171, 102);
            this.txtCityDesR.Name = "txtCityDesR";
            this.txtCityDesR.ReadOnly = true;
            this.txtCityDesR.Size = new System.Drawing.Size(116, 20);
            this.txtCityDesR.TabIndex = 37;
            // 
            // txtNameDepR
            // 
            this.txtNameDepR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameDepR.Location = new System.Drawing.Point(16, 137);
            this.txtNameDepR.Name = "txtNameDepR";
            this.txtNameDepR.ReadOnly = true;
            this.txtNameDepR.Size = new System.Drawing.Size(116, 20);
            this.txtNameDepR.TabIndex = 36;
            // 
            // txtCityDepR
            // 
            this.txtCityDepR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCityDepR.Location = new System.Drawing.Point(16, 102);
            this.txtCityDepR.Name = "txtCityDepR";
            this.txtCityDepR.ReadOnly = true;
            this.txtCityDepR.Size = new System.Drawing.Size(116, 20);
            this.txtCityDepR.TabIndex = 35;
            // 
            // txtCountryDesR
            // 
            this.txtCountryDesR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountryDesR.Location = new System.Drawing.Point(171, 68);
            this.txtCountryDesR.Name = "txtCountryDesR";
            this.txtCountryDesR.ReadOnly = true;
            this.txtCountryDesR.Size = new System.Drawing.Size(116, 20);
            this.txtCountryDesR.TabIndex = 34;
            // 
            // txtCountryDepR
            // 
            this.txtCountryDepR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountryDepR.Location = new System.Drawing.Point(16, 68);
            this.txtCountryDepR.Name = "txtCountryDepR";
            this.txtCountryDepR.ReadOnly = true;
            this.txtCountryDepR.Size = new System.Drawing.Size(116, 20);
            this.txtCountryDepR.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(168, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "Destination";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(170, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Destination";
            // 
            // txtIcaoDes
            // 
            this.txtIcaoDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIcaoDes.Location = new System.Drawing.Point(173, 171);
            this.txtIcaoDes.Name = "txtIcaoDes";
            this.txtIcaoDes.ReadOnly = true;
            this.txtIcaoDes.Size = new System.Drawing.Size(116, 20);
            this.txtIcaoDes.TabIndex = 15;
            // 
            // txtIcaoDep
            // 
            this.txtIcaoDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIcaoDep.Location = new System.Drawing.Point(18, 171);
            this.txtIcaoDep.Name = "txtIcaoDep";
            this.txtIcaoDep.ReadOnly = true;
            this.txtIcaoDep.Size = new System.Drawing.Size(116, 20);
            this.txtIcaoDep.TabIndex = 14;
            // 
            // txtNameDes
            // 
            this.txtNameDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameDes.Location = new System.Drawing.Point(173, 137);
            this.txtNameDes.Name = "txtNameDes";
            this.txtNameDes.ReadOnly = true;
            this.txtNameDes.Size = new System.Drawing.Size(116, 20);
            this.txtNameDes.TabIndex = 13;
            // 
            // txtCityDes
            // 
            this.txtCityDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCityDes.Location = new System.Drawing.Point(173, 102);
            this.txtCityDes.Name = "txtCityDes";
            this.txtCityDes.ReadOnly = true;
            this.txtCityDes.Size = new System.Drawing.Size(116, 20);
            this.txtCityDes.TabIndex = 12;
            // 
            // txtNameDep
            // 
            this.txtNameDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameDep.Location = new System.Drawing.Point(18, 137);
            this.txtNameDep.Name = "txtNameDep";
            this.txtNameDep.ReadOnly = true;
            this.txtNameDep.Size = new System.Drawing.Size(116, 20);
            this.txtNameDep.TabIndex = 11;
            // 
            // txtCityDep
            // 
            this.txtCityDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCityDep.Location = new System.Drawing.Point(18, 102);
            this.txtCityDep.Name = "txtCityDep";
            this.txtCityDep.ReadOnly = true;
            this.txtCityDep.Size = new System.Drawing.Size(116, 20);
            this.txtCityDep.TabIndex = 10;
            // 
            // txtCountryDes
            // 
            this.txtCountryDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountryDes.Location = new System.Drawing.Point(173, 68);
            this.txtCountryDes.Name = "txtCountryDes";
            this.txtCountryDes.ReadOnly = true;
            this.txtCountryDes.Size = new System.Drawing.Size(116, 20);
            this.txtCountryDes.TabIndex = 9;
            // 
            // txtCountryDep
            // 
            this.txtCountryDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountryDep.Location = new System.Drawing.Point(18, 68);
            this.txtCountryDep.Name = "txtCountryDep";
            this.txtCountryDep.ReadOnly = true;
            this.txtCountryDep.Size = new System.Drawing.Size(116, 20);
            this.txtCountryDep.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(18, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Departure";
            // 
            // gbLogbookData
            // 
            this.gbLogbookData.Controls.Add(this.label8);
            this.gbLogbookData.Controls.Add(this.txtCountryDep);
            this.gbLogbookData.Controls.Add(this.txtCountryDes);
            this.gbLogbookData.Controls.Add(this.txtCityDep);
            this.gbLogbookData.Controls.Add(this.txtNameDep);
            this.gbLogbookData.Controls.Add(this.txtCityDes);
            this.gbLogbookData.Controls.Add(this.txtNameDes);
            this.gbLogbookData.Controls.Add(this.txtIcaoDep);
            this.gbLogbookData.Controls.Add(this.txtIcaoDes);
            this.gbLogbookData.Controls.Add(this.label9);
            this.gbLogbookData.Location = new System.Drawing.Point(81, 22);
            this.gbLogbookData.Name = "gbLogbookData";
            this.gbLogbookData.Size = new System.Drawing.Size(308, 202);
            this.gbLogbookData.TabIndex = 45;
            this.gbLogbookData.TabStop = false;
            this.gbLogbookData.Text = "Logbook Data";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtCountryDepR);
            this.groupBox2.Controls.Add(this.txtCountryDesR);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtCityDepR);
            this.groupBox2.Controls.Add(this.txtNameDepR);
            this.groupBox2.Controls.Add(this.txtIcaoDesR);
            this.groupBox2.Controls.Add(this.txtCityDesR);
            this.groupBox2.Controls.Add(this.txtIcaoDepR);
            this.groupBox2.Controls.Add(this.txtNameDesR);
            this.groupBox2.Location = new System.Drawing.Point(399, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 202);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Suggested Repair Data";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(567, 243);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(72, 13);
            this.lblResult.TabIndex = 47;
            this.lblResult.Text = "Loading.....";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 243);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "PDF Report file :";
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReport.Location = new System.Drawing.Point(126, 243);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(22, 13);
            this.lblReport.TabIndex = 49;
            this.lblReport.Text = ".....";
            this.toolTip1.SetToolTip(this.lblReport, "Click to Open the PDF Report file");
            this.lblReport.Click += new System.EventHandler(this.lblReport_Click);
            // 
            // lblDelResult
            // 
            this.lblDelResult.AutoSize = true;
            this.lblDelResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelResult.Location = new System.Drawing.Point(278, 284);
            this.lblDelResult.Name = "lblDelResult";
            this.lblDelResult.Size = new System.Drawing.Size(83, 13);
            this.lblDelResult.TabIndex = 50;
            this.lblDelResult.Text = "Delete  result";
            // 
            // lblBackup
            // 
            this.lblBackup.AutoSize = true;
            this.lblBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackup.Location = new System.Drawing.Point(567, 355);
            this.lblBackup.Name = "lblBackup";
            this.lblBackup.Size = new System.Drawing.Size(50, 13);
            this.lblBackup.TabIndex = 23;
            this.lblBackup.Text = "Backup";
            this.toolTip1.SetToolTip(this.lblBackup, "Backup stored in NorlaNix foder");
            // 
            // btnArrang
            // 
            this.btnArrang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArrang.Location = new System.Drawing.Point(781, 333);
            this.btnArrang.Name = "btnArrang";
            this.btnArrang.Size = new System.Drawing.Size(136, 42);
            this.btnArrang.TabIndex = 57;
            this.btnArrang.Text = "ReArrange Flight Numbers";
            this.toolTip1.SetToolTip(this.btnArrang, "Example\r\n\r\nOld:   New:\r\n9         4\r\n7         3\r\n4         2\r\n1         1");
            this.btnArrang.UseVisualStyleBackColor = true;
            this.btnArrang.Click += new System.EventHandler(this.btnArrang_Click);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(20, 279);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(116, 23);
            this.button1.TabIndex = 51;
            this.button1.Text = "Delete Flight Nrs.";
            this.toolTip1.SetToolTip(this.button1, "When Clicked the Flights will be deleted without confirmation");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtNumLow
            // 
            this.txtNumLow.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumLow.Location = new System.Drawing.Point(140, 281);
            this.txtNumLow.Name = "txtNumLow";
            this.txtNumLow.Size = new System.Drawing.Size(40, 20);
            this.txtNumLow.TabIndex = 52;
            this.txtNumLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumLow.TextChanged += new System.EventHandler(this.txtNumLow_TextChanged);
            // 
            // txtNumHigh
            // 
            this.txtNumHigh.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumHigh.Location = new System.Drawing.Point(226, 281);
            this.txtNumHigh.Name = "txtNumHigh";
            this.txtNumHigh.Size = new System.Drawing.Size(40, 20);
            this.txtNumHigh.TabIndex = 53;
            this.txtNumHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumHigh.TextChanged += new System.EventHandler(this.txtNumHigh_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(186, 284);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "up to";
            // 
            // timerStart
            // 
            this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
            // 
            // timerSelectedItemListBox
            // 
            this.timerSelectedItemListBox.Interval = 1000;
            this.timerSelectedItemListBox.Tick += new System.EventHandler(this.timerSelectedItemListBox_Tick);
            // 
            // timerFormOpen
            // 
            this.timerFormOpen.Enabled = true;
            this.timerFormOpen.Tick += new System.EventHandler(this.timerFormOpen_Tick);
            // 
            // btnFS2020
            // 
            this.btnFS2020.AutoSize = true;
            this.btnFS2020.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFS2020.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFS2020.Location = new System.Drawing.Point(20, 333);
            this.btnFS2020.Name = "btnFS2020";
            this.btnFS2020.Size = new System.Drawing.Size(136, 42);
            this.btnFS2020.TabIndex = 54;
            this.btnFS2020.Text = "Transfer FS2020\r\n Logbook";
            this.btnFS2020.UseVisualStyleBackColor = true;
            this.btnFS2020.Click += new System.EventHandler(this.btnFS2020_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfo.Location = new System.Drawing.Point(20, 381);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(136, 30);
            this.btnInfo.TabIndex = 55;
            this.btnInfo.Text = "Info";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // bgwData
            // 
            this.bgwData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwData_DoWork);
            this.bgwData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwData_RunWorkerCompleted);
            // 
            // lblProcess
            // 
            this.lblProcess.AutoSize = true;
            this.lblProcess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblProcess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcess.Location = new System.Drawing.Point(566, 263);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(52, 13);
            this.lblProcess.TabIndex = 56;
            this.lblProcess.Text = "Process";
            this.lblProcess.Visible = false;
            // 
            // btnFSX
            // 
            this.btnFSX.AutoSize = true;
            this.btnFSX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFSX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFSX.Location = new System.Drawing.Point(206, 333);
            this.btnFSX.Name = "btnFSX";
            this.btnFSX.Size = new System.Drawing.Size(136, 42);
            this.btnFSX.TabIndex = 58;
            this.btnFSX.Text = "Transfer FSX\r\n Logbook";
            this.btnFSX.UseVisualStyleBackColor = true;
            this.btnFSX.Click += new System.EventHandler(this.btnFSX_Click);
            // 
            // btnInfoP3D
            // 
            this.btnInfoP3D.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfoP3D.Location = new System.Drawing.Point(395, 381);
            this.btnInfoP3D.Name = "btnInfoP3D";
            this.btnInfoP3D.Size = new System.Drawing.Size(136, 30);
            this.btnInfoP3D.TabIndex = 61;
            this.btnInfoP3D.Text = "Info";
            this.btnInfoP3D.UseVisualStyleBackColor = true;
            this.btnInfoP3D.Click += new System.EventHandler(this.btnInfoP3D_Click);
            // 
            // btnP3D
            // 
            this.btnP3D.AutoSize = true;
            this.btnP3D.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnP3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnP3D.Location = new System.Drawing.Point(395, 333);
            this.btnP3D.Name = "btnP3D";
            this.btnP3D.Size = new System.Drawing.Size(136, 42);
            this.btnP3D.TabIndex = 60;
            this.btnP3D.Text = "Transfer P3D\r\n Logbook";
            this.btnP3D.UseVisualStyleBackColor = true;
            this.btnP3D.Click += new System.EventHandler(this.btnP3D_Click);
            // 
            // btnInfoFSX
            // 
            this.btnInfoFSX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfoFSX.Location = new System.Drawing.Point(206, 381);
            this.btnInfoFSX.Name = "btnInfoFSX";
            this.btnInfoFSX.Size = new System.Drawing.Size(136, 30);
            this.btnInfoFSX.TabIndex = 62;
            this.btnInfoFSX.Text = "Info";
            this.btnInfoFSX.UseVisualStyleBackColor = true;
            this.btnInfoFSX.Click += new System.EventHandler(this.btnInfoFSX_Click);
            // 
            // bgwDataFSX
            // 
            this.bgwDataFSX.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataFSX_DoWork);
            this.bgwDataFSX.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwData_RunWorkerCompleted);
            // 
            // bgwDataP3D
            // 
            this.bgwDataP3D.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataP3D_DoWork);
            this.bgwDataP3D.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwData_RunWorkerCompleted);
            // 
            // btnEmptyLogbook
            // 
            this.btnEmptyLogbook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmptyLogbook.Location = new System.Drawing.Point(781, 381);
            this.btnEmptyLogbook.Name = "btnEmptyLogbook";
            this.btnEmptyLogbook.Size = new System.Drawing.Size(136, 30);
            this.btnEmptyLogbook.TabIndex = 63;
            this.btnEmptyLogbook.Text = "Empty Logbook";
            this.btnEmptyLogbook.UseVisualStyleBackColor = true;
            this.btnEmptyLogbook.Click += new System.EventHandler(this.btnEmptyLogbook_Click);
            // 
            // btnTransferInfo
            // 
            this.btnTransferInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferInfo.Location = new System.Drawing.Point(569, 381);
            this.btnTransferInfo.Name = "btnTransferInfo";
            this.btnTransferInfo.Size = new System.Drawing.Size(183, 30);
            this.btnTransferInfo.TabIndex = 64;
            this.btnTransferInfo.Text = "Additional Info Transfer P3D";
            this.btnTransferInfo.UseVisualStyleBackColor = true;
            this.btnTransferInfo.Click += new System.EventHandler(this.btnTransferInfo_Click);
            // 
            // FormAlterLogbook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 423);
            this.Controls.Add(this.btnTransferInfo);
            this.Controls.Add(this.btnEmptyLogbook);
            this.Controls.Add(this.btnInfoFSX);
            this.Controls.Add(this.btnInfoP3D);
            this.Controls.Add(this.btnP3D);
            this.Controls.Add(this.btnFSX);
            this.Controls.Add(this.btnArrang);
            this.Controls.Add(this.lblProcess);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.btnFS2020);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblBackup);
            this.Controls.Add(this.txtNumHigh);
            this.Controls.Add(this.txtNumLow);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblDelResult);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbLogbookData);
            this.Controls.Add(this.lblFound);
            this.Controls.Add(this.lbLogbook);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCheckLogbook);
            this.Controls.Add(this.btnMissing);
            this.Controls.Add(this.lblLock);
            this.Controls.Add(this.btnDeleteFlight);
            this.Controls.Add(this.btnRepair);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblCountryDep);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormAlterLogbook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alter Logbook";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.FormAlterLogbook_Load);
            this.gbLogbookData.ResumeLayout(false);
            this.gbLogbookData.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Rewrites the airport names and cities in a runways.xml file from a local SQLite lookup table,
 * and can build that table from an msfs.sqlite database. On load the form checks for
 * AirportNames.sqlite, counts the lines of the runways file and sizes a line buffer to match.
 * Start runs a background worker that streams the file, looks up each ICAO block's code through
 * data(), swaps in the stored name and city, and buffers every line. On completion the buffer goes
 * to temp and is copied over the runways file. The fields icao, name, city, count, skip and con
 * carry state between these steps.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;


namespace NorlaNix
{
    public class FormDataBase : Form
    {
        SQLiteConnection connection;
        /// <summary>
        /// Number of lines in the runways file, counted once in the Load handler; it sets the size
        /// of countLines.
        /// </summary>
        int lineCount = 0;
        static string currenthPath;
        public FormDataBase()
        {
            InitializeComponent();
        }
        string currentPath = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// currenthPath is not assigned in this class, so it concatenates as an empty string and
        /// the data source is the bare file name, resolved against the working directory.
        /// </summary>
        string connectionstring = "Data Source=" + currenthPath + "AirportNames.sqlite; Version =3;";

        /// <summary>
        /// Working values shared between bgw_DoWork and data(): DoWork sets icao, data() fills name
        /// and city, and count and skip are shown in the label when the run finishes.
        /// </summary>
        string sql = "";
        string name = "";
        string icao = "";
        string city = "";
        int count = 0;
        int skip = 0;
        /// <summary>
        /// Replaced in the Load handler by an array with one slot per counted line; bgw_DoWork
        /// stores each output line in it by index.
        /// </summary>
        string[] countLines = new string[1];
        string date = DateTime.Now.ToString("HH:mm:ss");
        /// <summary>
        /// Opened by bgw_DoWork, queried by data(), closed in bgw_RunWorkerCompleted.
        /// </summary>
        SQLiteConnection con = new SQLiteConnection();
        SQLiteCommand comm = null;

        private void FormDataBase_Load(object sender, EventArgs e)
        {

            // Relative paths here resolve against the working directory; the log writes need a
            // temp folder there, or AppendAllText throws.
            if (File.Exists("AirportNames.sqlite"))
            {
                date = DateTime.Now.ToString("HH:mm:ss");
                File.AppendAllText("temp\\Log.txt", date + " runways file found in : " + MainForm.runwaysfile + Environment.NewLine);
                // A runways.xml in the working directory is preferred; the file at
                // MainForm.runwaysfile is counted only when no local copy exists.
                if (File.Exists("runways.xml"))
                {
                    using (StreamReader sr = File.OpenText("runways.xml"))
                    {
                        string s;
                        while ((s = sr.ReadLine()) != null)
                        {
                            lineCount = lineCount + 1;
                        }
                    }
                }
                else
                {
                    if (File.Exists(MainForm.runwaysfile))
                    {
                        using (StreamReader sr = File.OpenText(MainForm.runwaysfile))
                        {
                            string s;
                            while ((s = sr.ReadLine()) != null)
                            {
                                lineCount = lineCount + 1;
                            }
                        }
                    }
                    else
                    {
                        // Without a runways file there is nothing to rewrite, so Start is
                        // disabled.
                        btnStart.Enabled = false;
                        DialogResult result = MessageBox.Show(new Form() { TopMost = true }, "Runways.xml file not found.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                lblCountAirport.Text = MainForm.allAirports.ToString();
                lblLinecount.Text = lineCount.ToString();
                countLines = new string[lineCount];
                lblLinecount.Visible = false;
                btnMakeAirports.Visible = false;
            }
            else
            {
                btnMakeAirports.Visible = false;
                btnStart.Enabled = false;
                DialogResult result = MessageBox.Show(new Form() { TopMost = true }, "AirportNames.sqlite file not found.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a second click
            // during a run is ignored.
            if (bgw.IsBusy)
            {
                return;
            }
            bgw.RunWorkerAsync();
        }

        private void btnMakeAirports_Click(object sender, EventArgs e)
        {
            int id = 1;
            string citystring = "";
            string namestring = "";
            string icaostring = "";

            // CreateFile creates a new, empty database file, so the table is built again from
            // scratch each time.
            SQLiteConnection.CreateFile("AirportNames.sqlite");
            SQLiteConnection ConnectionSQLite = new SQLiteConnection("Data Source=AirportNames.sqlite;Version=3;");
            ConnectionSQLite.Open();
            string sql = "create table airport (id int, icao varchar(6), name STRING(70), city STRING(70))";
            SQLiteCommand command = new SQLiteCommand(sql, ConnectionSQLite);
            command.ExecuteNonQuery();



            string msfsConnectionstring = "Data Source=" + currenthPath + "msfs.sqlite; Version =3;";
            SQLiteConnection msfsConnection = new SQLiteConnection();
            msfsConnection.ConnectionString = msfsConnectionstring;
            msfsConnection.Open();

            int count;
            const string q = "SELECT Count(*) FROM airport";
            using (var msfsCommand = new SQLiteCommand(q, msfsConnection))
            {
                msfsCommand.CommandType = CommandType.Text;
                count = Convert.ToInt32(msfsCommand.ExecuteScalar());
            }

            File.AppendAllText("temp\\Log.txt", count.ToString() + Environment.NewLine);

            string compareString = "";
           
            int i = -1;
            id = 1;

            
            // Visits indexes 0 through MainForm.allAirports - 1 of MainForm.countIcao, one lookup
            // against msfs.sqlite per index.
            while (i < MainForm.allAirports - 1)
            {
                i = i + 1;
                try
                {

                    SQLiteCommand msfsComm = new SQLiteCommand("SELECT ident, name, city FROM airport WHERE ident = @ident", msfsConnection);
                    msfsComm.Parameters.AddWithValue("@ident", MainForm.countIcao[i]);
                    SQLiteDataReader msfsReader = msfsComm.ExecuteReader();
                    // When no row matches, GetValue throws and the catch below logs it; the three
                    // strings keep the previous airport's values.
                    msfsReader.Read();
                    icaostring = Convert.ToString(msfsReader.GetValue(msfsReader.GetOrdinal("ident")));
                    namestring = Convert.ToString(msfsReader.GetValue(msfsReader.GetOrdinal("name")));
                    citystring = Convert.ToString(msfsReader.GetValue(msfsReader.GetOrdinal("city")));
                }
                catch (Exception)
                {
                    File.AppendAllText("temp\\Log.txt", i.ToString() + " icao " + icaostring + " name " + namestring + " city " + citystring + Environment.NewLine);

                }

                // A row is inserted only when the name differs from the last one seen. After a
                // failed lookup the carried-over name equals compareString, so nothing is written.
                // Example: if index 5 has no row, it still holds index 4's name and is skipped.
                if (compareString != namestring)
                {
                    compareString = namestring;


                    try
                    {

                        // Backticks in names and cities are stored as apostrophes.
                        if (namestring.Contains("`"))
                        {
                            namestring = namestring.Replace("`", "'");
                        }
                        if (citystring.Contains("`"))
                        {
                            citystring = citystring.Replace("`", "'");
                        }
                        if (icaostring.GetType() == typeof(DBNull))
                        {
                            icaostring = "NA";
                            namestring = "NA";
                            citystring = "NA";
                        }
                        if (namestring.GetType() == typeof(DBNull))
                        {
                            citystring = "NA";
                        }
                        if (citystring.GetType() == typeof(DBNull))
                        {
                            citystring = "NA";
                        }
                        sql = "insert into airport (id, icao, name, city) values (@id, @icao, @name, @city)";
                        command = new SQLiteCommand(sql, ConnectionSQLite);
                        command.Parameters.AddWithValue("@id", id);
                        command.Parameters.AddWithValue("@icao", icaostring);
                        command.Parameters.AddWithValue("@name", namestring);
                        command.Parameters.AddWithValue("@city", citystring);
                        command.ExecuteNonQuery();
                        // id grows only after a successful insert, so ids run 1, 2, 3 with no
                        // gaps.
                        id=id + 1;
                    }
                    catch (Exception)
                    {
                        File.AppendAllText("temp\\Log.txt",  " 2 " + i.ToString() + " icao " + icaostring + " name " + namestring + " city " + citystring + Environment.NewLine);
                    }

                }
            }
            ConnectionSQLite.Close();
            msfsConnection.Close();
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // Closed before the error check, so the database is released on failure too.
            con.Close();

            if (e.Error != null)
            {
                File.AppendAllText("temp\\Log.txt", DateTime.Now.ToString("HH:mm:ss") + " " + e.Error.Message + Environment.NewLine);
                return;
            }

            // Writes every buffered slot in order to a temp copy before the runways file is
            // replaced.
            using (StreamWriter file = new StreamWriter("temp\\runways.xml"))
                foreach (string line in countLines)
                    file.WriteLine(line);

            // The file that is replaced follows the same choice as bgw_DoWork: the local
            // runways.xml if present, otherwise the one under MainForm.Pathexe.Value.
            if (File.Exists("runways.xml"))
            {
                File.Delete("runways.xml");
                File.Copy("temp\\runways.xml", "runways.xml");
                File.Delete("temp\\runways.xml");
            }
            else
            {
                File.Delete(MainForm.Pathexe.Value + "runways.xml");
                // FSUIPCConnection.Process() is called before Pathexe.Value is read, the same
                // order bgw_DoWork uses.
                FSUIPC.FSUIPCConnection.Process();
                File.Copy("temp\\runways.xml", MainForm.Pathexe.Value + "runways.xml");
                File.Delete("temp\\runways.xml");
            }
            btnStart.Enabled = false;
            lblCountAirport.Text = "Finished, found : " + count + " Airports  Skipped : " + skip;
            lblLinecount.Visible = true;
            lblLinecount.Text = "You must now restart NorlaNix" ;

        }

        /// <summary>
        /// Looks up the current icao field in AirportNames.sqlite through con, which must already
        /// be open, and sets name and city. When no row matches, Read returns false and GetValue
        /// throws; the catch clears both fields and counts a skip, and bgw_DoWork then keeps that
        /// airport's original lines.
        /// </summary>
        public void data()
        {
            if (File.Exists("AirportNames.sqlite"))
            {
                try
                {
                    comm = new SQLiteCommand("SELECT * FROM airport WHERE icao = @icao", con);
                    comm.Parameters.AddWithValue("@icao", icao);
                    SQLiteDataReader reader = comm.ExecuteReader();
                    reader.Read();
                    name = Convert.ToString(reader.GetValue(reader.GetOrdinal("name")));
                    city = Convert.ToString(reader.GetValue(reader.GetOrdinal("city")));
                }
                catch (Exception)
                {
                    name = "";
                    city = "";
                    skip = skip + 1;
                }
            }

        }

        /// <summary>
        /// Runs on the worker thread. It reads the runways file line by line and stores each line,
        /// changed or not, in countLines at its index, so the buffer mirrors the file.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {

            con.ConnectionString = connectionstring;
            con.Open();
            count = 0;
            int i = 0;
            bool a = false;
            string Line = "";
            string d1 = DateTime.Now.ToString("HH:mm:ss");
            string file = "";

            if (File.Exists("runways.xml"))
            {
                file = "runways.xml";
                // The .orginal backup is made only if none exists, so the first version of the
                // file is kept across later runs.
                if (!File.Exists("runways.xml.orginal"))
                {
                    File.Copy("runways.xml", "runways.xml.orginal");
                }
            }
            else
            {
                FSUIPC.FSUIPCConnection.Process();
                if (!File.Exists(MainForm.Pathexe.Value + "runways.xml.orginal"))
                {
                    File.Copy(MainForm.Pathexe.Value + "runways.xml", MainForm.Pathexe.Value + "runways.xml.orginal");
                }
                file = MainForm.Pathexe.Value + "runways.xml";
            }

            File.AppendAllText("temp\\Log.txt", d1 + " " + MainForm.runwaysfile  + Environment.NewLine);

            if (File.Exists(file))
            {

                using (StreamReader sr = new StreamReader(file))
                {
                    while (!sr.EndOfStream)
                    {
                        Line = sr.ReadLine();
                        // Each line that opens an airport block sets flag a, and only ICAOName and
                        // City lines up to the matching </ICAO> are replaced.
                        if (Line.Contains("<ICAO id="))
                        {
                            count = count + 1;
                            // Controls belong to the UI thread, so the label is updated through
                            // Invoke, only once every 100 airports.
                            if (count % 100 == 0)
                            {
                                lblCountAirport.Invoke((MethodInvoker)(() => { lblCountAirport.Text = count.ToString(); }));
                            }

                            Line = Line.Trim();
                            // Strips the 10-character prefix <ICAO id=" and the closing ">; for
                            // example <ICAO id="EGLL"> becomes EGLL.
                            Line = Line.Remove(0, 10);
                            Line = Line.Remove(Line.Length - 2);
                            icao = Line;
                            data();
                            // The opening tag is rebuilt from the code, without the indentation
                            // that Trim removed.
                            Line = "<ICAO id=\"" + icao + "\">";

                            a = true;

                        }
                        if (a == true)
                        {

                            if (Line.Contains("<ICAOName>"))
                            {

                                // An empty name means data() found no row, so the file's own value
                                // is kept; the same holds for city below.
                                if (name != "")
                                {
                                    Line = "<ICAOName>" + name + "</ICAOName>";
                                }
                            }
                            if (Line.Contains("<City>"))
                            {

                                if (city != "")
                                {
                                    Line = "<City>" + city + "</City>";
                                }
                            }

                            if (Line.Contains("</ICAO>"))
                            {
                                a = false;
                            }

                        }
                        // The buffer must have a slot for every line read. If the file has more
                        // lines than the count taken in the Load handler, the exception arrives in
                        // RunWorkerCompleted as e.Error and is only logged.
                        countLines[i] = Line;
                        i = i + 1;
                    }
                }
            }
            bgw.ReportProgress(0);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WorkerReportsProgress must stay true, because bgw_DoWork calls ReportProgress, which
        /// throws InvalidOperationException on a worker that does not report progress.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataBase));
            this.lblCountAirport = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.btnMakeAirports = new System.Windows.Forms.Button();
            this.lblLinecount = new System.Windows.Forms.Label();
            this.lblTest = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCountAirport
            // 
            this.lblCountAirport.AutoSize = true;
            this.lblCountAirport.Location = new System.Drawing.Point(73, 125);
            this.lblCountAirport.Name = "lblCountAirport";
            this.lblCountAirport.Size = new System.Drawing.Size(19, 13);
            this.lblCountAirport.TabIndex = 1;
            this.lblCountAirport.Text = "....";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(162, 66);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // btnMakeAirports
            // 
            this.btnMakeAirports.Location = new System.Drawing.Point(176, 12);
            this.btnMakeAirports.Name = "btnMakeAirports";
            this.btnMakeAirports.Size = new System.Drawing.Size(75, 23);
            this.btnMakeAirports.TabIndex = 3;
            this.btnMakeAirports.Text = "Make Airports";
            this.btnMakeAirports.UseVisualStyleBackColor = true;
            this.btnMakeAirports.Click += new System.EventHandler(this.btnMakeAirports_Click);
            // 
            // lblLinecount
            // 
            this.lblLinecount.AutoSize = true;
            this.lblLinecount.Location = new System.Drawing.Point(73, 151);
            this.lblLinecount.Name = "lblLinecount";
            this.lblLinecount.Size = new System.Drawing.Size(19, 13);
            this.lblLinecount.TabIndex = 4;
            this.lblLinecount.Text = "....";
            // 
            // lblTest
            // 
            this.lblTest.AutoSize = true;
            this.lblTest.Location = new System.Drawing.Point(25, 125);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(42, 13);
            this.lblTest.TabIndex = 0;
            this.lblTest.Text = "Airports";
            // 
            // FormDataBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.lblLinecount);
            this.Controls.Add(this.btnMakeAirports);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblCountAirport);
            this.Controls.Add(this.lblTest);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDataBase";
            this.Text = "Airports Names and Cities";
            this.Load += new System.EventHandler(this.FormDataBase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Stays null unless components are added to it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCountAirport;
        private System.Windows.Forms.Button btnStart;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.Button btnMakeAirports;
        private System.Windows.Forms.Label lblLinecount;
        private System.Windows.Forms.Label lblTest;
    }
}

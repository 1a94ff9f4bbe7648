/*
 * Shows flight statistics drawn from the Log table of the pilotlogbook.db SQLite file and from
 * airport tables kept in static arrays on MainForm. Choosing an entry in a country or city combo
 * box runs a handler that reads the matching name from a parallel array at the combo index plus
 * one. The handler then queries the earliest and latest Log rows by Id for that name, turns each
 * row's report file name into a date with checkDate, counts matching airports in
 * MainForm.countCtry, countCity and countStat, and passes everything to messageBox or messageBox1.
 * Load and FormClosing switch the formOpen and FormVisits flags and append timestamped lines to
 * temp\Log.txt. AirportData passes an ICAO code on through the icaoVisit field and static flags on
 * Form6 and Form7.
 */
using System;
using System.IO;
using System.Speech.Synthesis;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;

namespace NorlaNix
{
    /// <summary>
    /// Statistics
    /// </summary>
    public partial class Visits : Form
    {

        private SQLiteConnection connection;

        private GroupBox groupBox1;
        private Label lblCdepvisit5;
        private Label lblCdepvisit4;
        private Label lblCdepvisit3;
        private Label lblCdepvisit2;
        private Label lblCdepvisit1;
        private Label lblCdep1;
        private Label lblCdep2;
        private Label lblCdep3;
        private Label lblCdep4;
        private Label lblCdep5;
        private Label lblDep5;
        private Label lblDep4;
        private Label lblDep3;
        private Label lblDep2;
        private Label lblDep1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label lblAdepvisit5;
        private Label lblAdepvisit4;
        private Label lblAdepvisit3;
        private Label lblAdepvisit2;
        private Label lblAdepvisit1;
        private Label lblAdep1;
        private Label lblAdep2;
        private Label lblAdep3;
        private Label lblAdep4;
        private Label lblAdep5;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label lblAdesvisit5;
        private Label lblAdesvisit4;
        private Label lblAdesvisit3;
        private Label lblAdesvisit2;
        private Label lblAdesvisit1;
        private Label lblAdes1;
        private Label lblAdes2;
        private Label lblAdes3;
        private Label lblAdes4;
        private Label lblAdes5;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label lblCydepvisit5;
        private Label lblCydepvisit4;
        private Label lblCydepvisit3;
        private Label lblCydepvisit2;
        private Label lblCydepvisit1;
        private Label lblCydep1;
        private Label lblCydep2;
        private Label lblCydep3;
        private Label lblCydep4;
        private Label lblCydep5;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label lblCydepvisit55;
        private Label lblCydepvisit44;
        private Label lblCydepvisit33;
        private Label lblCydepvisit22;
        private Label lblCydepvisit11;
        private Label lblCydesvisit55;
        private Label lblCydesvisit44;
        private Label lblCydesvisit33;
        private Label lblCydesvisit22;
        private Label lblCydesvisit11;
        private Label lblCydesvisit5;
        private Label lblCydesvisit4;
        private Label lblCydesvisit3;
        private Label lblCydesvisit2;
        private Label lblCydesvisit1;
        private Label lblCydes1;
        private Label lblCydes2;
        private Label lblCydes3;
        private Label lblCydes4;
        private Label lblCydes5;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label2;
        private Label label1;
        private Label lblCdesvisit5;
        private Label lblCdesvisit4;
        private Label lblCdesvisit3;
        private Label lblCdesvisit2;
        private Label lblCdesvisit1;
        private Label lblCdes1;
        private Label lblCdes2;
        private Label lblCdes3;
        private Label lblCdes4;
        private Label lblCdes5;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label3;
        private Label label4;
        private Label lblAdesC5;
        private Label lblAdesC4;
        private Label lblAdesC3;
        private Label lblAdesC2;
        private Label lblAdesC1;
        private Label lblAdesN5;
        private Label lblAdesN4;
        private Label lblAdesN3;
        private Label lblAdesN2;
        private Label lblAdesN1;
        private Label lblAdepC5;
        private Label lblAdepC4;
        private Label lblAdepC3;
        private Label lblAdepC2;
        private Label lblAdepC1;
        private Label lblAdepN5;
        private Label lblAdepN4;
        private Label lblAdepN3;
        private Label lblAdepN2;
        private Label lblAdepN1;
        private Label label5;
        private Label label6;
        private GroupBox groupBox4;
        private Label label52;
        private Label lblCountryDep;
        private Label label53;
        private Label lblCountryDes;
        private Label label54;
        private Label lblAircraft;
        private Label label55;
        private Label lblArrivelA;
        private Label label56;
        private Label lblDepartA;
        private Label label57;
        private Label lblStall;
        private Label label58;
        private Label lblOverspeed;
        private Label label59;
        private Label lblBounce;
        private Label label60;
        private Label lblPayload;
        private Label label61;
        private Label lblTaxihour;
        private Label label62;
        private Label lblDistance;
        private Label lblLandings;
        private Label lblHours;
        private Label lblFuel;
        private Label lblBurn;
        private Label lblLand;
        private Label lblHour;
        private Button button1;
        private Button button2;
        private ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private Label label8;
        private Label lblCityDes;
        private Label lblCityDep;
        private Label label7;
        private GroupBox groupBox5;
        private Label label10;
        private Label lblBurnAv;
        private Label lblHourAv;
        private Label label23;
        private Label label24;
        private Label lblPayloadAv;
        private Label label41;
        private Label lblDistanceAv;
        private ComboBox cbCountryDep;
        private ComboBox cbCountryDes;
        private ComboBox cbCityDep;
        private ComboBox cbAirportDep;
        private ComboBox cbCityDes;
        private ComboBox cbAirportDes;
        private ComboBox cbNotVisitDep;
        private ComboBox cbNotVisitDes;
        private Label label9;
        private Label lblPerformance;
        private Label lblPerfor;
        private Label label25;
        private Label lblPrevious;
        private TextBox txtPrevious;
        private Label label42;
        private Label label21;
        private TextBox txtFocus;

        private int landing = 0;
        /// <summary>
        /// Holds the time of day as HH:mm:ss; it is set here and set again just before each log
        /// line is written, so every entry carries the time of its own event.
        /// </summary>
        private string date = System.DateTime.Now.ToString("HH:mm:ss");
        /// <summary>
        /// Sized from MainForm.airportsLoaded when the form is constructed; each selection handler
        /// replaces it with a new array, and FormClosing sets it to null.
        /// </summary>
        private string[] countrycity = new string[MainForm.airportsLoaded];
        /// <summary>
        /// Fixed at 1000 slots; FormClosing releases these along with the other lookup arrays.
        /// </summary>
        private string[] airportDep = new string[1000];
        private string[] airportDes = new string[1000];
        /// <summary>
        /// countryDep, countryDes, cityDep and cityDes are read by the combo handlers at
        /// SelectedIndex + 1, so combo item 0 maps to slot 1.
        /// </summary>
        private string[] countryDep = new string[MainForm.airportsLoaded];
        private string[] countryDes = new string[MainForm.airportsLoaded];
        private string[] cityDep = new string[MainForm.airportsLoaded];
        private string[] cityDes = new string[MainForm.airportsLoaded];
        private int countCountryDep = 0;
        private int countCountryDes = 0;
        private int countryDepNotExist = 0;
        private int countryDesNotExist = 0;
        /// <summary>
        /// These initializers copy MainForm's values once, when the form is constructed, so this
        /// instance does not see later changes on MainForm.
        /// </summary>
        private string DepName = MainForm.DepName;
        private string DesName = MainForm.DesName;
        private string DepCity = MainForm.DepCity;
        private string DesCity = MainForm.DesCity;
        private string DepCountry = MainForm.DepCountry;
        private string DesCountry = MainForm.DesCountry;
        private string country = "";
        private string city = "";
        private double elevDep = MainForm.elevDep;
        private double elevDes = MainForm.elevDes;
        private double elev = 0;
        private int count = 0;
        private int county = 0;
        private int counts = 0;
        private bool icaofind = false;
        private bool start = true;
        private double distance = 0;
        private string currentPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        /// <summary>
        /// Each selection handler opens its own connection with this string and closes it after its
        /// two queries; the Data Source is a bare file name and is not joined with currentPath.
        /// </summary>
        private string connectionstring = "Data Source=pilotlogbook.db; Version =3;";
        private int visit = 0;
        private int x = 1;
        private int i = 0;
        private int citydep = 0;
        private int citydes = 0;
        private int airportdep = 0;
        private int airportdes = 0;

        private int countries = 0;
        private int cities = 0;

        private int Dist = 0;
        private int Fuel = 0;
        private double FuelKilo = 0;
        private double FuelAvKilo = 0;
        private int Payload = 0;
        private int DistAv = 0;
        private int FuelAv = 0;
        private int PayloadAv = 0;

        private string Fue = "";
        private string Pay = "";
        private string Dis = "";
        private string FueAv = "";
        private string PayAv = "";
        private string DisAv = "";

        private System.ComponentModel.IContainer components = null;

        public Visits()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read through the Xml file with the coordinates
        /// </summary>
        /// <param name="icao"></param>
        public void findAirportDataxml(string icao)
        {
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(@"c:\data\coords.xml")) // path with file
            {
                while (reader.Read()) // if without finish the reader
                {
                }

            }

            StreamReader file = new StreamReader(@"c:\test.txt");
            string line = file.ReadToEnd();// get all the lines of txt in the string

        }


        /// <summary>
        /// Find Airports from the checkboxes
        /// </summary>
        /// <param name="icao"></param>
        public void AirportData(string icao)
        {
            // Pass the ICAO to a global string to check the ICAO
            icaoVisit = icao;
            // Clears the three Form6 logbook flags and raises FormVisits before Form7 is shown, so
            // this state is already set when that form is opened or brought forward.
            Form6.logbookIcao = false;
            Form6.logIcaoDes = false;
            Form6.logIcaoDep = false;
            FormVisits = true;

            // A new Form7 is created and shown only when Form7.formOpen is false; formTop7 is set
            // in both cases.
            if (!Form7.formOpen)
            {
                Form7 f7 = new Form7();
                f7.Show();
            }
            Form7.formTop7 = true;
        }

        /// <summary>
        /// Apostrofus for sqlite
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string apo(string name)
        {
            // Doubles every single quote so the name can sit inside a quoted SQLite string
            // literal, e.g. a'b becomes a''b; a name with no quote comes back unchanged.
            if(name.Contains("'"))
            {
                name = name.Replace("'", "''");
            }
            return name;
        }

        /// <summary>
        /// Visits_FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Resets formOpen first, then drops the lookup arrays so the forced collection below
            // can reclaim their memory.
            formOpen = false;
            countrycity = null;
            airportDep = null;
            airportDes = null;
            countryDep = null;
            countryDes = null;
            cityDep = null;
            cityDes = null;

            // Any exception from the forced collection is swallowed, so closing always goes on to
            // the flag reset and the log line.
            try { GC.Collect(); } catch { }

            FormVisits = false;

            date = System.DateTime.Now.ToString("HH:mm:ss");
            // Appends rather than overwrites, through a path relative to the current directory;
            // Visits_Load writes the matching Open Statistics line.
            System.IO.File.AppendAllText("temp\\Log.txt", date + "  Close Statistics " + Environment.NewLine);
        }

        /// <summary>
        /// Initialize the Visits form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Visits_Load(object sender, EventArgs e)
        {
            // Both performance labels start empty each time the form loads.
            lblPerfor.Text = "";
            lblPerformance.Text = "";
            string filePath = "statistics.ini";
            // When statistics.ini is absent, the text box keeps its designer value; when it
            // exists, its whole content is trimmed and shown.
            if (File.Exists(filePath))
            {
                string text = File.ReadAllText(filePath);
                txtPrevious.Text = text.Trim();

            }            

            date = System.DateTime.Now.ToString("HH:mm:ss");
            System.IO.File.AppendAllText("temp\\Log.txt", date + "  Open Statistics " + Environment.NewLine);

            // Starts the timer and sets 50 ms tooltip delays, so hints appear almost at once and
            // are shown even while the form is not the active window.
            timer1.Start();
            toolTip1.ShowAlways = true;
            toolTip1.InitialDelay = 50;
            toolTip1.ReshowDelay = 50;
            // formOpen is set last, after the log line and the timer start.
            formOpen = true;
        }

        /// <summary>
        /// Before Calcucate all the infos you can find in the Countryvisit_change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCityDep_SelectedIndexChanged(object sender, EventArgs e)
        {
            string country = "";
            string filepath = "";
            string date1 = "";
            string date2 = "";
            string departure = "";
            string departure2 = "";
            string airportDeparture = "";
            string airportDeparture2 = "";
            int count = 0;
            int counts = 0;
            int countDep = 0;
            int count1 = 0;

            // Stores the chosen city in the city field rather than a local, so it outlives this
            // handler; the locals country, count and counts hide the fields of the same names.
            city = cityDep[cbCityDep.SelectedIndex + 1];

            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection();
            con.ConnectionString = connectionstring;
            con.Open();
            // Oldest Log row by Id for this departure city; with LIMIT 1 the read loop runs at
            // most once, and with no match every value stays an empty string.
            string sql = "SELECT Departure, Airportdep, Countrydep, Reportfile FROM Log WHERE Citydep = @city ORDER BY Id ASC LIMIT 1";
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(sql, con);
            cmd.Parameters.AddWithValue("@city", city);
            using (System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    filepath = Convert.ToString(dr.GetValue(dr.GetOrdinal("Reportfile"))); 
                    departure = Convert.ToString(dr.GetValue(dr.GetOrdinal("Departure")));
                    airportDeparture = Convert.ToString(dr.GetValue(dr.GetOrdinal("Airportdep")));
                    country = Convert.ToString(dr.GetValue(dr.GetOrdinal("Countrydep")));                    

                    
                }
            }

            // checkDate turns the report file name into a date; for the empty name left by a
            // missing row it returns -.
            date1 = checkDate(filepath);

            // Get the last entry with the same city
            sql = "SELECT Departure, Airportdep, Countrydep, Reportfile FROM Log WHERE Citydep = @city ORDER BY Id DESC LIMIT 1";
            // Newest row by Id for the same city; its Countrydep overwrites the one from the first
            // row, so the counting below uses the country of the latest flight.
            System.Data.SQLite.SQLiteCommand cmd2 = new System.Data.SQLite.SQLiteCommand(sql, con);
            cmd2.Parameters.AddWithValue("@city", city);
            using (System.Data.SQLite.SQLiteDataReader dr = cmd2.ExecuteReader())
            {
                while (dr.Read())
                {
                    filepath = Convert.ToString(dr.GetValue(dr.GetOrdinal("Reportfile")));
                    departure2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Departure")));
                    airportDeparture2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Airportdep")));
                    country = Convert.ToString(dr.GetValue(dr.GetOrdinal("Countrydep")));
                }
            }

            date2 = checkDate(filepath);

            // The connection is closed before the counting, which only reads MainForm's arrays.
            con.Close();

            // Sized to MainForm.allAirports, so every index the two loops visit exists in this
            // array.
            countrycity = new string[MainForm.allAirports];
            while (count < MainForm.allAirports)
            {
                // Counts the airports whose country and city, joined into one string, equal the
                // selected pair; e.g. three airports listed for that city give counts = 3.
                if (MainForm.countCtry[count] + MainForm.countCity[count] == country + city)
                {
                    counts++;
                }
                count++;
            }

            count = 0;
            // Second pass over the same parallel arrays: each airport in the country gets a key of
            // country, city and countStat, and countDep counts those airports, duplicates
            // included.
            while (count < MainForm.allAirports)
            {
                if (MainForm.countCtry[count] == country)
                {
                    countrycity[count] = country + MainForm.countCity[count] + MainForm.countStat[count];
                    countDep++;
                }
                count++;
            }
            // Distinct merges airports with identical keys, and it merges all unset slots into one
            // null, which the -1 removes: with keys X, X, Y and the other slots null, Distinct
            // gives 3 and count1 is 2.
            count1 = countrycity.Distinct().Count() - 1;


            // messageBox1 receives the city, the first and last dates, both Departure values, both
            // airports, the country and the three counts, in that order.
            messageBox1(city, date1, date2, departure, departure2, airportDeparture, airportDeparture2, country, counts, countDep, count1);
        }

        /// <summary>
        /// Destination counterpart of cbCityDep_SelectedIndexChanged: the city comes from cityDes
        /// and the Citydes, Arrivel, Airportdes and Countrydes columns replace the departure ones,
        /// while the same city field is overwritten.
        /// </summary>
        private void cbCityDes_SelectedIndexChanged(object sender, EventArgs e)
        {
            string country = "";
            string filepath = "";
            string date1 = "";
            string date2 = "";
            string arrivel = "";
            string arrivel2 = "";
            string airportDeparture = "";
            string airportDeparture2 = "";
            int count = 0;
            int counts = 0;
            int countDep = 0;
            int count1 = 0;

            city = cityDes[cbCityDes.SelectedIndex + 1];

            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection();
            con.ConnectionString = connectionstring;
            con.Open();
            // Oldest matching row by Id; its Airportdes value is held in airportDeparture and
            // reaches messageBox1 in the slot the departure handler fills.
            string sql = "SELECT Arrivel, Airportdes, Countrydes, Reportfile FROM Log WHERE Citydes = @city ORDER BY Id ASC LIMIT 1";
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(sql, con);
            cmd.Parameters.AddWithValue("@city", city);
            using (System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    filepath = Convert.ToString(dr.GetValue(dr.GetOrdinal("Reportfile")));
                    arrivel = Convert.ToString(dr.GetValue(dr.GetOrdinal("Arrivel")));
                    airportDeparture = Convert.ToString(dr.GetValue(dr.GetOrdinal("Airportdes")));
                    country = Convert.ToString(dr.GetValue(dr.GetOrdinal("Countrydes")));
                }
            }

            // Same conversion as on the departure side; a missing row yields -.
            date1 = checkDate(filepath);

            //Search for the last name in the archieved flightlogs
            sql = "SELECT Arrivel, Airportdes, Countrydes, Reportfile FROM Log WHERE Citydes = @city ORDER BY Id DESC LIMIT 1";
            System.Data.SQLite.SQLiteCommand cmd2 = new System.Data.SQLite.SQLiteCommand(sql, con);
            cmd2.Parameters.AddWithValue("@city", city);
            using (System.Data.SQLite.SQLiteDataReader dr = cmd2.ExecuteReader())
            {
                while (dr.Read())
                {
                    filepath = Convert.ToString(dr.GetValue(dr.GetOrdinal("Reportfile")));
                    arrivel2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Arrivel")));
                    airportDeparture2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Airportdes")));
                    country = Convert.ToString(dr.GetValue(dr.GetOrdinal("Countrydes")));
                }
            }

            // Date of the newest destination row, or - when no row matched.
            date2 = checkDate(filepath);

            con.Close();

            // The counting below repeats the departure handler, with the country taken from the
            // newest destination row.
            countrycity = new string[MainForm.allAirports];
            while (count < MainForm.allAirports)
            {
                if (MainForm.countCtry[count] + MainForm.countCity[count] == country + city)
                {
                    counts++;
                }
                count++;
            }

            count = 0;
            while (count < MainForm.allAirports)
            {
                if (MainForm.countCtry[count] == country)
                {
                    countrycity[count] = country + MainForm.countCity[count] + MainForm.countStat[count];
                    countDep++;
                }
                count++;
            }
            count1 = countrycity.Distinct().Count() - 1;

            // Arrival values go to messageBox1 in the positions the departure handler fills with
            // Departure values.
            messageBox1(city, date1, date2, arrivel, arrivel2, airportDeparture, airportDeparture2, country, counts, countDep, count1);
        }

        /// <summary>
        /// Get the date from the reportfile name
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private string checkDate(string date)
        {
            try
            {
                // A name that starts with four digits is taken to begin with its date and is cut
                // to its first 10 characters; any other name loses a 14-character prefix and an
                // 11-character suffix, so a 35-character name starting with letters keeps
                // characters 14 to 23, which are 10 characters.
                if (date.Substring(0, 4).All(char.IsDigit) == false)
                {
                    date = date.Remove(0, 14);
                    date = date.Remove(date.Length - 11);
                }
                else
                {
                    date = date.Substring(0, 10);
                }

                return date;
            }
            catch
            {
                // Any failure, such as a null name or an empty or short one where Substring or
                // Remove runs out of range, gives - instead of an exception.
                date = "-";
                return date;
            }
        }

        /// <summary>
        /// Before Calcucate all the infos you can find in the Countryvisit_change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCountryDep_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filepath = "";
            string date1 = "";
            string date2 = "";
            string departure = "";
            string departure2 = "";
            string airportDeparture = "";
            string airportDeparture2 = "";
            string city = "";
            string city2 = "";

            string country = "";
            int count = 0;
            int countDep = 0;
            int count1 = 0;

            // The chosen country is read from countryDep one slot past the combo index; the local
            // country hides the field of the same name.
            country = countryDep[cbCountryDep.SelectedIndex + 1];

            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection();
            con.ConnectionString = connectionstring;
            con.Open();


            // Oldest and newest Log rows by Id for the departure country; the two rows can belong
            // to different cities, so both city and city2 are kept.
            string sql = "SELECT Departure, Airportdep, Citydep, Reportfile FROM Log WHERE Countrydep = @country ORDER BY Id ASC LIMIT 1";
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(sql, con);
            cmd.Parameters.AddWithValue("@country", country);
            using (System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    filepath = Convert.ToString(dr.GetValue(dr.GetOrdinal("Reportfile")));
                    departure = Convert.ToString(dr.GetValue(dr.GetOrdinal("Departure")));
                    airportDeparture = Convert.ToString(dr.GetValue(dr.GetOrdinal("Airportdep")));
                    city = Convert.ToString(dr.GetValue(dr.GetOrdinal("Citydep")));                    
                }
            }

            date1 = checkDate(filepath);

            // Get the last entry with the same country
            sql = "SELECT Departure, Airportdep, Citydep, Reportfile FROM Log WHERE Countrydep = @country ORDER BY Id DESC LIMIT 1";
            System.Data.SQLite.SQLiteCommand cmd2 = new System.Data.SQLite.SQLiteCommand(sql, con);
            cmd2.Parameters.AddWithValue("@country", country);
            using (System.Data.SQLite.SQLiteDataReader dr = cmd2.ExecuteReader())
            {
                while (dr.Read())
                {
                    filepath = Convert.ToString(dr.GetValue(dr.GetOrdinal("Reportfile")));
                    departure2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Departure")));
                    airportDeparture2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Airportdep")));
                    city2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Citydep")));
                }
            }

            date2 = checkDate(filepath);

            con.Close();

            

            // Rebuilt for each selection. The loop indexes up to allAirports, so this only works
            // while MainForm.airportsLoaded is at least allAirports.
            countrycity = new string[MainForm.airportsLoaded];
            while (count < MainForm.allAirports)
            {
                if (MainForm.countCtry[count] == country)
                {
                    countrycity[count] = country + MainForm.countCity[count] + MainForm.countStat[count];
                    countDep++;
                }
                count++;
            }
            // Distinct() counts the nulls in unset slots as one value, and the -1 drops that
            // value. The array here is sized MainForm.airportsLoaded, not allAirports. Slots from allAirports
            // upward are therefore never set and always add that null, so the -1 is right whenever
            // airportsLoaded is larger than allAirports.
            count1 = countrycity.Distinct().Count() - 1;


            // messageBox receives the country, both dates, both Departure values, both airports,
            // both cities, the number of matching airports in MainForm's arrays and the distinct
            // key count.
            messageBox(country, date1, date2, departure, departure2, airportDeparture, airportDeparture2, city, city2, countDep, count1);

        }

        /// <summary>
        /// Before Calcucate all the infos you can find in the Countryvisit_change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCountryDes_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filepath = "";
            string date1 = "";
            string date2 = "";
            string arrivel = "";
            string arrivel2 = "";
            string airportArrivel = "";
            string airportArrivel2 = "";
            string country = "";
            string city = "";
            string city2 = "";
            int count = 0;
            int countDes = 0;
            int count1 = 0;

            // Destination counterpart of cbCountryDep_SelectedIndexChanged: the country comes from
            // countryDes at SelectedIndex + 1, and the Countrydes, Arrivel, Airportdes and Citydes
            // columns are used.
            country = countryDes[cbCountryDes.SelectedIndex + 1];

            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection();
            con.ConnectionString = connectionstring;
            country = countryDes[cbCountryDes.SelectedIndex + 1];
            con.Open();
            // Oldest destination row for the country; its city goes to city, and the newest row's
            // city goes to city2.
            string sql = "SELECT Arrivel, Airportdes, Citydes, Reportfile FROM Log WHERE Countrydes = @country ORDER BY Id ASC LIMIT 1";
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(sql, con);
            cmd.Parameters.AddWithValue("@country", country);
            using (System.Data.SQLite.SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    filepath = Convert.ToString(dr.GetValue(dr.GetOrdinal("Reportfile")));
                    arrivel = Convert.ToString(dr.GetValue(dr.GetOrdinal("Arrivel")));
                    airportArrivel = Convert.ToString(dr.GetValue(dr.GetOrdinal("Airportdes")));
                    city = Convert.ToString(dr.GetValue(dr.GetOrdinal("Citydes")));
                }
            }

            date1 = checkDate(filepath);

            sql = "SELECT Arrivel, Airportdes, Citydes, Reportfile FROM Log WHERE Countrydes = @country ORDER BY Id DESC LIMIT 1";
            System.Data.SQLite.SQLiteCommand cmd2 = new System.Data.SQLite.SQLiteCommand(sql, con);
            cmd2.Parameters.AddWithValue("@country", country);
            using (System.Data.SQLite.SQLiteDataReader dr = cmd2.ExecuteReader())
            {
                while (dr.Read())
                {
                    filepath = Convert.ToString(dr.GetValue(dr.GetOrdinal("Reportfile")));
                    arrivel2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Arrivel")));
                    airportArrivel2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Airportdes")));
                    city2 = Convert.ToString(dr.GetValue(dr.GetOrdinal("Citydes")));
                }
            }

            // Date of the newest row, or - when no row matched.
            date2 = checkDate(filepath);

            con.Close();
            
            // Sized from airportsLoaded like the departure country handler, with the loop bounded
            // by allAirports.
            countrycity = new string[MainForm.airportsLoaded];
            while (count < MainForm.allAirports)
            {
                if (MainForm.countCtry[count] == country)
                {
                    countrycity[count] = country + MainForm.countCity[count] + MainForm.countStat[count];
                    countDes++;
                }
                count++;
            }
            // Same rule as the departure side: the -1 removes the single null that Distinct()
            // keeps for the untouched slots of the MainForm.airportsLoaded-sized array.
            count1 = countrycity.Distinct().Count() - 1;

            // Arguments follow the order used by cbCountryDep_SelectedIndexChanged, with arrival
            // values in the departure positions.
            messageBox(country, date1, date2, arrivel, arrivel2, airportArrivel, airportArrivel2, city, city2, countDes, count1);
            
        }

    }
}

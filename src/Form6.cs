/*
 * Shows flight records from the SQLite database pilotlogbook.db in a DataGridView, adds hover
 * tooltips, looks up airport names in runways.xml and converts fuel figures to the chosen unit.
 * filterLogbook loads matching rows into the grid in a fixed order of 45 columns, from Id at index
 * 0 to Fuelweight at index 44. The tooltip handlers and the unit conversion find cells by those
 * same indices, so the order and the indices must change together. FindDepCC and FindDesCC put
 * their results in the Dep* and Des* string fields rather than returning them. On closing, the
 * form writes the grid colour, sort mode and fuel unit as three lines in logbook.ini.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace NorlaNix
{
    public partial class Form6 : Form
    {
        private SQLiteConnection connection;
        private static string currenthPath;

        /// <summary>
        /// Chart window created together with this form, so it exists before any handler uses it.
        /// </summary>
        private FlightChart secondForm = new FlightChart();
        /// <summary>
        /// Sort mode flag: false is saved as "rank" and true as "alphabet" when the form closes.
        /// </summary>
        private bool ab = false;
        private double burnGal = 0;
        private double burnLbs = 0;
        private double burnKilo = 0;
        /// <summary>
        /// Fuel weight per gallon of the row being converted, read from cell 44 in filterLogbook.
        /// </summary>
        private double fwg = 0;
        /// <summary>
        /// Index of the next grid row filterLogbook converts. It is reset to 0 on each call and
        /// counts up with every row read.
        /// </summary>
        private int countrows = 0;
        private string visits = "";
        private int num = 0;
        private string logtable;
        /// <summary>
        /// Grid colour name, written as the first line of logbook.ini on close.
        /// </summary>
        private string colorGrid = "yellow";
        private string sortCombo = "rank";
        /// <summary>
        /// Directory of the running executable.
        /// </summary>
        private string currentPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        /// <summary>
        /// Connection string built from the static currenthPath plus the database file name, with
        /// pooling off so each close really releases the file.
        /// </summary>
        private string connectionstring = "Data Source=" + currenthPath + "pilotlogbook.db; Pooling = false; Version =3;";

        private int rowIndex;
        private int columnIndex;
        /// <summary>
        /// Each of these six arrays is sized from MainForm.airportsLoaded when the form is built,
        /// so airports loaded later do not grow them.
        /// </summary>
        private string[] countryDep = new string[MainForm.airportsLoaded];
        private string[] countryDes = new string[MainForm.airportsLoaded];
        private string[] cityDep = new string[MainForm.airportsLoaded];
        private string[] cityDes = new string[MainForm.airportsLoaded];
        private string[] airportDep = new string[MainForm.airportsLoaded];
        private string[] airportDes = new string[MainForm.airportsLoaded];



        private int visit = 0;
        private string mostvisitICAO = "";
        private string DepName = "";
        private string DesName = "";
        private string DepCity = "";
        private string DesCity = "";
        private string DepCountry = "";
        private string DesCountry = "";
        private bool cancel = false;


        private int ytest = 1;
        /// <summary>
        /// Looked up by name among the open forms at construction time; the OpenForms indexer gives
        /// null when no form has that name.
        /// </summary>
        private System.Windows.Forms.Form f = Application.OpenForms["MainForm"];

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.BindingSource logBindingSource;
        private System.Windows.Forms.Label lblLandings;
        private System.Windows.Forms.Label lblHours;
        private System.Windows.Forms.Label lblFuel;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label lblLand;
        private System.Windows.Forms.Label lblBurn;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblStall;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblOverspeed;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblBounce;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPayload;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblTaxihour;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDistance;
        private System.Windows.Forms.Label lblHour;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnOpenWind;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.BindingSource logBindingSource1;
        private System.Windows.Forms.Label lblDepartA;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblAircraft;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblArrivelA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblWind;
        private System.Windows.Forms.Label lblHdg;
        private System.Windows.Forms.Label lblCrs;
        private System.Windows.Forms.Label lblWinddir;
        private System.Windows.Forms.Label lblWindstrength;
        private System.Windows.Forms.TextBox textBoxflght;
        private System.Windows.Forms.TextBox textBoxflightdur;
        private System.Windows.Forms.TextBox textBoxtaxidur;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblMost;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblCountryDep;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblCountryDes;
        private System.Windows.Forms.TextBox textBoxDep;
        private System.Windows.Forms.TextBox textBoxDes;
        private System.Windows.Forms.Button btnMostVisit;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.GroupBox gbTransfer;
        private System.Windows.Forms.Label lblTogo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblTnr;
        private System.Windows.Forms.Label lblPR;
        private System.Windows.Forms.Label lblToFlights;
        private System.Windows.Forms.Label lblTF;
        private System.Windows.Forms.Label lblSkip;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblTransferred;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timerFormOpen;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.ComboBox cbAirportDes;
        private System.Windows.Forms.ComboBox cbCityDes;
        private System.Windows.Forms.ComboBox cbAirportDep;
        private System.Windows.Forms.ComboBox cbCityDep;
        private System.Windows.Forms.ComboBox cbCountryDes;
        private System.Windows.Forms.ComboBox cbCountryDep;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.Button btnResetFilter;
        private System.Windows.Forms.RadioButton rbSortRank;
        private System.Windows.Forms.RadioButton rbSortAlphabet;
        private System.Windows.Forms.RadioButton rbYellow;
        private System.Windows.Forms.RadioButton rbGreen;
        private System.Windows.Forms.RadioButton rbBlue;
        private System.Windows.Forms.RadioButton rbBrown;
        private System.Windows.Forms.RadioButton rbGray;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbRed;
        private System.Windows.Forms.Label lblEdge;
        private System.Windows.Forms.RadioButton rbKilo;
        private System.Windows.Forms.RadioButton rbLbs;
        private System.Windows.Forms.RadioButton rbGal;
        private System.Windows.Forms.GroupBox gbFuel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Timer timerStart;
        private System.ComponentModel.BackgroundWorker bgwDataLogbook;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Citydeparture;
        private System.Windows.Forms.DataGridViewTextBoxColumn Citydestination;
        private System.Windows.Forms.DataGridViewTextBoxColumn distanceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Runway;
        private System.Windows.Forms.DataGridViewTextBoxColumn rwlength;
        private System.Windows.Forms.DataGridViewTextBoxColumn landingspeedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpeedGSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn verticalspeedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gfor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Roll;
        private System.Windows.Forms.DataGridViewTextBoxColumn CenterL;
        private System.Windows.Forms.DataGridViewTextBoxColumn Centerlineroll;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bouncing;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flap;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fuel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remainfuell;
        private System.Windows.Forms.DataGridViewTextBoxColumn Wind;
        private System.Windows.Forms.DataGridViewTextBoxColumn departedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn flighttimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remaintime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Overspeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stall;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportfileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Course;
        private System.Windows.Forms.DataGridViewTextBoxColumn Heading;
        private System.Windows.Forms.DataGridViewTextBoxColumn Winddir;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taxitime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taxdur;
        private System.Windows.Forms.DataGridViewTextBoxColumn Totdur;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payloa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reverser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReverserCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spoiler;
        private System.Windows.Forms.DataGridViewTextBoxColumn Countrydepart;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountryDestination;
        private System.Windows.Forms.DataGridViewTextBoxColumn AirportNameDep;
        private System.Windows.Forms.DataGridViewTextBoxColumn AirportNameDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuelweight;

        public Form6()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the tooltip of the cell now under the cursor. Any failure, such as a hit outside
        /// a column (ColumnIndex -1), is swallowed.
        /// </summary>
        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The cursor position is converted to grid coordinates so HitTest finds the cell
                // actually under the mouse, not the one named in the event arguments.
                var pos = dataGridView1.PointToClient(Cursor.Position);
                DataGridView.HitTestInfo hit = dataGridView1.HitTest(pos.X, pos.Y);

                if (hit.RowIndex > -1)
                {
                    dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = "";
                }
            }
            catch { }
        }



        /// <summary>
        /// Converts degrees to radians; 180 becomes π.
        /// </summary>
        static double toRadian(double val)
        {
            return (System.Math.PI / 180) * val;
        }
        /// <summary>
        /// Great-circle distance by the haversine formula, returned in nautical miles. Example:
        /// from 0,0 to 1,0 gives c = 0.017453, d = 6376.5 × 0.017453 ≈ 111.29 km, and ÷ 1.852 ≈
        /// 60.09 Nm.
        /// </summary>
        public double Distance(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {

            // Earth radius in kilometres, so d is in km until it is divided below.
            double R = 6376.5;
            var dLat = toRadian(Latitude2 - Latitude1);
            var dLon = toRadian(Longitude2 - Longitude1);
            var a = System.Math.Sin(dLat / 2) * System.Math.Sin(dLat / 2) +
                             System.Math.Cos(toRadian(Latitude1)) * System.Math.Cos(toRadian(Latitude2)) *
                             System.Math.Sin(dLon / 2) * System.Math.Sin(dLon / 2);
            // Min(1, …) keeps the Asin argument in its domain when rounding pushes √a just above 1
            // for nearly antipodal points.
            var c = 2 * System.Math.Asin(System.Math.Min(1, System.Math.Sqrt(a)));
            var d = R * c;
            // 1.852 km per nautical mile converts km to Nm.
            d = d / 1.852;
            return d;

        }

        /// <summary>
        /// Sets the tooltip for the cell under the cursor, chosen by column index. The indices
        /// follow the order in which filterLogbook adds cells: 0 Id, 2/3 departure/arrival code,
        /// 4/5 cities, 6 distance, 7–9 runway data, 27 report file, 39/40 countries, 41/42 airport
        /// names, 43 result.
        /// </summary>
        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            var pos = dataGridView1.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hit = dataGridView1.HitTest(pos.X, pos.Y);
            int num = 0;
            string message = null;
            // Column 43 holds the flight result score, mapped to a rating text.
            if ((hit.ColumnIndex == 43) && hit.RowIndex > -1)
            {
                // A value that does not parse as an integer leaves message null, and the tooltip
                // is then cleared.
                if (int.TryParse(dataGridView1.Rows[hit.RowIndex].Cells[43].Value.ToString(), out num))
                {
                    // Bands are checked from the bottom up, so each branch covers the range from
                    // the previous limit up to its own. Example: 87 fails <85, meets <90 and gets
                    // the "Avarage" text. Negative scores mean no rating, and 101 or more matches
                    // no band, leaving message null.
                    if (num < 0)
                    {
                        message = "The performance of this Flight is not available. ";
                    }
                    else if (num < 50)
                    {
                        message = "The performance of this Flight was Terrible! ";
                    }
                    else if (num < 60)
                    {
                        message = "The performance of this Flight was very Poor. ";
                    }
                    else if (num < 70)
                    {
                        message = "The performance of this Flight was Poor. ";
                    }
                    else if (num < 75)
                    {
                        message = "The performance of this Flight was below Minimum. ";
                    }
                    else if (num < 80)
                    {
                        message = "The performance of this Flight was Minimum. ";
                    }
                    else if (num < 85)
                    {
                        message = "The performance of this Flight was below Average. ";
                    }
                    else if (num < 90)
                    {
                        message = "The performance of this Flight was Avarage. ";
                    }
                    else if (num < 95)
                    {
                        message = "The performance of this Flight was above Average. ";
                    }
                    else if (num < 97)
                    {
                        message = "The performance of this Flight was Good. ";
                    }
                    else if (num < 99)
                    {
                        message = "The performance of this Flight was Very Good. ";
                    }
                    else if (num < 100)
                    {
                        message = "The performance of this Flight was almost Perfect. ";
                    }
                    else if (num < 101)
                    {
                        message = "The performance of this Flight was Excelent. ";
                    }
                }
                dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = message;
            }
            // The departure code column (2) and departure city column (4) share one tooltip built
            // from cells 41, 4 and 39. Only column 2 gets the double-click hint.
            if ((hit.ColumnIndex == 2 || hit.ColumnIndex == 4) && hit.RowIndex > -1)
            {
                string lblHeaddep = "Double Click for More Info\n\n";
                if (hit.ColumnIndex == 4) { lblHeaddep = ""; }
                dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = lblHeaddep +
                "  Airport : " + dataGridView1.Rows[hit.RowIndex].Cells[41].Value.ToString() + "\n       City : " +
                                   dataGridView1.Rows[hit.RowIndex].Cells[4].Value.ToString() + "\nCountry : " +
                                   dataGridView1.Rows[hit.RowIndex].Cells[39].Value.ToString();
            }
            // Same layout for the destination side: columns 3 and 5 use cells 42, 5 and 40, and
            // only column 3 gets the hint.
            if ((hit.ColumnIndex == 3 || hit.ColumnIndex == 5) && hit.RowIndex > -1)
            {
                string lblHeaddes = "Double Click for More Info\n\n";
                if (hit.ColumnIndex == 5) { lblHeaddes = ""; }
                dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = lblHeaddes +
                "  Airport : " + dataGridView1.Rows[hit.RowIndex].Cells[42].Value.ToString() + "\n       City : " +
                                   dataGridView1.Rows[hit.RowIndex].Cells[5].Value.ToString() + "\nCountry : " +
                                   dataGridView1.Rows[hit.RowIndex].Cells[40].Value.ToString();
            }
            if ((hit.ColumnIndex == 0) && hit.RowIndex > -1)
            {
                dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = "Double click to Alter or Delete this Flight";
            }
            // Distance column: shows the logged distance beside the shortest great-circle distance
            // between the two airports.
            if ((hit.ColumnIndex == 6) && hit.RowIndex > -1)
            {
                try
                {
                    // Array.BinarySearch needs MainForm.countIcao sorted. An unknown code gives a
                    // negative index, the coordinate lookup throws, and the catch below shows "No
                    // Data Available".
                    int n = Array.BinarySearch(MainForm.countIcao, dataGridView1.Rows[hit.RowIndex].Cells[2].Value.ToString());
                    double lat1 = MainForm.countLat[n];
                    double lon1 = MainForm.countLon[n];
                    n = Array.BinarySearch(MainForm.countIcao, dataGridView1.Rows[hit.RowIndex].Cells[3].Value.ToString());
                    double lat2 = MainForm.countLat[n];
                    double lon2 = MainForm.countLon[n];
                    double dist = 0;
                    double kmf = 0;
                    double km = 0;
                    // Logged nautical miles times 1.852, rounded, gives km. Example: 250 Nm
                    // becomes 463 km.
                    km = Math.Round(Convert.ToDouble(dataGridView1.Rows[hit.RowIndex].Cells[6].Value.ToString()) * 1.852);
                    dist = Distance(lat1, lon1, lat2, lon2);
                    // The great-circle result is already in Nm, so it is converted to km first and
                    // then rounded itself.
                    kmf = Math.Round(dist * 1.852);
                    dist = Math.Round(dist);

                    dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = "Flown Distance " + dataGridView1.Rows[hit.RowIndex].Cells[6].Value.ToString() +
                    " Nm.  " + km.ToString() + "Km. " + "\nShortest Distance " + dist.ToString() + " Nm.  " + kmf.ToString() + " Km.\n\nDouble click to open the Flight Chart";
                }
                catch
                {
                    dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = "No Data Available\n\nDouble click to open the Flight Chart";
                }


            }
            if ((hit.ColumnIndex == 7) && hit.RowIndex > -1)
            {
                dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = "Double click to open the Landing Chart";
            }
            if ((hit.ColumnIndex == 8) && hit.RowIndex > -1)
            {
                dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = "Double click to open the TakeOff Chart";
            }
            if ((hit.ColumnIndex == 9) && hit.RowIndex > -1)
            {
                dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = "Double click to open the Landing Shots";
            }
            if ((hit.ColumnIndex == 27) && hit.RowIndex > -1)
            {
                dataGridView1.Rows[hit.RowIndex].Cells[hit.ColumnIndex].ToolTipText = "Double click to open the Flight Report";
            }
        }
        public static Image imgChartPB;
        /// <summary>
        /// Loads an image without keeping the file locked. The stream is opened with
        /// FileShare.ReadWrite and the decoded bitmap is copied, so the returned Bitmap no longer
        /// depends on the stream that the using blocks close.
        /// </summary>
        private Bitmap ReadBitmapFromFile(string s_Path)
        {
            using (FileStream stream = new FileStream(s_Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (Bitmap bitmap = new Bitmap(stream))
                {
                    // The copy is what survives. The first Bitmap needs its stream kept open, and
                    // both are disposed when the method returns.
                    return new Bitmap(bitmap);
                }
            }
        }
       
        public static Image landingPath;

        /// <summary>
        /// Scans the runways XML line by line for the departure airport and stores its name,
        /// country and city in DepName, DepCountry and DepCity. Fields not found keep their earlier
        /// values. The returned flag stays false on every path.
        /// </summary>
        public bool FindDepCC(string icao)
        {
            bool exist = false;
            bool retorno = false;
            string linea = "";
            // File choice: MainForm.pathfsexe, or else Pathexe plus "runways.xml" if that path is
            // missing. A runways.xml in the working directory overrides both.
            string path = MainForm.pathfsexe;
            if (!File.Exists(path))
            {
                path = MainForm.Pathexe.Value + "runways.xml";
            }
            if (File.Exists("runways.xml"))
            {
                path = "runways.xml";
            }
            if (File.Exists(path))
            {
                using (StreamReader sr = new StreamReader(path))
                {
                    while (!sr.EndOfStream)
                    {
                        linea = sr.ReadLine();
                        // Matching is a plain substring test on the whole line. From the first
                        // line containing the code onward, every tag line is read as data.
                        if (linea.Contains(icao))
                        {
                            exist = true;
                        }
                        if (exist)
                        {
                            if (linea.Contains("<ICAOName>"))
                            {
                                // Tags are stripped by fixed lengths: 10 for "<ICAOName>" and 11
                                // for its closing tag. Example: "<City>Oslo</City>" loses 6
                                // characters in front and 7 at the end, leaving "Oslo". A line
                                // whose tag is not alone on the line gives wrong text or throws.
                                linea = linea.Trim();
                                linea = linea.Remove(0, 10);
                                DepName = linea.Remove(linea.Length - 11);
                            }
                            if (linea.Contains("<Country>"))
                            {
                                linea = linea.Trim();
                                linea = linea.Remove(0, 9);
                                DepCountry = linea.Remove(linea.Length - 10);
                            }
                            if (linea.Contains("<City>"))
                            {
                                linea = linea.Trim();
                                linea = linea.Remove(0, 6);
                                DepCity = linea.Remove(linea.Length - 7);
                            }
                        }
                        // Stops at the first closing ICAO tag after the match, so tags from the
                        // next airport record are not read.
                        if (linea.Contains("</ICAO>") && exist)
                        {
                            break;
                        }
                    }
                }
            }
            return retorno;
        }
        /// <summary>
        /// Same scan as FindDepCC, but it fills DesName, DesCountry and DesCity for the destination
        /// airport.
        /// </summary>
        public bool FindDesCC(string icao)
        {
            bool exist = false;
            bool retorno = false;
            string linea = "";
            string path = MainForm.pathfsexe;
            if (!File.Exists(path))
            {
                path = MainForm.Pathexe.Value + "runways.xml";
            }
            if (File.Exists("runways.xml"))
            {
                path = "runways.xml";
            }
            if (File.Exists(path))
            {
                using (StreamReader sr = new StreamReader(path))
                {
                    while (!sr.EndOfStream)
                    {
                        linea = sr.ReadLine();
                        if (linea.Contains(icao))
                        {
                            exist = true;
                        }
                        if (exist)
                        {
                            if (linea.Contains("<ICAOName>"))
                            {
                                linea = linea.Trim();
                                linea = linea.Remove(0, 10);
                                DesName = linea.Remove(linea.Length - 11);
                            }
                            if (linea.Contains("<Country>"))
                            {
                                linea = linea.Trim();
                                linea = linea.Remove(0, 9);
                                DesCountry = linea.Remove(linea.Length - 10);
                            }
                            if (linea.Contains("<City>"))
                            {
                                linea = linea.Trim();
                                linea = linea.Remove(0, 6);
                                DesCity = linea.Remove(linea.Length - 7);
                            }
                        }
                        if (linea.Contains("</ICAO>") && exist)
                        {
                            break;
                        }
                    }
                }
            }
            return retorno;
        }


        /// <summary>
        /// Saves settings and tears the form down. The log line goes to temp\Log.txt, which needs
        /// that folder to exist for the append to succeed.
        /// </summary>
        private void Form6_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerFormOpen.Stop();
            formOpen = false;
            string reverserText = "";
            string timenow = DateTime.Now.ToString("HH:mm:ss");
            File.AppendAllText("temp\\Log.txt", timenow + "  Close Logbook " + Environment.NewLine);
            // WriteAllText truncates logbook.ini first, so the colour line must come before the
            // two appends that follow. Reading code relies on the line order: colour, sort mode,
            // unit.
            File.WriteAllText("logbook.ini", colorGrid + Environment.NewLine);
            // The saved sort mode comes from the ab flag, not from the current sortCombo value.
            if (ab == false) { sortCombo = "rank"; } else { sortCombo = "alphabet"; }
            File.AppendAllText("logbook.ini", sortCombo + Environment.NewLine);
            // Fuel unit written as "gal", "lbs" or "kilo", with no trailing newline. If no unit
            // button is checked the third line is empty.
            if (rbGal.Checked) { reverserText = "gal"; }
            if (rbLbs.Checked)
            {
                reverserText = "lbs";
            }
            else if (rbKilo.Checked) { reverserText = "kilo"; }
            File.AppendAllText("logbook.ini", reverserText);
            // The grid and the form are disposed explicitly, and a collection is then forced to
            // free their memory at once.
            dataGridView1.Dispose();
            Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Appends to the grid every Log row whose column, chosen by name1, equals name2, newest ID
        /// first. Fuel cells are then converted to the selected unit. Rows are addressed by
        /// countrows from 0, so the grid must be empty on entry for the conversion to hit the rows
        /// just added.
        /// </summary>
        public void filterLogbook(string name1, string name2)
        {
            countrows = 0;
            // Unit factor applied to fuel cells. It is declared outside the loop, so a row keeps
            // the previous row's factor, or 1, when no unit button is checked.
            double lbsonoff = 1;
            string searchQuery = "";
            // name1 picks only the column, from a fixed set of SQL texts. The compared value is
            // bound as a parameter, never spliced into the SQL.
            if (name1 == "Countrydep")
            {
                searchQuery = "Select* From Log WHERE Countrydep = @value ORDER BY ID DESC";
            }
            else if (name1 == "Countrydes")
            {
                searchQuery = "Select* From Log WHERE Countrydes = @value ORDER BY ID DESC";
            }
            else if (name1 == "Citydep")
            {
                searchQuery = "Select* From Log WHERE Citydep = @value ORDER BY ID DESC";
            }
            else if (name1 == "Citydes")
            {
                searchQuery = "Select* From Log WHERE Citydes = @value ORDER BY ID DESC";
            }
            else if (name1 == "Departure")
            {
                searchQuery = "Select* From Log WHERE Departure = @value ORDER BY ID DESC";
            }
            else if (name1 == "Arrivel")
            {
                searchQuery = "Select* From Log WHERE Arrivel = @value ORDER BY ID DESC";
            }
            // A short-lived connection is opened for this query alone. It is closed by the using
            // block even if reading throws.
            using (SQLiteConnection c = new SQLiteConnection(connectionstring))
            {
                c.Open();
                SQLiteCommand m = new SQLiteCommand(searchQuery, c);
                m.Parameters.AddWithValue("@value", name2);
                using (SQLiteDataReader r = m.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // Cell order here sets the column indices that CellMouseEnter and the
                        // conversion below use (18 Fuelburn, 19 Remainfuel, 43 Result, 44
                        // Fuelweight).
                        dataGridView1.Rows.Add(
                            r.GetValue(r.GetOrdinal("Id")),
                            r.GetValue(r.GetOrdinal("Aircraft")),
                            r.GetValue(r.GetOrdinal("Departure")),
                            r.GetValue(r.GetOrdinal("Arrivel")),
                            r.GetValue(r.GetOrdinal("Citydep")),
                            r.GetValue(r.GetOrdinal("Citydes")),
                            r.GetValue(r.GetOrdinal("Distance")),
                            r.GetValue(r.GetOrdinal("Runway")),
                            r.GetValue(r.GetOrdinal("Runwaylength")),
                            r.GetValue(r.GetOrdinal("Landingspeed")),
                            r.GetValue(r.GetOrdinal("SpeedGsp")),
                            r.GetValue(r.GetOrdinal("Verticalspeed")),
                            r.GetValue(r.GetOrdinal("Gforce")),
                            r.GetValue(r.GetOrdinal("Landingroll")),
                            r.GetValue(r.GetOrdinal("Centerline")),
                            r.GetValue(r.GetOrdinal("Centerroll")),
                            r.GetValue(r.GetOrdinal("Bouncing")),
                            r.GetValue(r.GetOrdinal("Flaps")),
                            r.GetValue(r.GetOrdinal("Fuelburn")),
                            r.GetValue(r.GetOrdinal("Remainfuel")),
                            r.GetValue(r.GetOrdinal("Wind")),
                            r.GetValue(r.GetOrdinal("Departed")),
                            r.GetValue(r.GetOrdinal("Arrived")),
                            r.GetValue(r.GetOrdinal("Flighttime")),
                            r.GetValue(r.GetOrdinal("Timeleft")),
                            r.GetValue(r.GetOrdinal("Overspeed")),
                            r.GetValue(r.GetOrdinal("Stall")),
                            r.GetValue(r.GetOrdinal("Reportfile")),
                            r.GetValue(r.GetOrdinal("Date")),
                            r.GetValue(r.GetOrdinal("Course")),
                            r.GetValue(r.GetOrdinal("Heading")),
                            r.GetValue(r.GetOrdinal("Winddir")),
                            r.GetValue(r.GetOrdinal("Taxitime")),
                            r.GetValue(r.GetOrdinal("Taxdurr")),
                            r.GetValue(r.GetOrdinal("Totdurr")),
                            r.GetValue(r.GetOrdinal("Payload")),
                            r.GetValue(r.GetOrdinal("Revers")),
                            r.GetValue(r.GetOrdinal("Cancelrev")),
                            r.GetValue(r.GetOrdinal("Spoil")),
                            r.GetValue(r.GetOrdinal("Countrydep")),
                            r.GetValue(r.GetOrdinal("Countrydes")),
                            r.GetValue(r.GetOrdinal("Airportdep")),
                            r.GetValue(r.GetOrdinal("Airportdes")),
                            r.GetValue(r.GetOrdinal("Result")),
                            r.GetValue(r.GetOrdinal("Fuelweight"))
                        );

                        // Fuel weight per gallon for this row, taken from cell 44 of the row just
                        // added.
                        fwg = Convert.ToDouble(dataGridView1.Rows[countrows].Cells[44].Value);
                        if (rbGal.Checked)
                        {
                            lbsonoff = 1;
                            gal = true;
                            lbs = false;
                            kilo = false;

                        }
                        // Pounds multiply gallons by the row's weight per gallon. Example: 1000
                        // gal at 6.7 gives 6700 lbs.
                        if (rbLbs.Checked)
                        {
                            lbsonoff = fwg;
                            gal = false;
                            lbs = true;
                            kilo = false;

                        }
                        // Kilograms add the factor 0.453592 kg per lb. Example: 1000 gal at 6.7
                        // gives 6700 × 0.453592 ≈ 3039.07, shown as 3039 after rounding.
                        if (rbKilo.Checked)
                        {
                            lbsonoff = fwg * 0.453592;
                            gal = false;
                            lbs = false;
                            kilo = true;

                        }
                        // Fuel burned (18) and fuel left (19) are stored in gallons and replaced
                        // in place by the converted, rounded values. Math.Round with no mode
                        // rounds halves to the even number.
                        dataGridView1.Rows[countrows].Cells[18].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[countrows].Cells[18].Value) * Convert.ToDouble(lbsonoff));
                        dataGridView1.Rows[countrows].Cells[19].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[countrows].Cells[19].Value) * Convert.ToDouble(lbsonoff));
                        // Moves on to the next appended row; this stays in step with Rows.Add only
                        // while the grid began empty.
                        countrows++;
                    }
                    r.Close();
                    r.Dispose();
                    m.Dispose();
                }
                c.Close();
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace NorlaNix
{
    /// <summary>
    /// Flight planner (menu Flight Planner). Departure and destination ICAO and cruise altitude;
    /// the destination can be chosen in the Airport Info window (Form7) from a random query of the
    /// airports between two distances from the departure, or as the nearest airport. Form7 reads
    /// the statics below and hands the chosen ICAO back in destination. "Set Flight Plan" writes
    /// the plan into the main window and sets its alterFlightplan.
    /// </summary>
    public partial class Form10 : Form
    {
        public static bool Icao = false;
        public static bool chosen = false;
        public static bool random = false;
        public static bool closeForm7 = false;
        public static bool formOpen = false;
        public static string airport = "";
        public static string departure = "";
        public static string destination = "";
        public static string icaoNearest = "";
        public static int found = 0;
        public static int randomAirport = 0;
        public static double latAirportDep = 0;
        public static double lonAirportDep = 0;
        public static double magheading = 0;

        MainForm f;

        public Form10()
        {
            InitializeComponent();
        }

        private void Form10_Load(object sender, EventArgs e)
        {
            formOpen = true;
            destination = "";
            f = (MainForm)Application.OpenForms["MainForm"];
            txtDeparture.Text = f.icaoDep != "" ? f.icaoDep : MainForm.icaoNearest;
            txtDestination.Text = f.icaoDes;
            txtCruiseAlt.Text = f.crsAlt.ToString();
            timerDestination.Start();
        }

        private void Form10_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerDestination.Stop();
            formOpen = false;
        }

        /// <summary>
        /// Form7 puts the ICAO it showed last in destination when it closes.
        /// </summary>
        private void timerDestination_Tick(object sender, EventArgs e)
        {
            if (!Form7.formOpen && destination != "")
            {
                txtDestination.Text = destination;
                destination = "";
            }
        }

        /// <summary>
        /// Departure coordinates for Form7's distance and heading; false when the ICAO is unknown.
        /// </summary>
        private bool FindDeparture()
        {
            int i = Array.BinarySearch(MainForm.countIcao, txtDeparture.Text.ToUpper());
            if (i < 0)
            {
                MessageBox.Show("Departure " + txtDeparture.Text + " not found.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            departure = MainForm.countIcao[i];
            latAirportDep = MainForm.countLat[i];
            lonAirportDep = MainForm.countLon[i];
            return true;
        }

        /// <summary>
        /// Opens Form7 in planner mode; an open one closes itself and opens anew (closeForm7).
        /// </summary>
        private void OpenForm7()
        {
            Icao = true;
            if (Form7.formOpen)
            {
                closeForm7 = true;
            }
            else
            {
                Form7 f7 = new Form7();
                f7.Show();
            }
            Form7.formTop7 = true;
        }

        /// <summary>
        /// Every airport between the two distances (Nm) from the departure goes into
        /// MainForm.airportsCriteria/airportsCriteriaDist; one of them is picked at random.
        /// </summary>
        private void btnRandom_Click(object sender, EventArgs e)
        {
            if (!FindDeparture()) return;
            double min = 0;
            double max = 0;
            double.TryParse(txtMinDist.Text, out min);
            double.TryParse(txtMaxDist.Text, out max);
            found = 0;
            for (int i = 0; i < MainForm.countIcao.Length; i++)
            {
                if (MainForm.countIcao[i] == null || MainForm.countIcao[i] == departure) continue;
                double d = Math.Round(Distance(latAirportDep, lonAirportDep, MainForm.countLat[i], MainForm.countLon[i]));
                if (d >= min && d <= max)
                {
                    MainForm.airportsCriteria[found] = MainForm.countIcao[i];
                    MainForm.airportsCriteriaDist[found] = d;
                    found++;
                }
            }
            if (found == 0)
            {
                MessageBox.Show("No airports found between " + min + " and " + max + " Nm. from " + departure + ".", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            randomAirport = new Random().Next(found);
            int r = Array.BinarySearch(MainForm.countIcao, MainForm.airportsCriteria[randomAirport]);
            magheading = (Form7.CalCourse(latAirportDep, lonAirportDep, MainForm.countLat[r], MainForm.countLon[r]) - MainForm.countMagv[r] + 360) % 360;
            icaoNearest = MainForm.airportsCriteria[randomAirport];
            airport = "Random Destination";
            random = true;
            OpenForm7();
        }

        private void btnNearest_Click(object sender, EventArgs e)
        {
            if (!FindDeparture()) return;
            icaoNearest = MainForm.icaoNearest;
            airport = "Nearest Airport";
            random = false;
            OpenForm7();
        }

        /// <summary>
        /// Writes the plan into the main window as Form4.autoPlan does, and sets alterFlightplan so
        /// the main window takes it when the planner closes.
        /// </summary>
        private void btnSetPlan_Click(object sender, EventArgs e)
        {
            int dep = Array.BinarySearch(MainForm.countIcao, txtDeparture.Text.ToUpper());
            int des = Array.BinarySearch(MainForm.countIcao, txtDestination.Text.ToUpper());
            if (dep < 0 || des < 0)
            {
                MessageBox.Show("Departure or destination not found.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int alt = 0;
            int.TryParse(txtCruiseAlt.Text, out alt);
            f.alterFlightplan = true;
            f.icaoDep = MainForm.countIcao[dep];
            f.icaoDes = MainForm.countIcao[des];
            f.latitDep = MainForm.countLat[dep];
            f.longiDep = MainForm.countLon[dep];
            f.latitDes = MainForm.countLat[des];
            f.longiDes = MainForm.countLon[des];
            f.crsAlt = alt;
            MainForm.DepName = MainForm.countName[dep];
            MainForm.DesName = MainForm.countName[des];
            MainForm.elevDep = MainForm.countElev[dep];
            MainForm.elevDes = MainForm.countElev[des];
            MainForm.dist = Distance(f.latitDep, f.longiDep, f.latitDes, f.longiDes);
            f.distDest = MainForm.dist;
            f.FindDepCC(f.icaoDep);
            f.FindDesCC(f.icaoDes);
            f.lblFlightplan.Text = MainForm.DepCity + "-" + f.icaoDep + " -- " + MainForm.DesCity + "-" + f.icaoDes + " - " + alt + "Ft (FlightPlanner NorlaNix)";
            Close();
        }

        /// <summary>
        /// Great-circle distance in nautical miles, as Form7.DistanceTo.
        /// </summary>
        public double Distance(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            double lat = (Latitude2 - Latitude1) * Math.PI / 180;
            double lon = (Longitude2 - Longitude1) * Math.PI / 180;
            double a = Math.Sin(lat / 2) * Math.Sin(lat / 2) +
              Math.Cos(Latitude1 * Math.PI / 180) * Math.Cos(Latitude2 * Math.PI / 180) *
              Math.Sin(lon / 2) * Math.Sin(lon / 2);
            double c = 2 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
            return 6376.5 * c / 1.852;
        }
    }
}

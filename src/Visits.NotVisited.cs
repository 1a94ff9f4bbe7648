/*
 * Event handlers and message builders for the Visits form, built on the static parallel arrays in
 * MainForm, where one index means the same airport in countCtry, countCity, countIcao, countElev
 * and the rest. Picking a country reads the first and last Log rows for that country from SQLite
 * and then counts its airports and distinct cities from those arrays. Picking an airport in a
 * combo box, or clicking one of the airport labels, passes an airport key to AirportData. button1
 * works out world-wide runway and elevation records, and button2 switches the distance, payload
 * and fuel labels between units, keeping form fields in step across clicks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace NorlaNix
{
    public partial class Visits : Form
    {
        /// <summary>
        /// Shows how many airports and distinct cities the selected country has. First it reads the
        /// lowest-Id and highest-Id Log rows for that country and runs each row's Reportfile
        /// through checkDate. Then it scans MainForm's arrays, rebuilding the countrycity field as
        /// it goes.
        /// </summary>
        private void cbNotVisitDep_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ctry = "";
            string file = "";
            string fileDate = "";
            string fileDate2 = "";
            string deptD = "";
            string deptA = "";
            string deptC = "";
            string deptD2 = "";
            string deptA2 = "";
            string deptC2 = "";
            int ssls = 0;
            int count = 0;
            int y = 0;

            // The country is taken from the item's display text, and that text must match the
            // Countrydep values in Log and the entries in MainForm.countCtry.
            ctry = cbNotVisitDep.GetItemText(cbNotVisitDep.SelectedItem);

            var con = new SQLiteConnection();
            con.ConnectionString = connectionstring;

            con.Open();

            // ORDER BY Id ASC LIMIT 1 returns at most the row with the lowest Id, so the read loop
            // runs once or not at all. With no match, file and the dept values stay "".
            var cmd = new SQLiteCommand("SELECT Departure, Airportdep, Citydep, Reportfile FROM Log WHERE Countrydep = @ctry ORDER BY Id ASC LIMIT 1", con);
            cmd.Parameters.AddWithValue("@ctry", ctry);

            using (var rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    file = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Reportfile")));
                    deptD = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Departure")));
                    deptA = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Airportdep")));
                    deptC = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Citydep")));
                }
            }

            fileDate = checkDate(file);

            // DESC picks the highest-Id row. file is reused, so fileDate2 comes from this row and
            // not the first.
            cmd = new SQLiteCommand("SELECT Departure, Airportdep, Citydep, Reportfile FROM Log WHERE Countrydep = @ctry ORDER BY Id DESC LIMIT 1", con);
            cmd.Parameters.AddWithValue("@ctry", ctry);

            using (var rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    file = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Reportfile")));
                    deptD2 = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Departure")));
                    deptA2 = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Airportdep")));
                    deptC2 = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Citydep")));
                }
            }

            fileDate2 = checkDate(file);
            // The connection is closed before the airport scan because that scan uses only the
            // in-memory MainForm arrays.
            con.Close();

            // A new array on every selection clears the previous country's keys, and every slot
            // that does not match stays null.
            countrycity = new string[MainForm.airportsLoaded];

            while (ssls < MainForm.allAirports)
            {
                if (MainForm.countCtry[ssls] == ctry)
                {
                    // The key joins the country, city and countStat value, so two entries with the
                    // same city but different countStat values count as separate cities.
                    countrycity[ssls] = ctry + MainForm.countCity[ssls] + MainForm.countStat[ssls];
                    count++;
                }
                ssls++;
            }

            // The minus one removes the null key of unmatched slots. For example, with three
            // matches in Oslo, Oslo and Bergen plus nulls, the distinct keys are null, Oslo and
            // Bergen, which gives 3 - 1 = 2 cities.
            y = countrycity.Distinct().Count() - 1;

            // A new TopMost form is passed as the owner so the message box is tied to a topmost
            // window.
            Form frm = new Form { TopMost = true };
            MessageBox.Show(frm, ctry + " has " + count.ToString() + " Airports and\n" + y.ToString() + " Cities with Airports.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);


        }

        /// <summary>
        /// Repeats the departure handler step for step, with the same two Log queries and the same
        /// count, but reads the country from cbNotVisitDes.
        /// </summary>
        private void cbNotVisitDes_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ctry = "";
            string file = "";
            string fileDate = "";
            string fileDate2 = "";
            string deptD = "";
            string deptA = "";
            string deptC = "";
            string deptD2 = "";
            string deptA2 = "";
            string deptC2 = "";
            int ssls = 0;
            int count = 0;
            int y = 0;

            ctry = cbNotVisitDes.GetItemText(cbNotVisitDes.SelectedItem);

            var con = new SQLiteConnection();
            con.ConnectionString = connectionstring;

            con.Open();

            var cmd = new SQLiteCommand("SELECT Departure, Airportdep, Citydep, Reportfile FROM Log WHERE Countrydep = @ctry ORDER BY Id ASC LIMIT 1", con);
            cmd.Parameters.AddWithValue("@ctry", ctry);

            using (var rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    file = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Reportfile")));
                    deptD = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Departure")));
                    deptA = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Airportdep")));
                    deptC = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Citydep")));
                }
            }

            fileDate = checkDate(file);

            cmd = new SQLiteCommand("SELECT Departure, Airportdep, Citydep, Reportfile FROM Log WHERE Countrydep = @ctry ORDER BY Id DESC LIMIT 1", con);
            cmd.Parameters.AddWithValue("@ctry", ctry);

            using (var rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    file = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Reportfile")));
                    deptD2 = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Departure")));
                    deptA2 = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Airportdep")));
                    deptC2 = Convert.ToString(rdr.GetValue(rdr.GetOrdinal("Citydep")));
                }
            }

            fileDate2 = checkDate(file);
            con.Close();

            countrycity = new string[MainForm.airportsLoaded];

            while (ssls < MainForm.allAirports)
            {
                if (MainForm.countCtry[ssls] == ctry)
                {
                    countrycity[ssls] = ctry + MainForm.countCity[ssls] + MainForm.countStat[ssls];
                    count++;
                }
                ssls++;
            }

            y = countrycity.Distinct().Count() - 1;

            Form frm = new Form { TopMost = true };
            MessageBox.Show(frm, ctry + " has " + count.ToString() + " Airports and\n" + y.ToString() + " Cities with Airports.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void cbAirportsDep_SelectedIndexChanged(object sender, EventArgs e)
        {
            string kk = "";
            kk = DateTime.Now.ToString("HH:mm:ss");

            // The array is offset by one from the combo items, so item 0 maps to airportDep[1]. A
            // cleared selection (index -1) maps to airportDep[0].
            AirportData(airportDep[cbAirportDep.SelectedIndex + 1]);
        }

        private void cbAirportsDes_SelectedIndexChanged(object sender, EventArgs e)
        {
            string kk = "";
            kk = DateTime.Now.ToString("HH:mm:ss");

            // Uses the same offset as the departure combo: destination item i reads airportDes[i +
            // 1].
            AirportData(airportDes[cbAirportDes.SelectedIndex + 1]);
        }

        /// <summary>
        /// Formats a city-level summary. y is the airport count for the city, yy the airport count
        /// for the country, and c the country's city count.
        /// </summary>
        private void messageBox1(string city, string datefirst, string datelast,
            string icaofirst, string icaolast, string namefirst, string namelast,
            string country, int y, int yy, int c)
        {
            string kip = "Airport.";
            // Only counts above one get the plural, so both 0 and 1 print "Airport.".
            if (y > 1) { kip = "Airports."; }

            Form frm = new Form { TopMost = true };
            MessageBox.Show(frm, city + " has " + y.ToString() + " " + kip + "\n\n"
                    + "Your first Visit was on: " + datefirst + "\n" +
                    "Airport: " + icaofirst + ", " + namefirst + "\n\n" +
                    "Your last Visit was on: " + datelast + "\n" +
                    "Airport: " + icaolast + ", " + namelast + "\n\n" +
                    country + " has " + yy.ToString() + " Airports and\n" +
                    c.ToString() + " Cities with Airports.",
                "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);


        }
        /// <summary>
        /// Country-level variant: y and c are the country's airport and city counts, and each visit
        /// line adds that airport's city after its name.
        /// </summary>
        private void messageBox(string country, string datefirst, string datelast,
            string icaofirst, string icaolast, string namefirst, string namelast,
            string cityfirst, string citylast,
            int y, int c)
        {
            Form frm = new Form { TopMost = true };
            MessageBox.Show(frm, country + " has " + y.ToString() + " Airports and\n" +
                    c.ToString() + " Cities with Airports.\n\n" +
                    "Your first Visit was on: " + datefirst + "\n" +
                    "Airport: " + icaofirst + ", " + namefirst + ", " + cityfirst + "\n\n" +
                    "Your last Visit was on: " + datelast + "\n" +
                    "Airport: " + icaolast + ", " + namelast + ", " + citylast,
                "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void lblDep4_Click(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void label53_Click(object sender, EventArgs e)
        {

        }

        private void lblAdep1_Click(object sender, EventArgs e)
        {
            // The label's current text is used as the airport key. All ten departure and
            // destination label handlers work the same way.
            AirportData(lblAdep1.Text);
        }

        private void lblAdep2_Click(object sender, EventArgs e)
        {
            AirportData(lblAdep2.Text);
        }

        private void lblAdep3_Click(object sender, EventArgs e)
        {
            AirportData(lblAdep3.Text);
        }

        private void lblAdep4_Click(object sender, EventArgs e)
        {
            AirportData(lblAdep4.Text);
        }

        private void lblAdep5_Click(object sender, EventArgs e)
        {
            AirportData(lblAdep5.Text);
        }

        private void lblAdes1_Click(object sender, EventArgs e)
        {
            AirportData(lblAdes1.Text);
        }

        private void lblAdes2_Click(object sender, EventArgs e)
        {
            AirportData(lblAdes2.Text);
        }

        private void lblAdes3_Click(object sender, EventArgs e)
        {
            AirportData(lblAdes3.Text);
        }

        private void lblAdes4_Click(object sender, EventArgs e)
        {
            AirportData(lblAdes4.Text);
        }

        private void lblAdes5_Click(object sender, EventArgs e)
        {
            AirportData(lblAdes5.Text);
        }

        /// <summary>
        /// Builds a world summary from MainForm's arrays: the longest runway, the highest and
        /// lowest elevations, and the most runways, each with the details of the matching airport.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int m = 0;
            string longest = "";
            string highest = "";

            int[] lonLen = new int[MainForm.airportsLoaded];
            int[] heiElev = new int[MainForm.airportsLoaded];
            int[] lowElev = new int[MainForm.airportsLoaded];
            string[] conIcao = new string[MainForm.airportsLoaded];

            // Only airports with countSur equal to 1 and an ICAO other than "08AL" are copied.
            // Every other slot keeps 0 or null at its own index, so the positions still line up
            // with MainForm's arrays.
            while (m < MainForm.airportsLoaded)
            {
                if (MainForm.countSur[m] == 1 & MainForm.countIcao[m] != "08AL")
                {
                    lonLen[m] = MainForm.countLen[m];
                    heiElev[m] = MainForm.countElev[m];
                    conIcao[m] = MainForm.countIcao[m];
                }
                m++;
            }

            m = 0;
            // Array.IndexOf returns the first position holding the maximum, so ties go to the
            // lowest index. For example, lonLen [0, 12000, 0, 12000] gives lon 12000 and aeLon 1.
            int lon = lonLen.Max();
            int aeLon = Array.IndexOf(lonLen, lon);
            longest = conIcao[aeLon];
            // The ICAO found above is looked up again in MainForm.countIcao, and the first entry
            // with that code supplies the name, city and country shown.
            aeLon = Array.IndexOf(MainForm.countIcao, longest);
            int hei = heiElev.Max();
            int aeHei = Array.IndexOf(heiElev, hei);
            highest = conIcao[aeHei];
            aeHei = Array.IndexOf(MainForm.countIcao, highest);
            // The lowest elevation and the most runways are taken over every loaded airport, without
            // the countSur filter.
            int low = MainForm.countElev.Take(MainForm.airportsLoaded).Min();
            // The minimum comes from the first airportsLoaded entries, but IndexOf searches the
            // whole list and returns the first position with that value.
            int aeLow = MainForm.countElev.ToList().IndexOf(low);
            int rw = MainForm.countRw.Max();
            int aeRw = MainForm.countRw.ToList().IndexOf(rw);

            string mss = "";
            // {0:N0} adds group separators and no decimals in the current culture, for example
            // 12345 becomes "12,345" under en-US.
            mss = "There are in the World :\n\n     " +
                String.Format("{0:N0}", countries) + " Countries.\n" +
                String.Format("{0:N0}", cities) + " Cities with Airports.\n" +
                String.Format("{0:N0}", MainForm.airportsLoaded) + " Airports.\n\n" +
                "Longest Hard Runway " + String.Format("{0:N0}", lon) + " Ft. :" + "\n" + MainForm.countIcao[aeLon] + ", " + MainForm.countName[aeLon] +
                ", " + MainForm.countCity[aeLon] + ", " + MainForm.countCtry[aeLon] + ".\n\n" +

                "Highest Airport with Hard Runway " + String.Format("{0:N0}", hei) + " Ft. :" + "\n" + MainForm.countIcao[aeHei] + ", " + MainForm.countName[aeHei] +
                ", " + MainForm.countCity[aeHei] + ", " + MainForm.countCtry[aeHei] + ".\n\n" +

                "Lowest Airport with Hard Runway " + String.Format("{0:N0}", low) + " Ft. :" + "\n" + MainForm.countIcao[aeLow] + ", " + MainForm.countName[aeLow] +
                ", " + MainForm.countCity[aeLow] + ", " + MainForm.countCtry[aeLow] + ".\n\n" +

                "Airport with most Runways " + rw + " :" + "\n" + MainForm.countIcao[aeRw] + ", " + MainForm.countName[aeRw] +
                ", " + MainForm.countCity[aeRw] + ", " + MainForm.countCtry[aeRw] + ".\n\n" +

                "\n(All counted in the Simulator)";

            // This sets the Visits form itself to topmost, and it stays topmost after the message
            // box closes.
            TopMost = true;
            MessageBox.Show(mss, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

        }


        /// <summary>
        /// The button text holds the current unit state. "Show Metric, Kilo" means the labels now
        /// show nautical miles, gallons and pounds, and each click switches to the other set.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (button2.Text == "Show Metric, Kilo")
            {
                // The imperial label texts are saved so the other branch can put them back exactly
                // instead of converting the numbers back.
                Fue = lblBurn.Text;
                Pay = lblPayload.Text;
                Dis = lblDistance.Text;
                FueAv = lblBurnAv.Text;
                PayAv = lblPayloadAv.Text;
                DisAv = lblDistanceAv.Text;
                // Convert.ToInt32 rounds to the nearest integer, and exact halves go to the even
                // one. For example, Dist 100 nm becomes 185.2 and then 185 km, and Payload 1000 lb
                // becomes 453.59 and then 454 kg.
                Dist = Convert.ToInt32(Dist * 1.852);
                Payload = Convert.ToInt32(Payload * 0.45359237);
                FuelKilo = Math.Round(FuelKilo);
                DistAv = Convert.ToInt32(DistAv * 1.852);
                PayloadAv = Convert.ToInt32(PayloadAv * 0.45359237);
                FuelAvKilo = Math.Round(FuelAvKilo);
                lblBurn.Text = String.Format("{0:N0}", FuelKilo) + " Kg.";
                lblPayload.Text = String.Format("{0:N0}", Payload) + " Kg. ";
                lblDistance.Text = String.Format("{0:N0}", Dist) + " Km.";
                lblBurnAv.Text = String.Format("{0:N0}", FuelAvKilo) + " Kg.";
                lblPayloadAv.Text = String.Format("{0:N0}", PayloadAv) + " Kg. ";
                lblDistanceAv.Text = String.Format("{0:N0}", DistAv) + " Km.";
                button2.Text = "Show Nm, Gal, Lbs";
            }
            else
            {
                // Restoring depends on the metric branch having already stored Fue, Pay, Dis,
                // FueAv, PayAv and DisAv on an earlier click.
                lblBurn.Text = Fue;
                lblPayload.Text = Pay;
                lblDistance.Text = Dis;
                lblBurnAv.Text = FuelAv + " Gal.";
                lblPayloadAv.Text = PayAv;
                lblDistanceAv.Text = DisAv;
                // The numeric fields are converted back by division and rounding. For example, 185
                // km becomes 99.89 and then 100, so small values can differ from the value held
                // before the first switch.
                Dist = Convert.ToInt32(Dist / 1.852);
                Payload = Convert.ToInt32(Payload / 0.45359237);
                DistAv = Convert.ToInt32(DistAv / 1.852);
                PayloadAv = Convert.ToInt32(PayloadAv / 0.45359237);
                button2.Text = "Show Metric, Kilo";
            }
        }
    }
}

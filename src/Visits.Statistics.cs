/*
 * Builds the statistics page of the Visits form from the SQLite Log table of flights. When the
 * timer fires, the handler empties the lists and sets tooltips with world totals taken from
 * MainForm. If the log's highest ID is above zero, it runs aggregate queries for counts, sums and
 * averages (distance, payload, fuel, taxi and flight time, landing score) and lists the countries
 * never used as departure or destination. It then fills ranked combo boxes and top-five labels for
 * departure and destination countries, cities and airports. Results also go into form fields such
 * as Dist, Payload, FuelKilo, countryDep and airportDes, and one connection opened at the start
 * serves every query.
 */
#nullable disable
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NorlaNix;

public partial class Visits : Form
{

    /// <summary>
    /// Refreshes every statistic in a fixed order: tooltips, then thread culture, then a probe for
    /// the highest Log ID, then the aggregate labels, the two score averages, the not-visited lists
    /// and finally the six ranked lists. Most reader blocks have empty catches, so a failing query
    /// leaves its list partly filled and its labels blank, and the refresh carries on. Later steps
    /// rely on fields set by earlier ones, such as airportdep and citydep for the list captions and
    /// countries for the not-visited loops.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        // The timer is stopped first so that this tick runs only once per start. Every later step
        // adds items to the combo boxes, so they are emptied first; a change of txtPrevious starts
        // the tick again.
        timer1.Stop();
        foreach (ComboBox list in new[] { cbCountryDep, cbCountryDes, cbCityDep, cbCityDes, cbAirportDep, cbAirportDes, cbNotVisitDep, cbNotVisitDes }) list.Items.Clear();

        // The city and country totals are one less than the number of distinct entries: the empty
        // slot after the last loaded airport is one of them. The country total is taken again below
        // by the same rule, so the tooltip and the not-visited loops agree on it.
        cities = MainForm.uniqueCity.Distinct().Count() - 1;
        countries = MainForm.counttry.Distinct().Count() - 1;
        string txtairport = "";
        // The airport total comes from MainForm.airportsLoaded. N0 adds thousands separators, so 41234 is
        // shown as "41,234".
        txtairport = "There are " + string.Format("{0:N0}", MainForm.airportsLoaded) + " Airports";
        // The same airport text goes on two header labels and on both departure and arrival value
        // labels, so hovering any of them shows the world total.
        toolTip1.SetToolTip(label56, txtairport);
        toolTip1.SetToolTip(label55, txtairport);
        toolTip1.SetToolTip(lblDepartA, txtairport);
        toolTip1.SetToolTip(lblArrivelA, txtairport);

        string txtcountry = "";
        // countries was set just above from the distinct entries of MainForm.counttry; N0 groups
        // thousands, so 245 prints as "245" and 1200 as "1,200".
        txtcountry = "There are " + string.Format("{0:N0}", (countries)) + " Countries in the World";
        toolTip1.SetToolTip(label52, txtcountry);
        toolTip1.SetToolTip(label53, txtcountry);
        toolTip1.SetToolTip(lblCountryDep, txtcountry);
        toolTip1.SetToolTip(lblCountryDes, txtcountry);
        string txtcity = "";
        txtcity = "There are " + string.Format("{0:N0}", (cities)) + " Cities with Airports in the World";
        toolTip1.SetToolTip(label7, txtcity);
        toolTip1.SetToolTip(label8, txtcity);
        toolTip1.SetToolTip(lblCityDep, txtcity);
        toolTip1.SetToolTip(lblCityDes, txtcity);


        // Switching the thread to en-GB fixes how every later N0, N1 and N2 format on this thread
        // prints: comma thousands separator and dot decimal, so 1234.5 with N1 gives "1,234.5".
        // The tooltip strings above were built before this switch, so they follow whichever
        // culture was current at that point.
        CultureInfo customCulturen = new("en-GB");
        Thread.CurrentThread.CurrentCulture = customCulturen;
        Thread.CurrentThread.CurrentUICulture = customCulturen;
        // number ends up holding the highest ID in Log. It stays 0 when the table is empty or the
        // probe fails, and that skips the whole statistics block.
        int number = 0;

        // This single connection is opened here and then reused by every command in the method,
        // including all the readers in the ranking section.
        SQLiteConnection logConnection = new();

        logConnection.ConnectionString = connectionstring;
        logConnection.Open();


        try
        {
            // Sorting by ID descending with LIMIT 1 returns at most the one row with the largest
            // ID.
            SQLiteCommand lastIdCommand = new($"SELECT ID From Log ORDER BY ID DESC LIMIT 1", logConnection);
            SQLiteDataReader lastIdReader =
                lastIdCommand.ExecuteReader();
            // On an empty table Read finds no row, so GetValue throws. The empty catch below then
            // leaves number at 0.
            lastIdReader.Read();
            number = Convert.ToInt32(lastIdReader.GetValue(lastIdReader.GetOrdinal("Id")));
        }
        catch
        {
        }


        // Everything from here on runs only when the log has at least one ID above zero. With no
        // flights the labels keep whatever text they had before.
        if (number > 0)
        {
            var command = new SQLiteCommand("SELECT COUNT(DISTINCT Departure) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            int count = 0;
            double total = 0;
            // The chained assignment stores the distinct departure count in airportdep as well as
            // in count. airportdep later decides whether the airport combo caption reads "Top
            // 1000" or "All N".
            count = airportdep = Convert.ToInt32(command.ExecuteScalar());
            lblDepartA.Text = count + "";
            command = new SQLiteCommand("SELECT COUNT(DISTINCT Arrivel) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            // airportdes plays the same role for the arrival list that airportdep plays for
            // departures.
            airportdes = count = Convert.ToInt32(command.ExecuteScalar());
            lblArrivelA.Text = count + "";
            command = new SQLiteCommand("SELECT COUNT(DISTINCT Aircraft) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            count = Convert.ToInt32(command.ExecuteScalar());
            lblAircraft.Text = count + "";




            // Bouncing, Stall and Overspeed are stored as text, and only the exact value 'Yes' is
            // counted. Any other value, including NULL, is not counted.
            command = new SQLiteCommand("SELECT COUNT(1) as COUNT FROM Log WHERE Bouncing = 'Yes'", logConnection);
            command.CommandType = CommandType.Text;
            count = Convert.ToInt32(command.ExecuteScalar());
            lblBounce.Text = count + "";

            command = new SQLiteCommand("SELECT COUNT(1) as COUNT FROM Log WHERE Stall = 'Yes'", logConnection);
            command.CommandType = CommandType.Text;
            count = Convert.ToInt32(command.ExecuteScalar());
            lblStall.Text = count + "";

            command = new SQLiteCommand("SELECT COUNT(1) as COUNT FROM Log WHERE Overspeed = 'Yes'", logConnection);
            command.CommandType = CommandType.Text;
            count = Convert.ToInt32(command.ExecuteScalar());
            lblOverspeed.Text = (count + "");

            // The distance average uses only flights with a positive distance, and the guard keeps
            // the division from running when there are none. In that case Dist, DistAv and both
            // distance labels keep their earlier values.
            command = new SQLiteCommand("SELECT COUNT(*) FROM Log WHERE Distance > 0", logConnection);
            count = Convert.ToInt32(command.ExecuteScalar());
            if (count > 0)
            {
                command = new SQLiteCommand("SELECT SUM(Distance) FROM Log WHERE Distance > 0", logConnection);
                command.CommandType = CommandType.Text;
                Dist = Convert.ToInt32(command.ExecuteScalar());
                // Integer division truncates: 1,000 Nm over 3 flights gives DistAv 333.
                DistAv = Dist / count;
                lblDistance.Text = string.Format("{0:N0}", Dist) + " Nm.";
                lblDistanceAv.Text = string.Format("{0:N0}", DistAv) + " Nm.";


            }

            command = new SQLiteCommand("SELECT SUM(Payload) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            // The payload total is kept in Payload for other code and shown with thousands
            // separators in Lbs.
            count = Convert.ToInt32(command.ExecuteScalar());
            Payload = count;
            // Payload and fuel averages are divided by the number of logged flights, not by only
            // the flights that logged a value. For example, 10,000 Lbs over 8 flights gives 1,250
            // Lbs.
            landing = Convert.ToInt32(new SQLiteCommand("SELECT Count(*) FROM Log", logConnection).ExecuteScalar());
            PayloadAv =  Payload / landing;
            lblPayload.Text = string.Format("{0:N0}", count) + " Lbs";
            lblPayloadAv.Text = string.Format("{0:N0}", PayloadAv) + " Lbs";


            command = new SQLiteCommand("SELECT SUM(Fuelburn) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            count = Convert.ToInt32(command.ExecuteScalar());
            Fuel = count;
            // Integer division again: 1,005 Gal over 4 flights gives 251, not 251.25.
            FuelAv = Fuel / landing;
            lblBurn.Text = string.Format("{0:N0}", count) + " Gal.";
            lblBurnAv.Text = string.Format("{0:N0}", FuelAv) + " Gal.";

            // Each row's Fuelburn is multiplied by its Fuelweight and by 0.453592, the number of
            // kilograms in a pound, so the sum is in kilograms if Fuelweight is pounds per gallon.
            // For example, 100 × 6.7 × 0.453592 ≈ 303.9, and Convert.ToInt32 rounds that double to
            // 304.
            command = new SQLiteCommand("SELECT SUM(Fuelburn * Fuelweight * 0.453592) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            count = Convert.ToInt32(command.ExecuteScalar());
            FuelKilo = count;
            // FuelKilo and FuelAvKilo are only stored in fields here and are not written to any
            // label in this method.
            FuelAvKilo = FuelKilo / landing;

            command = new SQLiteCommand("SELECT Count(*) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            // This is the same row count taken just above. It is shown in lblLand and kept in
            // landing for other code.
            count = Convert.ToInt32(command.ExecuteScalar());
            lblLand.Text = string.Format("{0:N0}", count) + "";
            landing = count;

            command = new SQLiteCommand("SELECT SUM(Taxdurr) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            count = Convert.ToInt32(command.ExecuteScalar());
            total = count;
            // The taxi total is divided by 60 and shown with one decimal, so a sum of 95 gives
            // 1.5833 and prints "1.6".
            lblTaxihour.Text = string.Format("{0:N1}", (total / 60));

            // The flight-time average is divided by the number of flights with a positive Totdurr.
            // Rows with zero duration add nothing to the sum and are not counted.
            command = new SQLiteCommand("SELECT COUNT(*) FROM Log WHERE Totdurr > 0", logConnection);
            count = Convert.ToInt32(command.ExecuteScalar());
            if (count > 0)
            {
                command = new SQLiteCommand("SELECT SUM(Totdurr) FROM Log", logConnection);
                command.CommandType = CommandType.Text;
                total = Convert.ToInt32(command.ExecuteScalar());
                // For example, a sum of 600 shows "10.0" in lblHour, and over 4 qualifying flights
                // lblHourAv shows "2.50".
                lblHour.Text = string.Format("{0:N1}", (total / 60));
                double tempo = 0;
                tempo = total / 60;
                lblHourAv.Text = string.Format("{0:N2}", tempo/ count);
            }

            command = new SQLiteCommand("SELECT COUNT(DISTINCT Countrydep) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            count = Convert.ToInt32(command.ExecuteScalar());
            countCountryDep = count;
            // countryDepNotExist is the world country total minus the countries departed from, for
            // example 245 − 12 = 233.
            countryDepNotExist = (countries - count);
            lblCountryDep.Text = count + "";

            command = new SQLiteCommand("SELECT COUNT(DISTINCT Countrydes) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            count = Convert.ToInt32(command.ExecuteScalar());
            countCountryDes = count;
            // countryDesNotExist is computed the same way for destination countries.
            countryDesNotExist = (countries - count);
            lblCountryDes.Text = count + "";

            command = new SQLiteCommand("SELECT COUNT(DISTINCT Citydep) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            // citydep later decides whether the departure-city caption reads "Top 1000" or "All
            // N".
            citydep = count = Convert.ToInt32(command.ExecuteScalar());
            lblCityDep.Text = count + "";

            command = new SQLiteCommand("SELECT COUNT(DISTINCT Citydes) FROM Log", logConnection);
            command.CommandType = CommandType.Text;
            citydes = count = Convert.ToInt32(command.ExecuteScalar());
            lblCityDes.Text = count + "";


            // Only landing results above 45 count toward the overall score average, and the guard
            // avoids dividing by zero when none qualify.
            command = new SQLiteCommand("SELECT COUNT(*) FROM Log WHERE Result > 45", logConnection);
            count = Convert.ToInt32(command.ExecuteScalar());
            if (count > 0)
            {
                // Each entry is an upper bound with its rating text and colour, in ascending
                // order. The first bound the average falls below wins.
                var sca = new[]
                    {
                    (50.0, "Terrible.", Color.DarkRed),
                    (60.0, "Very Poor.", Color.DarkRed),
                    (70.0, "Poor.", Color.Red),
                    (77.0, "Below Minimum.", Color.Red),
                    (80.0, "Minimum.", Color.Orange),
                    (83.0, "Below Average.", Color.Orange),
                    (86.0, "Average.", Color.Green),
                    (89.0, "Above Average.", Color.Green),
                    (92.0, "Good.", Color.Green),
                    (95.0, "Very Good.", Color.Green),
                    (98.0, "Excellent.", Color.Green),
                    (101.0, "Absolutely Fantastic.", Color.Green)
                };
                command = new SQLiteCommand("SELECT SUM(Result) FROM Log WHERE Result > 45", logConnection);
                    command.CommandType = CommandType.Text;
                    // The SUM is converted to an integer before the division, so the average is
                    // taken over a whole-number total.
                    double sum = Convert.ToInt32(command.ExecuteScalar());
                    double average = sum / count;
                    foreach (var (threshold, message, color) in sca)
                    {
                        // For example, an average of 87.30 passes 86 and stops at 89, giving
                        // "87.30%  ---> Above Average." in green. An average of 101 or more
                        // matches no bound and leaves lblPerfor unchanged.
                        if (average < threshold)
                        {
                            lblPerfor.ForeColor = color;
                            lblPerfor.Text = (string.Format("{0:N2}", average) + "%  ---> " + message);
                            break;
                        }
                    }
            }

            // The text box sets how many recent flights the second score covers. Valid input tints
            // the box and is echoed in lblPrevious.
            if (int.TryParse(txtPrevious.Text, out int limit))
            {
                txtPrevious.BackColor = Color.AliceBlue;
                lblPrevious.Text = (txtPrevious.Text);
            }
            else
            {
                // When the text is not a whole number, the window falls back to 10 flights and the
                // box colour and lblPrevious are not touched.
                limit = 10;
            }

            // The inner query takes the newest qualifying rows by Id, up to limit. With limit 10
            // but only 6 results above 45, count is 6 and the average below covers those 6.
            command = new SQLiteCommand("SELECT COUNT(*) FROM (SELECT 1 FROM Log WHERE Result > 45 ORDER BY Id DESC LIMIT @limit)", logConnection);
            command.Parameters.AddWithValue("@limit", limit);
            count = Convert.ToInt32(command.ExecuteScalar());
            if (count > 0)
            {
                var scap = new[]
                    {
                    (50.0, "Terrible.", Color.DarkRed),
                    (60.0, "Very Poor.", Color.DarkRed),
                    (70.0, "Poor.", Color.Red),
                    (77.0, "Below Minimum.", Color.Red),
                    (80.0, "Minimum.", Color.Orange),
                    (83.0, "Below Average.", Color.Orange),
                    (86.0, "Average.", Color.Green),
                    (89.0, "Above Average.", Color.Green),
                    (92.0, "Good.", Color.Green),
                    (95.0, "Very Good.", Color.Green),
                    (98.0, "Excellent.", Color.Green),
                    (101.0, "Absolutely Fantastic.", Color.Green)
                };
                command = new SQLiteCommand("SELECT SUM(Result) FROM (SELECT Result FROM Log WHERE Result > 45 ORDER BY Id DESC LIMIT @limit)", logConnection);
                // The same limit parameter is bound again, so the SUM runs over exactly the rows
                // that were counted above.
                command.Parameters.AddWithValue("@limit", limit);
                command.CommandType = CommandType.Text;
                double sum = Convert.ToInt32(command.ExecuteScalar());
                double average = sum / count;
                foreach (var (threshold, message, color) in scap)
                {
                    if (average < threshold)
                    {
                        // The same scale and first-match rule as the overall score apply here,
                        // written to lblPerformance instead of lblPerfor.
                        lblPerformance.ForeColor = color;
                        lblPerformance.Text = (string.Format("{0:N2}", average) + "%  ---> " + message);
                        break;
                    }
                }
            }

            // The country total is recomputed with the same minus-one rule, so both loops below
            // run one fewer time than countryLists has entries.
            countries = MainForm.counttry.Distinct().Count() - 1;
            string[] countryLists = new string[countries];
            countryLists = MainForm.counttry.Distinct().ToArray();
            // Entries are written starting at index 1, so the array needs countries + 1 slots.
            string[] countryNoLand = new string[countries + 1];
            x = 0;
            int notVisitedCount = 1;
            string tempa = "";
            string tempb = "";
            while (x < countries)
            {
                // COUNT(*) always returns exactly one row, so the ORDER BY and LIMIT do not change
                // the result. A count of 0 means no flight ever departed from that country, and
                // this costs one query per country.
                command = new SQLiteCommand("SELECT COUNT(*) FROM Log WHERE Countrydep = @country ORDER BY Id ASC LIMIT 1", logConnection);
                command.Parameters.AddWithValue("@country", countryLists[x]);
                count = Convert.ToInt32(command.ExecuteScalar());
                if (count == 0)
                {
                    // Entries start at index 1, so notVisitedCount is both the array slot and the running count
                    // shown in the combo text.
                    countryNoLand[notVisitedCount] = countryLists[x];
                    cbNotVisitDep.Items.Add(countryNoLand[notVisitedCount]);
                    // The combo text is overwritten on each miss, so after the third missing
                    // country it reads "3 Not Visited". If every country has been visited, the
                    // text is not set here.
                    cbNotVisitDep.Text = (notVisitedCount + " Not Visited");
                    notVisitedCount++;
                }
                x++;
            }
            x = 0;
            notVisitedCount = 1;
            // A new array and a counter reset to 1 make the destination list count from 1 on its
            // own.
            countryNoLand = new string[countries + 1];
            while (x < countries)
            {
                // This is the same per-country test against Countrydes, filling cbNotVisitDes.
                command = new SQLiteCommand("SELECT COUNT(*) FROM Log WHERE Countrydes = @country ORDER BY Id ASC LIMIT 1", logConnection);
                command.Parameters.AddWithValue("@country", countryLists[x]);
                count = Convert.ToInt32(command.ExecuteScalar());
                if (count == 0)
                {
                    countryNoLand[notVisitedCount] = countryLists[x];
                    cbNotVisitDes.Items.Add(countryNoLand[notVisitedCount]);
                    cbNotVisitDes.Text = (notVisitedCount + " Not Visited");
                    notVisitedCount++;
                }
                x++;
            }
            // The arrays below are sized from the highest Log ID, and raising number to at least 7
            // guarantees that slots 1 to 6 exist. The resets and the top-five labels depend on
            // those slots even with very few flights.
            if (number < 7)
            {
                number = 7;
            }
            try
            {
                // These are parallel arrays indexed by rank starting at 1, so slot x of each
                // describes the same row. Slot 0 is never used.
                string[] str1 = new string[number + 1], airportNames = new string[number + 1], countryNames = new string[number + 1], rankedNames = new string[number + 1], cityNames = new string[number + 1];
                int[] visitCounts = new int[number + 1];
                int[] num2 = new int[number + 1];
                x = 1;
                // Slots 1 to 6 are reset to a space and 0 so that, when a query returns fewer than
                // five rows, the unused top-five labels show blanks instead of the previous list's
                // names.
                while (x < 7)
                {
                    str1[x] = " ";
                    airportNames[x] = " ";
                    countryNames[x] = " ";
                    rankedNames[x] = " ";
                    cityNames[x] = " ";
                    visitCounts[x] = 0;
                    num2[x] = 0;
                    x++;
                }
                tempa = "";
                tempb = "";
                x = 1;
                // Flights are grouped by departure country, most frequent first, up to 250 rows.
                // The alias Distance is the number of flights in each group, not a distance.
                SQLiteCommand
                    countryDepCommand = new SQLiteCommand(
                        "SELECT Countrydep, COUNT(*) as Distance FROM Log WHERE Countrydep IS NOT NULL GROUP BY  Countrydep ORDER BY COUNT(*) DESC LIMIT 250",
                        logConnection);
                try
                {
                    // The using block disposes the reader before the next command runs on the same
                    // connection.
                    using (SQLiteDataReader reader = countryDepCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            rankedNames[x] = Convert.ToString(reader.GetValue(reader.GetOrdinal("Countrydep")));
                            visitCounts[x] = Convert.ToInt16(reader.GetValue(reader.GetOrdinal("Distance")));

                            // tempa pads the rank to three characters and tempb pads the count.
                            // Rank 3 with 15 visits gives "  3.  15 Spain", which keeps the
                            // columns aligned in the combo box.
                            if (x < 10)
                            {
                                tempa = "  ";
                            }
                            else if (x < 100)
                            {
                                tempa = " ";
                            }
                            else
                            {
                                tempa = "";
                            }

                            if (visitCounts[x] < 10)
                            {
                                tempb = "  ";
                            }
                            else if (visitCounts[x] < 100)
                            {
                                tempb = " ";
                            }
                            else if (visitCounts[x] < 1000)
                            {
                                tempb = "";
                            }

                            // countryDep keeps the names by rank for other code, with index 1 for
                            // the most visited country.
                            countryDep[x] = rankedNames[x];
                            cbCountryDep.Items.Add(tempa + x + ". " + tempb + visitCounts[x] + " " + rankedNames[x]);
                            x++;
                        }

                    }
                }
                catch
                {
                }

                // The caption reuses the distinct count already shown in lblCountryDep, for
                // example "All 12 Countries Departure".
                cbCountryDep.Text = "All " + lblCountryDep.Text + " Countries Departure";
                try
                {
                    // Ranks 1 to 5 feed the top-five labels. Ranks never filled keep the space or
                    // 0 from the reset above.
                    lblCdep1.Text = rankedNames[1];
                    lblCdep2.Text = rankedNames[2];
                    lblCdep3.Text = rankedNames[3];
                    lblCdep4.Text = rankedNames[4];
                    lblCdep5.Text = rankedNames[5];
                    lblCdepvisit1.Text = visitCounts[1] + " ";
                    lblCdepvisit2.Text = visitCounts[2] + " ";
                    lblCdepvisit3.Text = visitCounts[3] + " ";
                    lblCdepvisit4.Text = visitCounts[4] + " ";
                    lblCdepvisit5.Text = visitCounts[5] + " ";
                }
                catch
                {
                }

                // The reset is needed again because the country list just read may have filled
                // slots that the city list will not overwrite.
                x = 1;
                while (x < 7)
                {
                    str1[x] = " ";
                    airportNames[x] = " ";
                    countryNames[x] = " ";
                    rankedNames[x] = " ";
                    cityNames[x] = " ";
                    visitCounts[x] = 0;
                    num2[x] = 0;
                    x++;
                }
                x = 1;

                // Rows are grouped by city name alone, so Countrydep in each row comes from one of
                // the flights in that group.
                SQLiteCommand
                    topListCommand = new SQLiteCommand(
                        "SELECT Countrydep, Citydep, COUNT(*) as Distance FROM Log WHERE Citydep IS NOT NULL GROUP BY  Citydep ORDER BY COUNT(*) DESC LIMIT 30000",
                        logConnection);

                try
                {
                    using (SQLiteDataReader reader = topListCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            rankedNames[x] = Convert.ToString(reader.GetValue(reader.GetOrdinal("Citydep")));
                            countryNames[x] = Convert.ToString(reader.GetValue(reader.GetOrdinal("Countrydep")));
                            visitCounts[x] = Convert.ToInt16(reader.GetValue(reader.GetOrdinal("Distance")));

                            if (x < 10)
                            {
                                tempa = "  ";
                            }
                            else if (x < 100)
                            {
                                tempa = " ";
                            }
                            else
                            {
                                tempa = "";
                            }

                            if (visitCounts[x] < 10)
                            {
                                tempb = "  ";
                            }
                            else if (visitCounts[x] < 100)
                            {
                                tempb = " ";
                            }
                            else if (visitCounts[x] < 1000)
                            {
                                tempb = "";
                            }

                            cityDep[x] = rankedNames[x];
                            // City entries add ", country" after the name, for example "  1.   8
                            // Madrid, Spain".
                            cbCityDep.Items.Add(tempa + x + ". " + tempb + visitCounts[x] + " " + rankedNames[x] + ", " + countryNames[x]);
                            x++;
                        }

                    }
                }
                catch
                {
                }

                // citydep is the distinct departure-city count from earlier. Above 999 the caption
                // speaks of a top 1000, otherwise it gives the full count from lblCityDep.
                if (citydep > 999)
                {
                    cbCityDep.Text = "Top 1000 Cities Departure";
                }
                else
                {
                    cbCityDep.Text = "All " + lblCityDep.Text + " Cities Departure";
                }

                try
                {
                    lblCydep1.Text = rankedNames[1];
                    lblCydep2.Text = rankedNames[2];
                    lblCydep3.Text = rankedNames[3];
                    lblCydep4.Text = rankedNames[4];
                    lblCydep5.Text = rankedNames[5];
                    lblCydepvisit1.Text = visitCounts[1] + "";
                    lblCydepvisit2.Text = visitCounts[2] + "";
                    lblCydepvisit3.Text = visitCounts[3] + "";
                    lblCydepvisit4.Text = visitCounts[4] + "";
                    lblCydepvisit5.Text = visitCounts[5] + "";
                    // The ...11 to ...55 labels take the country of each top-five city.
                    lblCydepvisit11.Text = countryNames[1] + "";
                    lblCydepvisit22.Text = countryNames[2] + "";
                    lblCydepvisit33.Text = countryNames[3] + "";
                    lblCydepvisit44.Text = countryNames[4] + "";
                    lblCydepvisit55.Text = countryNames[5] + "";
                }
                catch
                {
                }

                // Slots are cleared again before the destination-country query so that its shorter
                // result cannot reuse old names.
                x = 1;
                while (x < 7)
                {
                    str1[x] = " ";
                    airportNames[x] = " ";
                    countryNames[x] = " ";
                    rankedNames[x] = " ";
                    cityNames[x] = " ";
                    visitCounts[x] = 0;
                    num2[x] = 0;
                    x++;
                }
                x = 1;
                // This is the same ranking as for departures, keyed on Countrydes, and it fills
                // countryDes and cbCountryDes.
                SQLiteCommand
                    countryDesCommand = new SQLiteCommand(
                        "SELECT Countrydes, COUNT(*) as Distance FROM Log WHERE Countrydes IS NOT NULL GROUP BY  Countrydes ORDER BY COUNT(*) DESC LIMIT 250",
                        logConnection);
                try
                {
                    using (SQLiteDataReader reader = countryDesCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            rankedNames[x] = Convert.ToString(reader.GetValue(reader.GetOrdinal("Countrydes")));
                            visitCounts[x] = Convert.ToInt16(reader.GetValue(reader.GetOrdinal("Distance")));

                            if (x < 10)
                            {
                                tempa = "  ";
                            }
                            else if (x < 100)
                            {
                                tempa = " ";
                            }
                            else
                            {
                                tempa = "";
                            }

                            if (visitCounts[x] < 10)
                            {
                                tempb = "  ";
                            }
                            else if (visitCounts[x] < 100)
                            {
                                tempb = " ";
                            }
                            else if (visitCounts[x] < 1000)
                            {
                                tempb = "";
                            }

                            countryDes[x] = rankedNames[x];
                            cbCountryDes.Items.Add(tempa + x + ". " + tempb + visitCounts[x] + " " + rankedNames[x]);
                            x++;
                        }

                    }
                }
                catch
                {
                }

                // The caption uses the distinct destination-country count shown in lblCountryDes.
                cbCountryDes.Text = "All " + lblCountryDes.Text + " Countries Destination";

                try
                {
                    lblCdes1.Text = rankedNames[1];
                    lblCdes2.Text = rankedNames[2];
                    lblCdes3.Text = rankedNames[3];
                    lblCdes4.Text = rankedNames[4];
                    lblCdes5.Text = rankedNames[5];
                    lblCdesvisit1.Text = visitCounts[1] + "";
                    lblCdesvisit2.Text = visitCounts[2] + "";
                    lblCdesvisit3.Text = visitCounts[3] + "";
                    lblCdesvisit4.Text = visitCounts[4] + "";
                    lblCdesvisit5.Text = visitCounts[5] + "";
                }
                catch
                {
                }

                x = 1;
                while (x < 7)
                {
                    str1[x] = " ";
                    airportNames[x] = " ";
                    countryNames[x] = " ";
                    rankedNames[x] = " ";
                    cityNames[x] = " ";
                    visitCounts[x] = 0;
                    num2[x] = 0;
                    x++;
                }
                x = 1;
                // Destination cities are grouped by Citydes and capped at 1000 rows, the number
                // the "Top 1000" caption below refers to.
                topListCommand = new SQLiteCommand("SELECT Countrydes, Citydes, COUNT(*) as Distance FROM Log WHERE Citydes NOT NULL GROUP BY Citydes ORDER BY COUNT(*) DESC LIMIT 1000", logConnection);
                try
                {
                    using (SQLiteDataReader reader = topListCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            rankedNames[x] = Convert.ToString(reader.GetValue(reader.GetOrdinal("Citydes")));
                            countryNames[x] = Convert.ToString(reader.GetValue(reader.GetOrdinal("Countrydes")));
                            visitCounts[x] = Convert.ToInt16(reader.GetValue(reader.GetOrdinal("Distance")));

                            if (x < 10)
                            {
                                tempa = "  ";
                            }
                            else if (x < 100)
                            {
                                tempa = " ";
                            }
                            else
                            {
                                tempa = "";
                            }

                            if (visitCounts[x] < 10)
                            {
                                tempb = "  ";
                            }
                            else if (visitCounts[x] < 100)
                            {
                                tempb = " ";
                            }
                            else if (visitCounts[x] < 1000)
                            {
                                tempb = "";
                            }

                            cityDes[x] = rankedNames[x];
                            cbCityDes.Items.Add(tempa + x + ". " + tempb + visitCounts[x] + " " + rankedNames[x] + ", " + countryNames[x]);
                            x++;
                        }

                    }
                }
                catch
                {
                }

                // citydes, set earlier from the distinct count, chooses between the "Top 1000" and
                // "All N" captions.
                if (citydes > 999)
                {
                    cbCityDes.Text = "Top 1000 Cities Destination";
                }
                else
                {
                    cbCityDes.Text = "All " + lblCityDes.Text + " Cities Destination";
                }

                try
                {
                    // These top-five destination-city labels follow the same layout as the
                    // departure-city labels, with country names in the ...11 to ...55 labels.
                    lblCydes1.Text = rankedNames[1];
                    lblCydes2.Text = rankedNames[2];
                    lblCydes3.Text = rankedNames[3];
                    lblCydes4.Text = rankedNames[4];
                    lblCydes5.Text = rankedNames[5];
                    lblCydesvisit1.Text = visitCounts[1] + "";
                    lblCydesvisit2.Text = visitCounts[2] + "";
                    lblCydesvisit3.Text = visitCounts[3] + "";
                    lblCydesvisit4.Text = visitCounts[4] + "";
                    lblCydesvisit5.Text = visitCounts[5] + "";
                    lblCydesvisit11.Text = countryNames[1] + "";
                    lblCydesvisit22.Text = countryNames[2] + "";
                    lblCydesvisit33.Text = countryNames[3] + "";
                    lblCydesvisit44.Text = countryNames[4] + "";
                    lblCydesvisit55.Text = countryNames[5] + "";
                }
                catch
                {
                }

                // Slots 1 to 6 are reset again because the airport queries also fill airportNames
                // and cityNames, which the city lists did not use.
                x = 1;
                while (x < 7)
                {
                    str1[x] = " ";
                    airportNames[x] = " ";
                    countryNames[x] = " ";
                    rankedNames[x] = " ";
                    cityNames[x] = " ";
                    visitCounts[x] = 0;
                    num2[x] = 0;
                    x++;
                }

                x = 1;
                // Departure airports are grouped by the Departure value and capped at 1000 rows.
                // Each row also brings an airport name, city and country taken from one flight of
                // the group.
                topListCommand = new SQLiteCommand("SELECT Countrydep, Citydep, Airportdep, Departure, COUNT(*) as Distance FROM Log WHERE Departure NOT NULL GROUP BY Departure ORDER BY COUNT(*) DESC LIMIT 1000", logConnection);
                try
                {
                    using (SQLiteDataReader read = topListCommand.ExecuteReader())
                    {
                        while (read.Read())
                        {
                            rankedNames[x] = Convert.ToString(read.GetValue(read.GetOrdinal("Departure")));
                            airportNames[x] = Convert.ToString(read.GetValue(read.GetOrdinal("Airportdep")));
                            countryNames[x] = Convert.ToString(read.GetValue(read.GetOrdinal("Countrydep")));
                            cityNames[x] = Convert.ToString(read.GetValue(read.GetOrdinal("Citydep")));
                            visitCounts[x] = Convert.ToInt16(read.GetValue(read.GetOrdinal("Distance")));

                            if (x < 10)
                            {
                                tempa = "  ";
                            }
                            else if (x < 100)
                            {
                                tempa = " ";
                            }
                            else
                            {
                                tempa = "";
                            }

                            if (visitCounts[x] < 10)
                            {
                                tempb = "  ";
                            }
                            else if (visitCounts[x] < 100)
                            {
                                tempb = " ";
                            }
                            else if (visitCounts[x] < 1000)
                            {
                                tempb = "";
                            }

                            airportDep[x] = rankedNames[x];
                            // In airport entries the Departure value comes before the padded
                            // count, for example "  1. " + code + "  12 " + name + ",  " +
                            // country.
                            cbAirportDep.Items.Add(tempa + x + ". " + rankedNames[x] + " " + tempb + visitCounts[x] + " " + airportNames[x] + ",  " + countryNames[x]);
                            x++;
                        }
                    }
                }
                catch
                {
                }

                // airportdep, the distinct departure count taken at the start, picks the caption.
                if (airportdep > 999)
                {
                    cbAirportDep.Text = "Top 1000 Airports Departure";
                }
                else
                {
                    cbAirportDep.Text = "All " + lblDepartA.Text + " Airports Departure";
                }
                try
                {
                    // Top-five airport labels show the Departure value, the visit count, the
                    // airport name and the country. The city goes into a tooltip on the name
                    // label.
                    lblAdep1.Text = rankedNames[1];
                    lblAdep2.Text = rankedNames[2];
                    lblAdep3.Text = rankedNames[3];
                    lblAdep4.Text = rankedNames[4];
                    lblAdep5.Text = rankedNames[5];
                    //1
                    lblAdepvisit1.Text = visitCounts[1] + " ";
                    //2
                    lblAdepvisit2.Text = visitCounts[2] + " ";
                    //3
                    lblAdepvisit3.Text = visitCounts[3] + " ";
                    //4
                    lblAdepvisit4.Text = visitCounts[4] + " ";
                    //5
                    lblAdepvisit5.Text = visitCounts[5] + " ";
                    //*****************NAME*******************
                    lblAdepN1.Text = airportNames[1];
                    lblAdepN2.Text = airportNames[2];
                    lblAdepN3.Text = airportNames[3];
                    lblAdepN4.Text = airportNames[4];
                    lblAdepN5.Text = airportNames[5];
                    //*****************COUNTRY****************
                    lblAdepC1.Text = countryNames[1];
                    lblAdepC2.Text = countryNames[2];
                    lblAdepC3.Text = countryNames[3];
                    lblAdepC4.Text = countryNames[4];
                    lblAdepC5.Text = countryNames[5];
                    string departureTooltipPrefix = "Location Airport: ";
                    // Hovering a top-five airport name shows "Location Airport: " followed by its
                    // city.
                    toolTip1.SetToolTip(lblAdepN1, departureTooltipPrefix + cityNames[1]);
                    toolTip1.SetToolTip(lblAdepN2, departureTooltipPrefix + cityNames[2]);
                    toolTip1.SetToolTip(lblAdepN3, departureTooltipPrefix + cityNames[3]);
                    toolTip1.SetToolTip(lblAdepN4, departureTooltipPrefix + cityNames[4]);
                    toolTip1.SetToolTip(lblAdepN5, departureTooltipPrefix + cityNames[5]);
                }
                catch
                {
                }

                // The last reset clears the departure-airport data before the arrival query
                // refills the same slots.
                x = 1;
                while (x < 7)
                {
                    str1[x] = " ";
                    airportNames[x] = " ";
                    countryNames[x] = " ";
                    rankedNames[x] = " ";
                    cityNames[x] = " ";
                    visitCounts[x] = 0;
                    num2[x] = 0;
                    x++;
                }
                x = 1;
                // Arrival airports are grouped by Arrivel, mirroring the departure-airport query,
                // and fill airportDes and cbAirportDes.
                topListCommand = new SQLiteCommand("SELECT Countrydes, Citydes, Airportdes, Arrivel, COUNT(*) as Distance FROM Log WHERE Arrivel NOT NULL GROUP BY Arrivel ORDER BY COUNT(*) DESC LIMIT 1000", logConnection);
                try
                {
                    using (SQLiteDataReader read = topListCommand.ExecuteReader())
                    {
                        while (read.Read())
                        {

                            rankedNames[x] = Convert.ToString(read.GetValue(read.GetOrdinal("Arrivel")));
                            airportNames[x] = Convert.ToString(read.GetValue(read.GetOrdinal("Airportdes")));
                            countryNames[x] = Convert.ToString(read.GetValue(read.GetOrdinal("Countrydes")));
                            cityNames[x] = Convert.ToString(read.GetValue(read.GetOrdinal("Citydes")));
                            visitCounts[x] = Convert.ToInt16(read.GetValue(read.GetOrdinal("Distance")));
                            if (x < 10)
                            {
                                tempa = "  ";
                            }
                            else if (x < 100)
                            {
                                tempa = " ";
                            }
                            else
                            {
                                tempa = "";
                            }

                            if (visitCounts[x] < 10)
                            {
                                tempb = "  ";
                            }
                            else if (visitCounts[x] < 100)
                            {
                                tempb = " ";
                            }
                            else if (visitCounts[x] < 1000)
                            {
                                tempb = "";
                            }

                            airportDes[x] = rankedNames[x];
                            // The entry layout is the same as for departure airports: rank,
                            // Arrivel value, padded count, name and country.
                            cbAirportDes.Items.Add(tempa + x + ". " + rankedNames[x] + " " + tempb + visitCounts[x] + " " + airportNames[x] + ",  " + countryNames[x]);
                            x++;
                        }
                    }
                }
                catch
                {
                }

                // airportdes, taken from the distinct Arrivel count, picks between the "Top 1000"
                // and "All N" captions.
                if (airportdes > 999)
                {
                    cbAirportDes.Text = "Top 1000 Airports Destination";
                }
                else
                {
                    cbAirportDes.Text = "All " + lblArrivelA.Text + " Airports Destination";
                }

                try
                {
                    // These are the top-five arrival labels, with city tooltips on the name labels
                    // as for departures.
                    lblAdes1.Text = rankedNames[1];
                    lblAdes2.Text = rankedNames[2];
                    lblAdes3.Text = rankedNames[3];
                    lblAdes4.Text = rankedNames[4];
                    lblAdes5.Text = rankedNames[5];
                    lblAdesvisit1.Text = visitCounts[1] + " ";
                    lblAdesvisit2.Text = visitCounts[2] + " ";
                    lblAdesvisit3.Text = visitCounts[3] + " ";
                    lblAdesvisit4.Text = visitCounts[4] + " ";
                    lblAdesvisit5.Text = visitCounts[5] + " ";
                    //*****************NAME**********************
                    lblAdesN1.Text = airportNames[1];
                    lblAdesN2.Text = airportNames[2];
                    lblAdesN3.Text = airportNames[3];
                    lblAdesN4.Text = airportNames[4];
                    lblAdesN5.Text = airportNames[5];
                    //*****************COUNTRY*******************
                    lblAdesC1.Text = countryNames[1];
                    lblAdesC2.Text = countryNames[2];
                    lblAdesC3.Text = countryNames[3];
                    lblAdesC4.Text = countryNames[4];
                    lblAdesC5.Text = countryNames[5];
                    string arrivalTooltipPrefix = "Location Airport: ";
                    toolTip1.SetToolTip(lblAdesN1, arrivalTooltipPrefix + cityNames[1]);
                    toolTip1.SetToolTip(lblAdesN2, arrivalTooltipPrefix + cityNames[2]);
                    toolTip1.SetToolTip(lblAdesN3, arrivalTooltipPrefix + cityNames[3]);
                    toolTip1.SetToolTip(lblAdesN4, arrivalTooltipPrefix + cityNames[4]);
                    toolTip1.SetToolTip(lblAdesN5, arrivalTooltipPrefix + cityNames[5]);
                }
                catch
                {
                }
            }
            catch (Exception topFiveException)
            {
                // The form is set TopMost before the box is shown, and it stays TopMost after the
                // box is closed.
                TopMost = true;
                // This box appears only for exceptions that escape the inner empty catches, such
                // as failing to build a command or the arrays. The exception text is appended
                // after the fixed message.
                MessageBox.Show("The top 5 Statistics will be available after 5 flights. \n\n" +
                                topFiveException, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);
            }
        }
    }
}

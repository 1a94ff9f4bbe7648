/*
 * Event handlers for a flight logbook form. The departure and destination city and airport combo
 * boxes narrow the flight grid through filterLogbook and write a summary to lblFilter. Radio
 * buttons switch the combo sort mode, the grid row colours and the fuel unit shown in columns 18
 * and 19, and a timer and a background worker load the logbook through logbook(). The handlers
 * share form state: ab picks how a combo item is read, visits holds the visit text for the label,
 * and gal, lbs and kilo must name the unit the grid shows now, because each unit switch picks its
 * factor from the previous unit.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Linq;

namespace NorlaNix
{
    public partial class Form6 : Form
    {
        /// <summary>
        /// When ab is false, the item maps to the cityDep array by position. When ab is true, the
        /// item text itself carries the city and the visit count.
        /// </summary>
        private void cbCityDep_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filter = "";
            // The other five combo boxes go back to their caption text, so only the filter just
            // chosen looks active.
            cbCountryDep.Text = "Country Departure";
            cbCountryDes.Text = "Country Destination";
            cbCityDes.Text = "City Destination";
            cbAirportDep.Text = "Airport Departure";
            cbAirportDes.Text = "Airport Destination";
            // The grid is emptied before filterLogbook runs, so only the filtered flights are left
            // in it.
            dataGridView1.Rows.Clear();
            if (!ab)
            {
                // cityDep is read one position past the combo index, so element 0 of the array
                // matches no item.
                filter = cityDep[cbCityDep.SelectedIndex + 1];
                visits = stripString(cbCityDep.GetItemText(cbCityDep.SelectedItem));
            }
            else
            {
                // The alphabetical item text is split on commas: part 0 is the city and part 2 is
                // the visit count. An item with fewer than three comma parts throws here.
                filter = cbCityDep.GetItemText(cbCityDep.SelectedItem);
                visits = filter.Split(',')[2];
                filter = filter.Split(',')[0];
                filter = filter.Trim();
            }
            filterLogbook("Citydep", filter);
            // Digits and dots are stripped from the shown item text for the label. For example,
            // "Oslo 25." becomes "Oslo " and then "Oslo" after Trim.
            filter = new string((from c in cbCityDep.GetItemText(cbCityDep.SelectedItem)
                                 where (c != '.') && (c < '0' || c > '9')
                                 select c
                       ).ToArray());
            filter = filter.Trim();
            lblFilter.Text = "City Departure : " + filter + " " + visits;
            // Focus moves off the combo box to btnMostVisit once the filter is applied.
            ActiveControl = btnMostVisit;
            btnMostVisit.Focus();
        }

        /// <summary>
        /// Mirrors the departure city handler but reads cityDes and filters on the "Citydes" key.
        /// </summary>
        private void cbCityDes_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filter = "";
            cbCountryDep.Text = "Country Departure";
            cbCountryDes.Text = "Country Destination";
            cbCityDep.Text = "City Departure";
            cbAirportDep.Text = "Airport Departure";
            cbAirportDes.Text = "Airport Destination";
            dataGridView1.Rows.Clear();
            if (!ab)
            {
                filter = cityDes[cbCityDes.SelectedIndex + 1];
                visits = stripString(cbCityDes.GetItemText(cbCityDes.SelectedItem));
            }
            else
            {
                filter = cbCityDes.GetItemText(cbCityDes.SelectedItem);
                visits = filter.Split(',')[2];
                filter = filter.Split(',')[0];
                filter = filter.Trim();
            }
            filterLogbook("Citydes", filter);
            filter = new string((from c in cbCityDes.GetItemText(cbCityDes.SelectedItem)
                                 where (c != '.') && (c < '0' || c > '9')
                                 select c
                        ).ToArray());
            filter = filter.Trim();
            lblFilter.Text = "City Destination : " + filter + " " + visits;
            ActiveControl = btnMostVisit;
            btnMostVisit.Focus();
        }

        /// <summary>
        /// The airport handlers filter by ICAO code. In rank mode the code comes from airportDep.
        /// In alphabetical mode it is looked up from the airport name in the item text.
        /// </summary>
        private void cbAirportDep_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filter = "";
            string name = "";
            cbCountryDep.Text = "Country Departure";
            cbCountryDes.Text = "Country Destination";
            cbCityDep.Text = "City Departure";
            cbCityDes.Text = "City Destination";
            cbAirportDes.Text = "Airport Destination";
            string sName = "";
            string sCity = "";
            string sCountry = "";
            dataGridView1.Rows.Clear();
            if (!ab)
            {
                // As with the cities, airportDep is offset by one from the combo index.
                filter = airportDep[cbAirportDep.SelectedIndex + 1];
                // BinarySearch needs MainForm.countIcao sorted in default comparer order. A
                // negative result means not found, and the name, city and country then stay empty
                // in the label.
                int indexIcao = Array.BinarySearch(MainForm.countIcao, filter);
                if (((indexIcao > -1) & (!ab)))
                {
                    sName = MainForm.countName[indexIcao];
                    sCity = MainForm.countCity[indexIcao];
                    sCountry = MainForm.countCtry[indexIcao];
                }
                // visits is taken from the item text through stripString.
                visits = stripString(cbAirportDep.GetItemText(cbAirportDep.SelectedItem));
                lblFilter.Text = "Airport Departure : " + filter + " " + sName + ", " + sCity + ", " + sCountry + " " + visits;
            }
            else
            {
                name = cbAirportDep.GetItemText(cbAirportDep.SelectedItem);
                visits = name.Split(',')[2];
                name = name.Split(',')[0];
                sName = name;
                // Case-insensitive linear search over the names. countNameA and countIcaoA are
                // parallel arrays, so the same index gives the ICAO code.
                int indexName = Array.FindIndex(MainForm.countNameA,
                       row => row.Equals(name, StringComparison.InvariantCultureIgnoreCase));
                if (((indexName >= 0) & (ab)))
                {
                    filter = MainForm.countIcaoA[indexName];
                    // The code from countIcaoA is searched again in countIcao to reach city and
                    // country. This relies on the code being present there, since a negative index
                    // would throw on the next lines.
                    indexName = Array.BinarySearch(MainForm.countIcao, filter);
                    sName = name;
                    sCity = MainForm.countCity[indexName];
                    sCountry = MainForm.countCtry[indexName];
                }
                // In alphabetical mode the label puts the name before the ICAO code. Rank mode
                // puts the code first.
                lblFilter.Text = "Airport Departure : " + sName + ", " + filter + ", " + sCity + ", " + sCountry + " " + visits;
            }
            // If the name was not found, filter keeps the value it was given at the start of the
            // method when passed here.
            filterLogbook("Departure", filter);
            ActiveControl = btnMostVisit;
            btnMostVisit.Focus();
        }

        /// <summary>
        /// Mirrors the departure airport handler with airportDes, and passes the "Arrivel" key to
        /// filterLogbook.
        /// </summary>
        private void cbAirportDes_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filter = "";
            string name = "";
            cbCountryDep.Text = "Country Departure";
            cbCountryDes.Text = "Country Destination";
            cbCityDep.Text = "City Departure";
            cbCityDes.Text = "City Destination";
            cbAirportDep.Text = "Airport Departure";
            string sName = "";
            string sCity = "";
            string sCountry = "";
            dataGridView1.Rows.Clear();
            if (!ab)
            {
                filter = airportDes[cbAirportDes.SelectedIndex + 1];
                int indexIcao = Array.BinarySearch(MainForm.countIcao, filter);
                if (((indexIcao > -1) & (!ab)))
                {
                    sName = MainForm.countName[indexIcao];
                    sCity = MainForm.countCity[indexIcao];
                    sCountry = MainForm.countCtry[indexIcao];
                }
                visits = stripString(cbAirportDes.GetItemText(cbAirportDes.SelectedItem));
                lblFilter.Text = "Airport Destination : " + filter + " " + sName + ", " + sCity + ", " + sCountry + " " + visits;
            }
            else
            {
                name = cbAirportDes.GetItemText(cbAirportDes.SelectedItem);
                visits = name.Split(',')[2];
                name = name.Split(',')[0];
                sName = name;
                int indexName = Array.FindIndex(MainForm.countNameA,
                       row => row.Equals(name, StringComparison.InvariantCultureIgnoreCase));
                if (((indexName >= 0) & (ab)))
                {
                    filter = MainForm.countIcaoA[indexName];
                    indexName = Array.BinarySearch(MainForm.countIcao, filter);
                    sName = name;
                    sCity = MainForm.countCity[indexName];
                    sCountry = MainForm.countCtry[indexName];
                }
                lblFilter.Text = "Airport Destination : " + sName + ", " + filter + ", " + sCity + ", " + sCountry + " " + visits;
            }
            filterLogbook("Arrivel", filter);
            ActiveControl = btnMostVisit;
            btnMostVisit.Focus();
        }

        /// <summary>
        /// Clears the filter label and the grid, then reloads the whole logbook without a filter.
        /// </summary>
        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            lblFilter.Text = "";
            dataGridView1.Rows.Clear();
            logbook();
        }

        /// <summary>
        /// CheckedChanged fires both when the button becomes checked and when it becomes unchecked,
        /// so ab follows the rank button either way. ab is set before fillComboBoxen(num) rebuilds
        /// the lists.
        /// </summary>
        private void rbSortRank_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSortRank.Checked)
            {
                ab = false;
                fillComboBoxen(num);
                sortCombo = "alphabet";
            }
            else
            {
                ab = true;
                fillComboBoxen(num);
                sortCombo = "rank";
            }
        }


        /// <summary>
        /// CheckedChanged also fires on the button being unchecked, so the guard lets only the
        /// newly checked colour apply. Alternating rows keep the window colour, which gives a
        /// striped grid. colorGrid records the choice as a word.
        /// </summary>
        private void rbYellow_CheckedChanged(object sender, EventArgs e)
        {
            if (rbYellow.Checked)
            {
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                dataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info; //yellow
                dataGridView1.RowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Info; //yellow
                dataGridView1.Refresh();
                colorGrid = "yellow";
            }
        }

        /// <summary>
        /// Same pattern as the yellow handler, with PaleTurquoise rows.
        /// </summary>
        private void rbGreen_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGreen.Checked)
            {
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                dataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.PaleTurquoise;
                dataGridView1.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.PaleTurquoise;
                dataGridView1.Refresh();
                colorGrid = "green";
            }
        }

        /// <summary>
        /// Same pattern, with the InactiveCaption system colour.
        /// </summary>
        private void rbBlue_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBlue.Checked)
            {
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                dataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
                dataGridView1.RowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
                dataGridView1.Refresh();
                colorGrid = "blue";
            }
        }

        /// <summary>
        /// Same pattern, with PeachPuff rows.
        /// </summary>
        private void rbBrown_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBrown.Checked)
            {
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                dataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.PeachPuff;
                dataGridView1.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.PeachPuff;
                dataGridView1.Refresh();
                colorGrid = "brown";
            }
        }

        /// <summary>
        /// Same pattern, with LightGray rows.
        /// </summary>
        private void rbGray_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGray.Checked)
            {
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                dataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                dataGridView1.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                dataGridView1.Refresh();
                colorGrid = "gray";
            }
        }

        /// <summary>
        /// Same pattern, with LightPink rows.
        /// </summary>
        private void rbRed_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRed.Checked)
            {
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
                dataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                dataGridView1.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                dataGridView1.Refresh();
                colorGrid = "red";
            }
        }

        /// <summary>
        /// Converts fuel burn (column 18) and remaining fuel (column 19) to gallons, row by row.
        /// Column 44 holds that row's fwg factor, and factor stays 1 if the grid already shows
        /// gallons.
        /// </summary>
        private void rbGal_CheckedChanged(object sender, EventArgs e)
        {
            double factor = 1;
            if (rbGal.Checked)
            {
                lblBurn.Text = string.Format("{0:N0}", burnGal) + " Gal.";
                dataGridView1.Columns[18].ToolTipText = "Fuel Burn in Gallon";
                dataGridView1.Columns[19].ToolTipText = "Remain Fuel in Gallon";
                toolTip1.SetToolTip(lblBurn, "");
                toolTip1.SetToolTip(lblFuel, "");
                for (int r = 0; r < countrows; r++)
                {
                    // fwg is read for each row, so rows with different fwg values convert by their
                    // own factor.
                    fwg = Convert.ToDouble(dataGridView1.Rows[r].Cells[44].Value);
                    // From pounds the value is divided by fwg. For example, with fwg 6, 600 lbs
                    // becomes 100 gal.
                    if (lbs) { factor = (1 / fwg); }
                    // From kilos the value first goes to pounds by dividing by 0.453592, then to
                    // gallons by dividing by fwg. For example, 272 kg with fwg 6 gives
                    // 272/6/0.453592 ≈ 99.9, rounded to 100.
                    if (kilo) { factor = (1 / fwg / 0.453592); }
                    // Math.Round runs on every switch, so switching units back and forth can drift
                    // by rounding.
                    dataGridView1.Rows[r].Cells[18].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[r].Cells[18].Value) * factor);
                    dataGridView1.Rows[r].Cells[19].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[r].Cells[19].Value) * factor);
                }
                // The flags are updated only after the loop, because the loop reads the old flags
                // to choose the factor.
                gal = true; lbs = false; kilo = false;
            }
        }


        /// <summary>
        /// Converts columns 18 and 19 to pounds, using the per-row fwg factor from column 44.
        /// </summary>
        private void rbLbs_CheckedChanged(object sender, EventArgs e)
        {
            double factor = 0;
            if (rbLbs.Checked)
            {
                lblBurn.Text = string.Format("{0:N0}", burnLbs) + " Lbs";
                dataGridView1.Columns[18].ToolTipText = "Fuel Burn in Lbs";
                dataGridView1.Columns[19].ToolTipText = "Remain Fuel in Lbs";
                for (int r = 0; r < countrows; r++)
                {
                    fwg = Convert.ToDouble(dataGridView1.Rows[r].Cells[44].Value);
                    // From gallons the value is multiplied by fwg. For example, 100 gal with fwg 6
                    // gives 600 lbs.
                    if (gal) { factor = fwg; }
                    // From kilos the value is multiplied by 2.20462262185 pounds per kilo. For
                    // example, 100 kg gives 220 lbs.
                    if (kilo) { factor = 2.20462262185; }
                    dataGridView1.Rows[r].Cells[18].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[r].Cells[18].Value) * factor);
                    dataGridView1.Rows[r].Cells[19].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[r].Cells[19].Value) * factor);
                }
                gal = false; lbs = true; kilo = false;
            }
        }

        /// <summary>
        /// Converts columns 18 and 19 to kilos. factor stays 1 if the grid already shows kilos.
        /// </summary>
        private void rbKilo_CheckedChanged(object sender, EventArgs e)
        {
            double factor = 1;
            if (rbKilo.Checked)
            {
                lblBurn.Text = string.Format("{0:N0}", burnKilo) + " Kilo";
                dataGridView1.Columns[18].ToolTipText = "Fuel Burn in Kilo";
                dataGridView1.Columns[19].ToolTipText = "Remain Fuel in Kilo";
                for (int r = 0; r < countrows; r++)
                {
                    fwg = Convert.ToDouble(dataGridView1.Rows[r].Cells[44].Value);

                    if (gal)
                    {
                        // From gallons the value goes to pounds with fwg, then to kilos with
                        // 0.453592. For example, 100 gal with fwg 6 gives 272.16, rounded to 272.
                        factor = fwg * 0.453592;
                    }
                    // From pounds the value is multiplied by 0.453592. For example, 600 lbs gives
                    // 272.
                    if (lbs) { factor = 0.453592; }
                    dataGridView1.Rows[r].Cells[18].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[r].Cells[18].Value) * factor);
                    dataGridView1.Rows[r].Cells[19].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[r].Cells[19].Value) * factor);
                }
                gal = false; lbs = false; kilo = true;
            }
        }

        /// <summary>
        /// The timer is stopped first so the logbook loads only once, and then the loading label is
        /// hidden.
        /// </summary>
        private void timerStart_Tick(object sender, EventArgs e)
        {
            timerStart.Stop();
            logbook();
            lblLoading.Visible = false;
        }

        /// <summary>
        /// Runs logbook() on the worker thread, with a timestamped line before and after.
        /// AppendAllText creates Log.txt if needed, but the temp folder under the working directory
        /// must exist. Any exception ends up in e.Error of the completed handler.
        /// </summary>
        private void bgwDataLogbook_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var date = DateTime.Now.ToString("HH:mm:ss");
            System.IO.File.AppendAllText(@"temp\Log.txt", (date + " BGW Logbook Start" + Environment.NewLine));
            logbook(); // loading flights in datagridviews.
            date = DateTime.Now.ToString("HH:mm:ss");
            System.IO.File.AppendAllText(@"temp\Log.txt", (date + " BGW Logbook " + Environment.NewLine));

        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so the grid can be refreshed
        /// here. The error, if any, is written to the same log with the completion timestamp and
        /// shown to the user.
        /// </summary>
        private void bgwDataLogbook_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            dataGridView1.Refresh();
            var date = DateTime.Now.ToString("HH:mm:ss");
            System.IO.File.AppendAllText(@"temp\Log.txt", (date + " BGW completed " + Environment.NewLine));
            if (e.Error != null)
            {
                System.IO.File.AppendAllText(@"temp\Log.txt", (date + " BGW Logbook error: " + e.Error.Message + Environment.NewLine));
                MessageBox.Show("Loading the logbook failed: " + e.Error.Message);
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, when disposing is
        /// true. The base class then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Fills the logbook grid from the Log table of a SQLite database, newest ID first, and converts
 * the fuel burn and remaining fuel cells to the unit chosen by the gallon, pound or kilo radio
 * button. After the rows, it runs aggregate queries and writes the totals into the summary labels.
 * The load handler applies logbook.ini settings and en-GB culture, then starts the timers. The
 * import handler turns semicolon-separated lines of logbookfsx.csv into Log rows and reloads the
 * grid. logbook addresses each added row by the counter countrows, so callers clear the grid
 * first, as both handlers here do.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
	public partial class Form6 : Form
	{
		/// <summary>
		/// Rebuilds the grid and summary labels from the database; the highest ID read first
		/// decides whether anything beyond the tooltips, hidden labels and column format is loaded,
		/// and it is passed on to fillComboBoxen.
		/// </summary>
		public void logbook()
		{
			countrows = 0;
			// Stays 1.0 for gallons; it is set again for every row inside the read loop from that
			// row's own fuel weight.
			double factor = 1.0;
			// Only the tooltips of the fuel columns change here; with no unit button checked they
			// keep whatever text they had.
			if (rbLbs.Checked)
			{
				dataGridView1.Columns[18].ToolTipText = "Fuel Burn in Lbs";
				dataGridView1.Columns[19].ToolTipText = "Remain Fuel in Lbs";
			}
			else if (rbKilo.Checked)
			{
				dataGridView1.Columns[18].ToolTipText = "Fuel Burn in Kilo";
				dataGridView1.Columns[19].ToolTipText = "Remain Fuel in Kilo";
			}
			else if (rbGal.Checked)
			{
				dataGridView1.Columns[18].ToolTipText = "Fuel Burn in Gallon";
				dataGridView1.Columns[19].ToolTipText = "Remain Fuel in Gallon";
			}
			string time = DateTime.Now.ToString("HH:mm:ss");
			int landings = 0;
			// Stays 0 when the table is empty or the ID query throws, which skips the row load and
			// every summary query below.
			num = 0;
			using (SQLiteConnection sqlite_cnn = new SQLiteConnection(connectionstring))
			{
				sqlite_cnn.Open();
				// Any exception from the ID query is swallowed, so a failing query looks the same
				// as an empty logbook.
				try
				{
					using (SQLiteCommand sqlite_cmd = new SQLiteCommand("SELECT ID From Log ORDER BY ID DESC LIMIT 1", sqlite_cnn))
					{
						using (SQLiteDataReader sqlite_datareader = sqlite_cmd.ExecuteReader())
						{
							if (sqlite_datareader.Read())
							{
								num = Convert.ToInt32(sqlite_datareader.GetValue(sqlite_datareader.GetOrdinal("Id")));
							}
						}
					}
				}
				catch
				{
				}
				if (num > 0)
				{
					// The order of the values added below must match the grid's column order;
					// later code relies on index 18 being Fuelburn, 19 Remainfuel, 43 Result and
					// 44 Fuelweight.
					using (SQLiteCommand sqlite_cmd2 = new SQLiteCommand("Select * From Log ORDER BY ID DESC", sqlite_cnn))
					{
						using (SQLiteDataReader sqlite_datareader2 = sqlite_cmd2.ExecuteReader())
						{
							while (sqlite_datareader2.Read())
							{
								dataGridView1.Rows.Add(new object[]
								{
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Id")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Aircraft")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Departure")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Arrivel")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Citydep")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Citydes")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Distance")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Runway")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Runwaylength")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Landingspeed")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("SpeedGsp")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Verticalspeed")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Gforce")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Landingroll")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Centerline")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Centerroll")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Bouncing")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Flaps")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Fuelburn")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Remainfuel")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Wind")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Departed")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Arrived")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Flighttime")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Timeleft")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Overspeed")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Stall")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Reportfile")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Date")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Course")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Heading")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Winddir")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Taxitime")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Taxdurr")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Totdurr")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Payload")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Revers")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Cancelrev")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Spoil")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Countrydep")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Countrydes")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Airportdep")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Airportdes")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Result")),
									sqlite_datareader2.GetValue(sqlite_datareader2.GetOrdinal("Fuelweight"))
								});
								// Fuelweight is taken from the grid cell just filled, column 44,
								// so each row is converted with its own weight factor.
								double fuelWeight = 0.0;
								fuelWeight = Convert.ToDouble(dataGridView1.Rows[countrows].Cells[44].Value);
								if (rbGal.Checked)
								{
									factor = 1.0;
									gal = true;
									lbs = false;
									kilo = false;
								}
								if (rbLbs.Checked)
								{
									// Pounds multiply the stored burn by the row's fuel weight;
									// with weight 6.7 a burn of 100 becomes 670.
									factor = fuelWeight;
									gal = false;
									lbs = true;
									kilo = false;
								}
								if (rbKilo.Checked)
								{
									// Kilos convert the pound value with 0.453592; the same 100 at
									// weight 6.7 gives 303.9, shown as 304 after rounding below.
									factor = fuelWeight * 0.453592;
									gal = false;
									lbs = false;
									kilo = true;
								}
								// The converted, rounded value replaces the cell, so the grid no
								// longer holds the stored figure; showing another unit needs a
								// fresh load from the database.
								dataGridView1.Rows[countrows].Cells[18].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[countrows].Cells[18].Value) * factor);
								dataGridView1.Rows[countrows].Cells[19].Value = Math.Round(Convert.ToDouble(dataGridView1.Rows[countrows].Cells[19].Value) * factor);
								// countrows is the index of the row just added, which holds only
								// if the grid had no rows when logbook started.
								countrows++;
							}
							// All summary queries share the open connection and run only when num
							// is above zero.
							SQLiteCommand sqlite_cmd3 = new SQLiteCommand("SELECT COUNT(DISTINCT Departure) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							int result = 0;
							double minutes = 0.0;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblDepartA.Text = result.ToString() ?? "";
							sqlite_cmd3 = new SQLiteCommand("SELECT COUNT(DISTINCT Arrivel) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblArrivelA.Text = result.ToString() ?? "";
							sqlite_cmd3 = new SQLiteCommand("SELECT COUNT(DISTINCT Aircraft) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblAircraft.Text = result.ToString() ?? "";
							sqlite_cmd3 = new SQLiteCommand("SELECT Count(*) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							// N0 adds group separators from the current culture, so 1234 landings
							// show as 1,234 under en-GB.
							lblLand.Text = $"{result:N0}" ?? "";
							landings = result;
							// Bounces are all landings minus the rows marked 'No', so any other
							// value, including the 'NA' written by the CSV import, counts as a
							// bounce; stalls and overspeeds below are counted the same way.
							sqlite_cmd3 = new SQLiteCommand("SELECT COUNT(1) as COUNT FROM Log WHERE Bouncing = 'No'", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblBounce.Text = (landings - result).ToString() ?? "";
							sqlite_cmd3 = new SQLiteCommand("SELECT COUNT(1) as COUNT FROM Log WHERE Stall = 'No'", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblStall.Text = (landings - result).ToString() ?? "";
							sqlite_cmd3 = new SQLiteCommand("SELECT COUNT(1) as COUNT FROM Log WHERE Overspeed = 'No'", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblOverspeed.Text = (landings - result).ToString() ?? "";
							sqlite_cmd3 = new SQLiteCommand("SELECT SUM(Distance) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							// When SUM yields a fractional value, Convert.ToInt32 rounds it to the
							// nearest whole number, with halves going to the even neighbour,
							// before display.
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblDistance.Text = $"{result:N0}" + " Nm.";
							sqlite_cmd3 = new SQLiteCommand("SELECT SUM(Payload) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblPayload.Text = $"{result:N0}" + " Lbs";
							sqlite_cmd3 = new SQLiteCommand("SELECT SUM(Fuelburn) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							// Fuel totals are kept in all three units in fields; only the checked
							// unit decides which one the burn label shows.
							burnGal = result;
							sqlite_cmd3 = new SQLiteCommand("SELECT SUM(Fuelburn * Fuelweight) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							burnLbs = result;
							sqlite_cmd3 = new SQLiteCommand("SELECT SUM(Fuelburn * Fuelweight * 0.453592) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							burnKilo = result;
							if (rbGal.Checked)
							{
								lblBurn.Text = $"{burnGal:N0}" + " Gal.";
								// Only the gallon choice clears the tooltips of the burn and fuel
								// labels; the other units leave them unchanged.
								toolTip1.SetToolTip(lblBurn, "");
								toolTip1.SetToolTip(lblFuel, "");
							}
							if (rbLbs.Checked)
							{
								lblBurn.Text = $"{burnLbs:N0}" + " Lbs";
							}
							if (rbKilo.Checked)
							{
								lblBurn.Text = $"{burnKilo:N0}" + " Kilo";
							}
							sqlite_cmd3 = new SQLiteCommand("SELECT SUM(Taxdurr) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							// Taxdurr and Totdurr sums are minutes; dividing by 60 shows hours
							// with one decimal, so 150 minutes read 2.5.
							minutes = result;
							lblTaxihour.Text = $"{minutes / 60.0:N1}";
							sqlite_cmd3 = new SQLiteCommand("SELECT SUM(Totdurr) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							minutes = result;
							lblHour.Text = $"{minutes / 60.0:N1}";
							sqlite_cmd3 = new SQLiteCommand("SELECT COUNT(DISTINCT Countrydep) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblCountryDep.Text = result.ToString() ?? "";
							sqlite_cmd3 = new SQLiteCommand("SELECT COUNT(DISTINCT Countrydes) FROM Log", sqlite_cnn);
							sqlite_cmd3.CommandType = CommandType.Text;
							result = Convert.ToInt32(sqlite_cmd3.ExecuteScalar());
							lblCountryDes.Text = result.ToString() ?? "";
							// The most visited airport is the one that occurs most often as
							// departure or arrival; on a tie the first in ICAO order.
							sqlite_cmd3 = new SQLiteCommand("SELECT Icao FROM (SELECT Departure AS Icao FROM Log UNION ALL SELECT Arrivel FROM Log) WHERE Icao <> '' GROUP BY Icao ORDER BY COUNT(*) DESC, Icao LIMIT 1", sqlite_cnn);
							// If every departure and arrival is empty the query returns no row and
							// Convert.ToString gives an empty string, leaving the label blank.
							mostvisitICAO = Convert.ToString(sqlite_cmd3.ExecuteScalar());
							lblMost.Text = mostvisitICAO;
							// The info label is hidden once more than five landings exist;
							// otherwise its visibility is left as it was.
							if (landings > 5)
							{
								lblInfo.Visible = false;
							}
							sqlite_cmd3.Dispose();
						}
					}
				}
			}
			// Drops pooled connections so no connection stays open on the database file after the
			// load.
			SQLiteConnection.ClearAllPools();
			lblWind.Visible = false;
			lblCrs.Visible = false;
			lblHdg.Visible = false;
			lblWinddir.Visible = false;
			lblWindstrength.Visible = false;
			// The quoted percent sign is printed literally instead of scaling by 100, so a numeric
			// Result of 87 reads 87%; DisplayIndex only moves the column on screen, while code
			// still uses index 43.
			dataGridView1.Columns[43].DefaultCellStyle.Format = "0'%'";
			dataGridView1.Columns[43].DisplayIndex = 6;
			fillComboBoxen(num);
			dataGridView1.RowHeadersVisible = true;
			time = DateTime.Now.ToString("HH:mm:ss");
			// The path is relative to the current directory; AppendAllText throws if the temp
			// folder does not exist there.
			File.AppendAllText("temp\\Log.txt", time + " Entries Logbook: " + num + " - Landings: " + lblLand.Text + Environment.NewLine);
		}

		/// <summary>
		/// Turns a duration text into a count of minutes returned as a string; both conditions are
		/// evaluated because of the single &amp;, so an empty string throws.
		/// </summary>
		public string timeToMin(string time1)
		{
			string hourText = "";
			string minuteText = "";
			int total = 0;
			int hours = 0;
			int minutes = 0;
			// Long texts not ending in a period take hours from the first two characters and
			// minutes from positions 5 and 6: "02", "15" gives 135.
			if (time1.Length >= 7 & time1.Substring(time1.Length - 1, 1) != ".")
			{
				hourText = time1.Substring(0, 2);
				minuteText = time1.Substring(5, 2);
				hours = Convert.ToInt16(hourText);
				minutes = Convert.ToInt16(minuteText);
				total = hours * 60 + minutes;
			}
			else
			{
				// Otherwise only the first two characters are read, so "45 Min." returns 45, and
				// "0 Min." gives "0 ", which parses as 0.
				minuteText = time1.Substring(0, 2);
				minutes = Convert.ToInt16(minuteText);
				total = minutes;
			}
			return total.ToString() ?? "";
		}

		/// <summary>
		/// Applies saved settings, styles the grid, sets the thread culture and starts the timers;
		/// it does not load the grid itself.
		/// </summary>
		private void Form6_Load(object sender, EventArgs e)
		{
			string time = DateTime.Now.ToString("HH:mm:ss");
			File.AppendAllText("temp\\Log.txt", time + "  Open Logbook " + Environment.NewLine);
			singleDelete = false;
			lblEdge.Text = "";
			string path = "logbook.ini";
			string line = "";
			if (File.Exists(path))
			{
				using (StreamReader streamReader = new StreamReader(path))
				{
					// Every line is compared against the colour, sort and unit keywords; an
					// unknown line changes nothing, and a later line overrides an earlier one of
					// the same kind.
					while (!streamReader.EndOfStream)
					{
						line = streamReader.ReadLine();
						if (line == "gray")
						{
							rbGray.Checked = true;
						}
						else if (line == "green")
						{
							rbGreen.Checked = true;
						}
						else if (line == "blue")
						{
							rbBlue.Checked = true;
						}
						else if (line == "red")
						{
							rbRed.Checked = true;
						}
						else if (line == "brown")
						{
							rbBrown.Checked = true;
						}
						else if (line == "yellow")
						{
							rbYellow.Checked = true;
						}
						if (line == "alphabet")
						{
							ab = true;
							rbSortRank.Checked = false;
							rbSortAlphabet.Checked = true;
						}
						if (line == "rank")
						{
							ab = false;
							rbSortRank.Checked = true;
							rbSortAlphabet.Checked = false;
						}
						// Unit flags are only set to true here; the form's other flags keep their
						// values.
						if (line == "gal")
						{
							rbGal.Checked = true;
							gal = true;
						}
						else if (line == "lbs")
						{
							rbLbs.Checked = true;
							lbs = true;
						}
						else if (line == "kilo")
						{
							rbKilo.Checked = true;
							kilo = true;
						}
					}
				}
			}
			else
			{
				// Without logbook.ini the grid gets system window and info colours instead of a
				// saved colour scheme.
				dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Window;
				dataGridView1.RowsDefaultCellStyle.BackColor = SystemColors.Info;
				dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Info;
			}
			dataGridView1.RowHeadersVisible = false;
			ActiveControl = btnMostVisit;
			btnMostVisit.Focus();
			dataGridView1.EnableHeadersVisualStyles = false;
			lblFilter.Text = "";
			dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 7f, FontStyle.Bold);
			timerFormOpen.Start();
			toolTip1.ShowAlways = true;
			toolTip1.InitialDelay = 50;
			toolTip1.ReshowDelay = 50;
			// Fixing en-GB on the UI thread also controls number parsing and formatting in the
			// handlers, so the CSV distance is read with a decimal point.
			CultureInfo cultureInfo = new CultureInfo("en-GB");
			System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
			System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
			// Freezing a column also freezes every column displayed to its left, so Aircraft at
			// index 1 stays fixed along with ID and the route columns.
			dataGridView1.Columns[0].Frozen = true;
			dataGridView1.Columns[2].Frozen = true;
			dataGridView1.Columns[3].Frozen = true;
			dataGridView1.Columns[4].Frozen = true;
			dataGridView1.Columns[5].Frozen = true;
			formOpen = true;
			WindowState = FormWindowState.Normal;
			timerStart.Start();
		}

		/// <summary>
		/// Writes the distance 285 into the row with ID 75, then clears the grid before reloading,
		/// as logbook needs.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			int id = 75;
			int distance = 285;
			SQLiteConnection sQLiteConnection = new SQLiteConnection();
			sQLiteConnection.ConnectionString = connectionstring;
			sQLiteConnection.Open();
			SQLiteCommand sQLiteCommand = new SQLiteCommand("UPDATE Log SET Distance= '" + distance + "' WHERE ID='" + id + "'", sQLiteConnection);
			sQLiteCommand.ExecuteNonQuery();
			sQLiteConnection.Close();
			dataGridView1.Rows.Clear();
			logbook();
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Binds the fourteen named parameters shared by both INSERT statements of the import;
		/// distance and total minutes are sent as text formatted with the current culture.
		/// </summary>
		private static void addTransferParameters(SQLiteCommand command, string aircraft, string departure, string arrival, double distance, string flightTime, string date, int totalMinutes, string countryDep, string cityDep, string countryDes, string cityDes, string airportDep, string airportDes, string nightTime)
		{
			command.Parameters.AddWithValue("@aircraft", aircraft);
			command.Parameters.AddWithValue("@departure", departure);
			command.Parameters.AddWithValue("@arrival", arrival);
			command.Parameters.AddWithValue("@distance", distance.ToString());
			command.Parameters.AddWithValue("@flighttime", flightTime);
			command.Parameters.AddWithValue("@date", date);
			command.Parameters.AddWithValue("@totdurr", totalMinutes.ToString());
			command.Parameters.AddWithValue("@countrydep", countryDep);
			command.Parameters.AddWithValue("@citydep", cityDep);
			command.Parameters.AddWithValue("@countrydes", countryDes);
			command.Parameters.AddWithValue("@citydes", cityDes);
			command.Parameters.AddWithValue("@airportdep", airportDep);
			command.Parameters.AddWithValue("@airportdes", airportDes);
			command.Parameters.AddWithValue("@nighttime", nightTime);
		}

		/// <summary>
		/// After two confirmations, imports flights from logbookfsx.csv into Log, showing progress
		/// in the transfer group, then reloads the grid.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			bool transferIncomplete = false;
			DialogResult dialogResult = MessageBox.Show(new Form
			{
				TopMost = true
			}, "Are you sure?\nMake first a copy of pilotlogbook.db!\n\nThis can take a while.\nDepends of how large the logbook is.", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
			if (dialogResult == DialogResult.Yes)
			{
				DialogResult dialogResult2 = MessageBox.Show(new Form
				{
					TopMost = true
				}, "Do you also want transfer the incomplete flights?\n(flights without departure or destination)", "NorlaNix", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
				if (dialogResult2 == DialogResult.Yes)
				{
					transferIncomplete = true;
				}
				// Cancel on the second question ends the handler with nothing imported and no
				// reload.
				if (dialogResult2 == DialogResult.Yes | dialogResult2 == DialogResult.No)
				{
					gbTransfer.Visible = true;
					int skipped = 0;
					int transferred = 0;
					int processed = 0;
					string fileName = "logbookfsx.csv";
					string distanceText = "";
					string date = "";
					string departure = "";
					string arrival = "";
					string flightTime = "";
					string nightTime = "";
					string aircraft = "";
					string cityDep = "";
					string countryDep = "";
					string cityDes = "";
					string countryDes = "";
					string airportDep = "";
					string airportDes = "";
					int lineLength = 0;
					int separatorCount = 0;
					string character = "";
					string simName = "FSX";
					int position = 0;
					double distance = 0.0;
					cancel = false;
					string line = "";
					int[] separators = new int[26];
					if (File.Exists(fileName))
					{
						// A first pass counts the lines for the progress labels; the shown total
						// is one less than the line count.
						int totalLines = 0;
						using (StreamReader streamReader = File.OpenText(fileName))
						{
							while (streamReader.ReadLine() != null)
							{
								totalLines++;
							}
							totalLines--;
						}
						using (StreamReader streamReader2 = new StreamReader(fileName))
						{
							// The connection field is replaced, and the original connection is
							// disposed in the finally block; the incomplete-flight branch swaps in
							// a fresh connection per row that its using block disposes.
							connection = new SQLiteConnection(connectionstring);
							SQLiteConnection transferConnection = connection;
							try
							{
								while (!streamReader2.EndOfStream)
								{
									// DoEvents keeps the form repainting and lets a click that
									// sets cancel be seen before the next line is read.
									Application.DoEvents();
									if (cancel)
									{
										break;
									}
									line = streamReader2.ReadLine();
									// Only lines containing "FSX;" are parsed; other lines are
									// neither counted as processed nor skipped, so the remaining
									// count is forced to 0 at the end.
									if (line.Contains(simName + ";"))
									{
										processed++;
										lblToFlights.Text = totalLines.ToString() ?? "";
										lblSkip.Text = skipped.ToString() ?? "";
										lblTransferred.Text = transferred.ToString() ?? "";
										lblTogo.Text = (totalLines - processed).ToString() ?? "";
										line = line.Trim();
										lineLength = line.Length;
										// Records the position of each semicolon; the array holds
										// 26, so a line with more semicolons indexes past it and
										// the exception leaves the handler.
										while (position < lineLength)
										{
											character = line.Substring(position, 1);
											if (character == ";")
											{
												separators[separatorCount] = position;
												separatorCount++;
											}
											position++;
										}
										// Both counters live outside the loop and must be reset,
										// or the next line's scan would start late and store
										// positions at the wrong indexes.
										position = 0;
										separatorCount = 0;
										// Fields are counted from zero between semicolons: 2 date,
										// 3 to 5 departure code, airport and city, 7 its country,
										// 8 to 10 arrival code, airport and city, 12 its country,
										// 13 distance, 15 flight time, 16 night time and 19
										// aircraft.
										date = line.Substring(separators[1] + 1, separators[2] - (separators[1] + 1));
										if (date == "")
										{
											date = "NA";
										}
										departure = line.Substring(separators[2] + 1, separators[3] - (separators[2] + 1));
										airportDep = line.Substring(separators[3] + 1, separators[4] - (separators[3] + 1));
										cityDep = line.Substring(separators[4] + 1, separators[5] - (separators[4] + 1));
										countryDep = line.Substring(separators[6] + 1, separators[7] - (separators[6] + 1));
										arrival = line.Substring(separators[7] + 1, separators[8] - (separators[7] + 1));
										airportDes = line.Substring(separators[8] + 1, separators[9] - (separators[8] + 1));
										cityDes = line.Substring(separators[9] + 1, separators[10] - (separators[9] + 1));
										countryDes = line.Substring(separators[11] + 1, separators[12] - (separators[11] + 1));
										distanceText = line.Substring(separators[12] + 1, separators[13] - (separators[12] + 1));
										if (distanceText == "")
										{
											distanceText = "0";
										}
										distance = Convert.ToDouble(distanceText);
										flightTime = line.Substring(separators[14] + 1, separators[15] - (separators[14] + 1));
										if (flightTime == "")
										{
											flightTime = "00:00";
										}
										// A single-digit hour is padded, so "2:45" becomes
										// "02:45"; the minutes are what follows the first three
										// characters and the hours what precedes the last three,
										// giving 165.
										if (flightTime.Length < 5)
										{
											flightTime = "0" + flightTime;
										}
										int totalMinutes = 0;
										int hours = 0;
										totalMinutes = Convert.ToInt16(flightTime.Remove(0, 3));
										hours = Convert.ToInt16(flightTime.Remove(flightTime.Length - 3));
										totalMinutes = hours * 60 + totalMinutes;
										nightTime = line.Substring(separators[15] + 1, separators[16] - (separators[15] + 1));
										if (nightTime == "")
										{
											nightTime = "00:00";
										}
										if (nightTime.Length < 5)
										{
											nightTime = "0" + nightTime;
										}
										int nightMinutes = 0;
										int nightHours = 0;
										nightMinutes = Convert.ToInt16(nightTime.Remove(0, 3));
										nightHours = Convert.ToInt16(nightTime.Remove(nightTime.Length - 3));
										nightMinutes = nightHours * 60 + nightMinutes;
										aircraft = line.Substring(separators[18] + 1, separators[19] - separators[18] - 1);
										if (aircraft == "")
										{
											aircraft = "unknown";
										}
										// With incomplete transfer every parsed line is inserted;
										// otherwise only lines with both departure and arrival,
										// and the rest count as skipped.
										if (transferIncomplete)
										{
											transferred++;
											lblTnr.Text = processed.ToString() ?? "";
											connection = new SQLiteConnection(connectionstring);
											using (connection)
											{
												// Fill opens the connection if needed, runs the
												// INSERT and leaves an empty table; the columns the
												// file lacks get fixed 'NA', '0' or '0 Min.' values.
												using (SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter("INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed, Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime) VALUES (@aircraft,@departure,@arrival,@distance,'NA','0','NA','NA','NA',@flighttime,'0','NA','0','NA',@date,'NA','NA','NA','NA','NA','NA','0','NA','NA','0 Min.','0 Min.',@totdurr,@countrydep,@citydep,@countrydes,@citydes,@airportdep,@airportdes,@nighttime)", connection))
												{
													addTransferParameters(sQLiteDataAdapter.SelectCommand, aircraft, departure, arrival, distance, flightTime, date, totalMinutes, countryDep, cityDep, countryDes, cityDes, airportDep, airportDes, nightTime);
													DataTable dataTable = new DataTable();
													sQLiteDataAdapter.Fill(dataTable);
												}
											}
										}
										else if (departure != "" & arrival != "")
										{
											Application.DoEvents();
											transferred++;
											lblTnr.Text = processed.ToString() + "";
											SQLiteConnection sQLiteConnection = new SQLiteConnection();
											sQLiteConnection.ConnectionString = connectionstring;
											sQLiteConnection.Open();
											// Same INSERT as above, run directly on a connection
											// opened and closed for each row.
											SQLiteCommand sQLiteCommand = new SQLiteCommand("INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed, Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing, Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime, Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime) VALUES (@aircraft,@departure,@arrival,@distance,'NA','0','NA','NA','NA',@flighttime,'0','NA','0','NA',@date,'NA','NA','NA','NA','NA','NA','0','NA','NA','0 Min.','0 Min.',@totdurr,@countrydep,@citydep,@countrydes,@citydes,@airportdep,@airportdes,@nighttime)", sQLiteConnection);
											addTransferParameters(sQLiteCommand, aircraft, departure, arrival, distance, flightTime, date, totalMinutes, countryDep, cityDep, countryDes, cityDes, airportDep, airportDes, nightTime);
											sQLiteCommand.ExecuteNonQuery();
											sQLiteConnection.Close();
										}
										else
										{
											skipped++;
										}
									}
									Application.DoEvents();
								}
							}
							finally
							{
								transferConnection.Dispose();
							}
						}
						// Final counts are written after the loop; the remaining count is set to 0
						// whether the run finished or was cancelled.
						lblTransferred.Text = transferred.ToString() ?? "";
						lblTogo.Text = 0.ToString() ?? "";
						string message = "Done";
						if (cancel)
						{
							message = "Cancelled";
						}
						MessageBox.Show(new Form
						{
							TopMost = true
						}, message, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						gbTransfer.Visible = false;
						ytest = 0;
					}
					else
					{
						MessageBox.Show(new Form
						{
							TopMost = true
						}, "File: logbookfsx.csv not exist", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					// The grid is cleared and reloaded even when the file was missing, so logbook
					// starts from an empty grid.
					dataGridView1.Rows.Clear();
					logbook();
				}
			}
		}
	}
}

/*
 * Shows a summary of one recorded flight, taking values from the static fields of Form6 and
 * airport tables from MainForm. On load it fills the flight-data labels, formats fuel, payload and
 * roll distances with units, loads an aircraft thumbnail and counts extra landing images. The
 * timer's first tick looks up both airports by binary search in MainForm.countIcao, computes the
 * great-circle distance, and counts logbook rows in pilotlogbook.db for each airport; the tick
 * then stops the timer. findAirportData and logbook hand back their results through instance
 * fields, so callers must read those fields before the next call overwrites them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;

namespace NorlaNix
{
	public class FormTO : Form
	{
		private SQLiteConnection connection;
		private static string currenthPath;
		public static bool formOpen;
		private PictureBox pictureBox1;
		private Label lblicao;
		private Label lblName;
		private Label lblCity;
		private Label lblCountry;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label11;
		private Label lblRunways;
		private Label label6;
		private Label lblDeparture;
		private Label label9;
		private Label lblArrivel;
		private Label label7;
		private Label lblAircraft;
		private Label label10;
		private Label lblLandingspeed;
		private Label label13;
		private Label lblVerticalspeed;
		private Label label15;
		private Label lblFlaps;
		private Label label17;
		private Label lblFuelburn;
		private Label lblPayload;
		private Label label20;
		private Label label21;
		private Label lblBounce;
		private Label lblLandingroll;
		private Label label24;
		private Label lblTimeleft;
		private Label label12;
		private Label lblRemainfuel;
		private Label label16;
		private Label lblFlighttime;
		private Label label23;
		private GroupBox groupBox1;
		private Label label26;
		private Label label18;
		private Label lblicaodep;
		private Label label19;
		private Label lblNamedep;
		private Label label25;
		private Label lblCitydep;
		private Label lblCountrydep;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		private Label lblRunwaysdep;
		private Label label27;
		private Label lblArriveldep;
		private Label label29;
		private Label lblDeparturedep;
		private Label label31;
		private System.Windows.Forms.Timer timer1;
		private Button button1;
		private Label lblLandings;
		private Label label22;
		private Label lblRunwayLength;
		private Label label28;
		private PictureBox pbAircraft;
		private Button button2;
		private Label lblGforce;
		private Label label33;
		private Label lblGsp;
		private Label label30;
		private Label label34;
		private Label lblCr;
		private Label label14;
		private Label lblCl;
		private GroupBox groupBox11;
		private PictureBox pbGreen2;
		private PictureBox pbLandingPath;
		private Label lblElev;
		private Label label1;
		private Label label32;
		private Label lblDistanceFp;
		private Label label8;
		private Label lblDistance;
		/// <summary>
		/// Reset before each log line so every entry in temp\Log.txt carries the time it was
		/// written.
		/// </summary>
		private string date = DateTime.Now.ToString("HH:mm:ss");
		private FormLandings secondForm = new FormLandings();
		private string DepName = MainForm.DepName;
		private string DepCity = MainForm.DepCity;
		private string DepCountry = MainForm.DepCountry;
		private string country = "";
		private string city = "";
		private double elevDep = MainForm.elevDep;
		private double elevDes = MainForm.elevDes;
		private int elev = 0;
		private int count = 0;
		private int county = 0;
		private bool icaofind = false;
		private bool start = true;
		private double distance = 0.0;
		private int rwlength = 0;
		private int departure = 0;
		private int arrivel = 0;
		private string currentPath = Path.GetDirectoryName(Application.ExecutablePath);
		/// <summary>
		/// Built once, when the instance is constructed, from the static currenthPath. A later
		/// change to currenthPath does not reach this string.
		/// </summary>
		private string connectionstring = "Data Source=" + currenthPath + "pilotlogbook.db; Version =3;";
		private IContainer components = null;

		public static string DesName = MainForm.DesName;
		public static string DesCity = MainForm.DesCity;
		public static string DesCountry = MainForm.DesCountry;

		public FormTO()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Counts Log rows whose Departure equals icao, then those whose Arrivel equals icao, and
		/// stores the counts in the departure and arrivel fields. For example, two rows departing
		/// from the code give departure = 2. An error during counting is swallowed and leaves the
		/// earlier values in place. An error while opening or running the first query reaches the
		/// caller. The connection is closed in every case.
		/// </summary>
		public void logbook(string icao)
		{
			SQLiteConnection sqliteConnection = new SQLiteConnection();
			sqliteConnection.ConnectionString = connectionstring;
			try
			{
				sqliteConnection.Open();
				SQLiteCommand selectCommand = new SQLiteCommand("Select * From Log", sqliteConnection);
				using (selectCommand.ExecuteReader())
				{
				}
				try
				{
					SQLiteCommand sqliteCommand = new SQLiteCommand("SELECT COUNT(ALL Departure) FROM Log WHERE Departure = @icao ", sqliteConnection);
					sqliteCommand.CommandType = CommandType.Text;
					sqliteCommand.Parameters.AddWithValue("@icao", icao);
					int flightCount = 0;
					flightCount = Convert.ToInt32(sqliteCommand.ExecuteScalar());
					departure = flightCount;
					sqliteCommand = new SQLiteCommand("SELECT COUNT(ALL Arrivel) FROM Log WHERE Arrivel = @icao ", sqliteConnection);
					sqliteCommand.CommandType = CommandType.Text;
					sqliteCommand.Parameters.AddWithValue("@icao", icao);
					flightCount = Convert.ToInt32(sqliteCommand.ExecuteScalar());
					arrivel = flightCount;
				}
				catch
				{
				}
			}
			finally
			{
				sqliteConnection.Close();
			}
		}

		/// <summary>
		/// Array.BinarySearch needs countIcao sorted under the default string comparer. If the code
		/// is missing, it returns a negative index and the array reads below throw. Name is the
		/// form's own Name property, used here to carry the airport name.
		/// </summary>
		public void findAirportData(string icao)
		{
			icaofind = false;
			int airportIndex = 0;
			airportIndex = Array.BinarySearch<string>(MainForm.countIcao, icao);
			country = MainForm.countCtry[airportIndex];
			city = MainForm.countCity[airportIndex];
			Name = MainForm.countName[airportIndex];
			elev = MainForm.countElev[airportIndex];
			count = MainForm.countRw[airportIndex];
			rwlength = MainForm.countLen[airportIndex];
		}

		private void FormTO_Load(object sender, EventArgs e)
		{
			date = DateTime.Now.ToString("HH:mm:ss");
			File.AppendAllText("temp\\Log.txt", date + " Open Landing Chart " + Environment.NewLine);
			CultureInfo cultureInfo = new CultureInfo("en-GB");
			Thread.CurrentThread.CurrentCulture = cultureInfo;
			Thread.CurrentThread.CurrentUICulture = cultureInfo;
			formOpen = true;
			pictureBox1.Image = Form6.imgChartPB;
			pbLandingPath.Image = Form6.landingPath;
			string landingRollText = Form6.landingroll;
			string fuelBurnText = Form6.fuelburn;
			string remainFuelText = Form6.remainfuel;
			string payloadText = Form6.payload;
			lblicaodep.Text = Form6.icaoLogDep;
			lblicao.Text = Form6.icaoLogDes;
			lblAircraft.Text = Form6.aircraft;
			lblLandingspeed.Text = Form6.landingspeed + " Knt.";
			lblGsp.Text = Form6.gspeed + " Knt.";
			lblVerticalspeed.Text = Form6.verticalspeed + " Ft/m.";
			lblGforce.Text = Form6.gforce + " G";
			// Feet times 0.3048 gives metres, for example 1000 → "1,000 Ft.  /  305 M.". The text
			// must hold an integer, or Convert throws.
			lblLandingroll.Text = Convert.ToInt32(landingRollText).ToString("N0") + " Ft.  /  " + (Convert.ToInt32(landingRollText) * 0.3048).ToString("N0") + " M.";
			lblCl.Text = Form6.centerline + " Ft. off";
			lblCr.Text = Form6.centerroll + " Ft. off";
			lblBounce.Text = Form6.bounce;
			lblFlaps.Text = Form6.flaps;
			// The unit is chosen in the order kilo, gallon, lbs. If no flag is set, the numbers
			// are shown without a unit.
			string fuelUnit = "";
			if (Form6.kilo)
			{
				fuelUnit = " Kilo";
			}
			else
			{
				if (Form6.gal)
				{
					fuelUnit = " Gallon";
				}
				else
				{
					if (Form6.lbs)
					{
						fuelUnit = " Lbs";
					}
				}
			}
			lblFuelburn.Text = Convert.ToInt32(fuelBurnText).ToString("N0") + fuelUnit;
			lblRemainfuel.Text = Convert.ToInt32(remainFuelText).ToString("N0") + fuelUnit;
			lblFlighttime.Text = Form6.flighttime;
			lblTimeleft.Text = Form6.timeleft;
			// Pounds times 0.45359237 gives kilos, for example 2000 → "2,000 Lbs.   907 Kilo".
			lblPayload.Text = Convert.ToInt32(payloadText).ToString("N0") + " Lbs.   " + (Convert.ToInt32(payloadText) * 0.45359237).ToString("N0") + " Kilo";
			string landingsPath = Form6.landings;
			string picturesFolder = "Flight Reports\\Pictures\\";
			string aircraftPngPath = "";
			string aircraftJpgPath = "";
			string slot1Path = "";
			string slot2Path = "";
			string slot3Path = "";
			int highestSlot = 0;
			landingsPath = picturesFolder + landingsPath;
			// Drops the last four characters of the stored file name to get a stem, and the
			// suffixes below are added to it. A name shorter than four characters makes Remove
			// throw.
			landingsPath = landingsPath.Remove(landingsPath.Length - 4);
			aircraftPngPath = landingsPath + "_A.png";
			aircraftJpgPath = landingsPath + "_A.jpg";
			if (File.Exists(aircraftPngPath))
			{
				Bitmap aircraftThumbnail;
				// The bitmap loaded from the file is disposed once the 100×50 copy exists, so the
				// image file is not kept open by the picture box.
				using (Bitmap pngSource = new Bitmap(aircraftPngPath))
				{
					aircraftThumbnail = new Bitmap(pngSource, new Size(100, 50));
				}
				pbAircraft.Image = aircraftThumbnail;
			}
			else
			{
				if (File.Exists(aircraftJpgPath))
				{
					Bitmap aircraftJpgThumbnail;
					using (Bitmap jpgSource = new Bitmap(aircraftJpgPath))
					{
						aircraftJpgThumbnail = new Bitmap(jpgSource, new Size(100, 50));
					}
					pbAircraft.Image = aircraftJpgThumbnail;
				}
				else
				{
					// Neither thumbnail exists, so the picture box is hidden instead of left
					// empty.
					pbAircraft.Visible = false;
				}
			}
			// For each slot an _L file is tried before a _T file. highestSlot ends as the highest slot
			// found, so a lone slot 3 still shows 4.
			slot1Path = landingsPath + "_L1.png";
			if (!File.Exists(slot1Path))
			{
				slot1Path = landingsPath + "_T1.png";
				if (File.Exists(slot1Path))
				{
					highestSlot = 1;
				}
			}
			else
			{
				highestSlot = 1;
			}
			slot2Path = landingsPath + "_L2.png";
			if (!File.Exists(slot2Path))
			{
				slot2Path = landingsPath + "_T2.png";
				if (File.Exists(slot2Path))
				{
					highestSlot = 2;
				}
			}
			else
			{
				highestSlot = 2;
			}
			slot3Path = landingsPath + "_L3.png";
			if (!File.Exists(slot3Path))
			{
				slot3Path = landingsPath + "_T3.png";
				if (File.Exists(slot3Path))
				{
					highestSlot = 3;
				}
			}
			else
			{
				highestSlot = 3;
			}
			// With no slot files at all, this shows 1.
			lblLandings.Text = (highestSlot + 1).ToString() ?? "";
			// The airport lookups and database counts run on the first tick, after Load has
			// returned.
			timer1.Start();
		}

		private void pictureBox1_Click(object sender, EventArgs e)
		{
		}

		private double toRadian(double val)
		{
			// Multiplies by π/180.
			return 0.017453292519943295 * val;
		}

		/// <summary>
		/// Haversine great-circle distance on a sphere of radius 6376.5 km, returned in nautical
		/// miles (km / 1.852). Math.Min keeps the Asin argument at or below 1 against rounding. For
		/// example, two points one degree of latitude apart give about 111.29 km, which is about
		/// 60.1 Nm.
		/// </summary>
		public double Distance(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
		{
			double earthRadiusKm = 6376.5;
			double deltaLatRad = toRadian(Latitude2 - Latitude1);
			double deltaLonRad = toRadian(Longitude2 - Longitude1);
			double haversineTerm = Math.Sin(deltaLatRad / 2.0) * Math.Sin(deltaLatRad / 2.0) + Math.Cos(toRadian(Latitude1)) * Math.Cos(toRadian(Latitude2)) * Math.Sin(deltaLonRad / 2.0) * Math.Sin(deltaLonRad / 2.0);
			double centralAngle = 2.0 * Math.Asin(Math.Min(1.0, Math.Sqrt(haversineTerm)));
			double distanceKm = earthRadiusKm * centralAngle;
			return distanceKm / 1.852;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			string flownDistanceText = Form6.distance;
			double flownDistanceNm = 0.0;
			double flownDistanceKm = 0.0;
			// The flown distance arrives as text in nautical miles and is parsed under the en-GB
			// culture set in Load.
			flownDistanceNm = Convert.ToDouble(flownDistanceText);
			flownDistanceKm = flownDistanceNm * 1.852;
			// These lookups sit inside the try below, so an ICAO code missing from countIcao
			// is logged as an error and the timer is still stopped.
			try
			{
				int airportIndex = Array.BinarySearch<string>(MainForm.countIcao, Form6.icaoLogDep);
				double depLat = MainForm.countLat[airportIndex];
				double depLon = MainForm.countLon[airportIndex];
				airportIndex = Array.BinarySearch<string>(MainForm.countIcao, Form6.icaoLogDes);
				double desLat = MainForm.countLat[airportIndex];
				double desLon = MainForm.countLon[airportIndex];
				double directDistanceNm = 0.0;
				double directDistanceKm = 0.0;
				directDistanceNm = Distance(depLat, depLon, desLat, desLon);
				// The km figure is derived from the already rounded Nm, for example 100.4 → 100 Nm
				// → 185 km.
				directDistanceNm = Math.Round(directDistanceNm);
				directDistanceKm = Math.Round(directDistanceNm * 1.852);
				// Each findAirportData call overwrites Name, city, country, elev and count, so the
				// departure labels are filled before the destination lookup.
				findAirportData(Form6.icaoLogDep);
				lblNamedep.Text = Name;
				lblCitydep.Text = city;
				lblCountrydep.Text = country;
				lblElev.Text = elev.ToString("N0") + " Ft";
				lblDistance.Text = string.Format("{0:N0}", flownDistanceNm) + " Nm.    " + string.Format("{0:N0}", flownDistanceKm) + " Km.";
				lblDistanceFp.Text = string.Format("{0:N0}", directDistanceNm) + " Nm.    " + string.Format("{0:N0}", directDistanceKm) + " Km.";
				lblRunwaysdep.Text = count.ToString() ?? "";
				count = 0;
				findAirportData(Form6.icaoLogDes);
				lblName.Text = Name;
				lblCity.Text = city;
				lblCountry.Text = country;
				lblRunways.Text = count.ToString() ?? "";
				// The text is parsed before the "0" test, so it must be numeric even when it is
				// zero. Only the exact string "0" shows NA. Dividing by 3.2808399 gives metres,
				// for example 9000 → 2,743 M.
				double runwayLengthFt = Convert.ToDouble(Form6.runwaylength);
				if (Form6.runwaylength != "0")
				{
					lblRunwayLength.Text = string.Format("{0:N0}", runwayLengthFt) + " Ft.  /  " + string.Format("{0:N0}", runwayLengthFt / 3.2808399) + " M.";
				}
				else
				{
					lblRunwayLength.Text = "NA";
				}
				// logbook reuses the departure and arrivel fields, so each airport's labels are
				// set right after its own call.
				logbook(Form6.icaoLogDes);
				lblDeparture.Text = departure.ToString() ?? "";
				lblArrivel.Text = arrivel.ToString() ?? "";
				logbook(Form6.icaoLogDep);
				lblDeparturedep.Text = departure.ToString() ?? "";
				lblArriveldep.Text = arrivel.ToString() ?? "";
			}
			catch
			{
				File.AppendAllText("temp\\Log.txt", date + " Found Data Airports error " + Environment.NewLine);
			}
			timer1.Stop();
			date = DateTime.Now.ToString("HH:mm:ss");
			// This line is also written after the error line above, so a failed lookup leaves both
			// entries in the log.
			File.AppendAllText("temp\\Log.txt", date + " Found Data Airports " + Environment.NewLine);
		}

		/// <summary>
		/// The one FormLandings instance is reused while FormLandings.formOpen is false. If showing
		/// it throws, as a closed and disposed form does, a fresh instance is shown instead.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			date = DateTime.Now.ToString("HH:mm:ss");
			File.AppendAllText("temp\\Log.txt", date + " Open Addtional Landings " + Environment.NewLine);
			if (!FormLandings.formOpen)
			{
				try
				{
					secondForm.Show();
				}
				catch
				{
					new FormLandings().Show();
				}
			}
		}

		private void label22_Click(object sender, EventArgs e)
		{
		}

		private void lblLandings_Click(object sender, EventArgs e)
		{
		}

		private void lblRunwayLength_Click(object sender, EventArgs e)
		{
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// A new dialog is made on each click and shown modally, so this form waits until it
			// closes.
			FormRecordLog formRecordLog = new FormRecordLog();
			formRecordLog.ShowDialog();
		}

		private void pbAircraft_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and layout. timer1 is created enabled with its default interval.
		/// Most of the takeoff-data labels, both buttons and the landings labels start hidden, and
		/// their texts are filled in by Load.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormTO));
			pictureBox1 = new PictureBox();
			lblicao = new Label();
			lblName = new Label();
			lblCity = new Label();
			lblCountry = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			label5 = new Label();
			label11 = new Label();
			lblRunways = new Label();
			label6 = new Label();
			lblDeparture = new Label();
			label9 = new Label();
			lblArrivel = new Label();
			label7 = new Label();
			lblAircraft = new Label();
			label10 = new Label();
			lblLandingspeed = new Label();
			label13 = new Label();
			lblVerticalspeed = new Label();
			label15 = new Label();
			lblFlaps = new Label();
			label17 = new Label();
			lblFuelburn = new Label();
			lblPayload = new Label();
			label20 = new Label();
			label21 = new Label();
			lblBounce = new Label();
			lblLandingroll = new Label();
			label24 = new Label();
			lblTimeleft = new Label();
			label12 = new Label();
			lblRemainfuel = new Label();
			label16 = new Label();
			lblFlighttime = new Label();
			label23 = new Label();
			groupBox1 = new GroupBox();
			button2 = new Button();
			lblRunwaysdep = new Label();
			label27 = new Label();
			lblArriveldep = new Label();
			label29 = new Label();
			lblDeparturedep = new Label();
			label31 = new Label();
			label26 = new Label();
			label18 = new Label();
			lblicaodep = new Label();
			label19 = new Label();
			lblNamedep = new Label();
			label25 = new Label();
			lblCitydep = new Label();
			lblCountrydep = new Label();
			groupBox2 = new GroupBox();
			button1 = new Button();
			lblLandings = new Label();
			label22 = new Label();
			groupBox3 = new GroupBox();
			label34 = new Label();
			lblCr = new Label();
			label14 = new Label();
			lblCl = new Label();
			label33 = new Label();
			label30 = new Label();
			label28 = new Label();
			lblGforce = new Label();
			lblGsp = new Label();
			lblRunwayLength = new Label();
			pbAircraft = new PictureBox();
			groupBox4 = new GroupBox();
			timer1 = new System.Windows.Forms.Timer(components);
			groupBox11 = new GroupBox();
			pbGreen2 = new PictureBox();
			pbLandingPath = new PictureBox();
			lblElev = new Label();
			label1 = new Label();
			label32 = new Label();
			lblDistanceFp = new Label();
			label8 = new Label();
			lblDistance = new Label();
			((ISupportInitialize)pictureBox1).BeginInit();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox3.SuspendLayout();
			((ISupportInitialize)pbAircraft).BeginInit();
			groupBox4.SuspendLayout();
			groupBox11.SuspendLayout();
			((ISupportInitialize)pbGreen2).BeginInit();
			((ISupportInitialize)pbLandingPath).BeginInit();
			SuspendLayout();
			// pictureBox1
			pictureBox1.BackColor = SystemColors.Info;
			pictureBox1.BorderStyle = BorderStyle.Fixed3D;
			pictureBox1.Location = new Point(16, 19);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(1255, 165);
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			pictureBox1.Click += new EventHandler(pictureBox1_Click);
			// lblicao
			lblicao.AutoSize = true;
			lblicao.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblicao.Location = new Point(144, 40);
			lblicao.Name = "lblicao";
			lblicao.Size = new Size(38, 13);
			lblicao.TabIndex = 1;
			lblicao.Text = "ICAO :";
			// lblName
			lblName.AutoSize = true;
			lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblName.Location = new Point(144, 66);
			lblName.Name = "lblName";
			lblName.Size = new Size(43, 13);
			lblName.TabIndex = 2;
			lblName.Text = "Airport :";
			// lblCity
			lblCity.AutoSize = true;
			lblCity.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblCity.Location = new Point(144, 92);
			lblCity.Name = "lblCity";
			lblCity.Size = new Size(30, 13);
			lblCity.TabIndex = 3;
			lblCity.Text = "City :";
			// lblCountry
			lblCountry.AutoSize = true;
			lblCountry.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblCountry.Location = new Point(144, 118);
			lblCountry.Name = "lblCountry";
			lblCountry.Size = new Size(49, 13);
			lblCountry.TabIndex = 4;
			lblCountry.Text = "Country :";
			// label2
			label2.Anchor = AnchorStyles.Right;
			label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.Location = new Point(58, 118);
			label2.Name = "label2";
			label2.Size = new Size(80, 13);
			label2.TabIndex = 9;
			label2.Text = "Country :";
			label2.TextAlign = ContentAlignment.TopRight;
			// label3
			label3.Anchor = AnchorStyles.Right;
			label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.Location = new Point(58, 92);
			label3.Name = "label3";
			label3.Size = new Size(80, 13);
			label3.TabIndex = 8;
			label3.Text = "City :";
			label3.TextAlign = ContentAlignment.TopRight;
			// label4
			label4.Anchor = AnchorStyles.Right;
			label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.Location = new Point(58, 66);
			label4.Name = "label4";
			label4.Size = new Size(80, 13);
			label4.TabIndex = 7;
			label4.Text = "Airport :";
			label4.TextAlign = ContentAlignment.TopRight;
			// label5
			label5.Anchor = AnchorStyles.Right;
			label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label5.Location = new Point(58, 40);
			label5.Name = "label5";
			label5.Size = new Size(80, 13);
			label5.TabIndex = 6;
			label5.Text = "ICAO :";
			label5.TextAlign = ContentAlignment.TopRight;
			// label11
			label11.Anchor = AnchorStyles.Right;
			label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label11.Location = new Point(58, 206);
			label11.Name = "label11";
			label11.Size = new Size(80, 13);
			label11.TabIndex = 12;
			label11.Text = "Runways :";
			label11.TextAlign = ContentAlignment.TopRight;
			// lblRunways
			lblRunways.AutoSize = true;
			lblRunways.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblRunways.Location = new Point(144, 206);
			lblRunways.Name = "lblRunways";
			lblRunways.Size = new Size(22, 13);
			lblRunways.TabIndex = 11;
			lblRunways.Text = ".....";
			// label6
			label6.Anchor = AnchorStyles.Right;
			label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label6.Location = new Point(58, 258);
			label6.Name = "label6";
			label6.Size = new Size(80, 13);
			label6.TabIndex = 16;
			label6.Text = "Departures :";
			label6.TextAlign = ContentAlignment.TopRight;
			// lblDeparture
			lblDeparture.AutoSize = true;
			lblDeparture.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblDeparture.Location = new Point(144, 258);
			lblDeparture.Name = "lblDeparture";
			lblDeparture.Size = new Size(22, 13);
			lblDeparture.TabIndex = 15;
			lblDeparture.Text = ".....";
			// label9
			label9.Anchor = AnchorStyles.Right;
			label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label9.Location = new Point(58, 232);
			label9.Name = "label9";
			label9.Size = new Size(80, 13);
			label9.TabIndex = 14;
			label9.Text = "Arrivels :";
			label9.TextAlign = ContentAlignment.TopRight;
			// lblArrivel
			lblArrivel.AutoSize = true;
			lblArrivel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblArrivel.Location = new Point(144, 232);
			lblArrivel.Name = "lblArrivel";
			lblArrivel.Size = new Size(22, 13);
			lblArrivel.TabIndex = 13;
			lblArrivel.Text = ".....";
			// label7
			label7.Anchor = AnchorStyles.Right;
			label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label7.Location = new Point(37, 29);
			label7.Name = "label7";
			label7.Size = new Size(105, 13);
			label7.TabIndex = 18;
			label7.Text = "Aircraft :";
			label7.TextAlign = ContentAlignment.TopRight;
			// lblAircraft
			lblAircraft.AutoSize = true;
			lblAircraft.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblAircraft.Location = new Point(148, 29);
			lblAircraft.Name = "lblAircraft";
			lblAircraft.Size = new Size(22, 13);
			lblAircraft.TabIndex = 17;
			lblAircraft.Text = ".....";
			// label10
			label10.Anchor = AnchorStyles.Right;
			label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label10.Location = new Point(37, 48);
			label10.Name = "label10";
			label10.Size = new Size(105, 13);
			label10.TabIndex = 20;
			label10.Text = "Speed IAS :";
			label10.TextAlign = ContentAlignment.TopRight;
			label10.Visible = false;
			// lblLandingspeed
			lblLandingspeed.AutoSize = true;
			lblLandingspeed.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblLandingspeed.Location = new Point(148, 48);
			lblLandingspeed.Name = "lblLandingspeed";
			lblLandingspeed.Size = new Size(22, 13);
			lblLandingspeed.TabIndex = 19;
			lblLandingspeed.Text = ".....";
			lblLandingspeed.Visible = false;
			// label13
			label13.Anchor = AnchorStyles.Right;
			label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label13.Location = new Point(37, 86);
			label13.Name = "label13";
			label13.Size = new Size(105, 13);
			label13.TabIndex = 22;
			label13.Text = "Vertical Speed :";
			label13.TextAlign = ContentAlignment.TopRight;
			label13.Visible = false;
			// lblVerticalspeed
			lblVerticalspeed.AutoSize = true;
			lblVerticalspeed.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblVerticalspeed.Location = new Point(148, 86);
			lblVerticalspeed.Name = "lblVerticalspeed";
			lblVerticalspeed.Size = new Size(22, 13);
			lblVerticalspeed.TabIndex = 21;
			lblVerticalspeed.Text = ".....";
			lblVerticalspeed.Visible = false;
			// label15
			label15.Anchor = AnchorStyles.Right;
			label15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label15.Location = new Point(37, 219);
			label15.Name = "label15";
			label15.Size = new Size(105, 13);
			label15.TabIndex = 24;
			label15.Text = "Flaps :";
			label15.TextAlign = ContentAlignment.TopRight;
			label15.Visible = false;
			// lblFlaps
			lblFlaps.AutoSize = true;
			lblFlaps.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblFlaps.Location = new Point(148, 219);
			lblFlaps.Name = "lblFlaps";
			lblFlaps.Size = new Size(22, 13);
			lblFlaps.TabIndex = 23;
			lblFlaps.Text = ".....";
			lblFlaps.Visible = false;
			// label17
			label17.Anchor = AnchorStyles.Right;
			label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label17.Location = new Point(37, 238);
			label17.Name = "label17";
			label17.Size = new Size(105, 13);
			label17.TabIndex = 25;
			label17.Text = "Fuel Burn :";
			label17.TextAlign = ContentAlignment.TopRight;
			label17.Visible = false;
			// lblFuelburn
			lblFuelburn.AutoSize = true;
			lblFuelburn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblFuelburn.Location = new Point(148, 238);
			lblFuelburn.Name = "lblFuelburn";
			lblFuelburn.Size = new Size(22, 13);
			lblFuelburn.TabIndex = 26;
			lblFuelburn.Text = ".....";
			lblFuelburn.Visible = false;
			// lblPayload
			lblPayload.AutoSize = true;
			lblPayload.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblPayload.Location = new Point(148, 315);
			lblPayload.Name = "lblPayload";
			lblPayload.Size = new Size(22, 13);
			lblPayload.TabIndex = 30;
			lblPayload.Text = ".....";
			lblPayload.Visible = false;
			// label20
			label20.Anchor = AnchorStyles.Right;
			label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label20.Location = new Point(37, 315);
			label20.Name = "label20";
			label20.Size = new Size(105, 13);
			label20.TabIndex = 29;
			label20.Text = "Payload :";
			label20.TextAlign = ContentAlignment.TopRight;
			label20.Visible = false;
			// label21
			label21.Anchor = AnchorStyles.Right;
			label21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label21.Location = new Point(37, 200);
			label21.Name = "label21";
			label21.Size = new Size(105, 13);
			label21.TabIndex = 28;
			label21.Text = "Bouncing :";
			label21.TextAlign = ContentAlignment.TopRight;
			label21.Visible = false;
			// lblBounce
			lblBounce.AutoSize = true;
			lblBounce.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblBounce.Location = new Point(148, 200);
			lblBounce.Name = "lblBounce";
			lblBounce.Size = new Size(22, 13);
			lblBounce.TabIndex = 27;
			lblBounce.Text = ".....";
			lblBounce.Visible = false;
			// lblLandingroll
			lblLandingroll.AutoSize = true;
			lblLandingroll.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblLandingroll.Location = new Point(148, 143);
			lblLandingroll.Name = "lblLandingroll";
			lblLandingroll.Size = new Size(22, 13);
			lblLandingroll.TabIndex = 32;
			lblLandingroll.Text = ".....";
			lblLandingroll.Visible = false;
			// label24
			label24.Anchor = AnchorStyles.Right;
			label24.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label24.Location = new Point(37, 143);
			label24.Name = "label24";
			label24.Size = new Size(105, 13);
			label24.TabIndex = 31;
			label24.Text = "Landing Roll :";
			label24.TextAlign = ContentAlignment.TopRight;
			label24.Visible = false;
			// lblTimeleft
			lblTimeleft.AutoSize = true;
			lblTimeleft.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblTimeleft.Location = new Point(148, 295);
			lblTimeleft.Name = "lblTimeleft";
			lblTimeleft.Size = new Size(22, 13);
			lblTimeleft.TabIndex = 48;
			lblTimeleft.Text = ".....";
			lblTimeleft.Visible = false;
			// label12
			label12.Anchor = AnchorStyles.Right;
			label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label12.Location = new Point(37, 295);
			label12.Name = "label12";
			label12.Size = new Size(105, 13);
			label12.TabIndex = 47;
			label12.Text = "Flight Time Left :";
			label12.TextAlign = ContentAlignment.TopRight;
			label12.Visible = false;
			// lblRemainfuel
			lblRemainfuel.AutoSize = true;
			lblRemainfuel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblRemainfuel.Location = new Point(148, 257);
			lblRemainfuel.Name = "lblRemainfuel";
			lblRemainfuel.Size = new Size(22, 13);
			lblRemainfuel.TabIndex = 46;
			lblRemainfuel.Text = ".....";
			lblRemainfuel.Visible = false;
			// label16
			label16.Anchor = AnchorStyles.Right;
			label16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label16.Location = new Point(37, 257);
			label16.Name = "label16";
			label16.Size = new Size(105, 13);
			label16.TabIndex = 45;
			label16.Text = "Remain Fuel :";
			label16.TextAlign = ContentAlignment.TopRight;
			label16.Visible = false;
			// lblFlighttime
			lblFlighttime.AutoSize = true;
			lblFlighttime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblFlighttime.Location = new Point(148, 276);
			lblFlighttime.Name = "lblFlighttime";
			lblFlighttime.Size = new Size(22, 13);
			lblFlighttime.TabIndex = 42;
			lblFlighttime.Text = ".....";
			lblFlighttime.Visible = false;
			// label23
			label23.Anchor = AnchorStyles.Right;
			label23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label23.Location = new Point(37, 276);
			label23.Name = "label23";
			label23.Size = new Size(105, 13);
			label23.TabIndex = 41;
			label23.Text = "Flight Time :";
			label23.TextAlign = ContentAlignment.TopRight;
			label23.Visible = false;
			// groupBox1
			groupBox1.Controls.Add(lblElev);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(button2);
			groupBox1.Controls.Add(lblRunwaysdep);
			groupBox1.Controls.Add(label27);
			groupBox1.Controls.Add(lblArriveldep);
			groupBox1.Controls.Add(label29);
			groupBox1.Controls.Add(lblDeparturedep);
			groupBox1.Controls.Add(label31);
			groupBox1.Controls.Add(label26);
			groupBox1.Controls.Add(label18);
			groupBox1.Controls.Add(lblicaodep);
			groupBox1.Controls.Add(label19);
			groupBox1.Controls.Add(lblNamedep);
			groupBox1.Controls.Add(label25);
			groupBox1.Controls.Add(lblCitydep);
			groupBox1.Controls.Add(lblCountrydep);
			groupBox1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			groupBox1.Location = new Point(14, 392);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(300, 342);
			groupBox1.TabIndex = 57;
			groupBox1.TabStop = false;
			groupBox1.Text = "Airport Departure";
			// button2
			button2.Cursor = Cursors.Hand;
			button2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			button2.Location = new Point(6, 309);
			button2.Name = "button2";
			button2.Size = new Size(140, 26);
			button2.TabIndex = 73;
			button2.Text = "Replay this Landing";
			button2.UseVisualStyleBackColor = true;
			button2.Visible = false;
			button2.Click += new EventHandler(button2_Click);
			// lblRunwaysdep
			lblRunwaysdep.AutoSize = true;
			lblRunwaysdep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblRunwaysdep.Location = new Point(126, 222);
			lblRunwaysdep.Name = "lblRunwaysdep";
			lblRunwaysdep.Size = new Size(22, 13);
			lblRunwaysdep.TabIndex = 67;
			lblRunwaysdep.Text = ".....";
			// label27
			label27.Anchor = AnchorStyles.Right;
			label27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label27.Location = new Point(40, 222);
			label27.Name = "label27";
			label27.Size = new Size(80, 13);
			label27.TabIndex = 68;
			label27.Text = "Runways :";
			label27.TextAlign = ContentAlignment.TopRight;
			// lblArriveldep
			lblArriveldep.AutoSize = true;
			lblArriveldep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblArriveldep.Location = new Point(126, 248);
			lblArriveldep.Name = "lblArriveldep";
			lblArriveldep.Size = new Size(22, 13);
			lblArriveldep.TabIndex = 69;
			lblArriveldep.Text = ".....";
			// label29
			label29.Anchor = AnchorStyles.Right;
			label29.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label29.Location = new Point(40, 248);
			label29.Name = "label29";
			label29.Size = new Size(80, 13);
			label29.TabIndex = 70;
			label29.Text = "Arrivels :";
			label29.TextAlign = ContentAlignment.TopRight;
			// lblDeparturedep
			lblDeparturedep.AutoSize = true;
			lblDeparturedep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblDeparturedep.Location = new Point(126, 274);
			lblDeparturedep.Name = "lblDeparturedep";
			lblDeparturedep.Size = new Size(22, 13);
			lblDeparturedep.TabIndex = 71;
			lblDeparturedep.Text = ".....";
			// label31
			label31.Anchor = AnchorStyles.Right;
			label31.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label31.Location = new Point(40, 274);
			label31.Name = "label31";
			label31.Size = new Size(80, 13);
			label31.TabIndex = 72;
			label31.Text = "Departures :";
			label31.TextAlign = ContentAlignment.TopRight;
			// label26
			label26.Anchor = AnchorStyles.Right;
			label26.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label26.Location = new Point(40, 48);
			label26.Name = "label26";
			label26.Size = new Size(80, 13);
			label26.TabIndex = 61;
			label26.Text = "ICAO :";
			label26.TextAlign = ContentAlignment.TopRight;
			// label18
			label18.Anchor = AnchorStyles.Right;
			label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label18.Location = new Point(40, 126);
			label18.Name = "label18";
			label18.Size = new Size(80, 13);
			label18.TabIndex = 64;
			label18.Text = "Country :";
			label18.TextAlign = ContentAlignment.TopRight;
			// lblicaodep
			lblicaodep.AutoSize = true;
			lblicaodep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblicaodep.Location = new Point(126, 48);
			lblicaodep.Name = "lblicaodep";
			lblicaodep.Size = new Size(38, 13);
			lblicaodep.TabIndex = 57;
			lblicaodep.Text = "ICAO :";
			// label19
			label19.Anchor = AnchorStyles.Right;
			label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label19.Location = new Point(40, 100);
			label19.Name = "label19";
			label19.Size = new Size(80, 13);
			label19.TabIndex = 63;
			label19.Text = "City :";
			label19.TextAlign = ContentAlignment.TopRight;
			// lblNamedep
			lblNamedep.AutoSize = true;
			lblNamedep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblNamedep.Location = new Point(126, 74);
			lblNamedep.Name = "lblNamedep";
			lblNamedep.Size = new Size(43, 13);
			lblNamedep.TabIndex = 58;
			lblNamedep.Text = "Airport :";
			// label25
			label25.Anchor = AnchorStyles.Right;
			label25.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label25.Location = new Point(40, 74);
			label25.Name = "label25";
			label25.Size = new Size(80, 13);
			label25.TabIndex = 62;
			label25.Text = "Airport :";
			label25.TextAlign = ContentAlignment.TopRight;
			// lblCitydep
			lblCitydep.AutoSize = true;
			lblCitydep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblCitydep.Location = new Point(126, 100);
			lblCitydep.Name = "lblCitydep";
			lblCitydep.Size = new Size(30, 13);
			lblCitydep.TabIndex = 59;
			lblCitydep.Text = "City :";
			// lblCountrydep
			lblCountrydep.AutoSize = true;
			lblCountrydep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblCountrydep.Location = new Point(126, 126);
			lblCountrydep.Name = "lblCountrydep";
			lblCountrydep.Size = new Size(49, 13);
			lblCountrydep.TabIndex = 60;
			lblCountrydep.Text = "Country :";
			// groupBox2
			groupBox2.Controls.Add(label32);
			groupBox2.Controls.Add(lblDistanceFp);
			groupBox2.Controls.Add(label8);
			groupBox2.Controls.Add(lblDistance);
			groupBox2.Controls.Add(button1);
			groupBox2.Controls.Add(label3);
			groupBox2.Controls.Add(lblLandings);
			groupBox2.Controls.Add(lblicao);
			groupBox2.Controls.Add(lblName);
			groupBox2.Controls.Add(label22);
			groupBox2.Controls.Add(lblCity);
			groupBox2.Controls.Add(lblCountry);
			groupBox2.Controls.Add(label5);
			groupBox2.Controls.Add(label4);
			groupBox2.Controls.Add(label2);
			groupBox2.Controls.Add(lblRunways);
			groupBox2.Controls.Add(label11);
			groupBox2.Controls.Add(lblArrivel);
			groupBox2.Controls.Add(label9);
			groupBox2.Controls.Add(lblDeparture);
			groupBox2.Controls.Add(label6);
			groupBox2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			groupBox2.Location = new Point(1001, 392);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(300, 342);
			groupBox2.TabIndex = 58;
			groupBox2.TabStop = false;
			groupBox2.Text = "Arrivel Airport";
			// button1
			button1.Cursor = Cursors.Hand;
			button1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			button1.Location = new Point(155, 309);
			button1.Name = "button1";
			button1.Size = new Size(140, 26);
			button1.TabIndex = 49;
			button1.Text = "Additional Landings";
			button1.UseVisualStyleBackColor = true;
			button1.Visible = false;
			button1.Click += new EventHandler(button1_Click);
			// lblLandings
			lblLandings.AutoSize = true;
			lblLandings.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblLandings.Location = new Point(124, 315);
			lblLandings.Name = "lblLandings";
			lblLandings.Size = new Size(22, 13);
			lblLandings.TabIndex = 17;
			lblLandings.Text = ".....";
			lblLandings.Visible = false;
			lblLandings.Click += new EventHandler(lblLandings_Click);
			// label22
			label22.Anchor = AnchorStyles.Right;
			label22.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label22.Location = new Point(5, 315);
			label22.Name = "label22";
			label22.Size = new Size(120, 13);
			label22.TabIndex = 18;
			label22.Text = "Initiated Landings :";
			label22.TextAlign = ContentAlignment.TopRight;
			label22.Visible = false;
			label22.Click += new EventHandler(label22_Click);
			// groupBox3
			groupBox3.Controls.Add(label34);
			groupBox3.Controls.Add(lblCr);
			groupBox3.Controls.Add(label14);
			groupBox3.Controls.Add(lblCl);
			groupBox3.Controls.Add(label33);
			groupBox3.Controls.Add(label30);
			groupBox3.Controls.Add(label28);
			groupBox3.Controls.Add(label13);
			groupBox3.Controls.Add(label7);
			groupBox3.Controls.Add(label12);
			groupBox3.Controls.Add(label10);
			groupBox3.Controls.Add(label16);
			groupBox3.Controls.Add(label15);
			groupBox3.Controls.Add(label23);
			groupBox3.Controls.Add(label17);
			groupBox3.Controls.Add(label24);
			groupBox3.Controls.Add(label21);
			groupBox3.Controls.Add(label20);
			groupBox3.Controls.Add(lblGforce);
			groupBox3.Controls.Add(lblGsp);
			groupBox3.Controls.Add(lblRunwayLength);
			groupBox3.Controls.Add(pbAircraft);
			groupBox3.Controls.Add(lblAircraft);
			groupBox3.Controls.Add(lblTimeleft);
			groupBox3.Controls.Add(lblLandingspeed);
			groupBox3.Controls.Add(lblRemainfuel);
			groupBox3.Controls.Add(lblVerticalspeed);
			groupBox3.Controls.Add(lblFlaps);
			groupBox3.Controls.Add(lblFlighttime);
			groupBox3.Controls.Add(lblLandingroll);
			groupBox3.Controls.Add(lblFuelburn);
			groupBox3.Controls.Add(lblBounce);
			groupBox3.Controls.Add(lblPayload);
			groupBox3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			groupBox3.Location = new Point(353, 392);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new Size(610, 342);
			groupBox3.TabIndex = 59;
			groupBox3.TabStop = false;
			groupBox3.Text = "TakeOff Data";
			// label34
			label34.Anchor = AnchorStyles.Right;
			label34.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label34.Location = new Point(37, 181);
			label34.Name = "label34";
			label34.Size = new Size(105, 13);
			label34.TabIndex = 58;
			label34.Text = "CenterLine Roll :";
			label34.TextAlign = ContentAlignment.TopRight;
			label34.Visible = false;
			// lblCr
			lblCr.AutoSize = true;
			lblCr.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblCr.Location = new Point(148, 181);
			lblCr.Name = "lblCr";
			lblCr.Size = new Size(22, 13);
			lblCr.TabIndex = 59;
			lblCr.Text = ".....";
			lblCr.Visible = false;
			// label14
			label14.Anchor = AnchorStyles.Right;
			label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label14.Location = new Point(37, 162);
			label14.Name = "label14";
			label14.Size = new Size(105, 13);
			label14.TabIndex = 56;
			label14.Text = "CenterLine :";
			label14.TextAlign = ContentAlignment.TopRight;
			label14.Visible = false;
			// lblCl
			lblCl.AutoSize = true;
			lblCl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblCl.Location = new Point(148, 162);
			lblCl.Name = "lblCl";
			lblCl.Size = new Size(22, 13);
			lblCl.TabIndex = 57;
			lblCl.Text = ".....";
			lblCl.Visible = false;
			// label33
			label33.Anchor = AnchorStyles.Right;
			label33.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label33.Location = new Point(37, 105);
			label33.Name = "label33";
			label33.Size = new Size(105, 13);
			label33.TabIndex = 55;
			label33.Text = "G Force :";
			label33.TextAlign = ContentAlignment.TopRight;
			label33.Visible = false;
			// label30
			label30.Anchor = AnchorStyles.Right;
			label30.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label30.Location = new Point(37, 67);
			label30.Name = "label30";
			label30.Size = new Size(105, 13);
			label30.TabIndex = 53;
			label30.Text = "Speed GSP :";
			label30.TextAlign = ContentAlignment.TopRight;
			label30.Visible = false;
			// label28
			label28.Anchor = AnchorStyles.Right;
			label28.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label28.Location = new Point(37, 124);
			label28.Name = "label28";
			label28.Size = new Size(105, 13);
			label28.TabIndex = 49;
			label28.Text = "Runway Length :";
			label28.TextAlign = ContentAlignment.TopRight;
			label28.Visible = false;
			// lblGforce
			lblGforce.AutoSize = true;
			lblGforce.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblGforce.Location = new Point(148, 105);
			lblGforce.Name = "lblGforce";
			lblGforce.Size = new Size(22, 13);
			lblGforce.TabIndex = 54;
			lblGforce.Text = ".....";
			lblGforce.Visible = false;
			// lblGsp
			lblGsp.AutoSize = true;
			lblGsp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblGsp.Location = new Point(148, 67);
			lblGsp.Name = "lblGsp";
			lblGsp.Size = new Size(22, 13);
			lblGsp.TabIndex = 52;
			lblGsp.Text = ".....";
			lblGsp.Visible = false;
			// lblRunwayLength
			lblRunwayLength.AutoSize = true;
			lblRunwayLength.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblRunwayLength.Location = new Point(148, 124);
			lblRunwayLength.Name = "lblRunwayLength";
			lblRunwayLength.Size = new Size(22, 13);
			lblRunwayLength.TabIndex = 50;
			lblRunwayLength.Text = ".....";
			lblRunwayLength.Visible = false;
			lblRunwayLength.Click += new EventHandler(lblRunwayLength_Click);
			// pbAircraft
			pbAircraft.BorderStyle = BorderStyle.Fixed3D;
			pbAircraft.Location = new Point(226, 55);
			pbAircraft.Name = "pbAircraft";
			pbAircraft.Size = new Size(100, 50);
			pbAircraft.SizeMode = PictureBoxSizeMode.CenterImage;
			pbAircraft.TabIndex = 51;
			pbAircraft.TabStop = false;
			pbAircraft.Click += new EventHandler(pbAircraft_Click);
			// groupBox4
			groupBox4.Controls.Add(pictureBox1);
			groupBox4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			groupBox4.Location = new Point(14, 12);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new Size(1287, 190);
			groupBox4.TabIndex = 60;
			groupBox4.TabStop = false;
			groupBox4.Text = "Vertical Path";
			// timer1
			timer1.Enabled = true;
			timer1.Tick += new EventHandler(timer1_Tick);
			// groupBox11
			groupBox11.Controls.Add(pbGreen2);
			groupBox11.Controls.Add(pbLandingPath);
			groupBox11.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			groupBox11.Location = new Point(14, 206);
			groupBox11.Name = "groupBox11";
			groupBox11.Size = new Size(1287, 180);
			groupBox11.TabIndex = 167;
			groupBox11.TabStop = false;
			groupBox11.Text = "Horizontal Path";
			// pbGreen2
			pbGreen2.Location = new Point(641, 35);
			pbGreen2.Name = "pbGreen2";
			pbGreen2.Size = new Size(5, 100);
			pbGreen2.SizeMode = PictureBoxSizeMode.StretchImage;
			pbGreen2.TabIndex = 169;
			pbGreen2.TabStop = false;
			pbGreen2.Visible = false;
			// pbLandingPath
			pbLandingPath.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			pbLandingPath.BackColor = SystemColors.Info;
			pbLandingPath.BorderStyle = BorderStyle.Fixed3D;
			pbLandingPath.Location = new Point(19, 21);
			pbLandingPath.Name = "pbLandingPath";
			pbLandingPath.Padding = new Padding(0, 1, 0, 0);
			pbLandingPath.Size = new Size(1255, 129);
			pbLandingPath.TabIndex = 133;
			pbLandingPath.TabStop = false;
			// lblElev
			lblElev.AutoSize = true;
			lblElev.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblElev.Location = new Point(126, 151);
			lblElev.Name = "lblElev";
			lblElev.Size = new Size(57, 13);
			lblElev.TabIndex = 172;
			lblElev.Text = "Elevation :";
			// label1
			label1.Anchor = AnchorStyles.Right;
			label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.Location = new Point(40, 151);
			label1.Name = "label1";
			label1.Size = new Size(80, 13);
			label1.TabIndex = 173;
			label1.Text = "Elevation :";
			label1.TextAlign = ContentAlignment.TopRight;
			// label32
			label32.Anchor = AnchorStyles.Right;
			label32.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label32.Location = new Point(18, 169);
			label32.Name = "label32";
			label32.Size = new Size(120, 13);
			label32.TabIndex = 175;
			label32.Text = "Shortest Distance :";
			label32.TextAlign = ContentAlignment.TopRight;
			// lblDistanceFp
			lblDistanceFp.AutoSize = true;
			lblDistanceFp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblDistanceFp.Location = new Point(144, 169);
			lblDistanceFp.Name = "lblDistanceFp";
			lblDistanceFp.Size = new Size(55, 13);
			lblDistanceFp.TabIndex = 174;
			lblDistanceFp.Text = "Distance :";
			// label8
			label8.Anchor = AnchorStyles.Right;
			label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label8.Location = new Point(18, 143);
			label8.Name = "label8";
			label8.Size = new Size(120, 13);
			label8.TabIndex = 173;
			label8.Text = "Flown Distance :";
			label8.TextAlign = ContentAlignment.TopRight;
			// lblDistance
			lblDistance.AutoSize = true;
			lblDistance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblDistance.Location = new Point(144, 143);
			lblDistance.Name = "lblDistance";
			lblDistance.Size = new Size(55, 13);
			lblDistance.TabIndex = 172;
			lblDistance.Text = "Distance :";
			// FormTO
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1324, 762);
			Controls.Add(groupBox2);
			Controls.Add(groupBox11);
			Controls.Add(groupBox4);
			Controls.Add(groupBox3);
			Controls.Add(groupBox1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MaximumSize = new Size(1340, 800);
			MinimumSize = new Size(970, 600);
			Name = "FormTO";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "TakeOff Chart ";
			Load += new EventHandler(FormTO_Load);
			((ISupportInitialize)pictureBox1).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			((ISupportInitialize)pbAircraft).EndInit();
			groupBox4.ResumeLayout(false);
			groupBox11.ResumeLayout(false);
			((ISupportInitialize)pbGreen2).EndInit();
			((ISupportInitialize)pbLandingPath).EndInit();
			ResumeLayout(false);
		}
	}
}

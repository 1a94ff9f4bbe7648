/*
 * Connects the main window to a running flight simulator through FSUIPC and SimConnect, and keeps
 * the position, time and runway displays current. StartNorlaNix opens the FSUIPC link and calls
 * getVersions, which turns the version offsets into label strings held in static fields such as
 * simversion. Later code branches on those strings to start SimConnect, hide menu items and pick
 * which data files to copy. On a first run it copies runways.xml and CSV files from the simulator
 * folder into the working directory. callRunways looks for runways.xml when it ranks airports by
 * distance from the aircraft. Status goes to temp\Log.txt and to form labels, and many failures
 * are caught and logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;

namespace NorlaNix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Chooses the airport whose runways in use are shown and updates the nearest-airport
        /// labels. The departure airport is used unless the aircraft is airborne and more than 25
        /// Nm from it, or the destination is at least as close. For example, airborne at 40 Nm from
        /// departure picks the destination, while on the ground at 40 Nm from departure and 300
        /// from destination it picks departure. The nearest-airport ranking runs inside a try, but
        /// the runway lookups at the end run after it whatever happened there, and any exception
        /// from them reaches the caller.
        /// </summary>
        public void callRunways()
		{
			string lookupIcao = "";
			double departureDistanceNm = 0.0;
			double destinationDistanceNm = 0.0;
			// The aircraft position is cached in lon and lat here; the ranking loop below reads
			// the offsets again instead of using these fields.
			this.lon = (double)MainForm.longitudeAircraft.Value;
			this.lat = (double)MainForm.lattitudeAircraft.Value;
			destinationDistanceNm = this.Distance(this.lat, this.lon, this.latitDes, this.longiDes);
			departureDistanceNm = this.Distance(this.lat, this.lon, this.latitDep, this.longiDep);
			this.textBox1.Text = "lon " + this.lon.ToString() + "   lat " + this.lat.ToString() + " dist  " + departureDistanceNm.ToString();
			// lookupIcao and the static icaoDe start as the departure ICAO, and each branch below
			// overwrites both, so they always agree when the branches finish.
			lookupIcao = (MainForm.icaoDe = this.lblDeparticao.Text);
			if (departureDistanceNm > 25.0 & MainForm.Ground.Value == 0)
			{
				lookupIcao = (MainForm.icaoDe = this.lblDestAirport.Text);
				this.lblicao.Text = this.lblDestAirport.Text + " " + Math.Round(destinationDistanceNm).ToString() + " Nm.";
			}
			else if (departureDistanceNm < destinationDistanceNm)
			{
				lookupIcao = (MainForm.icaoDe = this.lblDeparticao.Text);
				this.lblicao.Text = this.lblDeparticao.Text + " " + Math.Round(departureDistanceNm).ToString() + " Nm.";
			}
			else
			{
				// This branch sets lblicao to the bare ICAO with no distance, unlike the two
				// branches above.
				lookupIcao = (this.lblicao.Text = (MainForm.icaoDe = this.lblDestAirport.Text));
			}
			try
			{
				// Only the first allAirports slots are filled, so cIcao, cCity and distance must
				// hold at least that many entries.
				for (int i = 0; i < MainForm.allAirports; i++)
				{
					this.cIcao[i] = MainForm.countIcao[i];
					this.cCity[i] = MainForm.countCity[i];
					this.distance[i] = this.Distance((double)MainForm.lattitudeAircraft.Value, (double)MainForm.longitudeAircraft.Value, MainForm.countLat[i], MainForm.countLon[i]);
					// Airports without a city get a distance of 10000 so the sort pushes them
					// behind any real airport.
					if (MainForm.countCity[i] == "City NA")
					{
						this.distance[i] = 10000.0;
					}
				}
				Array.Sort<double, string>(this.distance.ToArray<double>(), this.cIcao);
				Array.Sort<double, string>(this.distance.ToArray<double>(), this.cCity);
				Array.Sort<double>(this.distance);
				int zeroDistanceIndex = Array.FindIndex<double>(this.distance, (double row) => row.Equals(0.0));
				// The runways.xml location is tried in three steps: pathfsexe first, then Pathexe
				// plus the file name, and finally a runways.xml in the working directory, which
				// overrides the other two whenever it exists.
				string runwaysXmlPath = MainForm.pathfsexe;
				if (!File.Exists(runwaysXmlPath))
				{
					runwaysXmlPath = MainForm.Pathexe.Value + "runways.xml";
				}
				if (File.Exists("runways.xml"))
				{
					runwaysXmlPath = "runways.xml";
				}
				if (File.Exists(runwaysXmlPath))
				{
					// Index 0 is the nearest airport after sorting. It is skipped when its city is
					// "City NA", which can only happen when every airport in range has that value.
					if (this.cCity[0] != "City NA")
					{
						this.lblIcaoNear.Text = this.cIcao[0];
						MainForm.locationAircraftIcao = this.cIcao[0];
						// Distances of 9.5 Nm or more are rounded to whole numbers, and shorter
						// ones keep two decimals. For example, 12.37 shows as "12 Nm." and 3.456
						// as "3.46 Nm.".
						if (this.distance[0] >= 9.5)
						{
							this.lblCC.Text = Math.Round(this.distance[0]).ToString() + " Nm. " + this.cCity[0];
						}
						else
						{
							this.lblCC.Text = string.Format("{0:0.00}", this.distance[0]) + " Nm. " + this.cCity[0];
						}
						MainForm.icaoNearest = this.cIcao[0];
					}
                    if (this.cCity[1] != "City NA")
					{
                        MainForm.icaoNearest2 = this.cIcao[1];
					}
					this.lblIcaoNear.ForeColor = Color.Black;
				}
				else if (MainForm.connectToFSUIPC)
				{
					this.menuStrip1.Enabled = true;
					Form8.fsqcloaded = true;
					this.lblIcaoNear.Text = " runways.xml is missing";
					this.lblIcaoNear.ForeColor = Color.Red;
					this.lblCC.Text = "";
				}
				// The location is logged only when the nearest ICAO differs from the last one
				// logged (CcMem) and Form4 is open. This stops the same airport from being logged
				// on every call.
				if (this.lblIcaoNear.Text != this.CcMem & Form4.form4open)
				{
					this.LogMessage(" Location Aircraft        : " + this.lblIcaoNear.Text + " " + this.distance[0].ToString() + " Nm. " + this.cCity[0]);
					this.CcMem = this.lblIcaoNear.Text;
				}
			}
			catch (Exception ex)
			{
				// runwaysInUse latches after the first logged error, so later failures in this
				// block are swallowed without logging.
				if (!this.runwaysInUse & Form8.fsqcloaded)
				{
					this.LogMessage(" Runways in use error: ");
					this.LogMessage(" " + ex);
					this.runwaysInUse = true;
				}
			}
			// RefreshAITrafficInformation is called before the queries so that the runway lists
			// reflect current AI traffic for lookupIcao.
			AITrafficServices aitrafficServices = FSUIPCConnection.AITrafficServices;
			aitrafficServices.RefreshAITrafficInformation();
			// The two slots are filled with the first two runways the service returns. The loop
			// stops at two, and any slot with no runway keeps "....". For example, one arrival
			// runway leaves lblrwa2 showing "....".
			string[] runwaySlots = new string[2];
			int runwaySlotIndex = 0;
			runwaySlots[0] = "....";
			runwaySlots[1] = "....";
			foreach (FsRunwayID arrivalRunwayId in aitrafficServices.GetArrivalRunwaysInUse(lookupIcao))
			{
				runwaySlots[runwaySlotIndex] = arrivalRunwayId.ToString();
				runwaySlotIndex++;
				if (runwaySlotIndex == 2)
				{
					break;
				}
			}
			this.lblrwa1.Text = runwaySlots[0];
			this.lblrwa2.Text = runwaySlots[1];
			// The index and placeholders are reset so that arrival results cannot carry over into
			// the departure labels.
			runwaySlotIndex = 0;
			runwaySlots[0] = "....";
			runwaySlots[1] = "....";
			foreach (FsRunwayID departureRunwayId in aitrafficServices.GetDepartureRunwaysInUse(lookupIcao))
			{
				runwaySlots[runwaySlotIndex] = departureRunwayId.ToString();
				runwaySlotIndex++;
				if (runwaySlotIndex == 2)
				{
					break;
				}
			}
			this.lblrwd1.Text = runwaySlots[0];
			this.lblrwd2.Text = runwaySlots[1];
		}
		/// <summary>
		/// Waits by busy-polling the clock while calling Application.DoEvents, which keeps the UI
		/// responsive but lets other event handlers run during the wait. It uses a full CPU core
		/// for the whole interval.
		/// </summary>
		public void Wait(int ms)
		{
			DateTime now = DateTime.Now;
			while ((DateTime.Now - now).TotalMilliseconds < (double)ms)
			{
				Application.DoEvents();
			}
		}
		public void pauseOn()
		{
			MainForm.PauseW.Value = 1;
		}
		/// <summary>
		/// Builds the simulator's local date and time from the fsLocalDateTime byte buffer. Bytes 0
		/// to 2 hold the hour, minute and second, offset 6 holds a 16-bit day of year and offset 8
		/// a 16-bit year. The date starts at 1 January and adds dayOfYear minus 1 days, so day 32
		/// gives 1 February. The method also refreshes the aircraft, flight number, airline and
		/// tail labels.
		/// </summary>
		public void fstime()
		{
			short simYear = BitConverter.ToInt16(MainForm.fsLocalDateTime.Value, 8);
			DateTime dateTime = new DateTime((int)simYear, 1, 1, (int)MainForm.fsLocalDateTime.Value[0], (int)MainForm.fsLocalDateTime.Value[1], (int)MainForm.fsLocalDateTime.Value[2]);
			short dayOfYear = BitConverter.ToInt16(MainForm.fsLocalDateTime.Value, 6);
			TimeSpan dayOffset = new TimeSpan((int)(dayOfYear - 1), 0, 0, 0);
			dateTime = dateTime.Add(dayOffset);
			// The en-GB culture fixes the day and month abbreviations in dateTimeFs, whatever the
			// machine's culture.
			CultureInfo provider = new CultureInfo("en-GB");
			MainForm.dateTimeFs = dateTime.ToString("ddd dd MMM yyyy", provider);
			this.label57.Text = dateTime.ToString("HH : mm : ss");
			this.timefs = dateTime.ToString("HH : mm");
			this.currenttimesec = this.label57.Text;
			string aircraftDisplayName = MainForm.nameAircraft;

			// Substring(0, 30) throws for names shorter than 30 characters, and the empty catch
			// then leaves the name whole with no "...". Longer names are cut to 30 characters plus
			// "...", so a 35-character name shows as 33 characters. A name of exactly 30
			// characters also gets "..." appended.
			try { 
				aircraftDisplayName = aircraftDisplayName.Substring(0, 30);
				aircraftDisplayName += "...";
			}
			catch { }

			this.lblAircraft.Text = aircraftDisplayName;
			this.lblAircraftFlightNumber.Text = MainForm.nameAircraftFligh.Value;
			this.lblAirline.Text = MainForm.airlineName.Value;

			this.lblTail.Text = MainForm.aircraftTail.Value;
		}
		/// <summary>
		/// Fills the static version strings from FSUIPC offsets: simversion from Fsversion, fsuipc
		/// from the FSUIPC version offsets, widefs as YES or NO, and simversionfull by joining
		/// simversion, vn and VN. The checks run in order, and later ones override earlier ones. A
		/// 10 to 99 build value relabels the sim as "P3D", and the "FS2020" label clears vn and VN.
		/// </summary>
		private void getVersions()
		{
			try
			{
				MainForm.OSversion = GetOSVersion();
				MainForm.OSversion += " ";
			}
			catch
			{
				MainForm.OSversion = "NA ";
			}
			if (IsWindows11())
			{
			}
			// Process() is called first so the Fsversion and version offsets read below hold
			// current values.
			FSUIPCConnection.Process();
			if (MainForm.Fsversion.Value == 8)
			{
				MainForm.simversion = "FSX";
			}
			else if (MainForm.Fsversion.Value == 7)
			{
				MainForm.simversion = "FS9";
			}
			else if (MainForm.Fsversion.Value == 9)
			{
				MainForm.simversion = "ESP";
			}
			else if (MainForm.Fsversion.Value == 10)
			{
				MainForm.simversion = "P3D";
			}
			else if (MainForm.Fsversion.Value == 13)
			{
				MainForm.simversion = "FS2020";
			}
			else if (MainForm.Fsversion.Value == 14)
			{
				MainForm.simversion = "FS2020";
			}
			// simMem records the first Fsversion value seen and is not changed by later calls.
			if (MainForm.simMem == 0)
			{
				MainForm.simMem = (int)MainForm.Fsversion.Value;
			}
			// The offset's integer value is written out as hex digits and those digits are read
			// back as a decimal number. For example, 0x4974 becomes "4974", then 4974, then 4.974
			// after dividing by 1000. The two multiplications by ten move a result below 1 back
			// into range, so 0.0497 becomes 0.497 and then 4.97.
			string fsuipcVersionText = Convert.ToString(MainForm.Fsuipcversion.Value);
			string hexText = int.Parse(fsuipcVersionText).ToString("X");
			double versionNumber = Convert.ToDouble(hexText);
			versionNumber = Math.Round(versionNumber / 1000.0, 3);
			if (versionNumber < 1.0)
			{
				versionNumber *= 10.0;
			}
			if (versionNumber < 1.0)
			{
				versionNumber *= 10.0;
			}
			if (versionNumber == 0.0)
			{
				MainForm.fsuipc = "FSUIPC Error";
			}
			else
			{
				MainForm.fsuipc = versionNumber.ToString(CultureInfo.CreateSpecificCulture("en-GB"));
				string versionLetter = "";
				// A letter value of 1 becomes 'a' and 2 becomes 'b' (value + 96), and zero adds no
				// letter.
				if ((int)MainForm.FsuipcversionLetter.Value > 0)
				{
					versionLetter = ((char)((int)MainForm.FsuipcversionLetter.Value + 96)).ToString();
				}
				MainForm.fsuipc += versionLetter;
			}
			MainForm.widefs = Convert.ToString(MainForm.Wideserverversion.Value);
			// The WideServer version goes through the same hex-to-decimal conversion, but only
			// zero versus non-zero matters: it is reported as "NO" or "YES".
			hexText = int.Parse(MainForm.widefs).ToString("X");
			versionNumber = Convert.ToDouble(hexText);
			versionNumber = Math.Round(versionNumber / 1000.0, 3);
			if (versionNumber == 0.0)
			{
				MainForm.widefs = "NO";
			}
			else
			{
				MainForm.widefs = "YES";
			}
			double simVersionValue = 0.0;
			simVersionValue = (double)MainForm.FSversionNumber.Value;
			if (simVersionValue > 100.0)
			{
				simVersionValue = 62506.0 + simVersionValue;
				MainForm.vn = "-SE build " + simVersionValue.ToString();
			}
			else if (simVersionValue == 1.0)
			{
				MainForm.vn = " RTM";
			}
			else if (simVersionValue == 2.0)
			{
				MainForm.vn = " SP1";
			}
			else if (simVersionValue == 3.0)
			{
				MainForm.vn = " SP2";
			}
			else if (simVersionValue == 4.0)
			{
				MainForm.vn = " Acceleration";
			}
			// Build values from 10 to 99 are read as a major.minor pair. For example, 45 gives
			// "v4.5", and 40 gives 4, which is padded to "v4.0". This branch also forces
			// simversion to "P3D" and clears vn, so it overrides the Fsversion mapping above.
			if (simVersionValue >= 10.0 & simVersionValue < 100.0)
			{
				if (simVersionValue % 10.0 == 0.0)
				{
					simVersionValue = Math.Round(simVersionValue / 10.0, 1);
					MainForm.VN = Convert.ToString(simVersionValue);
					MainForm.VN += ".0";
				}
				else
				{
					simVersionValue = Math.Round(simVersionValue / 10.0, 1);
					MainForm.VN = simVersionValue.ToString(CultureInfo.CreateSpecificCulture("en-GB"));
				}
				MainForm.VN = "v" + MainForm.VN;
				MainForm.simversion = "P3D";
				MainForm.vn = "";
			}
			else
			{
				MainForm.VN = "";
			}
			if (MainForm.simversion == "FS2020")
			{
				MainForm.vn = "";
				MainForm.VN = "";
				simVersionValue = (double)MainForm.FSversionNumber.Value;
				MainForm.simversionfull = "MS" + MainForm.simversion;
				// An Fsversion of 14 is also labelled "FS2020" above. This check tells it apart
				// from 13 so that simversionfull names the newer simulator.
				if (MainForm.simversion == "FS2020" & MainForm.Fsversion.Value == 14)
				{
					MainForm.simversionfull = "MSFS2024";
				}
				else
				{
					MainForm.simversionfull = "MS" + MainForm.simversion;
				}
			}
			else
			{
				MainForm.simversionfull = MainForm.simversion + MainForm.vn + MainForm.VN;
			}
		}
		/// <summary>
		/// Runs the connection and startup sequence. It opens FSUIPC and, unless the settings
		/// dialog was requested, reads versions, logs the connection and starts SimConnect where it
		/// applies. It then pulls the first time, payload, weather, traffic, date and fuel data,
		/// and starts the background worker and the one-second timer. A second try block handles
		/// first-run setup and shows the analyzer window once. Any exception in the first block
		/// leaves the UI showing "Not Connected", and the second block still runs.
		/// </summary>
		private void StartNorlaNix()
		{
			try
			{
				this.openFSUIPC();
				if (!this.settingsform)
				{
					// getVersions runs only while simversion equals "FS". None of the labels
					// getVersions assigns equals "FS", so once one is assigned this step does not
					// repeat on reconnects.
					if (MainForm.simversion == "FS")
					{
						this.getVersions();
					}
					if (!File.Exists("temp\\Log.txt"))
					{
						this.MakeLog();
					}
					string logTime = DateTime.Now.ToString("HH:mm:ss.fff");
					File.AppendAllText("temp\\Log.txt", logTime + " **************************" + Environment.NewLine);
					File.AppendAllText("temp\\Log.txt", logTime + " NorlaNix Starting " + Environment.NewLine);
					File.AppendAllText("temp\\Log.txt", logTime + " Connected to FSUIPC and " + MainForm.simversion + Environment.NewLine);
					// A non-zero swConnectFail means the connection had been lost, so the time it
					// took to reconnect is logged. Restart followed by Stop then leaves the
					// stopwatch stopped at about zero, so the message is not logged again until it
					// is started once more.
					if (this.swConnectFail.ElapsedMilliseconds > 0L)
					{
						File.AppendAllText("temp\\Log.txt", logTime + " (Re)Connected after: " + this.swConnectFail.ElapsedMilliseconds.ToString() + " ms." + Environment.NewLine);
						MainForm.wasInMenu = false;
						this.swConnectFail.Restart();
						this.swConnectFail.Stop();
					}
					// SimConnect is started only for the "FS2020" and "P3D" labels. The other
					// simulators rely on FSUIPC alone.
					if (MainForm.simversion == "FS2020" | MainForm.simversion == "P3D")
					{
						this.startSimconnect();
					}
					if (MainForm.runwaysLoaded)
					{
						this.lblProgres.Text = "Connecting......";
						this.lblProgres.ForeColor = Color.Blue;
					}
					this.callTime();
					this.callPayLoad();
					this.callweather();
					this.callTraffic();
					MainForm.memAirline = MainForm.airlin.Value;
					MainForm.memGeneral = MainForm.genera.Value;
					// A failure reading the date is ignored so that the rest of startup continues.
					try
					{
						this.callDate();
					}
					catch
					{
					}
					if (MainForm.simversion == "FSX")
					{
						this.fSSettingsToolStripMenuItem.Text = "FSX";
					}
					else if (MainForm.simversion == "P3D" | MainForm.simversion == "ESP" | MainForm.simversion == "FS2020")
					{
						this.fSSettingsToolStripMenuItem.Enabled = false;
						this.fSSettingsToolStripMenuItem.Visible = false;
					}
					else
					{
						this.fSSettingsToolStripMenuItem.Enabled = false;
						this.fSSettingsToolStripMenuItem.Visible = false;
						this.fSSettingsToolStripMenuItem.Text = "FS9.CFG settings in FS2004 not supported";
						this.button6.Enabled = false;
						this.txtAirline.Enabled = false;
						this.txtGeneral.Enabled = false;
						this.label17.Enabled = false;
						this.label15.Enabled = false;
						this.label39.Enabled = false;
						this.label34.Enabled = false;
						this.label40.Enabled = false;
						this.cbAutoTraffic.Enabled = false;
						this.lblThermal.Visible = false;
						this.lblCloudDensity.Visible = false;
						this.lblCloudDetail.Visible = false;
					}
					if (MainForm.simversion == "FS2020")
					{
						this.cbAutoTraffic.Visible = false;
						this.button6.Enabled = false;
						this.txtAirline.Enabled = false;
						this.txtGeneral.Enabled = false;
						this.toolTip1.SetToolTip(this.label15, "Disabled, not working in FS2020 and 2024");
						this.toolTip1.SetToolTip(this.label17, "Disabled, not working in FS2020 and 2024");
					}
					this.callFuel();
					// When the program starts with the aircraft already airborne, these flags mark
					// gear, flaps, autopilot and autothrottle as already set. For flaps, any value
					// below 256 gives a quotient below 1 and counts as retracted.
					if (MainForm.Ground.Value == 0 & MainForm.Gear.Value == 0)
					{
						this.gearset = true;
					}
					if (MainForm.Ground.Value == 0 & MainForm.Flaps.Value / 256 < 1)
					{
						this.flapset = true;
						this.flapstakeoff = -1;
					}
					if (MainForm.Ground.Value == 0 & MainForm.Ap.Value == 1)
					{
						this.apset = true;
					}
					if (MainForm.Ground.Value == 0 & MainForm.At.Value == 1)
					{
						this.atset = true;
					}
					MainForm.Gforce.Value = 1;
					if (this.systemDate == "1")
					{
						this.btnSetSystemDate_Click(this, new EventArgs());
					}
					this.txtResults2.Text = "SD" + this.systemDate;
					this.reload = 0;
					// The worker is started only when runways are loaded and it is not already
					// running. The label then changes to "Connected to" plus the sim label.
					if (!this.backgroundWorker2.IsBusy & MainForm.runwaysLoaded)
					{
						this.backgroundWorker2.RunWorkerAsync();
						this.lblProgres.ForeColor = Color.Black;
						this.lblProgres.Text = "Connected to " + MainForm.simversion;
					}
				}
				else
				{
					// settingsform is cleared before the dialog is shown, so the next call takes
					// the normal startup path.
					this.settingsform = false;
					Form2 fsSettingsDialog = new Form2();
					fsSettingsDialog.TopMost = true;
					fsSettingsDialog.ShowDialog();
				}
				this.reload = 0;
				MainForm.connectToFSUIPC = true;
				Form4.analyzer = true;
				this.txtPauseDest.Text = "100";
				this.timer1.Interval = 1000;
				this.timer1.Start();
				if (MainForm.simversion == "FS2020" | MainForm.simversion == "P3D")
				{
					this.pbSimC.Visible = true;
					this.lblSimC.Visible = true;
				}
			}
			catch (Exception ex)
			{
				if (!File.Exists("temp\\Log.txt"))
				{
					this.norlanixOnTime = false;
					try
					{
						this.MakeLog();
					}
					catch
					{
					}
				}
				string exceptionText = "";
				this.lblProgres.ForeColor = Color.Red;
				this.lblProgres.Text = "Not Connected to FS, trying to connect";
				string exceptionDetails = Convert.ToString(ex);
				exceptionText = Convert.ToString(ex);
				// BackgroundWorker's "This BackgroundWorker..." busy exceptions are not logged and
				// do not set erroroccur. Other exceptions are logged in full.
				if (!exceptionText.Contains("This BackgroundWorker"))
				{
					this.LogMessage(" NorlaNixStart Connecting fail ");
					this.LogMessage(" " + exceptionDetails);
					MainForm.erroroccur = true;
				}
			}
			try
			{
				// First-run setup runs only while pathfsf9 is empty and form1Show is false.
				// form1Show is set inside this block, so it runs at most once per process.
				if (this.pathfsf9 == "" & !MainForm.form1Show)
				{
					this.LogMessage(" Setting up ");

					if (MainForm.simversion != "FS9")
					{
						this.pathfsf9 = "NorlaNix";
						try
						{
							// Remove drops the last character of the installation path, and the
							// catch handles an empty path, where Length - 1 is negative.
							MainForm.pathfsexe = MainForm.Pathexe.Value.Remove(MainForm.Pathexe.Value.Length - 1);
						}
						catch
						{
							this.LogMessage(" Could not find Instalation Path: " + MainForm.simversion);
						}
					}
					else
					{
						this.pathfsf9 = "Please Locate your Flight files";
						try
						{
							this.pathfsfl = this.Pathfs.Value.Remove(this.Pathfs.Value.Length - 1);
						}
						catch
						{
							this.LogMessage(" Could not find Fligth Folder: " + MainForm.simversion);
						}
						try
						{
							MainForm.pathfsexe = MainForm.Pathexe.Value.Remove(MainForm.Pathexe.Value.Length - 1);
						}
						catch
						{
							this.LogMessage(" Could not find Instalation Path: " + MainForm.simversion);
						}
					}
					MainForm.form1Show = true;
                    this.date = DateTime.Now.ToString("HH:mm:ss.fff");
					string path = MainForm.Pathexe.Value + "runways.xml";
					if (!File.Exists(path))
					{
						Form8.fsqcloaded = true;
					}
					this.LogMessage(" Show dialog box thanks ");

					this.DialogResult = System.Windows.Forms.MessageBox.Show(new Form { TopMost = true }, "Thank you for trying NorlaNix.\n\nIf you have questions look at www.simhelp.example/faq.php\n\nLook in the menu 'Activation' for free activation.", "NorlaNix", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					string csvPath = MainForm.Pathexe.Value + "f4.csv";
					// When runways.xml exists in the simulator folder, it and the CSV files are
					// copied into the working directory. File.Copy does not overwrite, so a file
					// that is already there throws, and the error is caught and logged one file at
					// a time. The "FS2020" label picks the f5x and f4x variants instead of f5 and
					// f4.
					if (File.Exists(path))
					{
                        this.date = DateTime.Now.ToString("HH:mm:ss.fff");
						this.DialogResult = System.Windows.Forms.MessageBox.Show(new Form { TopMost = true }, "NorlaNix found your 'runways.xml' file.\nPlease restart NorlaNix.\n\nThis is only necessary for the first time you start NorlaNix", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.date = DateTime.Now.ToString("HH:mm:ss.fff");
						try
						{
							this.LogMessage(" copy files " + path);
                            File.Copy(path, "runways.xml");
						}
						catch
						{
							this.LogMessage(" copy error " + path);
						}
						try
						{
							if (MainForm.simversion != "FS2020")
							{
								csvPath = MainForm.Pathexe.Value + "f5.csv";
								File.Copy(csvPath, "f5.csv");
								this.LogMessage(" copy files " + csvPath);
							}
							else
							{
								csvPath = MainForm.Pathexe.Value + "f5x.csv";
								File.Copy(csvPath, "f5x.csv");
								this.LogMessage(" copy files " + csvPath);
							}
						}
						catch
						{
							this.LogMessage(" copy error " + csvPath);
						}
						try
						{
							if (MainForm.simversion != "FS2020")
							{
								csvPath = MainForm.Pathexe.Value + "f4.csv";
								File.Copy(csvPath, "f4.csv");
								this.LogMessage(" copy files " + csvPath);
							}
							else
							{
								csvPath = MainForm.Pathexe.Value + "f4x.csv";
								File.Copy(csvPath, "f4x.csv");
								this.LogMessage(" copy files " + csvPath);
							}
						}
						catch
						{
							this.LogMessage(" copy error " + csvPath);
						}
						try
						{
							File.Copy(MainForm.Pathexe.Value + "r5.csv", "r5.csv");
							this.LogMessage(" copy files " + MainForm.Pathexe.Value + "r5.csv");
						}
						catch
						{
							this.LogMessage(" copy error r5.csv");
						}
						try
						{
							File.Copy(MainForm.Pathexe.Value + "g5.csv", "g5.csv");
							this.LogMessage(" copy files " + MainForm.Pathexe.Value + "g5.csv");
						}
						catch
						{
							this.LogMessage(" copy error g5.csv");
						}
						try
						{
							File.Copy(MainForm.Pathexe.Value + "t5.csv", "t5.csv");
							this.LogMessage(" copy files " + MainForm.Pathexe.Value + "t5.csv");
						}
						catch
						{
							this.LogMessage(" copy error t5.csv");
						}
						this.date = DateTime.Now.ToString("HH:mm:ss.fff");
						this.LogMessage(" Setting up1 finished ");
						MainForm.form1Setting = true;
					}
					else if (!File.Exists(path))
					{
                        this.date = DateTime.Now.ToString("HH:mm:ss.fff");
						this.LogMessage(" Show dialog box can't find runways.xml " + path);
						this.DialogResult = System.Windows.Forms.MessageBox.Show(new Form { TopMost = true }, "NorlaNix couldn't find your 'runways.xml' file in the installation folder of " + MainForm.simversion + ".\nPlease put the 'runways.xml', 'f4.csv' , 'f4x.csv' , 'r5.csv' and the 'g5.csv' files in your " + MainForm.simversion + " installation folder.\nPlease restart NorlaNix and try again.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// Clearing pathfsexe makes callRunways skip this location and fall back to
						// Pathexe and the working directory.
						MainForm.pathfsexe = "";
					}
					// Settings are saved only after runways.xml has been found, which gives
					// pathfsf9 its non-empty value on disk.
					if (File.Exists(path))
					{
						this.date = DateTime.Now.ToString("HH:mm:ss.fff");
						this.saveSettingsfile();
						this.LogMessage(" Save settings " + path);
					}
					this.date = DateTime.Now.ToString("HH:mm:ss.fff");
					this.LogMessage(" Setting up3 finished " + path);
				}
				this.timerProgres.Stop();

				this.backgroundWorker1.ReportProgress(0);
				// The analyzer form is opened once per process, and only when permissiontostart is
				// set.
				if (!MainForm.firstStart & this.permissiontostart)
				{
					MainForm.firstStart = true;
					Form4 analyzerForm = new Form4();
					analyzerForm.Show();
				}
			}
			catch (Exception ex2)
			{
				this.LogMessage(" Error setting up: " + ex2.ToString());
			}
		}
		/// <summary>
		/// Retries SimConnect only when the simulator's seconds value has changed since the last
		/// call. A stalled value is taken as a lost connection: swSimconnect starts and
		/// simconnected is cleared. An existing connection is kept unless simconnecterror is set.
		/// </summary>
		public void reconnectSimconnect()
		{
			if (this.secondMem != MainForm.second.Value)
			{
				if (this.simconnect == null | this.simconnecterror)
				{
					try
					{
						// The form's window handle is passed so that SimConnect notifications come
						// through this form's message processing. initDataRequest must follow each
						// new instance so that its data requests are registered.
						this.simconnect = new SimConnect("Managed Data Request", this.Handle, 1026u, null, 0);
						this.initDataRequest();
						this.date = DateTime.Now.ToString("HH:mm:ss.fff");
						this.LogMessage(" Simconnect connected in Mainform");
						MainForm.simconnected = true;
						this.simconnecterror = false;
						this.lblSimC.Text = "SimConnect";
						this.pbSimC.Image = this.greenOn;
					}
					catch (COMException)
					{
						this.swSimconnect.Start();
						MainForm.simconnected = false;
						this.date = DateTime.Now.ToString("HH:mm:ss.fff");
						this.pbSimC.Image = this.greenOn;
					}
				}
				this.secondMem = MainForm.second.Value;
				return;
			}
			this.swSimconnect.Start();
			MainForm.simconnected = false;
			this.pbSimC.Image = this.greenOn;
			this.secondMem = MainForm.second.Value;
		}
		/// <summary>
		/// Creates the SimConnect session if there is none or the last one failed. The local and
		/// remote branches differ only in logging and in whether a failure starts swSimconnect.
		/// Each branch returns, or falls out of the method, after one attempt, so at most one
		/// connection attempt is made per call.
		/// </summary>
		public void startSimconnect()
		{
			if ((this.simconnect == null | this.simconnecterror) && !MainForm.remote)
			{
				try
				{
					this.simconnect = new SimConnect("Managed Data Request", this.Handle, 1026u, null, 0);
					this.initDataRequest();
					this.LogMessage(" Simconnect connected in Mainform");
					MainForm.simconnected = true;
					this.simconnecterror = false;
					this.lblSimC.Text = "SimConnect";
					this.pbSimC.Image = this.greenOn;
					return;
				}
				catch (COMException)
				{
					MainForm.simconnected = false;
					this.date = DateTime.Now.ToString("HH:mm:ss.fff");
					this.LogMessage(" Simconnect NOT connected in Mainform");
					this.pbSimC.Image = this.greenOff;
					this.lblSimC.Text = "SimConnect Not connected";
					this.swSimconnect.Start();
					return;
				}
			}
			if ((this.simconnect == null | this.simconnecterror) && MainForm.remote)
			{
				this.LogMessage(" Try to connect Simconnect ");
				try
				{
					this.simconnect = new SimConnect("Managed Data Request", this.Handle, 1026u, null, 0);
					this.initDataRequest();
					this.date = DateTime.Now.ToString("HH:mm:ss.fff");
					this.LogMessage(" Simconnect connected in Mainform");
					MainForm.simconnected = true;
					this.simconnecterror = false;
					this.lblSimC.Text = "SimConnect";
					this.pbSimC.Image = this.greenOn;
					return;
				}
				catch (COMException)
				{
					if (!MainForm.remote)
					{
						this.swSimconnect.Start();
					}
					MainForm.simconnected = false;
					this.date = DateTime.Now.ToString("HH:mm:ss.fff");
					this.LogMessage(" Simconnect NOT connected in Mainform");
					this.pbSimC.Image = this.greenOff;
					this.lblSimC.Text = "SimConnect Not connected";
				}
			}
		}
		/// <summary>
		/// Overwrites settings.ini with fixed defaults. Only fsfl takes a live value (pathfsf9),
		/// and the other path and activation keys are written empty.
		/// </summary>
		public void saveSettingsfile()
		{
			using (StreamWriter streamWriter = new StreamWriter("settings.ini"))
			{
				streamWriter.WriteLine("weight=" + 1.ToString());
				streamWriter.WriteLine("thousend=" + 1.ToString());
				streamWriter.WriteLine("systemdate=" + 0.ToString());
				streamWriter.WriteLine("fsfl=" + this.pathfsf9);
				streamWriter.WriteLine("fsxcfg=");
				streamWriter.WriteLine("fsexe=");
				streamWriter.WriteLine("email=");
				streamWriter.WriteLine("code=");
			}
		}
		private void Minimize_Form4()
		{
		}
		/// <summary>
		/// Enables one engine text box and button per engine for counts 1 to 4, and disables the
		/// rest. Other counts leave the controls unchanged. Each handled count also clears
		/// failOccur.
		/// </summary>
		public void numEngines()
		{
			if (MainForm.NumEng.Value == 1)
			{
				this.txtE1.Enabled = true;
				this.txtE2.Enabled = false;
				this.txtE3.Enabled = false;
				this.txtE4.Enabled = false;
				this.button21.Enabled = true;
				this.button22.Enabled = false;
				this.button23.Enabled = false;
				this.button24.Enabled = false;
				MainForm.failOccur = false;
			}
			if (MainForm.NumEng.Value == 2)
			{
				this.txtE1.Enabled = true;
				this.txtE2.Enabled = true;
				this.txtE3.Enabled = false;
				this.txtE4.Enabled = false;
				this.button21.Enabled = true;
				this.button22.Enabled = true;
				this.button23.Enabled = false;
				this.button24.Enabled = false;
				MainForm.failOccur = false;
			}
			if (MainForm.NumEng.Value == 3)
			{
				this.txtE1.Enabled = true;
				this.txtE2.Enabled = true;
				this.txtE3.Enabled = true;
				this.txtE4.Enabled = false;
				this.button21.Enabled = true;
				this.button22.Enabled = true;
				this.button23.Enabled = true;
				this.button24.Enabled = false;
				MainForm.failOccur = false;
			}
			if (MainForm.NumEng.Value == 4)
			{
				this.txtE1.Enabled = true;
				this.txtE2.Enabled = true;
				this.txtE3.Enabled = true;
				this.txtE4.Enabled = true;
				this.button21.Enabled = true;
				this.button22.Enabled = true;
				this.button23.Enabled = true;
				this.button24.Enabled = true;
				MainForm.failOccur = false;
			}
		}
        /// <summary>
        /// Finds the simulator's package folder from its UserCfg.opt, preferring the copy under
        /// LocalApplicationData\Packages to the one under ApplicationData. Failures come back as
        /// readable strings instead of exceptions, so callers must tell them apart from a real
        /// path.
        /// </summary>
        public static string GetMSFSInstallationPath()
        {
            string msfsOptPath =
                Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "Microsoft Flight Simulator",
                    "UserCfg.opt");

            string packagesOptPath =
                Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "Packages",
                    "Microsoft.FlightSimulator_8wekyb3d8bbwe",
                    "LocalCache",
                    "UserCfg.opt");

            string optFilePath = null;

            if (File.Exists(packagesOptPath))
                optFilePath = packagesOptPath;

            else if (File.Exists(msfsOptPath))
                optFilePath = msfsOptPath;


            if (string.IsNullOrEmpty(optFilePath))
                return "MSFS Installation Not Found";

            try
            {
                var lines = File.ReadAllLines(optFilePath);

                // Find line with InstalledPackagesPath
                var pathLine = lines.FirstOrDefault(line =>
                    line.Trim().StartsWith("InstalledPackagesPath", StringComparison.OrdinalIgnoreCase));

                if (pathLine != null)
                {
                    // The key name and every double quote are removed and the rest is trimmed. For
                    // example, InstalledPackagesPath "D:\Pkgs" becomes D:\Pkgs.
                    string installPath = pathLine.Replace("InstalledPackagesPath", "").Replace("\"", "").Trim();
                    return installPath;
                }

                return "Path variable missing in UserCfg.opt";
            }
            catch (Exception ex)
            {
                return "Error reading config: " + ex.Message;
            }
        }
	}

}

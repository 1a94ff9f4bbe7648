/*
 * Shows information about one airport and the magnetic heading to it from the departure airport.
 * The airport code comes from the text box or from static flags set by the logbook, planner,
 * visits and nearest-airport forms. button3_Click picks the code from those flags, then runs the
 * lookup chain: airport data, frequencies, logbook, runway widths, gates, and finally an awaited
 * METAR. button2_Click runs the same chain for the typed code, and choosing another query result
 * in the combo box re-enters it. Form7_Load opens SimConnect, sets the culture, checks the data
 * files and starts the timer. Closing resets the shared flags so the next opening starts in plain
 * mode.
 */
using Microsoft.FlightSimulator.SimConnect;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Management;
using System.Windows.Forms;
using System.Threading;
using NorlaNix;
using System.Xml.Serialization;
namespace NorlaNix
{
	public partial class Form7 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Searches for the code in the text box. The code counts as valid only if it has more than
		/// two characters and binary search finds it in MainForm.countIcao; the found index then
		/// also reads MainForm.countLat, countLon and countMagv, so these arrays must stay aligned
		/// by position with countIcao.
		/// </summary>
		private async void button2_Click(object sender, EventArgs e)
		{
			richMetar.Text = loadingMetar;

			// Both counters are raised before use, so the loops clear info[1..19, 1..19] and never
			// touch row or column 0; for example the first pass writes info[1,1] through
			// info[1,19].
			int a = 0;
			int b = 0;

            while (a < 19)
			{
				a += 1;
				while (b < 19)
				{
					b += 1;
					info[a, b] = "";
				}
				b = 0;
			}	
			this.Name = "";
			city      = "";
			country   = "";
			elev      = 0;

			// With random mode off the box is titled "Other Airport". With random mode on, the
			// nearest-label flag is consumed here, so only the first search after it was set gets
			// the "Nearest Airport" title.
			if ( Form10.random == false)
            {
				groupBox1.Text = "Other Airport";
			}
            else
            {
				if (MainForm.IcaoNearLabel == true)
                {
					MainForm.IcaoNearLabel = false;
					groupBox1.Text = "Nearest Airport";
				}
			}
			// The code is upper-cased before the search because Array.BinarySearch on strings
			// compares exactly and is case-sensitive.
			txtIcao.Text = txtIcao.Text.ToUpper();

			// BinarySearch gives a negative value when the code is absent, and it needs countIcao
			// sorted in default string order; an unsorted array can miss codes that are present.
			int i = Array.BinarySearch(MainForm.countIcao, txtIcao.Text);

			// The single & evaluates both operands; together they reject codes of one or two
			// characters even when they appear in the array.
			if ((txtIcao.Text.Length > 2) & (i > -1))
			{
				findAirportData(txtIcao.Text);
				findComFreq(txtIcao.Text);
				findTowerFreq(txtIcao.Text);

				logbook(txtIcao.Text);
				findRunwayWidth(txtIcao.Text);
				findGates(txtIcao.Text);
				// The handler gives control back to the UI thread here. Callers that invoke it
				// directly, such as the Enter key and the combo box, continue without waiting for
				// the METAR.
				await metar(txtIcao.Text);

				toolTip1.SetToolTip(btnSkyVector, "Opens the Webpage for " + txtIcao.Text);
				toolTip1.SetToolTip(btnFltPlan, "Opens the Webpage for " + txtIcao.Text);
				toolTip1.SetToolTip(btnFlightAware, "Opens the Webpage for " + txtIcao.Text);
				toolTip1.SetToolTip(btnGoogleEarth, "View " + txtIcao.Text + " in Google Earth");

				latAirport = MainForm.countLat[i];
				lonAirport = MainForm.countLon[i];

				double magvarD = MainForm.countMagv[i];

				// The true course from the departure airport minus the magnetic variation gives a
				// magnetic course, and one wrap keeps it near 0–360. For example, a course of 5
				// with variation 12 gives -7, then 353; a course of 350 with variation -15 gives
				// 365, then 5.
				double course = CalCourse(Form10.latAirportDep, Form10.lonAirportDep, latAirport, lonAirport) - magvarD;
				if (course < 0)
				{ course += 360; }
				if (course > 360)
				{ course -= 360; }

				lblHead.Text = "Heading to " + txtIcao.Text + " :";
				// The "000" format rounds to a whole number and zero-pads it, so 5.4 is shown as
				// "005°".
				lblHeading.Text = String.Format("{0:000}", course) + "°";

				// Clearing this flag stops the next button3_Click from taking the logbook
				// branches.
				Form6.logbookIcao = false;

				// When icaofind is false after the lookups, every airport label is blanked,
				// including the heading just written, and only the "Not Found" line stays.
				if (icaofind == false)
				{
					lblDistance.Text  = "";
					lblName.Text      = "";
					lblCity.Text      = "";
					lblCountry.Text   = "";
					lblElev.Text      = "";
					lblRws.Text       = "";
					lblDepartA.Text   = "";
					lblArrivelA.Text  = "";
					lblMagVar.Text    = "";
					lblHeading.Text   = "";
					lblAtis.Text      = "";
					lblGround.Text    = "";
					lblTower.Text     = "";
					lblApproach.Text  = "";
					lblDeparture.Text = "";
					lblClearance.Text = "";
					lblClearance2.Text = "";
					lblClearance3.Text = "";
					lblClearTax.Text = "";
					lblClearTax2.Text = "";
					lblClearTax3.Text = "";
					lblCentre.Text    = "";
					lblCentre2.Text   = "";
					lblCentre3.Text   = "";
					lblUnicom.Text    = "";
					lblicao.Text      = txtIcao.Text + " Not Found";
					lblElev1.Text     = "";
					lblElev2.Text     = "";
					lblElev3.Text     = "";
					lblElev4.Text     = "";
					lblElev5.Text     = "";
					lblElev6.Text     = "";
					lblElev7.Text     = "";
					lblElev8.Text     = "";
					lblElev9.Text     = "";
					lblElev10.Text    = "";
					lblElev11.Text    = "";
					lblElev12.Text    = "";
					lblElev13.Text    = "";
					lblElev14.Text    = "";
					lblElev15.Text    = "";
					lblElev16.Text	  = "";
					lblRwW1.Text      = "";
					lblRwW2.Text      = "";
					lblRwW3.Text      = "";
					lblRwW4.Text      = "";
					lblRwW5.Text      = "";
					lblRwW6.Text      = "";
					lblRwW7.Text      = "";
					lblRwW8.Text      = "";
					lblRwW9.Text      = "";
					lblRwW10.Text     = "";
					lblRwW11.Text     = "";
					lblRwW12.Text     = "";
					lblRwW13.Text     = "";
					lblRwW14.Text     = "";
					lblRwW15.Text     = "";
					lblRwW16.Text     = "";
				}
			}
			else
            {
				// For an invalid code, the lookup methods run with the fixed code "ZZZZ" instead
				// of the typed text. Runway widths, gates and METAR are not fetched here. This
				// branch also blanks the second to sixth tower, ground, approach and departure
				// labels.
				findAirportData("ZZZZ");
				findComFreq("ZZZZ");
				findTowerFreq("ZZZZ");

				logbook("ZZZZ");

				lblDistance.Text   = "";
				lblName.Text       = "";
				lblCity.Text       = "";
				lblCountry.Text    = "";
				lblElev.Text       = "";
				lblRws.Text        = "";
				lblDepartA.Text    = "";
				lblArrivelA.Text   = "";
				lblMagVar.Text     = "";
				lblHeading.Text    = "";
				lblAtis.Text       = "";
				lblGround.Text     = "";
				lblTower.Text      = "";
				lblTower2.Text     = "";
				lblTower3.Text     = "";
				lblTower4.Text     = "";
				lblTower5.Text     = "";
				lblTower6.Text     = "";
				lblApproach.Text   = "";
				lblDeparture.Text  = "";
				lblGround2.Text    = "";
				lblGround3.Text    = "";
				lblGround4.Text    = "";
				lblGround5.Text    = "";
				lblGround6.Text    = "";
				lblApproach2.Text  = "";
				lblApproach3.Text  = "";
				lblApproach4.Text  = "";
				lblApproach5.Text  = "";
				lblApproach6.Text  = "";
				lblDeparture2.Text = "";
				lblDeparture3.Text = "";
				lblDeparture4.Text = "";
				lblDeparture5.Text = "";
				lblDeparture6.Text = "";
				lblClearance.Text  = "";
				lblClearance2.Text = "";
				lblClearance3.Text = "";
				lblClearTax.Text   = "";
				lblClearTax2.Text  = "";
				lblClearTax3.Text  = "";
				lblCentre.Text     = "";
				lblCentre2.Text    = "";
				lblCentre3.Text    = "";
				lblUnicom.Text     = "";
				lblicao.Text       = txtIcao.Text + " NOT FOUND";
				lblElev1.Text      = "";
				lblElev2.Text      = "";
				lblElev3.Text      = "";
				lblElev4.Text      = "";
				lblElev5.Text      = "";
				lblElev6.Text      = "";
				lblElev7.Text      = "";
				lblElev8.Text      = "";
				lblElev9.Text      = "";
				lblElev10.Text     = "";
				lblElev11.Text     = "";
				lblElev12.Text     = "";
				lblElev13.Text     = "";
				lblElev14.Text     = "";
				lblElev15.Text     = "";
				lblElev16.Text     = "";
				lblRwW1.Text       = "";
				lblRwW2.Text       = "";
				lblRwW3.Text       = "";
				lblRwW4.Text       = "";
				lblRwW5.Text       = "";
				lblRwW6.Text       = "";
				lblRwW7.Text       = "";
				lblRwW8.Text       = "";
				lblRwW9.Text       = "";
				lblRwW10.Text      = "";
				lblRwW11.Text      = "";
				lblRwW12.Text      = "";
				lblRwW13.Text      = "";
				lblRwW14.Text      = "";
				lblRwW15.Text      = "";
				lblRwW16.Text      = "";
			}
			// Selecting the first four characters lets the next typed code replace the old one
			// directly.
			txtIcao.Focus();
			txtIcao.SelectionStart = 0;
			txtIcao.SelectionLength = 4;
		}//private void button2_Click(object sender, EventArgs e)

		private void txtIcao_TextClick(object sender, EventArgs e)
		{
			txtIcao.Focus();
			txtIcao.SelectionStart = 0;
			txtIcao.SelectionLength = 4;
		}//private void txtIcao_TextClick

		private void txtIcao_TextChanged(object sender, System.EventArgs e)
		{
			// The caret is moved to the end before upper-casing, so typing continues after the
			// existing characters.
			txtIcao.SelectionStart = this.txtIcao.Text.Length;
			txtIcao.SelectionLength = 0;

			txtIcao.Text = txtIcao.Text.ToUpper();
		}//private void txtIcao_TextChanged

		private void txtBoxIcao_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter runs the same search as the search button. The async handler is started and
			// not awaited.
			if (e.KeyCode == Keys.Return)
				button2_Click(sender, e);
		}//private void txtBoxIcao_KeyDown

		/// <summary>
		/// Resets every shared mode flag, so the next airport form, or another form that reads
		/// them, starts in plain mode. The shown code is saved as the planner's destination.
		/// </summary>
		private void Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			MainForm.slew.Value = 0;

			formOpen = false;
			Visits.FormVisits = false;
			Form6.logbookIcao = false;
			FormNear.nearestAirport = false;

			Form10.random = false;
			Form10.destination = txtIcao.Text;

			icaoWs = null;
			distanceWs = null;

			// Forces a garbage collection after the two references are cleared.
			GC.Collect();

			string time = DateTime.Now.ToString("HH:mm:ss");
			System.IO.File.AppendAllText("temp\\Log.txt", time + "  Close Airport info " + txtIcao.Text + " " + lblDistance.Text + Environment.NewLine);
			System.IO.File.AppendAllText("temp\\Log.txt", time + Environment.NewLine);

			// The reopen flag is cleared before the new form is created, so the new instance's own
			// closing does not start another reopen. Form10.Icao makes the new instance take the
			// planner branch in button3_Click.
			if (Form10.closeForm7 == true)
			{
                Form10.Icao = true;
                Form10.closeForm7 = false;
                Form7 frm = new Form7();
                frm.Show();
				formTop7 = true;
			}
		}//private void Form_FormClosing(object sender, FormClosingEventArgs e)

		private void Form7_Load(object sender, EventArgs e)
		{
			richMetar.Text =  loadingMetar;
			formOpen = true;
			// filer is used only to log where runways.xml was found. The simulator path is tried
			// first, then the application path, and a copy in the working directory is logged as
			// "NorlaNix folder".
			string filer = MainForm.pathfsexe;
			txtIcao.Text = MainForm.locationAircraftIcao;

			if (File.Exists(filer) == false)
			{
				filer = MainForm.Pathexe.Value + "runways.xml";
			}
			if (File.Exists("runways.xml") == true)
			{
				filer = "NorlaNix folder";
			}
			string time = DateTime.Now.ToString("HH:mm:ss");
			System.IO.File.AppendAllText("temp\\Log.txt", time + "  Open Airport info " + Environment.NewLine);
			System.IO.File.AppendAllText("temp\\Log.txt", time + " File location runways.xml : " + filer + Environment.NewLine);

			// SimConnect is only opened when the main form reports a simulator connection and this
			// form has none yet. Messages go to this window's handle with the user-message id
			// WM_USER_SIMCONNECT, which the window procedure passes on to SimConnect.
			if ((my_simconnect == null) && MainForm.simconnected)
			{
				try
				{
					// If the simulator cannot be reached, the constructor throws a COMException.
					// The catch below logs it and my_simconnect stays null, so a later load can
					// try again.
					my_simconnect = new SimConnect("Managed Data Request", this.Handle, WM_USER_SIMCONNECT, null, 0);
					initDataRequest();
					 time = DateTime.Now.ToString("HH:mm:ss");
				}
				catch (COMException)
				{
					time = DateTime.Now.ToString("HH:mm:ss");
					System.IO.File.AppendAllText("temp\\Log.txt", time + " Simconnect NOT connected " + Environment.NewLine);

				}
			}

			// The button is hidden while the planner form is open.
			if (Form10.formOpen == true) { button5.Visible = false; }
					   
			string s = "Click to Move your Plane to the Runway" ;
			toolTip1.SetToolTip(lblRw1, s);
			toolTip1.SetToolTip(lblRw2, s);			
			toolTip1.SetToolTip(lblRw3, s);			
			toolTip1.SetToolTip(lblRw4, s);			
			toolTip1.SetToolTip(lblRw5, s);			
			toolTip1.SetToolTip(lblRw6, s);			
			toolTip1.SetToolTip(lblRw7, s);			
			toolTip1.SetToolTip(lblRw8, s);			
			toolTip1.SetToolTip(lblRw9, s);			
			toolTip1.SetToolTip(lblRw10, s);			   
			toolTip1.SetToolTip(lblRw12, s);			
			toolTip1.SetToolTip(lblRw13, s);			
			toolTip1.SetToolTip(lblRw14, s);			
			toolTip1.SetToolTip(lblRw15, s);			
			toolTip1.SetToolTip(lblRw16, s);			

			s = "Click to Move your Plane to the Sky";
			toolTip1.SetToolTip(lblHdg1, s);
			toolTip1.SetToolTip(lblHdg2, s);
			toolTip1.SetToolTip(lblHdg3, s);
			toolTip1.SetToolTip(lblHdg4, s);
			toolTip1.SetToolTip(lblHdg5, s);
			toolTip1.SetToolTip(lblHdg7, s);
			toolTip1.SetToolTip(lblHdg8, s);
			toolTip1.SetToolTip(lblHdg9, s);
			toolTip1.SetToolTip(lblHdg10, s);
			toolTip1.SetToolTip(lblHdg11, s);
			toolTip1.SetToolTip(lblHdg12, s);
			toolTip1.SetToolTip(lblHdg13, s);
			toolTip1.SetToolTip(lblHdg14, s);
			toolTip1.SetToolTip(lblHdg15, s);
			toolTip1.SetToolTip(lblHdg16, s);
			
			// Called with a single space, which passes the empty-code check. The width and
			// elevation labels are blanked first, and they are only filled from rows that have a
			// field exactly equal to one space.
			findRunwayWidth(" ");
						
			toolTip1.ShowAlways = true;
			toolTip1.InitialDelay = 50;
			toolTip1.ReshowDelay = 50;

			// The en-GB culture on the UI thread fixes number formatting and parsing. For example,
			// {0:N0} writes 1234 as "1,234", and Convert.ToInt16 parses using this culture.
			CultureInfo cultureInfo = new CultureInfo("en-GB");
			Thread.CurrentThread.CurrentCulture = cultureInfo;
			Thread.CurrentThread.CurrentUICulture = cultureInfo;

			button1.Visible = false;

			// Both paths start empty, and File.Exists("") is false, so each first test always
			// replaces the path with the application-path file. A copy in the working directory
			// then takes precedence.
			string filep = "";
			string filec = "";

			// Any simulator version other than "FS2020" uses f4.csv; "FS2020" uses f4x.csv.
			if (MainForm.simversion != "FS2020")
            {
				if (File.Exists(filec) == false)
				{
					filec = MainForm.Pathexe.Value + "f4.csv";
				}
				if (File.Exists("f4.csv") == true)
				{
					filec = "f4.csv";
				}

			}
            else
            {
				if (File.Exists(filec) == false)
				{
					filec = MainForm.Pathexe.Value + "f4x.csv";
				}
				if (File.Exists("f4x.csv") == true)
				{
					filec = "f4x.csv";
				}
			}

			if (File.Exists(filep) == false)
			{
				filep = MainForm.Pathexe.Value + "runways.xml";
			}
			if (File.Exists("runways.xml") == true)
			{
				filep = "runways.xml";
			}
			else
			{
				if (File.Exists(filep) == false)
				{
					timerForm7.Stop();
					// The timer is stopped while the message box is open. The box is owned by a
					// new TopMost form so it shows above other windows. The timer is started again
					// at the end of the method in every case.
					System.Windows.Forms.MessageBox.Show(new Form() { TopMost = true }, "File: runways.xml is missing.\n\nPut this file in your NorlaNix folder.\nRead the readme.txt file for instructions, section Makerunways.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			if (File.Exists(filec) == false)
			{
				timerForm7.Stop();
				System.Windows.Forms.MessageBox.Show(new Form() { TopMost = true }, "File: f4.csv or f4x.csv is missing.\n\nPut this file in your NorlaNix folder.\nRead the readme.txt file for instructions, section Makerunways.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			timerForm7.Start();
		}//private void Form7_Load(object sender, EventArgs e)

		/// <summary>
		/// Picks the airport code from the first matching source in this order: logbook departure,
		/// logbook destination, planner, most visited, nearest label, nearest-airports form, then
		/// the main form's flight plan. It then runs the full lookup chain. The shared flags are
		/// cleared only after the METAR await finishes.
		/// </summary>
		private async void button3_Click(object sender, EventArgs e)
		{
			richMetar.Text = loadingMetar;
			button3Click = true;

			string time = DateTime.Now.ToString("HH:mm:ss");
			System.IO.File.AppendAllText("temp\\Log.txt", time + " Icao: " + Form10.Icao.ToString() + "  random: " + Form10.random.ToString() + Environment.NewLine);

			// Each logbook branch swaps logIcaoDep and logIcaoDes, so repeated runs of this
			// handler alternate between the flight's departure and destination.
			if ((Form6.logbookIcao == true) && (Form6.logIcaoDep == true) && (Form6.logIcaoDes == false))
			{
				button1.Visible = true;
				time = DateTime.Now.ToString("HH:mm:ss");
				System.IO.File.AppendAllText("temp\\Log.txt", time + " From Logbook Departure " + Environment.NewLine);

				txtIcao.Text = Form6.icaoLogDep;
				Form6.logIcaoDep = false;
				Form6.logIcaoDes = true;
				groupBox1.Text = "Departure Airport Logbook - Flight Nr. " + Form6.flightnumber + "  ";
				button1.Text = "Destination Airport";
			}
			else

			if ((Form6.logbookIcao == true) && (Form6.logIcaoDes == true) && (Form6.logIcaoDep == false))
			{
				button1.Visible = true;
				time = DateTime.Now.ToString("HH:mm:ss");
				System.IO.File.AppendAllText("temp\\Log.txt", time + " From Logbook Destination " + Environment.NewLine);

				txtIcao.Text = Form6.icaoLogDes;
				Form6.logIcaoDes = false;
				Form6.logIcaoDep = true;
				groupBox1.Text = "Destination Airport Logbook - Flight Nr. " + Form6.flightnumber + "  ";
				button1.Text = "Departure Airport";
			}
			else

			if (Form10.Icao == true)
				{
					time = DateTime.Now.ToString("HH:mm:ss");

					txtIcao.Text = Form10.icaoNearest;

					button1.Visible = true;

					// In the planner branch, "Nearest Airport" keeps the choose button. Other
					// non-random planner airports hide it, and random mode fills the query list
					// below.
					if (Form10.airport == "Nearest Airport")
					{
					txtIcao.Text = Form10.icaoNearest;
					groupBox1.Text = "Nearest Airport";
					System.IO.File.AppendAllText("temp\\Log.txt", time + " From Planner" + Environment.NewLine);
					button1.Visible = false;
					button1.Visible = true;
					button1.Text = "Choose this Airport";
				} 
					else
					{
						if (Form10.random == false)
						{
						txtIcao.Text = Form10.icaoNearest;
						groupBox1.Text = Form10.airport;
						System.IO.File.AppendAllText("temp\\Log.txt", time + " From Planner" + Environment.NewLine);
						button1.Visible = false;
						}
						else
						{
						if (Form10.random == true)
						{
							System.IO.File.AppendAllText("temp\\Log.txt", time + " From Random Destination" + Environment.NewLine);

							button1.Text = "Choose this Airport";
							lblHead.Visible = true;
							lblHeading.Visible = true;

							lblQuerryAirports.Visible = true;
							lblQuerryAirports.Location = new System.Drawing.Point(9, 336);
							lblQuerryAirports.Text = "All " + Form10.found.ToString() + " Query Airports";

							cbAirports.Visible = true;
							button5.Visible = false;
						cbAirports.Location = new System.Drawing.Point(9, 349);
					
							lblHeading.Text = String.Format("{0:000}", Form10.magheading) + "°";

							toolTip1.SetToolTip(button1, "Choose this Airport as Destination");
							toolTip1.SetToolTip(lblDistance, "Distance from Departure " + Form10.departure);
							toolTip1.SetToolTip(label18, "Distance from Departure " + Form10.departure);
						
							string cy = "";
							string ct = "";
							string na = "";
							string spaces = "";
							int index = 0;

							// Builds one combo entry for each of the Form10.found query results.
							// Country, city and name come from the sorted ICAO table at the index
							// BinarySearch returns for each code.
							for (int i = 0; i < Form10.found; i++)
							{

								index = Array.BinarySearch(MainForm.countIcao, MainForm.airportsCriteria[i]);
								cy = MainForm.countCtry[index];
								ct = MainForm.countCity[index];
								na = MainForm.countName[index];
								// When name and city are the same, the name is dropped so it is
								// not shown twice. Otherwise a comma is added after the city,
								// giving "country, city, name".
								if (na == ct) { na = ""; } else { ct = ct + ","; }

								// The distance gets three, two, one or no leading spaces below 10,
								// 100, 1000 and above, which lines up values of up to four digits.
								// For example, 7 becomes "   7" and 250 becomes " 250".
								if (MainForm.airportsCriteriaDist[i] < 10)
								{
									spaces = "   ";
								}
								else
								{
									if (MainForm.airportsCriteriaDist[i] < 100)
									{
										spaces = "  ";
									}
									else
									{
										if (MainForm.airportsCriteriaDist[i] < 1000)
										{
											spaces = " ";
										}
										else
										{
											spaces = "";
										}
									}
								}

								cbAirports.Items.Add(spaces + MainForm.airportsCriteriaDist[i].ToString() + " Nm.  " + MainForm.airportsCriteria[i] + "  " + cy + ", " + ct + " " + na);

							}

							// When this index differs from the current one, setting it raises
							// SelectedIndexChanged. That runs cbAirports_SelectedIndexChanged,
							// which sets the text box and starts button2_Click.
							cbAirports.SelectedIndex = Form10.randomAirport;

							if (Form10.found == 1)
							{
								groupBox1.Text = "Your Query Found " + Form10.found.ToString() + " Airport";
							}
							else
							{
								groupBox1.Text = "Your Query Found " + Form10.found.ToString() + " Airports and Selected is";
							}

							lblHead.Text = "Heading to " + txtIcao.Text + " :";
						}
						}
					}
				} //if (Form10.Icao == true)
			   // end flight planner
			   else
				{
					if (Visits.FormVisits == true)
					{
						txtIcao.Text = Visits.icaoVisit;
						groupBox1.Text = "Most Visited Airports";
						button1.Visible = false;
					}
					else
					{
						if (MainForm.IcaoNearLabel == true)
						{
							txtIcao.Text = MainForm.IcaoNearLbl;
							groupBox1.Text = "Nearest Airports";
							button1.Visible = false;
						}
						else
						{
							if (FormNear.nearestAirport == true)
							{
								txtIcao.Text = FormNear.nearIcao;
								groupBox1.Text = "Nearest Airports";
								button1.Visible = false;
							}
							else
							{
								if (((MainForm)f).icaoDep != "")
								{
									button1.Visible = true;
									// The main form's distance is halved, and the form shows the
									// destination when Form4.dist is below that half or the ground
									// value is 0. For example, a distance of 300 gives 150, and a
									// Form4.dist of 120 selects the destination.
									distance = MainForm.dist / 2;

									if ((Form4.dist < distance) || (MainForm.Ground.Value == 0))
									{
										groupBox1.Text = "Destination Airport";
										button1.Text = "Departure Airport";
										// The form's Name and the city, country and elevation
										// fields are taken from the stored departure or
										// destination values.
										this.Name = DesName;
										city = DesCity;
										country = DesCountry;
										elev = elevDes;
										txtIcao.Text = ((MainForm)f).icaoDes;
									}
									else
									{
										groupBox1.Text = "Departure Airport";
										button1.Text = "Destination Airport";
										this.Name = DepName;
										city = DepCity;
										country = DepCountry;
										elev = elevDep;
										txtIcao.Text = ((MainForm)f).icaoDep;
									}
								}
								else
								{
									groupBox1.Text = "Airport";
									button1.Visible = false;
								}
							}//if (FormNear.nearestAirport == true)
						}//if (MainForm.IcaoNearLabel == true)
					}//if (Visits.FormVisits == true)
				}//if (Form10.Icao == true)

			    // The lookup chain runs for whichever code was chosen above. Every branch that
			    // leaves the text unchanged repeats the lookup for the code already shown.
			    findAirportData(txtIcao.Text);
				findRunwayWidth(txtIcao.Text);
				findComFreq(txtIcao.Text);
				findTowerFreq(txtIcao.Text);

				logbook(txtIcao.Text);
				findGates(txtIcao.Text);
				await metar(txtIcao.Text);

			toolTip1.SetToolTip(btnSkyVector, "Opens the Webpage for " + txtIcao.Text);
			toolTip1.SetToolTip(btnFltPlan, "Opens the Webpage for " + txtIcao.Text);
			toolTip1.SetToolTip(btnFlightAware, "Opens the Webpage for " + txtIcao.Text);
			toolTip1.SetToolTip(btnGoogleEarth, "View " + txtIcao.Text + " in Google Earth");
			
			// These flags stay set until the METAR await completes, so other code that reads them
			// during the wait still sees the current mode.
			FormNear.nearestAirport = false;
			MainForm.IcaoNearLabel = false;			
			Visits.FormVisits = false;
			button3Click = false;
		} //private async void button3_Click(object sender, EventArgs e)
		
		/// <summary>
		/// Setting random mode makes button2_Click take the random title path. The code is read by
		/// list position from airportsCriteria, which is the order used to build the combo items.
		/// button2_Click is not awaited, so the log line and tooltips run once it reaches its first
		/// await.
		/// </summary>
		private void cbAirports_SelectedIndexChanged(object sender, EventArgs e)
		{
			string time = DateTime.Now.ToString("HH:mm:ss");
			Form10.random = true;
			txtIcao.Text = MainForm.airportsCriteria[cbAirports.SelectedIndex];
			button2_Click(new object(), new EventArgs());
			System.IO.File.AppendAllText("temp\\Log.txt", time + " Index changed" + Environment.NewLine);

		    toolTip1.SetToolTip(btnSkyVector, "Opens the Webpage for " + txtIcao.Text);
			toolTip1.SetToolTip(btnFltPlan, "Opens the Webpage for " + txtIcao.Text);
			toolTip1.SetToolTip(btnFlightAware, "Opens the Webpage for " + txtIcao.Text);
			toolTip1.SetToolTip(btnGoogleEarth, "View " + txtIcao.Text + " in Google Earth");
		}

		private void button4_Click(object sender, EventArgs e)
		{
			FormAlterLogbook frm = new FormAlterLogbook();
			// Opens the logbook editor modally and blocks this form until it closes.
			frm.ShowDialog();
		}

		/// <summary>
		/// Fills up to 16 runway width and elevation labels from r5.csv in two passes. The file is
		/// looked for in the simulator folder, then the application folder, and a copy in the
		/// working directory wins. The first pass counts lines that contain the code as a
		/// substring. The second pass takes only rows where one comma-separated field equals the
		/// code exactly.
		/// </summary>
		public void findRunwayWidth(string icao)
		{
			// width and elev runways

			string filer = "";
			filer = "r5.csv";

			string line = "";
			int i = 0;
			string r = "";
			int s = 0;
			int m = 0;

			bool iLand = false;

			string time = DateTime.Now.ToString("HH:mm:ss");

			filer = MainForm.pathfsexe + "\\r5.csv";

			if (File.Exists(filer) == false)
			{
				filer = MainForm.Pathexe.Value + "r5.csv";
			}
			if (File.Exists("r5.csv") == true)
			{
				filer = "r5.csv";
			}
			string[] rw = new string[20];
			string[] elr = new string[20];

			lblRwW1.Text = "";
			lblRwW2.Text = "";
			lblRwW3.Text = "";
			lblRwW4.Text = "";
			lblRwW5.Text = "";
			lblRwW6.Text = "";
			lblRwW7.Text = "";
			lblRwW8.Text = "";
			lblRwW9.Text = "";
			lblRwW10.Text = "";
			lblRwW11.Text = "";
			lblRwW12.Text = "";
			lblRwW13.Text = "";
			lblRwW14.Text = "";
			lblRwW15.Text = "";
			lblRwW16.Text = "";

			lblElev1.Text = "";
			lblElev2.Text = "";
			lblElev3.Text = "";
			lblElev4.Text = "";
			lblElev5.Text = "";
			lblElev6.Text = "";
			lblElev7.Text = "";
			lblElev8.Text = "";
			lblElev9.Text = "";
			lblElev10.Text = "";
			lblElev11.Text = "";
			lblElev12.Text = "";
			lblElev13.Text = "";
			lblElev14.Text = "";
			lblElev15.Text = "";
			lblElev16.Text = "";

			try
			{
				i = 0;
				if (File.Exists(filer) & (icao != ""))
				{
					using (StreamReader sr = new StreamReader(filer))
					{
						// iLand is never set to true in this method, so the whole file is read.
						while (sr.EndOfStream == false && iLand == false)
						{
							line = sr.ReadLine();
							if (line.Contains(icao)) { i++; }
						}//while
					}//using
					// After the loop, line holds the last line read. If it ends with a comma, m
					// drops the trailing empty field from every row below. An empty file leaves
					// line empty and m at 0.
					if (line.EndsWith(",")) { m = 1; }
						time = DateTime.Now.ToString("HH:mm:ss");

					// A substring match can make i positive when no field equals the code exactly,
					// and then the labels stay empty.
					if (i > 0)
					{
						using (StreamReader sr2 = new StreamReader(filer))
						{
							// Slots start at 1 to match labels 1–16. Arrays of 20 leave room for
							// 19 matches; a twentieth match throws inside the try, which logs the
							// error and stops the inner loop.
							int a = 1;
							while (sr2.EndOfStream == false)
							{
								s = 0;
								// The inner loop reads rows while they match. The first row that
								// does not match is read and discarded, and the outer loop then
								// reads on, so matching rows anywhere in the file are collected.
								while (((r = sr2.ReadLine()) != null) && (Array.IndexOf(r.Split(','), icao) >= 0))
								{
									try
									{
										string[] lineArr = r.Split(',');

										string[] hpArr = new string[lineArr.Length - m];

										s = 0;
										for (; s < (lineArr.Length - m); s++) { hpArr[s] = lineArr[s]; }

										// Field 4 is parsed as a 16-bit integer, so values above
										// 32767 or with decimals throw and are logged. Under
										// en-GB, "1234" becomes "1,234 Ft.". Field 8 is copied
										// unparsed as the width.
										elr[a] = String.Format("{0:N0}", Convert.ToInt16(hpArr[4])) + " Ft.";
										rw[a] = hpArr[8] + " Ft.";
	
										a++;
									}
									catch (System.Exception e5)
									{
										System.IO.File.AppendAllText("temp\\Log.txt", "Runways found: " + i.ToString() + "  RW width error: " + e5 + Environment.NewLine);
										break;
									}
								}
							}//while
						}//using
					}
				}
				else
				{
					System.IO.File.AppendAllText("temp\\Log.txt", time + " File: " + filer + " Not exist or Icao is empty" + Environment.NewLine);
				}
			}
			catch (System.Exception ed)
			{
				System.IO.File.AppendAllText("temp\\Log.txt", time + " " + ed + Environment.NewLine);
			}
			// Slots that were never filled are null, and null Text shows as empty, so old runways
			// from a previous airport do not remain visible.
			lblRwW1.Text = rw[1];
			lblRwW2.Text = rw[2];
			lblRwW3.Text = rw[3];
			lblRwW4.Text = rw[4];
			lblRwW5.Text = rw[5];
			lblRwW6.Text = rw[6];
			lblRwW7.Text = rw[7];
			lblRwW8.Text = rw[8];
			lblRwW9.Text = rw[9];
			lblRwW10.Text = rw[10];
			lblRwW11.Text = rw[11];
			lblRwW12.Text = rw[12];
			lblRwW13.Text = rw[13];
			lblRwW14.Text = rw[14];
			lblRwW15.Text = rw[15];
			lblRwW16.Text = rw[16];

			lblElev1.Text = elr[1];
			lblElev2.Text = elr[2];
			lblElev3.Text = elr[3];
			lblElev4.Text = elr[4];
			lblElev5.Text = elr[5];
			lblElev6.Text = elr[6];
			lblElev7.Text = elr[7];
			lblElev8.Text = elr[8];
			lblElev9.Text = elr[9];
			lblElev10.Text = elr[10];
			lblElev11.Text = elr[11];
			lblElev12.Text = elr[12];
			lblElev13.Text = elr[13];
			lblElev14.Text = elr[14];
			lblElev15.Text = elr[15];
			lblElev16.Text = elr[16];
		}//public void findRunwayWidth(string icao)
	}
}

/*
 * Handles the weather, link, teleport and Google Earth parts of Form7. metar and metarOFF download
 * a METAR for an ICAO code from the aviationweather.gov API. When the report is shorter than four
 * characters, they rank every airport in MainForm's tables by distance from latAirport/lonAirport
 * and try up to ten nearby stations. btnGoogleEarth_Click writes an airport KML file under temp
 * and calls findGatesGE and findRunwayGE in between, which append placemarks read from g5.csv and
 * r5.csv; it then opens the file. timerFormOpen_Tick reacts to the static formTop7 flag by
 * bringing the form forward and loading an ICAO taken from whichever form asked for it.
 */
using NorlaNix.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace NorlaNix
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Appends one KML Placemark for each matching runway row of r5.csv to the airport KML that
        /// btnGoogleEarth_Click has already started. The KML is read before the CSV, so if it is
        /// missing the StreamReader throws and the outer catch logs the error.
        /// </summary>
        public void findRunwayGE(string icao)
        {
            string file = "r5.csv";
            file = "r5.csv";
            string airportKml = "temp\\NorlaNix-Airport " + icao + ".kml";
            string airport = "";
            int rows = 0;
            int k = 0;

            bool end = false;
            string ts = DateTime.Now.ToString(("HH:mm:ss"));
            // Path lookup order: the pathfsexe folder first, then Pathexe.Value if that copy is
            // missing; an r5.csv in the working directory overrides both.
            file = MainForm.pathfsexe + "\\r5.csv";

            if (!File.Exists(file))
            {
                file = MainForm.Pathexe.Value + "r5.csv";
            }
            if (File.Exists("r5.csv"))
            {
                file = "r5.csv";
            }

            string char4 = "";
            string runway = "";
            string[] allRW = new string[20];

            // Runway coordinates are stored from index 1 because w starts at 1, so at most 19 rows
            // fit; a twentieth row throws and is handled by the inner catch.
            double[] lat = new double[20];
            double[] lon = new double[20];

            try
            {
                rows = 0;
                if (File.Exists(file) && icao != "")
                {
                    // Counts lines of the KML written so far that contain the ICAO. From
                    // btnGoogleEarth_Click, the document name and airport placemark lines already
                    // contain it, so rows is above zero. After the loop, airport holds the last
                    // line read.
                    using (StreamReader fileStream = new StreamReader(airportKml))
                        while (!fileStream.EndOfStream && !end)
                        {
                            airport = fileStream.ReadLine();
                            if (airport.Contains(icao)) { rows++; }
                        }
                    // k = 1 drops the last field of every split row. From btnGoogleEarth_Click the
                    // last KML line is the Runways folder opener, which ends with '>', so k stays
                    // 0.
                    if (airport.EndsWith(",")) { k = 1; }
                    ts = DateTime.Now.ToString(("HH:mm:ss"));
                    // if icao found search airport coordinates runways
                    if (rows > 0)
                     {
                        using (StreamReader file3 = new StreamReader(file))
                        {
                            while (!file3.EndOfStream)
                            {
                                string line;
                                int l = 0;
                                int w = 1;
                                // A row counts only when the ICAO equals one whole comma-separated
                                // field. A non-matching line ends the inner loop but has already
                                // been consumed; the outer loop keeps reading, so matching rows
                                // need not be adjacent.
                                while ((line = file3.ReadLine()) != null && Array.IndexOf(line.Split(','), icao) >= 0)
                                {
                                    try
                                    {
                                        string[] readRow = line.Split(',');
                                        // Keeps the first Length - k fields, so a trailing empty
                                        // field is left out when k is 1.
                                        string[] unsplitedRow = new string[readRow.Length - k];

                                        for (l = 0; l < readRow.Length - k; l++) unsplitedRow[l] = readRow[l];
                                        // Field 1 encodes the runway: its first character is
                                        // skipped, the next two give the number and the fourth is
                                        // a suffix code. Example: "X271" gives "27" and code "1",
                                        // so the name becomes "27L". A field shorter than four
                                        // characters throws and is caught below.
                                        runway = unsplitedRow[1];
                                        char4 = runway.Substring(3, 1);
                                        runway = runway.Substring(1, 2);

                                        // Code 0 adds no letter; a code outside 0 to 3 is appended
                                        // unchanged as a digit.
                                        if (char4 == "0") { char4 = ""; }
                                        else if (char4 == "1") { char4 = "L"; }
                                        else if (char4 == "2") { char4 = "R"; }
                                        else if (char4 == "3") { char4 = "C"; }

                                        runway += char4;

                                        // Latitude and longitude come from fields 2 and 3 and are
                                        // parsed with en-GB number rules, which use a dot as the
                                        // decimal separator.
                                        lat[w] = Convert.ToDouble(unsplitedRow[2], CultureInfo.CreateSpecificCulture("en-GB"));
                                        lon[w] = Convert.ToDouble(unsplitedRow[3], CultureInfo.CreateSpecificCulture("en-GB"));

                                        File.AppendAllText(airportKml, "<Placemark>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "<name>RW" + runway + "</name>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "<Style>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "<IconStyle>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "<scale>0.4</scale>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "<Icon>" + Environment.NewLine);

                                        File.AppendAllText(airportKml, "<href>" + MainForm.NorlaNixPath + "\\GE\\airport.png</href>" + Environment.NewLine);

                                        File.AppendAllText(airportKml, "</Icon>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "</IconStyle>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "</Style> " + Environment.NewLine);
                                        File.AppendAllText(airportKml, "<Point>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "<coordinates>" + Environment.NewLine);
                                        // KML coordinates put longitude first. These ToString
                                        // calls use the thread culture, which findGatesGE sets to
                                        // en-GB before btnGoogleEarth_Click calls this method.
                                        File.AppendAllText(airportKml, lon[w].ToString() + "," + lat[w].ToString() + Environment.NewLine);
                                        File.AppendAllText(airportKml, "</coordinates>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "</Point>" + Environment.NewLine);
                                        File.AppendAllText(airportKml, "</Placemark>" + Environment.NewLine);

                                        ++w;
                                    }
                                    catch (Exception exception1)
                                    {
                                        // Logs the error and leaves the inner loop; the outer loop
                                        // then goes on with the next CSV line.
                                        File.AppendAllText("temp\\Log.txt", "Runways found: " + rows + "  RW width error: " + exception1 + Environment.NewLine);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else { /* airport coordinates not found */ }
                }
                else { File.AppendAllText("temp\\Log.txt", ts + " File: " + airportKml + " Not exist or Icao is empty" + Environment.NewLine); }
            }
            catch (Exception exception1) { File.AppendAllText("temp\\Log.txt", ts + " " + exception1 + Environment.NewLine); }
        }

        /// <summary>
        /// One-shot timer: it stops itself and selects the first four characters of txtIcao so that
        /// typing replaces the code. It then starts timerFormOpen, which handles open requests.
        /// </summary>
        private void timerForm7_Tick(object sender, EventArgs e)
        {
            timerForm7.Stop();
            txtIcao.Focus();
            txtIcao.SelectionStart = 0;
            txtIcao.SelectionLength = 4;
            timerFormOpen.Start();
        }

        /// <summary>
        /// Shows the METAR for icao in richMetar. If the extracted report is shorter than four
        /// characters, which includes a failed download, it shows the first of up to ten nearby
        /// stations whose response is longer than four characters.
        /// </summary>
        public async Task metar(string icao)
        {
            Stopwatch swMetar = new Stopwatch();
            string METAR = "";
            // Metar2 starts as "METAR" (five characters), so the final "not found" check fires
            // only when a fallback download returned four characters or fewer.
            string Metar2 = "METAR";
            bool connectMetar = true;
            using (WebClient webClient = new WebClient())
            {
                try  
                {
                    swMetar.Restart();
                    swMetar.Start();
                    string urlMetar = "https://aviationweather.gov/api/data/metar?ids=" + icao;
                    METAR = await webClient.DownloadStringTaskAsync(urlMetar);
                    double t3 = swMetar.ElapsedMilliseconds;
                    Form4.LogMessage(" Metar recieved after " + t3.ToString() + " ms.");
                }
                catch { connectMetar = false; }

                try 
                {
                    if (icao != "")
                    {
                        // After a failed download, connectMetar is false and METAR is still empty,
                        // so extraction is skipped and the fallback below runs.
                        if (connectMetar)
                        {
                            // Keeps the first double-quoted string after the first '['. IndexOf
                            // returns -1 when a character is absent, and +1 turns that into
                            // Substring(0), which keeps the text unchanged. Example: ["ABCD
                            // 011200Z ..."] yields ABCD 011200Z ....
                            METAR = METAR.Substring(METAR.IndexOf("[") + 1);
                            METAR = METAR.Substring(METAR.IndexOf("\"") + 1);
                            METAR = METAR.Split('"')[0];
                        }

                        if (METAR.Length < 4)     // no metar found
                        {
                            METAR = "No Data available at: " + icao;
                            METAR += "\nNow loading nearest station....";
                            int x = 0;
                            // Fills icaoWs and distanceWs index for index from MainForm's airport
                            // tables; Convert.ToInt32 rounds each distance to the nearest whole
                            // number.
                            while (x < MainForm.allAirports)
                            {
                                icaoWs[x] = MainForm.countIcao[x];
                                distanceWs[x] = Convert.ToInt32(DistanceTo(latAirport, lonAirport, MainForm.countLat[x], MainForm.countLon[x]));
                                x++;
                            }
                            // The keys here are a copy, so distanceWs is still unsorted after this
                            // call. The next Sort orders it the same way, so icaoWs[i] is then the
                            // station at distanceWs[i].
                            Array.Sort(distanceWs.ToArray(), icaoWs);              // sort distance Asc. and airport icao follows 

                            Array.Sort(distanceWs);

                            x = 0;
                            try
                            {
                                swMetar.Restart();
                                swMetar.Start();
                                // x is incremented before use, so indices 1 to 10 are tried and
                                // index 0, the smallest distance, is never queried. Any download
                                // exception ends the whole search through the catch below.
                                while (x < 10)
                                {
                                    x++;

                                    string urlMetar2 = "https://aviationweather.gov/api/data/metar?ids=" + icaoWs[x];
                                    Metar2 = await webClient.DownloadStringTaskAsync(urlMetar2);
                                    // The fallback response is shown as returned, without the
                                    // quote extraction used for the first request.
                                    if (Metar2.Length > 4)
                                    {
                                        METAR = "No Data available at: " + icao;
                                        Form4.LogMessage(" Nearest Weather Station: " + icaoWs[x] + "  " + distanceWs[x].ToString() + " Nm.");
                                        METAR = METAR + "\n\nNearest Station: " + distanceWs[x].ToString() + " Nm.\n" + Metar2;
                                        double t3 = swMetar.ElapsedMilliseconds;
                                        Form4.LogMessage(" Metar2 recieved after " + t3.ToString() + " ms. " + x.ToString());
                                        break;
                                    }
                                }
                            }
                            catch { METAR += "\n\nNearest Station not found";  }   
                        }
                    }
                    // Also runs when icao is empty, where the initial "METAR" value adds nothing.
                    // If all ten fallback responses were four characters or fewer, the last one is
                    // still in Metar2, so the not-found text is appended.
                    if(Metar2.Length < 5) METAR += "\n\nNearest Station not found";  
                    richMetar.Text = METAR;
                    
                }
                catch (Exception exception) { connectMetar = false; METAR = "No Data available"; Form4.LogMessage("Error: " + exception?.ToString()); }
            }

        }

        /// <summary>
        /// Synchronous version of metar that returns the text instead of showing it, and returns an
        /// empty string for an empty icao. A failed first download sets "No Data available", which
        /// is longer than three characters, so no nearest-station search follows in that case.
        /// </summary>
        public string metarOFF(string icao)
        {
            string tsm = DateTime.Now.ToString(("HH:mm:ss"));
            string METAR = "";
            bool connectMetar = true;

            if (icao != "")
            {
                try  { METAR = new WebClient().DownloadString(" https://aviationweather.gov/api/data/metar?ids=" + icao); }
                catch { connectMetar = false; METAR = "No Data available"; }

                if (connectMetar)
                {
                    METAR = METAR.Substring(METAR.IndexOf("[") + 1);
                    METAR = METAR.Substring(METAR.IndexOf("\"") + 1);
                    METAR = METAR.Split('"')[0];
                }

                // Same distance ranking as in metar: both arrays end in ascending distance order,
                // aligned by index.
                if (METAR.Length < 4)     // no metar found
                {
                    METAR = "No Data available at: " + icao;

                    int x = 0;
                    string Metar2 = "";
                    while (x < MainForm.allAirports)
                    {
                        icaoWs[x] = MainForm.countIcao[x];
                        distanceWs[x] = Convert.ToInt32(DistanceTo(latAirport, lonAirport, MainForm.countLat[x], MainForm.countLon[x]));
                        x++;
                    }
                    Array.Sort(distanceWs.ToArray(), icaoWs);              // sort distance Asc. and airport icao follows 

                    Array.Sort(distanceWs);

                    x = 0;
                    try
                    {
                        // Tries indices 1 to 10. Any exception ends the search silently, and only
                        // the "No Data available at" text is returned.
                        while (x < 10)
                        {
                            x++;
                            Metar2 = new WebClient().DownloadString("https://aviationweather.gov/api/data/metar?ids=" + icaoWs[x]);
                            if (Metar2.Length > 4)
                            {
                                File.AppendAllText(("temp\\Log.txt"), (tsm + " Nearest Weather Station: " + icaoWs[x] + "  " + distanceWs[x].ToString()) + " Nm." + Environment.NewLine);
                                METAR = METAR + "\n\n" + "Nearest Station: " + distanceWs[x].ToString() + " Nm.\n" + Metar2;
                                break;
                            }
                        }
                    }
                    catch { }   
                }
            }

            return METAR;
        }

        /// <summary>
        /// Each runway label passes its fixed slot number, 1 to 16, to teleport.
        /// </summary>
        private void lblRw1_Click(object sender, EventArgs e) { teleport(1); }

        private void lblRw2_Click(object sender, EventArgs e) { teleport(2); }

        private void lblRw3_Click(object sender, EventArgs e) { teleport(3); }

        private void lblRw4_Click(object sender, EventArgs e) { teleport(4); }

        private void lblRw5_Click(object sender, EventArgs e) { teleport(5); }

        private void lblRw6_Click(object sender, EventArgs e) { teleport(6); }

        private void lblRw7_Click(object sender, EventArgs e) { teleport(7); }

        private void lblRw8_Click(object sender, EventArgs e) { teleport(8); }

        private void lblRw9_Click(object sender, EventArgs e) { teleport(9); }

        private void lblRw10_Click(object sender, EventArgs e) { teleport(10); }

        private void lblRw11_Click(object sender, EventArgs e) { teleport(11); }

        private void lblRw12_Click(object sender, EventArgs e) { teleport(12); }

        private void lblRw13_Click(object sender, EventArgs e) { teleport(13); }

        private void lblRw14_Click(object sender, EventArgs e) { teleport(14); }

        private void lblRw15_Click(object sender, EventArgs e) { teleport(15); }

        private void lblRw16_Click(object sender, EventArgs e) { teleport(16); }

        /// <summary>
        /// The help text reads the current distance, altitude and speed boxes; a new form with
        /// TopMost set is passed as the message box owner.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Form f = new Form { TopMost = true };
            MessageBox.Show(f, "Click on the Runway to move your Aircraft to the Runway.\n" +
                "Click on a Gate to move your Aircraft to the Gate.\n\n" +
                "This can take some time.\n\n" +
                "Click on the Runway Heading to move your Aircraft " + txtDis.Text + " Nm. in front of the Runway,\n" +
                "at " + txtAlt.Text + " Ft.  with a speed of " + txtSpd.Text + " Knt.\n\nThe Flight" +
                " Plan will be automatically adjusted and only loaded in NorlaNix!\n\n" +
                "You can adjust the Distance, Speed and Altitude.\n\nPlease Do Not set the Sim in Pause " +
                "when Teleporting to a Runway or Gate!!!", "Information Teleporting Aircraft", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Heading labels 1 to 16 pass the same slot numbers to teleportAir.
        /// </summary>
        private void lblHdg1_Click(object sender, EventArgs e) { teleportAir(1); }

        private void lblHdg2_Click(object sender, EventArgs e) { teleportAir(2); }

        private void lblHdg3_Click(object sender, EventArgs e) { teleportAir(3); }

        private void lblHdg4_Click(object sender, EventArgs e) { teleportAir(4); }

        private void lblHdg5_Click(object sender, EventArgs e) { teleportAir(5); }

        private void lblHdg6_Click(object sender, EventArgs e) { teleportAir(6); }

        private void lblHdg7_Click(object sender, EventArgs e) { teleportAir(7); }

        private void lblHdg8_Click(object sender, EventArgs e) { teleportAir(8); }

        private void lblHdg9_Click(object sender, EventArgs e) { teleportAir(9); }

        private void lblHdg10_Click(object sender, EventArgs e) { teleportAir(10); }

        private void lblHdg11_Click(object sender, EventArgs e) { teleportAir(11); }

        private void lblHdg12_Click(object sender, EventArgs e) { teleportAir(12); }

        private void lblHdg13_Click(object sender, EventArgs e) { teleportAir(13); }

        private void lblHdg14_Click(object sender, EventArgs e) { teleportAir(14); }

        private void lblHdg15_Click(object sender, EventArgs e) { teleportAir(15); }

        private void lblHdg16_Click(object sender, EventArgs e) { teleportAir(16); }

        /// <summary>
        /// Acts only when the static formTop7 flag has been set. Clearing the flag first means each
        /// request is handled once, even though the timer keeps ticking.
        /// </summary>
        private void timerFormOpen_Tick(object sender, EventArgs e)
        {
            if (Form7.formTop7)
            {
                Form7.formTop7 = false;
                string ts = DateTime.Now.ToString(("HH:mm:ss"));
                File.AppendAllText(("temp\\Log.txt"), (ts + "  Form7 Bring to front " + Environment.NewLine));
                // Finds the open Form7 instance, activates it and restores it if it is minimized.
                Form f = System.Windows.Forms.Application.OpenForms.OfType<Form7>().FirstOrDefault();
                f.Activate();
                if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;

                // The ICAO source is chosen by priority: Visits, FormNear, the MainForm label,
                // Form10, then the logbook. Every branch except the logbook one clears
                // Form6.logbookIcao before loading txtIcao and calling button3_Click.
                if (Visits.FormVisits)
                {
                    Form6.logbookIcao = false;
                    txtIcao.Text = Visits.icaoVisit;                // icao from Visits
                    button3_Click(this, new EventArgs());
                }
                else if (FormNear.nearestAirport)
                {
                    Form6.logbookIcao = false;
                    txtIcao.Text = FormNear.nearIcao;            // icao from nearest airports
                    button3_Click(new object(), new EventArgs());
                }
                else if (MainForm.IcaoNearLabel) /// Icao bottom left of mainform (small window)
                {
                    Form6.logbookIcao = false;
                    txtIcao.Text = MainForm.IcaoNearLbl;
                    button3_Click(new object(), new EventArgs());
                }
                else if (Form10.formOpen)
                {
                    Form6.logbookIcao = false;

                    // closeForm7 closes this form instead of loading. Otherwise both remaining
                    // branches call button3_Click with whatever txtIcao already holds.
                    if (Form10.closeForm7)
                    {
                        Close();
                    }
                    else if (Form10.random)  // show icao NDB Random Location
                    {
                        button3_Click(new object(), new EventArgs());
                    }

                    else button3_Click(new object(), new EventArgs());
                }
                else if (Form6.logbookIcao)
                {
                    // Departure takes precedence over destination; if neither flag is set, nothing
                    // is loaded.
                    if (Form6.logIcaoDep)
                    {
                        txtIcao.Text = Form6.icaoLogDep;  // icao from logboek Departure

                        button3_Click(new object(), new EventArgs());
                    }

                    else if (Form6.logIcaoDes)
                    {
                        txtIcao.Text = Form6.icaoLogDes;  // icao from logboek Destination

                        button3_Click(new object(), new EventArgs());
                    }
                }
                else
                {
                    Form6.logbookIcao = false;
                    button3_Click(new object(), new EventArgs());
                }
            }
        }

        private void button2_TextChanged(object sender, EventArgs e)
        {
        }

        private void lblQuerryAirports_Click(object sender, EventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each link button passes a web address built from txtIcao to Process.Start and ignores
        /// any exception.
        /// </summary>
        private void btnSkyVector_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://skyvector.com/airport/" + txtIcao.Text);
            }
            catch {; }

        }

        private void btnFltPlan_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://fltplan.com/Airport.cgi?" + txtIcao.Text);
            }
            catch {; }
        }

        private void btnFlightAware_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.flightaware.com/live/airport/" + txtIcao.Text);
            }
            catch {; }
        }

        private void btnSimBrief_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://dispatch.simbrief.com/home" + txtIcao.Text);
            }
            catch {; }
        }

        /// <summary>
        /// Builds temp\NorlaNix-Airport &lt;icao&gt;.kml and opens it. The file is written and
        /// opened even when no Google Earth path is found; the message box only informs the user.
        /// </summary>
        private void btnGoogleEarth_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("googleearth");
            string googleEarthPath = FlightChart.GetGoogleEarthPath();
            if (!string.IsNullOrEmpty(googleEarthPath))
            {
            }
            else
            {
                Form f = new Form { TopMost = true };
                MessageBox.Show(f, "Google Earth is not Installed.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            string airportKml = "temp\\NorlaNix-Airport " + txtIcao.Text + ".kml";

            // WriteAllText replaces any earlier file for this ICAO; every later write appends to
            // it.
            File.WriteAllText(airportKml, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            File.AppendAllText(airportKml, ("<kml xmlns=\"http://www.opengis.net/kml/2.2\"" +
                               "  xmlns:gx=\"http://www.google.com/kml/ext/2.2\" xmlns:kml=\"http://www.opengis.net/kml/2.2\"" + Environment.NewLine));
            File.AppendAllText(airportKml, "xmlns:atom=\"http://www.w3.org/2005/Atom\">" + Environment.NewLine);
            File.AppendAllText(airportKml, "<Document>" + Environment.NewLine);
            File.AppendAllText(airportKml, ("<name> NorlaNix Airport " + txtIcao.Text + "</name>") + Environment.NewLine);
            File.AppendAllText(airportKml, "<Folder><name>Airport</name>" + Environment.NewLine);
            File.AppendAllText(airportKml, "<Placemark> " + Environment.NewLine);
            File.AppendAllText(airportKml, "<name>" + txtIcao.Text + "</name>" + Environment.NewLine);
            File.AppendAllText(airportKml, "<Style id=\"mystyle\">" + Environment.NewLine);
            File.AppendAllText(airportKml, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(airportKml, "<scale>0.8</scale>" + Environment.NewLine);
            File.AppendAllText(airportKml, "<Icon>" + Environment.NewLine);

            File.AppendAllText(airportKml, "<href>" + MainForm.NorlaNixPath + "\\GE\\airport.png</href>" + Environment.NewLine);

            File.AppendAllText(airportKml, "</Icon>" + Environment.NewLine);
            File.AppendAllText(airportKml, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(airportKml, "</Style> " + Environment.NewLine);
            File.AppendAllText(airportKml, "<Point>" + Environment.NewLine);
            File.AppendAllText(airportKml, "<coordinates>" + Environment.NewLine);
            // Written with the invariant culture, longitude first as in all KML coordinates.
            File.AppendAllText(airportKml, (lonAirport.ToString(CultureInfo.InvariantCulture) + "," + latAirport.ToString(CultureInfo.InvariantCulture)) + Environment.NewLine);
            File.AppendAllText(airportKml, "</coordinates>" + Environment.NewLine);
            File.AppendAllText(airportKml, "</Point>" + Environment.NewLine);
            File.AppendAllText(airportKml, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(airportKml, "</Folder>" + Environment.NewLine);

            // Order matters: findGatesGE and findRunwayGE append to this same file, so each call
            // must sit between its folder's opening and closing tags. findGatesGE also switches
            // the thread culture to en-GB before findRunwayGE runs.
            File.AppendAllText(airportKml, "<Folder><name>Gates</name>" + Environment.NewLine);
            findGatesGE(txtIcao.Text);

            File.AppendAllText(airportKml, "</Folder>" + Environment.NewLine);

            File.AppendAllText(airportKml, "<Folder><name>Runways</name>" + Environment.NewLine);

            findRunwayGE(txtIcao.Text);

            File.AppendAllText(airportKml, "</Folder>" + Environment.NewLine);
            File.AppendAllText(airportKml, "<LookAt>" + Environment.NewLine);
            // Unlike the placemark above, these use the thread culture, which findGatesGE has set
            // to en-GB by this point.
            File.AppendAllText(airportKml, ("<longitude>" + lonAirport.ToString() + "</longitude> ") + Environment.NewLine);
            File.AppendAllText(airportKml, ("<latitude>" + latAirport.ToString() + "</latitude>") + Environment.NewLine);
            // Camera placement: a range of 6000 metres, tilted 65 degrees, facing north.
            File.AppendAllText(airportKml, "<range>6000</range>" + Environment.NewLine);
            File.AppendAllText(airportKml, "<tilt>65</tilt>" + Environment.NewLine);
            File.AppendAllText(airportKml, "<heading>0</heading>" + Environment.NewLine);
            File.AppendAllText(airportKml, "</LookAt>" + Environment.NewLine);
            File.AppendAllText(airportKml, "</Document>" + Environment.NewLine);
            File.AppendAllText(airportKml, "</kml>" + Environment.NewLine);

            // Passing the .kml path to Process.Start opens it with the application associated with
            // that extension.
            Process.Start(airportKml);
        }

        /// <summary>
        /// Reads g5.csv twice. The first pass counts lines containing the ICAO to size the shared
        /// Gate arrays; the second fills those arrays and appends one placemark for each parking
        /// spot to the airport KML.
        /// </summary>
        public void findGatesGE(string icao)
        {
            CultureInfo ci = new CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
            string airportKml = "temp\\NorlaNix-Airport " + icao + ".kml";
            string file = "g5.csv";        // gate / parking spot
            string lines = "";

            int rows1 = 0;
            int k = 0;

            bool end = false;
            string ts = DateTime.Now.ToString(("HH:mm:ss"));
            // Same lookup order as for r5.csv: the pathfsexe folder, then Pathexe.Value, with a
            // working-directory copy overriding both.
            file = MainForm.pathfsexe + "\\g5.csv";

            if (!File.Exists(file))
            {
                file = MainForm.Pathexe.Value + "g5.csv";
            }

            if(File.Exists("g5.csv"))
            {
                file = "g5.csv";
            }

            try
            {
                if (File.Exists(file))
                {
                    using (StreamReader fileStream = new StreamReader(file))
                        while (!fileStream.EndOfStream && !end)
                        {
                            // The count uses substring matching, while the second pass needs an
                            // exact field match, so rows1 is at least the number of rows stored.
                            lines = fileStream.ReadLine();
                            if (lines.Contains(icao)) { rows1++;  }
                        }
                    // Unlike findRunwayGE, k comes from the last line of g5.csv itself; a trailing
                    // comma there drops the last field of every row.
                    if (lines.EndsWith(",")) { k = 1; }
                    ts = DateTime.Now.ToString(("HH:mm:ss"));
                    File.AppendAllText("temp\\Log.txt", ts + " GE " + file + "  " + icao + " contains " + rows1.ToString() + " Parking Spots" + Environment.NewLine);
                    // Slot 0 stays unused because h starts at 1, so one extra element is reserved.
                    // Example: 12 counted lines give arrays of 13 with indices 1 to 12 in use. The
                    // arrays are reallocated on every call.
                    rows1 += 1;
                    GateDistance = new double[rows1];
                    GateLat = new double[rows1];
                    GateLon = new double[rows1];
                    GateName = new string[rows1];
                    GateNumber = new string[rows1];
                    GateType = new string[rows1];
                    IndexGate = new string[rows1];


                    string airporttype = "";
                    string airportgate = "";

                    using (StreamReader file1 = new StreamReader(file))
                    {
                        int h = 1;
                        while (!file1.EndOfStream && !end)
                        {
                            string line;
                            int l = 0;
                            // Same pattern as for runways: a non-matching line ends the inner
                            // loop, and the outer loop resumes with the following line.
                            while ((line = file1.ReadLine()) != null && Array.IndexOf(line.Split(','), icao) >= 0)
                            {
                                try
                                {
                                    string[] readRow = line.Split(',');
                                    string[] unsplitedRow = new string[readRow.Length - k];
                                    for (l = 0; l < readRow.Length - k; l++) unsplitedRow[l] = readRow[l];
                                    // Uses fields 1 (name), 2 (number), 3 (latitude), 4
                                    // (longitude) and 7 (type). A row with fewer than eight fields
                                    // throws and is logged; h is not advanced and reading
                                    // continues.
                                    GateName[h] = unsplitedRow[1];
                                    GateNumber[h] = unsplitedRow[2];
                                    GateLat[h] = Convert.ToDouble(unsplitedRow[3]);
                                    GateLon[h] = Convert.ToDouble(unsplitedRow[4]);
                                    GateType[h] = unsplitedRow[7];
                                    IndexGate[h] = h.ToString() ?? "";

                                    // A name of exactly "Park" is dropped, and any name containing
                                    // "Pk" loses its first two characters. Example: name "Pk",
                                    // number "12" and type "0" give the label "12 Park".
                                    if (GateName[h] == "Park") { GateName[h] = ""; }
                                    if (GateName[h].Contains("Pk")) { GateName[h] = GateName[h].Remove(0, 2); }

                                    // Only types 0, 11 and 12 add a suffix; every other type,
                                    // including unlisted ones, adds an empty one, which leaves a
                                    // trailing space in the label.
                                    if (GateType[h] == "0") airporttype = "Park";
                                    else if (GateType[h] == "1") airporttype = "";
                                    else if (GateType[h] == "2") airporttype = "";
                                    else if (GateType[h] == "3") airporttype = "";
                                    else if (GateType[h] == "4") airporttype = "";
                                    else if (GateType[h] == "5") airporttype = "";
                                    else if (GateType[h] == "6") airporttype = "";
                                    else if (GateType[h] == "7") airporttype = "";
                                    else if (GateType[h] == "8") airporttype = "";
                                    else if (GateType[h] == "9") airporttype = "";
                                    else if (GateType[h] == "10") airporttype = "";
                                    else if (GateType[h] == "11") airporttype = "Dock";
                                    else if (GateType[h] == "12") airporttype = "FUEL";
                                    else { airporttype =   ""; }

                                    airportgate = GateName[h] + GateNumber[h] + " " + airporttype;
                                    File.AppendAllText(airportKml, "<Placemark>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "<name>" + airportgate + "</name>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "<Style>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "<IconStyle>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "<scale>0.4</scale>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "<Icon>" + Environment.NewLine);

                                    File.AppendAllText(airportKml, "<href>" + MainForm.NorlaNixPath + "\\GE\\other.png</href>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "</Icon>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "</IconStyle>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "</Style> " + Environment.NewLine);
                                    File.AppendAllText(airportKml, "<Point>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "<coordinates>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, GateLon[h].ToString() + "," + GateLat[h].ToString() + Environment.NewLine);
                                    File.AppendAllText(airportKml, "</coordinates>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "</Point>" + Environment.NewLine);
                                    File.AppendAllText(airportKml, "</Placemark>" + Environment.NewLine);

                                    // h advances only after the whole placemark has been appended,
                                    // so a failed row reuses the same slot.
                                    h++;
                                }
                                catch (Exception exception) { File.AppendAllText("temp\\Log.txt", "Gate error: " + exception + Environment.NewLine); }
                            }
                        }
                    }
                }
                else { File.AppendAllText("temp\\Log.txt", ts + " File: " + file + " Not exist" + Environment.NewLine); }
            }
            catch  { }
        }
    }
}

/*
 * Reads route, airport and configuration text files to fill route state and labels, and turns tank
 * and weight readings into fuel and weight readouts. callFindDestAirport parses the file at
 * flightpla.Value into icaoDep, icaoDes, names, cruise altitude and elevations. FindLonLat_FS9
 * then matches those codes in a file to set latitDep, longiDep, latitDes and longiDes. FindDepCC
 * and FindDesCC look the codes up in the parallel sorted arrays and turn the coordinates into
 * course and backcourse; FindDesCC prints course, so FindDepCC must run before it. callFuelTIMER
 * converts raw tank levels into amounts, units and weights, and its counts pass through SetPoint
 * for digit grouping.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FSUIPC;

namespace NorlaNix {
    public partial class MainForm : Form {
        /// <summary>
        /// Traffic and fuel readouts: callTraffic fills the three traffic text boxes, and
        /// callFuelTIMER writes the per-side amounts, unit conversions, fill percentages and weight
        /// labels.
        /// </summary>
        private TextBox txtShip;
        private TextBox txtIcao;
        private TextBox txtTest;
        private Label lblMaxGrossKilo;
        private Label lblMaxGrossweight;
        private Label label20;
        private Label lblTotaalLiter;
        private Label lblTotaalLBS;
        private Label lblTotaalKilo;
        private Label lblTotaalGallon;
        private Label lblLiterR;
        private Label lblLiterC;
        private Label lblLiterL;
        private Label lblLBSR;
        private Label lblLBSC;
        private Label lblLBSL;
        private Label lblKiloR;
        private Label lblKiloC;
        private Label lblKiloL;
        private Label lblFuelR;
        private Label lblFuelC;
        private Label lblFuelL;
        private TextBox txtResults2;
        private TextBox txtFuelrr;
        private TextBox txtFuelcc;
        private TextBox txtFuelll;
        private TextBox txtTotalprocent;

        /// <summary>
        /// Route readouts written by callFindDestAirport, FindDepCC and FindDesCC; the cruise
        /// altitude, metre altitude and course labels are public.
        /// </summary>
        private TextBox txtAirline;
        private TextBox txtGeneral;
        public Label lblCruiseAlt;
        private Label lblDestAirport;
        private Label lblDeparticao;
        public Label lblCrsaltmeter;
        private Label lblDepName;
        private Label lblDesName;
        public Label lblCourse;
        private Label lblEmptyweight;
        private Label lblEmptyKilo;
        private Label lblPayLoad;
        private Label lblPayLoadKilo;
        private Label lblFuelWeight;
        private Label lblFuelWeightKilo;
        private Label lblGrossWeight;
        private Label lblGrossWeightKilo;






		/// <summary>
		/// Returns false when the file is missing. Otherwise it reads the file line by line and
		/// parses the first line holding departure_id= plus icaoDep into latitDep and longiDep.
		/// Only after that does it look for destination_id= plus icaoDes to set latitDes and
		/// longiDes. It returns true even when neither key is found, and the four coordinate fields
		/// then keep their earlier values. Parsing failures throw out of the method, since nothing
		/// here catches them.
		/// </summary>
		public bool FindLonLat_FS9(string file)
		{
			string lat = "";
			string lon = "";
			string latafstand = "";
			string lonafstand = "";
			// Starting teller at -1 and dot at -2 makes the first comma scan read index 0, and
			// keeps the loop from stopping before a comma is seen.
			int teller = -1;
			// Sign multipliers that stay 1 for N and E and become -1 for anything else; the
			// destination uses its own pair, so the departure's sign does not carry over.
			double sggLat = 1;
			double sggLon = 1;
			double sggLat2 = 1;
			double sggLon2 = 1;
			int sterren = -2;
			int dot = -2;
			int seconden = -2;
			double latcalc = 0;
			double latcalcmin = 0;
			double latcalcsec = 0;
			double loncalc = 0;
			double loncalcmin = 0;
			double loncalcsec = 0;
			string verzamel = "";
			double total = 0;

			if (File.Exists(file))
			{
                using (StreamReader sr2 = new StreamReader(file))
                {
                    bool flag = false;
                    while (!sr2.EndOfStream)
                    {
                        string line = sr2.ReadLine();

                        if (!flag)
                        {
                            if (line.Contains("departure_id=" + icaoDep))
                            {
                                // Dropping 18 characters skips departure_id= (13 characters) plus
                                // a four-letter code and one separator, 13 + 4 + 1 = 18, so tekst
                                // starts with the latitude text.
                                string tekst = line.Remove(0, 18);

                                // Advances one character at a time until a comma is found and
                                // records its index in dot. With no comma, Substring runs past the
                                // end and throws ArgumentOutOfRangeException. sterren is forced to
                                // 0 here and only used as an offset below.
                                while (teller != dot)
                                {
                                    teller++;
                                    verzamel = tekst.Substring(teller, 1);
                                    sterren = 0;
                                    if (verzamel == ",")
                                    {
                                        dot = teller;
                                    }
                                }
                                // With sterren at 0, lat is the dot characters from index 1 up to
                                // and including the comma, and lon starts at the comma and is dot
                                // + 2 long. For example, a comma at index 12 gives lat =
                                // tekst[1..12] and lon = tekst[12..25].
                                lat = tekst.Substring(sterren + 1, dot - sterren);
                                lon = tekst.Substring(dot, dot - (sterren - 2));

                                // teller is incremented before each read, so every mark scan below
                                // begins at index 1 and never looks at index 0.
                                teller = 0;
                                sterren = -1;
                                dot = -1;
                                seconden = -1;

                                // Any first latitude character other than N, and any character
                                // other than E two places past the comma in lon, makes that
                                // coordinate negative.
                                if (lat.Substring(0, 1) != "N") { sggLat = -1; }
                                if (lon.Substring(2, 1) != "E") { sggLon = -1; }
                                // Scans until the apostrophe, keeping the last * and . seen before
                                // it. All three marks must be present: a missing * or . leaves its
                                // index at -1 and the slices below throw, and a missing apostrophe
                                // runs the scan off the end.
                                while (teller != seconden)
                                {
                                    teller++;
                                    verzamel = lat.Substring(teller, 1);
                                    if (verzamel == "*")
                                    {
                                        sterren = teller;
                                    }
                                    if (verzamel == "'")
                                    {
                                        seconden = teller;
                                    }
                                    if (verzamel == ".")
                                    {
                                        dot = teller;
                                    }
                                }

                                // The degree, minute and hundredths-of-a-minute fields are taken as
                                // fixed-width slices just before the "*", "." and "'" marks. Each
                                // slice is stripped to digits before conversion; a hundredth of a
                                // minute is 0.6 seconds.
                                latafstand = lat.Substring(sterren - 2, 2);
                                latafstand = Regex.Replace(latafstand, "[^0-9]", "");
                                latcalc = Convert.ToDouble(latafstand);

                                latafstand = lat.Substring(dot - 2, 2);
                                latafstand = Regex.Replace(latafstand, "[^0-9]", "");
                                latcalcmin = Convert.ToDouble(latafstand);

                                latafstand = lat.Substring(seconden - 2, 2);
                                latafstand = Regex.Replace(latafstand, "[^0-9]", "");
                                latcalcsec = Convert.ToDouble(latafstand) * 0.6;

                                // Degrees, minutes and seconds are combined as d + m/60 + s/3600.
                                // Example: N52* 18.60' gives 52.31. The total term is always 0.
                                latitDep = (latcalc + (latcalcmin / 60) + ((latcalcsec + total) / 3600)) * sggLat;

                                teller = 0;
                                sterren = -1;
                                dot = -1;
                                seconden = -1;

                                while (teller != seconden)
                                {
                                    teller++;
                                    verzamel = lon.Substring(teller, 1);
                                    if (verzamel == "*")
                                    {
                                        sterren = teller;
                                    }
                                    if (verzamel == "'")
                                    {
                                        seconden = teller;
                                    }
                                    if (verzamel == ".")
                                    {
                                        dot = teller;
                                    }
                                }

                                // Longitude degrees take three characters before the *, since they
                                // can run to 180.
                                lonafstand = lon.Substring(sterren - 3, 3);
                                lonafstand = Regex.Replace(lonafstand, "[^0-9]", "");
                                loncalc = Convert.ToDouble(lonafstand);

                                lonafstand = lon.Substring(dot - 2, 2);
                                lonafstand = Regex.Replace(lonafstand, "[^0-9]", "");
                                loncalcmin = Convert.ToDouble(lonafstand);

                                lonafstand = lon.Substring(seconden - 2, 2);
                                lonafstand = Regex.Replace(lonafstand, "[^0-9]", "");
                                loncalcsec = Convert.ToDouble(lonafstand) * 0.6;

                                // Example: E004* 45.50' gives 4 + 45/60 + (50 × 0.6)/3600 = 4 +
                                // 0.75 + 0.0083 = 4.7583.
                                longiDep = (loncalc + (loncalcmin / 60) + ((loncalcsec + total) / 3600)) * sggLon;
                                // Setting flag ends the departure search for the rest of the file
                                // and opens the destination search, starting with this same line.
                                flag = true;
                            }
                        }
                        // These resets run for every line, so the destination parse starts from
                        // known values; with teller at 0 and dot at -1, its comma scan begins at
                        // index 1.
                        teller = 0;
                        sterren = -1;
                        dot = -1;
                        seconden = -1;

                        if (flag)
                        {
                            // Each later line with this key is parsed again and overwrites
                            // latitDes and longiDes, so the last match in the file wins.
                            if (line.Contains("destination_id=" + icaoDes))
                            {
                                // Dropping 20 characters skips destination_id= (15) plus a
                                // four-letter code and one separator.
                                string tekst = line.Remove(0, 20);

                                while (teller != dot)
                                {
                                    teller++;
                                    verzamel = tekst.Substring(teller, 1);
                                    sterren = 0;
                                    if (verzamel == ",")
                                    {
                                        dot = teller;
                                    }
                                }
                                lat = tekst.Substring(sterren + 1, dot - sterren);
                                lon = tekst.Substring(dot, dot - (sterren - 2));

                                teller = 0;
                                sterren = -1;
                                dot = -1;
                                seconden = -1;

                                if (lat.Substring(0, 1) != "N") { sggLat2 = -1; }
                                if (lon.Substring(2, 1) != "E") { sggLon2 = -1; }
                                while (teller != seconden)
                                {
                                    teller++;
                                    verzamel = lat.Substring(teller, 1);
                                    if (verzamel == "*")
                                    {
                                        sterren = teller;
                                    }
                                    if (verzamel == "'")
                                    {
                                        seconden = teller;
                                    }
                                    if (verzamel == ".")
                                    {
                                        dot = teller;
                                    }
                                }

                                latafstand = lat.Substring(sterren - 2, 2);
                                latafstand = Regex.Replace(latafstand, "[^0-9]", "");
                                latcalc = Convert.ToDouble(latafstand);

                                latafstand = lat.Substring(dot - 2, 2);
                                latafstand = Regex.Replace(latafstand, "[^0-9]", "");
                                latcalcmin = Convert.ToDouble(latafstand);

                                latafstand = lat.Substring(seconden - 2, 2);
                                latafstand = Regex.Replace(latafstand, "[^0-9]", "");
                                latcalcsec = Convert.ToDouble(latafstand) * 0.6;

                                latitDes = (latcalc + (latcalcmin / 60) + ((latcalcsec + total) / 3600)) * sggLat2;

                                teller = 0;
                                sterren = -1;
                                dot = -1;
                                seconden = -1;

                                while (teller != seconden)
                                {
                                    teller++;
                                    verzamel = lon.Substring(teller, 1);
                                    if (verzamel == "*")
                                    {
                                        sterren = teller;
                                    }
                                    if (verzamel == "'")
                                    {
                                        seconden = teller;
                                    }
                                    if (verzamel == ".")
                                    {
                                        dot = teller;
                                    }
                                }

                                lonafstand = lon.Substring(sterren - 3, 3);
                                lonafstand = Regex.Replace(lonafstand, "[^0-9]", "");
                                loncalc = Convert.ToDouble(lonafstand);

                                lonafstand = lon.Substring(dot - 2, 2);
                                lonafstand = Regex.Replace(lonafstand, "[^0-9]", "");
                                loncalcmin = Convert.ToDouble(lonafstand);

                                lonafstand = lon.Substring(seconden - 2, 2);
                                lonafstand = Regex.Replace(lonafstand, "[^0-9]", "");
                                loncalcsec = Convert.ToDouble(lonafstand) * 0.6;

                                longiDes = (loncalc + (loncalcmin / 60) + ((loncalcsec + total) / 3600)) * sggLon2;

                            }
                        }
                    }
				// Reached whenever the file exists, whether or not either key matched.
				return true;
                }
			}
			else return false;
		}

		/// <summary>
		/// Replaces one whole line of a text file. line_to_edit is 1-based, so 1 means the first
		/// line, and 0 gives index -1 and throws IndexOutOfRangeException. The file is read fully
		/// into memory and written back with code page 1252, replacing its previous contents.
		/// </summary>
		private static void lineChanger(string newText, string fileName, int line_to_edit)
		{
            Encoding ibm437 = Encoding.GetEncoding(1252);
            string[] arrLine = File.ReadAllLines(fileName);
			arrLine[line_to_edit - 1] = newText;
			File.WriteAllLines(fileName, arrLine, Encoding.GetEncoding(1252));
		}
		/// <summary>
		/// Finds the line numbers of four density keys in the given configuration file and rewrites
		/// each of those lines with a fixed value. The reading pass finishes and closes the file
		/// before any write starts. A missing file shows a warning and returns false. Otherwise it
		/// returns true after four separate rewrites, each of which reads and writes the whole file
		/// again.
		/// </summary>
		public bool callFindATC_clearence(string file)
		{
			int teller = 0;
			string AIRPORT_SCENERY_DENSITY = "2";
			string FreewayDensity = "2";
			string ShipsAndFerriesDensity = "2";
			string LeisureBoatsDensity = "22";

			// 1-based line numbers of the last line holding each key; 0 means the key was not
			// found, which makes the matching lineChanger call throw.
			int teller1 = 0;
			int teller2 = 0;
			int teller3 = 0;
			int teller4 = 0;

            if (File.Exists(file))
			{
				using (StreamReader sr2 = new StreamReader(file))
				{
					while (!sr2.EndOfStream)
					{
						string line = sr2.ReadLine();
						teller++;
						// Contains matches the key anywhere in the line, and a later matching line
						// replaces an earlier number.
						if (line.Contains("AIRPORT_SCENERY_DENSITY="))
						{
							teller1 = teller;
						}

						if (line.Contains("FreewayDensity="))
						{
							teller2 = teller;
						}

						if (line.Contains("ShipsAndFerriesDensity="))
						{
							teller3 = teller;
						}

						if (line.Contains("LeisureBoatsDensity="))
						{
							teller4 = teller;
						}
					}
				}
			}
			else
			{
				MessageBox.Show("NorlaNix.CFG file is missing.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Rewrites happen in this order; if one throws, the ones before it have already been
			// saved to the file.
			lineChanger("AIRPORT_SCENERY_DENSITY="+AIRPORT_SCENERY_DENSITY, file, teller1);
			lineChanger("FreewayDensity="+FreewayDensity, file, teller2);
			lineChanger("ShipsAndFerriesDensity="+ShipsAndFerriesDensity, file, teller3);
			lineChanger("LeisureBoatsDensity="+LeisureBoatsDensity, file, teller4);
			return true;
		}

		/// <summary>
		/// Searches an XML-like text file line by line, using plain string matching rather than an
		/// XML parser. It stores the name, country and city of the block that follows the first
		/// line containing icao. It returns currentCity, which keeps its previous value when no
		/// file exists or nothing matches. currentName and currentCountry are set the same way as
		/// side effects.
		/// </summary>
		public string FindCurrentCity(string icao)
        {
            bool switching = false;
            string dep = "";
            

			// runways.xml in the working directory takes priority; otherwise pathfsexe is used,
			// falling back to Pathexe.Value when pathfsexe does not exist.
			string file = pathfsexe;
			if (!File.Exists(file))
			{
				file = Pathexe.Value;
			}
			if (File.Exists("runways.xml"))
			{
				file = "runways.xml";
			}
			if (File.Exists(file))
            {
                using (StreamReader sr = new StreamReader(file))
                {
                    while (!sr.EndOfStream)
                    {
                        dep = sr.ReadLine();

                        // Once any line contains the code as a substring, switching stays on until
                        // the loop ends, so later tags count as part of that block.
                        if (dep.Contains(icao))
                        {
                            switching = true; 
                        }
                        if (switching)
                        {
                            if (dep.Contains("<ICAOName>"))
                            {
                                dep = dep.Trim();
                                // Each tag value is cut by fixed lengths, which needs the opening
                                // and closing tag on one trimmed line: <ICAOName> is 10 characters
                                // and </ICAOName> 11, <Country> 9 and </Country> 10, <City> 6 and
                                // </City> 7.
                                dep = dep.Remove(0, 10);
                                currentName = dep.Remove(dep.Length - 11);
                            }
                            if (dep.Contains("<Country>"))
                            {
                                dep = dep.Trim();
                                dep = dep.Remove(0, 9);
                                currentCountry = dep.Remove(dep.Length - 10);
                            }
                            if (dep.Contains("<City>"))
                            {
                                dep = dep.Trim();
                                dep = dep.Remove(0, 6);
                                currentCity = dep.Remove(dep.Length - 7);
                            }
                        }
                        // The first </ICAO> after the match ends the search, so tags from the next
                        // block are not read.
                        if (dep.Contains("</ICAO>") & switching) { break; }
                    }
                }
            }
			return currentCity;
        }
		/// <summary>
		/// Looks the departure code up in the sorted lookup arrays, shows the departure label, and
		/// sets course from the departure and destination coordinates corrected by magvarDep.
		/// </summary>
		public void FindDepCC(string icao)
		{
			try
			{
				// Array.BinarySearch needs countIcao sorted by the default string comparison, with
				// countCtry, countCity and countMagv sharing its indexes. A missing code gives a
				// negative index, and the array access then throws into the catch.
				int iArray = Array.BinarySearch(countIcao, icao);
				DepCountry = countCtry[iArray];
				DepCity = countCity[iArray];
				magvarDep = countMagv[iArray];
			}
			catch
			{
				// On failure, country and city are blanked, but magvarDep keeps its previous value
				// and is still used for course below.
				DepCountry = "";
				DepCity = "";
			}
			// When the name equals the city, the city is left out, so the label reads name and
			// country only.
			if (DepName != DepCity)
			{
				lblDepName.Text = DepName + ", " + DepCity + ", " + DepCountry;
			}
			else lblDepName.Text = DepName + ", " + DepCountry;

			// Example: a CalCourse result of 10 and magvarDep of 15 gives -5, which becomes 355; a
			// result of 365 becomes 5. Each correction is applied at most once.
			course = CalCourse(latitDep, longiDep, latitDes, longiDes) - magvarDep;
			if (course < 0) course = course + 360;
			if (course > 360) course = course - 360;
		}

		/// <summary>
		/// Same lookup as FindDepCC, for the destination. It also writes lblCourse using course, so
		/// FindDepCC has to run first for the pair to match.
		/// </summary>
		public void FindDesCC(string icao)
		{
			try
			{
				int iArray = Array.BinarySearch(countIcao, icao);
				DesCountry = countCtry[iArray];
				DesCity = countCity[iArray];
				magvarDes = countMagv[iArray];
			}
			catch
			{
				DesCountry = "";
				DesCity = "";
			}
			if(DesName != DesCity)
			{
				lblDesName.Text = DesName + ", " + DesCity + ", " + DesCountry;
			}
			else lblDesName.Text = DesName + ", " + DesCountry;

            // Course from the destination back to the departure, turned by 180 and corrected by
            // magvarDes. Example: a CalCourse result of 100 with magvarDes of -2 gives 100 - 180 +
            // 2 = -78, which becomes 282.
            backcourse = CalCourse(latitDes, longiDes, latitDep, longiDep) - 180 - magvarDes;
            if (backcourse < 0) backcourse = backcourse + 360;
            if (backcourse > 360) backcourse = backcourse - 360;

            // The 000 format rounds and pads to three digits, so 45.4 and 227.6 show as 045° -
            // 228°.
            lblCourse.Text = string.Format("{0:000}", course) + "° - " + string.Format("{0:000}", backcourse) + "°";

        }

        /// <summary>
        /// Reads a file with one tag per line and sets the cruise altitude, departure and
        /// destination codes, names and elevations. It also fills the route labels. Returns false
        /// only when the file is missing; parse failures throw.
        /// </summary>
        public bool callFindDestAirport(string file)
        {
            string tekst = "";
            string teksten = "";
            string teksten1 = "";

			int sterren = -1;
            int dot = -2;
            int tekstenLength = 0;

            // The path actually read comes from flightpla.Value, which replaces the passed value
            // before the existence check.
            file = flightpla.Value;

			if (File.Exists(file))
            {
                using (StreamReader sr2 = new StreamReader(file))
                {
                    bool flag = false;
                    bool departureFound = false;
                    
                    while (!sr2.EndOfStream)
                    {
                        string line = sr2.ReadLine();
                        // Nothing else is parsed until a cruise altitude line is found, so tags
                        // placed before it are skipped.
                        if (!flag)
                        {
                            if (line.Contains("<CruisingAlt>") | line.Contains("cruising_altitude="))
                            {
                                // For a decimal value in the tag form, 13 characters drop
                                // <CruisingAlt>, and 18 drop </CruisingAlt> (14) plus four more;
                                // <CruisingAlt>35000.000</CruisingAlt> leaves 35000.
                                if (simversion == "FS2020" & line.Contains("."))
                                {
                                    tekst = line.Trim();
                                    tekst = tekst.Remove(0, 13);
                                    tekst = tekst.Remove(tekst.Length - 18);
                                }
                                else {
                                    // Otherwise every non-digit is removed, so
                                    // cruising_altitude=35000 gives 35000; only this branch
                                    // updates cruisealt.
                                    tekst = line;
                                    tekst = Regex.Replace(tekst, "[^0-9]", "");
                                    cruisealt = tekst;
								}
                                // An empty string throws FormatException, and a value over int's
                                // range throws OverflowException. crsAlt is then written back as
                                // the label text.
                                crsAlt = Convert.ToInt32(tekst, CultureInfo.CreateSpecificCulture("en-GB"));
                                tekst = crsAlt.ToString();
                                flag = true;
                            }
                        }
                        sterren = -1;
                        dot = -2;
                        if (flag)
                        {
                            // Tag lengths are 13 for <DepartureID> and 14 for </DepartureID>.
                            // departureFound turns on label updates for this and every following
                            // line.
                            if (line.Contains("<DepartureID>"))
                            {
                                icaoDep = line.Trim();
                                icaoDep = icaoDep.Remove(0, 13);
                                icaoDep = icaoDep.Remove(icaoDep.Length - 14);
                                departureFound = true;
                            }
                        }
						sterren = -1;
						dot = -2;
						if (flag)
                        {
                            // Each tag is cut by fixed lengths for its opening and closing tags:
                            // <DestinationID> 15 and 16, <DepartureName> 15 and 16,
                            // <DestinationName> 17 and 18 characters.
                            if (line.Contains("<DestinationID>"))
                            {
                                icaoDes = line.Trim();
                                icaoDes = icaoDes.Remove(0, 15);
                                icaoDes = icaoDes.Remove(icaoDes.Length - 16);
                            }
                            if (line.Contains("<DepartureName>"))
                            {
                                DepName = line.Trim();
                                DepName = DepName.Remove(0, 15);
                                DepName = DepName.Remove(DepName.Length - 16);
                            }
                            if (line.Contains("<DestinationName>"))
                            {
                                DesName = line.Trim();
                                DesName = DesName.Remove(0, 17);
                                DesName = DesName.Remove(DesName.Length - 18);
                            }
                            if (line.Contains("<DepartureLLA>"))
                            {
                                // Scans from index 0, counting commas. The index of the second
                                // comma goes to dot, and teller jumps to 3 so later commas do not
                                // move it. The first / sets tekstenLength to its own index, which
                                // ends the loop; without one, the scan stops at index 100, and a
                                // shorter line throws.
                                sterren = -1;
                                dot = -2;
                                tekstenLength = 100;
                                int teller = 0;
                                while (sterren != tekstenLength)
                                {
                                    sterren++;
                                    teksten = line.Substring(sterren, 1);
                                    if (teksten == ",")
                                    {
                                        teller++;
                                    }
                                    if (teller == 2)
                                    {
                                        dot = sterren;
										teller = 3;
                                    }
                                    if (teksten == "/")
                                    {
                                        tekstenLength = sterren;
                                    }
                                }
                                // Takes the text after the second comma up to two characters
                                // before the slash, leaving out the < of the closing tag. For
                                // example, a second comma at 30 and a / at 42 give indices 31 to
                                // 40. Fewer than two commas leave dot at -2 and the start at -1,
                                // which throws.
                                teksten1 = line.Substring(dot + 1, tekstenLength - dot - 2);
                                // en-GB parsing expects a dot as the decimal mark, so +000011.00
                                // gives 11 regardless of the machine's culture.
                                elevDep = Convert.ToDouble(teksten1, CultureInfo.CreateSpecificCulture("en-GB"));
                                txtTest.Text = teksten1;
                            }
                            if (line.Contains("<DestinationLLA>"))
                            {
                                sterren = -1;
                                dot = -2;
                                tekstenLength = 100;
                                int teller = 0;
                                while (sterren != tekstenLength)
                                {
                                    sterren++;
                                    teksten = line.Substring(sterren, 1);
                                    if (teksten == ",")
                                    {
                                        teller++;
                                    }
                                    if (teller == 2)
                                    {
                                        dot = sterren;
                                        teller = 3;
                                    }
                                    if (teksten == "/")
                                    {
                                        tekstenLength = sterren;
                                    }
                                }
                                teksten1 = line.Substring(dot + 1, tekstenLength - dot - 2);
                                elevDes = Convert.ToDouble(teksten1, CultureInfo.CreateSpecificCulture("en-GB"));
                            }
                        }
                        // Labels are rewritten after every line once the departure code has been
                        // read, so the final text reflects the last values parsed.
                        if (departureFound)
                        {
                            lblDeparticao.Text = icaoDep;
                            lblDestAirport.Text = icaoDes;
                            lblDepName.Text = DepName;
                            lblDesName.Text = DesName;
                            lblCruiseAlt.Text = tekst;
                            txtIcao.Text = icaoNear.Value;
                            // Feet to metres: 35000 / 3.28084 rounds to 10668, shown as 10,668
                            // with the current culture's group separator.
                            lblCrsaltmeter.Text = string.Format("{0:N0}", Math.Round(crsAlt / 3.28084));
                        }
                    }
                    // txtTest ends up with the departure elevation text followed by the last
                    // elevation text parsed, which is the destination's if that line came later.
                    txtTest.Text = txtTest.Text + " elev " + teksten1;

                    // The array values replace the names and elevations read from the file.
                    // countIcao must be sorted; a code not in it gives a negative index, and this
                    // lookup throws with no catch here.
                    int iArray = Array.BinarySearch(countIcao, icaoDep);

                    DepName = countName[iArray];
                    elevDep = countElev[iArray];

                    iArray = Array.BinarySearch(countIcao, icaoDes);
                    DesName = countName[iArray];
                    elevDes = countElev[iArray];

                    return true;
                }
            }
			else
            {
                return false;
            }
        }

		/// <summary>
		/// Groups a string of digits in threes from the right. Lengths 4 to 6 get one separator, 7
		/// to 9 get two, and other lengths are returned unchanged. The separator is a comma only
		/// when thousend is "1"; otherwise it is empty and the digits stay as they were.
		/// </summary>
		public string SetPoint(string number)
		{
			string tekst = "";
			string tekst1 = "";
			string tekst2 = "";
			string tekst3 = "";
			string src = "";
			int getal = 0;
			if (thousend == "1") { src = ","; }
			getal = number.Length;
			// Example: "1234567" has length 7 and becomes "1" + "," + "234" + "," + "567" =
			// "1,234,567"; "12345" becomes "12,345".
			if (getal > 3 && getal < 7)
			{
				tekst1 = number.Substring(0, getal - 3);
				tekst3 = number.Substring(getal - 3, 3);
				tekst = tekst1 + src + tekst3;
			}
			else
				if (getal > 6 && getal < 10)
			{
				tekst1 = number.Substring(0, getal - 6);
				tekst3 = number.Substring(getal - 6, 3);
				tekst2 = number.Substring(getal - 3, 3);
				tekst = tekst1 + src + tekst3 + src + tekst2;
			}
			else tekst = number;
			return Convert.ToString(tekst);
		}

		/// <summary>
		/// Copies the airlin, genera and ships values as plain integer text into the traffic text
		/// boxes.
		/// </summary>
		public void callTraffic()
        {
            int airlinevalue = 0;
            int generalvalue = 0;
            int shipvalue = 0;
            string airline = "";
            string general = "";
            string ship = "";

           

            airlinevalue = airlin.Value;
            generalvalue = genera.Value;
            shipvalue = ships.Value;

            airline = Convert.ToString(airlinevalue);
            general = Convert.ToString(generalvalue);
            ship = Convert.ToString(shipvalue);

            txtAirline.Text = airline;
            txtGeneral.Text = general;
            txtShip.Text = ship;
        }

        /// <summary>
        /// Turns eight tank level readings and capacities into per-side amounts, litres, pounds and
        /// kilograms, and fill percentages. It also computes empty, payload, gross and maximum
        /// gross weights, and writes all of these to labels. It depends on payloadGAL and
        /// payloadKILO already holding the station totals, and on simversion to choose the
        /// branches.
        /// </summary>
        public void callFuelTIMER()
        {
            double fuelL = 0;
            double fuelLT = 0;
            double fuelLAux = 0;
            double fuelC = 0;
            double fuelC2 = 0;
            double fuelR = 0;
            double fuelRT = 0;
            double fuelRAux = 0;

            double maxL2 = 0;
            double maxLT2 = 0;
            double maxLAux2 = 0;
            double maxC2s = 0;
            double maxC22 = 0;
            double maxR2 = 0;
            double maxRT2 = 0;
            double maxRAux2 = 0;

            double FuelGal = 0;
            double weightL = 0;
            double weightLT = 0;
            double weightLAux = 0;
            double weightC = 0;
            double weightC2 = 0;
            double weightR = 0;
            double weightRT = 0;
            double weightRAux = 0;

            double maxgross = 0;
            double emptyA = 0;
            double emptyK = 0;
            double emptyW = 0;
            double payKilo = 0;


            fuelWpG = FuelWpG.Value;
            // The raw value is divided by 256 and rounded to two places, so 1715 gives 6.70.
            fuelWpG = Math.Round(fuelWpG / 256, 2);

            maxL2 = maxL.Value;
            maxLT2 = maxLT.Value;
            maxLAux2 = maxLaux.Value;
            maxC2s = maxC.Value;
            maxC22 = maxC2.Value;
            maxR2 = maxR.Value;
            maxRT2 = maxRT.Value;
            maxRAux2 = maxRaux.Value;

            fuelL = FuelL.Value;
            fuelLT = FuelLT.Value;
            fuelLAux = FuelLaux.Value;
            fuelC = FuelC.Value;
            fuelC2 = FuelC2.Value;
            fuelR = FuelR.Value;
            fuelRT = FuelRT.Value;
            fuelRAux = FuelRaux.Value;

            maxgross = MaxGrossW.Value;
            emptyW = EmptyW.Value;
            // payLoad is a form field; when no tank reads above zero, it keeps this raw value,
            // since the recalculation below is skipped.
            payLoad = Payload.Value;
            

            // The whole update runs only when at least one tank reads above zero.
            if (fuelL > 0 || fuelLT > 0 || fuelLAux > 0 || fuelC > 0 || fuelC2 > 0 || fuelR > 0 || fuelRT > 0 || fuelRAux > 0)
            {
                // Each raw level becomes a percentage: 8388608 (128 × 65536) gives 100, and
                // 4194304 gives 50.
                fuelL = fuelL / 128 / 65536 * 100;
                fuelLT = fuelLT / 128 / 65536 * 100;
                fuelLAux = fuelLAux / 128 / 65536 * 100;
                fuelC = fuelC / 128 / 65536 * 100;
                fuelC2 = fuelC2 / 128 / 65536 * 100;
                fuelR = fuelR / 128 / 65536 * 100;
                fuelRT = fuelRT / 128 / 65536 * 100;
                fuelRAux = fuelRAux / 128 / 65536 * 100;

                // Percentage times capacity over 100 gives each tank's amount, so 50 % of 200
                // gives 100.
                weightL = fuelL * (maxL2 / 100);
                weightLT = fuelLT * (maxLT2 / 100);
                weightLAux = fuelLAux * (maxLAux2 / 100);
                weightC = fuelC * (maxC2s / 100);
                weightC2 = fuelC2 * (maxC22 / 100);
                weightR = fuelR * (maxR2 / 100);
                weightRT = fuelRT * (maxRT2 / 100);
                weightRAux = fuelRAux * (maxRAux2 / 100);

                // Left adds its three tanks, centre adds both centre tanks and right adds its
                // three; the three sums feed every readout below.
                weightL = weightL + weightLT + weightLAux;
                weightC = weightC + weightC2;
                weightR = weightR + weightRT + weightRAux;

                lblFuelL.Text = SetPoint(Convert.ToString(Math.Round(weightL)));
				
				lblFuelC.Text = SetPoint(Convert.ToString(Math.Round(weightC)));
				
				lblFuelR.Text = SetPoint(Convert.ToString(Math.Round(weightR)));

                // The grand total is also kept in the form field fueltotalgal.
                FuelGal = weightL + weightC + weightR;

                fueltotalgal = FuelGal;
                lblTotaalGallon.Text = SetPoint(Convert.ToString(Math.Round(FuelGal)));

                // Amount times fuelWpG gives pounds, and times 0.453592 gives kilograms; 100 at
                // 6.70 gives 670 lb and 304 kg.
                lblKiloL.Text = SetPoint(Convert.ToString(Math.Round( weightL * fuelWpG * 0.453592)));
                
                lblKiloC.Text = SetPoint(Convert.ToString(Math.Round( weightC * fuelWpG * 0.453592)));
               
                lblKiloR.Text = SetPoint(Convert.ToString(Math.Round( weightR * fuelWpG * 0.453592)));
                
                lblTotaalKilo.Text = SetPoint(Convert.ToString(Math.Round(FuelGal * fuelWpG * 0.453592)));
               
                lblLBSL.Text = SetPoint(Convert.ToString(Math.Round( weightL * fuelWpG)));
               
                lblLBSC.Text = SetPoint(Convert.ToString(Math.Round( weightC * fuelWpG)));
               
                lblLBSR.Text = SetPoint(Convert.ToString(Math.Round(weightR * fuelWpG)));
                
                lblTotaalLBS.Text = SetPoint(Convert.ToString(Math.Round(FuelGal * fuelWpG)));
               
                // Litres use 3.785411 per gallon, so 100 gives 379.
                lblLiterL.Text = SetPoint(Convert.ToString(Math.Round(weightL * 3.785411 )));
                
                lblLiterC.Text = SetPoint(Convert.ToString(Math.Round(weightC * 3.785411)));
                
                lblLiterR.Text = SetPoint(Convert.ToString(Math.Round(weightR * 3.785411)));
                
                lblTotaalLiter.Text = SetPoint(Convert.ToString(Math.Round(FuelGal * 3.785411)));



                // Values that round below 100 keep one decimal, and others show none; 99.4 shows
                // 99.4, but 99.96 rounds to 100 and shows 100.
                if (Math.Round(fuelL) < 100)
                {
                    txtFuelll.Text = string.Format("{0:0.0}",Math.Round(fuelL,1));
                    
                }
                else
                {
                    txtFuelll.Text = string.Format("{0:0}", Math.Round(fuelL));
                    
                }

                if (Math.Round(fuelC) < 100)
                {
                    txtFuelcc.Text = string.Format("{0:0.0}", Math.Round(fuelC,1));
                    
                }
                else
                {
                    txtFuelcc.Text = string.Format("{0:0}", Math.Round(fuelC));
                    
                }

                if (Math.Round(fuelR) < 100)
                {
                    txtFuelrr.Text = string.Format("{0:0.0}", Math.Round(fuelR,1));
                    
				}
                else
                {
                    txtFuelrr.Text = string.Format("{0:0}", Math.Round(fuelR));
                    
                }

                

                int abcdef = 0;

                // abcdef picks one decimal or none from the rounded sum of the three side
                // percentages, not from the average.
                if (Math.Round(fuelL + fuelC + fuelR) < 100) { abcdef = 1; }
                // The sum is divided by the number of sides that have tanks: centre and left give
                // 3, left only gives 2, centre only gives 1. For example, 80 + 50 + 80 over 3 is
                // 70.0. With both capacities at zero, the box is left unchanged.
                if (tankCenterCapacity.Value > 0 & tankLeftCapacity.Value > 0)
                {
                    txtTotalprocent.Text = string.Format("{0:0.0}", Math.Round((fuelL + fuelC + fuelR) / 3, abcdef));
                }
                else if(tankCenterCapacity.Value == 0 & tankLeftCapacity.Value > 0)
                {
                    txtTotalprocent.Text = string.Format("{0:0.0}", Math.Round((fuelL + fuelC + fuelR) / 2, abcdef));

                }
                else if (tankCenterCapacity.Value > 0 & tankLeftCapacity.Value == 0)
                {
                    txtTotalprocent.Text = string.Format("{0:0.0}", Math.Round((fuelL + fuelC + fuelR) / 1, abcdef));
                }

                // When simversion is not "FS9", a total capacity reading above 100 replaces the
                // average with total fuel over one percent of capacity, so 300 / (500 / 100) =
                // 60.0.
                if (simversion != "FS9")
                {
                    double gaugedeviation = 0;
                    double gaugefuelcapacity = 0;
                    gaugefuelcapacity = FueltotalCapGal.Value / 100;
                    if (gaugefuelcapacity > 1)
                    {
                        gaugedeviation = Fueltotal.Value / gaugefuelcapacity;
                        txtTotalprocent.Text = string.Format("{0:0.0}", gaugedeviation);
                    }
                }
                // Maximum gross is divided by 256 and rounded. emptyK holds its kilogram value,
                // used both for the max gross label and for the overweight check.
                maxgross = Math.Round(maxgross / 256);
                emptyK = Math.Round(maxgross * 0.45359237);

                // In the "FS9" case, emptyW is zeroed here and rebuilt from the payload reading
                // further down.
                if (simversion == "FS9") { emptyW = 0;}
                emptyW = Math.Round(emptyW / 256);
                emptyA = Math.Round(emptyW * 0.45359237);

                // payloadGAL and payloadKILO hold the station weights that callPayLoadTIMER adds up.
                payLoad = payloadGAL + emptyW;
                payKilo = payloadKILO + emptyA;

                // Gross is the payload reading divided by 256 plus total fuel times fuelWpG,
                // rounded, then converted to kilograms.
                double gross = Math.Round((Payload.Value / 256) + (Fueltotal.Value * fuelWpG));
                double grossK = Math.Round(gross * 0.45359237);

                if (simversion != "FS9")
                {
                    // Both gross labels turn red when gross kilograms exceed the maximum gross
                    // kilograms; with "FS9", their colour is left as it was.
                    if (grossK > emptyK)
                    {
                        lblGrossWeightKilo.ForeColor = Color.Red;
                        lblGrossWeight.ForeColor= Color.Red;
                    }
                    else
                    {
                        lblGrossWeightKilo.ForeColor = Color.Black;
                        lblGrossWeight.ForeColor = Color.Black;
                    }
                }
                // A zero maximum gross blanks the max labels and label20; the empty-weight labels
                // are then set only in the "FS9" case below.
                if (maxgross > 0)
                {
                    lblMaxGrossweight.Text = SetPoint(Convert.ToString(maxgross));
                    lblMaxGrossKilo.Text = SetPoint(Convert.ToString(emptyK));
                }
                else
                {
                    lblMaxGrossweight.Text = "";
                    lblMaxGrossKilo.Text = "";
                    label20.Text = "";
                }

                if (maxgross > 0)
                {
                    lblEmptyweight.Text = SetPoint(Convert.ToString(emptyW));
                    lblEmptyKilo.Text = SetPoint(Convert.ToString(emptyA));
                }

                // Taking emptyW back off leaves payLoad and payKilo equal to the station totals,
                // so 1200 + 3000 - 3000 = 1200.
                payLoad = payLoad - emptyW;
                payKilo = payKilo - emptyA;

                // With "FS9", the empty weight is derived as the payload reading over 256 minus
                // the station payload, so 4200 - 1200 = 3000, and then converted to kilograms.
                if (simversion == "FS9")
                {
                    // Make things visible, but displays rounding errors
                    emptyW = Math.Round((Payload.Value / 256) - (payLoad));
                    emptyA = Math.Round((Payload.Value / 256 - (payLoad)) * 0.45359237);
                    lblEmptyweight.Text = SetPoint(Convert.ToString(emptyW));
                    lblEmptyKilo.Text = SetPoint(Convert.ToString(emptyA));
                }

                lblPayLoad.Text = SetPoint(Convert.ToString(Math.Round(payLoad)));
                lblPayLoadKilo.Text = SetPoint(Convert.ToString(payKilo));

                lblGrossWeight.Text = SetPoint(Convert.ToString(gross));
                lblGrossWeightKilo.Text = SetPoint(Convert.ToString(grossK));

                // Fuel weight in pounds repeats the total pounds figure; the kilogram label uses
                // its own factor of 3.042256 per unit of amount.
                lblFuelWeight.Text = SetPoint(Convert.ToString(Math.Round(FuelGal * fuelWpG)));
                lblFuelWeightKilo.Text = SetPoint(Convert.ToString(Math.Round(FuelGal * 3.042256)));
            }
            else txtResults2.Text = "qqqqqqqqqqqqqqqqqqqqqqqqq"; // error message
        }
	}
}

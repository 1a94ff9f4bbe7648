/*
 * Turns the flight-log row selected by tbv into KML files that Google Earth can load, and writes a
 * separate KML for the planned route. On each tick, timerGE_Tick reads position, altitude and
 * heading from the shared data table and the tilt and range track bars, then rewrites four
 * aircraft files under GE that differ only in camera heading and icon. flightplan looks up the
 * departure and destination codes held in Form6 within the parallel airport arrays on MainForm and
 * writes FlightPlan.kml with two airport pins and a line between them. Every icon link is built
 * from MainForm.NorlaNixPath, and all output paths are relative to the working directory.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class FlightChartLog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Timer handler that regenerates AircraftH, AircraftN, AircraftL and AircraftR on every
        /// tick, so a viewer that reloads them follows whatever row tbv points at. Each file holds
        /// a large aircraft icon at flight altitude, a camera LookAt aimed at that point, and a
        /// smaller black icon at the same latitude and longitude with no altitude. Any exception
        /// from the conversions or file writes below leaves the handler partway through, so a set
        /// of files can be half updated.
        /// </summary>
        private void timerGE_Tick(object sender, EventArgs e)
        {
            double distance = 6000;
            int tilt = 65;
            // The starting values of 6000 and 65 are always overwritten: tilt comes straight from
            // tbTilt, and distance is recomputed from tbRange on the next line.
            tilt = tbTilt.Value;

            // The range grows steeply with the slider: for tbRange at 10 this gives (100000 -
            // 10000) / 1000 = 90, and at 20 it gives (3200000 - 160000) / 1000 = 3040. A slider
            // value of 0 or 1 gives a range of 0.
            distance = (Math.Pow(tbRange.Value, 5) - Math.Pow(tbRange.Value, 4)) / 1000;

            lblTilt.Text = tbTilt.Value.ToString() + "°";
            // The label uses N0 in the current culture, so 3040 shows as "3,040 M." on an English
            // system. The KML gets the unrounded double written with the invariant culture
            // instead.
            lblRange.Text = string.Format("{0:N0}", distance) + " M.";

            // Columns 25 and 26 are parsed with the invariant culture, so they must use '.' as the
            // decimal separator whatever the user's locale is. They are written back the same way
            // because KML coordinates need '.' and cannot contain a locale comma.
            double lat = Convert.ToDouble(data[tbv, 25], CultureInfo.InvariantCulture);
            double lon = Convert.ToDouble(data[tbv, 26], CultureInfo.InvariantCulture);

            int h2 = 0;

            // Column 37 is tried first as the heading. If converting it to a 16-bit integer
            // throws, for example on text such as "123.5" or a value above 32767, the exception is
            // swallowed and h2 stays 0.
            try
            {
                h2 = Convert.ToInt16(data[tbv, 37]);
            }
            catch 
            {

            }

            // A zero from column 37, whether it was read as 0 or the conversion failed, falls back
            // to column 21. This conversion is not guarded, so bad data there ends the tick with
            // an exception. A true heading of 0 in column 37 is therefore also replaced by column
            // 21.
            if (h2 == 0)
            {
                h2 = Convert.ToInt32(data[tbv, 21]);
            }

            // Two copies of the heading are kept so the left and right views can each shift by 90
            // degrees without changing h2, which every icon heading still uses.
            int head1 = h2;
            int head3 = h2;

            // Main AircraftH
            string kmlH = "GE\\AircraftH.kml";
            // WriteAllText creates or truncates the file, and each AppendAllText after it opens,
            // writes and closes the file again. This first call must stay first, or the old
            // contents would survive under the new ones. The GE folder must already exist relative
            // to the working directory, or the write throws.
            File.WriteAllText(kmlH, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"" + Environment.NewLine);
            File.AppendAllText(kmlH, "xmlns:gx=\"http://www.google.com/kml/ext/2.2\">" + Environment.NewLine);
            File.AppendAllText(kmlH, "<Document>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<name>NorlaNix Aircraft</name>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<Style id=\"style\">" + Environment.NewLine);
            File.AppendAllText(kmlH, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<scale>1.1</scale>" + Environment.NewLine);
            // The icon is rotated by the aircraft heading in every file, even where the camera
            // heading differs.
            File.AppendAllText(kmlH, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<Icon>" + Environment.NewLine);
            // The icon href is absolute, built from MainForm.NorlaNixPath, so the viewer finds the
            // image wherever the KML file itself is opened from.
            File.AppendAllText(kmlH, "<href>" + MainForm.NorlaNixPath + "\\GE\\plane.png</href>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</Style>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<Point>" + Environment.NewLine);
            // KML orders coordinates as longitude, latitude, altitude. Column 8 goes through
            // Convert.ToInt32, so it must hold a whole number, and is then divided by 3.2808399 to
            // change feet into metres. For example, 32808 becomes about 9999.88, which
            // absoluteMode treats as height above sea level.
            File.AppendAllText(kmlH, "<coordinates>" + lon.ToString(CultureInfo.InvariantCulture) + "," + lat.ToString(CultureInfo.InvariantCulture) + "," + (Convert.ToInt32(data[tbv, 8]) / 3.2808399).ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</Point>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<styleUrl>#style</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</Placemark>" + Environment.NewLine);
            // In the H file the camera looks along the aircraft heading h2 from the chosen range
            // and tilt, so the view turns with the aircraft.
            File.AppendAllText(kmlH, "<LookAt>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<longitude>" + lon.ToString(CultureInfo.InvariantCulture) + "</longitude>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<latitude>" + lat.ToString(CultureInfo.InvariantCulture) + "</latitude>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<altitude>" + (Convert.ToInt32(data[tbv, 8]) / 3.2808399).ToString(CultureInfo.InvariantCulture) + "</altitude>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<range>" + distance.ToString(CultureInfo.InvariantCulture) + "</range>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<tilt>" + tilt.ToString() + "</tilt>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</LookAt>" + Environment.NewLine);
            // The second, smaller black icon sits at the same latitude and longitude but has no
            // altitude value, so it marks the point below the aircraft instead of the aircraft
            // itself.
            File.AppendAllText(kmlH, "<Style id=\"styleBlack\">" + Environment.NewLine);
            File.AppendAllText(kmlH, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<scale>0.8</scale>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<Icon>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<href>" + MainForm.NorlaNixPath + "\\GE\\planeblack.png</href>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</Style>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<Point>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<coordinates>" + lon.ToString(CultureInfo.InvariantCulture) + "," + lat.ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</Point>" + Environment.NewLine);
            File.AppendAllText(kmlH, "<styleUrl>#styleBlack</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</Placemark>" + Environment.NewLine);

            File.AppendAllText(kmlH, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</Document>" + Environment.NewLine);
            File.AppendAllText(kmlH, "</kml>" + Environment.NewLine);

            // North Aircraft

            string kmlN = "GE\\AircraftN.kml";
            // The N file is the same as the H file except for the LookAt heading, which is fixed
            // at 0. The camera therefore faces north whatever way the aircraft points.
            File.WriteAllText(kmlN, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"" + Environment.NewLine);
            File.AppendAllText(kmlN, "xmlns:gx=\"http://www.google.com/kml/ext/2.2\">" + Environment.NewLine);
            File.AppendAllText(kmlN, "<Document>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<name>NorlaNix Aircraft</name>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<Style id=\"style\">" + Environment.NewLine);
            File.AppendAllText(kmlN, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<scale>1.1</scale>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<Icon>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<href>" + MainForm.NorlaNixPath + "\\GE\\plane.png</href>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</Style>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<Point>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<coordinates>" + lon.ToString(CultureInfo.InvariantCulture) + "," + lat.ToString(CultureInfo.InvariantCulture) + "," + (Convert.ToInt32(data[tbv, 8]) / 3.2808399).ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</Point>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<styleUrl>#style</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<LookAt>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<longitude>" + lon.ToString(CultureInfo.InvariantCulture) + "</longitude>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<latitude>" + lat.ToString(CultureInfo.InvariantCulture) + "</latitude>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<altitude>" + (Convert.ToInt32(data[tbv, 8]) / 3.2808399).ToString(CultureInfo.InvariantCulture) + "</altitude>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<range>" + distance.ToString(CultureInfo.InvariantCulture) + "</range>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);
            // A fixed 0 keeps this view north-up; the icons above and below still rotate by h2.
            File.AppendAllText(kmlN, "<heading>" + (0).ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<tilt>" + tilt.ToString() + "</tilt>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</LookAt>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<Style id=\"styleBlack\">" + Environment.NewLine);
            File.AppendAllText(kmlN, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<scale>0.8</scale>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<Icon>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<href>" + MainForm.NorlaNixPath + "\\GE\\planeblack.png</href>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</Style>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<Point>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<coordinates>" + lon.ToString(CultureInfo.InvariantCulture) + "," + lat.ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</Point>" + Environment.NewLine);
            File.AppendAllText(kmlN, "<styleUrl>#styleBlack</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</Document>" + Environment.NewLine);
            File.AppendAllText(kmlN, "</kml>" + Environment.NewLine);

            // Left Aircraft

            string kml = "GE\\AircraftL.kml";
            // The L file differs from H in its icon, planeleft.png under the style id styleLeft,
            // and in a camera heading turned 90 degrees from the aircraft heading.
            File.WriteAllText(kml, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            File.AppendAllText(kml, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"" + Environment.NewLine);
            File.AppendAllText(kml, "xmlns:gx=\"http://www.google.com/kml/ext/2.2\">" + Environment.NewLine);
            File.AppendAllText(kml, "<Document>" + Environment.NewLine);
            File.AppendAllText(kml, "<name>NorlaNix Aircraft</name>" + Environment.NewLine);
            File.AppendAllText(kml, "<Style id=\"styleLeft\">" + Environment.NewLine);
            File.AppendAllText(kml, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kml, "<scale>1.1</scale>" + Environment.NewLine);
            File.AppendAllText(kml, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kml, "<Icon>" + Environment.NewLine);
            File.AppendAllText(kml, "<href>" + MainForm.NorlaNixPath + "\\GE\\planeleft.png</href>" + Environment.NewLine);
            File.AppendAllText(kml, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kml, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kml, "</Style>" + Environment.NewLine);
            File.AppendAllText(kml, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kml, "<Point>" + Environment.NewLine);
            File.AppendAllText(kml, "<coordinates>" + lon.ToString(CultureInfo.InvariantCulture) + "," + lat.ToString(CultureInfo.InvariantCulture) + "," + (Convert.ToInt32(data[tbv, 8]) / 3.2808399).ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kml, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);
            File.AppendAllText(kml, "</Point>" + Environment.NewLine);
            File.AppendAllText(kml, "<styleUrl>#styleLeft</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kml, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(kml, "<LookAt>" + Environment.NewLine);

            // Adds 90 and wraps once. For h2 = 300 this gives 390, which becomes 30. For h2 = 270
            // the result is exactly 360 and is kept, because only values above 360 are reduced. A
            // single correction only brings back values that are less than one extra turn out of
            // range.
            head1 += 90;
            if (head1 > 360)
            {
                head1 -= 360;
            }

            File.AppendAllText(kml, "<heading>" + head1.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kml, "<longitude>" + lon.ToString(CultureInfo.InvariantCulture) + "</longitude>" + Environment.NewLine);
            File.AppendAllText(kml, "<latitude>" + lat.ToString(CultureInfo.InvariantCulture) + "</latitude>" + Environment.NewLine);
            File.AppendAllText(kml, "<altitude>" + (Convert.ToInt32(data[tbv, 8]) / 3.2808399).ToString(CultureInfo.InvariantCulture) + "</altitude>" + Environment.NewLine);
            File.AppendAllText(kml, "<range>" + distance.ToString(CultureInfo.InvariantCulture) + "</range>" + Environment.NewLine);
            File.AppendAllText(kml, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);
            File.AppendAllText(kml, "<tilt>" + tilt.ToString() + "</tilt>" + Environment.NewLine);
            File.AppendAllText(kml, "</LookAt>" + Environment.NewLine);
            File.AppendAllText(kml, "<Style id=\"styleBlack\">" + Environment.NewLine);
            File.AppendAllText(kml, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kml, "<scale>0.8</scale>" + Environment.NewLine);
            File.AppendAllText(kml, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kml, "<Icon>" + Environment.NewLine);
            File.AppendAllText(kml, "<href>" + MainForm.NorlaNixPath + "\\GE\\planeblack.png</href>" + Environment.NewLine);
            File.AppendAllText(kml, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kml, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kml, "</Style>" + Environment.NewLine);
            File.AppendAllText(kml, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kml, "<Point>" + Environment.NewLine);
            File.AppendAllText(kml, "<coordinates>" + lon.ToString(CultureInfo.InvariantCulture) + "," + lat.ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            // Only the L file sets clampToGround on the black marker, which pins it to the
            // terrain. The other files leave the mode unset for that point.
            File.AppendAllText(kml, "<altitudeMode>clampToGround</altitudeMode>" + Environment.NewLine);

            File.AppendAllText(kml, "<heading>" + head1.ToString() + "</heading>" + Environment.NewLine);

            File.AppendAllText(kml, "</Point>" + Environment.NewLine);
            File.AppendAllText(kml, "<styleUrl>#styleBlack</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kml, "</Placemark>" + Environment.NewLine);

            File.AppendAllText(kml, "</Document>" + Environment.NewLine);
            File.AppendAllText(kml, "</kml>" + Environment.NewLine);

            // Right Aircraft

            string kmll = "GE\\AircraftR.kml";
            // The R file mirrors L, with planeright.png as its icon. It keeps the style id
            // "style", and the camera heading is 90 degrees the other way.
            File.WriteAllText(kmll, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            File.AppendAllText(kmll, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"" + Environment.NewLine);
            File.AppendAllText(kmll, "xmlns:gx=\"http://www.google.com/kml/ext/2.2\">" + Environment.NewLine);
            File.AppendAllText(kmll, "<Document>" + Environment.NewLine);
            File.AppendAllText(kmll, "<name>NorlaNix Aircraft</name>" + Environment.NewLine);
            File.AppendAllText(kmll, "<Style id=\"style\">" + Environment.NewLine);
            File.AppendAllText(kmll, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmll, "<scale>1.1</scale>" + Environment.NewLine);
            File.AppendAllText(kmll, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmll, "<Icon>" + Environment.NewLine);
            File.AppendAllText(kmll, "<href>" + MainForm.NorlaNixPath + "\\GE\\planeright.png</href>" + Environment.NewLine);
            File.AppendAllText(kmll, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kmll, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmll, "</Style>" + Environment.NewLine);
            File.AppendAllText(kmll, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kmll, "<Point>" + Environment.NewLine);
            File.AppendAllText(kmll, "<coordinates>" + lon.ToString(CultureInfo.InvariantCulture) + "," + lat.ToString(CultureInfo.InvariantCulture) + "," + (Convert.ToInt32(data[tbv, 8]) / 3.2808399).ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kmll, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);
            File.AppendAllText(kmll, "</Point>" + Environment.NewLine);
            File.AppendAllText(kmll, "<styleUrl>#style</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kmll, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(kmll, "<LookAt>" + Environment.NewLine);
            File.AppendAllText(kmll, "<longitude>" + lon.ToString(CultureInfo.InvariantCulture) + "</longitude>" + Environment.NewLine);
            File.AppendAllText(kmll, "<latitude>" + lat.ToString(CultureInfo.InvariantCulture) + "</latitude>" + Environment.NewLine);
            File.AppendAllText(kmll, "<altitude>" + (Convert.ToInt32(data[tbv, 8]) / 3.2808399).ToString(CultureInfo.InvariantCulture) + "</altitude>" + Environment.NewLine);
            File.AppendAllText(kmll, "<range>" + distance.ToString(CultureInfo.InvariantCulture) + "</range>" + Environment.NewLine);
            File.AppendAllText(kmll, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);

            // Subtracts 90 and wraps once. For h2 = 45 this gives -45, which becomes 315. For h2 =
            // 90 the result is 0 and is kept as it is.
            head3 -= 90;
            if (head3 < 0)
            {
                head3 += 360;
            };

            File.AppendAllText(kmll, "<heading>" + head3.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmll, "<tilt>" + tilt.ToString() + "</tilt>" + Environment.NewLine);
            File.AppendAllText(kmll, "</LookAt>" + Environment.NewLine);
            File.AppendAllText(kmll, "<Style id=\"styleBlack\">" + Environment.NewLine);
            File.AppendAllText(kmll, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmll, "<scale>0.8</scale>" + Environment.NewLine);
            File.AppendAllText(kmll, "<heading>" + h2.ToString() + "</heading>" + Environment.NewLine);
            File.AppendAllText(kmll, "<Icon>" + Environment.NewLine);
            File.AppendAllText(kmll, "<href>" + MainForm.NorlaNixPath + "\\GE\\planeblack.png</href>" + Environment.NewLine);
            File.AppendAllText(kmll, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kmll, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kmll, "</Style>" + Environment.NewLine);
            File.AppendAllText(kmll, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kmll, "<Point>" + Environment.NewLine);
            File.AppendAllText(kmll, "<coordinates>" + lon.ToString(CultureInfo.InvariantCulture) + "," + lat.ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);

            File.AppendAllText(kmll, "<heading>" + head3.ToString() + "</heading>" + Environment.NewLine);

            File.AppendAllText(kmll, "</Point>" + Environment.NewLine);
            File.AppendAllText(kmll, "<styleUrl>#styleBlack</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kmll, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(kmll, "</Document>" + Environment.NewLine);
            File.AppendAllText(kmll, "</kml>" + Environment.NewLine);



            // The static FlightChart.GEactive flag decides whether this pass is the last one: the
            // timer is stopped, the button goes back to its launch text and GEactive is cleared.
            // The four files written above stay as they are until the timer is started again.
            if (FlightChart.GEactive)
            {
                timerGE.Stop();
                button2.Text = "View in Google Earth";
                GEactive = false;
            }
        }

        /// <summary>
        /// Writes GE\FlightPlan.kml from the departure and destination codes stored in
        /// Form6.icaoLogDep and Form6.icaoLogDes. Those fields must be set before this is called.
        /// It also appends the pair to temp\Log.txt, which needs the temp folder to exist.
        /// </summary>
        public void flightplan()
        {
            string icaoD = Form6.icaoLogDep;
            string icaoA = Form6.icaoLogDes;

            File.AppendAllText("temp\\Log.txt", icaoD + " " + icaoA + Environment.NewLine);

            int airportIndex = 0;

            // Array.BinarySearch only finds a code correctly if MainForm.countIcao is sorted with
            // the default comparer. countLat and countLon are read at the same index, so all three
            // arrays must stay aligned. If a code is missing, the search returns a negative
            // number, and indexing with it throws IndexOutOfRangeException before any KML is
            // written. Each code is looked up twice, and both lookups give the same index.
            airportIndex = Array.BinarySearch(MainForm.countIcao, Form6.icaoLogDep);
            double depLat = MainForm.countLat[airportIndex];

            airportIndex = Array.BinarySearch(MainForm.countIcao, Form6.icaoLogDep);
            double depLon = MainForm.countLon[airportIndex];

            airportIndex = Array.BinarySearch(MainForm.countIcao, Form6.icaoLogDes);
            double arrLat = MainForm.countLat[airportIndex];

            airportIndex = Array.BinarySearch(MainForm.countIcao, Form6.icaoLogDes);
            double arrLon = MainForm.countLon[airportIndex];

            // This file is built the same way as the aircraft files: WriteAllText resets it, then
            // each line is appended. The coordinates use the invariant culture for the same reason
            // as above.
            string kml = "GE\\FlightPlan.kml";
            File.WriteAllText(kml, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            File.AppendAllText(kml, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"" + Environment.NewLine);
            File.AppendAllText(kml, "xmlns:gx=\"http://www.google.com/kml/ext/2.2\">" + Environment.NewLine);

            File.AppendAllText(kml, "<Document>" + Environment.NewLine);
            File.AppendAllText(kml, "<name>FlightPlan</name>" + Environment.NewLine);

            // One shared style, with airport.png at scale 0.6, is used by both the departure and
            // destination placemarks through styleUrl #style.
            File.AppendAllText(kml, "<Style id=\"style\">" + Environment.NewLine);
            File.AppendAllText(kml, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(kml, "<scale>0.6</scale>" + Environment.NewLine);
            File.AppendAllText(kml, "<Icon>" + Environment.NewLine);
            File.AppendAllText(kml, "<href>" + MainForm.NorlaNixPath + "\\GE\\airport.png</href>" + Environment.NewLine);
            File.AppendAllText(kml, "</Icon>" + Environment.NewLine);
            File.AppendAllText(kml, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(kml, "</Style>" + Environment.NewLine);

            // The raw code is used as the placemark name, so the label in the viewer is the code
            // itself.
            File.AppendAllText(kml, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kml, "<name>" + Form6.icaoLogDep + "</name>" + Environment.NewLine);
            File.AppendAllText(kml, "<Point>" + Environment.NewLine);
            File.AppendAllText(kml, "<coordinates>" + depLon.ToString(CultureInfo.InvariantCulture) + "," + depLat.ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kml, "</Point>" + Environment.NewLine);
            File.AppendAllText(kml, "<styleUrl>#style</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kml, "</Placemark>" + Environment.NewLine);

            File.AppendAllText(kml, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kml, "<name>" + Form6.icaoLogDes + "</name>" + Environment.NewLine);
            File.AppendAllText(kml, "<Point>" + Environment.NewLine);
            File.AppendAllText(kml, "<coordinates>" + arrLon.ToString(CultureInfo.InvariantCulture) + "," + arrLat.ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kml, "</Point>" + Environment.NewLine);
            File.AppendAllText(kml, "<styleUrl>#style</styleUrl>" + Environment.NewLine);
            File.AppendAllText(kml, "</Placemark>" + Environment.NewLine);

            // The route is a LineString with exactly two points, departure then destination, as
            // longitude,latitude pairs. Any waypoints in between are not drawn.
            File.AppendAllText(kml, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(kml, "<LineString>" + Environment.NewLine);
            File.AppendAllText(kml, "<coordinates>" + Environment.NewLine);
            File.AppendAllText(kml, depLon.ToString(CultureInfo.InvariantCulture) + "," + depLat.ToString(CultureInfo.InvariantCulture) + Environment.NewLine);
            File.AppendAllText(kml, arrLon.ToString(CultureInfo.InvariantCulture) + "," + arrLat.ToString(CultureInfo.InvariantCulture) + Environment.NewLine);
            File.AppendAllText(kml, "</coordinates>" + Environment.NewLine);
            File.AppendAllText(kml, "</LineString>" + Environment.NewLine);
            // The line style is written inline in the placemark instead of as a shared style, so
            // it applies only to this route line at a width of 5.
            File.AppendAllText(kml, "<Style>" + Environment.NewLine);
            File.AppendAllText(kml, "<LineStyle>" + Environment.NewLine);
            File.AppendAllText(kml, "<color>#ff4cc600</color>" + Environment.NewLine);
            File.AppendAllText(kml, "<width>5</width>" + Environment.NewLine);
            File.AppendAllText(kml, "</LineStyle>" + Environment.NewLine);
            File.AppendAllText(kml, "</Style>" + Environment.NewLine);
            File.AppendAllText(kml, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(kml, "</Document>" + Environment.NewLine);
            File.AppendAllText(kml, "</kml>" + Environment.NewLine);
        }

        /// <summary>
        /// Standard form disposal: the components container is disposed only when disposing is true
        /// and it exists. The base Form disposal runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Feeds Form4 with live aircraft data from SimConnect and builds an approach KML file from
 * waypoints passed during the flight. The user aircraft's data block is requested once when the
 * connection opens and again on each timer tick. The receive handler copies its fields into form
 * fields: nav station position, glide slope, vertical speed, g-force, next waypoint, ATC
 * clearances and weather. approachWP appends one styled placemark per call to approachWP.temp and
 * that waypoint's coordinates to approachlatlon.temp. approach later joins a header, the
 * placemarks and the coordinate list into temp\Approach.kml and deletes the temp files, so
 * approachWP must have run at least once before approach. A SimConnect exception or quit closes
 * the connection.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using Microsoft.FlightSimulator.SimConnect;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.CodeDom.Compiler;

/*Form 4 provides an analysis of flight (landing)  saving to pdf and a kml file
 Form 4 is in it own window

 Uses SimConnect to get aircraft data
 */



namespace NorlaNix
{
    public partial class Form4 : Form
    {

        #region Connect Requests and Receipts
        private void setButtons(bool bConnect, bool bDisconnect)
        {

        }

        /// <summary>
        /// Any SimConnect exception clears simconnected and closes the connection; nothing here
        /// retries.
        /// </summary>
        private void simconnect_OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
        {
            
            LogMessage(" Simconnect Error on recieve in Analysis ");
            simconnected = false;
          
            closeConnection();

        }

        private void simconnect_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
        {
           
            // Takes a first sample as soon as the connection opens; later samples are requested by
            // timer1_Tick_1.
            my_simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0, SIMCONNECT_SIMOBJECT_TYPE.USER);
            LogMessage(" Simconnect recieved data in Analysis ");


        }


        private void simconnect_OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
        {
            closeConnection();
        }
        private void simconnect_OnRecvSimobjectDataBytype2(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
        {




        }



        /// <summary>
        /// Only replies with request id 0 are decoded; any other id is ignored. The cast of
        /// dwData[0] relies on Struct1 matching the layout registered for DEFINITIONS.Struct1.
        /// </summary>
        private void simconnect_OnRecvSimobjectDataBytype(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
        {

            if (data.dwRequestID == 0)
            {
                Struct1 result = (Struct1)data.dwData[0];

                icaoNav = result.icaoNavSC.ToString();



                slopedegrees = result.gsdegreeSC;

                // Nav station position and frequency update only while navlat1set is true, so they
                // keep their last values once the flag is cleared. ilsfreq and ilsNav receive the
                // same frequency.
                if (navlat1set == true)
                {
                    navlat1 = result.latitudeSC;
                    navlon1 = result.longitudeSC;
                    ilsfreq = ilsNav = result.navFreqSC;

                }

                altitudeGS = result.altitudeSC;

                ilsfreqPlane = result.navPlaneFreqSC;
                Gforce = result.gforceSC;
                Vspeed = result.vspeedSC;
                spoilerArmed = result.spoilerarmedSC;
                runwaySC = result.rwNumber + result.rwDesignator;

        

                Onground = result.ongroundSC;


                disWayPointSC = result.diswaypointSC;
                // Treats the raw distance as metres and converts it to nautical miles, rounded to
                // two decimals. For example, 9260 becomes 9.26 km and then 5.0 nm.
                disWayPointSC = Math.Round(disWayPointSC / 1000 / 1.852, 2);
                NameWayPointSC = result.waypointnext;
                wayPointType = result.waypointtypeSC;


                atcClearLand = result.atcLandingClearenceSC;
                atcClearTake = result.atcTakeoffClearenceSC;
                atcClearTaxi = result.atcTaxiClearenceSC;
                approachType = result.approachTypeSC;
                precipi = result.precipitationSC;
                precipiRate = result.precipitationRateSC;
                weatherDense = result.densitySC;
                





            }
            else
            {


            }



        }

        #endregion



        private void timer1_Tick_1(object sender, EventArgs e)
        {

            // Each tick issues a one-shot request for the user aircraft, so the sampling rate
            // follows the timer interval.
            my_simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0, SIMCONNECT_SIMOBJECT_TYPE.USER);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            LogMessage(" User has generated the report");
            // Only raises forcereport; nothing in this method builds the report itself.
            forcereport = true;
        }

        #region create KML File

        private void approach()
        {
            // Switches the current thread to en-GB culture. The setting stays in force for later
            // code on this thread after the method returns.
            CultureInfo customCulture = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentCulture = customCulture;
            Thread.CurrentThread.CurrentUICulture = customCulture;



            // WriteAllText overwrites any earlier header, so each run starts a fresh document. The
            // kml and Document elements opened here are closed at the end of the method.
            string headerFile = @"GE\headerA.temp";
            File.WriteAllText(headerFile, "<?xml version='1.0' encoding='UTF-8'?>" + Environment.NewLine);
            File.AppendAllText(headerFile, "<kml xmlns='http://earth.google.com/kml/2.1'" + Environment.NewLine);
            File.AppendAllText(headerFile, "xmlns:gx=\"http://www.google.com/kml/ext/2.2\">" + Environment.NewLine);
            File.AppendAllText(headerFile, "<Document>" + Environment.NewLine);
            File.AppendAllText(headerFile, "<name>Approach</name>" + Environment.NewLine);


            string inputFile = @"GE\approachWP.temp";
            string inputFile2 = @"GE\approachWP2.temp";
            // Writes the header followed by the accumulated placemarks into approachWP2.temp, and
            // File.Create truncates any earlier copy. File.OpenRead throws if approachWP.temp does
            // not exist, which happens when approachWP has not run.
            using (Stream destination = File.Create(inputFile2))
            {
                foreach (string sourceFile in new[]
                {
                    headerFile,
                    inputFile
                })
                {
                    using (Stream source = File.OpenRead(sourceFile))
                        source.CopyTo(destination);
                }
            }


            // Opens the route placemark but leaves it unclosed, because the coordinate list is
            // copied in next.
            File.AppendAllText(inputFile2, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(inputFile2, "<LineString>" + Environment.NewLine);
            File.AppendAllText(inputFile2, "<coordinates>" + Environment.NewLine);

            string strPath = @"temp\Approach.kml";
            // File.Delete does not throw when the file is absent, so a first run without an
            // earlier Approach.kml still proceeds.
            File.Delete(strPath);
            string inputFile3 = @"GE\approachlatlon.temp";
            // The output is approachWP2.temp (header, waypoint placemarks and the open LineString)
            // followed directly by the coordinate lines from approachlatlon.temp.
            using (Stream destination = File.Create(strPath))
            {
                foreach (string sourceFile in new[]
                {
                    inputFile2,
                    inputFile3
                })
                {
                    using (Stream source = File.OpenRead(sourceFile))
                        source.CopyTo(destination);
                }
            }


            File.AppendAllText(strPath, "</coordinates>" + Environment.NewLine);
            File.AppendAllText(strPath, "</LineString>" + Environment.NewLine);
            File.AppendAllText(strPath, "<Style>" + Environment.NewLine);
            File.AppendAllText(strPath, "<LineStyle>" + Environment.NewLine);
            // KML reads this colour value in alpha, blue, green, red order rather than RGB.
            File.AppendAllText(strPath, "<color>#ffaa00ff</color>" + Environment.NewLine);
            File.AppendAllText(strPath, "<width>5</width>" + Environment.NewLine);
            File.AppendAllText(strPath, "</LineStyle>" + Environment.NewLine);
            File.AppendAllText(strPath, "</Style>" + Environment.NewLine);
            File.AppendAllText(strPath, "</Placemark>" + Environment.NewLine);

            File.AppendAllText(strPath, "</Document>" + Environment.NewLine);
            File.AppendAllText(strPath, "</kml>" + Environment.NewLine);



            // Deleting the temp files resets the accumulation. The next round of approachWP calls
            // recreates them through AppendAllText, so the next approach starts with empty
            // placemark and coordinate lists.
            File.Delete(inputFile);
            File.Delete(inputFile2);
            File.Delete(inputFile3);
            File.Delete(headerFile);
            LogMessage(" Generating Approach file (kml) finished");

        }

        /// <summary>
        /// Called once per waypoint. Each call appends a Style with id "style" and a placemark to
        /// approachWP.temp, and one coordinate line to approachlatlon.temp.
        /// </summary>
        private void approachWP()
        {
            string TypeIconKml = "";

            string inputFile = @"GE\approachWP.temp";
            string ThisPrevNameWayPoint = MainForm.PrevNameWayPoint.Value;
            // Normally records the previous waypoint. When lastWayPoint is set it records the
            // current waypoint instead, and both coordinate writes below follow the same choice.
            if (lastWayPoint) ThisPrevNameWayPoint = MainForm.NameWayPoint.Value;
            File.AppendAllText(inputFile, "<Style id=\"style\">" + Environment.NewLine);

            File.AppendAllText(inputFile, "<IconStyle>" + Environment.NewLine);
            File.AppendAllText(inputFile, "<scale>0.6</scale>" + Environment.NewLine);
            File.AppendAllText(inputFile, "<Icon>" + Environment.NewLine);


            // Classifies the waypoint from the shape of its name, and the order of the tests
            // decides overlapping cases. Length 2 gives NDB, length 3 gives VORNDB and anything
            // longer than 5 gives OTHER before any content test runs. For example, "USR01" gives
            // custom, "AB1C" gives Intersection because it contains a digit, "ABCDE" gives
            // Intersection by length, and "ABCD" falls to IVN.
            if (ThisPrevNameWayPoint.Length == 2) TypeWayPoint = "NDB";
            else if (ThisPrevNameWayPoint.Length == 3) TypeWayPoint = "VORNDB";
            else if (ThisPrevNameWayPoint.Length > 5) TypeWayPoint = "OTHER";
            else if (ThisPrevNameWayPoint.Contains("0FT")) TypeWayPoint = "OTHER";
            else if (ThisPrevNameWayPoint.Contains("USR") & ThisPrevNameWayPoint.Length == 5) TypeWayPoint = "custom";
            else if (ThisPrevNameWayPoint.Contains("*")) TypeWayPoint = "custom";
            else if (ThisPrevNameWayPoint.Contains("USER")) TypeWayPoint = "IVN";
            else if (ThisPrevNameWayPoint.Any(char.IsDigit)) TypeWayPoint = "Intersection";
            else if (ThisPrevNameWayPoint.Length == 5) TypeWayPoint = "Intersection";
            else TypeWayPoint = "IVN";



            // TypeWayPoint values "IVN" and "OTHER" match none of these tests and fall through to
            // other.png.
            if (TypeWayPoint == "VOR") TypeIconKml = "<href>" + MainForm.NorlaNixPath + "\\GE\\vor.png</href>";
            else if (TypeWayPoint == "NDB") TypeIconKml = "<href>" + MainForm.NorlaNixPath + "\\GE\\ndb.png</href>";
            else if (TypeWayPoint == "VORNDB") TypeIconKml = "<href>" + MainForm.NorlaNixPath + "\\GE\\vorndb.png</href>";
            else if (TypeWayPoint == "Airport") TypeIconKml = "<href>" + MainForm.NorlaNixPath + "\\GE\\airport.png</href>";
            else if (TypeWayPoint == "Intersection") TypeIconKml = "<href>" + MainForm.NorlaNixPath + "\\GE\\intersection.png</href>";
            else if (TypeWayPoint == "custom") TypeIconKml = "<href>" + MainForm.NorlaNixPath + "\\GE\\custom.png</href>";

            else TypeIconKml = "<href>" + MainForm.NorlaNixPath + "\\GE\\other.png</href>";




            // The icon href is a local file path under MainForm.NorlaNixPath, so it resolves only
            // on a machine where that folder holds the png files.
            File.AppendAllText(inputFile, TypeIconKml + Environment.NewLine);


            File.AppendAllText(inputFile, "</Icon>" + Environment.NewLine);
            File.AppendAllText(inputFile, "</IconStyle>" + Environment.NewLine);
            File.AppendAllText(inputFile, "</Style>" + Environment.NewLine);

            File.AppendAllText(inputFile, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(inputFile, "<name> " + ThisPrevNameWayPoint + "</name>" + Environment.NewLine);
            File.AppendAllText(inputFile, "<Point>" + Environment.NewLine);
            if (lastWayPoint)
            {
                // KML expects longitude before latitude. InvariantCulture keeps the decimal
                // separator a dot whatever the thread culture is.
                File.AppendAllText(inputFile, "<coordinates>" + MainForm.lonWayP.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.latWayP.Value.ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            }
            else
            {
                File.AppendAllText(inputFile, "<coordinates>" + MainForm.lonPrevWayP.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.latPrevWayP.Value.ToString(CultureInfo.InvariantCulture) + "</coordinates>" + Environment.NewLine);
            }

            File.AppendAllText(inputFile, "</Point>" + Environment.NewLine);
            File.AppendAllText(inputFile, "<styleUrl>style</styleUrl>" + Environment.NewLine);
            File.AppendAllText(inputFile, "</Placemark>" + Environment.NewLine);

            string inputFile3 = @"GE\approachlatlon.temp";
            if (lastWayPoint)
            {
                // Each call adds one lon,lat line in call order, and these lines become the
                // vertices of the LineString that approach builds.
                File.AppendAllText(inputFile3, MainForm.lonWayP.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.latWayP.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine);
            }
            else
            {
                File.AppendAllText(inputFile3, MainForm.lonPrevWayP.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.latPrevWayP.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine);
            }

            LogMessage("  Waypoint KML Delivered: " + ThisPrevNameWayPoint);
        }
        #endregion 
    }
}

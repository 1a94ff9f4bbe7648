/*
 * Helpers for the analysis form: saving the PDF report, trimming old log files, distance and
 * bearing math, a connection to SimConnect, and a reset of static state. distDeviation calls
 * DistanceD three times to get how far a point lies to the side of the line from the runway point
 * (latRw, lonRw) to the extended end point, and it stores the result in the shared fields distDev
 * and maxDev. Simconnect opens at most one connection, and ResetAllStaticFields puts the shared
 * static fields back to their starting values.
 */
using Microsoft.FlightSimulator.SimConnect;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using FontFamily = System.Drawing.FontFamily;
using Rectangle = System.Drawing.Rectangle;
using Timer = System.Windows.Forms.Timer;
using Image = System.Drawing.Image;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// The progress panel is shown before PDFreport runs, and filenameFC is built only after it
        /// returns, so it uses whatever filenamerapport holds at that point.
        /// </summary>
        private void SavePDF()
        {
            panel1.Visible = true;
            lblProgres.Text = "PDF genereren...";
            PDFreport();
            filenameFC = "Flight Reports\\" + filenamerapport;
        }
        static void ManageLogFiles()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // The names are sorted as plain strings, so the first entry is treated as the oldest;
            // this matches file age only when the part after "log-" sorts in time order.
            var logFiles = Directory.GetFiles(folder, "log-*.txt")
                                    .OrderBy(f => f)
                                    .ToList();

            // Keeps at most five logs; with eight matching files, the first three in sort order
            // are deleted.
            while (logFiles.Count > 5)
            {
                string oldest = logFiles.First();
                File.Delete(oldest);
                logFiles.RemoveAt(0);
            }
        }

        private void lblTouchD_Click(object sender, EventArgs e)
        {

        }

        private void lblPitch_Click(object sender, EventArgs e)
        {

        }

        public double DistanceD(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            // Haversine formula with a fixed radius of 6376.5 km; one degree of latitude gives
            // about 111.29 km, which is returned as about 111291 m.
            double RAD = 6376.5;
            double rad_Lat_dif = toRadian(Latitude2 - Latitude1);
            double rad_Lon_dif = toRadian(Longitude2 - Longitude1);

            double sq_half_chord_len = Math.Sin(rad_Lat_dif * 0.5) * Math.Sin(rad_Lat_dif * 0.5) + Math.Cos(toRadian(Latitude1)) * Math.Cos(toRadian(Latitude2)) * Math.Sin(rad_Lon_dif * 0.5) * Math.Sin(rad_Lon_dif * 0.5);

            // Math.Min caps rounding error just above 1, which keeps Asin from returning NaN for
            // nearly opposite points.
            double angular_distance = 2.0 * Math.Asin(Math.Min(1, Math.Sqrt(sq_half_chord_len)));

            double Dist = RAD * angular_distance;
            Dist = Dist * 1000;
            return Dist;
        }

        public double distDeviation(double latd, double lond)
        {
            double dist1 = 0, dist2 = 0, dist3 = 0, proj = 0;

            dist1 = DistanceD(latd, lond, extEndLat, extEndLon);
            dist2 = DistanceD(latRw, lonRw, latd, lond);
            dist3 = DistanceD(latRw, lonRw, extEndLat, extEndLon);

            // Law of cosines: proj is the distance along the runway line to the foot of the
            // perpendicular from the point. Example: dist2=100, dist3=1000, dist1=√(940²+80²)
            // gives proj=60.
            proj = (dist2 * dist2 + dist3 * dist3 - dist1 * dist1) / (2 * dist3);

            double disc = dist2 * dist2 - proj * proj;

            // Continuing the example, disc=10000−3600=6400 and distDev=80 m. A small negative disc
            // from rounding is clamped to 0, so the square root is never taken of a negative
            // value.
            distDev = Math.Sqrt(Math.Max(0, disc));
            // maxDev only grows while MainForm.Ground is 1 and speedchart25 is false, so it keeps
            // the largest side deviation seen on the ground.
            if (MainForm.Ground.Value == 1 && !speedchart25)
            {
                maxDev = Math.Max(maxDev, distDev);
            }
            return Math.Abs(distDev);
        }
        public static double DegreeBearing(double lat1, double lon1, double lat2, double lon2)
        {
            double dLon = ToRad(lon2 - lon1);
            // dPhi is the difference in Mercator-stretched latitude, which makes the result a
            // rhumb-line (constant heading) bearing rather than a great-circle one.
            double dPhi = Math.Log(
                Math.Tan(ToRad(lat2) / 2 + Math.PI / 4) / Math.Tan(ToRad(lat1) / 2 + Math.PI / 4));
            // Takes the shorter way across the 180° meridian: from 170° to −170°, dLon of −340°
            // becomes +20°.
            if (Math.Abs(dLon) > Math.PI)
                dLon = dLon > 0 ? -(2 * Math.PI - dLon) : (2 * Math.PI + dLon);
            double bearing =  Math.Atan2(dLon, dPhi);
            // Atan2 gives −180..180 degrees; adding 360 and taking modulo maps it to 0..360, so
            // −90 becomes 270.
            return (ToDegrees(bearing) + 360.0) % 360;
        }
        public static double ToRad(double degrees)
        {
            return degrees * (Math.PI / 180);
        }
        public static double ToDegrees(double radians)
        {
            return radians * 180 / Math.PI;
        }
        public static double DegreesToRadians(double angle)
        {
            return angle * Math.PI / 180;
        }
        public static double ToBearing(double radians)
        {
            // convert radians to degrees (as bearing: 0...360)
            return (ToDegrees(radians) + 360) % 360;
        }
        public void Simconnect()
        {
            // Connects only when no connection exists yet and the main form reports the sim as
            // connected.
            if (my_simconnect == null && MainForm.simconnected)
            {
                try
                {
                    // SimConnect messages are posted to this form's window handle as
                    // WM_USER_SIMCONNECT, and the data requests are registered right after the
                    // connection is made.
                    my_simconnect = new SimConnect("Managed Data Request", Handle, WM_USER_SIMCONNECT, null, 0);
                    initDataRequest();

                    LogMessage(" Simconnect connected in Analysis ");
                    simconnected = true;

                }
                catch (COMException)
                {
                    LogMessage(" Simconnect NOT connected in Analysis");
                    simconnected = false;
                }

            }
            else { }
        }
        public static void ResetAllStaticFields()
        {
            // bool/int/double → 0/false
            startTimerChart = timerCharEnabled = false;
            U = "";
            php = ".php";
            teleportrw = false;
            fuel = raaas = taxi = gateRaas = taxiApp = "";
            autoplan = vTakeoff = vTakeoffEnd = false;
            vertical = 0;
            takeOffActive = findgate = false;
            // The runway counters start at −20 and the marker and ATC counters at −10, not at
            // zero.
            counterOnRunway = counterOffRunway = -20;
            onrw = offrw = false;
            counterLights = 0;
            lights = false;
            nameMarker = "";
            counterMarker = counterAtc = -10;
            NameWayPoint = wayPointInfo = DistanceWayPoint = memWayPoint = TypeWayPoint = "";
            wayPointFPActive = wayPointGPSActive = lastWayPoint = false;
            disWayPoint = dis2WayPoint = 0.0;
            distanceDelivered = drawWayPoint = drawDis = drawDis2 = draw2time = halfd = halfd2 = false;
            counterWayPointPlace = counterWayDisPointPlace = counterWayPointPlace2time = 0;
            gforceF = dev1 = deviation = 0.0;
            // Some fields get non-empty or non-zero defaults here (macadress, TDdev, gearFixed,
            // fuelConstante) rather than being cleared.
            macadress = "111";
            filenameFC = "";
            gearFixed = true;
            TDdev = "155";
            distDev = tdElev = 0.0;
            latParkingspot = lonParkingspot = 0;
            altParkingspot = altLowParkingspot = 0;
            hdgParkingspot = 0;
            pitParkingspot = 0;
            totalDur = "";
            teleportVisible = teleportDescent = false;
            failminut = "";
            breakParking = landingrollSet = verticalLineSet = ilschartstart = endflightchart = flightchartfinished = false;
            varmem = 0;
            touchAndGo = missedApproach = false;
            datatest = "";
            analyzerFinished = analyzerPaus = analyzerStop = analyzerError = false;
            fuelConstante = 25000.0;
            program_access = DataBase = form4open = false;
            taxiout = "";
            checkaccess = false;
            distnav2 = 0.0;
            nearest = false;
            atcrapport = "";
            analyzer = false;
            gearSet = AtOn = ApOn = departed = false;
            heading = crsAlt = fuelstart = fuelstartLBS = 0;
            mheading = dist = distnav = distnav3 = lon = lat = rotglide = 0.0;
            icaoDes = icaoDep = "";
            diststart = tdown = false;
            f5000 = f2500 = f1500 = f1000 = f500 = false;
            counterFlightChart = counterPlay = counterStartPlay = 0;
            frameTakeoff = frameTouchdown = 0;
            navlat1 = navlon1 = 0.0;
            alternateIcao = "";
            alternateElev = 0.0;

            findnav = false;
        }
    }
}

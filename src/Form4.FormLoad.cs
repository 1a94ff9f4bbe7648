/*
 * Prepares the analysis form each time it loads: it clears state left from earlier flights, seeds
 * per-slot minimum and maximum trackers, restores unit and checkbox choices from analysis.ini, and
 * checks that the runway and csv data files are present. It then runs a chain of web requests that
 * settles the access and access4 flags: a virus-scanner probe, server, database, connection and
 * update checks, a free or keyed activation lookup, a hardware registration and a final
 * server-side override, much of it only on the first opening as tracked by
 * MainForm.form4isstarted. Afterwards it copies flight-plan values, clears leftover temp files,
 * records the parking-spot position and starts timerReady last, so that timer only ticks once all
 * of this state is set.
 */
namespace NorlaNix
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Drawing.Imaging;
    using System.IO.Ports;
    using System.Net;
    using System.Globalization;
    using System.Net.Mail;
    using System.Reflection;
    using System.Management;
    using System.Security.Cryptography;
    using System.Data.SQLite;
    using Microsoft.FlightSimulator.SimConnect;
    using System.Xml.Linq;
    using System.Linq;
    using PdfSharp.Pdf.IO;
    using System.Security.Policy;
    using System.Media;
    using System.Speech.Synthesis;
    using System.Threading;

    public partial class Form4 : Form
    {
        // Initialization method called when Form4 is loaded.
        private void Form4_Load(object sender, EventArgs e)
        {
            // Reset all static fields
            ResetAllStaticFields();

            // Set gear fixed to true
            gearFixed = true;

            // Calculate U by summing multiple variables
            U = u1 + u2 + u3 + u4 + u5;

            // Reset various flags and variables
            vTakeoff = false;
            // These take-off tracking values are cleared here as well as by ResetAllStaticFields
            // above, so a new session never starts with a take-off already marked as active or
            // finished.
            vTakeoffEnd = false;
            vertical = 0;
            takeOffActive = false;
            frameTakeoff = 0;
            Double dbl = 0;
            // FChart2 keeps the background image that PBbackgroundFC holds at the moment the form
            // loads.
            FChart2 = PBbackgroundFC.Image;

            // Initialize arrays and variables for G force and speed limits
            for (int p = 0; p < 12; p++)
            {
                // Every tracker array is indexed 0 to 11 here, so each must hold at least 12
                // elements or this loop throws IndexOutOfRangeException. The vertical speed pair
                // starts at opposite extremes (minimum 40000, maximum -40000), so the first
                // min/max comparison against any reading inside that range replaces both. The
                // light and speed flags all start false for every slot.
                minGforce[p] = 1.0;
                maxGforce[p] = 1.0;
                minGspeed[p] = 500;
                minIaspeed[p] = 500;
                minPitc[p] = 10;
                minVspeed[p] = 40000;
                maxVspeed[p] = -40000;
                maxSpeedUnder[p] = 0;
                lightUnder[p] = false;
                lightAbove[p] = false;
                speedUnder[p] = false;
                landingLights[p] = false;
                taxiLights[p] = false;
                landingLightCheckedA[p] = false;
                landingLightCheckedU[p] = false;
            }

            CheckColumn();

            // Check if 'sound' folder does not exist
            if (!Directory.Exists("sound"))
            {
                // The sound folder is rebuilt only when it is absent. Because a failed copy
                // deletes the folder again, the next load sees it missing and retries the whole
                // copy instead of working with a partial set.
                LogMessage(" sound folder not found ");
                try
                {
                    // Create 'sound' folder and copy files from MainForm.updatePath
                    Directory.CreateDirectory("sound");
                    var sourcePath = MainForm.updatePath;
                    var destinationPath = "sound";

                    // copy all files from update folder
                    foreach (var file in Directory.GetFiles(sourcePath))
                    {
                        File.Copy(file, file.Replace(sourcePath, destinationPath), true);
                    }

                    LogMessage(" Copy sound folder succeeded");
                }
                catch (Exception ex)
                {
                    // The full exception text, including its stack trace, goes to the log so a
                    // failed copy can be diagnosed later.
                    LogMessage(" Copy sound folder failed  -- " + ex);

                    // If an error occurred, delete 'sound' directory
                    if (Directory.Exists("sound"))
                    {
                        // Removes the half-built folder together with everything already copied
                        // into it, which keeps the existence check above a reliable signal for a
                        // complete copy.
                        Directory.Delete("sound", true);
                    }
                }
            }

            // Check if image files do not exist
            if (!File.Exists("GE\\airport.png"))
            {
                // The airport and plane images are written out from the embedded picture boxes
                // only when the PNG files are missing, so files already on disk are kept as they
                // are. The GE folder has to exist already for Save to succeed.
                Image imgAir2 = pbAirport.Image;
                imgAir2.Save("GE\\airport.png", ImageFormat.Png);
            }
            if (!File.Exists("GE\\plane.png"))
            {
                Image imgpl2 = pbPlaneBlue.Image;
                imgpl2.Save("GE\\plane.png", ImageFormat.Png);
            }

            // Assign images to pbEmpty
            imgPrecipTakeOff = pbEmpty.Image;
            // Both precipitation images start as the empty placeholder picture, so a flight
            // without precipitation data still has an image to draw.
            imgPrecipTD = pbEmpty.Image;

            // Select the radio button for GAL units
            rbGal.Checked = true;
            // The fuel totals are captured in both gallons and pounds at the moment the form
            // opens.
            fuelstart = MainForm.Fueltotal.Value;
            fuelstartLBS = MainForm.FueltotalLBS.Value;
            lblPrecipTaxiOut.Visible = false;

            // Read the analysis settings
            string impath = "analysis.ini";
            // rbGal was already checked above. The file below can only switch the unit or tick
            // boxes, so with no file, or a file with no matching lines, the defaults stay as they
            // are.
            string settingline = "";

            // Check if the analysis.ini file exists
            if (File.Exists(impath))
            {
                // Each line must equal a keyword exactly, with no trimming and no case folding.
                // The unit keywords behave like the radio buttons they check, so when several
                // appear the last one in the file wins. The checkbox keywords can only tick a box,
                // never untick it, and any unrecognised line is ignored.
                using (StreamReader sr = new StreamReader(impath))
                {
                    {
                        while (!sr.EndOfStream)
                        {
                            settingline = sr.ReadLine();
                            if (settingline == "gal")
                            {
                                rbGal.Checked = true;
                            }
                            else if (settingline == "lbs")
                            {
                                rbLbs.Checked = true;
                            }
                            else if (settingline == "kilo")
                            {
                                rbKilo.Checked = true;
                            }
                            if (settingline == "raas")
                            {
                                cbRaas.Checked = true;
                            }
                            if (settingline == "taxi")
                            {
                                cbTaxi.Checked = true;
                            }
                            if (settingline == "gate")
                            {
                                cbGate.Checked = true;
                            }
                            if (settingline == "taxia")
                            {
                                cbTaxiApp.Checked = true;
                            }

                        }
                    }
                }
            }
            else
            {
                // select the GAL radio button
                rbGal.Checked = true;
            }

            // Logs the final checkbox state after the ini file was applied, so the log shows which
            // options the session really used.
            LogMessage(" Raas: " + cbRaas.Checked + "  Taxi: " + cbTaxi.Checked + "  TaxiApp: " + cbTaxiApp.Checked + "  Gate: " + cbGate.Checked);

            // Set restart flag to true
            restart = true;

            // Set approach types
            approachtype[0] = "Visual";
            // The approach names fill indices 0 to 11 of approachtype, so the array needs at least
            // 12 slots.
            approachtype[1] = "GPS";
            approachtype[2] = "VOR";
            approachtype[3] = "NDB";
            approachtype[4] = "ILS";
            approachtype[5] = "Localiser";
            approachtype[6] = "SDF";
            approachtype[7] = "LDA";
            approachtype[8] = "VOR/DME";
            approachtype[9] = "NDB/DME";
            approachtype[10] = "RNAV";
            approachtype[11] = "Back Course";

            // Variables for checking the existence of needed files
            string det = "runways.xml";
            // Each required data file may sit either in the working directory or under
            // MainForm.Pathexe. The second location is built by plain string concatenation, so
            // Pathexe must already end with a path separator for that check to find anything.
            string path4 = "f4.csv";
            string path4x = "f4x.csv";
            string path5 = "g5.csv";
            string path5r = "r5.csv";
            string pathf5 = "f5.csv";
            string pathf5x = "f5x.csv";
            string path5t = "t5.csv";
            messageMis = "The following file(s) are missing:\n\n";
            // The checks use the non-short-circuit & operator, so both existence tests run every
            // time. A file counts as missing only when it is absent in both places. For example,
            // if runways.xml exists in neither, messageMis becomes the header followed by
            // "runways.xml" and a newline, and missing turns true.
            bool missing = false;
            // Check if there are missing files
            if (!File.Exists(det) & !File.Exists(MainForm.Pathexe.Value + det))
            {
                missing = true;
                messageMis += det + "\n";
            }
            // f4x.csv and f5x.csv are required only when MainForm.simversion is exactly "FS2020".
            // For every other simulator these two checks are skipped.
            if (!File.Exists(path4x) & !File.Exists(MainForm.Pathexe.Value + path4x) & MainForm.simversion == "FS2020")
            {
                missing = true;
                messageMis += path4x + "\n";
            }

            if (!File.Exists(path4) & !File.Exists(MainForm.Pathexe.Value + path4))
            {
                missing = true;
                messageMis += path4 + "\n";
            }
            if (!File.Exists(path5) & !File.Exists(MainForm.Pathexe.Value + path5))
            {
                missing = true;
                messageMis += path5 + "\n";
            }
            if (!File.Exists(path5r) & !File.Exists(MainForm.Pathexe.Value + path5r))
            {
                missing = true;
                messageMis += path5r + "\n";
            }
            if (!File.Exists(pathf5x) & !File.Exists(MainForm.Pathexe.Value + pathf5x) & MainForm.simversion == "FS2020")
            {
                missing = true;
                messageMis += pathf5x + "\n";
            }
            if (!File.Exists(pathf5) & !File.Exists(MainForm.Pathexe.Value + pathf5))
            {
                missing = true;
                messageMis += pathf5 + "\n";
            }
            if (!File.Exists(path5t) & !File.Exists(MainForm.Pathexe.Value + path5t))
            {
                missing = true;
                messageMis += path5t + "\n";
            }

            // Missing files do not stop the load. They only reveal the button and label for the
            // user and write the collected list into the log.
            if (missing)
            {
                btnMissingFiles.Visible = true;
                lblMissingFiles.Visible = true;
                LogMessage(" Message: " + messageMis);
            }
            // The runway surface images are captured once from their picture boxes so they can be
            // chosen later without reading from the controls again.
            rwBlack = pbRunway.Image;
            rwGreen = pbRunwayGreen.Image;
            rwBrown = pbRunwayBrown.Image;
            rwWater = pbRunwayWater.Image;
            rwGray = pbRunwayGray.Image;
            rwSand = pbRunwaySand.Image;
            fuelConstante = 25000;
            findgate = false;
            MainForm.flightplanMem = "";
            MainForm.icaoDepMem = "";
            // Clears the waypoint flags from index 2 up to and including countWayPoint. Indices 0
            // and 1 are left as they are, and when countWayPoint is below 2 the loop does not run
            // at all.
            for (var odo1 = 2; odo1 <= MainForm.countWayPoint; odo1++)
            {
                MainForm.boolWayPoint[odo1] = false;
            }
            // icaoDep is read here before it is reassigned from the flight-plan values further
            // down, so memWayPoint takes whatever departure code the field held at this point.
            if (MainForm.PrevNameWayPoint.Value != "")
            {
                memWayPoint = icaoDep;
            }
            nameMarker = "";
            counterLights = -10;
            counterMarker = -10;
            counterAtc = -10;
            counterWayPointPlace2time = -130;
            counterWayPointPlace = -130;
            counterWayDisPointPlace = -130;
            counterOnRunway = -20;
            counterOffRunway = -20;
            lightsMem = 0;
            engineshut = false;
            engineshutDest = false;
            offrw = false;
            onrw = false;
            distnav = 100;
            distnav3 = 100;
            departed = false;
            firstwaypoint = false;
            gearSet = false;
            gearFixed = false;
            label15.Text = "Toe Brakes at :";
            button5.Visible = false;
            txtTest.Visible = false;
            // set tooltip for parameter button
            ToolTip tooltipParameter = new ToolTip();
            // set tooltip in owner draw mode
            tooltipParameter.OwnerDraw = true;
            // draw text on tooltip control
            tooltipParameter.Popup += (sender2, ee) =>
            {
                // With OwnerDraw set, the tooltip size must be supplied by hand. The text is
                // measured in the same bold Consolas 9 font used for drawing, then padded by 6
                // pixels in width and 4 in height so the text does not touch the border.
                using (Font fontMeasure = new Font("Consolas", 9, FontStyle.Bold))
                {
                    Size size = TextRenderer.MeasureText(tooltipParameter.GetToolTip(ee.AssociatedControl), fontMeasure);
                    ee.ToolTipSize = new Size(size.Width + 6, size.Height + 4);
                }
            };
            // Draws the background and border first, then the text centred in both directions. The
            // font is created and disposed on every draw, so no font object outlives the event.
            tooltipParameter.Draw += (sender2, ee) =>
            {
                ee.DrawBackground();
                ee.DrawBorder();
                using (Font fontParameter = new Font("Consolas", 9, FontStyle.Bold))
                {
                    TextRenderer.DrawText(ee.Graphics, ee.ToolTipText, fontParameter, ee.Bounds, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            };
            string sgp = null;
            // The labels are padded with spaces so the colons line up. That alignment only holds
            // because the tooltip is drawn in Consolas, a monospaced font.
            sgp = "Elevator Trim      :\nElevator           :\nVertical Speed     :\nPitch              :\nAileron            :\nBank               :\nWind               :\nHeading            :\nCourse             :\nRudder             :\nGround Speed       :\nIndicated Airspeed :\nThrust             :\nFlaps              :\nFuel Burn          :\nFuel Flow          :\nFuel Burned        :\nSpoilers           :\nOAO                :\nG Force            :\nVisibility         :\nTemperature        :\nAlitude            :";
            tooltipParameter.SetToolTip(button5, sgp);
            lblInfoDebrief.Visible = false;
            lblRwlength.Visible = false;
            // Only the interval of timerFindRw is set here (1000 ms). The timer itself is not
            // started by this method.
            timerFindRw.Interval = 1000;
            descenttime = "";
            counterOnRunway = -20;
            counterOffRunway = -20;
            onrw = false;
            offrw = false;
            label100.Text = "Gate :";
            counterLights = 0;
            lights = false;

            // Focus is put on the hidden parameter button, so no visible input control holds focus
            // when the form opens.
            this.ActiveControl = button5;
            button5.Focus();
            onRw = 0;
            touchDown = -5;
            // The SimConnect link is opened for every simulator version except "F".
            if (MainForm.simversion != "F") { Simconnect(); }

            lblClimbDur.Text = "";
            lblCruisedurminuts.Text = "";
            lblDescentDur.Text = "";
            // The stored window state is applied only when the form has been opened before in this
            // run. Maximized is checked before Minimized, and size and location are restored only
            // for a normal window.
            if (MainForm.form4isstarted == true)
            {
                if (MainForm.Form4Max)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else if (MainForm.Form4Min)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                else
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Size = MainForm.Form4Size;
                    this.Location = MainForm.Form4Location;
                }

            }
            filenameFC = "";
            // The instrument readings held in MainForm are zeroed so values from an earlier flight
            // do not carry into the new analysis.
            MainForm.Eng.Value = 0;
            MainForm.Pit.Value = 0;
            MainForm.Vsi.Value = 0;
            MainForm.Att.Value = 0;
            MainForm.Alt.Value = 0;
            MainForm.HDgF.Value = 0;
            MainForm.Asi.Value = 0;

            // All simulated failure flags are cleared, so a new flight starts with no failure
            // active.
            MainForm.failOccur = false;
            MainForm.fuelleak = false;
            MainForm.gearfail = false;
            MainForm.flapfail = false;
            MainForm.enginefail = false;
            MainForm.headingfail = false;
            MainForm.altimeterfail = false;
            MainForm.verticalfail = false;
            MainForm.attitudefail = false;
            MainForm.airspeedfail = false;
            MainForm.pitotfail = false;
            // These reset images are taken from the picture boxes in their unmodified state, so
            // later drawing can start again from a clean picture.
            horizontalpathReset = pbHorizontalPath.Image;
            rightPath = pbRightPath.Image;
            runwayReset = pbRunway.Image;
            runwayEndReset = pbRunwayEnd.Image;
            horizontalpathRight = false;
            endflightchart = false;
            rotatePlane = pbPlaneBlue.Image;
            pbNorth.Visible = false;
            flightchartfinished = false;
            datatest = "";
            analyzerFinished = false;
            analyzerPaus = false;
            analyzerStop = false;
            analyzerError = false;
            analyzer = false;
            teleportDescent = false;
            landingrollSet = false;
            // Sets the flag that asks MainForm to connect to FSUIPC.
            MainForm.connectToFSUIPC = true;
            touchAndGo = false;
            missedApproach = false;
            // Stop has no effect on a timer that is not running. Stopping all of them here means
            // no tick from an earlier session can run against the values that were just reset.
            timerBouncing.Stop();
            timerAnalyzer.Stop();
            timerChart.Stop();
            timerBlinc.Stop();
            timerFlightChart.Stop();
            timerWayPoint.Stop();
            lblApproaches.Text = "";
            flightchartfinished = false;
            imagechartNoILS = imgChartPB;
            charterror = false;
            // ShowAlways lets these tooltips appear even when the form is not the active window,
            // and the 50 ms delays make them show almost at once.
            toolTip1.ShowAlways = true;
            toolTip1.InitialDelay = 50;
            toolTip1.ReshowDelay = 50;
            toolTip2.ShowAlways = true;
            toolTip2.InitialDelay = 50;
            toolTip2.ReshowDelay = 50;
            toolTip3.ShowAlways = true;
            toolTip3.InitialDelay = 50;
            toolTip3.ReshowDelay = 50;
            // toolTip3 gets the same timing as the other two but stays inactive until code
            // elsewhere turns it on.
            toolTip3.Active = false;
            endflightchart = false;
            flightchartfinished = false;
            // Info in log file

            string datelog = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
            datelog = datelog + icaoDep + "-to-" + icaoDes;
            LogMessage(" Analysis Open ");
            // Only slots 1 to 6 of landingAtmp are set to "Landing". Slot 0 is not touched here.
            landingAtmp[1] = "Landing";
            landingAtmp[2] = "Landing";
            landingAtmp[3] = "Landing";
            landingAtmp[4] = "Landing";
            landingAtmp[5] = "Landing";
            landingAtmp[6] = "Landing";
            timerChart.Stop();
            maxDev = 0;
            ilschartstart = false;
            idlechartset = false;
            speedchart25 = false;
            dheightchartset = false;
            diststart = false;
            diststart2 = false;
            navchart = false;
            speedchart25 = false;
            navlat1set = false;
            findnav = false;
            findnav2 = false;
            gsdegree = "";
            ilss = false;
            lblGlideslope.Text = "";
            // The distance value distnm starts at 25 for each new session.
            distnm = 25;
            chartsecond = 0;
            dist50navchart = 0;
            dist50chart = 0;
            distTDchart = 0;
            lonTDnav = 0;
            latTDnav = 0;
            chart500 = 0;
            chart400 = 0;
            chart300 = 0;
            chart200 = 0;
            chart100 = 0;
            chart50 = 0;
            charttd = 0;
            chartidle = 0;
            z = 1;
            lblGlideslope.Text = "";
            ilss = false;
            rwhdgfind = false;
            slopedegrees = 0;
            rwf = false;
            needle = false;
            counterfindlat = 0;
            slopeCheck = false;
            // The runway name stays "unknown" until code elsewhere sets it.
            runwayname = "unknown";
            label69.Text = "Taxi Out at :";
            button4.Enabled = false;
            imgArrow = PBarrow.Image;
            imgArrowHdg = PBarrowHdg.Image;
            imgArrowCrs = PBarrowCrs.Image;
            counterFlightChart = 0;
            // The touchdown flag is cleared at the index tdInfo held from before, and only then
            // does tdInfo return to 0.
            TDown[tdInfo] = false;
            tdInfo = 0;
            departed = false;
            tdown = false;
            FlightChart.TD = false;

            analyzerFinished = false;

            //timer to measure flight duration
            stopWatch.Start();
            // The en-GB culture is set for the current thread after the stopwatch starts. From
            // here on, number and date formatting and parsing on this thread use that culture,
            // including a dot as the decimal separator.
            var ci1 = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentCulture = ci1;
            Thread.CurrentThread.CurrentUICulture = ci1;

            // Save data initial after closing Form4 
            crsAltFlightplanOrigine = f.crsAlt;

            analyzerPaus = false;
            analyzerStop = false;
            analyzerFinished = false;

            // Before take off
            lblTaxiout.Text = "Aircraft Parked";
            // The recording and chart files of an earlier flight are removed. File.Delete does not
            // fail for a missing file, and the empty catch also hides errors such as a missing
            // temp folder or a locked file.
            try
            {
                System.IO.File.Delete("temp\\recording.flq");
                System.IO.File.Delete("temp\\flightchart.csv");
            }
            catch
            {

            }
            nearest = false;
            bool check = false;
            string version = "";
            version = MainForm.version;
            simversion = MainForm.simversion;
            crsAlt = f.crsAlt;
            // Scales the raw Mheading value to degrees, where 65536 units make 360. For example, a
            // raw value of 16384 gives 90.
            mheading = (int)((MainForm.Mheading.Value * 360) / 65536);
            // Converts the radian heading to degrees with the factor 57.2957795 and subtracts
            // mheading. For example, 1.5708 rad gives about 90.0, and with mheading 2 the result
            // is 88. Convert.ToInt32 rounds to the nearest whole number rather than truncating.
            heading = Convert.ToInt32((MainForm.Heading.Value * 57.2957795) - mheading);
            crsHeadingAvg = heading;
            crsCourseAvg = course;
            crsWindAvg = winddirection;
            string pathini = "settings.ini";
            string outputini = "";
            string outputini2 = "";
            string RRpic = "RR.jpg";
            // Time in seconde to test passing on runway for MSFS PopOut            
            freebuf = DateTime.Now.Subtract(DateTime.MinValue).TotalSeconds;
            // freebuf holds a deadline 300 seconds after now, measured in seconds since
            // DateTime.MinValue, so it can be compared with the same measure taken later.
            freebuf = freebuf + 300;

            lblGlideslope.Text = "";
            // All nine rotating image fields begin as the result of RotateImage at angle 0. They
            // use only the three sources PB1, PB2 and PB3, so the C and Rw sets start from the
            // same pictures as the main set.
            img = RotateImage(PB1.Image, 0);
            img2 = RotateImage(PB2.Image, 0);
            img3 = RotateImage(PB3.Image, 0);
            imgC = RotateImage(PB1.Image, 0);
            imgC2 = RotateImage(PB2.Image, 0);
            imgC3 = RotateImage(PB3.Image, 0);
            imgRwWind = RotateImage(PB1.Image, 0);
            imgRwHdg = RotateImage(PB2.Image, 0);
            imgRwCrs = RotateImage(PB3.Image, 0);
            // The access flag starts from MainForm.access1 and decides below whether the
            // activation chain runs at all.
            access = MainForm.access1;
            // settings.ini is optional. Without it, email and code keep the values they already
            // hold.
            if (File.Exists(pathini))
            {
                using (StreamReader sr = new StreamReader(pathini))
                {
                    {
                        while (!sr.EndOfStream)
                        {
                            string setline1 = sr.ReadLine();
                            // Any line that contains the marker anywhere is taken whole. When
                            // several lines match, the last one wins.
                            if (setline1.Contains("email="))
                            {
                                email = setline1;
                            }
                            if (setline1.Contains("code="))
                            {
                                code = setline1;
                            }
                        }
                    }
                }
                try
                {
                    email = email.Remove(0, 6);
                    code = code.Remove(0, 5);

                }
                catch
                {

                }
            }
            // Virus scanner blocking NorlaNix
            if (!webfsqc())
            {
                // The whole web and activation block below runs only when webfsqc() returns false;
                // otherwise the final else simply grants access. The first request posts the
                // version to the virus-access service, and an exception leaves outputini empty.
                try
                {
                    HttpWebRequest feed = (HttpWebRequest)WebRequest.Create("https://www.simdebrief.example/virusaccess.php");
                    feed.Method = "POST";
                    feed.Timeout = 20000;
                    // Array with strings to send
                    string[] fields =
                    {
                            "Version", version
                        };
                    // Invoke GetPost method
                    outputini = Web.GetPost("https://www.simdebrief.example/virusaccess.php", fields);
                    Console.WriteLine(outputini);
                }
                catch
                {
                }
                // Only an exact "novirus" reply clears MainForm.virusaccess. Any other reply
                // leaves that flag as it was and moves on to the scanner report branch.
                if (outputini == "novirus")
                {
                    MainForm.virusaccess = false;
                }
                else
                {
                    // The scanner report is sent only when Checkfsx() returns true.
                    if (Checkfsx() == true)
                    {
                        string displayName = "";
                        string instanceGuid = "";
                        string pathToSignedProductExe = "";
                        string productionState = "";
                        try
                        {
                            // Queries the Windows Security Center through WMI for installed
                            // antivirus products. The loop overwrites the four values on each
                            // pass, so only the last product listed ends up in the report, and
                            // with no products all four stay empty.
                            using (ManagementObjectSearcher wmiProduct = new ManagementObjectSearcher(@"root\SecurityCenter2", "SELECT * FROM AntiVirusProduct"))
                            using (ManagementObjectCollection instances = wmiProduct.Get())
                            foreach (ManagementObject instance in instances)
                            {
                                displayName = Convert.ToString(instance["displayName"]);
                                instanceGuid = Convert.ToString(instance["instanceGuid"]);
                                pathToSignedProductExe = Convert.ToString(instance["pathToSignedProductExe"]);
                                productionState = Convert.ToString(instance["productState"]);

                            }


                            string fromEmailAddress = "error@simdebrief.example";
                            string toEmailaddress = "error@simdebrief.example";
                            string emailSubject = "virus blocking";
                            string emailBody;

                            // The report carries the user email and key together with the
                            // antivirus, OS, simulator, program, FSUIPC and WideFS versions.
                            emailBody = "From: NorlaNix Support  \n";
                            emailBody += "Email: " + email + "\n";
                            emailBody += "Key: " + code + "\n";
                            emailBody += "AV: " + displayName + " " + instanceGuid + " " + pathToSignedProductExe + " " + productionState + " \n";
                            emailBody += "OS: " + MainForm.OSversion + "\n";
                            emailBody += "Sim: " + MainForm.simversionfull + "\n";
                            emailBody += "NorlaNix: " + MainForm.FsQCversion + "\n";
                            emailBody += "FSUIPC: " + MainForm.fsuipc + "\n";
                            emailBody += "WideFS: " + MainForm.widefs + "\n";

                            // The report goes out over SMTP on port 25 with SSL and a 20-second
                            // timeout. Any failure in the WMI query or in sending falls into the
                            // catch below, so the warning to the user is still shown.
                            using (SmtpClient smtp = new SmtpClient())
                            {
                                smtp.Host = "smtp.mijnhostingpartner.nl";
                                smtp.Port = 25; // default
                                smtp.EnableSsl = true;
                                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                                smtp.Credentials = new NetworkCredential(fromEmailAddress, "SMTP_PASSWORD_PLACEHOLDER");
                                smtp.Timeout = 20000;
                                smtp.Send(fromEmailAddress, toEmailaddress, emailSubject, emailBody);
                            }
                        }
                        catch (Exception Ex)
                        {

                        }
                        LogMessage(" Virus scanner is blocking ");
                        // A temporary TopMost form is used as owner so the message box appears
                        // above other windows such as the simulator. The using block disposes that
                        // form afterwards.
                        using (System.Windows.Forms.Form ownerForm = new System.Windows.Forms.Form() { TopMost = true })
                        {
                            System.Windows.Forms.MessageBox.Show(ownerForm, "Your Virusscanner is probably blocking NorlaNix\n\nTurn the virusscanner off or make sure the virusscanner\nconsiders the NorlaNix program as trusted!\n\nNorlaNix is not Activated!", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                }
                // The activation chain runs only when access is still false and this is the first
                // opening of the form, so reopening the form skips every server check in this
                // block.
                if (access == false && MainForm.form4isstarted == false)
                {
                    CheckServer(MainForm.OSversion);

                    // Checking if server access to xp or windows version
                    if (Checkaccess() == true)
                    {
                        // Checking if server access to database
                        if (CheckDatabase() == true)
                        {
                            // NorlaNix does not work without an internet connection
                            if (!CheckConnect())
                            {
                                // Without an internet connection the whole process ends here
                                // through Environment.Exit, not just this form.
                                LogMessage(" No Internet connection");
                                MessageBox.Show("NorlaNix requires an internet connection!\nCheck your connection and try again.\nAlso Firewall can blocking it, give permission in firewall to NorlaNix", "NorlaNix", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                Environment.Exit(0);
                            }
                            // Check the version
                            if (CheckConnect() & Checkupdate())
                            {
                                // Check network connection
                                if (CheckConnect())
                                {

                                    // Checking if server access to Msfs
                                    if (!Checkfsx())
                                    {
                                        // If no FS found access granted
                                        access = true;
                                        // When Checkfsx() reports no flight simulator, access is
                                        // granted without any key check.
                                        access4 = true;
                                    }// start msfs check
                                    else if (Checkfsx()) // Msfs
                                    {
                                        try
                                        {
                                            // The free-activation path applies only when an email
                                            // is set and the key equals the literal all-X
                                            // placeholder.
                                            if (email != "" && code == "XXXX-XXXX-XXXX-XXXX")
                                            {
                                                string test3;
                                                try
                                                {
                                                    macadress = String.Empty;
                                                    // The hardware identifier is the processorID of the
                                                    // first processor WMI returns. If the query throws,
                                                    // or returns an empty string, the value "1" is used
                                                    // instead.
                                                    ManagementClass mc = new ManagementClass("win32_processor");
                                                    ManagementObjectCollection moc = mc.GetInstances();
                                                    foreach (ManagementObject mo in moc)
                                                    {
                                                        macadress = mo.Properties["processorID"].Value.ToString();
                                                        break;
                                                    }
                                                }
                                                catch
                                                {
                                                    macadress = "1";
                                                    LogMessage(" ma1 ");
                                                }
                                                if (macadress == "")
                                                {
                                                    macadress = "1";
                                                }
                                                // Check email and key with database
                                                outputini2 = Web.GetPost("https://www.simdebrief.example/fsx.php", new String[]{"UserName",
                                                "ik" ,"Password", "ik"});
                                                // Activation takes two requests: the first reply is
                                                // itself the address that the second request is
                                                // posted to.
                                                outputini = Web.GetPost(outputini2, new String[]{"UserName", email, "hardware", macadress});
                                                Console.WriteLine(outputini);
                                                test3 = outputini;
                                                // A reply shorter than five characters makes
                                                // Substring throw, and the outer catch then skips
                                                // the rest of the activation checks. For example,
                                                // the reply " true, 10 days" has the prefix " true",
                                                // so test3 becomes ", 10 days" and is shown to the
                                                // user.
                                                if (outputini.Substring(0, 5) == " true" | outputini.Substring(0, 5) == " false")
                                                {
                                                    test3 = outputini.Remove(0, 5);
                                                }
                                                // A reply of exactly " over" shows nothing.
                                                if (outputini == " over")
                                                {

                                                }
                                                else if (outputini != " false" && (outputini.Substring(0, 5) != " Wron"))
                                                {
                                                    LogMessage(" " + test3);
                                                    System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, test3, "NorlaNix Free Activation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                                if (outputini == " false")
                                                {
                                                    LogMessage(" Free over ");
                                                    System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, "Your Free Activation is over.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                                else
                                                {
                                                    test3 = "";
                                                }
                                            }

                                            // Only the first five characters are kept, so any
                                            // reply that begins with " true" grants access in the
                                            // test below, whatever text follows.
                                            outputini = outputini.Substring(0, 5);
                                            // if on internet connection is ok
                                            if (outputini == " true")
                                            {
                                                access = true;
                                                access4 = true;
                                                LogMessage(" 1 ");
                                            }
                                            else if ((email != "" | code != "") & code != "XXXX-XXXX-XXXX-XXXX")
                                            {
                                                // The keyed path runs when an email or a key is
                                                // present and the key is not the placeholder. It
                                                // posts email, key, hardware identifier and
                                                // simulator version in a single two-step request.
                                                try
                                                {
                                                    macadress = String.Empty;
                                                    ManagementClass mc = new ManagementClass("win32_processor");
                                                    ManagementObjectCollection moc = mc.GetInstances();
                                                    foreach (ManagementObject mo in moc)
                                                    {
                                                        macadress = mo.Properties["processorID"].Value.ToString();
                                                        break;
                                                    }
                                                }
                                                catch
                                                {
                                                    macadress = "1";
                                                    LogMessage(" ma2 ");
                                                }
                                                if (macadress == "")
                                                {
                                                    macadress = "1";
                                                }
                                                simversion = MainForm.simversion;
                                                // Check email and key with database
                                                outputini2 = Web.GetPost("https://www.simdebrief.example/fsx.php", new String[]{"UserName",
                                                "ik" ,"Password", "ik"});
                                                outputini = Web.GetPost(outputini2, new String[]{"UserName", email, "Password", code,
                                                "hardware", macadress, "simversion", simversion});
                                                Console.WriteLine(outputini);
                                                // A plain " true" and the newly-activated reply both
                                                // grant access. The activation reply is also logged
                                                // on its own.
                                                if (outputini == " true" | outputini == " NorlaNix is now activated, restart the program.")
                                                {
                                                    LogMessage(" 2 ");
                                                    access = true;
                                                    access4 = true;
                                                }
                                                if (outputini == " NorlaNix is now activated, restart the program.")
                                                {
                                                    LogMessage(" Activated ");
                                                }
                                                // An " old" reply withdraws both access flags and
                                                // tells the user this version no longer works.
                                                if (outputini == " old")
                                                {
                                                    LogMessage(" Old version ");
                                                    access4 = false;
                                                    access = false;
                                                    System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, "This version: V" + version + " is not working anymore.\nYou must download the newest version.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                                // A reply that the key is bound to another computer
                                                // withdraws access and asks the user to reset the
                                                // activation.
                                                if (outputini == " NorlaNix can only run on 1 computer!")
                                                {
                                                    LogMessage(" Another computer, reset requiered ");
                                                    access = false;
                                                    access4 = false;
                                                    System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, outputini + "\n You must reset the activation.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                                // The else-if below pairs only with this wrong-sim
                                                // test. It therefore runs for every other reply
                                                // except the activation message, and within it any
                                                // reply other than " true" or the one-computer reply
                                                // is logged between @ marks and shown as a general
                                                // activation problem.
                                                if (outputini == " Wrong sim version")
                                                {
                                                    LogMessage(" Wrong sim ");
                                                    System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, "There is a problem, key not valid for sim " + simversion + "\nProgram will continue as not activated.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }

                                                else if (outputini != " NorlaNix is now activated, restart the program.")
                                                {
                                                    if (outputini != " true" & outputini != " NorlaNix can only run on 1 computer!" && code != "XXXX-XXXX-XXXX-XXXX")
                                                    {
                                                        LogMessage(" Problem with actvation @" + outputini + "@");
                                                        System.Windows.Forms.MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, "There is a problem, maybe reactivation is required\nor settings file is damaged.\nOr key not valid for sim " + simversion + "\nCheck the activation menu.\n\nProgram will continue as not activated", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    }
                                                    else
                                                    {
                                                        LogMessage(" 3 ");
                                                    }

                                                }
                                            }// end if internet
                                        }
                                        catch
                                        {

                                        }
                                        // Hardware activation
                                        if (access == false && Checkhardware())
                                        {
                                            // Hardware registration runs only when no earlier step
                                            // granted access and Checkhardware() returns true. It
                                            // sets program_access and leaves access unchanged.
                                            string test2;
                                            try
                                            {
                                                macadress = String.Empty;
                                                ManagementClass mc = new ManagementClass("win32_processor");
                                                ManagementObjectCollection moc = mc.GetInstances();
                                                foreach (ManagementObject mo in moc)
                                                {
                                                    macadress = mo.Properties["processorID"].Value.ToString();
                                                    break;
                                                }
                                            }
                                            catch (Exception exp)
                                            {
                                                macadress = "1";
                                                LogMessage(" ma3 ");
                                            }
                                            test2 = string.Empty;


                                            // Check email and key with database**************
                                            // Array with strings to send
                                            string[] fields =
                                            {
                                                    "UserName",  email,  "Hardware",  macadress
                                            };
                                            // Invoke GetPost method
                                            outputini = Web.GetPost("https://www.simdebrief.example/fsx_hardware.php", fields);
                                            Console.WriteLine(outputini);
                                            // Only this exact reply denies program_access; every
                                            // other reply grants it.
                                            if (outputini == " You can only register once.")
                                            {
                                                program_access = false;
                                                LogMessage(" 11 ");
                                            }
                                            else
                                            {
                                                program_access = true;
                                                LogMessage(" 4 ");
                                            }
                                        }
                                    }
                                }
                            }
                            button2.Text = "Pause";
                            // BeginInvoke queues the assignment onto the UI message loop, so
                            // windowform4 becomes true only after this Load handler has returned.
                            BeginInvoke(new MethodInvoker(() => MainForm.windowform4 = true));
                        }
                    }

                    // Without activation the user is granted 
                    if (access == false)
                    {
                        // Fallback grants for users without activation: access is granted when no
                        // simulator is found or DataBase is false, otherwise when Checkaccess() is
                        // false. Only when all of these checks pass does the user stay not
                        // activated.
                        button1.Enabled = true;
                        if (Checkfsx() == false | DataBase == false)
                        {
                            LogMessage(" 5 ");
                            access = true;
                            access4 = true;

                        }
                        else if (Checkaccess() == false)
                        {
                            // Access granted
                            access = true;
                            access4 = true;
                            LogMessage(" 6 ");

                        }
                        else // not activated
                        {
                            LogMessage(" 12 ");
                        }
                    }
                    // Virus scanner blocking NorlaNix
                    if (MainForm.virusaccess)
                    {
                        // A set virusaccess flag withdraws access and disables button1 even after
                        // any grant above.
                        button1.Enabled = false;
                        access = false;
                        access4 = false;
                        LogMessage(" 13 ");
                    }
                    // Over ruling by admin
                    try
                    {
                        // Array with strings to send
                        string[] fields =
                        {
                                "Version", version
                            };
                        // Invoke GetPost method
                        outputini = Web.GetPost("https://www.simdebrief.example/access.php", fields);
                        // This request runs after the virus check, so an exact "true" reply
                        // re-enables button1 and restores access even when the scanner override
                        // has just removed it.
                        Console.WriteLine(outputini);
                    }
                    catch
                    {

                    }
                    // The reply must be exactly "true" with no leading space, unlike the
                    // activation replies above.
                    if (outputini == "true")
                    {
                        button1.Enabled = true;
                        access = true;
                        access4 = true;
                        LogMessage(" 14 ");
                    }
                }

                // Message for users without activation
                if (CheckDatabase() == true & Checkaccess() == true && access4 == false && access == false && MainForm.form1Show == false && email == "")
                {
                    // The free-activation notice appears only for users who have no access and no
                    // email and whose Form1 is not shown. Because & is used, CheckDatabase() and
                    // Checkaccess() are both called in every case.
                    try
                    {
                        // Array with strings to send
                        string okmsg = "true";
                        string okmsg1 = "";
                        okmsg1 = Web.GetPost("https://www.simdebrief.example/messagefreeactivation.php", new string[]{"Version", version, "OsName",
                        MainForm.OSversion, "Norlanix", okmsg,"Fsqcversion", MainForm.version, "SimVersion", MainForm.simversionfull,"FsuipcVersion", MainForm.fsuipc});
                        Console.WriteLine(okmsg1);

                        if (okmsg1 != "")
                        {
                            MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, okmsg1, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch
                    {

                    }
                }
                // Messages from the main program
                if (CheckDatabase() == true && MainForm.form4isstarted == false && MainForm.form1Setting == false)
                {
                    // Startup messages are fetched only on the first opening and when the Form1
                    // settings are not active. An empty reply or any request failure shows
                    // nothing.
                    try
                    {
                        // Array with strings to send
                        string okmsg = "";
                        okmsg = Web.GetPost("https://www.simdebrief.example/messagestartup.php", new string[]{"Version", version, "OsName",
                        MainForm.OSversion, "Norlanix", norlanix,"Fsqcversion", MainForm.version, "SimVersion", MainForm.simversionfull,"FsuipcVersion", MainForm.fsuipc});
                        Console.WriteLine(okmsg);

                        if (okmsg != "")
                        {
                            MessageBox.Show(okmsg, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                // When webfsqc() returns true, all server checks are skipped and access is granted
                // directly.
                access = true;
            } // End webstart
            // Take over data from mainform
            courseflightplan = f.course;
            // The flight-plan values are copied only after the activation block, so earlier lines
            // of this method still saw the previous icaoDep and icaoDes.
            backcourseflightplan = f.backcourse;
            distDest = f.distDest;
            icaoDes = f.icaoDes;
            icaoDep = f.icaoDep;
            pathfsfl = f.pathfsfl;
            // On first start send user info to log file
            if (MainForm.form4isstarted == false)
            {
                // Only on the first opening is the user written to the log. The key itself is
                // never logged; a non-empty key appears as four asterisks.
                LogMessage(" User " + email);
                LogMessage(" Key  " + (string.IsNullOrEmpty(code) ? "" : "****"));
            }
            // From here on, later loads count as reopenings: they restore the window state and
            // skip the first-start activation and messages.
            MainForm.form4isstarted = true;
            lblTaxiout.Text = "Aircraft Parked";
            // Date and times
            datelog = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
            // datelog is rebuilt here so the name uses the departure and destination codes that
            // were just copied.
            datelog = datelog + icaoDep + "-to-" + icaoDes;

            // delete * .pdf files in temp folder
            string[] filesTempfolder;
            string folderPathTemp;
            folderPathTemp = "temp";
            filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "*.pdf");
            LogMessage(" Deleting temp files ");
            // All the patterns in this first group share one try, so the first failed delete skips
            // the remaining patterns of this group. The groups after it each have their own try.
            try
            {
                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }

                // delete * .gpx files in temp folder
                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "*.gpx");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }
                // delete Take*.* files in temp folder
                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "Take*.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }
                // delete Crui*.* files in temp folder
                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "Crui*.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }
                // delete Appr*.* files in temp folder
                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "Appr*.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }
                // delete imgtakeoff*.* files in temp folder

                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "imgtakeoff*.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }
                // delete NorlaNix-Airport.pdf files in temp folder

                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "NorlaNix-Airport*.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }

                // delete _pro_.pdf files in temp folder

                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "*Pro__*.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }

                // outputini is reused here as the path of the approach KML file.
                outputini = "temp\\Approach.kml";
                if (File.Exists(outputini))
                {
                    File.Delete(outputini);
                }

            }
            catch (Exception er)
            {
                LogMessage(" Deleting all or some temp files failed " + er);
            }

            // From here on each pattern gets its own try, so a locked file in one group does not
            // stop the cleanup of the others.
            filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "horizontalpath*.*");

            try
            {
                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }
            }
            catch (Exception error)
            {
                LogMessage(" Deleting temp file horizontal landing path failed " + error);
            }



            // delete * .png files in temp folder

            filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "imgfsqc*.*");

            try
            {
                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }
            }
            catch (Exception error)
            {
                LogMessage(" Deleting temp files failed " + error);
            }
            // delete imgFChartClimb.* files in temp folder
            try
            {
                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "imgFChartClimb.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }

            }
            catch (Exception error)
            {
                LogMessage(" Deleting temp Flight chart climb file failed " + error);
            }
            // delete imgFChartDescent.* files in temp folder
            try
            {
                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "imgFChartDescent.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }

            }
            catch (Exception error)
            {
                LogMessage(" Deleting temp Flight chart descent file failed " + error);
            }
            // delete imgFChart.* files in temp folder
            try
            {
                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "imgFChart.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }

            }
            catch (Exception error)
            {
                LogMessage(" Deleting temp Flight chart file failed " + error);
            }
            try
            {
                // Removes the landing chart image from earlier sessions.
                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "imagechart.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }

            }
            catch (Exception error)
            {
                LogMessage(" Deleting temp Landing chart file failed " + error);
            }
            try
            {
                // delete landingattempt*.* files in temp folder

                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "landingattempt*.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }

            }
            catch (Exception error)
            {
                LogMessage(" Deleting temp landingattempt files failed " + error);

            }
            //temp log files
            try
            {
                // Matches names starting with "202", the form that a yyyy-MM-dd stamp like the one
                // used for datelog takes.
                filesTempfolder = System.IO.Directory.GetFiles(folderPathTemp, "202*.*");

                foreach (string path in filesTempfolder)
                {
                    System.IO.File.Delete(path);
                }

            }
            catch (Exception error)
            {
                LogMessage(" Deleting temp log file failed " + error);
            }
            // Save info before the program get a crash
            latParkingspot = MainForm.latTeleport.Value;
            // The parking-spot position, altitude, heading and pitch are stored at load, taken
            // from the MainForm teleport values.
            lonParkingspot = MainForm.lonTeleport.Value;
            altParkingspot = MainForm.AltChart.Value;
            altLowParkingspot = MainForm.altTeleportLow.Value;
            hdgParkingspot = MainForm.hdgTeleport.Value;
            pitParkingspot = MainForm.Pitch2.Value;
            LogMessage(" Open Forms");
            // timerReady starts only after every field above is set, so its first tick sees fully
            // prepared state.
            timerReady.Start();
            // Scales the raw latitude by 90 / (10001750 × 65536 × 65536). A raw value of half that
            // divisor, 10001750 × 65536 × 65536 / 2, gives 45.0 degrees, and latMem starts out
            // equal to it.
            lat = MainForm.latTeleport.Value * (90.0 / (10001750.0 * 65536.0 * 65536.0));
            latMem = lat;
        }
    }
}

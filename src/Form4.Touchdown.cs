/*
 * Measures a landing in the flight simulator and shows the results on this form. Several WinForms
 * timers poll FSUIPC offsets and SimConnect data to detect a bounce, nose-wheel touchdown,
 * reverser and spoiler use, landing-roll length and braking, and write each result into a label
 * and into summary strings that other form code reads. timerReady starts the analysis once the sim
 * reports a zero status and runways are loaded, and timerlatLon keeps the shared lat/lon fields
 * current for the touchdown timers. SimConnect replies arrive as window messages in DefWndProc,
 * and the Struct1 layout they fill is defined in initDataRequest.
 */
#define X86

using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Resources;
using System.Threading;
using System.Net.Mail;
using System.Globalization;
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;
using System.IO;


namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Builds a local synthesizer at full volume and default rate and selects a voice by name.
        /// SelectVoice throws when that voice is not installed, and that exception, like any other
        /// in this block, is only logged.
        /// </summary>
        public void speech(string sp)
        {
            try
            {
                System.Speech.Synthesis.SpeechSynthesizer synthesizer = new System.Speech.Synthesis.SpeechSynthesizer();
                synthesizer.Volume = 100;
                synthesizer.Rate = 0;
                synthesizer.SelectVoice("Microsoft Zira Desktop");                
            }
            catch (Exception ex)
            {
                LogMessage(" Speech error: " + ex);                
            }
        }

        private void label69_Click(object sender, EventArgs e)
        {

        }
        private void button5_Click(object sender, EventArgs e)
        {
            // The timestamp has minute resolution and ends in a double underscore, so the profile
            // name follows straight after it in the copied file's name.
            string dateLanding = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
            string nameFileProfile = "temp" + @"\" + dateLanding + MainForm.aProfile + ".csv";
            // The copy fails if a file with the same per-minute name is already in temp; the
            // exception is caught and logged here.
            try
            {
                File.Copy("AircraftProfile" + @"\" + MainForm.aProfile + ".csv", nameFileProfile);
                sendfile(nameFileProfile);
            }
            catch (Exception ex)
            {
                LogMessage(" Profile copy error: " + ex.Message);
            }
        }
        /// <summary>
        /// Copies the primary screen, starting at its own X/Y origin, into a 32-bit ARGB bitmap of
        /// the same size at 0,0. The bitmap is returned to the caller.
        /// </summary>
        private Bitmap TakingScreenshot()
        {
            Bitmap memoryImage = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics myGraphics = Graphics.FromImage(memoryImage);
            myGraphics.CopyFromScreen(Screen.PrimaryScreen.Bounds.X, Screen.PrimaryScreen.Bounds.Y, 0, 0, Screen.PrimaryScreen.Bounds.Size, CopyPixelOperation.SourceCopy);
            return memoryImage;
        }
        /// <summary>
        /// Runs every 10 ms after main-gear touchdown to detect one bounce. It records where the
        /// wheels left the ground, the peak height and where they came down again, then the
        /// nose-wheel contact point. It stops itself after 14 s, after a climb-away, or once both
        /// the re-contact and the nose touchdown are recorded.
        /// </summary>
        private void timerBouncing_Tick(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the FSUIPC offsets so the Ground, AltChart, Iasg and Wheelnose values
                // read below are current for this tick.
                FSUIPCConnection.Process();
                timerBouncing.Interval = 10;

                if (!aircrash)
                {

                    if (!checkbounce)
                    {
                        LogMessage(" Check Bouncing ");
                        checkbounce = true;
                    }

                    // The bounce stopwatch is started elsewhere, so ground/air changes only count
                    // once it has run for at least one millisecond.
                    if (swBouncing.ElapsedMilliseconds > 0)
                    {
                        FSUIPCConnection.Process();

                        // Ground equal to 0 after touchdown means the wheels have left the runway
                        // again. bouncingSet latches, so only the first lift-off position is
                        // stored in latTD/lonTD.
                        if (MainForm.Ground.Value == 0 & !bouncingSet)
                        {
                            latTD = lat;
                            lonTD = lon;
                            bouncingSet = true;
                            bouncing = "Yes";
                            lblBouncing.Text = bouncing;
                            LogMessage(" Bouncing: " + bouncing);
                        }
                        // Until a lift-off has been seen, each tick resets the result to "No".
                        if (bouncing != "Yes") { bouncing = "No"; lblBouncing.Text = bouncing; }

                    }

                    fstime();
                    lblFlightduration.Text = failminut = timedurINhour(takeofftime, currenttime);

                    // Fourteen seconds after touchdown the check ends for good. bouncingSet is
                    // forced true so a later lift-off is not taken as a bounce.
                    if (swBouncing.ElapsedMilliseconds > 14000)
                    {
                        swBouncing.Stop();
                        bouncingSet = true;
                        timerBouncing.Stop();
                        if (bouncing == "Yes") { LogMessage(" Maximum Bounced up in Feet: " + bouncingHeight.ToString()); }
                        LogMessage(" Bouncing check-1 stopped, bounced: " + bouncing);
                    }

                    // AltChart is converted from metres to feet. More than 90 ft above
                    // alternateElev ends the check, for example 1,000 m → 3,281 ft over a 3,150 ft
                    // field gives 131 ft.
                    if ((MainForm.AltChart.Value * 3.28083990) - alternateElev > 90)
                    {
                        if (bouncing == "Yes") { LogMessage(" Maximum Bounced up in Feet: " + bouncingHeight.ToString()); }
                        LogMessage(" Break checking bouncing, bounced: " + bouncing);
                        bouncingSet = true;
                        swBouncing.Stop();
                        timerBouncing.Stop();
                    }

                    // Peak bounce height is tracked only while airborne and below 40 on galt, so a
                    // climb-away does not inflate it.
                    if (MainForm.Ground.Value == 0 & galt < 40)
                    {
                        if (galt > bouncingHeight)
                        {
                            bouncingHeight = galt;
                        }
                    }

                    // Fires once, on the first ground contact after a recorded lift-off. bounce2
                    // prevents it from repeating.
                    if (bouncing == "Yes" & MainForm.Ground.Value == 1 & !bounce2)
                    {
                        string bounceTime = "";
                        double bounceTimeMs = 0;
                        double bounceDist = 0;
                        bounceTimeMs = swBouncing.ElapsedMilliseconds;
                        latTD2 = lat;
                        lonTD2 = lon;
                        // The Distance result is scaled by 1,852, so it is read as nautical miles
                        // and turned into metres between the lift-off and re-contact points.
                        distTD2 = Math.Round(Distance(latTD, lonTD, latTD2, lonTD2) * 1.8520 * 1000);
                        iasg = Math.Round(MainForm.Iasg.Value);
                        secondTD = distTD2 / iasg;
                        // Iasg is in metres per second here, so the airborne time multiplied by it
                        // gives metres. For example, 1,500 ms at 60 m/s → 90 m.
                        bounceDist = Math.Round(bounceTimeMs / 1000 * iasg);
                        bounceTime = String.Format("{0:0.00}", bounceTimeMs / 1000);
                        lblBounceDist.Text = "Yes - " + bounceDist.ToString() + " M. in " + bounceTime + " s.";
                        bounceAll = bounceTime + " Seconds, " + bounceDist.ToString() + " M.  " + Math.Round(bounceDist * 3.28084).ToString()
                            + " Ft.  Height: " + bouncingHeight.ToString() + " Ft.  VSP: " + vsp.ToString() +" Ft/m";
                        bounce2 = true;
                        LogMessage(" Bounce time in ms:     " + bounceTimeMs.ToString());
                        LogMessage(" Bounce distance in M : " + ((bounceTimeMs / 1000) * iasg).ToString());
                        LogMessage(" Nose RPM:              " + MainForm.Wheelnose.Value.ToString());
                        if (noseTd) { LogMessage(" Bounced after Nose TD "); }
                    }

                    // Keeps the summary strings in step when no bounce was seen, so the report
                    // never shows an empty value.
                    if (bouncing == "No")
                    {
                        lblBounceDist.Text = "Not Bounced";
                        bounceAll = "Not Bounced";
                    }



                    // The first tick with any nose-wheel rotation marks nose touchdown. noseTd
                    // latches it so it is measured once.
                    if (MainForm.Wheelnose.Value > 0 & !noseTd)
                    {

                        try
                        {
                            LogMessage(" Nose TD RPM: " + MainForm.Wheelnose.Value.ToString());
                            string noseTime = "";
                            string noseTimeDist = "";
                            latNoseTD = lat;
                            lonNoseTD = lon;
                            // Measured from latTD2/lonTD2, the re-contact point stored by the
                            // bounce branch above, to the current position.
                            distNoseTD = Math.Round(Distance(latTD2, lonTD2, latNoseTD, lonNoseTD) * 1.8520 * 1000);
                            iasg = Math.Round(MainForm.Iasg.Value);
                            // The time is distance divided by ground speed in m/s. For example,
                            // 120 m at 60 m/s → 2.00 s.
                            secondTD = distNoseTD / iasg;
                            ias = MainForm.Ias.Value / 128;
                            noseTime = noseTimeDist = String.Format("{0:0.00}", secondTD);
                            // Converts Iasg from m/s to knots. For example, 60 × 3.6 / 1.852 =
                            // 116.6, which rounds to 117.
                            lblNoseTD.Text = nose = Math.Round(MainForm.Iasg.Value * 3.6 / 1.852).ToString()
                                + " GSP  " + distNoseTD.ToString() + " M.  " + noseTime + " s.";
                            noseAll = Math.Round(MainForm.Iasg.Value * 3.6 / 1.852).ToString()
                                + " Knt. GSP & " + noseTimeDist + " Seconds, " + distNoseTD.ToString() + " M.  " + Math.Round(distNoseTD * 3.28084).ToString()
                                + " Ft.  " + String.Format("{0:0.000}", (Math.Round(distNoseTD / 1852.0, 3))) + " Nm. after Main Gear";
                            LogMessage(" Nose distance " + distNoseTD.ToString() + " M.  " + noseTimeDist + " Seconds ");
                            noseTd = true;

                            // With a bounce already recorded, the nose touchdown is the last event
                            // this timer waits for, so both the stopwatch and the timer stop.
                            if (bounce2)
                            {
                                swBouncing.Stop();
                                timerBouncing.Stop();
                                LogMessage(" Bouncing check-2 stopped ");
                            }
                        }
                        catch
                        {
                            // Any failure in the nose measurement ends the whole bounce check and
                            // reports "NA".
                            lblNoseTD.Text = noseAll = "NA";
                            LogMessage(" Nose touchdown error " + secondTD.ToString());
                            timerBouncing.Stop();
                            swBouncing.Stop();
                        }

                    }


                }
                else
                {
                    timerBouncing.Stop();
                }
            }
            catch { }
        }
        /// <summary>
        /// Polls until the sim status offset reads 0 and runways are loaded. It then opens the
        /// chart and recorder forms, switches from this timer to timerAnalyzer, plays a ready sound
        /// and sends a copy of the log. Stopping itself means this block runs only once per start.
        /// </summary>
        private void timerReady_Tick(object sender, EventArgs e)
        {
            short paused = 0;


            // button4's enabled state mirrors the status offset, so the next condition in effect
            // needs statusFS to be 0.
            if (MainForm.statusFS.Value != 0) { button4.Enabled = false; } else { button4.Enabled = true; }

            if (button4.Enabled & MainForm.statusFS.Value == 0 & MainForm.runwaysLoaded)
            {


                // If the sim is paused, the pause offset is cleared and then, after the UI thread
                // blocks for half a second, written back with the value that was read.
                if (MainForm.PauseR.Value >= 1)
                {
                    paused = MainForm.PauseR.Value;
                    MainForm.PauseW.Value = 0;
                }

                if (paused >= 1)
                {
                    System.Threading.Thread.Sleep(500);
                    MainForm.PauseW.Value = paused;
                }

                form4open = true;

                LogMessage(" Open Flight Chart");
                FormChart.Show();

                // Sets en-GB on the UI thread so later number and time formatting uses its
                // separators, whatever the system locale.
                CultureInfo ci = new CultureInfo("en-GB");
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;

                // A second recorder is created only when FormRecord reports that none is open.
                if (!FormRecord.open) { LogMessage(" Open Landing Recorder"); FormRecord frm3 = new FormRecord(); frm3.Show(); };
                LogMessage(" Flight Analysis is Ready ");

                restart = false;
                analyzer = true;
                timerAnalyzer.Start();
                timerReady.Stop();


                try
                {
                    // The sound path is relative to the working directory. A missing file or
                    // device error is swallowed, so the analysis still starts.
                    string _resource = "sound//";
                    System.Media.SoundPlayer startSound = new System.Media.SoundPlayer(_resource);
                    startSound.SoundLocation = _resource + "stby.wav";
                    startSound.Play();
                }
                catch
                {
                }

                LogMessage(" -- NorlaNix is Ready -- ");

                try
                {
                    // Snapshots the current log under a per-minute name and sends it. A name clash
                    // within the same minute, or any other failure, is silently ignored.
                    string dateLandingSu = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
                    File.Copy(@"temp\Log.txt", @"temp\" + "Log_SU_" + dateLandingSu + ".txt");
                    string logsuname = @"temp\" + "Log_SU_" + dateLandingSu + ".txt";
                    sendfile(logsuname);
                }
                catch { }
            }

        }
        /// <summary>
        /// While ground speed is below 1, each tick flips label34 between hidden and visible, so it
        /// blinks. At any other speed it stays visible in black.
        /// </summary>
        private void timerBlinc_Tick(object sender, EventArgs e)
        {
            if (MainForm.Iasg.Value < 1 & label34.Visible == true)
            {
                label34.Text = "At the Gate :";
                label34.ForeColor = System.Drawing.Color.Red;
                label34.Visible = false;
            }
            else
            {
                label34.Text = "At the Gate :";
                label34.ForeColor = System.Drawing.Color.Black;
                label34.Visible = true;
            }
        }
        private void label34_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Calls findrw on each tick until a runway heading is found or alternateDist exceeds 8.
        /// Then the phase label shows either the runway or "Enroute", and the glideslope state is
        /// cleared.
        /// </summary>
        private void timerFindRw_Tick(object sender, EventArgs e)
        {
            if (appr2000) { }
            findrw();
            if (rwhdgfind | alternateDist > 8)
            {
                timerFindRw.Stop();
                LogMessage(" Searching RW stopped ");
                if (rwhdgfind) { lblApproaches.Text = "Phase : Runway " + runwayname + " found"; } else
                {
                    lblGlideslope.Text = "";
                    navlat1set = false;
                    lblApproaches.Text = "Phase : Enroute"; //no runway found
                }
            }
        }
        /// <summary>
        /// Takes FormClosingEventArgs, so it handles form closing. While timerBlinc runs and the
        /// parking-brake value is below 2, the close is cancelled and the user is asked to set the
        /// brakes.
        /// </summary>
        private void button1_Click(object sender, FormClosingEventArgs e)
        {
            if (timerBlinc.Enabled && MainForm.Parkingbrakes.Value < 2)
            {
                e.Cancel = true;
                LogMessage(" User want Restart Analysis, while flight is not finalyzed ");
                string mesaja = "The Flight is Finished, to Finalyze you must set your Parking Brakes" + "\n" + "Please set your Parking Brakes?";
                // A throwaway top-most form is used as the owner so the message box appears above
                // the simulator window.
                MessageBox.Show(new System.Windows.Forms.Form() { TopMost = true }, mesaja, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MainForm.form4Normal = true;
                this.Close();
            }
        }
        private void btnScreenShot_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("landingshots");
            FormScreenShot frmSS = new FormScreenShot();
            frmSS.ShowDialog();
        }
        /// <summary>
        /// Runs during the landing roll. It shows the touchdown rate and centreline offset for the
        /// first 2 s, then reverser, spoiler, roll-length and brake results. Each event latches on
        /// its first qualifying tick, and the roll measurement freezes once ground speed falls
        /// below pe[2,9].
        /// </summary>
        private void timerTouchDown_Tick(object sender, EventArgs e)
        {
            string deviation = "";

            if (my_simconnect != null && MainForm.simversion == "FS2020")
            {
                try
                {
                    // The request is asynchronous. Gforce, VsTd and VsTd1 used below hold values
                    // from earlier replies delivered through DefWndProc.
                    my_simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0, SIMCONNECT_SIMOBJECT_TYPE.USER);
                    // swroll is seconds since touchdown (set further down), so the touchdown
                    // figures keep updating only during the first 2 s of the roll.
                    if ( swroll < 2 )
                        {
                        if ( gforceMax < Gforce)
                        {
                            gforceMax = Gforce;
                                                     }
                    // VsTd × -60 converts per-second to per-minute with the sign flipped. Results
                    // below -800 or at -10 and above are replaced by VsTd1. For example, VsTd 3 →
                    // -180 is kept, while VsTd 0.1 → -6 falls back.
                    if ( Math.Round ( VsTd * -60) < -800 || Math.Round ( VsTd *- 60) >= -10)
                         {
                            vstB = Math.Round ( VsTd1);
                             lblVerticalTouch.Text = String.Format("{0:N0}", Math.Round ( VsTd1)) + " Ft/m   " + TDdev + " Ft. off CenterLine";
                        }
                    else
                        {
                            lblVerticalTouch.Text = String.Format("{0:N0}", Math.Round(VsTd * -60)) + " Ft/m   " + TDdev + " Ft. off CenterLine";
                            vstB = Math.Round(VsTd * -60);
                        }
                    }                        
                }
                catch(Exception ex)
                {
                    // If SimConnect fails, the same figures are rebuilt from FSUIPC offsets, as in
                    // the non-FS2020 branch below.
                    erroroccur = true;
                    string exc = Convert.ToString(ex);
                    LogMessage(" OnRunway-Simconnect " + exc);
                    gforceTD = Math.Round(MainForm.Gforce.Value / 62.4, 2) / 10;
                    // The offset value is divided by 256 and multiplied by 60 and 3.28084, turning
                    // metres per second into feet per minute.
                    vsp = Math.Round(MainForm.Vsp.Value * 60 * 3.28084 / 256);
                    if (swroll<2)
                        {
                            if ( gforceMax < gforceTD){  gforceMax = gforceTD; }
                            lblVerticalTouch.Text = String.Format("{0:N0}",Math.Round ( VsTd )) + " Ft/m   " + TDdev + " ft. off CenterLine";
                             vstB = Math.Round ( VsTd);
                        }
                }
            }
            else
            {
                gforceTD = Math.Round(MainForm.Gforce.Value / 62.4, 2) / 10;
                vsp = Math.Round(MainForm.Vsp.Value * 60 * 3.28084 / 256);
                if (swroll < 2)
                {
                    if (gforceMax < gforceTD) { gforceMax = gforceTD; }
                    lblVerticalTouch.Text = String.Format("{0:N0}",Math.Round ( VsTd)) + " Ft/m   " + TDdev + " ft. off CenterLine";
                    vstB = Math.Round ( VsTd);
                }
            }
            // Converts ground speed from m/s to knots. For example, 60 m/s → 117 knots. All speed
            // captures below use this value.
            iasg = Math.Round(MainForm.Iasg.Value * 3600 / 1852);


            if (MainForm.reversEquip.Value != 0)
            {
                // A negative throttle means reverse thrust. The first such tick stores the ground
                // speed, IAS (offset ÷ 128) and time since touchdown.
                if (!reverserSet & MainForm.Throttle.Value < 0)
                {
                    reverserspeed = iasg;
                    reverserspeedIas = MainForm.Ias.Value / 128;
                    reverserSet = true;
                    maxrevers = 0;
                    maxreverser = 0;
                    swrevers = swTD.ElapsedMilliseconds;
                    LogMessage(" Reverser set " + (MainForm.Throttle.Value * 100).ToString() + " " + swrevers.ToString() + " ms");
                    // Converts milliseconds to seconds with one decimal. For example, 3,456 ms →
                    // 3.5 s.
                    swrevers = Math.Round(swrevers / 1000, 1);
                }

                if (reverserSet)
                {
                    // Tracks peak reverse as a percentage. For example, throttle -0.8 → 80%.
                    if (MainForm.Throttle.Value * 100 * -1 > maxreverser)
                    { maxreverser = Math.Round(MainForm.Throttle.Value * 100 * -1); }
                    maxrevers = maxreverser;
                    lblReverser.Text = reverserspeedIas.ToString() + "  GSP: " + reverserspeed.ToString() + "  " + maxrevers.ToString() + "%   "
                    + String.Format("{0:0.0}", swrevers) + " s.";
                }
                // The first return to zero or forward thrust after reversing records the cancel
                // speed. The reverse duration is the time since touchdown minus the reverse start
                // time: 12,300 ms → 12.3 s − 3.5 s = 8.8 s.
                if (MainForm.Throttle.Value >= 0 & reverserSet & !cancelreverserSet)
                {
                    cancelreverserSet = true;
                    swcancel = swTD.ElapsedMilliseconds / 100;
                    swcancel = Math.Round(swcancel / 10 - swrevers, 1);
                    cancelreverserspeed = iasg;
                    cancelreverserspeedIas = MainForm.Ias.Value / 128;
                    lblCancelRevers.Text = cancelreverserspeedIas.ToString() + " - GSP: "
                        + cancelreverserspeed.ToString() + "   "
                        + String.Format("{0:0.0}", swcancel) + " s.";
                }
            }

            if (MainForm.spoilerEquip.Value != 0)
            {
                // FlyByWire aircraft in FS2020 trigger at a raw spoiler value above 4800, and all
                // others above 6000. spoilerSet makes the first deployment the only one recorded.
                if ((MainForm.simversion == "FS2020" &
                    (MainForm.nameAircraft.Contains("FlyByWire") || MainForm.nameAircraft.Contains("FBW")) &
                    MainForm.Spoilers.Value > 4800 && !spoilerSet) || (MainForm.Spoilers.Value > 6000 && !spoilerSet))
                {
                    swspoil = swTD.ElapsedMilliseconds;
                    LogMessage(" Spoiler deployed " + MainForm.Spoilers.Value.ToString() + " " + swspoil.ToString() + " ms");
                    swspoil = Math.Round(swspoil / 1000, 1);
                    spoilerSet = true;
                    speedspoiler = iasg;
                    speedspoilerIas = MainForm.Ias.Value / 128;

                    spoilerdeployed = speedspoilerIas.ToString() + "  GSP: " + speedspoiler.ToString()
                          + "  " + String.Format("{0:0.0}", swspoil) + " s.";
                }
                else if (!spoilerSet) { spoilerdeployed = "No"; }
                lblSpoilers.Text = spoilerdeployed;

            }

            if (!landingrollSet)
            {
                // rolllchart keeps the raw Distance result for the chart. rolll scales it by 1,852
                // to metres from latStart/lonStart.
                rolllchart = Distance(lat, lon, latStart, lonStart);
                rolll = Distance(lat, lon, latStart, lonStart) * 1852;
                distDeviation(lat, lon);

                // Without a found runway heading there is no centreline to measure against, so the
                // deviation text is empty and maxDev is set to 99.
                if (rwhdgfind)
                {
                    deviation = Math.Round(maxDev * 3.2808399).ToString() + " ft. ";
                    deviationLandingRoll = Math.Round(maxDev * 3.2808399);
                }
                else
                {
                    deviation = "";
                    maxDev = 99;
                }
                // Dividing by 100 and then by 10 gives seconds with one decimal. For example,
                // 4,560 ms → 4.6 s.
                swroll = swTD.ElapsedMilliseconds / 100;
                swroll = Math.Round(swroll / 10, 1);
                lblLandingroll.Text = String.Format("{0:N0}", rolll) + " M. "
                    + String.Format("{0:N0}", rolll * 3.28084) + " Ft. "
                    + deviation + String.Format("{0:0.0}", swroll) + " s.";
                landingroll = String.Format("{0:N0}", rolll) + " M. "
                    + String.Format("{0:N0}", rolll * 3.28084) + " Ft. "
                    + deviation + "off CenterLine  " + String.Format("{0:0.0}", swroll) + " s.";


                // The roll ends when ground speed in knots drops below pe[2,9]. Weather, surface
                // and visibility are then captured once for the landing report.
                if (iasg < pe[2, 9])
                {
                    landingrollSet = true;
                    weatherPrecipLanding = precipitation();
                    imgPrecipTD = imgPrecip;

                    cloudsLanding = clouds;
                    surfaceConditionLanding = surfaceCondition();


                    tempTD = MainForm.Temperature.Value / 256;
                    // FS2020 takes dew point from the SimConnect-fed field. FS9 visibility comes
                    // from a different offset, scaled by 10 × 1.852.
                    if (MainForm.simversion != "FS2020") { dewPointTD = MainForm.DewPoint.Value / 256; } else { dewPointTD = dewpoint; }
                    if (MainForm.simversion == "FS9") { visibilTD = (MainForm.VisibilityNM.Value * 10 * 1.852); } else { visibilTD = MainForm.Visibility.Value; }


                    LogMessage(" Landing Roll runway: " + lblLandingroll.Text);
                }
            }

            // Braking counts when the brake value exceeds 500. The speed and time of the first
            // such tick are kept, and the result latches 2 s later.
            if (brakes > 500 & !brakeSet)
            {
                if (!braketd)
                {
                    braketd = true;
                    brakespeed = iasg;
                    brakeTD = swTD.ElapsedMilliseconds;
                }
                if (swTD.ElapsedMilliseconds > (brakeTD + 2000))
                {
                    // A zero speed at brake onset is replaced with the speed current when the
                    // result latches.
                    if (brakespeed == 0)
                    {
                        brakespeed = iasg;
                        LogMessage(" Brake speed 0" + brakespeed.ToString());

                    }
                    brakeSet = true;
                    LogMessage(" Check brakes time TD: " + brakeTD.ToString() + " Brakes: " + brakes.ToString()
                  + "  End checking: " + swTD.ElapsedMilliseconds.ToString());
                }

                // Brake force is shown as a percentage of 32766, taken as full braking.
                powerbrake = Math.Round(brakes / 32766 * 100);
                string abrake1 = "";
                byte autobrake = MainForm.Autobrake.Value;
                // FlyByWire aircraft read the A32NX autobrake mode, where 1 to 3 map to LOW, MED
                // and MAX and 0 is shown as manual braking.
                if (MainForm.fbw == true)
                {

                    double abrake = FSUIPCConnection.ReadLVar("L:A32NX_AUTOBRAKES_ARMED_MODE");
                    if (abrake == 0) { lblManualBrakes.Text = powerbrake.ToString() + "%   " + brakespeed.ToString() + " Knt. GSP"; }
                    else if (abrake == 1) { abrake1 = "LOW"; }
                    else if (abrake == 2) { abrake1 = "MED"; }
                    else if (abrake == 3) { abrake1 = "MAX"; }

                    if (abrake > 0) { label15.Text = "Auto Brakes :"; lblManualBrakes.Text = abrake1 + "  " + powerbrake.ToString() + "%   " + brakespeed.ToString() + " Knt. GSP"; }

                }
                else if (MainForm.simversion == "FS2020" && 
                    (MainForm.nameAircraft.Contains("A320neo") || MainForm.nameAircraft.Contains("A320Neo")))
                {
                    lblManualBrakes.Text = powerbrake.ToString()+ "%   " + brakespeed.ToString() + " Knt. GSP";
                }
                else
                {
                    // For other aircraft the Autobrake offset values 2 to 5 map to settings 1, 2,
                    // 3 and MAX. Values of 1 or less are treated as manual.
                    if (autobrake > 1)
                    {
                        if (autobrake == 2) { abrake1 = "1"; }
                        else if (autobrake == 3) { abrake1 = "2"; }
                        else if (autobrake == 4) { abrake1 = "3"; }
                        else if (autobrake == 5) { abrake1 = "MAX"; }
                        label15.Text = "Auto Brakes :";
                        lblManualBrakes.Text = abrake1 + "  " + powerbrake.ToString() + "%   " + brakespeed.ToString() + " Knt. GSP";
                    }
                    else { lblManualBrakes.Text = powerbrake.ToString() + "%   " + brakespeed.ToString() + " Knt. GSP"; }

                }
            }
            // After taxi-in the tick rate drops to 200 ms, since only slower-changing values
            // remain to update.
            if (taxiinSet)
            {
                timerTouchDown.Interval = 200;
            }

        }

        private void btnLandingAanlysis_Click(object sender, EventArgs e)
        {
            MainForm.onTop = true;
        }
        /// <summary>
        /// Converts the 64-bit FSUIPC position to degrees. Latitude is scaled by 90 / (10,001,750 ×
        /// 2³²), and longitude by 360 over ddd × 2³².
        /// </summary>
        private void timerlatLon_Tick(object sender, EventArgs e)
        {
            try
            {
                lat = MainForm.latTeleport.Value * (90.0 / (10001750.0 * 65536 * 65536));
                lon = MainForm.lonTeleport.Value * (360.0 / (ddd * 65536 * 65536));
            }
            catch { }
        }

        /// <summary>
        /// Only clears the reference and the connected flag. This stops the request and message
        /// code, which check my_simconnect for null.
        /// </summary>
        private void closeConnection()
        {
            if (my_simconnect != null)
            {
                my_simconnect = null;
                simconnected = false;
                LogMessage(" Simconnect Closed in Analysis ");
            }
        }
        /// <summary>
        /// SimConnect posts WM_USER_SIMCONNECT to this window. ReceiveMessage then dispatches
        /// queued replies to the registered handlers on the UI thread, while every other message
        /// goes to the base handler.
        /// </summary>
        protected override void DefWndProc(ref System.Windows.Forms.Message m)
        {
            try
            {
                if (m.Msg == WM_USER_SIMCONNECT)
                {
                    if (my_simconnect != null)
                    {
                        my_simconnect.ReceiveMessage();
                    }
                }
                else
                {
                    base.DefWndProc(ref m);
                }
            }
            catch { LogMessage(" Sim connect stopped in Analysis "); }
        }
        /// <summary>
        /// Hooks the same open, quit and exception handlers and defines Struct2 with the localizer
        /// runway number. Any failure, including a null connection, is silently ignored.
        /// </summary>
        private void initDataRequest2()
        {
            try
            {
                // listen to connect and quit msgs
                my_simconnect.OnRecvOpen += new SimConnect.RecvOpenEventHandler(simconnect_OnRecvOpen);
                my_simconnect.OnRecvQuit += new SimConnect.RecvQuitEventHandler(simconnect_OnRecvQuit);
                my_simconnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(simconnect_OnRecvException);

                // define data structure

                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct2, "NAV LOC RUNWAY NUMBER:1", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.OnRecvSimobjectDataBytype += new SimConnect.RecvSimobjectDataBytypeEventHandler(simconnect_OnRecvSimobjectDataBytype);
            }
            catch { }
        }

        /// <summary>
        /// Defines Struct1 for the user aircraft. For RegisterDataDefineStruct to unmarshal
        /// replies, the variables must be added in the same order and types as the fields of the
        /// Struct1 type.
        /// </summary>
        private void initDataRequest()
        {
            try
            {
                // listen to connect and quit msgs
                my_simconnect.OnRecvOpen += new SimConnect.RecvOpenEventHandler(simconnect_OnRecvOpen);
                my_simconnect.OnRecvQuit += new SimConnect.RecvQuitEventHandler(simconnect_OnRecvQuit);
                my_simconnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(simconnect_OnRecvException);

                // define data structure
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV LOC AIRPORT IDENT:1", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV LOC RUNWAY NUMBER:1", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV LOC RUNWAY DESIGNATOR:1", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "GPS WP NEXT ID", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "ATC CLEARED TAKEOFF", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "ATC CLEARED LANDING", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "ATC CLEARED TAXI", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV RAW GLIDE SLOPE:1", "degrees", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV FREQUENCY:1", "MHz", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV ACTIVE FREQUENCY:1", "MHz", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "G Force", "GForce", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PLANE TOUCHDOWN NORMAL VELOCITY", "feet", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "On any runway", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "SIM ON GROUND", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "GPS WP DISTANCE", "meter", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "GPS APPROACH WP INDEX", "number", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "GPS APPROACH APPROACH TYPE", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "AMBIENT PRECIP STATE", "number", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "AMBIENT PRECIP RATE", "number", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "AMBIENT VISIBILITY", "number", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "AUTOPILOT MASTER", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "NAV GS LATLONALT:1", null, SIMCONNECT_DATATYPE.LATLONALT, 0.0f, SimConnect.SIMCONNECT_UNUSED);
              
                my_simconnect.RegisterDataDefineStruct<Struct1>(DEFINITIONS.Struct1);
                my_simconnect.OnRecvSimobjectDataBytype += new SimConnect.RecvSimobjectDataBytypeEventHandler(simconnect_OnRecvSimobjectDataBytype);

                // A second exception handler shows the SimConnect exception code on label69,
                // alongside simconnect_OnRecvException.
                my_simconnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(
                    (sender, data) =>
                    {
                        label69.Text = String.Format("Exception: {0}", data.dwException);
                    });
            }
            catch { System.IO.File.AppendAllText(@"temp\Log.txt", " Error "); }
        }
    }
}

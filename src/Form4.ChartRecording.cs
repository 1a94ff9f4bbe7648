/*
 * Timer and button handlers for one partial form that poll flight-simulator data and record it.
 * Most of them call FSUIPC.FSUIPCConnection.Process() to refresh the MainForm offsets before
 * reading them, and call it again after assigning offsets so the writes reach the simulator.
 * timerFlightChart_Tick samples one frame per tick into per-frame arrays indexed by
 * counterFlightChart and appends a row to a CSV file. Rows near a touchdown are held back for two
 * seconds and then written with touchdown values filled in. timerGpx_Tick appends GPX track
 * points, and timerLimits_Tick waits for the aircraft to come back within range of two reference
 * points before restarting the analyzer. timerFindLatLon_Tick retries reading the NAV1 localiser
 * position, restores saved radio and hold settings, and stores the result as the departure or
 * destination point.
 */
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        private void timerChartNoILS_Tick(object sender, EventArgs e)
        {
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the flight chart window only when FlightChart.formOpen is false, and sets
        /// FlightChart.formTop whether or not a window was opened.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            MainForm.Buttonlog("flightchart");
            if (!FlightChart.formOpen)
            {
                try
                {
                    // Reuses the existing FormChart instance first. Show throws if that form has
                    // already been disposed, and the catch below then builds a fresh FlightChart.
                    FormChart.Show();
                }
                catch
                {
                    // The new window is not stored back into FormChart, so a later click tries the
                    // old instance again before falling back here.
                    FlightChart flightChart = new FlightChart();
                    flightChart.Show();
                }
            }
            // Runs after either branch, and also when the chart is already open.
            FlightChart.formTop = true;
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void timerDistance_Tick(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Retries every tick until the aircraft is back within range, then restarts timerAnalyzer
        /// and stops itself. Every exception is swallowed, so a failed read just waits for the next
        /// tick.
        /// </summary>
        private void timerLimits_Tick(object sender, EventArgs e)
        {
            try
            {
                // Nothing is checked while access is true.
                if (!access)
                {
                    FSUIPC.FSUIPCConnection.Process();
                    // Both distances are rounded to whole units before the 190 and 180 thresholds
                    // are tested.
                    distmaxLGAV = Math.Round(Distance(lat, lon, latLGAV, lonLGAV));
                    distmaxLGIR = Math.Round(Distance(lat, lon, latLGIR, lonLGIR));
                    // Posts the warning text through the Message offset only once, and message
                    // stays true to block repeats on later ticks.
                    if ((distmaxLGAV > 190.0 | distmaxLGIR > 190.0) & !message)
                    {
                        MainForm.Message.Value = "Warning, you are flying out of the limits of NorlaNix. NorlaNix analyzer has stopped! Consider activate NorlaNix.";
                        MainForm.MessageTime.Value = tm;
                        FSUIPC.FSUIPCConnection.Process("Message");
                        message = true;
                    }
                    // message is cleared only once both distances drop below 180, ten units inside
                    // the 190 warning line. This stops the warning from re-firing while the
                    // aircraft hovers near the limit.
                    if (distmaxLGAV < 180.0 & distmaxLGIR < 180.0 & message)
                    {
                        message = false;
                    }
                    // Needs both distances under 190. For example, 185 and 170 restarts the
                    // analyzer but keeps message set, while 185 and 195 keeps waiting.
                    if (distmaxLGAV < 190.0 & distmaxLGIR < 190.0)
                    {
                        // The analyzer restarts at a 250 ms interval, and the two buttons and hide
                        // are enabled again. Those two buttons are part of the recording condition
                        // in timerFlightChart_Tick.
                        timerAnalyzer.Start();
                        timerAnalyzer.Interval = 250;
                        warningLimits = false;
                        analyzerStop = false;
                        button1.Enabled = true;
                        button2.Enabled = true;
                        hide.Enabled = true;
                        // The limits timer stays stopped until other code starts it again.
                        timerLimits.Stop();
                    }
                }
            }
            catch
            {
            }
        }

        private void lblAltcur_Click(object sender, EventArgs e)
        {
        }

        private void PBland_Click(object sender, EventArgs e)
        {
        }

        private void lblDistcur_Click(object sender, EventArgs e)
        {
        }

        private void lblOverspeed_Click(object sender, EventArgs e)
        {
        }

        private void lblStall_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tick reads the NAV1 position (Navlat1/Navlon1) and a second pair
        /// (Navlat1Check/Navlon1Check). A reading counts as good only when both latitudes are
        /// non-zero and differ. counterfindlat counts failed tries: try n sets the next interval to
        /// n seconds, and at 4 the timer gives up.
        /// </summary>
        private void timerFindLatLon_Tick(object sender, EventArgs e)
        {
            try
            {
                double navl1 = 0.0;
                double navl2 = 0.0;
                double navl3 = 0.0;
                double navl4 = 0.0;
                double locnavlat1Check;
                double locnavlon1Check;
                // Refreshes all offsets before the raw values are copied. The extra Process calls
                // between reads re-read the same offsets.
                FSUIPC.FSUIPCConnection.Process();
                navl1 = MainForm.Navlat1.Value;
                // Scales the raw latitude to degrees. For example, a raw value of 5000875 gives
                // 5000875 * 90 / 10001750 = 45.0.
                navlat1 = navl1 * 90.0 / 10001750.0;
                FSUIPC.FSUIPCConnection.Process();
                navl2 = MainForm.Navlon1.Value;
                // Maps the raw longitude over 2^32 to 360 degrees. For example, a raw value of
                // 1073741824 gives 90.0.
                navlon1 = navl2 * 360.0 / 4294967296.0;
                FSUIPC.FSUIPCConnection.Process();
                navl3 = MainForm.Navlat1Check.Value;
                locnavlat1Check = navl3 * 90.0 / 10001750.0;
                FSUIPC.FSUIPCConnection.Process();
                navl4 = MainForm.Navlon1Check.Value;
                locnavlon1Check = navl4 * 360.0 / 4294967296.0;
                FSUIPC.FSUIPCConnection.Process();
                // counterfindlat never goes below zero in this method, so both positions are
                // logged on every tick.
                if (counterfindlat >= 0)
                {
                    LogMessage(" -  locnavlat1     : " + navlat1.ToString() + " locnavlon1     : " + navlon1.ToString());
                    LogMessage(" -  locnavlat1Check: " + locnavlat1Check.ToString() + " locnavlon1Check: " + locnavlon1Check.ToString());
                }
                // Give-up path after four failed tries. It puts back the saved NavIls frequency
                // and the NAV, APP and BCR hold states, then keeps the last reading even though it
                // was never confirmed.
                if (counterfindlat >= 4)
                {
                    FSUIPC.FSUIPCConnection.Process();
                    // Values assigned to offsets are sent on a later Process call, so the restored
                    // hold values are logged below as they stand locally.
                    MainForm.NavIls.Value = NavIlsMem;
                    FSUIPC.FSUIPCConnection.Process();
                    MainForm.Navhold.Value = navhMem;
                    FSUIPC.FSUIPCConnection.Process();
                    MainForm.Apphold.Value = apphMem;
                    FSUIPC.FSUIPCConnection.Process();
                    MainForm.Bcrhold.Value = bcrhMem;
                    // Stops the timer. The checks below can still run on this tick if
                    // counterfindlat is within 0 to 3.
                    timerFindLatLon.Stop();
                    LogMessage(" Give it up trying, Correct Localiser Nav1: " + findnav.ToString());
                    LogMessage(" State NAV1 " + navhMem.ToString() + " " + MainForm.Navhold.Value.ToString());
                    LogMessage(" State APP  " + apphMem.ToString() + " " + MainForm.Apphold.Value.ToString());
                    LogMessage(" State BCR  " + bcrhMem.ToString() + " " + MainForm.Bcrhold.Value.ToString());
                    // The same departure-or-destination rule is used on the success path. The
                    // point counts as the departure point while distdepart is less than dist, and
                    // as the destination otherwise.
                    if (distdepart < dist)
                    {
                        latitDep = navlat1;
                        longiDep = navlon1;
                    }
                    else
                    {
                        latitDes = navlat1;
                        longiDes = navlon1;
                    }
                }
                // Retry window of 0 to 3 tries. Counts of 4 or more fall to the logging-only else
                // branch.
                if (counterfindlat >= 0 & counterfindlat <= 3)
                {
                    // Treats the offset's hex digits as the frequency, then adds 100. For example,
                    // 0x1090 becomes the text "1090", and 1090 / 100 + 100 = 110.90.
                    string value = Convert.ToString(MainForm.NavIls.Value);
                    string hexValue = int.Parse(value).ToString("X");
                    double nav1Freq = Convert.ToDouble(hexValue) / 100.0 + 100.0;
                    value = Convert.ToString(NavIlsMem);
                    hexValue = int.Parse(value).ToString("X");
                    double nav1FreqMem = Convert.ToDouble(hexValue) / 100.0 + 100.0;
                    FSUIPC.FSUIPCConnection.Process();
                    LogMessage(" Nav1 on/off: " + MainForm.NavIls.Value.ToString() + " - " + nav1Freq.ToString() + " Nav1Mem: " + NavIlsMem.ToString() + " - " + nav1FreqMem.ToString());
                    // Puts the saved NAV1 frequency back before the positions are compared.
                    MainForm.NavIls.Value = NavIlsMem;
                    FSUIPC.FSUIPCConnection.Process();
                    // The same non-zero value at both offsets counts as a bad reading. NavIls is
                    // nudged between two fixed values so the next tick reads a different station,
                    // and then the hold states are restored.
                    if (MainForm.Navlat1.Value == MainForm.Navlat1Check.Value & MainForm.Navlat1.Value != 0 & MainForm.Navlat1Check.Value != 0)
                    {
                        LogMessage(" Wrong output offset Localiser NAV1: ");
                        LogMessage("  locnavlat1     : " + navlat1.ToString() + " locnavlon1     : " + navlon1.ToString());
                        LogMessage("  locnavlat1Check: " + locnavlat1Check.ToString() + " locnavlon1Check: " + locnavlon1Check.ToString());
                        LogMessage(" Checking again, try " + (counterfindlat + 1).ToString());
                        // Alternates between the two fixed NavIls values, so every retry uses the
                        // other value from the one currently set.
                        if (MainForm.NavIls.Value != 4368)
                        {
                            FSUIPC.FSUIPCConnection.Process();
                            MainForm.NavIls.Value = 4368;
                        }
                        else
                        {
                            FSUIPC.FSUIPCConnection.Process();
                            MainForm.NavIls.Value = 2448;
                        }
                        // The hold states are restored after each nudge so the frequency change
                        // does not leave NAV, APP or BCR modes altered.
                        FSUIPC.FSUIPCConnection.Process();
                        MainForm.Navhold.Value = navhMem;
                        FSUIPC.FSUIPCConnection.Process();
                        MainForm.Apphold.Value = apphMem;
                        FSUIPC.FSUIPCConnection.Process();
                        MainForm.Bcrhold.Value = bcrhMem;
                        // Spaces retries further apart each time: after tries 1, 2 and 3 the next
                        // tick comes 1, 2 and 3 seconds later. After the fourth, counterfindlat is
                        // 4 and the next tick takes the give-up path.
                        counterfindlat++;
                        timerFindLatLon.Interval = counterfindlat * 1000;
                    }
                    FSUIPC.FSUIPCConnection.Process();
                    // Success test, with fresh offsets read after the possible nudge above. The
                    // position is converted again from these new values rather than from the ones
                    // read at the top of the tick.
                    if (MainForm.Navlat1.Value != MainForm.Navlat1Check.Value & MainForm.Navlat1.Value != 0 & MainForm.Navlat1Check.Value != 0)
                    {
                        FSUIPC.FSUIPCConnection.Process();
                        navl1 = MainForm.Navlat1.Value;
                        navlat1 = navl1 * 90.0 / 10001750.0;
                        FSUIPC.FSUIPCConnection.Process();
                        navl2 = MainForm.Navlon1.Value;
                        navlon1 = navl2 * 360.0 / 4294967296.0;
                        FSUIPC.FSUIPCConnection.Process();
                        // Stores the confirmed point as departure or destination, using the same
                        // rule as the give-up path.
                        if (distdepart < dist)
                        {
                            latitDep = navlat1;
                            longiDep = navlon1;
                        }
                        else
                        {
                            latitDes = navlat1;
                            longiDes = navlon1;
                        }
                        // Restores the saved frequency and hold states so the search leaves the
                        // radio and autopilot as they were.
                        FSUIPC.FSUIPCConnection.Process();
                        MainForm.NavIls.Value = NavIlsMem;
                        FSUIPC.FSUIPCConnection.Process();
                        MainForm.Navhold.Value = navhMem;
                        FSUIPC.FSUIPCConnection.Process();
                        MainForm.Apphold.Value = apphMem;
                        FSUIPC.FSUIPCConnection.Process();
                        MainForm.Bcrhold.Value = bcrhMem;
                        findnav = true;
                        LogMessage(" Found correct Localizer Nav1 ");
                        LogMessage("  locnavlat1     : " + navlat1.ToString() + " locnavlon1     : " + navlon1.ToString());
                        LogMessage("  locnavlat1Check: " + locnavlat1Check.ToString() + " locnavlon1Check: " + locnavlon1Check.ToString());
                        LogMessage(" State NAV1 " + navhMem.ToString() + " " + MainForm.Navhold.Value.ToString());
                        LogMessage(" State APP  " + apphMem.ToString() + " " + MainForm.Apphold.Value.ToString());
                        LogMessage(" State BCR  " + bcrhMem.ToString() + " " + MainForm.Bcrhold.Value.ToString());
                        // Resets the try count so a later search starts from zero, then stops the
                        // timer.
                        counterfindlat = 0;
                        timerFindLatLon.Stop();
                    }
                }
                else
                {
                    // Reached only when counterfindlat is above 3, which is after the give-up path
                    // has already stopped the timer.
                    LogMessage(" Counter findlatlon " + counterfindlat.ToString() + " Find correct Nav1? " + findnav.ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends one GPX track point per tick while the simulator is not paused. Each of the four
        /// lines opens and closes the file on its own, and any exception drops the point without
        /// notice.
        /// </summary>
        private void timerGpx_Tick(object sender, EventArgs e)
        {
            try
            {
                // Ticks are skipped while PauseR is non-zero, so no points are added while paused.
                if (MainForm.PauseR.Value == 0)
                {
                    // Called before gpxdate is written into the time element.
                    fsDate();
                    // lat and lon are the form fields last set by timerFlightChart_Tick. They are
                    // formatted with the thread culture, so a comma decimal separator would end up
                    // inside the attribute values.
                    File.AppendAllText(filegpx2, "<trkpt lat=\"" + lat.ToString() + "\" lon=\"" + lon.ToString() + "\">" + Environment.NewLine);
                    File.AppendAllText(filegpx2, "<ele>" + MainForm.AltChart.Value.ToString() + "</ele>" + Environment.NewLine);
                    File.AppendAllText(filegpx2, "<time>" + gpxdate + "</time>" + Environment.NewLine);
                    File.AppendAllText(filegpx2, "</trkpt>" + Environment.NewLine);
                    // When extData is set, WayPointExt is called with a single space after each
                    // point.
                    if (extData)
                    {
                        WayPointExt(" ");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets both the formatting culture and the UI culture of the calling thread. This changes
        /// how numbers and dates are turned into text from then on.
        /// </summary>
        public void SetLocale(System.Globalization.CultureInfo ci)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
        }
        /// <summary>
        /// Samples one frame into the per-frame arrays and writes it as a CSV row. Frames within
        /// two seconds of a touchdown are held back and written later. The tick rate adapts to
        /// ground speed and altitude, and any failure is logged only once until a tick succeeds.
        /// </summary>
        private void timerFlightChart_Tick(object sender, EventArgs e)
        {
            // Forces en-GB on the UI thread every tick. That culture uses a dot as the decimal
            // separator, so double.ToString output does not add extra commas to the
            // comma-separated rows.
            System.Globalization.CultureInfo myCi = new System.Globalization.CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentCulture = myCi;
            System.Threading.Thread.CurrentThread.CurrentUICulture = myCi;
            // Copies the strobe switch state from StrobePmdg20737 into bit 0x10 of the lights
            // offset, only when the value differs from strobeMem. A value of 2 sets the bit and
            // any other value clears it.
            if (MainForm.pmdg20737 && MainForm.StrobePmdg20737.Value != strobeMem)
            {
                if (MainForm.StrobePmdg20737.Value == 2)
                {
                    // The result is cast through short, so the lights value is kept to 16 bits.
                    MainForm.lights.Value = (int)((short)(MainForm.lights.Value | 0x10));
                }
                else
                {
                    MainForm.lights.Value = (int)((short)(MainForm.lights.Value & ~0x10));
                }
                // Remembers the handled value so the bit is rewritten only on the next change.
                strobeMem = MainForm.StrobePmdg20737.Value;
            }
            // Does the same for the wing light switch: a value of 1 sets bit 0x80, and any other
            // value clears it.
            if (MainForm.pmdg20737 && MainForm.WingPmdg20737.Value != wingMem)
            {
                if (MainForm.WingPmdg20737.Value == 1)
                {
                    MainForm.lights.Value = (int)((short)(MainForm.lights.Value | 0x80));
                }
                else
                {
                    MainForm.lights.Value = (int)((short)(MainForm.lights.Value & ~0x80));
                }
                wingMem = MainForm.WingPmdg20737.Value;
            }
            try
            {
                // Refreshes all offsets before this tick's readings.
                FSUIPC.FSUIPCConnection.Process();
                int frame = 0;
                bool gearDown = false;
                string stallText = "No";
                string overspeedText = "No";
                string gearText = "Up";
                string apText = "Off";
                string atText = "Off";
                string path;

                // Relative path, so the file is found under the process working directory.
                path = "temp\\flightchart.csv";

                // The gear counts as down when the Gear offset is above zero or when gearFixed is
                // set.
                if (MainForm.Gear.Value > 0 | gearFixed)
                {
                    gearDown = true;
                }
                // While counterFlightChart is 0, each tick overwrites the CSV with just the header
                // row. The first recorded frame therefore starts a fresh file.
                if (counterFlightChart == 0)
                {
                    File.WriteAllText(path, "TIME,FRAME,DISTANCE nm,IAS knt,GSP knt,THRUST %,VSP Ft/m,PITCH°,ALT ft,AGL ft,FLAP°,SPOIL %,AP, AT,GEAR,AOA,GFORCE,BANK°,RUDDER %,WIND knt,WINDDIR°,HDG°,CRS°,VISIBLITY nm,TEMP C°,LAT,LON,Local Time,Stall,Overspeed,QNH Plane,QNH Atis,Elevator,Aileron,Elevator Trim,Fuel Burn,Fuel Flow,True Heading," + Environment.NewLine);
                    frame = counterFlightChart;
                }
                // Base interval: 333 ms when FlightChart.increase15 is set, otherwise 250 ms. The
                // checks below can slow it further.
                if (FlightChart.increase15)
                {
                    timerFlightChart.Interval = 333;
                }
                else
                {
                    timerFlightChart.Interval = 250;
                }
                // On the ground below 25 knots (Iasg in metres per second, times 3600/1852),
                // samples drop to one per second. For example, Iasg 10 gives 19.4 knots, so the
                // interval becomes 1000 ms.
                if (MainForm.Ground.Value == 1 & MainForm.Iasg.Value * 3600.0 / 1852.0 < 25.0)
                {
                    timerFlightChart.Interval = 1000;
                }
                else if (MainForm.AltChart.Value * 3.2808339 > 10000.0)
                {
                    // Above 10000 ft (AltChart in metres, times about 3.28), the interval becomes
                    // 1000 ms with increase8 set, or 750 ms without it.
                    if (FlightChart.increase8)
                    {
                        timerFlightChart.Interval = 1000;
                    }
                    else
                    {
                        timerFlightChart.Interval = 750;
                    }
                }
                // A frame is recorded only when both buttons are enabled, the sim is not paused,
                // statusFS is 0, Iasg is above 0.5, and fewer than 72000 frames exist. This keeps
                // counterFlightChart, the index into every array below, at 72000 or less.
                if (button1.Enabled & button2.Enabled & MainForm.PauseR.Value == 0 & counterFlightChart < 72000 & MainForm.statusFS.Value == 0 & MainForm.Iasg.Value > 0.5)
                {
                    int windAngle = 0;
                    // Incremented before any array is written, so the first frame is 1 and index 0
                    // is never filled.
                    counterFlightChart++;
                    // Landing and strobe lights are recorded only on the ground before departure.
                    // STR is set to true here but never cleared, so a stale true could remain from
                    // an earlier run.
                    if (MainForm.Ground.Value == 1 & !departed)
                    {
                        if (GetBit(MainForm.lights.Value, 3))
                        {
                            LND[counterFlightChart] = true;
                        }
                        else
                        {
                            LND[counterFlightChart] = false;
                        }
                        if (GetBit(MainForm.lights.Value, 5))
                        {
                            STR[counterFlightChart] = true;
                        }
                    }
                    // lat and lon are refreshed from the aircraft offsets a few lines below, so
                    // the values stored here were read before that refresh.
                    LAT[counterFlightChart] = lat;
                    LON[counterFlightChart] = lon;
                    if (MainForm.simversion != "FS9")
                    {
                        FUELFLOW[counterFlightChart] = MainForm.fuelFlow1.Value + MainForm.fuelFlow2.Value + MainForm.fuelFlow3.Value + MainForm.fuelFlow4.Value;
                        FUEL[counterFlightChart] = MainForm.FueltotalLBS.Value;
                        // Frame 1 takes fuelWpG as its flow and the starting fuel value instead of
                        // the live offsets. For the other branch, fuelstart is scaled by fuelWpG
                        // and rounded.
                        if (counterFlightChart == 1)
                        {
                            FUELFLOW[counterFlightChart] = MainForm.fuelWpG;
                            FUEL[counterFlightChart] = fuelstartLBS;
                        }
                    }
                    else
                    {
                        FUELFLOW[counterFlightChart] = MainForm.fuelFlow1.Value + MainForm.fuelFlow2.Value + MainForm.fuelFlow3.Value + MainForm.fuelFlow4.Value;
                        FUEL[counterFlightChart] = MainForm.Fueltotal.Value * MainForm.fuelWpG;
                        if (counterFlightChart == 1)
                        {
                            FUELFLOW[counterFlightChart] = MainForm.fuelWpG;
                            FUEL[counterFlightChart] = Math.Round(fuelstart * MainForm.fuelWpG);
                        }
                    }
                    GROUND[counterFlightChart] = MainForm.Ground.Value;
                    // Refreshes the position fields that the GPX timer and the distance calls
                    // below use.
                    lon = MainForm.longitudeAircraft.Value;
                    lat = MainForm.lattitudeAircraft.Value;
                    // distnav3 is the distance to the NAV1 position found by timerFindLatLon_Tick.
                    distnav3 = Distance(lat, lon, navlat1, navlon1);
                    distnav2 = Distance(lat, lon, distnavlat, distnavlon);
                    // distnav2 becomes distance remaining: distnavpoint minus the distance flown
                    // from the point distnavlat/distnavlon.
                    distnav2 = distnav2 = distnavpoint - distnav2;
                    // The first true case decides DIST. landing and ilschartstart use distnav2, a
                    // landing attempt uses distnav3, and anything else uses dist. Each is rounded
                    // to 3 decimals.
                    if (FormRecord.landing)
                    {
                        DIST[counterFlightChart] = Math.Round(distnav2, 3);
                    }
                    else if (ilschartstart)
                    {
                        DIST[counterFlightChart] = Math.Round(distnav2, 3);
                    }
                    else if (landingattempt > 0)
                    {
                        DIST[counterFlightChart] = Math.Round(distnav3, 3);
                    }
                    else
                    {
                        DIST[counterFlightChart] = Math.Round(dist, 3);
                    }
                    // The raw IAS value is divided by 128 using integer division.
                    IAS[counterFlightChart] = MainForm.Ias.Value / 128;
                    // Converts the same metres-per-second value used for the interval checks into
                    // whole knots.
                    GSP[counterFlightChart] = Convert.ToInt32(MainForm.Iasg.Value * 3600.0 / 1852.0);
                    THRUST[counterFlightChart] = Convert.ToInt32(MainForm.Throttle.Value * 100.0);
                    // Aircraft whose name contains "Fenix" take pitch and bank from the Pitch2 and
                    // Bank2 offsets, scaled by 360/constante.
                    if (MainForm.nameAircraft.Contains("Fenix"))
                    {
                        PITCH[counterFlightChart] = Convert.ToInt32(MainForm.Pitch2.Value * (360.0 / constante) * 10.0);
                        PITCHcsv[counterFlightChart] = Math.Round(MainForm.Pitch2.Value * (360.0 / constante) * -1.0, 1);
                        BANK[counterFlightChart] = Convert.ToInt32(MainForm.Bank2.Value * (360.0 / constante) / 1.25);
                        BANKcsv[counterFlightChart] = Math.Round(MainForm.Bank2.Value * (360.0 / constante), 1);
                    }
                    else
                    {
                        // PITCH is stored at ten times the pitch angle for the chart, while
                        // PITCHcsv is negated and kept to one decimal for the CSV. BANK is divided
                        // by 1.25 for the chart, while BANKcsv keeps the plain value.
                        PITCH[counterFlightChart] = Convert.ToInt32(MainForm.Pitch.Value * 10.0);
                        PITCHcsv[counterFlightChart] = Math.Round(MainForm.Pitch.Value * -1.0, 1);
                        BANK[counterFlightChart] = Convert.ToInt32(MainForm.Bank.Value / 1.25);
                        BANKcsv[counterFlightChart] = Math.Round(MainForm.Bank.Value, 1);
                    }
                    QNHP[counterFlightChart] = Convert.ToInt32(Math.Round(qnhAltimeter));
                    // Above 17800 ft, qnhAtis is overwritten with 1013. The change stays in the
                    // field, so later frames and CSV rows keep 1013 until other code sets qnhAtis
                    // again.
                    if (Math.Round(MainForm.AltChart.Value * 3.2808339) > 17800.0)
                    {
                        qnhAtis = 1013.0;
                    }
                    QNH[counterFlightChart] = Convert.ToInt32(Math.Round(qnhAtis));
                    // Altitude in metres is converted to whole feet.
                    ALT[counterFlightChart] = Convert.ToInt32(Math.Round(MainForm.AltChart.Value * 3.2808339));
                    FSUIPC.FSUIPCConnection.Process();
                    // Galt4 is scaled down by 65536 before use. GALT is AltChart minus that value,
                    // in feet.
                    GALT[counterFlightChart] = Convert.ToInt32((MainForm.AltChart.Value - MainForm.Galt4.Value / 65536) * 3.2808399);
                    GALTcsv[counterFlightChart] = Convert.ToInt32(MainForm.Galt4.Value / 65536 * 3.2808399);
                    // flapPosition is divided by 256 to get the value stored in FLAP.
                    FLAP[counterFlightChart] = Convert.ToInt32(flapPosition / 256);

                    double altAboveTd;

                    // Armed spoilers are read from an LVar when fbw is set, and from
                    // SpoilerArmedPmdg20737 when pmdg20737 is set. Otherwise they count as armed
                    // when the Spoilers offset is strictly between 4800 and 5620.
                    if (MainForm.fbw)
                    {
                        // ReadLVar returns a double, and exactly 1.0 counts as armed.
                        double spoilersArmed = FSUIPC.FSUIPCConnection.ReadLVar("L:A32NX_SPOILERS_ARMED");
                        if (spoilersArmed == 1.0)
                        {
                            SPA[counterFlightChart] = true;
                        }
                        else
                        {
                            SPA[counterFlightChart] = false;
                        }
                    }
                    else if (MainForm.pmdg20737)
                    {
                        if (MainForm.SpoilerArmedPmdg20737.Value == 1)
                        {
                            SPA[counterFlightChart] = true;
                        }
                        else
                        {
                            SPA[counterFlightChart] = false;
                        }
                    }
                    else if (MainForm.Spoilers.Value > 4800 && MainForm.Spoilers.Value < 5620)
                    {
                        SPA[counterFlightChart] = true;
                    }
                    else
                    {
                        SPA[counterFlightChart] = false;
                    }
                    if (MainForm.fbw)
                    {
                        double spoilerRight = FSUIPC.FSUIPCConnection.ReadLVar("L:A32NX_HYD_SPOILER_2_RIGHT_DEFLECTION");
                        double spoilerLeft = FSUIPC.FSUIPCConnection.ReadLVar("L:A32NX_HYD_SPOILER_2_LEFT_DEFLECTION");
                        // The spoiler percentage is taken from the right deflection only, and only
                        // when both sides read above zero. For example, 0.5 on both sides records
                        // 50.
                        if (spoilerRight > 0.0 & spoilerLeft > 0.0)
                        {
                            SPOIL[counterFlightChart] = Convert.ToInt32(spoilerRight * 100.0);
                        }
                        else
                        {
                            SPOIL[counterFlightChart] = 0;
                        }
                    }
                    // This check is chained to the fbw branch above, so the fbw spoiler value is
                    // kept.
                    else if (MainForm.pmdg20737)
                    {
                        if (MainForm.SpoilerExtendedPmdg20737.Value == 1)
                        {
                            SPOIL[counterFlightChart] = 100;
                        }
                        else
                        {
                            SPOIL[counterFlightChart] = 0;
                        }
                    }
                    else if (MainForm.Spoilers.Value < 5620)
                    {
                        SPOIL[counterFlightChart] = 0;
                    }
                    else
                    {
                        // Values above 5620 are scaled in steps of 115.72, with 7 added. For
                        // example, a Spoilers value of 6777 gives (1157 / 115.72) = 10.0, which
                        // rounds to 10, plus 7 gives 17.
                        SPOIL[counterFlightChart] = Convert.ToInt32(((double)MainForm.Spoilers.Value - 5620.0) / 115.72) + 7;
                    }
                    AP[counterFlightChart] = ApOn;
                    AS[counterFlightChart] = AtOn;
                    GEAR[counterFlightChart] = gearDown;
                    // AOA keeps ten times the one-decimal CSV value. For example, if AOA / 182.03
                    // equals 174, the result is 0.7, so AOAcsv is 0.7 and AOA is 7.
                    AOA[counterFlightChart] = Convert.ToInt32(Math.Round(((MainForm.AOA.Value / 182.03 - 174.0) / -12.0 + 0.7) * 10.0, 1));
                    AOAcsv[counterFlightChart] = Math.Round((MainForm.AOA.Value / 182.03 - 174.0) / -12.0 + 0.7, 1);
                    // GFORCE holds hundredths of the value shown in the CSV. For example, a Gforce
                    // of 624 gives 100, and the CSV row divides by 100 and prints 1.
                    GFORCE[counterFlightChart] = Convert.ToInt32(Math.Round(MainForm.Gforce.Value / 6.24 * 100.0 / 100.0));
                    VSP[counterFlightChart] = Convert.ToInt32(vsp);
                    // Rudder and aileron are divided by a negative factor, which flips their sign.
                    // Elevator and elevator trim are not flipped.
                    RUD[counterFlightChart] = Convert.ToInt32(MainForm.Rud.Value / -163.83);
                    ELEV[counterFlightChart] = Convert.ToInt32(MainForm.Elevator.Value / 163.83);
                    ELEVTRIM[counterFlightChart] = Convert.ToInt32(MainForm.ElevTrim.Value / 163.83);
                    AILERON[counterFlightChart] = Convert.ToInt32(MainForm.aileron.Value / -163.83);
                    mheading = MainForm.Mheading.Value * 360 / 65536;
                    WIND[counterFlightChart] = Convert.ToInt32(MainForm.Windaircraft.Value);
                    WINDDIRcsv[counterFlightChart] = Convert.ToInt32(winddirection);
                    // Wind angle relative to the course, shifted by 90 degrees. For example, wind
                    // from 270 on course 90 gives 270. Wind from 10 on course 350 gives -250,
                    // which is wrapped to 110.
                    windAngle = Convert.ToInt32(winddirection - Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795))) + 90;
                    // A single wrap step keeps the result in 1 to 360, with 0 stored as 360. This
                    // holds only while the raw result stays within -360 to 720.
                    if (windAngle <= 0)
                    {
                        windAngle += 360;
                    }
                    if (windAngle > 360)
                    {
                        windAngle -= 360;
                    }
                    WINDDIR[counterFlightChart] = windAngle;
                    mheading = MainForm.Mheading.Value * 360 / 65536;
                    HDGTrue[counterFlightChart] = Convert.ToInt32(MainForm.Heading.Value * 57.2957795);
                    // HDG is the true heading minus mheading, wrapped to 1 to 360 the same way.
                    // For example, 5 - 10 = -5, which becomes 355.
                    heading = Convert.ToInt32(MainForm.Heading.Value * 57.2957795 - mheading);
                    if (heading <= 0)
                    {
                        heading += 360;
                    }
                    if (heading > 360)
                    {
                        heading -= 360;
                    }
                    HDG[counterFlightChart] = heading;
                    CRS[counterFlightChart] = Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795));
                    ONG[counterFlightChart] = MainForm.Ground.Value;
                    OSP[counterFlightChart] = overspeed;
                    STA[counterFlightChart] = MainForm.Stall.Value;
                    // The FS9 branch scales visibility by 10 and by 1.852, while others round the
                    // Visibility offset. The CSV row divides the stored value by 1852 and rounds
                    // to two decimals.
                    if (MainForm.simversion == "FS9")
                    {
                        VIS[counterFlightChart] = Convert.ToInt64(MainForm.VisibilityNM.Value * 10 * 1.852);
                    }
                    else
                    {
                        VIS[counterFlightChart] = Convert.ToInt64(Math.Round(MainForm.Visibility.Value));
                    }
                    // The temperature offset is divided by 256 before storage.
                    TMP[counterFlightChart] = MainForm.Temperature.Value / 256;
                    SUR[counterFlightChart] = MainForm.Surface.Value;
                    // The event flags for this frame are cleared first, so only the tests below
                    // can set them.
                    TDown[counterFlightChart] = false;
                    BRAKES[counterFlightChart] = false;
                    Feet5000[counterFlightChart] = false;
                    Feet2500[counterFlightChart] = false;
                    Feet1500[counterFlightChart] = false;
                    Feet1000[counterFlightChart] = false;
                    Feet500[counterFlightChart] = false;
                    // Requests the SimConnect data block only for the FS2020 sim version with a
                    // live connection. The reply arrives asynchronously, so the precipitation
                    // fields copied next hold values from an earlier reply.
                    if (MainForm.simversion == "FS2020" & my_simconnect != null & !simconnectError)
                    {
                        my_simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0U, SIMCONNECT_SIMOBJECT_TYPE.USER);
                        PRRATE[counterFlightChart] = Convert.ToInt16(precipiRate);
                        PRECIP[counterFlightChart] = Convert.ToInt16(precipi);
                    }
                    // Height above the touchdown elevation tdElev, in feet, used by the altitude
                    // markers below.
                    altAboveTd = MainForm.AltChart.Value * 3.2808399 - tdElev * 3.2808399;
                    // Any one of the three brake readings above its threshold marks braking for
                    // this frame.
                    if (MainForm.Brakingright.Value > 100 | MainForm.Brakingleft.Value > 100 | MainForm.Brakes.Value > 8000)
                    {
                        BRAKES[counterFlightChart] = true;
                    }
                    // Being on the ground after departure marks this frame as touchdown and also
                    // sets tdown.
                    if (MainForm.Ground.Value == 1 & departed)
                    {
                        TDown[counterFlightChart] = true;
                        tdown = true;
                    }
                    // Each altitude marker fires once, on the first frame inside a 50 ft band just
                    // under its height. It re-arms only after the aircraft climbs 500 ft above
                    // that height. For example, descending through 2480 ft marks Feet2500 once,
                    // and f2500 clears above 3000 ft.
                    if (altAboveTd < 5000.0 & altAboveTd > 4950.0 & departed & !f5000)
                    {
                        Feet5000[counterFlightChart] = true;
                        f5000 = true;
                    }
                    // All re-arm tests also require departed, so the markers stay latched before
                    // takeoff.
                    if (altAboveTd > 5500.0 & departed)
                    {
                        f5000 = false;
                    }
                    if (altAboveTd < 2500.0 & altAboveTd > 2450.0 & departed & !f2500)
                    {
                        Feet2500[counterFlightChart] = true;
                        f2500 = true;
                    }
                    if (altAboveTd > 3000.0 & departed)
                    {
                        f2500 = false;
                    }
                    if (altAboveTd < 1500.0 & altAboveTd > 1450.0 & departed & !f1500)
                    {
                        Feet1500[counterFlightChart] = true;
                        f1500 = true;
                    }
                    if (altAboveTd > 2000.0 & departed)
                    {
                        f1500 = false;
                    }
                    if (altAboveTd < 1000.0 & altAboveTd > 950.0 & departed & !f1000)
                    {
                        Feet1000[counterFlightChart] = true;
                        f1000 = true;
                    }
                    if (altAboveTd > 1500.0 & departed)
                    {
                        f1000 = false;
                    }
                    if (altAboveTd < 500.0 & altAboveTd > 450.0 & departed & !f500)
                    {
                        Feet500[counterFlightChart] = true;
                        f500 = true;
                    }
                    if (altAboveTd > 1000.0 & departed)
                    {
                        f500 = false;
                    }
                    // From here on, frame is the index used to build the row for the current tick.
                    frame = counterFlightChart;
                    // The text defaults set at the top of the tick are overwritten only toward On,
                    // Yes, Down or Fixed.
                    if (gearFixed)
                    {
                        gearText = "Fixed";
                    }
                    else if (GEAR[frame])
                    {
                        gearText = "Down";
                    }
                    if (AP[frame])
                    {
                        apText = "On";
                    }
                    if (AS[frame])
                    {
                        atText = "On";
                    }
                    if (OSP[frame])
                    {
                        overspeedText = "Yes";
                    }
                    if (STA[frame] == 1)
                    {
                        stallText = "Yes";
                    }
                    // Both time strings use the same second offset, so only the hours and minutes
                    // differ between zulu and local time.
                    zulu[frame] = MainForm.zuluHour.Value.ToString("00") + ":" + MainForm.zuluMinut.Value.ToString("00") + ":" + MainForm.second.Value.ToString("00");
                    local[frame] = MainForm.LocalHour.Value.ToString("00") + ":" + MainForm.LocalMinut.Value.ToString("00") + ":" + MainForm.second.Value.ToString("00");
                    // While the touchdown stopwatch swTD reads between 0 and 2 seconds, the
                    // current frame is counted into countTDinfo instead of being written.
                    if (swTD.ElapsedMilliseconds > 0L & swTD.ElapsedMilliseconds <= 2000L)
                    {
                        countTDinfo++;
                    }
                    // The current row is written only when swTD is idle or past 2 seconds and no
                    // frames are waiting. The row that is two frames after touchDown is also
                    // skipped.
                    if ((swTD.ElapsedMilliseconds == 0L | swTD.ElapsedMilliseconds > 2000L) & countTDinfo == 0 && touchDown != counterFlightChart - 2)
                    {
                        File.AppendAllText(path, zulu[frame] + "," + frame.ToString() + "," + DIST[frame].ToString() + "," + IAS[frame].ToString() + "," + GSP[frame].ToString() + "," + THRUST[frame].ToString() + "," + VSP[frame].ToString() + "," + PITCHcsv[frame].ToString() + "," + ALT[frame].ToString() + "," + GALTcsv[frame].ToString() + "," + FLAP[frame].ToString() + "," + SPOIL[frame].ToString() + "," + apText + "," + atText + "," + gearText + "," + AOAcsv[frame].ToString() + "," + ((double)GFORCE[frame] / 100.0).ToString() + "," + BANKcsv[frame].ToString() + "," + RUD[frame].ToString() + "," + WIND[frame].ToString() + "," + WINDDIRcsv[frame].ToString() + "," + HDG[frame].ToString() + "," + CRS[frame].ToString() + "," + Math.Round((double)VIS[frame] / 1852.0, 2).ToString() + "," + TMP[frame].ToString() + "," + lat.ToString() + "," + lon.ToString() + "," + local[frame] + "," + stallText + "," + overspeedText + "," + qnhAltimeter.ToString() + "," + qnhAtis.ToString() + "," + ELEV[frame].ToString() + "," + AILERON[frame].ToString() + "," + ELEVTRIM[frame].ToString() + "," + FUEL[frame].ToString() + "," + FUELFLOW[frame].ToString() + "," + HDGTrue[frame].ToString() + "," + Environment.NewLine);
                    }
                    // Once two seconds have passed, the buffered frames are written oldest first.
                    // With countTDinfo = 3 and counterFlightChart = 50, frames 47, 48 and 49 are
                    // written. The current frame 50 is not written, and the counter steps back so
                    // the next tick reuses 50.
                    while (countTDinfo > 0 && swTD.ElapsedMilliseconds >= 2000L)
                    {
                        // The text values set for earlier frames carry over, because the loop
                        // never resets them to their defaults.
                        frame = (int)(counterFlightChart - countTDinfo);
                        if (gearFixed)
                        {
                            gearText = "Fixed";
                        }
                        else if (GEAR[frame])
                        {
                            gearText = "Down";
                        }
                        if (AP[frame])
                        {
                            apText = "On";
                        }
                        if (AS[frame])
                        {
                            atText = "On";
                        }
                        if (OSP[frame])
                        {
                            overspeedText = "Yes";
                        }
                        if (STA[frame] == 1)
                        {
                            stallText = "Yes";
                        }
                        // Frames one to three after touchDown get the peak g-force, vstB, pitchTd
                        // and bankTd before they are written. For example, a gforceMax of 1.37 is
                        // stored as 137 and printed as 1.37.
                        if (frame - 1 == touchDown | frame - 2 == touchDown | frame - 3 == touchDown)
                        {
                            GFORCE[frame] = Math.Round(gforceMax, 2) * 100.0;
                            VSP[frame] = Convert.ToInt16(Math.Round(vstB));
                            PITCHcsv[frame] = pitchTd;
                            BANKcsv[frame] = bankTd;
                            lblPitch.Text = string.Format("{0:0.0}", pitchTd) + "°";
                        }
                        // Buffered rows take their position from LAT and LON, while the direct
                        // write above uses the current lat and lon fields.
                        File.AppendAllText(path, zulu[frame] + "," + frame.ToString() + "," + DIST[frame].ToString() + "," + IAS[frame].ToString() + "," + GSP[frame].ToString() + "," + THRUST[frame].ToString() + "," + VSP[frame].ToString() + "," + PITCHcsv[frame].ToString() + "," + ALT[frame].ToString() + "," + GALTcsv[frame].ToString() + "," + FLAP[frame].ToString() + "," + SPOIL[frame].ToString() + "," + apText + "," + atText + "," + gearText + "," + AOAcsv[frame].ToString() + "," + ((double)GFORCE[frame] / 100.0).ToString() + "," + BANKcsv[frame].ToString() + "," + RUD[frame].ToString() + "," + WIND[frame].ToString() + "," + WINDDIRcsv[frame].ToString() + "," + HDG[frame].ToString() + "," + CRS[frame].ToString() + "," + Math.Round((double)VIS[frame] / 1852.0, 2).ToString() + "," + TMP[frame].ToString() + "," + LAT[frame].ToString() + "," + LON[frame].ToString() + "," + local[frame] + "," + stallText + "," + overspeedText + "," + qnhAltimeter.ToString() + "," + qnhAtis.ToString() + "," + ELEV[frame].ToString() + "," + AILERON[frame].ToString() + "," + ELEVTRIM[frame].ToString() + "," + FUEL[frame].ToString() + "," + FUELFLOW[frame].ToString() + "," + HDGTrue[frame].ToString() + "," + Environment.NewLine);
                        // Each pass writes one frame and lowers the count, so the loop ends after
                        // every buffered frame is written.
                        countTDinfo--;
                        // Frees the index of this tick's unwritten frame, which the next tick
                        // overwrites.
                        if (countTDinfo == 0)
                        {
                            counterFlightChart--;
                            LogMessage(" TD Flight Chart Frame: " + counterFlightChart.ToString());
                        }
                    }
                }
                // Reaching this line re-arms error logging, so a new failure after a good tick is
                // logged again.
                flightchartError = false;
            }
            catch (Exception ex)
            {
                // Logs only the first exception in a run of failing ticks, which keeps a repeating
                // failure from flooding the log.
                if (!flightchartError)
                {
                    flightchartError = true;
                    string message = " Flight Chart Error ";
                    Exception caught = ex;
                    LogMessage(message + (caught?.ToString()));
                }
            }
        }
        /// <summary>
        /// Lists the installed antivirus products through WMI and prints four properties for each
        /// one. Nothing is returned, and the output goes only to the console.
        /// </summary>
        public void getAntivirusName()
        {
            // Queries the AntiVirusProduct class in the root\SecurityCenter2 namespace.
            ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("root\\SecurityCenter2", "SELECT * FROM AntiVirusProduct");
            ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
            // Loops once per registered product. An empty result prints nothing.
            foreach (ManagementObject item in managementObjectCollection)
            {
                Console.WriteLine(item["displayName"]);
                Console.WriteLine(item["instanceGuid"]);
                Console.WriteLine(item["pathToSignedProductExe"]);
                Console.WriteLine(item["productState"]);
            }
        }
    }
}

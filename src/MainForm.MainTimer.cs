/*
 * Runs the form's once-a-second monitoring loop against a flight simulator, reading FSUIPC offsets
 * and, for FS2020 or P3D, SimConnect. It also holds the menu and button handlers that open dialogs
 * and then re-read settings. Each timer1 tick checks that a simulator process is alive, retries
 * SimConnect, reloads aircraft data when the aircraft or flight plan changes, tunes AI traffic
 * from the frame figure, tracks pause state, refreshes the progress label and runs the
 * pause-near-destination feature. State carries between ticks in form fields such as the ...Mem
 * copies, pausSet, countWritePause and several stopwatches, so each tick compares fresh offset
 * values with what the previous tick stored. A successful tick stops timerFSUIPC; an exception
 * mentioning FSUIPC stops timer1 and starts timerFSUIPC instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using FSUIPC;
using System.Diagnostics;
using System.Media;
using System.Data.SQLite;
using System.Globalization;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.BarCodes;
using System.Speech.Synthesis;
using Microsoft.FlightSimulator.SimConnect;
using System.Management;

namespace NorlaNix
{
     public partial class MainForm : Form
    {
        /// <summary>
        /// Scans the runway file for the destination airport (icaoDes) and looks for a runway whose
        /// heading lies within 5 degrees of the aircraft's course. It then shows the parsed values
        /// in message boxes.
        /// </summary>
        private void button10_Click(object sender, EventArgs e) // test
        {
            MessageBox.Show("Test icao " + icaoDep + " DCo " + DepCountry + " DCi " + DepCity, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // Chooses the runway file: pathfsexe if it exists, otherwise Pathexe.Value plus
            // runways.xml. A runways.xml in the working directory overrides both.
            string pathexefull = pathfsexe;
            if (!File.Exists(pathexefull))
            {
                pathexefull = Pathexe.Value + "runways.xml";
            }
            if (File.Exists("runways.xml"))
            {
                pathexefull = "runways.xml";
            }

            string text = "";
            double headingRwCalc = 0;
            double ilsFreqMHzCalc = 0;
            double rwNavFreq = 0;
            bool RwInUse = false;
            bool codeRw = false;
            bool codeRwInUse = false;
            bool failRwInuse = false;
            double latitudeRwCalc = 0;
            double longitudeRwCalc = 0;
            double courseto = 0;
            double courseRunway = 0;
            double degreeshead = 0;
            string prefix = "";
            int lengthRW = 0;
            string ILSident = "";
            int pattern = 0;

            // Course.Value is in radians and 57.2957795 is degrees per radian, so 1.5708 becomes
            // 90 after rounding.
            courseto = Convert.ToInt16(Math.Round(Course.Value * 57.2957795));
            text = Convert.ToString(NavIls.Value);
            // The NavIls digits are written out in hex and then read back as a decimal number. For
            // example, 4240 becomes "1090", which gives 10.90 + 100 = 110.90.
            string hex = int.Parse(text).ToString("X");
            rwNavFreq = Convert.ToDouble(hex) / 100 + 100;
            
            // Despite their names, headingmax ends up holding the lower bound (runway heading
            // minus 5) and headingmin the upper bound (plus 5). These starting values are replaced
            // when a <Lon> line is read.
            double headingmax = 1;
            double headingmin = 17;

            lon = longitudeAircraft.Value;
            lat = lattitudeAircraft.Value;

            if (File.Exists(pathexefull))
            {
                using (StreamReader file = new StreamReader(pathexefull))
                {

                    // Works as a line-by-line state machine. RwInUse means the airport was found,
                    // codeRw means the scan is inside a runway block, codeRwInUse means a runway
                    // matched, and failRwInuse ends the loop after the matched block's pattern
                    // altitude.
                    while (!file.EndOfStream && !failRwInuse)
                    {
                        prefix = file.ReadLine();

                        // The first line containing icaoDes marks the airport as found. Only after
                        // that are <Runway blocks examined.
                        if (prefix.Contains(icaoDes) && !RwInUse)
                        {
                            RwInUse = true;
                        }

                        if (RwInUse && !codeRw)
                        {
                            // Trims the opening runway line and drops its first 12 and last 2
                            // characters. What remains is stored in the form field runwayname.
                            if (prefix.Contains("<Runway"))
                            {
                                codeRw = true;

                                prefix = prefix.Trim();
                                prefix = prefix.Remove(0, 12);
                                runwayname = prefix.Remove(prefix.Length - 2);
                            }
                        }

                        if (codeRw && !codeRwInUse)
                        {
                            // The empty catch below swallows any parse or length error on a line.
                            // Values from earlier lines are kept and the scan moves on to the next
                            // line.
                            try
                            {
                                // Strips "<Len>" (5 characters) and "</Len>" (6 characters), so
                                // "<Len>3000</Len>" gives 3000. The value is converted with Int16.
                                if (prefix.Contains("<Len>"))
                                {
                                    prefix = prefix.Trim();
                                    prefix = prefix.Remove(0, 5);
                                    prefix = prefix.Remove(prefix.Length - 6);
                                    lengthRW = Convert.ToInt16(prefix);
                                }

                                if (prefix.Contains("<Hdg>"))
                                {
                                    prefix = prefix.Trim();
                                    prefix = prefix.Remove(0, 5);
                                    prefix = prefix.Remove(prefix.Length - 6);
                                    // Parsing with en-GB makes the dot the decimal separator
                                    // whatever the user's own locale is.
                                    headingRwCalc = Convert.ToDouble(prefix, CultureInfo.CreateSpecificCulture("en-GB"));
                                    DialogResult = MessageBox.Show("TEST hdg " + ilsFreqMHzCalc.ToString() + " plane " + rwNavFreq.ToString() + " rwhdg " + headingRwCalc.ToString(), "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    
                                }

                                // After the 9-character opening tag, only the first six characters
                                // are kept, and they are divided by 100.
                                if (prefix.Contains("<ILSFreq>"))
                                {
                                    prefix = prefix.Trim();
                                    prefix = prefix.Remove(0, 9);
                                    prefix = prefix.Substring(0, 6);
                                    ilsFreqMHzCalc = Convert.ToDouble(prefix) / 100;
                                }

                                // Strips "<ILSid>" (7 characters) and "</ILSid>" (8 characters),
                                // keeping the identifier text between them.
                                if (prefix.Contains("<ILSid>"))
                                {
                                    prefix = prefix.Trim();
                                    prefix = prefix.Remove(0, 7);
                                    prefix = prefix.Remove(prefix.Length - 8);
                                    ILSident = prefix;
                                }

                                if (prefix.Contains("<ILSFreq>"))
                                {
                                    prefix = prefix.Trim();
                                    prefix = prefix.Remove(0, 9);
                                    prefix = prefix.Substring(0, 6);
                                    ilsFreqMHzCalc = Convert.ToDouble(prefix) / 100;
                                }

                                // Latitude and longitude use the same 5/6-character tag stripping
                                // and en-GB parsing as the heading.
                                if (prefix.Contains("<Lat>"))
                                {
                                    prefix = prefix.Trim();
                                    prefix = prefix.Remove(0, 5);
                                    prefix = prefix.Remove(prefix.Length - 6);
                                    latitudeRwCalc = Convert.ToDouble(prefix, CultureInfo.CreateSpecificCulture("en-GB"));
                                }
                                // The match test runs on the <Lon> line. It therefore relies on
                                // the same runway block having supplied <Hdg> and <Lat> on earlier
                                // lines.
                                if (prefix.Contains("<Lon>"))
                                {
                                    prefix = prefix.Trim();
                                    prefix = prefix.Remove(0, 5);
                                    prefix = prefix.Remove(prefix.Length - 6);
                                    longitudeRwCalc = Convert.ToDouble(prefix, CultureInfo.CreateSpecificCulture("en-GB"));

                                    // Example without wrap: a runway heading of 270 gives
                                    // headingmax 265 and headingmin 275. A courseto of 268 passes
                                    // the test below, while 280 fails.
                                    headingmax = headingRwCalc - 5;
                                    if (headingmax < 0)
                                    {
                                        headingmax += 360;
                                    }
                                    headingmin = headingRwCalc + 5;
                                    if (headingmin > 360)
                                    {
                                        headingmin -= 360;
                                    }

                                    // The test needs courseto to be above headingmax and below
                                    // headingmin. When the window wraps past north (max 357, min
                                    // 7) a value on either side of north passes.
                                    if (headingmax < headingmin ? (courseto < headingmin && courseto > headingmax) : (courseto < headingmin || courseto > headingmax))
                                    {
                                        // This second check runs only when the runway heading
                                        // matches the course. It takes the bearing from the
                                        // aircraft's position to the runway's Lat/Lon point.
                                        courseRunway = CalCourse(lat, lon, latitudeRwCalc, longitudeRwCalc);

                                        // Mheading is scaled so that 65536 is a full circle; for
                                        // example, 16384 gives 90 degrees.
                                        degreeshead = Mheading.Value * 360 / 65536;
                                        // Subtracts the heading to give a relative bearing, which
                                        // is then folded into 0–360. For example, a bearing of 267
                                        // with a heading of 270 gives -3, which becomes 357.
                                        courseRunway = Math.Round(courseRunway - degreeshead);

                                        if (courseRunway < 0)
                                        {
                                            courseRunway += 360;
                                        }
                                        if (courseRunway > 360)
                                        {
                                            courseRunway -= 360;
                                        }

                                        // The relative bearing is tested against the same window
                                        // built from the runway heading. Only if both tests pass
                                        // is the runway taken as the one in use.
                                        if (headingmax < headingmin ? (courseRunway < headingmin && courseRunway > headingmax) : (courseRunway < headingmin || courseRunway > headingmax))
                                        {
                                            codeRwInUse = true;
                                        }

                                    }
                                }

                                // Strips the 17-character "<PatternAltitude>" tag. When a runway
                                // has already matched, setting failRwInuse here ends the while
                                // loop, so the matched block's values are the ones left.
                                if (prefix.Contains("<PatternAltitude>"))
                                {
                                    prefix = prefix.Trim();
                                    prefix = prefix.Remove(0, 17);
                                    prefix = prefix.Substring(0, 18);
                                    pattern = Convert.ToInt16(prefix);

                                    if (codeRwInUse)
                                    {
                                        failRwInuse = true;
                                    }
                                }
                            }
                            catch
                            {
                            }

                            // Leaving a runway block without a match clears codeRw, so the next
                            // <Runway line is read afresh. Once a runway has matched, codeRw stays
                            // set and later blocks are not parsed.
                            if (prefix.Contains("</Runway>") && !codeRwInUse)
                            {
                                codeRw = false;
                            }
                        }
                        // The first </ICAO> after the airport was found ends the scan. Runways of
                        // later airports are never read.
                        if (prefix.Contains("</ICAO>") && RwInUse)
                        {
                            break;
                        }
                    }
                }
            }
            // runwayname is a form field. If no <Runway line was reached, it still shows whatever
            // an earlier call left in it.
            DialogResult = MessageBox.Show("TEST rwfind " + codeRwInUse.ToString() + " RW " + runwayname + " course trs " + courseRunway.ToString() + " NavIls " + rwNavFreq.ToString() + " lattrs " + latitudeRwCalc.ToString() + "\n " + longitudeRwCalc.ToString() + " cp " + courseto.ToString(), "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Shows a notice, re-reads settings.ini, sets textBox1 and refreshes fuel, in that order.
        /// </summary>
        public  void MyrefeshMethod()
        {
            MessageBox.Show("refreshed");
            FindSet("settings.ini");
            textBox1.Text = "ja";
            callFuel();
        }

        private void Departure_Click(object sender, EventArgs e)
        {
            
        }

        private void lblRwInUseAr2_Click(object sender, EventArgs e)
        {

        }

        private void lblRwInUseDp2_Click(object sender, EventArgs e)
        {

        }

     
        /// <summary>
        /// Returns true when at least one process has the given name. Any exception from the lookup
        /// is turned into false.
        /// </summary>
        public bool IsSimulatorRunning(string processName)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName(processName);
                return processes.Length > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Main loop body, driven by timer1. Every section reads offsets that
        /// FSUIPCConnection.Process has just refreshed, and any exception falls to the catch at the
        /// end.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // If none of the five process names is running, the message is logged once.
            // checkFsclose stops the log from repeating on every tick, and it is cleared as soon
            // as any simulator process is seen again.
            if (!IsSimulatorRunning("fs9") && !IsSimulatorRunning("fsx") && !IsSimulatorRunning("Prepar3D") && !IsSimulatorRunning("FlightSimulator") && !IsSimulatorRunning("FlightSimulator2024"))
            {
                if (!checkFsclose)
                {
                    checkFsclose = true;
                    Form4.LogMessage(" "+simversion+" not running is crashed or closed");
                }
            }
            else
            {
                checkFsclose = false;
            }

            try
            {              
                // Refreshes all FSUIPC offsets. If FSUIPC fails here, control goes to the
                // lost-connection handling in the catch.
                FSUIPC.FSUIPCConnection.Process();

                // onTop is a one-shot request: the window is restored and raised, then the flag is
                // cleared.
                if (onTop)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.BringToFront();
                    onTop = false;
                }
                // Asks SimConnect for the user aircraft data on every tick. Success clears
                // simconnecterror and, unless remote, resets swSimconnect.
                if (simconnect != null & !simconnecterror & (simversion == "FS2020" | simversion == "P3D"))
                {
                    try
                    {
                        simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0, SIMCONNECT_SIMOBJECT_TYPE.USER);
                        simconnecterror = false;
                        if (swSimconnect.ElapsedMilliseconds != 0 & !remote)
                        {
                            swSimconnect.Stop();
                            swSimconnect.Reset();
                        }
                    }
                    catch
                    {
                        // A failed request starts swSimconnect, so the branch below can space out
                        // its reconnect attempts.
                        swSimconnect.Start();
                        simconnecterror = true;
                        date = System.DateTime.Now.ToString("HH:mm:ss.fff");
                        LogMessage("  Sim status: pause " + PauseR.Value.ToString());

                    }

                }
                if (simconnected & !simconnecterror & (simversion == "FS2020" | simversion == "P3D"))
                {
                    pbSimC.Image = greenOn;
                    lblSimC.Text = "SimConnect";
                }
                else if (simversion == "FS2020" | simversion == "P3D")
                {
                    pbSimC.Image = greenOff;
                    lblSimC.Text = "SimConnect Not connected";
                    if (!remote)
                    {
                        try
                        {
                            // Reconnects when the whole seconds elapsed are divisible by 5, for
                            // example at 5, 10 or 15 s after the failure. A stopwatch that has
                            // never started reads 0, which also passes. Errors from reconnecting
                            // are ignored.
                            long stopimconnect = swSimconnect.ElapsedMilliseconds / 1000;

                            if (!remote & stopimconnect % 5 == 0)
                            {                            
                                pbSimC.Image = greenOn;
                                reconnectSimconnect();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // Divides Galt4 by 65536 and multiplies by feet per metre. A raw value of 6553600
                // therefore gives 100 × 3.28, rounded to 328.
                galt = Math.Round(Galt4.Value / 65536 * 3.2808399);

                if (galt< 25 & Ground.Value == 0)
                {
                    timer1.Interval = 1000;
                }
                else
                timer1.Interval = 1000;


                // counterstart at 2 brings the form to the front once, then drops to 1 so this
                // does not repeat.
                if (counterstart==2)
                {
                    this.BringToFront();
                    counterstart = 1;
                }

                try
                {
                    // Errors from callRunways are swallowed so that the rest of the tick still
                    // runs.
                    callRunways();

                }
                catch
                {
                }

                // After a teleport, the aircraft and plan are reloaded with autoplan turned off.
                if (Form7.teleportAircraft)
                {
                    autoplan = false;
                    callCurrentAircraft();
                }

                if (simversion == "FS2020" & flightplan != flightpla.Value)
                {

                }
                // loadAircraft is true only when the sim's seconds value changed since the last
                // tick, meaning the sim clock is moving. The reload checks below wait for this.
                if (secondMem != second.Value)
                {
                    loadAircraft = true;
                }
                else
                {
                    loadAircraft = false;
                }
                secondMem = second.Value;
                // A new flight plan name triggers a reload only if firstStart is set, Form4 is
                // open, the aircraft is not "Loading", the sim is unpaused and the clock is
                // moving. An empty plan name is ignored.
                if (flightpla.Value != flightplanMem && firstStart && Form4.form4open && nameAircraft != "Loading" && PauseR.Value == 0 && loadAircraft)
                {
                    if (flightpla.Value != "")
                    {
                        autoplan = false;
                        callCurrentAircraft();
                    }
                }

                if (nameAircraft == "Loading" && Form4.form4open && PauseR.Value < 1  && loadAircraft)
                {
                }


                if (simversion == "FS9")
                {
                    // For FS9, a change in the GPS destination ICAO, compared with icaoGpsMem,
                    // triggers a reload.
                    if (icaoGpsMem != IcaoGpsDes.Value)
                    {
                        autoplan = false;
                        callCurrentAircraft();
                    }
                }

                // Form4.autoplan is a one-shot request. It is cleared before callCurrentAircraft
                // runs with autoplan set to true.
                if (Form4.autoplan)
                {
                    autoplan = true;
                    Form4.autoplan = false;
                    callCurrentAircraft();
                }

                // A simversion of "FS" means no simulator has been identified yet, so getVersions
                // is retried each tick. Once it identifies one, StartNorlaNix runs and aircraftMem
                // is seeded.
                if (simversion == "FS")
                {
                    getVersions();
                    if (simversion != "FS")
                    {
                        StartNorlaNix();

                        // For FS2020 with SimConnect and a picture, the existing nameAircraft is
                        // kept. Otherwise both aircraftMem and nameAircraft are taken from the
                        // aircraftName offset.
                        if (aircraftpicture !="" & simversion == "FS2020" & simconnected)
                        {
                            aircraftMem = nameAircraft;
                        }
                        else
                        {
                            aircraftMem = nameAircraft = aircraftName.Value;

                        }

                    }
                }
                
                // FS2020 detects an aircraft change by comparing aircraftMem with nameAircraft,
                // while other sims compare it with the aircraftName offset. Both paths reload the
                // picture, fuel, payload and engine count, then record the starting fuel.
                if (simversion == "FS2020" & simconnect != null)
                {
                    if (callcurrentaircraft & aircraftMem != nameAircraft && Form4.form4open && nameAircraft !="" && PauseR.Value < 1 && loadAircraft)
                    {
                        if (aircraftMem != "Loading")
                        {
                            LogMessage(" Aircraft changed ");
                        }

                        callaircraftpicture();
                        callFuel();
                        callPayLoad();
                        numEngines();

                        // Gives Form4 a snapshot of the fuel on board at this moment, in pounds
                        // and in Fueltotal's own unit.
                        Form4.fuelstartLBS = FueltotalLBS.Value;
                        Form4.fuelstart = Fueltotal.Value;
                        LogMessage(" Fuel Weight per Gallon " + fuelWpG.ToString() + " Lbs");
                    }
                }
                else if (callcurrentaircraft & simversion != "FS" && aircraftMem != aircraftName.Value && Form4.form4open)
                {
                    if (aircraftMem != "Loading")
                    {
                        LogMessage(" Aircraft changed ");
                    }
                    callaircraftpicture();
                    callFuel();
                    callPayLoad();
                    numEngines();

                    Form4.fuelstartLBS = FueltotalLBS.Value;
                    Form4.fuelstart = Fueltotal.Value;
                    LogMessage(" Fuel Weight per Gallon " + fuelWpG.ToString() + " Lbs");
                }

                // Runs while callcurrentaircraft is false, with a sim identified, Form4 open and
                // an aircraft name present. It performs the full aircraft load.
                if (simversion != "FS" & Form4.form4open & !callcurrentaircraft & nameAircraft !="")
                {
                    LogMessage(" Start call current aircraft ");
                    callCurrentAircraft();
                    callaircraftpicture();
                    callFuel();
                    callPayLoad();
                    numEngines();
                }

                datefs = txtGetDate.Text;

               
                // The N0 format uses the current culture's thousands separator and no decimals.
                lblCruiseAlt.Text = String.Format("{0:N0}", crsAlt);

                int framesadsjust = 0;
                if (FrameRate.Value > 0)
                {
                    // Turns the raw FrameRate value into the figure shown in txtFrame, so 1638
                    // gives 20. A value of 0 skips the division, and the result is never below 1.
                    framesadsjust = (32768 / FrameRate.Value);
                }
                if (framesadsjust < 1)
                {
                    framesadsjust = 1;
                }

                // Below 14 shows red bold, 14 to 18 orange bold, and anything higher black
                // regular.
                if (framesadsjust < 14)
                {
                    txtFrame.ForeColor = System.Drawing.Color.Red;
                    txtFrame.Font = new Font(txtFrame.Font, FontStyle.Bold);
                }
                else if (framesadsjust < 19)
                {
                    txtFrame.ForeColor = System.Drawing.Color.DarkOrange;
                    txtFrame.Font = new Font(txtFrame.Font, FontStyle.Bold);
                }
                else
                {
                    txtFrame.ForeColor = System.Drawing.Color.Black;
                    txtFrame.Font = new Font(txtFrame.Font, FontStyle.Regular);
                }
                // Below 19, with autotraffic on and Ground.Value at 0, swAutotraffic runs. Once
                // more than 5 s have passed, each traffic density drops by 5, or to 0 below 6: 23
                // becomes 18 and 4 becomes 0.
                if (framesadsjust < 19)
                    if (autotraffic & Ground.Value == 0)
                    {
                        swAutotraffic.Start();
                        if (swAutotraffic.ElapsedMilliseconds > 5000 & (airlin.Value > 1 | genera.Value > 1))
                        {
                            Byte traffic = 0;
                            byte step = 5;
                            traffic = airlin.Value;

                            if (traffic < 6)
                            {
                                traffic = 0;
                            }
                            else
                                traffic = Convert.ToByte(traffic - step);
                            airlin.Value = traffic;
                            txtAirline.Text = Convert.ToString(traffic);

                            traffic = genera.Value;
                            if (traffic < 6)
                            {
                                traffic = 0;
                            }
                            else
                                traffic = Convert.ToByte(traffic - step);
                            genera.Value = traffic;
                            txtGeneral.Text = Convert.ToString(traffic);

                            // Resetting the stopwatch makes the next step of 5 wait another full 5
                            // seconds.
                            swAutotraffic.Stop();
                            swAutotraffic.Reset();
                        }


                    }

                // Above 30 the densities rise by 5, or to 100 above 94: 90 becomes 95 and 96
                // becomes 100. Between 19 and 30 neither branch runs, and the shared stopwatch is
                // left as it is.
                if (framesadsjust > 30)
                    if (autotraffic & Ground.Value == 0)
                    {
                        swAutotraffic.Start();
                        if (swAutotraffic.ElapsedMilliseconds > 5000 & (airlin.Value < 96 | genera.Value < 96))
                        {
                            Byte traffic = 0;
                            byte step = 5;
                            traffic = airlin.Value;
                            if (traffic > 94)
                            {
                                traffic = 100;
                            }
                            else
                                traffic = Convert.ToByte(traffic + step);
                            airlin.Value = traffic;
                            txtAirline.Text = Convert.ToString(traffic);
                            traffic = genera.Value;
                            if (traffic > 94)
                            {
                                traffic = 100;
                            }
                            else
                                traffic = Convert.ToByte(traffic + step);
                            genera.Value = traffic;
                            txtGeneral.Text = Convert.ToString(traffic);
                            swAutotraffic.Stop();
                            swAutotraffic.Reset();
                        }
                    }

                txtFrame.Text = framesadsjust.ToString();


                

                // Logs the start of each pause once, with pausSet preventing repeats. A value
                // above 1 is logged as a menu pause and, on FS2020, clears menuOpen.
                if (PauseR.Value > 0 && !pausSet)
                {
                    date = System.DateTime.Now.ToString("HH:mm:ss.fff");
                    pausSet = true;
                    if (PauseR.Value > 1)
                    {
                        LogMessage("  Sim status: menu pause " + PauseR.Value.ToString());
                        if (simversion == "FS2020")
                        {
                            menuOpen = false;                            
                        }
                    }
                    else
                        LogMessage("  Sim status: pause " + PauseR.Value.ToString());
                }

                // PauseR value 5 is logged once on its own. pause5 is cleared when the value
                // changes, so the next entry into 5 is logged again.
                if (PauseR.Value ==5 && !pause5)
                {
                    date = System.DateTime.Now.ToString("HH:mm:ss.fff");
                    pause5 = true;
                        LogMessage("  Sim status: menu pause " + PauseR.Value.ToString());
                }
                if (PauseR.Value != 5)
                {
                    pause5 = false;
                }

                // When the pause value returns to 0, pausSet is cleared and the sim is logged as
                // ready.
                if (PauseR.Value == 0 && pausSet)
                {
                    date = System.DateTime.Now.ToString("HH:mm:ss.fff");
                    pausSet = false;
                    if (PauseR.Value > 1)
                    {
                        LogMessage("  Reload plan " + PauseR.Value.ToString());
                        button7_Click(new object(), new EventArgs());
                    }
                    LogMessage("  Sim status: ready " + PauseR.Value.ToString());
                }

                access1 = Form4.access4;

                string time = System.DateTime.Now.ToString("HH:mm:ss");
                // A successful tick stops timerFSUIPC and reads the offsets again, so the status
                // section below works on fresh values.
                timerFSUIPC.Stop();
                FSUIPC.FSUIPCConnection.Process();


                // The status label is refreshed only when statusFS and reload are both 0 and the
                // runways have loaded.
                if (statusFS.Value == 0 && reload == 0 && runwaysLoaded)
                {
                   
                    backgroundWorker1.ReportProgress(0);
                    if (Form4.taxiout == "")
                    {
                        lblProgres.ForeColor = System.Drawing.Color.Black;
                        lblProgres.Font = new System.Drawing.Font(lblProgres.Font.FontFamily, 8.25f);
                    }

                    string pausedetect = "";
                    
                    // Text fragments are assembled here and appended to the label below, according
                    // to analyzer and sim pause state.
                    string MyStandby = " Standby";
                    string Myconnected = "";
                    if (Form4.analyzerPaus)
                    {
                        MyStandby = " Paused";
                    }
                    if (PauseR.Value > 0)
                    {
                        pausedetect = " (paused)";
                        Myconnected = simversion + " is Paused  ";
                    }
                    // Analysis is finished and taxiout is recorded: the label turns blue and AI
                    // traffic is restored from memAirline and memGeneral.
                    if (Form4.analyzerFinished & Form4.taxiout != "")
                    {
                        lblProgres.Font = new System.Drawing.Font(lblProgres.Font.FontFamily, 8.25f, System.Drawing.FontStyle.Regular);
                        
                        lblProgres.ForeColor = System.Drawing.Color.Blue;
                        lblProgres.Text = "Flight Analysis is Finished!";
                        
                        airlin.Value = memAirline;
                        genera.Value = memGeneral;
                        txtAirline.Text = Convert.ToString(airlin.Value);
                        txtGeneral.Text = Convert.ToString(genera.Value);
                    }
                    else if (Form4.taxiout != "")
                    {
                        // Analysis is running: bold text, orange while the analyzer is paused,
                        // green otherwise. The text depends on analyzerStop, access4 and pause
                        // state.
                        lblProgres.Font = new System.Drawing.Font(lblProgres.Font.FontFamily, 8.25f, System.Drawing.FontStyle.Bold);
                        if (Form4.analyzerPaus)
                        {
                            lblProgres.ForeColor = System.Drawing.Color.DarkOrange;
                        }
                        else
                            lblProgres.ForeColor = System.Drawing.Color.Green;

                        if (Form4.analyzerStop)
                        {
                            lblProgres.Text = pausedetect + "Flight Analysis has Stopped! (NorlaNix is not activated)";

                        }
                        else if (!Form4.access4 & Ground.Value == 0 & !Form4.analyzerStop)
                        {
                            lblProgres.Text = pausedetect + "Flight Analysis is active! (NorlaNix is not activated)";
                        }
                        
                        else if (MyStandby == " Paused")
                        {
                            lblProgres.Text = Myconnected + "Flight Analysis ppppppppppparted and" + MyStandby;
                        }
                        else if (MyStandby == " Standby")
                        {
                                lblProgres.Text = Myconnected + "Flight Analysis has Started";
                        }
                        else
                            lblProgres.Text = Myconnected + "Flight Analysis has Started";
                    }
                    else
                    {
                        // No taxiout recorded yet. In the chain below the first matching branch
                        // wins, in this order: analyzer error, FS2020 without SimConnect, missing
                        // departure or destination ICAO, main menu, then parked.
                        if (Form4.analyzerPaus)
                        {                            
                            lblProgres.ForeColor = System.Drawing.Color.DarkOrange;
                        }
                        if (PauseR.Value > 0)
                        {
                            lblProgres.Font = new System.Drawing.Font(lblProgres.Font.FontFamily, 7f, System.Drawing.FontStyle.Regular);
                        }

                        // Any label still containing "No Loaded" is replaced with the parked text.
                        if (lblProgres.Text.Contains("No Loaded"))
                        {
                            lblProgres.ForeColor = System.Drawing.Color.Black;
                            lblProgres.Text = "Connected to " + simversion + pausedetect + "  Aircraft Parked, Flight Analysis is" + MyStandby;
                            wasInMenu = false;
                        }

                        if (Form4.analyzerError & !timerFSUIPC.Enabled)
                        {
                            lblProgres.ForeColor = System.Drawing.Color.Red;
                            lblProgres.Text = "Connected to " + simversion+", Flight Analysis has Stopped";
                        }
                        else if (!simconnected & simversion == "FS2020" & !remote & !timerFSUIPC.Enabled & runwaysLoaded)
                        {
                            lblProgres.ForeColor = System.Drawing.Color.Red;
                            // Fsversion 13 selects the FS2020 wording and 14 the FS2024 wording,
                            // as in the other labels.
                            if (simversion == "FS2020" & Fsversion.Value == 13) {lblProgres.Text = "Connected to FSUIPC, NOT Connected to FS2020";}
                            else if (simversion == "FS2020" & Fsversion.Value == 14){ lblProgres.Text = "Connected to FSUIPC, NOT Connected to FS2024"; }

                        }
                        else if ((icaoDep == "" | icaoDes == "") & statusFS.Value == 0 & lblProgres.Text != "Not Connected to FS" & !timerFSUIPC.Enabled & runwaysLoaded)
                        {
                            // lblFlightplan is set unless flightplanMem is exactly ".PLN".
                            if (flightplanMem != ".PLN")
                            {
                                lblFlightplan.Text = "No Flightplan Loaded, please load or make a flightplan.";
                            }
                            lblProgres.ForeColor = System.Drawing.Color.Red;
                            lblProgres.Text = "No Flight Plan Loaded or Flight Plan not Compatible";
                            menuOpen = false;
                        }
                        else if (statusFS2020.Value == 1 & simversion == "FS2020")
                        {
                            // statusFS2020 at 1 is shown as the main menu and sets wasInMenu. The
                            // parked branches clear wasInMenu again.
                            wasInMenu = true;
                            lblProgres.ForeColor = System.Drawing.Color.Blue;
                            if (simversion == "FS2020" & Fsversion.Value == 13) { lblProgres.Text = "NorlaNix is waiting ......... FS2020 is in Main Menu."; }
                            else if (simversion == "FS2020" & Fsversion.Value == 14) { lblProgres.Text = "NorlaNix is waiting ......... FS2024 is in Main Menu."; }

                        }
                        else if (!timerFSUIPC.Enabled)
                        {
                            lblProgres.ForeColor = System.Drawing.Color.Black;
                            
                            if (simversion == "FS2020" & Fsversion.Value == 13)
                            {
                                lblProgres.Text = "Connected to FS2020" + pausedetect + "  Aircraft Parked, Flight Analysis is" + MyStandby;
                                wasInMenu = false;
                            }
                            else if (simversion == "FS2020" & Fsversion.Value == 14)
                            {
                                lblProgres.Text = "Connected to FS2024" + pausedetect + "  Aircraft Parked, Flight Analysis is" + MyStandby;
                                wasInMenu = false;
                            }
                            else
                            {
                                lblProgres.Text = "Connected to " + simversion + pausedetect + "  Aircraft Parked, Flight Analysis is" + MyStandby;
                                wasInMenu = false;
                            }
                        }
                    }
                    // Refreshes fuel and payload on every qualifying tick. Errors from fstime are
                    // swallowed.
                    callFuelTIMER();
                    callPayLoadTIMER();
                    try
                    {
                        fstime();
                    }
                    catch (Exception)
                    {
                    }

                }

                try
                {
                }
                catch (Exception)
                {
                    date = System.DateTime.Now.ToString("HH:mm:ss.fff");
                    LogMessage(" DateTime error 1 ");
                }
                // Variables for pause function
                Int16 radius = 0;
                // remaind receives the distance to the destination. PauseCheck stores the pause
                // value read after each write.
                double remaind = 0;
                Int16 PauseCheck = 1;
                date = System.DateTime.Now.ToString("HH:mm:ss.fff");
                if (simversion == "FS202s0")
                {
                    if (button11.Text == "Pause FS when" & PauseR.Value == 1 & (swPause.ElapsedMilliseconds / 1000) % 31 == 0)
                    {
                        swPause.Start();
                        userPause = true;
                        FSUIPC.FSUIPCConnection.Process();
                        Message.Value = "FS is Paused";
                        FSUIPC.FSUIPCConnection.Process("Message");
                    }
                    else if (button11.Text == "Pause FS when" & PauseR.Value == 0 & userPause)
                    {
                        userPause = false;
                        FSUIPC.FSUIPCConnection.Process();
                        Message.Value = "FS is UnPaused";
                        Int16 nr = 15;
                        MessageTime.Value = nr;
                        FSUIPC.FSUIPCConnection.Process("Message");
                        swPause.Stop();
                        swPause.Reset();
                    }
                }
                // button11.Text doubles as state: "Stop Pause FS" means armed, "UnPause FS" means
                // paused by this feature, and "Pause FS when" means idle.
                if (button11.Text == "Stop Pause FS")
                {
                    FSUIPC.FSUIPCConnection.Process();
                    // txtPauseDest is parsed as Int16. Text that is not a number throws into the
                    // outer catch, where it is logged.
                    radius = Convert.ToInt16(txtPauseDest.Text);
                    lon = longitudeAircraft.Value;
                    lat = lattitudeAircraft.Value;
                    // Distance to latitDes and longiDes, compared with the radius in the unit the
                    // log calls Nm.
                    remaind = Distance(lat, lon, latitDes, longiDes);

                    // Inside the radius, up to five attempts are made, one per tick. PauseW is
                    // written twice with Process calls around each write, and success is judged by
                    // PauseR reading 1.
                    if (remaind < radius & countWritePause < 5)
                    {
                        countWritePause++;
                        FSUIPC.FSUIPCConnection.Process();
                        PauseW.Value = 1;
                        FSUIPC.FSUIPCConnection.Process();
                        txtPauseDest.Enabled = true;
                        txtPauseDest.ReadOnly = false;
                        FSUIPC.FSUIPCConnection.Process();
                        PauseW.Value = 1;
                        FSUIPC.FSUIPCConnection.Process();
                        PauseCheck = PauseR.Value;
                        LogMessage(" Try to pause, attempt " + countWritePause.ToString());

                        // On success the button switches to "UnPause FS", the sim shows a message
                        // with MessageTime 0, and the attempt counter is reset.
                        if (PauseR.Value == 1)
                        {
                            button11.Text = "UnPause FS";
                            LogMessage(" As requested FS is Paused when " + txtPauseDest.Text + " Nm. from Destination. Current distance from Destination: " + Math.Round(remaind).ToString() + " Nm.");
                            FSUIPC.FSUIPCConnection.Process();
                            Message.Value = "At your request FS is Paused\n You are " + Math.Round(remaind).ToString() + " Nm. from destination";
                            Int16 nr = 0;
                            MessageTime.Value = nr;
                            FSUIPC.FSUIPCConnection.Process("Message");
                            countWritePause = 0;
                        }
                        LogMessage(" Value Pause Data: " + PauseR.Value.ToString());
                        // On the fifth failed attempt a message is shown in the sim with
                        // MessageTime 10.
                        if (countWritePause > 4)
                        {
                            LogMessage(" Try to pause failed, attempt " + countWritePause.ToString());
                            Message.Value = "Couldn't set the sim in pause ";
                            Int16 nr = 10;
                            MessageTime.Value = nr;
                            FSUIPC.FSUIPCConnection.Process("Message");
                        }
                    }
                    // While armed, a stall or overspeed pauses the sim and sets delay to the
                    // current second plus 5, wrapped at 60: second 57 gives 62, which becomes 2.
                    if (delay <= second.Value)
                    {
                        if (Stall.Value == 1 | Overspeed.Value == 1)
                        {
                            PauseW.Value = 1;
                            delay = second.Value + 5;
                            if (delay > 59)
                            {
                                delay -= 60;
                            }
                        }
                    }
                    // delay returns to 0 whenever PauseW reads 0.
                    if (PauseW.Value == 0)
                    {
                        delay = 0;
                    }


                }
                // The user unpaused after this feature paused the sim: the distance is shown, the
                // counter is reset and the button returns to its idle text.
                if (button11.Text == "UnPause FS" & PauseR.Value == 0)
                {
                    lon = longitudeAircraft.Value;
                    lat = lattitudeAircraft.Value;
                    remaind = Distance(lat, lon, latitDes, longiDes);
                    Message.Value = "At your request FS is UnPaused\n You are " + Math.Round(remaind).ToString() + " Nm. from destination";
                    Int16 nr = 10;
                    MessageTime.Value = nr;
                    FSUIPC.FSUIPCConnection.Process("Message");
                    countWritePause = 0;
                    button11.Text = "Pause FS when";
                }
                // connectToFSUIPC is set only after the whole tick ran without an exception.
                connectToFSUIPC = true;
            }
            catch (Exception er)
            {
                // Only an exception whose text contains "FSUIPC" is treated as a lost connection.
                // Other exceptions are just logged below.
                string TEST = Convert.ToString(er);
                date = System.DateTime.Now.ToString("HH:mm:ss.fff");
                if (TEST.Contains("FSUIPC"))
                {
                     
                    // The sound plays only if LostConnection.wav exists in the working directory.
                    if (File.Exists("LostConnection.wav"))
                    {
                        SoundPlayer audio = new SoundPlayer("LostConnection.wav");
                        audio.Play();
                    }
                    messagebox_open_1 = true;
                    connectToFSUIPC = false;
                    // Stops timer1 and hands over to timerFSUIPC at 2500 ms, restarts
                    // swConnectFail, and asks backgroundWorker2 to cancel.
                    timer1.Stop();
                    LogMessage(" Lost the Connection with " + simversion);
                    lblProgres.Font = new System.Drawing.Font(lblProgres.Font.FontFamily, 8.25f, System.Drawing.FontStyle.Regular);                    
                    lblProgres.ForeColor = System.Drawing.Color.Red;
                    lblProgres.Text = "Lost the connection with " + simversion;
                    swConnectFail.Restart();
                    swConnectFail.Start();
                    timerFSUIPC.Interval = 2500;
                    timerFSUIPC.Start();
                    backgroundWorker2.CancelAsync();
                }

                // Every exception is logged with its full text, including the FSUIPC ones handled
                // above.
                LogMessage(" Error: " + er);
            }
        }
        private void button12_Click(object sender, EventArgs e) {
            
        }      


        /// <summary>
        /// Validates the ICAO code typed in txtIcao. Empty text gives foutNothing and any character
        /// outside 0-9 and A-Z/a-z gives foutNumberLetter. Any error is shown in a message box;
        /// otherwise button2_Click_3 runs and the upper-cased code is written back.
        /// </summary>
        private void button12_Click_2(object sender, EventArgs e)
        {
            string feedback = "";
            string fout = "";
            int aircraftDigits = 4;

            if (txtIcao.Text != "")
            {

                feedback = txtIcao.Text;
                feedback = feedback.ToUpper();
            }
            textBox1.Text = "icao : " + feedback;

            ICAO = feedback;
            if (ICAO == "")
            {
                fout = foutNothing;
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(txtIcao.Text, "[^0-9A-Za-z]")) 
            {
                fout = foutNumberLetter;
            }
            else if (aircraftDigits > 4 || aircraftDigits < 4)
            {
                fout = fout4digits;
            }


            if (fout != "")
            {
                MessageBox.Show(fout, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                button2_Click_3(new object(), new EventArgs());
                txtIcao.Text = ICAO;                          
               
            }
            


            }

        private void button13_Click(object sender, EventArgs e)
        {
            
        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the sim date, time and fuel, then runs the button6 and button1 handlers, in that
        /// order.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            SetDate();
            SetTime();
            callSetFuel();
            button6_Click(new object(), new EventArgs());
            button1_Click_2(new object(), new EventArgs());
        }


        /// <summary>
        /// Opens Form2 modally.
        /// </summary>
        public void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form2 Form2 = new Form2();
            Form2.ShowDialog();
        }

        /// <summary>
        /// Builds the About box from the detected sim, the FSUIPC version, the WideFS state and
        /// whether a runway file is found. Answering Yes opens U.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Buttonlog("about");
            double FSUIPC = 0;
            string simversiontxt = "";
            string wideFstxt = "";
            // Fsversion 9 is checked before simversion, so it is labelled ESP whatever simversion
            // holds.
            if(Fsversion.Value == 9) {simversiontxt = "ESP";}
            else if (simversion == "FSX") { simversiontxt = "FSX"; }
            else if (simversion == "P3D") { simversiontxt = "P3D"; }
            else if (simversion == "FS9") { simversiontxt = "FS2004"; }
            else if (simversion == "FS2020" & Fsversion.Value == 13) {simversiontxt = "MSFS2020"; }
            else if (simversion == "FS2020" & Fsversion.Value == 14) {simversiontxt = "MSFS2024"; }
            else
            { simversiontxt = "unknown"; }
            // widefs values other than "NO" and "YES" leave the WideFs text blank.
            if (widefs == "NO")
            {
                wideFstxt = "not active";
            }
            else if (widefs == "YES")
            {
                wideFstxt = "registered";
           }
            else
            {
                wideFstxt = "";
            }


            // Uses the same runway-file lookup as the test handler; the box warns when none of the
            // paths exists.
            string pathexefull = pathfsexe;
            if (!File.Exists(pathexefull))
            {
                pathexefull = Pathexe.Value + "runways.xml";
            }
            if (File.Exists("runways.xml"))
            {
                pathexefull = "runways.xml";
            }

            string runwayfile = "";
            if (!File.Exists(pathexefull))
            {
                runwayfile = "File 'runways.xml' NOT found, read the readme.txt file\n";
            }

            DialogResult = MessageBox.Show("© 2017 NorlaNix" +  "\nVersion " + FsQCversion + "\nDeveloped by Sam Example" + "\n\nLoaded sim: " + simversiontxt + vn + " " + VN + "\nFSUIPC version: " + fsuipc + "\nWideFs: " + wideFstxt + "\n" + runwayfile + "\nNorlaNix Uses the FSUIPC Client DLL by Alex Sample" + "\nIcons used from www.icons8.com" + "\n\nDo you want to visit the NorlaNix website?", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                // Any failure to open U is ignored.
                try
                {
                    System.Diagnostics.Process.Start(U);
                }
                catch
                {

                }

            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After the settings dialog closes, settings.ini is re-read, then payload, fuel and the
        /// current aircraft are reloaded so the new settings apply.
        /// </summary>
        private void fQCSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 Form1 = new Form1();
            Form1.ShowDialog();
            FindSet("settings.ini");
            callPayLoad();
            callFuel();
            callCurrentAircraft();
        }

        private void fSSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Form2 modally, the same as toolStripMenuItem1.
            Form2 Form2 = new Form2();
            Form2.ShowDialog();
        }

        private void failureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Failure settings are re-read only after the modal dialog closes.
            Form3 form3 = new Form3();
            form3.ShowDialog();
            FindFailureSettings();
        }

        private void aircraftProfilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The local Message hides the form's Message member inside this method. The form is
            // passed to the Penalty dialog.
            Penalty Message = new Penalty(this);
            Message.ShowDialog();
        }

        
    }
}

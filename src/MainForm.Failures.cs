/*
 * Event handlers of the main form that talk to the simulator through FSUIPC (aliased as FSConn),
 * plus menu, button and key handlers that open other windows. timerFailure_Tick runs the failure
 * simulation: it counts whole minutes until minutfail reaches timefail, arms the failure chosen by
 * numfail, and then on every tick keeps rewriting the matching simulator values (instrument flags,
 * engine mask, fuel, flaps, gear). button11_Click is a small state machine keyed on its own
 * caption that arms, cancels or releases a pause near the destination. timerFSUIPC_Tick reopens
 * the FSUIPC connection on each tick until it succeeds and a simulator version is known, then
 * starts the rest of the program once. Everything shares the partial class's fields, so the flags
 * set here are also read by the handlers in the class's other files.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using System.Diagnostics;
using System.Speech;
using System.Speech.Synthesis;
using System.Speech.Recognition;
using System.Management;
using FSUIPC;
using NorlaNix;
using System.Text.RegularExpressions;
using FSConn = FSUIPC.FSUIPCConnection;


namespace NorlaNix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void setSimconnectUpForeClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A throwaway Form with TopMost set is passed as the owner so the question box opens
            // above the simulator window. The answer is kept in the form's DialogResult property
            // and tested on the next line.
            DialogResult = MessageBox.Show(new Form { TopMost = true }, "You can here set up the client for SimConnect\n" +
            "when you want run NorlaNix on another computer.\n\nYou must do this on the computer where the simulator is installed." +
            "\nInstall first the SDK installer via Developer Mode > Help in the sim" +
            "\n\nBe sure that the simulator is running.\nOpen the SimConnect.xml file in Notepad.\nA backup of SimConnect.xml will be created.\n\nContinue?", "NorlaNix",
            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (DialogResult == DialogResult.Yes)
            {
                // The local cache folder is opened only after the user confirms. The second box
                // that follows is purely informational and offers only OK.
                OpenMSFSLocalCache();
                DialogResult = MessageBox.Show(new Form { TopMost = true }, "Open the SimConnect.xml file in Notepad." +
                    "\nGo to the beginning of the last line and click the left mouse button." +
                    "\nThen click the right mouse button, a text will be placed, select 'Save'." +
            "\n\nAfter that, restart the Simulator.\nGoto the client computer and run NorlaNix", "NorlaNix",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Records the menu use and raises restore4, a flag that other code in the class acts
            // on.
            Buttonlog("flightanalysis");
            restore4 = true;
        }
        /// <summary>
        /// Every tick writes 1 into second.Value, but only while stop is false and only when the
        /// wall clock's second is 18 or 48. At a normal timer rate, that happens about twice a
        /// minute.
        /// </summary>
        private void timerFreezeFs_Tick(object sender, EventArgs e)
        {
            String ss = "";
            byte nums = 1;
            byte numq = 1;
            if (stop == false)
            {

                // TimeSpan's default text is "hh:mm:ss.fffffff", so characters 6–7 are the
                // seconds. For example, "14:05:37.1234567" gives "37".
                ss = Convert.ToString(DateTime.Now.TimeOfDay);
                ss = ss.Substring(6, 2);
                nums = (Convert.ToByte(ss));

                if (nums == 18 | nums == 48)
                {
                    // Exceptions from the write are swallowed, so a missing connection does not
                    // stop the timer.
                    try
                    { second.Value = numq; }
                    catch { }
                }
            }

        }
        private void button14_Click_1(object sender, EventArgs e)
        {
            // timer1 is disposed as well as stopped, so a later timer1.Start() call (as in
            // flghtPlannerToolStripMenuItem_Click) acts on the disposed instance.
            timer1.Stop();
            timer1.Dispose();
            textBox2.Text = restart + "analyzing has ssstopped";
            FSConn.Process();
        }
        private void button15_Click(object sender, EventArgs e)
        {
            LogMessage(" Tanks Full ");
            Buttonlog("setfuel100");
            // A taxi-out time is recorded but no taxi-in time, meaning the flight analysis is in
            // progress. In that case the user must confirm, because changing fuel then requires
            // restarting the analysis.
            if (Form4.taxiout != "" & Form4.taxiinlocal == "")
            {
                DialogResult = MessageBox.Show(new Form { TopMost = true }, "Are you sure?\nFlight Analysis detected that" +
                    " you already start taxiing.\n\nYou must restart Flight analysis when you change the fuel!", "NorlaNix",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (DialogResult == DialogResult.Yes)
                {


                    // The three tank text boxes are filled first because callSetFuel takes its
                    // values from them. Its errors are swallowed.
                    txtFuelL.Text = "100";
                    txtFuelC.Text = "100";
                    txtFuelR.Text = "100";
                    try
                    {
                        callSetFuel();
                    }
                    catch { }
                }

            }
            else
            {
                // Same fill-and-apply as the confirmed branch, without asking, when no analysis is
                // running.
                txtFuelL.Text = "100";
                txtFuelC.Text = "100";
                txtFuelR.Text = "100";
                try
                {
                    callSetFuel();
                }
                catch { }
            }
        }
        private void actvateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Buttonlog("activation");
            try
            {
                // Process is called before the dialog opens. Any exception from it or from opening
                // Form5 ends up in the "not completely loaded" message.
                FSConn.Process();
                Form5 form5 = new Form5();
                form5.ShowDialog();
            }
            catch
            { MessageBox.Show("Only avaialable when NorlaNix is completely loaded", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void lblRwInUseDp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Failure engine tick. Each armed failure flag (headingfail, airspeedfail, etc.) forces
        /// its simulator value on every tick. Its companion flag (heading, airspeed, etc.) lets the
        /// info string and checkFailureMax run only once. The wall-clock second drives both the
        /// minute counter and the fuel-leak step. The whole body is wrapped in a catch that only
        /// logs " Error failures ".
        /// </summary>
        private void timerFailure_Tick(object sender, EventArgs e)
        {
            try
            {
                // button9 is enabled only while Ground.Value is exactly 1.
                if (Ground.Value == 1)
                {
                    button9.Enabled = true;
                }
                else
                {
                    button9.Enabled = false;
                }

                // When the minute count reaches failMaxT, it jumps 10 minutes past it and failmax
                // is reset. This moves minutfail away from values that timefail may be compared
                // against.
                if (minutfail == failMaxT)
                {
                    minutfail = minutfail + 10;
                    failmax = 0;

                }

                // Same seconds extraction as timerFreezeFs_Tick. seconde ranges 0–59.
                time = Convert.ToString(DateTime.Now.TimeOfDay);
                time = time.Substring(6, 2);
                seconde = Convert.ToInt16(time);
                // The failure is re-applied every tick by writing 1, so anything else that resets
                // HDgF is overridden within one tick.
                if (headingfail == true)
                {
                    failOccur = true;
                    HDgF.Value = 1;
                    if (heading == true)
                    {

                        // The info text combines the altitude (AltChart.Value × 3.2808399, metres
                        // to feet, rounded), the alternate's ICAO code, the alternate distance to
                        // one decimal, and the scheduled failure minute. For example, 1000 m with
                        // alternate distance 12.34 gives "at: 3281 Ft.  XXXX: 12.3 Nm. 7 min ".
                        headingfailInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() + " Ft.  " +
                            Form4.alternateIcao + ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1)) + " Nm. "
                            + timefail + " min ";
                        // Clearing the companion flag is what makes this block run once. The
                        // failure flag stays true, so the write above continues.
                        heading = false;
                        headingfail = true;
                        checkFailureMax();
                    }
                }
                // Same pattern as the heading failure, applied to Asi.
                if (airspeedfail == true)
                {
                    failOccur = true;
                    Asi.Value = 1;
                    if (airspeed == true)
                    {

                        airspeedfailInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() +
                            " Ft.  " + Form4.alternateIcao + ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1))
                            + " Nm. " + timefail + " min ";
                        airspeed = false;
                        airspeedfail = true;
                        checkFailureMax();
                    }
                }
                // Same pattern, applied to Alt.
                if (altimeterfail == true)
                {
                    failOccur = true;
                    Alt.Value = 1;
                    if (altimeter == true)
                    {
                        altimeterfailInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() + " Ft.  " + Form4.alternateIcao +
                            ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1)) + " Nm. " + timefail + " min ";
                        altimeter = false;
                        altimeterfail = true;
                        checkFailureMax();
                    }
                }
                // Same pattern, applied to Att.
                if (attitudefail == true)
                {
                    failOccur = true;
                    Att.Value = 1;
                    if (attitude == true)
                    {

                        attitudefailInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() + " Ft.  " + Form4.alternateIcao +
                            ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1)) + " Nm. " + timefail + " min ";
                        attitudefail = true;
                        attitude = false;
                        checkFailureMax();
                    }
                }
                // Same pattern, applied to Vsi.
                if (verticalfail == true)
                {
                    failOccur = true;
                    Vsi.Value = 1;
                    if (verticalspeed == true)
                    {
                        verticalfailInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() + " Ft.  " + Form4.alternateIcao +
                            ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1)) + " Nm. " + timefail + " min ";
                        verticalfail = true;
                        verticalspeed = false;
                        checkFailureMax();
                    }
                }
                // Same pattern, applied to Pit.
                if (pitotfail == true)
                {
                    failOccur = true;
                    Pit.Value = 1;
                    if (pitot == true)
                    {
                        pitotfailInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() + " Ft.  " + Form4.alternateIcao +
                            ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1)) + " Nm. " + timefail + " min ";
                        pitotfail = true;
                        pitot = false;
                        checkFailureMax();
                    }
                }
                // The chosen engine is turned into one bit of Eng.Value: engines 1, 2, 3 and 4
                // give 1, 2, 4 and 8. Any other wichEngine leaves Eng.Value unchanged.
                if (enginefail == true)
                {
                    failOccur = true;
                    if (wichEngine == 1)
                    {
                        Eng.Value = 1;

                    }
                    if (wichEngine == 2)
                    {
                        Eng.Value = 2;
                    }
                    if (wichEngine == 3)
                    {
                        Eng.Value = 4;
                    }
                    if (wichEngine == 4)
                    {
                        Eng.Value = 8;
                    }
                    if (engine == true)
                    {
                        enginefailInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() + " Ft.  " + Form4.alternateIcao +
                            ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1)) + " Nm. " + timefail + " min ";
                        enginefail = true;
                        engine = false;
                        checkFailureMax();
                    }
                }
                // A leak step runs only on the tick whose second equals buf. Because buf is then
                // moved 3 seconds ahead below, the selected tank loses about a hundredth of its
                // current value every 3 seconds.
                if (fuelleak == true)
                {
                    failOccur = true;
                    if (buf == seconde)
                    {
                        if (wichTank == 1)
                        {
                            // Each step removes one hundredth of what is left, so the loss slows
                            // as the tank empties. For example, 5000 becomes 4950. A value below 1
                            // is forced to 0.
                            dumpvalue = FuelL.Value / 100;
                            FuelL.Value = FuelL.Value - dumpvalue;
                            if (FuelL.Value < 1)
                            { FuelL.Value = 0; }
                        }
                        if (wichTank == 2)
                        {
                            dumpvalue = FuelC.Value / 100;
                            FuelC.Value = FuelC.Value - dumpvalue;
                            if (FuelC.Value < 1)
                            { FuelC.Value = 0; }

                        }
                        if (wichTank == 3)
                        {
                            dumpvalue = FuelR.Value / 100;
                            FuelR.Value = FuelR.Value - dumpvalue;
                            if (FuelR.Value < 1)
                            { FuelR.Value = 0; }
                        }
                        // The event time is stored in date with milliseconds, the same way as the
                        // other failure events.
                        date = DateTime.Now.ToString("HH:mm:ss.fff");

                    }


                    if (fuel == true)
                    {
                        fuelleakInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() +
                            " Ft.  " + Form4.alternateIcao + ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1))
                            + " Nm. " + timefail + " min ";
                        fuelleak = true;
                        fuel = false;
                        checkFailureMax();
                        // The tank number is logged here once, when the leak's info string is
                        // built. The same message was already logged when the failure was armed.
                        LogMessage(" Fuel leak " + wichTank);
                    }

                }


                // buf is advanced after the leak check so the step happens on the matching second.
                // Example: at second 12, buf becomes 15. At second 57, buf becomes 60; since
                // seconde never reaches 60, the next tick resets buf to 1.
                if (buf >= 60)
                {
                    buf = 1;
                }
                if (buf == seconde)
                {
                    buf = seconde + 3;
                }
                // Flap failure captures FlapsL on the first tick (fl guards this). After that,
                // both flap values are pinned to the captured position on every tick, so any flap
                // movement is undone.
                if (flapfail == true)
                {
                    failOccur = true;
                    if (fl == false)
                    {
                        fl = true;
                        fflap = FlapsL.Value;
                    }
                    FlapsL.Value = FlapsR.Value = fflap;
                    if (flap == true)
                    {
                        flapfailInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() + " Ft.  " + Form4.alternateIcao +
                            ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1)) + " Nm. " + timefail + " min ";
                        flapfail = true;
                        flap = false;
                        checkFailureMax();
                    }
                }

                // On the first tick of a gear failure, the current gear values are captured and a
                // gear case is chosen at random. Cases 1 to 4 are handled below; any other value
                // only builds the info string.
                if (gearfail == true)
                {
                    failOccur = true;
                    if (ge == false)

                    {
                        ge = true;
                        gear = Gear.Value;
                        gearN = GearN.Value;
                        gearR = GearR.Value;
                        gearL = GearL.Value;
                        wichgear = randomnumber(1, 5);

                    }
                    // Bank and pitch are scaled down by 10,000,000 before being compared with the
                    // ±30 and ±50 thresholds.
                    bank = Bank.Value / 10000000;
                    pitch = Pitchf.Value / 10000000;
                    // Case 1 holds all three gear values at the captured Gear value. Gear values
                    // of 0 and 16383 set gearup to true and false respectively. The failure clears
                    // when pitch is below −30 with gearup, or above 30 without.
                    if (wichgear == 1)
                    {
                        if (gear == 0)
                        {
                            gearup = true;
                        }
                        if (gear == 16383)
                        {
                            gearup = false;
                        }

                        GearN.Value = gear;
                        GearR.Value = gear;
                        GearL.Value = gear;
                        if (pitch < -30 & gearup == true)
                        {
                            // Clearing the failure also sets numfail to 0, so no failure is armed
                            // again at a later timefail minute. The ge flag is not reset here.
                            gearfail = false;
                            numfail = 0;
                        }
                        if (pitch > 30 & gearup == false)
                        {
                            gearfail = false;
                            numfail = 0;
                        }
                    }

                    // Case 2 holds only the nose gear at the captured value, with the same pitch
                    // conditions for clearing as case 1.
                    if (wichgear == 2)
                    {
                        if (gear == 0)
                        {
                            gearup = true;
                        }
                        if (gear == 16383)
                        {
                            gearup = false;
                        }
                        GearN.Value = gear;
                        if (pitch < -30 & gearup == true)
                        {
                            gearfail = false;
                            numfail = 0;
                        }
                        if (pitch > 30 & gearup == false)
                        {
                            gearfail = false;
                            numfail = 0;
                        }


                    }
                    // Case 3 holds only the right gear and clears when bank goes below −50.
                    if (wichgear == 3)
                    {
                        GearR.Value = gear;
                        if (bank < -50)
                        {
                            gearfail = false;
                            numfail = 0;
                        }
                    }
                    // Case 4 holds only the left gear and clears when bank goes above 50.
                    if (wichgear == 4)
                    {
                        GearL.Value = gear;
                        if (bank > 50)
                        {
                            gearfail = false;
                            numfail = 0;
                        }
                    }
                    // The gear failure logs its chosen case here, once, because the arming step
                    // for numfail 10 below neither logs nor sets date.
                    if (gearr == true)
                    {
                        gearfailInfo = "at: " + (Math.Round(AltChart.Value * 3.2808399)).ToString() + " Ft.  " + Form4.alternateIcao +
                            ": " + String.Format("{0:0.0}", Math.Round((Form4.alternateDist), 1)) + " Nm. " + timefail + " min ";
                        gearfail = true;
                        gearr = false;
                        checkFailureMax();
                        LogMessage(" Gear " + wichgear);
                    }
                }
                // wait is reset on any second other than zero. The minute counter below therefore
                // increases once per pass through that second, even when several ticks fall inside
                // it.
                if (seconde != zero)
                {

                    wait = false;

                }
                // Once per minute, minutfail is incremented. When it equals timefail, the failure
                // numbered by numfail is armed: 1 heading, 2 airspeed, 3 altimeter, 4 attitude, 5
                // vertical speed, 6 pitot, 7 engine, 8 fuel leak, 9 flaps, 10 gear. Any other
                // numfail arms nothing.
                if (seconde == zero & wait == false)
                {
                    minutfail++;
                    wait = true;
                    if (timefail == minutfail)
                    {
                        if (numfail == 1)
                        {
                            // Arming sets only the failure flag. The work of forcing values and
                            // building the info string happens in the blocks above, starting on
                            // the next tick.
                            headingfail = true;
                            failOccur = true;
                            date = DateTime.Now.ToString("HH:mm:ss.fff");
                            LogMessage(" Heading fail ");
                        }
                        if (numfail == 2)
                        {
                            airspeedfail = true;
                            failOccur = true;
                            date = DateTime.Now.ToString("HH:mm:ss.fff");
                            LogMessage(" Airspeed fail ");
                        }
                        if (numfail == 3)
                        {

                            altimeterfail = true;
                            failOccur = true;
                            date = DateTime.Now.ToString("HH:mm:ss.fff");
                            LogMessage(" Altimeter fail ");

                        }
                        if (numfail == 4)
                        {
                            attitudefail = true;
                            failOccur = true;
                            date = DateTime.Now.ToString("HH:mm:ss.fff");
                            LogMessage(" Attitude fail ");
                        }
                        if (numfail == 5)
                        {
                            verticalfail = true;
                            failOccur = true;
                            date = DateTime.Now.ToString("HH:mm:ss.fff");
                            LogMessage(" Vspeed fail ");
                        }
                        if (numfail == 6)
                        {
                            pitotfail = true;
                            failOccur = true;
                            date = DateTime.Now.ToString("HH:mm:ss.fff");
                            LogMessage(" Pitot fail ");
                        }
                        if (numfail == 7)
                        {
                            enginefail = true;
                            failOccur = true;
                            date = DateTime.Now.ToString("HH:mm:ss.fff");
                            LogMessage(" Engine fail " + wichEngine);
                        }
                        if (numfail == 8)
                        {
                            fuelleak = true;
                            failOccur = true;
                            date = DateTime.Now.ToString("HH:mm:ss.fff");
                            LogMessage(" Fuel leak " + wichTank);
                        }
                        if (numfail == 9)
                        {
                            flapfail = true;
                            failOccur = true;
                            date = DateTime.Now.ToString("HH:mm:ss.fff");
                            LogMessage(" Flap fail ");
                        }
                        // Gear is the only case that neither stamps date nor logs at arming time;
                        // that happens when its info string is built.
                        if (numfail == 10)
                        {
                            gearfail = true;
                            failOccur = true;

                        }
                    }

                }

                bank = Bank.Value / 10000000;

                // A new random number is drawn on every tick into randomtime.
                randomtime = random.Next();
                // Debug line showing the counters and current values that drive the failure logic.
                txtTest.Text = "zero:" + zero + " mf:" + minutfail + " tf: " + timefail + " sec: " + seconde + " nf: " + numfail + " wt: " + wichTank + 
                    " we: " + wichEngine + " ne: " + NumEng.Value + " fuelQ: " + FuelL.Value + " wg: " + wichgear + " try:  gear value:  " +
                    GearN.Value + "Fl value " + FlapsL.Value + " tim: fm: " + failmax + " " + failMinT +" "+ failMaxT;



            }
            catch
            {
                // Any exception in the tick is reduced to one timestamped log line. The timer
                // keeps running, so the same error can be logged on every tick.
                date = DateTime.Now.ToString("HH:mm:ss.fff");
                LogMessage(" Error failures ");
            }
        }

        private void lblKiloLBS_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The caption is the state: "Pause FS when" arms the pause after validating the distance,
        /// "Stop Pause FS" cancels it, and "UnPause FS" releases a pause that is already active. On
        /// every click, 0 is first written to PauseW.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            Buttonlog("pausefs");
            FSConn.Process();
            short pauze = 0;
            PauseW.Value = pauze;
            short km = 0;
            double distance = 0;
            // km is parsed here but checked again during validation. A failed parse leaves it at
            // 0.
            short.TryParse(txtPauseDest.Text, out km);
            lon = longitudeAircraft.Value;
            lat = lattitudeAircraft.Value;
            // Current distance to the destination, logged in Nm in every branch.
            distance = Distance(lat, lon, latitDes, longiDes);
            // An else-if chain is used so that a caption changed to "Stop Pause FS" in this same
            // click is not treated as a cancel in the same call.
            if (button11.Text == "Stop Pause FS")
            {
                LogMessage(" User cancel Pause FS when " + txtPauseDest.Text + " Nm. from Destination. Current distance from Destination: " + Math.Round(distance) + " Nm.");
                // countWritePause is reset to 0 both when the user cancels and when the pause is
                // released.
                countWritePause = 0;
                button11.Text = "Pause FS when";
                txtPauseDest.Enabled = true;
                txtPauseDest.ReadOnly = false;
            }
            else if (button11.Text == "Pause FS when")
            {
                // The request is logged before validation, so rejected input is logged too.
                LogMessage(" User set Pause FS when " + txtPauseDest.Text + " Nm. from Destination. Current distance from Destination: "+Math.Round(distance)+" Nm.");
                String fout = "";
                // Empty text gives foutNothing; any character other than 0–9 gives foutNumbers. A
                // message is shown only when fout ends up non-empty.
                if (txtPauseDest.Text == "")
                { fout = foutNothing; }
                else if (Regex.IsMatch(txtPauseDest.Text, "[^0-9]"))
                {
                    fout = foutNumbers;
                }
                if (fout == "")
                {
                    // A digit string above 32767 does not parse, and is treated as above the
                    // maximum.
                    if (!short.TryParse(txtPauseDest.Text, out km) || km > 900)
                    {
                        fout = "Maximum is 900";
                    }
                }
                if (fout != "")
                {
                    MessageBox.Show("Attention: \n\n" + fout, "NorlaNix",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
                else
                {
                    // Valid input locks the text box and flips the caption. That caption is what
                    // the next click reads as the "armed" state.
                    button11.Text = "Stop Pause FS";
                    txtPauseDest.Enabled = false;
                    txtPauseDest.ReadOnly = true;

                }

            }
            // This check is separate from the chain above. The caption can only be "UnPause FS"
            // here if it already had that text when the click began.
            if (button11.Text == "UnPause FS")
            {
                pauze = 0;
                FSConn.Process();
                // PauseR is read only after a further FSConn.Process call that follows the write
                // to PauseW.
                PauseW.Value = pauze;
                FSConn.Process();
                pauze = PauseR.Value;
                LogMessage(" User UnPause FS. Current distance from Destination: "+Math.Round(distance)+" Nm.");
                txtPauseDest.Enabled = true;
                txtPauseDest.ReadOnly = false;
                // The caption returns to "Pause FS when" only when PauseR reads 0. Otherwise it
                // stays "UnPause FS" and the next click tries again.
                if (PauseR.Value == 0)
                {
                    button11.Text = "Pause FS when";
                    countWritePause = 0;
                }
            }



            // The pause value is logged at the end of every click, whichever branch ran.
            LogMessage(" Value Pause Data: " + PauseR.Value);
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Buttonlog("help");
            try
            {
                // The manual page is opened from the base path U. Any failure to start it is
                // ignored.
                Process.Start(U + "/manual2.html");

            }
            catch { }
        }
        /// <summary>
        /// Opens the logbook modally. The menu version below opens it without blocking.
        /// </summary>
        private void btnLogbook_Click(object sender, EventArgs e)
        {
            Form6 form6 = new Form6();
            form6.ShowDialog();

        }

        private void logbookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Buttonlog("logbook");
            // Form6.formOpen prevents a second window. If one is already open, only the static
            // formTop flag is set.
            if (Form6.formOpen == false)
            {
                Form6 log = new Form6();
                log.Show();
            }
            else
            {
                Form6.formTop = true;
            }

        }

        private void label47_Click(object sender, EventArgs e)
        {

        }

        private void button12_Click_3(object sender, EventArgs e)
        {
            // A new Form7 is opened only when none is open. formTop7 is set in both cases.
            if (Form7.formOpen == false)
            {
                Buttonlog("airport");
                Visits.FormVisits = false;
                Form7 airport = new Form7();
                airport.Show();
            }
            Form7.formTop7 = true;
        }

        /// <summary>
        /// The Enter handlers below each run the matching button's Click handler, passing the
        /// KeyEventArgs as its EventArgs, and then move focus to that button.
        /// </summary>
        private void txtPayload_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button1_Click_2(sender, e);
                btnSetPayload.Focus();
            }
        }

        private void txtFuelAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button16_Click(sender, e);
                SetFuel.Focus();
            }
        }

        private void txtSetHour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetHour_Click(sender, e);
                SetHour.Focus();
            }
        }

        private void txtPauseDest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button11_Click(sender, e);
                button11.Focus();
            }
        }

        private void txtFuelc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSetFuel_Click(sender, e);
                SetFuel.Focus();
            }
        }

        private void txtTraffic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button6_Click(sender, e);
                button6.Focus();
            }
        }
        private void txtFuelAll_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets all three tanks to the single value in txtFuelAll. It uses the same
        /// taxi-in-progress confirmation as the "Tanks Full" button.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (Form4.taxiout != "" & Form4.taxiinlocal == "")
            {
                DialogResult = MessageBox.Show(new Form { TopMost = true }, "Are you sure?\nFlight Analysis detect that you already start" +
                    " taxiing.\n\nYou must restart Flight Analysis when you change the time!", "NorlaNix",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (DialogResult == DialogResult.Yes)
                {

                    txtFuelL.Text = txtFuelAll.Text;
                    txtFuelC.Text = txtFuelAll.Text;
                    txtFuelR.Text = txtFuelAll.Text;
                    try
                    {
                        callSetFuel();
                    }
                    catch { }
                }

            }
            else
            {
                txtFuelL.Text = txtFuelAll.Text;
                txtFuelC.Text = txtFuelAll.Text;
                txtFuelR.Text = txtFuelAll.Text;
                try
                {
                    callSetFuel();
                }
                catch { }
            }
        }

        private void lblDepName_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// timer1 is stopped while the modal planner is open and restarted afterwards, whether the
        /// planner succeeded or threw.
        /// </summary>
        private void flghtPlannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FSConn.Process();
                timer1.Stop();
                Buttonlog("flightplanner");
                Form10 form10 = new Form10();
                form10.ShowDialog();
                // After the planner closes, the current aircraft is reloaded with autoplan off if
                // the plan was altered or the label shows no plan or a deletion.
                if (alterFlightplan == true | lblFlightplan.Text == "No Flight Plan Loaded " | lblFlightplan.Text == "Deleting.......")
                {
                    autoplan = false;
                    callCurrentAircraft();
                }
            }
            catch
            { MessageBox.Show("Only avaialable when NorlaNix is completely loaded", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            timer1.Start();
        }

        private void label56_Click(object sender, EventArgs e)
        {

        }

        private void txtFuelAll_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void lblCourse_Click(object sender, EventArgs e)
        {

        }

        private void txtSetHour_TextChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reconnect loop. Each tick closes and reopens FSUIPC; success sets the connection flags
        /// and reads the versions. The timer stops only once simversion is neither "unknown" nor
        /// "FS". A failure ends in the catch, which restarts the timer.
        /// </summary>
        private void timerFSUIPC_Tick(object sender, EventArgs e)
        {
            try
            {
                FSConn.Close();
                FSConn.Open();
                FSConn.Process();
                connectionFSUIPC = true;
                permissiontostart = true;
                getVersions();
                if ((simversion != "unknown" & simversion != "FS") == true)
                {
                    timerFSUIPC.Stop();
                }
                connectToFSUIPC = true;
                // First successful connection: bgwstarted is cleared before the airport worker
                // starts, so Form8, the worker and StartNorlaNix are launched only once through
                // this path.
                if (bgwstarted == true)
                {
                    lblProgres.ForeColor = Color.Blue;
                    lblProgres.Text = "Loading V" + FsQCversion;
                    Form8 f8 = new Form8();
                    f8.Show();
                    bgwstarted = false;
                    bgwFindAirports.RunWorkerAsync();
                    if (gatheringinfo == false)
                    {
                        MakeLog();
                    }
                    StartNorlaNix();
                }
                else
                {

                    // On later connections, the versions are read again, and StartNorlaNix runs
                    // only when a specific simulator version was found.
                    getVersions();
                    if ((simversion != "unknown" & simversion != "FS") == true)
                    {
                        if (gatheringinfo == false)
                        {
                            MakeLog();
                        }
                        StartNorlaNix();
                    }
                }
                // Progress 0 marks a connected state for backgroundWorker1's progress handler.
                backgroundWorker1.ReportProgress(0);


            }
            catch (Exception ex)
            {

                // The local seconde shadows the field of the same name and is used only for the
                // every-5-seconds check.
                timer1.Stop();
                String seconde = System.DateTime.Now.ToString("ss");
                Int32 secondenInt = Convert.ToInt16(seconde);
                // Progress rises by 10 per failed attempt and wraps from above 100 back to 10. For
                // example, 100 becomes 110 and is reset to 10.
                progres += 10;
                if (progres > 100)
                { progres = 10; }
                backgroundWorker1.ReportProgress(progres);

                // A lost connection is logged only if the log file exists, a connection had been
                // made, and the current second is a multiple of 5. Because connectionFSUIPC is
                // cleared just after, later failed ticks are not logged until a connection
                // succeeds again.
                if (System.IO.File.Exists("temp\\Log.txt") == true & connectionFSUIPC == true)
                {
                    if ((secondenInt % 5) == 0)
                    {
                        String outp = Convert.ToString(ex);
                        LogMessage(" Connection lost, trying connecting again " + outp);
                        erroroccur = true;
                    }
                }
                connectionFSUIPC = false;
                timerFSUIPC.Start();

            }
        }

        private void timerLoadform4_Tick(object sender, EventArgs e)
        {
        }

        private void button17_Click(object sender, EventArgs e)
        {
            if (FormNear.formOpen == false)
            {
                FormNear formNear = new FormNear();
                formNear.Show();
            }
            else
            {
                FormNear.formTop = true;
            }
        }
        /// <summary>
        /// One-shot timer: loads all airports, then stops itself.
        /// </summary>
        private void timerAllAirports_Tick(object sender, EventArgs e)
        {

            FindAllAirports();
            timerAllAirports.Stop();

        }

        private void callCurAircraft_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One-shot timer: loads the current aircraft, then stops itself.
        /// </summary>
        private void timerCallCurrAir_Tick(object sender, EventArgs e)
        {
            callCurrentAircraft();
            timerCallCurrAir.Stop();
        }
    }
}

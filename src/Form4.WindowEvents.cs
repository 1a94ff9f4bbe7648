/*
 * Runs Form4's window lifecycle and user controls, using static MainForm fields to carry window
 * geometry and flags between instances and timers. Closing the form becomes a restart of the
 * flight analysis. The restart stops the analysis timers, saves window size, position and state,
 * writes the chosen options to analysis.ini, resets flight-phase fields and shows a new Form4. A
 * Pause/Continue button stops the analyzer timer, or restarts it only after an FSUIPC exchange
 * succeeds. timerMinimize_Tick acts on pending restore and chart requests and keeps the analyzer
 * timer in step with the connection flags. getFuel formats per-phase fuel use as gallons, pounds
 * or kilograms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Speech.Synthesis;
using System.Windows.Forms;
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;
using static NorlaNix.MainForm;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Every close of the form comes through here, including the Close in button1_Click and the
        /// Close this method calls itself. The order of checks matters: the unfinished-flight guard
        /// runs first, then the restart flag, and only then the prompt.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            string text = "Restart Flight Analysis?";
            // The non-short-circuit & evaluates both operands. The close is refused while
            // timerBlinc is running and Parkingbrakes.Value is below 2. For example, 0 or 1
            // cancels the close, while 2 or more falls through to the restart prompt.
            if (timerBlinc.Enabled & MainForm.Parkingbrakes.Value < 2)
            {
                LogMessage(" User want Restart Analysis, while flight is not finalyzed ");
                text = "The Flight is Finished, to Finalyze you must set your Parking Brakes\nPlease set your Parking Brakes and try again or shut down engines and turn beacon lights off.\nSee also settings Options: Generate Flight Report";
                // The message box is owned by a new TopMost form, so it shows above other windows.
                MessageBox.Show(new Form
                {
                    TopMost = true
                }, text, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Cancelling keeps this form open and the analysis running.
                e.Cancel = true;
                return;
            }

            // restart is set to true just before the Close call further down. If that Close raises
            // closing again, it returns here without a second prompt.
            if (restart)
            {
                return;
            }

            TopMost = true;
            // text still holds the initial question here, because the guard branch returns before
            // reaching this point. Yes is the default button.
            DialogResult dialogResult = MessageBox.Show(text, "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            switch (dialogResult)
            {
                case DialogResult.Yes: // Restart Flight Analysis - Yes
                    // Calling the base raises the FormClosing event, so any subscribed handler can
                    // still cancel. If one does, the restart is dropped and TopMost is cleared.
                    base.OnFormClosing(e);
                    if (e.Cancel)
                    {
                        TopMost = false;
                        break;
                    }

                    // Size, location and the maximized/minimized state are saved to MainForm
                    // statics. The next Form4 and timerMinimize_Tick read them back.
                    MainForm.Form4Size = Size;
                    MainForm.Form4Location = Location;
                    // Each analysis timer is stopped before this instance closes and its
                    // replacement starts.
                    timerAnalyzer.Stop();
                    timerBouncing.Stop();
                    timerChart.Stop();
                    timerDistance.Stop();
                    timerFindLatLon.Stop();
                    timerTouchDown.Stop();
                    timerGE.Stop();
                    timerWayPoint.Stop();
                    if (WindowState == FormWindowState.Maximized)
                    {
                        MainForm.Form4Max = true;
                    }
                    else
                    {
                        MainForm.Form4Max = false;
                    }

                    if (WindowState == FormWindowState.Minimized)
                    {
                        MainForm.Form4Min = true;
                    }
                    else
                    {
                        MainForm.Form4Min = false;
                    }

                    LogMessage(" Restart Analysis ");
                    // The restart is flagged both here and in MainForm. Touchdown, departure and
                    // taxi-out state are reset to the parked condition.
                    MainForm.windowform4 = true;
                    restart = true;
                    MainForm.restart = true;
                    tdInfo = 0;
                    departed = false;
                    tdown = false;
                    FlightChart.TD = false;
                    taxiout = "";
                    lblTaxiout.Text = "Aircraft Parked";
                    form4open = false;
                    // FormRecordLog.open reports whether the log window is open. It is found by
                    // name in Application.OpenForms and closed together with this form.
                    if (FormRecordLog.open)
                    {
                        var fclog = Application.OpenForms["FlightChartLog"] as FlightChartLog;
                        fclog.Close();
                    }

                    // Only a checked control writes its keyword. An unchecked box leaves its field
                    // at whatever value it already held.
                    if (rbGal.Checked)
                    {
                        fuel = "gal";
                    }
                    else if (rbLbs.Checked)
                    {
                        fuel = "lbs";
                    }
                    else if (rbKilo.Checked)
                    {
                        fuel = "kilo";
                    }

                    if (cbRaas.Checked)
                    {
                        raaas = "raas";
                    }

                    if (cbTaxi.Checked)
                    {
                        taxi = "taxi";
                    }

                    if (cbGate.Checked)
                    {
                        gateRaas = "gate";
                    }

                    if (cbTaxiApp.Checked)
                    {
                        taxiApp = "taxia";
                    }

                    // analysis.ini sits in the current working directory. WriteAllText truncates
                    // it first, so the file ends up with five lines in fixed order: fuel unit,
                    // raas, taxi, gate, taxia. Anything that reads the file depends on this order.
                    File.WriteAllText("analysis.ini", fuel + Environment.NewLine);
                    File.AppendAllText("analysis.ini", raaas + Environment.NewLine);
                    File.AppendAllText("analysis.ini", taxi + Environment.NewLine);
                    File.AppendAllText("analysis.ini", gateRaas + Environment.NewLine);
                    File.AppendAllText("analysis.ini", taxiApp + Environment.NewLine);
                    // restart is already true, so any nested closing pass returns early and this
                    // instance closes.
                    Close();
                    // The new instance picks up the geometry and options saved above.
                    new Form4().Show();
                    break;
                case DialogResult.No: // Restart Flight Analysis - No
                    // Choosing No keeps the form open and the analysis unchanged.
                    e.Cancel = true;
                    LogMessage(" Cancel Restart Analysis ");
                    TopMost = false;
                    break;
            }
        }

        /// <summary>
        /// Asks to confirm the exit. No cancels the close; Yes stops and disposes timerAnalyzer.
        /// When this handler is subscribed to FormClosing, it runs from the base.OnFormClosing call
        /// in the restart path.
        /// </summary>
        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("       Exit ?", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            timerAnalyzer.Stop();
            timerAnalyzer.Dispose();
        }

        /// <summary>
        /// Uses the same parking-brake guard as OnFormClosing, but here it only shows guidance.
        /// Otherwise it sets form4Normal and calls Close, which leads into the restart prompt in
        /// OnFormClosing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (timerBlinc.Enabled & MainForm.Parkingbrakes.Value < 2)
            {
                LogMessage(" User want Restart Analysis, while flight is not finalyzed ");
                string text = "Please set your Parking Brakes or Shutdown all Engines\nOr use the button 'Generate Flight Report' and try again\n\nSee in Main Window:\nMenubar, Settings, Options and Failures\n\n";
                MessageBox.Show(new Form
                {
                    TopMost = true
                }, text, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MainForm.form4Normal = true;
                Close();
            }
        }

        /// <summary>
        /// Geometry is recorded before minimizing so timerMinimize_Tick can restore it when
        /// MainForm.restore4 is set. This handler only ever sets Form4Max to true;
        /// timerMinimize_Tick clears it after maximizing.
        /// </summary>
        private void hide_Click(object sender, EventArgs e)
        {
            MainForm.Form4Size = Size;
            MainForm.Form4Location = Location;
            if (WindowState == FormWindowState.Maximized)
            {
                MainForm.Form4Max = true;
            }

            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Closes this form whenever the form it is subscribed to closes.
        /// </summary>
        private void ChildFormClosing(object sender, FormClosingEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button's caption holds the state: "Continue" means paused and "Pause" means running.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (button2.Text == "Continue")
            {
                try
                {
                    // Process exchanges data with the simulator through FSUIPC. If it throws, the
                    // catch below reports the simulator as unavailable and the caption stays
                    // "Continue". The 250 ms interval takes effect from this start onward.
                    FSUIPCConnection.Process();
                    timerAnalyzer.Start();
                    timerAnalyzer.Interval = 250;
                    analyzerError = false;
                    MainForm.connectToFSUIPC = true;
                    analyzer = true;
                    analyzerStop = false;
                    button2.Text = "Pause";
                    // This return stops the Pause check below from seeing the caption just set and
                    // pausing again in the same click.
                    return;
                }
                catch
                {
                    MessageBox.Show(new Form
                    {
                        TopMost = true
                    }, MainForm.simversion + " is not ready or not loaded.\nAnalyzer has stopped", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    button2.Text = "Continue";
                    return;
                }
            }
            // Pausing clears analyzer, so timerMinimize_Tick no longer restarts timerAnalyzer.
            if (button2.Text == "Pause")
            {
                button2.Text = "Continue";
                analyzer = false;
                timerAnalyzer.Stop();
                timerAnalyzer.Dispose();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every resize stores size and location. Form4Max is set when the window is maximized but
        /// is not cleared here.
        /// </summary>
        private void Form4_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                MainForm.Form4Max = true;
            }

            MainForm.Form4Size = Size;
            MainForm.Form4Location = Location;
        }

        /// <summary>
        /// Polls each tick for requests that other code posts in static fields: startTimerChart,
        /// restore4, the analyzer and connection flags, and the SimConnect state. It also mirrors
        /// timerChart.Enabled into timerCharEnabled. Any exception in the restore or connection
        /// steps is swallowed and the tick simply ends.
        /// </summary>
        private void timerMinimize_Tick(object sender, EventArgs e)
        {
            // startTimerChart is a one-shot request: it is cleared as soon as timerChart is
            // started.
            if (Form4.startTimerChart)
            {
                Form4.startTimerChart = false;
                timerChart.Start();
            }

            if (timerChart.Enabled)
            {
                Form4.timerCharEnabled = true;
            }
            else
            {
                Form4.timerCharEnabled = false;
            }

            try
            {
                // restore4 is a one-shot request that is cleared after use. A saved maximize takes
                // priority and is consumed. A minimized window returns to Normal with the saved
                // size but keeps its current location. A normal window, or a maximized one without
                // the saved flag, gets both the saved size and location.
                if (MainForm.restore4)
                {
                    if (MainForm.Form4Max)
                    {
                        WindowState = FormWindowState.Maximized;
                        MainForm.Form4Max = false;
                    }
                    else if (WindowState == FormWindowState.Minimized)
                    {
                        WindowState = FormWindowState.Normal;
                        Size = MainForm.Form4Size;
                        BringToFront();
                    }
                    else if (WindowState == FormWindowState.Normal)
                    {
                        Size = MainForm.Form4Size;
                        Location = MainForm.Form4Location;
                        BringToFront();
                    }
                    else
                    {
                        Size = MainForm.Form4Size;
                        Location = MainForm.Form4Location;
                        BringToFront();
                    }

                    // ActiveForm is null when no form of this application is active, so it is
                    // checked before use.
                    Form activeForm = ActiveForm;
                    if (activeForm != null)
                    {
                        // This clears TopMost on whichever of the application's forms is active,
                        // which may not be this one.
                        activeForm.TopMost = false;
                    }
                    MainForm.restore4 = false;
                }
                // Keeps timerAnalyzer in step with the flags once the first start is done and the
                // flight has not ended. If analyzer is on, the connection is up and analyzerStop
                // is true, the timer is started and then stopped within the same tick, so the stop
                // wins.
                if (MainForm.firstStart & !endFlight)
                {
                    if (analyzer)
                    {
                        if (MainForm.connectToFSUIPC)
                        {
                            analyzerError = false;
                            timerAnalyzer.Start();
                        }
                    }
                    if (!MainForm.connectToFSUIPC  | analyzerStop)
                    {
                        timerAnalyzer.Stop();
                    }
                }
                // SimConnect is set up here when MainForm reports a connection that this form's
                // own simconnected flag does not yet show.
                if (MainForm.simconnected & !simconnected)
                {
                    Simconnect();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The factor is 180/π, so π/2 radians becomes 90 degrees.
        /// </summary>
        private double RadianToDegree(double angle)
        {
            return angle * 57.295779513082323;
        }

        /// <summary>
        /// The unit comes from the checked radio button. For simulators other than FS9, both gallon
        /// figures and pound (LBS) figures are available. Below 10 gallons, the gallon text is
        /// recomputed from pounds divided by fuelWpG to show one decimal. For example, 40 lbs at a
        /// fuelWpG of 6.7 gives 5.97, which shows as "6.0 Gal.".
        /// </summary>
        private void  getFuel()
		{
            if (rbGal.Checked)
            {
                fuel = "gal";
                if (MainForm.simversion != "FS9")
                {
                    if (fuelTaxout < 10)
                        lblFueltaxout.Text = string.Format("{0:0.0}", Math.Round((double)fuelTaxoutLBS / fuelWpG, 1)) + " Gal.";
                    else
                        lblFueltaxout.Text = string.Format("{0:N0}", fuelTaxout) + " Gal.";
                    if (fuelClimb < 10)
                        lblFuelclimb.Text = string.Format("{0:0.0}", Math.Round((double)fuelClimbLBS / fuelWpG, 1)) + " Gal.";
                    else
                        lblFuelclimb.Text = string.Format("{0:N0}", fuelClimb) + " Gal.";
                    if (fuelCruise < 10)
                        lblFuelcruise.Text = string.Format("{0:0.0}", Math.Round((double)fuelCruiseLBS / fuelWpG, 1)) + " Gal.";
                    else
                        lblFuelcruise.Text = string.Format("{0:N0}", fuelCruise) + " Gal.";
                    if (fuelDescent < 10)
                        lblFueldescent.Text = string.Format("{0:0.0}", Math.Round((double)fuelDescentLBS / fuelWpG, 1)) + " Gal.";
                    else 
                        lblFueldescent.Text = string.Format("{0:N0}", fuelDescent) + " Gal.";
                    if (fuelTaxin < 10)
                        lblFueltaxin.Text = string.Format("{0:0.0}", Math.Round((double)fuelTaxinLBS / fuelWpG, 1)) + " Gal.";
                    else
                        lblFueltaxin.Text = string.Format("{0:N0}", fuelTaxin) + " Gal.";
                    // Fuel used is the start value minus the current total, and it switches to the
                    // one-decimal pound-based form under 10 gallons.
                    if (fuelstart - Fueltotal.Value < 10)
                        lblFueltotal.Text = string.Format("{0:0.0}", Math.Round((double)(fuelstartLBS - FueltotalLBS.Value) / fuelWpG, 1)) + " Gal.";
                    else
                        lblFueltotal.Text = string.Format("{0:N0}", fuelstart - Fueltotal.Value) + " Gal.";
                    if (Fueltotal.Value < 10)
                        lblRemainF.Text = string.Format("{0:0.0}", Math.Round(FueltotalLBS.Value / fuelWpG, 1)) + " Gal.";
                    else
                        lblRemainF.Text = string.Format("{0:N0}", Fueltotal.Value) + " Gal.";
                }
                else
                {
                    // On FS9, MainForm.Fueltotal.Value is first overwritten from fueltotalgal, so
                    // the used and remaining figures below rest on that value.
                    MainForm.Fueltotal.Value = Convert.ToInt32(fueltotalgal);
                    lblFueltaxout.Text = string.Format("{0:N0}", fuelTaxout) + " Gal.";
                    lblFuelclimb.Text = string.Format("{0:N0}", fuelClimb) + " Gal.";
                    lblFuelcruise.Text = string.Format("{0:N0}", fuelCruise) + " Gal.";
                    lblFueldescent.Text = string.Format("{0:N0}", fuelDescent) + " Gal.";
                    lblFueltaxin.Text = string.Format("{0:N0}", fuelTaxin) + " Gal.";
                    lblFueltotal.Text = string.Format("{0:N0}", fuelstart - Fueltotal.Value) + " Gal.";
                    lblRemainF.Text = string.Format("{0:N0}", Fueltotal.Value) + " Gal.";
                }
            }
            else if (rbLbs.Checked)
            {
                fuel = "lbs";
                if (MainForm.simversion != "FS9")
                {
                   // Non-FS9 pound figures are shown directly from the LBS fields.
                   lblFueltaxout.Text = string.Format("{0:N0}", fuelTaxoutLBS) + " Lbs";
                   lblFuelclimb.Text = string.Format("{0:N0}", fuelClimbLBS) + " Lbs";
                   lblFuelcruise.Text = string.Format("{0:N0}", fuelCruiseLBS) + " Lbs";
                   lblFueldescent.Text = string.Format("{0:N0}", fuelDescentLBS) + " Lbs";
                   lblFueltaxin.Text = string.Format("{0:N0}", fuelTaxinLBS) + " Lbs";
                   lblRemainF.Text = string.Format("{0:N0}", FueltotalLBS.Value) + " Lbs";
                   lblFueltotal.Text = string.Format("{0:N0}", fuelstartLBS - FueltotalLBS.Value) + " Lbs";
                }
                else
                {
                    Fueltotal.Value = Convert.ToInt32(fueltotalgal);
                    // On FS9, pounds are derived as gallons times fuelWpG.
                    lblFueltaxout.Text = string.Format("{0:N0}", fuelTaxout * fuelWpG) + " Lbs"; 
                    lblFuelclimb.Text = string.Format("{0:N0}", fuelClimb * fuelWpG) + " Lbs";
                    lblFuelcruise.Text = string.Format("{0:N0}", fuelCruise * fuelWpG) + " Lbs";
                    lblFueldescent.Text = string.Format("{0:N0}", fuelDescent * fuelWpG) + " Lbs";
                    lblFueltaxin.Text = string.Format("{0:N0}", fuelTaxin * fuelWpG) + " Lbs";
                    lblRemainF.Text = string.Format("{0:N0}", Fueltotal.Value * fuelWpG) + " Lbs";
                    lblFueltotal.Text = string.Format("{0:N0}", (fuelstart - Fueltotal.Value)  * fuelWpG) + " Lbs";
                }
            }
            else if (rbKilo.Checked)
            {
                fuel = "kilo";
                if (MainForm.simversion != "FS9")
                {
                    // 0.453592 is kilograms per pound. For example, 1,000 lbs becomes 453.592,
                    // which Math.Round takes to 454 and shows as "454 Kilo".
                    lblFueltaxout.Text = string.Format("{0:N0}", Math.Round((double)fuelTaxoutLBS * 0.453592)) + " Kilo";
                    lblFuelclimb.Text = string.Format("{0:N0}", Math.Round((double)fuelClimbLBS * 0.453592)) + " Kilo";
                    lblFueldescent.Text = string.Format("{0:N0}", Math.Round((double)fuelDescentLBS * 0.453592)) + " Kilo";
                    lblFuelcruise.Text = string.Format("{0:N0}", Math.Round((double)fuelCruiseLBS * 0.453592)) + " Kilo";
                    lblFueltaxin.Text = string.Format("{0:N0}", Math.Round((double)fuelTaxinLBS * 0.453592)) + " Kilo";
                    lblRemainF.Text = string.Format("{0:N0}", Math.Round((double)FueltotalLBS.Value * 0.453592)) + " Kilo";
                    lblFueltotal.Text = string.Format("{0:N0}", Math.Round((double)(fuelstartLBS - FueltotalLBS.Value) * 0.453592)) + " Kilo";
                }
                else
                {
                   Fueltotal.Value = Convert.ToInt32(fueltotalgal);
                   // On FS9, gallons go to pounds through fuelWpG and then to kilograms. For
                   // example, 100 gallons at 6.7 gives 670 lbs, which becomes "304 Kilo".
                   lblFueltaxout.Text = string.Format("{0:N0}", Math.Round((double)fuelTaxout * fuelWpG * 0.453592)) + " Kilo";
                   lblFuelclimb.Text = string.Format("{0:N0}", Math.Round((double)fuelClimb * fuelWpG * 0.453592)) + " Kilo";
                   lblFueldescent.Text = string.Format("{0:N0}", Math.Round((double)fuelDescent * fuelWpG * 0.453592)) + " Kilo";
                   lblFuelcruise.Text = string.Format("{0:N0}", Math.Round((double)fuelCruise * fuelWpG * 0.453592)) + " Kilo";
                   lblFueltaxin.Text = string.Format("{0:N0}", Math.Round((double)fuelTaxin * fuelWpG * 0.453592)) + " Kilo";
                   lblRemainF.Text = string.Format("{0:N0}", Math.Round((double)Fueltotal.Value * fuelWpG * 0.453592)) + " Kilo";
                   lblFueltotal.Text = string.Format("{0:N0}", Math.Round((double)(fuelstart - Fueltotal.Value) * fuelWpG * 0.453592)) + " Kilo";
                }
            }

        }
    }
}

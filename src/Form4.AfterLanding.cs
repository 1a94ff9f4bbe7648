/*
 * Runs the whole after-touchdown phase of a flight. It logs the touchdown state and clears the
 * landing flags, then loops on FSUIPC reads. That loop detects the runway, redraws the landing
 * chart, times taxi-in, flap, spoiler and engine-shutdown events, and scores lights. The loop ends
 * when a final-time condition holds, on a crash, on a break request, or on a climb above 100 ft
 * AGL (touch and go). If the aircraft is still on the ground or has crashed, the method then waits
 * for the flight chart to finish, builds the chart and PDF, writes the logbook, saves the sim
 * flight and archives the log. Nearly all state lives in Form4 fields and MainForm statics that
 * this method both reads and resets.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;

namespace NorlaNix;

public partial class Form4 : Form {
    /// <summary>
    /// Runs its polling loop on the calling thread and pumps messages with Application.DoEvents, so
    /// form timers and background-worker events still fire while it runs. Each stage has its own
    /// try block, so one failed stage is logged and the next stage still runs.
    /// </summary>
    public void onrunway() {
        try {
            // A failure here is only logged as "Error L1", and the touchdown processing goes on.
            Checklanding(MainForm.OSversion);
        } catch {
            LogMessage("Error L1");
        }

        try {
            metarGetReady();
        } catch {
            LogMessage("Error L2");
        }

        // Puts a timestamp on the copy of the profile so it gets a fresh name each minute.
        // A second touchdown within the same minute overwrites the earlier copy.
        var date = DateTime.Now.ToString("yyyy-MM-dd__HH-mm_Pro__");
        // The name is built from the minute-resolution timestamp plus the profile name, for
        // example "temp\2024-..-..__14-05_Pro__<profile>.csv".
        var path = "temp\\" + date + MainForm.aProfile + ".csv";
        // Overwrite is true, so a repeat within the same minute replaces the copy. This copy sits
        // outside any try block, so a missing source profile throws out of onrunway before any
        // flag below is reset.
        File.Copy("AircraftProfile\\" + MainForm.aProfile + ".csv", path, true);
        sendfile(path);
        // Remaining endurance is the fuel left divided by the burn rate, where burn rate is fuel
        // used since start over the time from taxi-out to now. For example, 10000 at start and
        // 8000 now over 100 time units gives 20 per unit, so 8000 / 20 = 400 units.
        fuelresttime = Math.Round(MainForm.Fueltotal.Value /
                                  ((fuelstart - MainForm.Fueltotal.Value) /
                                   Convert.ToDouble(timedur2(taxiout, currenttime))));
        // Clears the braking, RAAS callout and runway/taxiway name state, so the RAAS checks in
        // the loop can fire again for this landing.
        braketd = false;
        brakespeed = 0;
        brakes = 0;
        onRw = 1;
        raasLanded = true;
        raasLanded2 = true;
        taxiway = false;
        twname = "";
        rwname = "";
        rwdevMem = 0;
        raas200 = false;
        raas500 = false;
        raas1000 = false;
        raas1500 = false;
        raas2000 = false;
        raas2500 = false;
        // Records the flight-chart sample index at touchdown; it is logged below next to the
        // alternate elevation.
        frameTouchdown = counterFlightChart;
        forcereport = false;

        // Blanks the result labels that the loop fills in as each event happens.
        lblSpoilersin.Text = "";
        lblFlapsup.Text = "";
        lblWheel.Text = "";
        lblNoseTD.Text = "";
        lblBouncing.Text = "";
        lblBounceDist.Text = "";
        noseAll = "";
        bounceAll = "";

        //***** define latatude longitude of touchdown
        latTD = lat;
        // The touchdown position is kept twice, in latTD and latTD2 (and lonTD/lonTD2), so one
        // copy can change while the other still holds the touchdown point.
        latTD2 = latTD;
        lonTD = lon;
        lonTD2 = lonTD;
        dev = 0;
        // The 3.2808399 factor turns metres into feet, so dev is the distance from distDeviation
        // in whole feet.
        dev = Math.Round(distDeviation(latTD, lonTD) * 3.2808399);
        var depdev = "";
        // With a runway heading found, deviations under 1 ft show as "0". Without one, the text is
        // "NA" and dev is forced to 99.
        if (rwhdgfind) {
            if (dev < 1) {
                depdev = "0";
            } else {
                depdev = dev + "";
            }
        } else {
            depdev = "NA";
            dev = 99;
        }

        //*** end
        noils = false;
        noseTd = false; // ( nose wheel went load )
        bounce2 = false; // this is set by bounce detection if second touchdown is found
        secondTD = 0;
        taxiinSet = false;
        bouncingSet = false;
        checkbounce = false;
        // Both stopwatches are restarted from zero at touchdown; swTD later gives the
        // seconds-after-touchdown values for runway clearing, flaps and spoilers.
        swBouncing.Restart();
        swBouncing.Start();
        swTD.Restart();
        swTD.Start();
        swcancel = 0;
        swroll = 0;
        swclear = 0;
        cancelreverserspeed = 0;
        reverserspeed = 0;
        // These timers keep running while the loop below holds this method.
        timerTouchDown.Start();
        timerBouncing.Start();
        // The label receives the previous bouncing text before the field is reset to "No";
        // swapping these two lines would always show "No".
        lblBouncing.Text = bouncing;
        bouncing = "No";

        date = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
        date = date + icaoDep + "-to-" + icaoDes;
        WayPoint("TD");
        // The SimConnect data request is made only for the "FS2020" sim version with a live
        // connection; a failure is only logged.
        if (my_simconnect != null && MainForm.simversion == "FS2020")
            try {
                my_simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0,
                    SIMCONNECT_SIMOBJECT_TYPE.USER);
            } catch {
                LogMessage(" On runway error simconnect ");
            }

        if (!aircrash)
            LogMessage(" Touch Down at         " + lblLanded.Text + " - Framerates: " + (32768 / MainForm.FrameRate.Value));
        LogMessage(" Onrunway              " + onRw);
        LogMessage(" Wheel left Gear RPM   " + MainForm.Wheelleft.Value);
        LogMessage(" Wheel right Gear RPM  " + MainForm.Wheelright.Value);
        LogMessage(" Nose wheel RPM        " + MainForm.Wheelnose.Value);
        // Raw vertical speed is divided by 256, multiplied by 60 and by the feet-per-metre factor,
        // giving feet per minute.
        LogMessage(" Vertical speed:       " + Math.Round(MainForm.Vst.Value * 60 * 3.28084 / 256) + " Ft/m");
        LogMessage(" Vertical speed SC:    " + Math.Round(Vspeed * -60, 2) + " Ft/m (experimental)");
        LogMessage(" Airspeed:             " + MainForm.Ias.Value / 128 + " knt (IAS)");
        // Ground speed in metres per second becomes knots via 3600 s per hour over 1852 m per
        // nautical mile; 50 m/s gives 180000 / 1852 ≈ 97 kt.
        LogMessage(" Groundspeed:          " + Math.Round(MainForm.Iasg.Value * 3600 / 1852) + " knt");
        LogMessage(" Glideslope:           " + slopedegrees);
        // The raw G value is divided by 6.24, scaled by 10/1000 and printed with two decimals; a
        // raw 624 gives 100 * 10 / 1000 = 1.00 G.
        LogMessage(" G Force:              " + $"{Math.Round(MainForm.Gforce.Value / 6.24 * 10) / 1000:0.00}" + " G ");
        LogMessage(" G Force MainForm      " + Math.Round(MainForm.gForce, 2) + " G ");
        LogMessage(" G Force Flight Chart: " + GFORCE[counterFlightChart]);
        LogMessage(" Pitch:                " + $"{pitch * -1:0.0}" + "°");
        LogMessage(" Nearest Airport 1e  : " + MainForm.icaoNearest + "  Offset: " + MainForm.icaoNear.Value +
                   "   2e " + MainForm.icaoNearest2 + "  Offset: " + MainForm.icaoNear2.Value);

        LogMessage(" Approach Type:        " + approachT);
        LogMessage(" Alternate Elevation:  " + alternateElev + " - Frame TouchDown: " + frameTouchdown);
        LogMessage(" Elevation GPS:        " + MainForm.gpsAlt.Value * 3.28084 + " Ft.");
        LogMessage(" Elevation:            " + MainForm.altTeleport.Value * 3.28084 + " Ft.");

        //***** Create GPX File for training school
        timerGpx.Interval = 1000;
        //*******
        double speed = 0;
        // Loop-local state: flight ends the loop once the final-time block runs, and
        // timeSet/flighttime implement the 5-second hold before finalizing.
        var iaslocal = 0;
        var resttimemax = 0.0;
        var flight = false;
        var timeSet = false;
        double flighttime = 0;
        double flightmin = 0;
        reverserSet = false;

        double by = 0;

        try {
            // The ATC approach file is written once, only for the "FSX" sim version; atcapproach
            // guards against repeats.
            if (!atcapproach & MainForm.simversion == "FSX") {
                atcapproach = true;
                atcfile("app");
            }

            // flownDist covers the airborne phases only (climb, cruise, descent), rounded.
            flownDist = Math.Round(distClimb + distCruis + distDesce);

            try {
                // The label text minus its last five characters must parse as a number; otherwise
                // the exception is logged and flightmin stays 0.
                flightmin = Convert.ToDouble(lblTotalDur.Text.Remove(lblTotalDur.Text.Length - 5));
            } catch (Exception ex) {
                LogMessage(" flightmin: " + ex);
            }

            try {
                by = Convert.ToDouble(lblTaxioutDur.Text.Remove(lblTaxioutDur.Text.Length - 5));
            } catch (Exception ex) {
                LogMessage(" taxiout: " + ex);
            }

            // Taxi-out duration is subtracted and the result divided by 60; for 150 and 10 this
            // gives 140 / 60 ≈ 2.33.
            flightmin -= by;
            flightmin /= 60;

            speed = MainForm.Iasg.Value * 3600 / 1852;
            iaslocal = MainForm.Ias.Value / 128;

            lblLandingAttempt.Text = landingattempt + "";
            // The altimeter setting counts as correct only when it is strictly within 2 of the
            // ATIS value: 1013 vs 1011.5 is "Correct", while 1015 vs 1013 is "Incorrect". Both
            // branches store the same QNH values; only the verdict text differs.
            if (qnhAltimeter - qnhAtis < 2 && qnhAltimeter - qnhAtis > -2) {
                kollmanlanding = "Correct";
                // The raw QNH is divided by 16 and rounded.
                QNHlanding = Math.Round(MainForm.QNH.Value / 16.0);
                QNHatcL = Convert.ToInt32(Math.Round(qnhAtis));
            } else {
                kollmanlanding = "Incorrect";
                QNHlanding = Math.Round(MainForm.QNH.Value / 16.0);
                QNHatcL = Convert.ToInt32(Math.Round(qnhAtis));
            }
        }

        catch (Exception ex) {
            // Any error in this setup block is logged, and the log is copied to a timestamped file
            // and sent. File.Copy without overwrite throws if that file already exists in the same
            // minute, and that failure is swallowed.
            erroroccur = true;
            var errortext = Convert.ToString(ex);
            LogMessage(" OnRunway-1 " + errortext);
            date = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
            date = date + icaoDep + "-to-" + icaoDes;
            try {
                File.Copy("temp\\Log.txt", "temp\\Log" + date + ".txt");
                var logFile = "temp\\Log" + date + ".txt";
                sendfile(logFile);
            } catch {
            }
        }

        // Bank decides which gear touched first, with ±1 as the dead band: bank 2.5 gives left
        // gear, -3 gives right, and 0.4 gives both.
        if (bank > 1) wheel = "  Left Gear First";
        else if (bank < -1) wheel = "  Right Gear First";
        else wheel = "  Both";

        if (wheel == "") wheel = "  Both";
        lblWheel.Text = wheel;

        departed = true;
        rwname = "";

        //*********************************+
        if (!timerChart.Enabled
            && !landingchart) {
            TDown[counterFlightChart] = true;
            touchDown = counterFlightChart;
        }

        try {
            // fsDate runs once before the loop.
            fsDate();

            // Runs until the sample speed goes negative or stop, flight or endFlight is set; the
            // breaks below also leave the loop early.
            while (speed >= 0 && !stop && !flight && !endFlight) {
                // A restart request leaves the loop at the start of an iteration, before any
                // further reads.
                if (reStart) {
                    LogMessage(" Stop While on runway by restart analysis ");
                    break;
                }

                #region Landing chart

                // The first time the chart timer is stopped and speed falls under 30 kt, the
                // runway is looked up at the nearest airport, the landing chart is drawn and the
                // chart timer started; checkrw makes this run once.
                if (!timerChart.Enabled
                    && !landingchart
                    && speed < 30
                    && !checkrw) {
                    FlightChart.runwayDes = "";
                    horizontalpathRight = false;
                    searchDep = false;
                    departed = true;
                    landingchart = true;
                    LogMessage("  Check RW at TD 1: " + MainForm.icaoNearest);
                    // findrwDepart is given the nearest airport at this moment; that airport is
                    // also kept as alternateIcao for the gate lookup at finalization.
                    findrwDepart(MainForm.icaoNearest);
                    alternateIcao = MainForm.icaoNearest;
                    landingChart();
                    FormRecord.landing = true;
                    timerChart.Start();
                    landingchart = false;
                    diststart = true;
                    checkrw = true;
                } else if (timerChart.Enabled
                           && !landingchart
                           && speed < 30
                           && !checkrw
                           && Convert.ToInt16(TDdev) > 150) {
                    FlightChart.runwayDes = "";
                    runwaynameMem = runwayname;
                    LogMessage(" Check RW at TD 2: " + MainForm.icaoNearest);
                    findrwDepart(MainForm.icaoNearest);
                    // A different, known runway name means the chart was drawn for the wrong
                    // runway, so it is redrawn.
                    if (runwaynameMem != runwayname && runwayname != "unknown" && runwayname != "") {
                        LogMessage(" Runway not Ok at: " + MainForm.icaoNearest + "  rw1: " + runwaynameMem + "  rw2: " +
                                   runwayname);
                        horizontalpathRight = false;
                        searchDep = false;
                        departed = true;
                        landingchart = true;
                        landingChart();
                        landingchart = false;
                        checkrw = true;
                        timerChart.Start();
                    } else if (!alt80) {
                        LogMessage(" Runway Ok but empty landing chart: " + MainForm.icaoNearest + "  rw1: " +
                                   runwaynameMem + "  rw2: " + runwayname);
                        horizontalpathRight = false;
                        searchDep = false;
                        departed = true;
                        landingchart = true;
                        landingChart();
                        landingchart = false;
                        checkrw = true;
                        timerChart.Start();
                    } else {
                        // Otherwise the found runway is kept as the chart destination runway
                        // without a redraw.
                        FlightChart.runwayDes = runwayname;
                        checkrw = true;
                        LogMessage(" Runway Ok at: " + MainForm.icaoNearest + "  rw1: " + runwaynameMem + "  rw2: " +
                                   runwayname);
                    }
                } else if (speed < 25
                           && !checkrw) checkrw = true;

                #endregion

                // Refreshes every registered FSUIPC offset before this iteration reads them.
                FSUIPC.FSUIPCConnection.Process();
                // breakParking forces the loop to end and the report to be produced.
                if (breakParking) {
                    LogMessage(" Forcing finalyze flight ");
                    break;
                }

                // Raw G divided by 62.4, rounded to two places, then divided by 10; a raw 624
                // gives 10.00 / 10 = 1.0.
                gforceTD = Math.Round(MainForm.Gforce.Value / 62.4, 2) / 10;
                lblGforceTDR.Text = $"{Math.Round(gforceMax, 2):0.00}";

                // Speed here is unrounded; it is re-read and rounded near the end of the
                // iteration.
                speed = MainForm.Iasg.Value * 3600 / 1852;
                iaslocal = MainForm.Ias.Value / 128;

                #region PMDG Flaps

                // The pmdg777 detent index is mapped to a value that later code divides by 256.
                // Detent 1 gives 1, detent 3 gives (3 + 15) = 18, and detent 6 gives 36. A detent
                // of 0 or any value above 6 is left as the raw index.
                if (MainForm.pmdg777) {
                    flapPosition = MainForm.FlapPmdg777.Value;
                    if (flapPosition == 1)
                        flapPosition *= 256;
                    else if (flapPosition == 2)
                        flapPosition = (flapPosition + 5) * 256;
                    else if (flapPosition == 3)
                        flapPosition = (flapPosition + 15) * 256;
                    else if (flapPosition == 4)
                        flapPosition = (flapPosition + 20) * 256;
                    else if (flapPosition == 5)
                        flapPosition = (flapPosition + 25) * 256;
                    else if (flapPosition == 6) flapPosition = (flapPosition + 30) * 256;
                } else if (MainForm.pmdg747)
                    flapPosition = MainForm.FlapPmdg747.Value * 256;
                else if (MainForm.pmdg737) {
                    // The pmdg737 branch also updates flapPositionTakeoff from the same offset.
                    flapPosition = MainForm.FlapPmdg737.Value * 256;
                    flapPositionTakeoff = MainForm.FlapPmdg737.Value * 256;
                } else if (MainForm.pmdg20737)
                    flapPosition = Convert.ToInt32(MainForm.FlapPmdg20737.Value) * 256;
                else flapPosition = MainForm.Flaps.Value;

                #endregion

                // A reverser speed of 0 means no reverser event has been recorded yet, so a
                // placeholder is shown depending on whether reversers are fitted.
                if (reverserspeed == 0) {
                    if (MainForm.reversEquip.Value == 0)
                        lblReverser.Text = "Not Equipped";
                    else
                        lblReverser.Text = "Not Set";
                }

                // "Reverser Not Canceled" is shown only when reversers were set and never
                // canceled.
                if (cancelreverserspeed == 0) {
                    if (MainForm.reversEquip.Value == 0)
                        lblCancelRevers.Text = "-";
                    else if (cancelreverserSet == false && reverserSet)
                        lblCancelRevers.Text = "Reverser Not Canceled";
                    else
                        lblCancelRevers.Text = "Reverser Not Used";
                }

                #region Taxi In

                // Taxi-in tracking runs only after runway clearance has been recorded and while
                // moving faster than 1 kt. Slot 8 of the per-phase arrays holds taxi-in data.
                if (taxiinSet && speed > 1) {
                    if (speed > maxGspeed[8]) maxGspeed[8] = Math.Round(speed);
                    // The light checks apply only when more than 500 ft beyond the runway edge.
                    // With a 150 ft wide runway, distDev must exceed 75 + 500 = 575 ft.
                    if (distDev * 3.2808399 > runWayWidth / 2 + 500) {
                        raasLanded2 = false;
                        timeofday[8] = true;
                        // The slot-8 flags latch: strobeLights[8] is set when bit 5 is clear,
                        // landingLights[8] when bit 3 is clear, and taxiLights[8] and navLights[8]
                        // when bits 4 and 1 are set. Nothing in this method clears them again.
                        if (!strobeLights[8] && !GetBit(MainForm.lights.Value, 5))
                            strobeLights[8] = true;
                        else if (!strobeLights[8] && GetBit(MainForm.lights.Value, 5)) strobelightLchecked = true;

                        if (GetBit(MainForm.lights.Value, 3))
                            landinglightLchecked = true;
                        else if (!landingLights[8] && !GetBit(MainForm.lights.Value, 3)) landingLights[8] = true;

                        if (!GetBit(MainForm.lights.Value, 4))
                            taxilightLchecked = true;
                        else if (!taxiLights[8] && GetBit(MainForm.lights.Value, 4)) taxiLights[8] = true;
                        if (!navLights[8] && GetBit(MainForm.lights.Value, 1)) navLights[8] = true;
                    } else {
                        timeofday[8] = true;
                        if (!taxiLights[8] && GetBit(MainForm.lights.Value, 4)) taxiLights[8] = true;
                        if (!navLights[8] && GetBit(MainForm.lights.Value, 1)) navLights[8] = true;
                    }

                    // getLights(8) evaluates the taxi-in light state after the flags above are
                    // updated.
                    getLights(8);

                    taxiInSpeed = speed;
                    // The first taxi-in sample seeds the average before any time has accumulated.
                    if (counttaxiIn == 0) taxiInSpeedaverage = taxiInSpeed;

                    // This is a time-weighted average speed driven by the sim's seconds counter.
                    // buffer holds the second at the last change, and acceleration is the seconds
                    // elapsed since then.
                    minutCrs = MainForm.second.Value;
                    if (!bufset) {
                        buffer = minutCrs;
                        bufset = true;
                    }

                    acceleration = minutCrs - buffer;
                    // Handles the minute wrap: buffer 58 and now 3 gives -55 + 60 = 5 seconds.
                    if (acceleration < 0) acceleration += 60;
                    counttaxiInA += acceleration;
                    // When the second changes, speed × elapsed seconds is added to the running sum
                    // and divided by total seconds. Clearing bufset makes the next iteration
                    // re-anchor buffer at the new second.
                    if (!(buffer == minutCrs)) {
                        bufset = false;
                        if (counttaxiIn > 0) {
                            taxiInSpeedaveragebuf += taxiInSpeed * acceleration;
                            taxiInSpeedaverage = Math.Round(taxiInSpeedaveragebuf / counttaxiInA);
                        }

                        counttaxiIn++;
                    }

                    lblTaxiinDur.Text = timedur(taxiin, currenttime);
                    // Distance is average knots / 3600 × elapsed seconds; 15 kt over 240 s gives
                    // 1.0 Nm.
                    distTaxiIn = taxiInSpeedaverage / 3600 * counttaxiInA;
                    lblTaxiInDist.Text = $"{distTaxiIn:0.0}" + " Nm.";

                    lblTotalDist.Text = $"{distTaxiOut + distClimb + distCruis + distDesce + distTaxiIn:N0}" + " Nm.";

                    fstime();
                    lblTotalDur.Text = timedur(taxiout, currenttime);
                }

                #endregion

//******* condition
                if (checkrw
                    && !taxiinSet
                    && distDev * 3.2808399 > runWayWidth / 2
                    && FlightChart.verticalLine
                    || checkrw
                    && !taxiinSet
                    && distDev * 3.2808399 > runWayWidth / 2
                    && Convert.ToInt16(TDdev) < 150) {
                    onRw = 0;

                    #region Taxi-In

                    // Clearance is recorded only while the ground flag is 1, and only once.
                    if (MainForm.Ground.Value == 1
                        && !taxiinSet) {
                        #region Aircraft on the ground, runway cleared

                        // Elapsed ms / 100 uses integer division to get tenths, then / 10.0 gives
                        // seconds to one decimal: 23456 ms → 234 → 23.4 s.
                        swclear = swTD.ElapsedMilliseconds / 100;
                        swclear = Math.Round(swclear / 10.0, 1);

                        // fstime and fstimeLocal both write currenttime, so each value must be
                        // copied right after its own call: sim time into taxiin, local time into
                        // taxiinlocal.
                        fstime();
                        taxiin = currenttime;
                        fstimeLocal();
                        taxiinlocal = currenttime;
                        LogMessage(" Taxi In at: " + taxiinlocal + " - Framerates: " +
                                   (32768 / MainForm.FrameRate.Value) + "  RwWidth: " + runWayWidth + "  Deviation: " +
                                   distDev * 3.2808399);
                        taxiinSet = true;

                        lblTaxiin.Text = currenttimesec + "    " + swclear + " s.";

                        taxiIn = curtime;
                        label71.Text = "Runway Cleared at :";

                        // Gate lookup starts at runway clearance at the nearest airport and runs
                        // again at finalization.
                        findGates(MainForm.icaoNearest);

                        #endregion
                    }

                    #endregion If
                }

                #region Taxiway

                // Under 35 kt the taxi worker is started once. taxiway is set even when the worker
                // is busy, so a skipped start is not retried.
                if (speed < 35)
                    if (!taxiway) {
                        taxiway = true;
                        if (!bgwTaxi.IsBusy) bgwTaxi.RunWorkerAsync();
                    }

                #endregion if

                #region RAAS

                // RAAS runs each iteration under 35 kt; its exceptions are discarded.
                if (speed < 35)
                    try { Raas(); } catch { }

                #endregion

                #region At the Gate

                // At a stop the arrival time is recorded once and the parking-brake prompt timer
                // starts. Moving again clears atThegate and the prompt, so the next stop records a
                // new arrival time.
                if (speed < 1) {
                    if (!timerBlinc.Enabled) {
                        #region The time when end of Parking Brakes is not wrotten yet

                        #region At the Gate

                        if (
                            !atThegate) {
                            atThegate = true;
                            fstimeLocal();
                            lblArrivel.Text = currenttime;
                            atTheGate = curtime;
                        }

                        #endregion If At the Gate

                        timerBlinc.Start();
                        LogMessage(" -- Parking Brakes ? -- ");

                        #endregion End The time when end of Parking Brakes is not wrotten yet
                    }
                } else {
                    #region Restore on Parking brakes set

                    atThegate = false;
                    timerBlinc.Stop();
                    label34.Text = "At the Gate :";
                    label34.ForeColor = Color.Black;
                    label34.Enabled = true;

                    #endregion End Restore on Parking Brakes Off
                }

                #endregion  End At the Gate

                #region Time Check after 5 seconds

                // Wall-clock seconds since DateTime.MinValue, used only for the 5-second hold.
                Atime = DateTime.Now.Subtract(DateTime.MinValue).TotalSeconds;
                // flighttime is armed to now + 5 s on the first iteration after a reset. Because
                // timeSet is cleared whenever the final-time condition fails, the condition must
                // hold on consecutive iterations for more than 5 s: armed at 1000, it completes
                // once the rounded time reaches 1006.
                if (!timeSet) {
                    flighttime = Math.Round(Atime) + 5;
                    timeSet = true;
                }

                #endregion

                #region Final Time

                // Finalization triggers on any of five cases: parking brakes set at a stop after
                // endParking; crsAlt 0 with landing roll and taxi-in both recorded; a forced
                // report at a stop; all four engine flags 0 at a stop with light bit 2 clear; or
                // slew being active.
                if (MainForm.Parkingbrakes.Value > 0
                    && speed < 1
                    && timeSet
                    && endParking
                    || crsAlt == 0
                    && landingrollSet
                    && taxiinSet
                    || forcereport && speed < 1
                    || MainForm.Engine1Start.Value == 0
                    && MainForm.Engine2Start.Value == 0
                    && MainForm.Engine3Start.Value == 0
                    && MainForm.Engine4Start.Value == 0
                    && speed < 1
                    && !GetBit(MainForm.lights.Value, 2)
                    || MainForm.slew.Value == 1) {
                    // The slew offset value is set to 0 before finalizing.
                    MainForm.slew.Value = 0;

                    double time = 0;
                    time = Math.Round(Atime);
                    // The crsAlt-0 and forced-report cases skip the 5-second hold; the other cases
                    // wait until flighttime is passed.
                    if (flighttime < time
                        || crsAlt == 0
                        && landingrollSet
                        || forcereport) {
                        if (!landingchart) FormRecord.finishedRec = true;
                        // flight = true ends the loop after this iteration; everything below in
                        // the iteration still runs once more.
                        flight = true;
                        timeSet = false;
                        swTD.Restart();
                        swTD.Stop();
                        // Taxi-in duration is shown as "NA" when runway clearance was never
                        // recorded.
                        if (taxiin != "") {
                            fstime();
                            lblTaxiinDur.Text = timedur(taxiin, currenttime);
                        } else if (taxiin == "") {
                            lblTaxiinDur.Text = "NA";
                        }

                        if (taxiout != "") {
                            fstime();
                            lblTotalDur.Text = timedur(taxiout, currenttime);
                        }

                        getLights(9);

                        fstimeLocal();

                        timerBlinc.Stop();
                        label34.Text = "At the Gate :";
                        label34.ForeColor = Color.Black;
                        label34.Enabled = true;

                        // Flaps still out at finalization are reported in degrees as flapPosition
                        // / 256.
                        if (!flapsupset) lblFlapsup.Text = "Not Retracted " + flapPosition / 256 + "°";

                        // Unretracted spoilers are reported unless none are fitted. For pmdg20737
                        // the report needs its extended flag to be 1; otherwise the label keeps
                        // its earlier text.
                        if (!spoilerset) {
                            if (MainForm.spoilerEquip.Value == 0)
                                lblSpoilersin.Text = "-";
                            else if (MainForm.pmdg20737) {
                                if (MainForm.SpoilerExtendedPmdg20737.Value == 1)
                                    lblSpoilersin.Text = "Not Retracted";
                            } else
                                lblSpoilersin.Text = "Not Retracted";
                        }

                        // Gates are looked up at alternateIcao, the airport taken at the first
                        // runway check, rather than at icaoDes; with no destination the gate shows
                        // "?".
                        if (icaoDes != "")
                            findGates(alternateIcao);
                        else
                            gate = "?";
                        lblGateDes.Text = gate;

                        getParameters(9);
                    }
                } else {
                    timeSet = false;
                }

                #endregion

                #region Time Update

                fstimeLocal();
                // Each iteration replaces the taxi-in duration label with the time elapsed since
                // the landing time label, including right after finalization set it.
                if (lblLanded.Text != "") lblTaxiinDur.Text = timedur(lblLanded.Text, currenttime);

                #endregion

                #region Update Flight Parameters

                FSUIPC.FSUIPCConnection.Process();
                // Speed is now rounded to whole knots; this value drives the next loop test and
                // next iteration.
                speed = Math.Round(MainForm.Iasg.Value * 3600 / 1852);
                iaslocal = MainForm.Ias.Value / 128;

                brakes = MainForm.Brakes.Value;
                // The first time the throttle is at or below 0, the runway idle IAS is recorded;
                // speedidleSet makes this run once per landing.
                if (MainForm.Throttle.Value <= 0 && speedidleSet == false) {
                    lbl_Idle.Text = "on the runway  " + iaslocal + " Knt.";
                    lblDistIdle.Text = "";
                    speedidleSet = true;
                }

                // Taxi-in fuel is the start fuel minus every earlier phase's burn minus the fuel
                // left: 10000 - 300 - 2000 - 5000 - 1500 - 1000 = 200.
                fuelTaxin = fuelstart - fuelTaxout - fuelClimb - fuelCruise - fuelDescent - MainForm.Fueltotal.Value;
                fuelTaxinLBS = fuelstartLBS - fuelTaxoutLBS - fuelClimbLBS - fuelCruiseLBS - fuelDescentLBS -
                               MainForm.FueltotalLBS.Value;

                getFuel();
                fstime();

                double distTotComp = 0;
                double flightmiuttime = 0;

                try {
                    flightmiuttime = Convert.ToDouble(lblTotalDur.Text.Remove(lblTotalDur.Text.Length - 5));
                } catch (Exception ex) {
                    LogMessage(" flightmiuttime: " + ex);
                }

                distTotComp = distTaxiOut + distClimb + distCruis + distDesce + distTaxiIn;

                // Same endurance formula as at touchdown, recomputed from current fuel and elapsed
                // time each iteration.
                resttimemax = Math.Round(MainForm.Fueltotal.Value /
                                         ((fuelstart - MainForm.Fueltotal.Value) /
                                          Convert.ToDouble(timedur2(taxiout, currenttime))));

                lblTotalDist.Text = $"{distTaxiOut + distClimb + distCruis + distDesce + distTaxiIn:N0}" + " Nm.";

                if (MainForm.spoilerEquip.Value == 0) lblSpoilers.Text = "-";
                else lblSpoilers.Text = spoilerdeployed;

                lblSpeedcur.Text = speed + " Knt. GS";

                fstimeLocal();
                lblTimefs.Text = currenttime;
                lblTemp.Text = MainForm.Temperature.Value / 256 + "°C";

                // Runs once when all four engine-start flags read 0. Shutdown time is recorded,
                // and if light bit 2 is clear while pe[22, 5] is 1, pe[21, 5] is subtracted from
                // the score with a remark worded by engine count.
                if (!engineshutDest
                    && (MainForm.Engine1Start.Value == 0 && MainForm.Engine2Start.Value == 0 &&
                        MainForm.Engine3Start.Value == 0 && MainForm.Engine4Start.Value == 0)) {
                    LogMessage(" Engines shut ");
                    fstimeLocal();
                    engineshutDest = true;
                    lblEngine1Shut.Text = currenttimesec;

                    getLights(9);
                    if (!GetBit(MainForm.lights.Value, 2)
                        && pe[22, 5] == 1) {
                        score -= pe[21, 5];
                        if (MainForm.NumEng.Value > 1)
                            remarks[9] = remarks[9] + "The Beacon Lights were off while Engines were running (-" +
                                         pe[21, 5] + "%). ";
                        else
                            remarks[9] = remarks[9] + "The Beacon Lights were off while Engine was running(-" +
                                         pe[21, 5] + "%). ";
                    }
                }

                // Flap retraction is recorded once, at the first sample under 1 after the /256
                // scaling.
                if (flapPosition / 256 < 1
                    && !flapsupset) {
                    minut = MainForm.LocalMinut.Value;
                    second = MainForm.second.Value;
                    minut -= landingminut;
                    second -= landingsecond;
                    // The minute and second differences since landing wrap like a clock. Landing
                    // at 58:58 and now 59:02 gives minute 1 and second -56, which becomes 4 s with
                    // minute 0.
                    if (minut < 0) minut += 60;
                    if (second < 0) {
                        second += 60;
                        minut -= 1;
                    }

                    // ElapsedMilliseconds / 1000 is integer division, so seconds are truncated
                    // before rounding: 12800 ms shows 12.
                    lblFlapsup.Text = $"{Math.Round(Convert.ToDouble(swTD.ElapsedMilliseconds / 1000), 0):0}" +
                                      " seconds after Touchdown.";
                    // Flaps already up within 5 s of the landing time mean there were no flaps to
                    // retract.
                    if (minut == 0)
                        if (second < 5)
                            lblFlapsup.Text = "No Flaps Set at Landing";

                    flapsupset = true;
                }

                // After spoilers were deployed, their first stow is recorded: the raw value is at
                // or below 4800, or the pmdg20737 extended flag is 0.
                if (spoilerSet) {
                    if ((MainForm.Spoilers.Value <= 4800 ||
                         MainForm.pmdg20737 && MainForm.SpoilerExtendedPmdg20737.Value == 0) && !spoilerset) {
                        minut = MainForm.LocalMinut.Value;
                        second = MainForm.second.Value;
                        minut -= landingminut;
                        second -= landingsecond;

                        lblSpoilersin.Text = $"{Math.Round(Convert.ToDouble(swTD.ElapsedMilliseconds / 1000), 0):0}" +
                                             " seconds after Touchdown.";
                        spoilerset = true;
                    }
                } else if (iaslocal < 70 && MainForm.Spoilers.Value == 0) {
                    if (MainForm.spoilerEquip.Value == 0)
                        lblSpoilersin.Text = "-";
                    else
                        lblSpoilersin.Text = "Spoilers Not Deployed";
                }

                Thread.Sleep(1);

                // Pumps the message queue so timers, the taxi worker and the UI keep running while
                // this loop holds the thread.
                Application.DoEvents();
                if (level == 0) {
                    lblLevel.Text = "CDA         ";
                    lblLevelDistance.Text = "";
                }

                // Crash ends the loop after a 2 s pause; the report block below still runs because
                // it accepts a crash.
                if (MainForm.Crash.Value == 1) {
                    LogMessage(" Crash detection  - Framerates: " + (32768 / MainForm.FrameRate.Value));
                    Thread.Sleep(2000);
                    break;
                }

                // Lift-off above 100 ft AGL ends the loop as a touch and go. The raw altitude /
                // 65536 is metres times the feet factor: 2031616 / 65536 = 31 m ≈ 102 ft.
                if (MainForm.Ground.Value == 0
                    && Math.Round(MainForm.Galt4.Value / 65536 * 3.2808399) > 100) {
                    LogMessage(" break runway  - Framerates: " + (32768 / MainForm.FrameRate.Value) + "  On Ground: " +
                               MainForm.Ground.Value + "  Alt AGL: " +
                               Math.Round(MainForm.Galt4.Value / 65536 * 3.2808399));
                    if (!MainForm.failOccur) {
                        longlanding2 = false;
                        longlanding3 = false;
                        timerTouchDown.Stop();
                        // The suggested minimum altitude is the alternate elevation plus 1100 ft,
                        // rounded to hundreds: an elevation of 420 gives 15.2 → 15 → 1500 ft.
                        lblApproaches.Text = "Touch and Go! \nFly now to a Minimum Altitude of " +
                                             Math.Round((alternateElev + 1100) / 100) * 100 + " Ft. (MSL)";
                        if (norlanixMessage) {
                            MainForm.Message.Value = lblApproaches.Text;
                            MainForm.MessageTime.Value = tm;
                            FSUIPC.FSUIPCConnection.Process("Message");
                        }
                    }

                    // Clears the per-landing flags so the next touchdown starts fresh. Because the
                    // ground flag is 0 here, the report block below is skipped.
                    touchAndGo = true;
                    spoilerSet = false;
                    flapsupset = false;
                    speedidleSet = false;
                    reverserSet = false;
                    cancelreverserSet = false;
                    FormRecord.landing = false;
                    break;
                }

                #endregion
            }
        }

        catch (Exception ex) {
            // An exception in the loop ends it. The log is archived with an _E2__ tag, and copy
            // failures are swallowed.
            erroroccur = true;
            var errortext = Convert.ToString(ex);
            LogMessage("OnRunway-2 " + errortext);
            date = DateTime.Now.ToString("yyyy-MM-dd__HH-mm_E2__");
            date = date + icaoDep + "-to-" + icaoDes;
            try {
                File.Copy("temp\\Log.txt", "temp\\Log" + date + ".txt");
                var logFile = "temp\\Log" + date + ".txt";
                sendfile(logFile);
            } catch {
            }
        }

        // && binds tighter than ||: the report runs when there is neither an earlier PDF failure
        // nor endFlight, or when crsAlt is 0. Either way it also needs the aircraft on the ground
        // or crashed.
        if (!pdfFail && !endFlight || crsAlt == 0)
            if (MainForm.Ground.Value == 1 || MainForm.Crash.Value == 1) {
                button2.Enabled = false;
                timerGpx.Stop();
                timerLatLon.Stop();
                timerTouchDown.Stop();

                #region Final infomation after Aircraft is Parked

                LogMessage(" At the gate: " + lblArrivel.Text + " - Framerates: " +
                           (32768 / MainForm.FrameRate.Value));
                analyzerFinished = true;
                LogMessage(" Waiting flight chart finished ");
                lblProgres.Text = "Report in process";
                endflightchart = true;
                panel1.Visible = true;
                LogMessage(" Flight Chart must stop recording now ");
                // Busy-waits, pumping messages, until flightchartfinished becomes true; the method
                // does not continue until that happens.
                do {
                    Application.DoEvents();
                } while (!flightchartfinished);

                endflightchart = true;

                // Cleared so the next flight's chart waits again.
                flightchartfinished = false;

                proBar1.Value = 5;

                try {
                    LogMessage(" Generating Full Flight Chart for PDF Report ");
                    lblProgres.Text = "Generating Full Flight Chart for PDF Report";
                    makeFlightChart();
                } catch (Exception ex) {
                    erroroccur = true;
                    var errortext = Convert.ToString(ex);
                    LogMessage(" Flight Chart " + errortext);
                    date = DateTime.Now.ToString("yyyy-MM-dd__HH-mm_E1__");
                    date = date + icaoDep + "-to-" + icaoDes;
                    try {
                        File.Copy("temp\\Log.txt", "temp\\Log" + date + ".txt");
                        var logFile = "temp\\Log" + date + ".txt";
                        sendfile(logFile);
                    } catch {
                    }
                }

                LogMessage(" Flight chart finished ");

                try {
                    LogMessage(" Generating PDF Report ");
                    lblProgres.Text = "Generating PDF Report";

                    // The chart and waypoint timers are stopped before SavePDF, so no new samples
                    // arrive while the report is built.
                    timerFlightChart.Stop();
                    timerWayPoint.Stop();
                    SavePDF();
                } catch (Exception ex) {
                    // pdfFail blocks this report block on later calls unless crsAlt is 0.
                    pdfFail = true;
                    erroroccur = true;
                    var errortext = Convert.ToString(ex);
                    LogMessage(" PDF report " + errortext + " ");

                    CheckErrorReportPdf(MainForm.OSversion);
                    check = "Error-PDF-";
                    LogMessage(" PDF Report fail ");
                    DialogResult dialogResult =
                        MessageBox.Show(
                            new Form { TopMost = true },
                            "Couldn't Generate the PDF Flight Report.\nContact Support by sending the log report.\n\nYou will find the report in de temp folder!",
                            "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // A thrust label of "NA" marks the flight as incomplete. The prompt appears unless
                // log=yes is set, and the logbook write depends only on showlog.
                if (lblThrust.Text == "NA") {
                    if (MainForm.log != "log=yes") {
                        var text =
                            "This is not a complete flight.\nDo you want to put this flight in your logbook?";
                        var display = "Don't show this message again and always\nsave incomplete flight to logbook";

                        ShowRestartMessage(text, display);
                    }

                    if (MainForm.showlog) {
                        LogMessage(" User saved incomplete flight to logbook ");
                        logbook();
                        ((MainForm)f).lblFlight.Text = MainForm.lastFlightSaved.Value;
                    } else {
                        LogMessage(" User did not saved incomplete flight to logbook ");
                    }
                } else {
                    if (MainForm.showlog) {
                        LogMessage(" Save to logbook ");
                        logbook();
                        ((MainForm)f).lblFlight.Text = MainForm.lastFlightSaved.Value;
                    }
                }

                #endregion Final Infomation When the Aircraft proNF

                #region Save Flight in FS

                // The previous sim flight files are deleted, then a new one is saved through
                // FSUIPC; this is skipped when crashed.
                try {
                    var filename1 = "NorlaNix last flight -";
                    var commentFs =
                        "This file is automaticly saved by NorlaNix when the flight is finished and parking brakes are set. Each time this file will overwrites itself.";
                    // A NUL character separates the flight name from the comment in the string
                    // written to the Saveflight offset.
                    var letter = Convert.ToChar(0);
                    if (MainForm.Crash.Value == 0) {
                        filename = "NorlaNix last fligh*.*";
                        try {
                            var exsitingFLT = Directory.GetFiles(pathfsfl, "NorlaNix last flight*.*");
                            foreach (var fileName in exsitingFLT) File.Delete(fileName);
                        } catch {
                            LogMessage(" Delete previous Flight failed");
                        }

                        // Both branches build the same file name.
                        if (simversion != "FS9")
                            filename1 = filename1 + icaoDes + "- " + MainForm.DesCity + ", " + MainForm.DesCountry;
                        else
                            filename1 = filename1 + icaoDes + "- " + MainForm.DesCity + ", " + MainForm.DesCountry;

                        MainForm.Saveflight.Value = filename1 + letter + commentFs;
                        fileATC = filename1 + ".FLT";
                        // The name group is written first, then the Savingflight flag is set and
                        // processed.
                        FSUIPC.FSUIPCConnection.Process("Saveflight");
                        MainForm.Savingflight.Value = 1;
                        FSUIPC.FSUIPCConnection.Process();
                        LogMessage(" Saving Flight: " + fileATC);
                    }
                } catch (Exception ex) {
                    LogMessage(" Can't save the Flight " + lblArrivel.Text);
                    LogMessage(" Error: " + ex);
                    MessageBox.Show(
                        new Form { TopMost = true },
                        "Can't save 'NorlaNix last flight' file.\nLook in the menu item settings/NorlaNix \nand locate the folder where the Flight files are, only for FS2004.\nTry to run NorlaNix as Adminstrator\nIf you are using Widefs, please share the FS flight folder and give permission to write.",
                        "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                #endregion

                Logger();

                if (MainForm.simversion == "FSX") ATC();

                date = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
                date = date + icaoDep + "-to-" + icaoDes;

                // Log.txt is copied to a dated file in the working folder and then into temp,
                // which is sent. File.Copy without overwrite throws when the target already exists
                // within the same minute, and any failure silently skips the remaining steps.
                try {
                    var date2 = "";
                    date2 = DateTime.Now.ToString("yyyy-MM-dd-HH-mm");
                    File.Copy("temp\\Log.txt", "Log-" + date2 + ".txt");
                    ManageLogFiles();

                    File.Copy("temp\\Log.txt", "temp\\Log" + date + ".txt");
                    var logFile = "temp\\Log" + date + ".txt";
                    sendfile(logFile);
                } catch {
                }
            }

        // The analyzer timer resumes only when the flight chart was not ended, for example after a
        // touch and go or an early break.
        if (!endflightchart)
            timerAnalyzer.Start();
        else
            timerAnalyzer.Stop();

        timerBlinc.Stop();
        // Cleared so the next call's loop is not forced to finalize.
        breakParking = false;

        LogMessage(" End runway method  - Framerates: " + (32768 / MainForm.FrameRate.Value));
    }
}

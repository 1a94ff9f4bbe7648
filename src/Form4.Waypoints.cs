/*
 * Runs on a timer: each tick polls simulator values through FSUIPC, turns them into one-shot
 * events, and records those events in shared fields and the log. The events are runway entry and
 * exit, ATC clearances, marker beacons, waypoint passages and light changes. Most detectors are
 * edge-triggered. A bool latches when its condition first holds and is re-armed only by a later
 * condition, so each event fires once. An event stamps the current counterFlightChart value into a
 * counter, and sets text such as DistanceWayPoint, NameWayPoint or nameMarker for other code to
 * read. Values memorised at the end of a tick (memWayPoint, memPrevDisWayPoint, disWayPointMem,
 * lightsMem) hold the previous sample, so the next tick can compare against them. The bit helpers
 * at the bottom decode the lights word into short labels.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace NorlaNix
{
    public partial class Form4
    {
        #region

        //**************************************************************
        // Define a timer for the WayPoint
        //**************************************************************
        private void timerWayPoint_Tick(object sender, EventArgs e)
        {
            // An exception anywhere in the tick, including the file write further down, ends the
            // tick at that point. Flags already changed in this tick keep their new values, and
            // the next tick starts from them.
            try
            {
                // When not connected, all simulator-based detection is skipped. Only the lights
                // check at the end still runs, comparing MainForm.lights against lightsMem.
                if (MainForm.connectToFSUIPC)
                {
                    // before reading things set the proccess
                    FSUIPC.FSUIPCConnection.Process();

                    // make a check on touchdown airborne

                    if (MainForm.Ground.Value == 0)
                    {
                        // Once airborne, onrw is reset and offrw is set, so the next ground contact
                        // can raise a new runway entry.
                        onrw = false; offrw = true;
                    }

                    // Called on every connected tick with the aircraft position, before the runway
                    // state below is evaluated.
                    distDeviation(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value);


                    // make check on touchdown on- offrunway

                    if (!onrw & onRw == 1 & MainForm.Ground.Value == 1 & !departed)
                    {
                        // Departure runway entry is stamped with the current chart counter, raised
                        // to at least 10. For example, counterFlightChart 4 gives counterOnRunway
                        // 10. onrw stays set until the aircraft leaves the runway or becomes
                        // airborne, so the entry is logged once.
                        onrw = true; counterOnRunway = counterFlightChart; 
                        if (counterOnRunway < 10) { counterOnRunway = 10; }
                        LogMessage(" RW entered Departure");
                    }


                    // Destination entry needs offrw, which is set once airborne or after an
                    // earlier runway exit.
                    if (offrw & onRw == 1 & MainForm.Ground.Value == 1 & departed)
                    {
                        // Clearing offrw here makes destination entry fire once. It cannot fire
                        // again until offrw is set again, either by becoming airborne or by the
                        // slow-speed exit below.
                        onrw = true; offrw = false; counterOnRunway = counterFlightChart; LogMessage(" RW entered Destination");
                    }


                    // Leaving the runway on the ground before departure sets offrw. After departure
                    // the speed-checked branch below clears the destination runway.
                    if (onrw & onRw == 0 & MainForm.Ground.Value == 1 & !departed)
                    {
                        // This runs only before departure. It re-arms offrw so that a later runway
                        // entry can be recorded.
                        onrw = false; offrw = true; counterOffRunway = counterFlightChart; LogMessage(" RW cleared Departure or Destination");
                    }


                    // Multiplying Iasg by 3600 and dividing by 1852 turns a per-second metre value
                    // into nautical miles per hour. For example, 10 gives 36000 / 1852 ≈ 19.4,
                    // which is below 40, so the exit is accepted. It needs offrw to be false,
                    // which only the destination entry above leaves it as.
                    if (!offrw & onRw == 0 & MainForm.Ground.Value == 1 & departed & MainForm.Iasg.Value * 3600 / (1.852 * 1000) < 40)
                    {
                        // Setting offrw true makes this exit fire once per landing roll.
                        // raasLanded is cleared at the same moment.
                        raasLanded = false; offrw = true; counterOffRunway = counterFlightChart; fstimeLocal(); LogMessage(" RW cleared Destination");
                    }


                    // Rising-edge latch: the landing clearance is taken only when atcClearLand
                    // turns 1 while the latch is false. The latch is re-armed when atcClearLand
                    // returns to 0.
                    if (!atcclearland && atcClearLand == 1)
                    {
                        // The landing clearance time is copied from curtime without a fstimeLocal
                        // call first, so it holds whatever curtime was last set to.
                        atcclearland = true; nameMarker = "ALC"; counterAtc = counterFlightChart; atccleartimelanding = curtime; LogMessage(" Deliver Landing Clearence ");
                    }

                    // Re-arms the landing clearance latch once the source value drops back to 0.
                    if (atcClearLand == 0) { atcclearland = false; }


                    // Same latch pattern as the landing clearance, for the takeoff clearance.
                    if (!atccleartake && atcClearTake == 1)
                    {
                        // counterAtc is forced to at least 10 when counterFlightChart is still
                        // below 10. For example, counter 7 stores 10. fstimeLocal runs before
                        // curtime is copied into the takeoff time.
                        atccleartake = true; nameMarker = "ATC"; counterAtc = counterFlightChart;  if (counterFlightChart < 10) { counterAtc = 10; } fstimeLocal(); atccleartimetakeoff = curtime; LogMessage(" Deliver TakeOff Clearence ");
                    }

                    if (atcClearTake == 0) { atccleartake = false; }


                    // The taxi clearance only records a time and a log line. It does not change
                    // nameMarker or counterAtc.
                    if (!atccleartaxi && atcClearTaxi == 1)
                    {
                        atccleartaxi = true; fstimeLocal(); atccleartimetaxi = curtime; LogMessage(" Deliver Taxi Clearence ");
                    }

                    if (atcClearTaxi == 0) { atccleartaxi = false; }


                    // All three marker beacons share nameMarker and counterMarker, so the most
                    // recent marker overwrites the label and the stamp.
                    if (!omarker && MainForm.OmarkerActive.Value == 1)
                    {
                        omarker = true; nameMarker = "Outer"; counterMarker = counterFlightChart; LogMessage(" Deliver Outer marker ");
                    }

                    // The outer marker latch is re-armed only when the beacon is off and more than
                    // 32 counter steps have passed since any marker was stamped. For example,
                    // counterMarker 100 re-arms from counterFlightChart 133.
                    if (MainForm.OmarkerActive.Value == 0 && (counterMarker + 32) < counterFlightChart)
                    {
                        omarker = false;
                    }

                    if (!mmarker && MainForm.MmarkerActive.Value == 1)
                    {
                        // The middle marker uses the same capture and re-arm rule as the outer
                        // marker.
                        mmarker = true; nameMarker = "Middle"; counterMarker = counterFlightChart; LogMessage(" Deliver Middle marker ");
                    }

                    if (MainForm.MmarkerActive.Value == 0 && (counterMarker + 32) < counterFlightChart)
                    {
                        mmarker = false;
                    }

                    if (!imarker && MainForm.ImarkerActive.Value == 1)
                    {
                        // The inner marker uses the same capture and re-arm rule.
                        imarker = true; nameMarker = "Inner"; counterMarker = counterFlightChart; LogMessage(" Deliver Inner marker ");
                    }

                    if (MainForm.ImarkerActive.Value == 0 && (counterMarker + 32) < counterFlightChart)
                    {
                        imarker = false;
                    }

                    // limit_2 sets the leg length below which distance text omits the target name.
                    // Twice limit_2 is 20 nm below altitude 10000 and 100 nm at or above it.
                    int limit_2 = 10;
                    if (ialt >= 10000)
                    {
                        limit_2 = 50;
                    }

                    // While PauseR is non-zero, no waypoint tracking runs and disWayPointMem is
                    // not refreshed. The tick goes straight to the lights check.
                    if (MainForm.PauseR.Value == 0)
                    {


                        double dd = 0;
                        // Refreshes the registered FSUIPC offsets again before the waypoint
                        // distance is read.
                        FSUIPC.FSUIPCConnection.Process();
                        // DisWayPoint is divided by 1000 and then by 1.852, which turns metres
                        // into nautical miles, rounded to 2 places. For example, 5556 gives 3.0.
                        dd = (Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2));
                        if (MainForm.Ground.Value == 1)
                        {
                            // On the ground, only the display line "previous --->> next distance
                            // Nm." is updated, using the live distance.
                            txtWaypoint.Text = MainForm.PrevNameWayPoint.Value + "  --->> " + MainForm.NameWayPoint.Value + " " + string.Format("{0:0.00}", dd) + " Nm. ";

                            wayPointInfo = txtWaypoint.Text;
                        }

     
                        // All waypoint-passage logic runs only while airborne.
                        if (MainForm.Ground.Value == 0)
                        {
 
                            // On the first airborne tick, memWayPoint is seeded with the previous
                            // waypoint name. The change test below then compares against a real
                            // name rather than an empty one.
                            if (memWayPoint == "")
                            {
                                memWayPoint = MainForm.PrevNameWayPoint.Value;
                            }

                            // A waypoint change needs four things: the current target differs from
                            // the name memorised last tick, the target is non-empty, the target
                            // differs from the previous waypoint, and memWayPoint is not "old".
                            // memWayPoint is overwritten every tick further down, so each change
                            // is handled once.
                            if (memWayPoint != MainForm.NameWayPoint.Value & MainForm.NameWayPoint.Value != "" & MainForm.PrevNameWayPoint.Value != MainForm.NameWayPoint.Value & memWayPoint != "old")
                            {

                                hold = false;

                                // The GPS path is armed only when no flight-plan passage is
                                // currently active.
                                if (!wayPointFPActive) { wayPointGPSActive = true; }
                                else { wayPointGPSActive = false; }

                                LogMessage(" ");
                                LogMessage(" ********** Waypoint changed to: " + MainForm.NameWayPoint.Value);

                                dd = (Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2));

                                dis2WayPoint = Distance(MainForm.latPrevWayP.Value, MainForm.lonPrevWayP.Value, MainForm.latWayP.Value, MainForm.lonWayP.Value);
                                dis2WayPoint = Math.Round(dis2WayPoint, 2);

                                dis2WayPoint = (Math.Round(dd, 2)); // by changing waypoint take the distance from FSUIPC offset

                                // halfDis is half of the new leg length. It is recomputed below
                                // whenever the leg length is replaced.
                                halfDis = dis2WayPoint / 2;

                                // Clears all drawing flags, so the new leg starts with no waypoint
                                // or distance marks pending.
                                drawWayPoint = false;
                                draw2time = false;
                                drawDis = false;
                                drawDis2 = false;

                                // take the distance from FSUIPC offset
                                if (dis2WayPoint == 0)
                                {
                                    LogMessage(" Take distance from FSUIPC offset: " + dd.ToString());

                                    dis2WayPoint = dd;
                                    dis2WayPoint = Math.Round(dis2WayPoint, 2);
                                    halfDis = dis2WayPoint / 2;

                                }

                                // check

                                LogMessage(" Check Distance FSUIPC offset: " + dd.ToString());

                                LogMessage(" Distance to next waypoint   : " + MainForm.PrevNameWayPoint.Value + " --->> " + MainForm.NameWayPoint.Value + " " + dis2WayPoint.ToString());

                                // A leg under 1 nm is treated as suspect. First the
                                // previous-to-next waypoint coordinates are tried, then the
                                // aircraft position to the next waypoint. For example, an offset
                                // value of 0.4 followed by a coordinate distance of 12.3 leaves
                                // 12.3 and a halfDis of 6.15.
                                if (dis2WayPoint < 1)
                                {
                                    LogMessage(" Check again distance is suspicious take now from Lat Lon.... ");
                                    dis2WayPoint = Distance(MainForm.latPrevWayP.Value, MainForm.lonPrevWayP.Value, MainForm.latWayP.Value, MainForm.lonWayP.Value);
                                    dis2WayPoint = Math.Round(dis2WayPoint, 2);
                                    LogMessage(" New distance: " + dis2WayPoint.ToString());
                                    if (dis2WayPoint < 1)
                                    {
                                        LogMessage(" Check again distance is suspicious take now from Aircraft Lat Lon...... ");
                                        dis2WayPoint = Distance(lat, lon, MainForm.latWayP.Value, MainForm.lonWayP.Value);
                                        dis2WayPoint = Math.Round(dis2WayPoint, 2);
                                        LogMessage(" New distance: " + dis2WayPoint.ToString());

                                    }
                                    halfDis = dis2WayPoint / 2;
                                }
                                else
                                {
                                    // halfd is set only when the offset distance is already at
                                    // least 1 nm.
                                    halfd = true;
                                }

                                // -10 is the default stamp. The branches below replace it with the
                                // current counter, or the current counter plus 60, when they build
                                // a distance label.
                                counterWayDisPointPlace = -10;

                                // Distance text is built only when the aircraft is not at the last
                                // waypoint and the two waypoint names differ. Otherwise the else
                                // branch clears the text.
                                if (!lastWayPoint & MainForm.PrevNameWayPoint.Value != MainForm.NameWayPoint.Value)
                                {
                                    distanceDelivered = true;
                                    ////////////////////////////////////
                                    /// Set Text display distance
                                    /// 
                                    /// /////////////////////////////////



                                    if ((MainForm.PrevNameWayPoint.Value == icaoDep | MainForm.PrevNameWayPoint.Value == "") & MainForm.NameWayPoint.Value == icaoDes)
                                    {

                                        // only for ICAO-ICAO
                                        counterWayDisPointPlace = counterFlightChart + 60;
                                        
                                        // This is a direct departure-to-destination leg, or one
                                        // from an empty previous name. The destination name is
                                        // appended only for legs of at least 2 × limit_2, so at
                                        // high altitude a 60 nm leg prints no name.
                                        if (dis2WayPoint >= 2 * limit_2)
                                        {
                                            // True value
                                            if (dis2WayPoint < 100)
                                            {
                                                // An empty previous name adds a "|>" prefix and
                                                // stamps the current counter instead of counter +
                                                // 60.
                                                if (MainForm.PrevNameWayPoint.Value == "")
                                                {
                                                    counterWayDisPointPlace = counterFlightChart;
                                                    DistanceWayPoint = "|>" + string.Format("{0:0.0}", dis2WayPoint) + " > " + MainForm.NameWayPoint.Value;
                                                }
                                                else
                                                {
                                                    DistanceWayPoint = string.Format("{0:0.0}", dis2WayPoint) + " >> " + MainForm.NameWayPoint.Value;
                                                }

                                            }
                                            else
                                            {
                                                if (MainForm.PrevNameWayPoint.Value == "")
                                                {
                                                    counterWayDisPointPlace = counterFlightChart;
                                                    // Legs of 100 nm or more use "N0": no decimals plus
                                                    // culture group separators. For example, 1234.56
                                                    // prints as "1,235" under a culture that uses
                                                    // commas. Shorter legs use one decimal, for example
                                                    // 45.67 prints as "45.7".
                                                    DistanceWayPoint = "|>" + string.Format("{0:N0}", dis2WayPoint) + " > " + MainForm.NameWayPoint.Value;
                                                }
                                                else
                                                {
                                                    DistanceWayPoint = string.Format("{0:N0}", dis2WayPoint) + " >> " + MainForm.NameWayPoint.Value;
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // True value
                                            if (dis2WayPoint < 100)
                                            {
                                                if (MainForm.PrevNameWayPoint.Value == "")
                                                {
                                                    counterWayDisPointPlace = counterFlightChart;
                                                    DistanceWayPoint = "|>" + string.Format("{0:0.0}", dis2WayPoint) + " > ";
                                                }
                                                else
                                                {
                                                    DistanceWayPoint = string.Format("{0:0.0}", dis2WayPoint) + " >> ";
                                                }
                                            }
                                            else
                                            {
                                                if (MainForm.PrevNameWayPoint.Value == "")
                                                {
                                                    counterWayDisPointPlace = counterFlightChart;
                                                    DistanceWayPoint = "|>" + string.Format("{0:N0}", dis2WayPoint) + " > ";
                                                }
                                                else
                                                {
                                                    DistanceWayPoint = string.Format("{0:N0}", dis2WayPoint) + " >> ";
                                                }
                                            }

                                        }



                                    }
                                    else

                                if (MainForm.PrevNameWayPoint.Value == icaoDep | MainForm.PrevNameWayPoint.Value == "" | MainForm.PrevNameWayPoint.Value == "USER" | MainForm.PrevNameWayPoint.Value == "USR")
                                    {
                                        // Legs starting at the departure airport, an empty name,
                                        // "USER" or "USR". For long legs, "|>" marks a leg from
                                        // USER/USR/departure once firstwaypoint is already set, or
                                        // from an empty name. A first leg from the departure
                                        // airport, while firstwaypoint is still false, falls to
                                        // the counter + 60 branch.
                                        if (dis2WayPoint >= 2 * limit_2)
                                        {
                                            if ((MainForm.PrevNameWayPoint.Value == "USER" | MainForm.PrevNameWayPoint.Value == "USR" | MainForm.PrevNameWayPoint.Value == icaoDep) & firstwaypoint)
                                            {
                                                counterWayDisPointPlace = counterFlightChart;
                                                DistanceWayPoint = "|>" + string.Format("{0:0.0}", dis2WayPoint) + " > "; ;
                                            }
                                            else if (MainForm.PrevNameWayPoint.Value == "")
                                            {
                                                counterWayDisPointPlace = counterFlightChart;
                                                DistanceWayPoint = "|>" + string.Format("{0:0.0}", dis2WayPoint) + " > " + MainForm.NameWayPoint.Value;
                                            }
                                            else if (MainForm.PrevNameWayPoint.Value == icaoDep)
                                            {
                                                // This branch is reached only when the previous name
                                                // is the departure airport and firstwaypoint is
                                                // false. The stamp is then overwritten by the
                                                // firstwaypoint block further down.
                                                counterWayDisPointPlace = counterFlightChart + 60;
                                                DistanceWayPoint = string.Format("{0:0.0}", dis2WayPoint) + " >> " + MainForm.NameWayPoint.Value;
                                            }
                                        }
                                        else
                                        {
                                            // & binds tighter than |, so firstwaypoint qualifies
                                            // only the departure-airport test. USER, USR or an
                                            // empty previous name match here regardless of
                                            // firstwaypoint.
                                            if (MainForm.PrevNameWayPoint.Value == "USER" | MainForm.PrevNameWayPoint.Value == "USR" | MainForm.PrevNameWayPoint.Value == "" | MainForm.PrevNameWayPoint.Value == icaoDep & firstwaypoint)
                                            {
                                                counterWayDisPointPlace = counterFlightChart;
                                                DistanceWayPoint = "|>" + string.Format("{0:0.0}", dis2WayPoint) + " > ";
                                            }
                                            else if (MainForm.PrevNameWayPoint.Value == icaoDep)
                                            {
                                                // A departure-airport leg without firstwaypoint
                                                // keeps the default -10 stamp in this branch until
                                                // the firstwaypoint block below replaces it.
                                                DistanceWayPoint = string.Format("{0:0.0}", dis2WayPoint) + " >> ";
                                            }

                                        }
                                    }


                                    /// Show distance to next RW 

                                    else if (MainForm.NameWayPoint.Value.Contains("RW"))
                                    {
                                        // A target whose name contains "RW" shows only ">> name",
                                        // with no distance.
                                        DistanceWayPoint = ">> " + MainForm.NameWayPoint.Value;
                                    }
                                    else if (dis2WayPoint >= 2 * limit_2)
                                    {
                                        // True value
                                        if (dis2WayPoint < 100)
                                        {
                                            // For ordinary legs, a USER/USR previous name gets the
                                            // "|>" form with the current stamp. Any other name
                                            // shows "distance >> target" and keeps the -10 stamp.
                                            if (MainForm.PrevNameWayPoint.Value == "USER" | MainForm.PrevNameWayPoint.Value == "USR")
                                            {
                                                counterWayDisPointPlace = counterFlightChart;
                                                DistanceWayPoint = "|>" + string.Format("{0:0.0}", dis2WayPoint) + " > ";
                                            }
                                            else
                                            {
                                                DistanceWayPoint = string.Format("{0:0.0}", dis2WayPoint) + " >> " + MainForm.NameWayPoint.Value;
                                            }

                                        }
                                        else
                                        {
                                            if (MainForm.PrevNameWayPoint.Value == "USER" | MainForm.PrevNameWayPoint.Value == "USR")
                                            {
                                                counterWayDisPointPlace = counterFlightChart;
                                                DistanceWayPoint = "|>" + string.Format("{0:N0}", dis2WayPoint) + " > ";
                                            }
                                            else
                                            {
                                                DistanceWayPoint = string.Format("{0:N0}", dis2WayPoint) + " >> " + MainForm.NameWayPoint.Value;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // True value
                                        if (MainForm.PrevNameWayPoint.Value == "USER" | MainForm.PrevNameWayPoint.Value == "USR")
                                        {
                                            counterWayDisPointPlace = counterFlightChart;
                                            // Short ordinary legs never print the target name. A
                                            // USER/USR start still stamps the current counter.
                                            DistanceWayPoint = "|>" + string.Format("{0:0.0}", dis2WayPoint) + " >";
                                        }
                                        else
                                        {
                                            DistanceWayPoint = string.Format("{0:0.0}", dis2WayPoint) + " >>";
                                        }

                                    }

                                    // The first leg out of the departure airport is stamped now
                                    // and sets firstwaypoint. Every later leg from the departure
                                    // airport therefore takes the firstwaypoint branches above.
                                    if (MainForm.PrevNameWayPoint.Value == icaoDep & !firstwaypoint)
                                    {
                                        counterWayDisPointPlace = counterFlightChart;
                                        firstwaypoint = true;
                                        LogMessage(" Deliver distance (from Analysis) first time to : " + MainForm.NameWayPoint.Value + " " + dis2WayPoint.ToString());
                                    }



                                }
                                else
                                {
                                    // Reached when lastWayPoint is set or the two names match. The
                                    // label is cleared so nothing stale is shown.
                                    LogMessage(" Not Delivered Distance: Last Waypoint: " + lastWayPoint.ToString() + "  Previous Waypoint: " + MainForm.PrevNameWayPoint.Value);
                                    DistanceWayPoint = "";
                                }


                                LogMessage(" Deliver distance counter " + counterFlightChart.ToString() + "  " + MainForm.NameWayPoint.Value + " " + dis2WayPoint.ToString());




                            }



                            // make a calculation on position distance
                            int limitdis = 4;
                            // limitdis is the window for the second distance label. It is 3 to 4
                            // nm below altitude 10000 and 14 to 15 nm above it. Exactly 10000
                            // keeps 4 here, while limit_2 already uses 50.
                            if (ialt > 10000)
                            {
                                limitdis = 15;
                            }


                            // The second label fires once per leg, when the previous tick's
                            // distance falls inside the window on a leg longer than 2 × limit_2.
                            // It also needs drawDis, which this method only clears, and it
                            // excludes runway and destination targets. draw2time blocks a repeat.
                            if (disWayPointMem > limitdis - 1 & disWayPointMem < limitdis & dis2WayPoint > limit_2 * 2 & !draw2time & drawDis & !MainForm.NameWayPoint.Value.Contains("RW") & MainForm.NameWayPoint.Value != icaoDes & memWayPoint != "old")

                            {
                                draw2time = true; drawDis = false;

                                counterWayPointPlace2time = counterFlightChart;

                                if (dis2WayPoint < 100)
                                {
                                    // Format is "previous << leg >>". For example, "ABC << 42.5
                                    // >>" for a 42.5 nm leg.
                                    DistanceWayPoint = MainForm.PrevNameWayPoint.Value + " << " + string.Format("{0:0.0}", dis2WayPoint) + " >>";
                                }
                                else
                                {
                                    DistanceWayPoint = MainForm.PrevNameWayPoint.Value + " << " + string.Format("{0:N0}", dis2WayPoint) + " >>";
                                }
                                LogMessage(" Deliver distance second time: " + MainForm.NameWayPoint.Value + " " + dis2WayPoint.ToString());
                                LogMessage(" Distance                    : " + disWayPointMem.ToString() + " New distance: " + Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2).ToString());
                            }


                            //
                            // check waypoints 
                            //



                            if (MainForm.NameWayPoint.Value != icaoDep)
                            // icao Departure
                            {
                                // Flight-plan check: every stored waypoint from index 2 up to and
                                // including countWayPoint gets its distance from the aircraft
                                // recomputed this tick.
                                int j = 2;
                                while (j <= MainForm.countWayPoint)
                                {
                                    MainForm.disWayPoint[j] = Distance(lat, lon, MainForm.latWayPoint[j], MainForm.lonWayPoint[j]);

                                    // A stored waypoint counts as nearby when it is within 1 nm
                                    // and matches either the current or the previous target name.
                                    // Any stored waypoint within 1 nm also qualifies while the
                                    // target is "HOLD".
                                    if (MainForm.disWayPoint[j] < 1 & (MainForm.nameWayPoint[j] == MainForm.NameWayPoint.Value | MainForm.nameWayPoint[j] == MainForm.PrevNameWayPoint.Value | MainForm.NameWayPoint.Value == "HOLD"))
                                    {
                                        wayPointGPSActive = false;


                                        // Closest approach: the distance has started to grow
                                        // compared with last tick while the waypoint is still
                                        // inside 1 nm. boolWayPoint[j] stops the same waypoint
                                        // firing again on later ticks.
                                        if (MainForm.disWayPoint[j] > MainForm.disMemWayPoint[j] & MainForm.boolWayPoint[j] == false)
                                        {
                                            // Snapshots the chart altitude and terrain at the
                                            // moment of passage, for the waypoint mark.
                                            FlightChart.altMem = FlightChart.alt;
                                            FlightChart.terrainMem = FlightChart.terrain;

                                            MainForm.boolWayPoint[j] = true;

                                            if (MainForm.NameWayPoint.Value == "HOLD")
                                            {
                                                distanceDelivered = true;
                                                DistanceWayPoint = "HOLD";


                                            }

                                            wayPointFPActive = true;

                                            // Flight-plan type "User" is refined. A name
                                            // containing "TIME" becomes "time", other user names
                                            // become "custom". A user waypoint named "Custom" and
                                            // an "Airport" type both display the previous target
                                            // name. Every label gets the closest distance to 2
                                            // places appended.
                                            TypeWayPoint = MainForm.typeWayPoint[j];

                                            if (TypeWayPoint == "User" & MainForm.nameWayPoint[j].Contains("TIME"))
                                            {
                                                TypeWayPoint = "time";
                                                NameWayPoint = MainForm.nameWayPoint[j] + "  " + Math.Round(MainForm.disWayPoint[j], 2).ToString();
                                            }
                                            else if (TypeWayPoint == "User" & MainForm.nameWayPoint[j] != "Custom")
                                            {
                                                TypeWayPoint = "custom";
                                                NameWayPoint = MainForm.nameWayPoint[j] + "  " + Math.Round(MainForm.disWayPoint[j], 2).ToString();
                                            }
                                            else if (TypeWayPoint == "User" & MainForm.nameWayPoint[j] == "Custom")
                                            {
                                                TypeWayPoint = "custom";
                                                NameWayPoint = MainForm.PrevNameWayPoint.Value + "  " + Math.Round(MainForm.disWayPoint[j], 2).ToString();
                                            }
                                            else
                                        if (TypeWayPoint == "Airport")
                                                NameWayPoint = MainForm.PrevNameWayPoint.Value + "  " + Math.Round(MainForm.disWayPoint[j], 2).ToString();
                                            else
                                                NameWayPoint = MainForm.nameWayPoint[j] + "  " + Math.Round(MainForm.disWayPoint[j], 2).ToString();

                                            // Stamps the passage on the chart counter and sets
                                            // drawWayPoint, which also keeps the GPS path below
                                            // from firing on this tick.
                                            counterWayPointPlace = counterFlightChart;
                                            drawWayPoint = true;
                                            fstimeLocal();

                                            LogMessage(" Waypoint FlightPlan delivered: " + NameWayPoint + "  type: " + TypeWayPoint + " passed at: " + currenttimesec + " (local time)  Closest distance: " + Math.Round(MainForm.disWayPoint[j], 2).ToString() + " Nm. ");

                                            string NameOutputLat = @"GE\approachlatlon.temp";
                                            // Overwrites the file, at a path relative to the
                                            // working directory, with "longitude,latitude" of the
                                            // previous target waypoint. InvariantCulture keeps the
                                            // decimal point as "." under any system culture.
                                            System.IO.File.WriteAllText(NameOutputLat, MainForm.lonPrevWayP.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + MainForm.latPrevWayP.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + System.Environment.NewLine);

                                        }
                                    }

                                    // Re-arm: once the waypoint is beyond 1 nm and still moving
                                    // away, its latch is cleared so a later pass can fire again.
                                    // This is skipped while a waypoint is being drawn.
                                    if (MainForm.disWayPoint[j] > 1 & !drawWayPoint)
                                    {
                                        if (MainForm.disWayPoint[j] > MainForm.disMemWayPoint[j] & MainForm.boolWayPoint[j])
                                        {
                                            MainForm.boolWayPoint[j] = false;
                                        }
                                    }

                                    // Stores this tick's distance, so the next tick can tell
                                    // approaching from receding.
                                    MainForm.disMemWayPoint[j] = MainForm.disWayPoint[j];

                                    j++;

                                }
                            }


                            // Moving more than 1 nm from the current target ends last-waypoint
                            // mode and allows distance text again.
                            if (Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) > 1 & lastWayPoint)
                            {
                                lastWayPoint = false; distanceDelivered = false;
                            }



                            // The last waypoint is detected on a GPS-only passage. The distance
                            // has started rising compared with last tick while still under 0.15
                            // nm. This is not allowed for HOLD, for any airport-related leg,
                            // before departure, during a flight-plan passage, or once a distance
                            // has been delivered.
                            if ((Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) > disWayPointMem) & Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) < 0.15 &  !lastWayPoint & MainForm.NameWayPoint.Value != "HOLD" & memWayPoint != "old" & departed & !wayPointFPActive & !distanceDelivered & !lastWayPoint & MainForm.NameWayPoint.Value != icaoDes & MainForm.PrevNameWayPoint.Value != icaoDes & MainForm.PrevNameWayPoint.Value != icaoDep)
                            {
                                lastWayPoint = true; wayPointGPSActive = true;
                                drawWayPoint = false;
                                LogMessage("");
                                LogMessage(" Last waypoint detected: " + MainForm.NameWayPoint.Value);


                            }





                            // Between 1 and 1.5 nm from a non-HOLD target, the flight-plan passage
                            // flag is dropped. This lets the GPS path handle the next passage.
                            if (Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) < 1.5 & Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) > 1 & MainForm.NameWayPoint.Value != "HOLD")
                            {
                                wayPointFPActive = false;
                            }

                            // During a HOLD that came from a flight-plan passage, the drawn mark
                            // is released once beyond 1 nm.
                            if (wayPointFPActive & MainForm.NameWayPoint.Value == "HOLD" & Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) > 1)
                            {

                                drawWayPoint = false;

                            }




                            //******************
                            if (!hold & !wayPointFPActive & MainForm.NameWayPoint.Value == "HOLD" & Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) > 1)
                            {
                                // Entering a HOLD target more than 1 nm away without a flight-plan
                                // passage starts hold tracking.
                                hold = true;

                            }

                            // Hold tracking ends when the target comes within 0.1 nm. This re-arms
                            // the GPS path and clears the drawn mark.
                            if (hold & Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) < 0.1)
                            {
                                wayPointGPSActive = true; drawWayPoint = false; hold = false;
                            }


                            // firsthold makes the first tick of a new HOLD target show the
                            // previous waypoint with "HOLD" text once. It is re-armed whenever the
                            // target stops being "HOLD".
                            if (MainForm.NameWayPoint.Value == "HOLD" & !firsthold & !hold)
                            {
                                wayPointGPSActive = true;
                                drawWayPoint = false;
                                firsthold = true;
                                NameWayPoint = MainForm.PrevNameWayPoint.Value;
                                DistanceWayPoint = "HOLD";


                                LogMessage(" In Hold first time: " + MainForm.NameWayPoint.Value + " Distance: " + Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2).ToString());
                            }

                            if (MainForm.NameWayPoint.Value != "HOLD")
                            {
                                firsthold = false;
                            }












                            //////// GPS Waypoint
                            if (wayPointGPSActive & !drawWayPoint & !wayPointFPActive & memPrevDisWayPoint < Distance(lat, lon, MainForm.latPrevWayP.Value, MainForm.lonPrevWayP.Value) & MainForm.NameWayPoint.Value != icaoDes & MainForm.NameWayPoint.Value != icaoDep & MainForm.PrevNameWayPoint.Value != icaoDes & MainForm.PrevNameWayPoint.Value != icaoDep & MainForm.PrevNameWayPoint.Value != "" | (MainForm.PrevNameWayPoint.Value == "" & Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) < 0.2 & !drawWayPoint & Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2) > disWayPointMem) | (lastWayPoint & !distanceDelivered))
                            {
                                // This block runs when any of three conditions holds, because &
                                // binds tighter than |. First: GPS armed, nothing drawn, no
                                // flight-plan passage, the aircraft farther from the previous
                                // waypoint than last tick, and no airport or empty names. Second:
                                // an empty previous name with the target under 0.2 nm and the
                                // distance now rising. Third: last-waypoint mode with no distance
                                // delivered yet.
                                wayPointGPSActive = false;

                                // In last-waypoint mode, the current target itself is recorded.
                                // distanceDelivered stops a repeat, and the label is cleared.
                                if (!distanceDelivered && lastWayPoint && MainForm.NameWayPoint.Value != "HOLD")
                                {
                                    distanceDelivered = true;
                                    DistanceWayPoint = "";
                                    wayPointGPSActive = true;
                                    LogMessage(" Last waypoint accepted: " + MainForm.NameWayPoint.Value + "  Mem waypoint: " + memWayPoint + " Distance: " + Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2).ToString());
                                    NameWayPoint = MainForm.NameWayPoint.Value;
                                }
                                else
                                {
                                    // For ordinary GPS passages, the previous target is the
                                    // waypoint just passed. The distance-label stamp moves to now
                                    // unless the last type was "User" or "Airport".
                                    if (TypeWayPoint != "User" & TypeWayPoint != "Airport")
                                    {
                                        counterWayDisPointPlace = counterFlightChart;
                                    }
                                    NameWayPoint = MainForm.PrevNameWayPoint.Value;
                                }

                                // With no previous name, the only known waypoint is the current
                                // target.
                                if (MainForm.PrevNameWayPoint.Value == "")
                                {
                                    NameWayPoint = MainForm.NameWayPoint.Value;
                                    LogMessage(" Solitary waypoint: " + MainForm.NameWayPoint.Value + "  Mem waypoint: " + memWayPoint + " Distance: " + Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2).ToString());
                                }



                                // Stamps the passage time on the chart and snapshots altitude and
                                // terrain, as the flight-plan path does.
                                counterWayPointPlace = counterFlightChart;
                                FlightChart.altMem = FlightChart.alt;
                                FlightChart.terrainMem = FlightChart.terrain;
                                drawWayPoint = true;



                                // A HOLD target reports the waypoint before it, with the text
                                // "HOLD".
                                if (MainForm.NameWayPoint.Value == "HOLD")
                                {
                                    distanceDelivered = true;
                                    NameWayPoint = MainForm.PrevNameWayPoint.Value;
                                    DistanceWayPoint = "HOLD";


                                    LogMessage(" In Hold: " + MainForm.NameWayPoint.Value + " Distance: " + Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2).ToString());
                                }


                                // GPS waypoints get a type from their name alone, tested in this
                                // order: airport, contains "RW", length 2, length 3, length over
                                // 5, contains "0FT", "USR" with length 5, contains "*", contains
                                // "USER", any digit, length 5, and otherwise "IVN". Order matters:
                                // "AB1" is "VORNDB" because length 3 is tested before digits.
                                // "ABCDE" is "Intersection".
                                if (NameWayPoint == icaoDep | NameWayPoint == icaoDes)
                                {
                                    TypeWayPoint = "Airport";
                                }
                                else
                          if (NameWayPoint.Contains("RW"))
                                {
                                    TypeWayPoint = "runway";
                                }
                                else if (NameWayPoint.Length == 2)
                                {
                                    TypeWayPoint = "NDB";
                                }

                                else if (NameWayPoint.Length == 3)
                                {
                                    TypeWayPoint = "VORNDB";
                                }
                                else if (NameWayPoint.Length > 5)
                                {
                                    TypeWayPoint = "OTHER";


                                }
                                else if (NameWayPoint.Contains("0FT"))
                                {
                                    TypeWayPoint = "OTHER";
                                }
                                else if (NameWayPoint.Contains("USR") & NameWayPoint.Length == 5)
                                {
                                    TypeWayPoint = "custom";
                                }
                                else if (NameWayPoint.Contains("*"))
                                {
                                    TypeWayPoint = "custom";
                                }
                                else
                                 if (NameWayPoint.Contains("USER"))
                                {
                                    TypeWayPoint = "IVN";
                                }

                                else if (NameWayPoint.Any(char.IsDigit))
                                {
                                    TypeWayPoint = "Intersection";

                                }

                                else
                            if (NameWayPoint.Length == 5)
                                {
                                    TypeWayPoint = "Intersection";
                                }

                                else
                                {
                                    TypeWayPoint = "IVN";

                                }






                                if (TypeWayPoint == "USER" & MainForm.NameWayPoint.Value == "HOLD")
                                {
                                    TypeWayPoint = "OTHER";
                                    DistanceWayPoint = "";
                                    NameWayPoint = "HOLD";
                                }
                                // Logged before the time refresh and the distance suffix below, so
                                // this line shows the bare name.
                                LogMessage(" Waypoint GPS Delivered: " + NameWayPoint);

                                // add waypoint not in the FP ( NAV )

                                int j = 1;
                                // notInFP becomes true when the name matches any stored entry from
                                // index 1 to countWayPoint - 1. This loop stops one entry short of
                                // the flight-plan loop above.
                                bool notInFP = false;
                                while (j < MainForm.countWayPoint)
                                {
                                    if ((NameWayPoint == MainForm.nameWayPoint[j]))
                                    {
                                        notInFP = true;

                                    }
                                    j++;
                                }


                                if (!notInFP)  // all waypoints not in the FP
                                {

                                    // Runs only when no stored entry matched the passed name.
                                    approachWP();

                                }

                                fstimeLocal();
                                // The closest-distance suffix is disWayPointMem, last tick's
                                // distance to the current target, for last-waypoint or
                                // no-previous-name passages. Otherwise it is memPrevDisWayPoint,
                                // last tick's distance to the previous waypoint. For example,
                                // 0.734 is appended as "0.73".
                                if (lastWayPoint | MainForm.PrevNameWayPoint.Value == "")
                                {
                                    LogMessage(" Waypoint from GPS: " + NameWayPoint + " type: " + TypeWayPoint + " passed at: " + currenttimesec + " (local time)  Closest distance: " + string.Format("{0:0.00}", disWayPointMem) + " Nm. ");
                                    NameWayPoint = NameWayPoint + " " + string.Format("{0:0.00}", disWayPointMem);
                                }
                                else
                                {
                                    LogMessage(" Waypoint from GPS: " + NameWayPoint + " type: " + TypeWayPoint + " passed at: " + currenttimesec + " (local time)  Closest distance: " + string.Format("{0:0.00}", memPrevDisWayPoint) + " Nm. ");
                                    NameWayPoint = NameWayPoint + " " + string.Format("{0:0.00}", memPrevDisWayPoint);
                                }


                            }

                            // Memorising the current target every tick is what lets the change
                            // test above fire only once per new waypoint.
                            memWayPoint = MainForm.NameWayPoint.Value;
                            // The distance to the previous waypoint is stored for the next tick's
                            // "moving away" test in the GPS condition.
                            memPrevDisWayPoint = Distance(lat, lon, MainForm.latPrevWayP.Value, MainForm.lonPrevWayP.Value);

                            var pp = MainForm.PrevNameWayPoint.Value;
                            // disWayPointMem is refreshed only after this line, so the airborne
                            // display shows the previous tick's distance.
                            txtWaypoint.Text = pp + " --->> " + MainForm.NameWayPoint.Value + " " + string.Format("{0:0.00}", disWayPointMem) + " Nm. ";

                        }

                        // Updated on the ground too. Every comparison against disWayPointMem
                        // earlier in the tick therefore sees the value from the tick before.
                        disWayPointMem = (Math.Round(MainForm.DisWayPoint.Value / 1000 / 1.852, 2));

                        wayPointInfo = txtWaypoint.Text;

                    }
                }
                /////
                /// Lights
                /// 

                if (MainForm.lights.Value != lightsMem & !lights)
                {
                    // The lights change is stamped only while the lights flag is false. That flag
                    // is not cleared in this method.
                    LogMessage(" Lights are changed " + counterFlightChart.ToString());
                    lights = true; counterLights = counterFlightChart;
                    // A zero stamp is raised to 1, so the stored counter is never 0 when a change
                    // is recorded at counter 0.
                    if (counterLights == 0) { counterLights = counterLights + 1; }
                }

                // Stored every tick, even when not connected, so the next tick compares against
                // the latest value.
                lightsMem = MainForm.lights.Value;


            }

            catch
            {
            }

        }



  
        //**************************************************************
        // Define lights
        //**************************************************************
        public static bool GetBit(int b, int bitNumber)
        {
            // bitNumber counts from 1. For example, bitNumber 5 tests the mask 1 << 4 = 16, and
            // bitNumber 1 tests the lowest bit.
            bool NeedTurn = (b & (1 << (bitNumber - 1))) != 0;
            return NeedTurn;
        }

        public static int SetBit(int b, int bitNumber)
        {
            // Unlike GetBit, bitNumber counts from 0 here. For example, SetBit(0, 3) returns 8.
            return b | (1 << bitNumber);
        }


        //**************************************************************
        // define bit, lights on off
        //**************************************************************

        public void getLights(int C)
        {
            // The lights word is decoded into labels in the fixed order STR, BEA, LND, TAX, NAV,
            // WIN, using 1-based bits 5, 2, 3, 4, 1 and 8. For example, a value of 6 (masks 2 and
            // 4) gives "BEA LND ". Each label keeps a trailing space, and no lit bits give an
            // empty string.
            string lt = "";

            if (GetBit(MainForm.lights.Value, 5) == true)
            { lt = "STR "; }

            if (GetBit(MainForm.lights.Value, 2) == true)
            { lt = lt + "BEA "; }

            if (GetBit(MainForm.lights.Value, 3) == true)
            { lt = lt + "LND "; }

            if (GetBit(MainForm.lights.Value, 4) == true)
            { lt = lt + "TAX "; }

            if (GetBit(MainForm.lights.Value, 1) == true)
            { lt = lt + "NAV "; }

            if (GetBit(MainForm.lights.Value, 8) == true)
            { lt = lt + "WIN "; }

            // The result is stored in slot C of light. C must be a valid index of that array.
            light[C] = lt;

        }
        #endregion
    }

}

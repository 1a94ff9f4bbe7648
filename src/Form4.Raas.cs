/*
 * Runs one pass of a taxi and runway awareness check, reading the aircraft's position, heading and
 * ground speed from MainForm and comparing them with gate, runway and taxiway data held in
 * parallel arrays on the form. Each section measures distances, reorders its parallel arrays so
 * that the nearest candidates sit at index 1 and 2, and then announces what it found, either by
 * playing clips or by starting bgwSound. Fields such as rwnameMem, gnameMem, twnameMem, the raas
 * flags and the speed flags carry over between calls so that each callout fires once per event.
 * The runway section fills rwname, endLat, endLon, rwHdg and raasRwWidth, and the wrong-way,
 * reset, end-distance and take-off sections read them after it. autoPlan separately builds a
 * flight plan that starts and ends at the nearest airport and shows a message through FSUIPC.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NorlaNix
{
	public partial class Form4 : Form
	{
/// <summary>
/// The sections run in a fixed order: departure airport load, gate callout, runway detection,
/// approach and end-distance callouts, wrong-way check, runway reset, take-off capture, taxiway
/// detection, then speed callouts. Headings are worked in degrees after converting from radians
/// with 57.2957795. Distances from Distance are in nautical miles, because the code multiplies them
/// by 1852 to compare them in metres.
/// </summary>
public void Raas()
		{
			double runwayHdg1 = 0.0;
			double runwayHdg2 = 0.0;
			double acHeading1 = 0.0;
			double acHeading2 = 0.0;
			int oppositeNumber = 0;
			// Loads the nearest airport's data only before departure, and only while the nearest
			// ICAO differs from icaoDep. icaoDepartMem keeps this from firing again for the same
			// airport. The single & evaluates every operand, so MainForm.icaoNearest is read even
			// when departed is true.
			if (MainForm.icaoNearest != icaoDep & icaoDep != "" & !departed)
			{
				if (MainForm.icaoNearest != icaoDepartMem & !departed)
				{
					LogMessage(" Loading Airport Data, Take data from nearest airport: " + MainForm.icaoNearest);
					icaoDepartMem = MainForm.icaoNearest;
					// The taxi worker is started only if idle; RunWorkerAsync on a busy
					// BackgroundWorker would throw.
					if (!bgwTaxi.IsBusy)
					{
						bgwTaxi.RunWorkerAsync();
					}
					findRunwayWidth(MainForm.icaoNearest);
				}
			}
			// Counts of loaded runways and taxiways; the runway arrays are used from index 1
			// through indexrw.
			int runwayCount = 0;
			runwayCount = indexrw;
			int taxiwayCount = 0;
			taxiwayCount = indextw;
			int index = 1;
			int foundIndex = 1;
			// The gate callout runs only after departure and before a landing has been flagged.
			if (departed & !raasLanded)
			{
				try
				{
					while (index < countGates)
					{
						GateDistance[index] = Distance(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value, GateLat[index], GateLon[index]);
						index++;
					}
					// Array.Sort(keys, items) reorders items by the keys. Each call is given a
					// fresh copy of GateDistance as keys, so GateDistance itself stays unsorted
					// until the last line and every parallel array is reordered by the same
					// distances. Sorting GateDistance last keeps it aligned with the others, so
					// index 1 then holds the nearest gate.
					Array.Sort(GateDistance.ToArray(), GateName);
					Array.Sort(GateDistance.ToArray(), GateNumber);
					Array.Sort(GateDistance.ToArray(), GateLat);
					Array.Sort(GateDistance.ToArray(), GateLon);
					Array.Sort(GateDistance.ToArray(), GateType);
					Array.Sort(GateDistance);
					// Announces a gate only when it is within 0.07 nm (about 130 m), differs from
					// the last announced gate, has a number, and ground speed iasg is below the
					// pe[15, 2] limit.
					if (cbGate.Checked && GateDistance[1] < 0.07 && GateNumber[1] != gnameMem && GateNumber[1] != "" && iasg < pe[15, 2])
					{
						LogMessage(" Gate: " + GateDistance[1] + "   " + GateName[1] + "   gateNum: " + GateNumber[1] + "   gMem: " + gnameMem);
						gnameMem = GateNumber[1];
						// The gate name and number are copied into locals so the background task
						// reads fixed values even if the arrays are sorted again on a later pass.
						string gateDigit1 = "";
						string gateDigit2 = "";
						string gateDigit3 = "";
						string gateLetter1 = "";
						string gateLetter2 = "";
						string soundFolder = "sound//";
						string gateName = GateName[1];
						string gateNumber = GateNumber[1];
						// The clips play on a worker thread so the form and the polling loop keep running.
						Task.Run(() =>
						{
						SoundPlayer soundPlayer = new SoundPlayer(soundFolder);
						// A name shorter than three characters is read out after the intro clip as
						// up to two letters, for example "B" then "2". A longer name only gets the
						// intro clip before the digits.
						if (gateName.Length < 3)
						{
							try
							{
								soundPlayer.SoundLocation = soundFolder + "approachgate.wav";
								soundPlayer.PlaySync();
							}
							catch
							{
							}
							// Each clip has its own try, so a Substring past the end of a short
							// name, or a missing wav file, skips only that clip. PlaySync makes
							// the clips play one after another in order.
							try
							{
								gateLetter1 = gateName.Substring(0, 1);
								soundPlayer.SoundLocation = soundFolder + gateLetter1 + ".wav";
								soundPlayer.PlaySync();
							}
							catch
							{
							}
							try
							{
								gateLetter2 = gateName.Substring(1, 1);
								soundPlayer.SoundLocation = soundFolder + gateLetter2 + ".wav";
								soundPlayer.PlaySync();
							}
							catch
							{
							}
						}
						if (gateName.Length > 2)
						{
							try
							{
								soundPlayer.SoundLocation = soundFolder + "approachgate.wav";
								soundPlayer.PlaySync();
							}
							catch
							{
							}
						}
						// Up to three characters of the gate number are spoken one at a time. A
						// number of "7" plays "7.wav", and the two later Substring calls throw and
						// are skipped.
						try
						{
							gateDigit1 = gateNumber.Substring(0, 1);
							soundPlayer.SoundLocation = soundFolder + gateDigit1 + ".wav";
							soundPlayer.PlaySync();
						}
						catch
						{
						}
						try
						{
							gateDigit2 = gateNumber.Substring(1, 1);
							soundPlayer.SoundLocation = soundFolder + gateDigit2 + ".wav";
							soundPlayer.PlaySync();
						}
						catch
						{
						}
						try
						{
							gateDigit3 = gateNumber.Substring(2, 1);
							soundPlayer.SoundLocation = soundFolder + gateDigit3 + ".wav";
							soundPlayer.PlaySync();
						}
						catch
						{
						}
						});
					}
                }
                catch
                {
                }
            }
			// Runway detection runs only on the ground while no runway is held in rwname and no
			// landing flag is set.
			if (rwname == "" & !raasLanded & MainForm.Ground.Value == 1.0 & !raasLanded2)
			{
				if (Form7.teleportrw)
				{
					teleportrw = true;
				}
				index = 1;
				// RwDeviation is reallocated each pass with runwayCount + 1 slots, so indices 1
				// through runwayCount are valid. Slot 0 stays 0.0 and is sorted along with the
				// rest.
				RwDeviation = new double[runwayCount + 1];
				while (index <= runwayCount)
				{
					RwDistance[index] = Distance(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value, RwLat[index], RwLon[index]);
					index++;
                }
                index = 1;
                // distDeviation takes only the aircraft position. The runway's start and end are
                // handed to it through the fields latRw, lonRw, extEndLat and extEndLon, so they
                // must be set before each call.
                while (index <= runwayCount)
                {
                    extEndLat = RwLatEnd[index];
                    extEndLon = RwLonEnd[index];
                    latRw = RwLat[index];
                    lonRw = RwLon[index];
                    RwDeviation[index] = distDeviation(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value);
                    index++;
                }
                // The same copy-as-keys sort as for gates: every runway array is reordered by
                // cross-track deviation, and RwDeviation is sorted last so that index 1 and 2 are
                // the two runways the aircraft sits closest to the centreline of.
                Array.Sort(RwDeviation.ToArray(), RwDistance);
                Array.Sort(RwDeviation.ToArray(), RwName);
                Array.Sort(RwDeviation.ToArray(), RwLat);
                Array.Sort(RwDeviation.ToArray(), RwLon);
                Array.Sort(RwDeviation.ToArray(), RwHdg);
                Array.Sort(RwDeviation.ToArray(), RwLength);
                Array.Sort(RwDeviation.ToArray(), RwLatEnd);
                Array.Sort(RwDeviation.ToArray(), RwLonEnd);
                Array.Sort(RwDeviation.ToArray(), RwElev);
                Array.Sort(RwDeviation.ToArray(), RwWidth);
                Array.Sort(RwDeviation);
                runwayHdg1 = RwHdg[1];
                runwayHdg2 = RwHdg[2];
                // Aircraft heading in degrees, less mheading, which is the value logged as
                // magnetic variation. Convert.ToInt32 rounds it to whole degrees. One copy is
                // compared with each of the two candidate runways.
                acHeading2 = (acHeading1 = Convert.ToInt32(MainForm.Heading.Value * 57.2957795 - mheading));
                // Headings near north are shifted by 90° together with the aircraft heading so the
                // comparison does not straddle 0/360. For example, runway 10° and aircraft 355°
                // become 100° and 445°, and 445° wraps to 85°, giving a difference of 15° instead
                // of 345°.
                if (runwayHdg1 < 90.0)
                {
                    acHeading1 += 90.0;
                    runwayHdg1 += 90.0;
                }
                if (runwayHdg1 > 270.0)
                {
                    acHeading1 -= 90.0;
                    runwayHdg1 -= 90.0;
                }
                if (runwayHdg2 < 90.0)
                {
                    acHeading2 += 90.0;
                    runwayHdg2 += 90.0;
                }
                if (runwayHdg2 > 270.0)
                {
                    acHeading2 -= 90.0;
                    runwayHdg2 -= 90.0;
                }
                if (acHeading1 > 360.0)
                {
                    acHeading1 -= 360.0;
                }
                else if (acHeading1 < 0.0)
                {
                    acHeading1 += 360.0;
                }
                if (acHeading2 > 360.0)
                {
                    acHeading2 -= 360.0;
                }
                if (acHeading2 < 0.0)
                {
                    acHeading2 += 360.0;
                }
                if (runwayHdg1 > 360.0)
                {
                    runwayHdg1 -= 360.0;
                }
                else if (runwayHdg1 < 0.0)
                {
                    runwayHdg1 += 360.0;
                }
                if (runwayHdg2 > 360.0)
                {
                    runwayHdg2 -= 360.0;
                }
                else if (runwayHdg1 < 0.0)
                {
                    runwayHdg2 += 360.0;
                }
                // A runway is taken only if the aircraft is within half its width of the
                // centreline (deviation in metres times 3.2808399 gives feet, compared with
                // RwWidth in feet) and within 45° of its heading. Candidate 1 is tried before
                // candidate 2.
                if (RwDeviation[1] * 3.2808399 < RwWidth[1] / 2.0 && Math.Abs(acHeading1 - runwayHdg1) < 45.0)
                {
                    N = 1;
                    // N records which candidate was chosen. The chosen runway's length, width,
                    // elevation, ends and heading are copied into the fields that the later
                    // sections use.
                    lengthRW = Convert.ToInt16(RwLength[1]);
                    rwname = RwName[1];
                    runWayWidth = (raasRwWidth = RwWidth[1]);
                    raasRwElev = RwElev[1];
                    endLat = (extEndLat = RwLatEnd[1]);
                    endLon = (extEndLon = RwLonEnd[1]);
                    latRw = RwLat[1];
                    lonRw = RwLon[1];
                    lattrs = latRwTrs;
                    lontrs = lonRwTrs;
                    rwHdg = RwHdg[1];
                }
                else if (RwDeviation[2] * 3.2808399 < RwWidth[2] / 2.0 && Math.Abs(acHeading2 - runwayHdg2) < 45.0)
                {
                    N = 2;
                    lengthRW = Convert.ToInt16(RwLength[2]);
                    rwname = RwName[2];
                    runWayWidth = (raasRwWidth = RwWidth[2]);
                    raasRwElev = RwElev[2];
                    endLat = (extEndLat = RwLatEnd[2]);
                    endLon = (extEndLon = RwLonEnd[2]);
                    latRw = RwLat[2];
                    lonRw = RwLon[2];
                    lattrs = latRwTrs;
                    lontrs = lonRwTrs;
                    rwHdg = RwHdg[2];
                }
                // onRw depends only on lateral position on candidate 1, not on heading, and it
                // gates the end-distance callouts below.
                if (RwDeviation[1] * 3.2808399 < RwWidth[1] / 2.0)
                {
                    onRw = 1.0;
                }
                else
                {
                    onRw = 0.0;
                }
                // A four-character runway record is split into number and side. For example, if
                // characters 2–3 are "09" and the last is "1", rwname becomes "09L" and the
                // opposite end becomes 9 + 18 = 27, giving "27R". For 27, 27 + 18 = 45 is over 36,
                // so it drops to 9 and is padded to "09".
                if (rwname.Length == 4)
                {
                    LogMessage(" Rwname " + rwname);
                    rw = rwname.Substring(3, 1);
                    rwname = rwname.Substring(1, 2);
                    oppositeNumber = Convert.ToInt16(rwname);
                    oppositeNumber += 18;
                    if (oppositeNumber > 36)
                    {
                        oppositeNumber -= 36;
                    }
                    rwnameOposite = oppositeNumber.ToString() ?? "";
                    if (oppositeNumber < 10)
                    {
                        rwnameOposite = "0" + oppositeNumber;
                    }
                    if (rw == "0")
                    {
                        rw = "";
                        rwd = "";
                    }
                    else if (rw == "1")
                    {
                        rwd = "left";
                        rw = "L";
                        rwnameOposite += "R";
                    }
                    else if (rw == "2")
                    {
                        rwd = "right";
                        rw = "R";
                        rwnameOposite += "L";
                    }
                    else if (rw == "3")
                    {
                        rwd = "center";
                        rw = "C";
                        rwnameOposite += "C";
                    }
                    rwname += rw;
                }
                // Runs once per newly detected runway name, because rwnameMem is updated inside.
                // Before departure this block also fixes the departure runway and shows it in
                // lblCrsdepart.
                if (rwname != rwnameMem && rwname != "")
                {
                    if (!departed)
                    {
                        RwInfoRaas();
                    }
                    takeoffraas = false;
                    if (rwname.Length > 1)
                    {
                        rwnameMem = rwname;
                        // If a backtrack is already flagged, the flight chart counter is stored
                        // again for the new runway.
                        if (backtrack2)
                        {
                            backTrackCounter = counterFlightChart;
                            LogMessage(" BackTrack counter: " + backTrackCounter);
                        }
                        LogMessage(" Find RW: " + rwname + " Oposite: " + rwnameOposite);
                        if (!departed)
                        {
                            findrwdepart = true;
                            runwayname = (runwaynameDep = rwname);
                            lblCrsdepart.Text = (FlightChart.runwayDep = runwaynameDep);
                        }
                        // rw and rw2 receive the first two characters of the runway name, the
                        // runway digits, which the sound worker reads. A one-character name throws
                        // on the second Substring, and that is caught.
                        try
                        {
                            rw = rwname.Substring(0, 1);
                        }
                        catch
                        {
                        }
                        try
                        {
                            rw2 = rwname.Substring(1, 1);
                        }
                        catch
                        {
                        }
                        if (lblGateDep.Text == "NA")
                        {
                            lblGateDep.Text = rwname;
                            label100.Text = "RW :";
                        }
                        // The runway callout plays only if RAAS is enabled, the sound worker is
                        // idle, and soundRW is set.
                        if (cbRaas.Checked && !bgwSound.IsBusy && soundRW)
                        {
                            bgwSound.RunWorkerAsync();
                        }
                    }
                }
			}
			// Recomputes deviation against whatever runway fields are set at this point; its
			// return value is not kept.
			distDeviation(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value);
			if (cbRaas.Checked)
			{
				// Approach callout: the aircraft is within twice the runway width of the nearest
				// centreline, no runway is held, and its heading is 25°–90° off one of the two
				// candidates. It uses the acHeading and runwayHdg values set above, which stay 0
				// if the runway section was skipped this pass.
				if (RwDeviation[1] * 3.2808399 < RwWidth[1] * 2.0 & !raasApproach & rwname == "" & !raasLanded2 && (Math.Abs(acHeading1 - runwayHdg1) > 25.0 && Math.Abs(acHeading1 - runwayHdg1) < 90.0 || Math.Abs(acHeading2 - runwayHdg2) > 25.0 && Math.Abs(acHeading2 - runwayHdg2) < 90.0))
				{
					// Runway length in feet converted to nautical miles. Both runway ends must lie
					// within this distance, and deviation must be shrinking compared with
					// rwdevMem, so only a closing aircraft triggers the callout.
					double approachLength = RwLength[1] / 3.2808338 / 1852.0;
					if (RwDeviation[1] < (double)rwdevMem && RwDistance[1] < approachLength && RwDistance[2] < approachLength)
					{
						// The nearer runway end gives the name to announce. Its characters 2–3 are
						// the digits and the fourth is the side code, mapped to a spoken word.
						if (RwDistance[1] < RwDistance[2])
						{
							rwAname = RwName[1];
						}
						else
						{
							rwAname = RwName[2];
						}
						LogMessage(" Approach 1: " + rwname + "  Distance 1: " + RwDistance[1].ToString() + "  Distance  2: " + RwDistance[2].ToString() + "  rwlength: " + approachLength.ToString());
						try
						{
							rw = rwAname.Substring(1, 1);
						}
						catch
						{
						}
						try
						{
							rw2 = rwAname.Substring(2, 1);
						}
						catch
						{
						}
						try
						{
							rwd = rwAname.Substring(3, 1);
							if (rwd == "0")
							{
								rwd = "";
							}
							else if (rwd == "1")
							{
								rwd = "left";
							}
							else if (rwd == "2")
							{
								rwd = "right";
							}
							else if (rwd == "3")
							{
								rwd = "center";
							}
						}
						catch
						{
						}
						// raasApproach stops a repeat until it is cleared when the aircraft moves
						// more than twice the runway width away.
						raasApproach = true;
						if (!bgwSound.IsBusy)
						{
							bgwSound.RunWorkerAsync();
						}
					}
					rwdevMem = RwDeviation[1];
				}
				// On the take-off roll above 35 knots, the distance to the runway end is checked
				// against two windows: 200–300 m and 450–550 m. raas200 and raas500 are not set in
				// this method; they are cleared only in the reset block below.
				if (!departed & cbRaas.Checked && onRw == 1.0)
				{
					if (iasg > 35.0)
					{
						double distanceToEnd = 0.0;
						distanceToEnd = Distance(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value, endLat, endLon);
						if (!bgwSound.IsBusy)
						{
							if (distanceToEnd * 1852.0 < 300.0 && distanceToEnd * 1852.0 > 200.0 && !raas200)
							{
								bgwSound.RunWorkerAsync();
							}
							if (distanceToEnd * 1852.0 < 550.0 && distanceToEnd * 1852.0 > 450.0 && !raas500)
							{
								bgwSound.RunWorkerAsync();
							}
						}
					}
				}
			}
			// check wrong way
			if (rwname != "" & rwnameMem == rwname & !backtrack & !backtrack2 & !raasLanded2)
			{
				double headingDiff = 0.0;
				double runwayHeading = 0.0;
				// Uses the same ±90° shift as above so that the difference between the aircraft
				// heading and rwHdg is taken away from the 0/360 seam. More than 90° off means the
				// aircraft is rolling against the runway direction.
				headingDiff = Convert.ToInt32(MainForm.Heading.Value * 57.2957795 - mheading);
				runwayHeading = rwHdg;
				if (runwayHeading < 90.0)
				{
					headingDiff += 90.0;
					runwayHeading += 90.0;
				}
				else if (runwayHeading >= 270.0)
				{
					headingDiff -= 90.0;
					runwayHeading -= 90.0;
				}
				if (runwayHeading > 360.0)
				{
					runwayHeading -= 360.0;
				}
				if (runwayHeading < 0.0)
				{
					runwayHeading += 360.0;
				}
				if (headingDiff > 360.0)
				{
					headingDiff -= 360.0;
				}
				if (headingDiff < 0.0)
				{
					headingDiff += 360.0;
				}
				headingDiff -= runwayHeading;
				if (Math.Abs(headingDiff) > 90.0)
				{
					// Storing the flight chart counter records when the backtrack began;
					// backtrack2 also blocks this check from running again.
					backTrackCounter = counterFlightChart;
					backtrack = true;
					backtrack2 = true;
					LogMessage(" BackTrack hp: " + headingDiff + "  Hdg Rw: " + runwayHeading + "  BT counter: " + backTrackCounter);
				}
			}
			distDeviation(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value);
			// & binds tighter than &&, and && tighter than ||. So this resets when the aircraft
			// has drifted off the centreline at 5–35 knots with a runway held and no landing flag,
			// or when a backtrack is flagged before landing, or whenever Form7.teleportrw is set.
			// distDev is not assigned in this method.
			if (distDev * 3.2808399 > (double)raasRwWidth / 2.0 & iasg > 5.0 & iasg < 35.0 & rwname != "" & !raasLanded && !raasLanded2 || backtrack && !raasLanded || Form7.teleportrw)
			{
				LogMessage(" Reset rwname  Deviation: " + distDev * 3.2808399 + " ft.  " + raasRwWidth + " Ft.");
				// Clearing rwname and rwnameMem lets runway detection pick a runway again, and the
				// cleared raas flags re-arm the distance callouts.
				rwname = "";
				rwnameMem = "";
				raas200 = false;
				raas500 = false;
				raas1000 = false;
				raas1500 = false;
				raas2000 = false;
				raas2500 = false;
				backtrack = false;
				longlanding = false;
				if (!departed)
				{
					// A teleport request from Form7 is taken over here: the local teleportrw flag
					// is set and Form7's is cleared so it does not trigger again. teleportRwGate
					// is cleared only while the take-off timer is stopped.
					if (Form7.teleportrw)
					{
						if (!timerTakeOff.Enabled)
						{
							Form7.teleportRwGate = false;
						}
						teleportrw = true;
						Form7.teleportrw = false;
						LogMessage(" Teleport RW");
					}
					takeOffActive = false;
					// rwname is empty at this point, so this clears the departure runway label and
					// name, and the chart images are put back to their reset state.
					lblCrsdepart.Text = (runwaynameDep = rwname);
					takeoffraas = true;
					PBchart.Image = (imagechartTakeoff = imgChartPB);
					imagePath = (pbHorizontalPath.Image = horizontalpathReset);
					lblRwlength.Visible = false;
					lblDevTakeOff.Text = "";
				}
				else
				{
					findrwdepart = true;
				}
				N = 0;
				raas = false;
			}
			if (RwDeviation[1] * 3.2808399 > RwWidth[1] * 2.0 && rwname == "")
			{
				raasApproach = false;
				raasApproach2 = false;
			}
			// Take-off capture runs once, because raas is set inside and cleared only by the reset
			// above. It needs more than 10 knots, a departure runway, findrwdepart, a flight chart
			// that has started, and a flight that was not started in the air.
			if (!departed && iasg > 10.0 && counterFlightChart > 1 && runwaynameDep != "" && findrwdepart && !raas && label69.Text != "Started in the air at :")
			{
				double gcinitial = 0.0;
				// The bearing from the runway start to its end is passed to Extended. latRwTrs,
				// lonRwTrs, latRwO and lonRwO are read right after and are not set in this method.
				gcinitial = DegreeBearing(latRw, lonRw, endLat, endLon);
				Extended(latRw, lonRw, 10000.0, gcinitial);
				LogMessage(" Raas RW lat lon Start-End  RW " + rwname + "  Start: " + latRw + "," + lonRw + "  End: " + endLat + "," + endLon);
				lengthRwUnder = Distance(latRwTrs, lonRwTrs, endLat, endLon);
				lengthRwCalc = Distance(latRwTrs, lonRwTrs, latRwO, lonRwO);
				LogMessage(" Magnetic variation: " + mheading + "  True Heading: " + Convert.ToInt32(MainForm.Heading.Value * 57.2957795));
				LogMessage(" Calculated RW Length      : " + lengthRwCalc + " Nm.  " + Math.Round(lengthRwCalc * 1852.0 * 3.2808399) + " Ft.");
				LogMessage(" Calculated RW Length Under: " + lengthRwUnder + " Nm.  " + Math.Round(lengthRwUnder * 1852.0 * 3.2808399) + " Ft.");
				LogMessage(" Runway.xml RW Length : " + Math.Round(lengthRW / 3.2808399 / 1852.0) + " Nm.  " + lengthRW + " Ft.");
				lattrs = latRwTrs;
				lontrs = lonRwTrs;
				// Weather, clouds, surface, visibility, temperature and dew point at the moment of
				// take-off are stored for later display. The visibility source and the dew point
				// source depend on the simulator version string.
				weatherPrecipTakeOff = precipitation();
				imgPrecipTakeOff = imgPrecip;
				cloudsTakeOff = clouds;
				surfaceConditionTakeOff = surfaceCondition();
				if (simversion != "FS9")
				{
					visibilTakeOff = MainForm.Visibility.Value;
				}
				else
				{
					visibilTakeOff = MainForm.VisibilityNM.Value * 10 * 1.852;
				}
				tempTakeOff = MainForm.Temperature.Value / 256;
				if (MainForm.simversion != "FS2020")
				{
					dewPointTakeOff = MainForm.DewPoint.Value / 256;
				}
				else
				{
					dewPointTakeOff = dewpoint;
				}
				elevTakeoff = Convert.ToInt32(raasRwElev);
				LogMessage(" Take off RW: " + runwaynameDep + " at: " + icaoDep + " - Heading Aircraft: " + Convert.ToInt16(heading) + "  Rw Width: " + raasRwWidth + "  Rw Elev: " + raasRwElev + "  GSP: " + Math.Round(iasg) + "  Framerates: " + (32768 / MainForm.FrameRate.Value));
				raas = true;
				if (Form7.teleportrw)
                {
                    Form7.teleportrw = false;
                    teleportrw = true;
                }
				// timerTakeOff is started last, after every take-off value above has been stored.
				timerTakeOff.Start();
			}
			index = 0;
			// Taxiway handling runs only while no runway is held, and only if taxi callouts are
			// enabled and more than one taxiway is loaded.
			if ((cbTaxi.Checked || cbTaxiApp.Checked) && rwname == "" && taxiwayCount > 1)
			{
				while (index < taxiwayCount - 1)
				{
					index++;
					TwDistance[index] = Distance(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value, twLat[index], twLon[index]);
					// A distance that is NaN or exactly 0 is replaced with 10000 nm so that entry
					// sorts to the end instead of winning as nearest.
					if (double.IsNaN(TwDistance[index]) || TwDistance[index] == 0.0)
					{
						TwDistance[index] = 10000.0;
					}
				}
				// Same copy-as-keys sort, leaving the nearest taxiway segments at the low indices.
				Array.Sort(TwDistance.ToArray(), twName);
				Array.Sort(TwDistance.ToArray(), twLat);
				Array.Sort(TwDistance.ToArray(), twLon);
				Array.Sort(TwDistance.ToArray(), twLatEnd);
				Array.Sort(TwDistance.ToArray(), twLonEnd);
				Array.Sort(TwDistance.ToArray(), twBear);
				Array.Sort(TwDistance);
				int taxiIndex = 0;
				double taxiBearing = 0.0;
				double taxiBearingReverse = 0.0;
				// Searches the ten nearest segments for the first one within 0.005 nm (about 9 m)
				// whose bearing matches the aircraft heading within 10° in either direction. It
				// uses true heading, without mheading, and the same ±90° shift around north.
				do
				{
					acHeading1 = Convert.ToInt32(MainForm.Heading.Value * 57.2957795);
					taxiIndex++;
					taxiBearing = twBear[taxiIndex];
					if (acHeading1 < 90.0)
					{
						acHeading1 += 90.0;
						taxiBearing += 90.0;
					}
					else if (acHeading1 > 270.0)
					{
						acHeading1 -= 90.0;
						taxiBearing -= 90.0;
					}
					if (acHeading1 > 360.0)
					{
						acHeading1 -= 360.0;
					}
					else if (acHeading1 < 0.0)
					{
						acHeading1 += 360.0;
					}
					if (taxiBearing > 360.0)
					{
						taxiBearing -= 360.0;
					}
					else if (taxiBearing < 0.0)
					{
						taxiBearing += 360.0;
					}
					taxiBearingReverse = taxiBearing + 180.0;
					if (taxiBearingReverse > 360.0)
					{
						taxiBearingReverse -= 360.0;
					}
					if (!raasLanded && (Math.Abs(acHeading1 - taxiBearing) < 10.0 || Math.Abs(acHeading1 - taxiBearingReverse) < 10.0) && TwDistance[taxiIndex] < 0.005)
					{
						twname = twName[taxiIndex];
						// Once a match is found, the first ten entries are scanned for the
						// remembered taxiway twnameMem. If it is also aligned within 10°, its name
						// replaces the match, so the current taxiway is kept where two taxiways
						// overlap.
						int memIndex = 0;
						while (memIndex < 10)
						{
							memIndex++;
							if (twName[memIndex] == twnameMem)
							{
								acHeading1 = Convert.ToInt32(MainForm.Heading.Value * 57.2957795);
								taxiBearing = twBear[memIndex];
								if (acHeading1 < 90.0)
								{
									acHeading1 += 90.0;
									taxiBearing += 90.0;
								}
								else if (acHeading1 > 270.0)
								{
									acHeading1 -= 90.0;
									taxiBearing -= 90.0;
								}
								if (acHeading1 > 360.0)
								{
									acHeading1 -= 360.0;
								}
								else if (acHeading1 < 0.0)
								{
									acHeading1 += 360.0;
								}
								if (taxiBearing > 360.0)
								{
									taxiBearing -= 360.0;
								}
								else if (taxiBearing < 0.0)
								{
									taxiBearing += 360.0;
								}
								taxiBearingReverse = taxiBearing + 180.0;
								if (taxiBearingReverse > 360.0)
								{
									taxiBearingReverse -= 360.0;
								}
								if (taxiBearingReverse > 360.0)
								{
									taxiBearingReverse -= 360.0;
								}
								if (Math.Abs(acHeading1 - taxiBearing) < 10.0 || Math.Abs(acHeading1 - taxiBearingReverse) < 10.0)
								{
									twname = twName[memIndex];
									break;
								}
							}
						}
						break;
					}
				}
				while (taxiIndex < 10);
				// A new taxiway name is announced once. twnameMem is updated so the same name does
				// not repeat, and onTw suppresses the approaching-taxiway callout below.
				if (twname != twnameMem && twname != "" && !raasLanded)
				{
					onTw = true;
					counttaxi = 0;
					LogMessage(" Found " + taxiIndex + "  " + TwDistance[taxiIndex] + "  " + twName[taxiIndex] + "  " + taxiBearing + "  " + taxiBearingReverse + " " + acHeading1);
					foundIndex = 1;
					LogMessage(" Taxiway found: " + twName[foundIndex] + " " + twLat[foundIndex] + " " + twLon[foundIndex] + " " + twBear[foundIndex]);
					twnameMem = twname;
					if (cbTaxi.Checked)
					{
						LogMessage(" Sound taxiways: " + twName[taxiIndex]);
						if (!bgwSound.IsBusy)
						{
							bgwSound.RunWorkerAsync();
						}
					}
				}
				z = 0;
				string taxiName = "";
				// Runs only when TwUsed[1] holds " 0". It records every taxiway within 0.55 nm
				// that is not already in TwUsed.
				if (TwUsed[1] == " 0")
				{
					while (z < 9)
					{
						z++;
						if (TwDistance[z] < 0.55)
						{
							taxiName = twName[z];
							if (taxiName != TwUsed[1] && taxiName != TwUsed[2] && taxiName != TwUsed[3] && taxiName != TwUsed[4] && taxiName != TwUsed[5])
							{
								twAname = taxiName;
								LogMessage(" Found Taxi Way Appr 2: " + taxiName + "  On Taxi Way: " + twname + "  Used: " + TwUsed[1] + "  " + TwUsed[2] + "  " + TwUsed[3] + "  " + TwUsed[4]);
								// TwUsed keeps the last five names with the newest at index 1.
								// Each insert shifts the others down one place and drops the
								// oldest at index 5.
								TwUsed[5] = TwUsed[4];
								TwUsed[4] = TwUsed[3];
								TwUsed[3] = TwUsed[2];
								TwUsed[2] = TwUsed[1];
								TwUsed[1] = taxiName;
							}
						}
					}
				}
				z = 0;
				if (!bgwSound.IsBusy & cbTaxiApp.Checked)
				{
					// Approaching-taxiway callout: while not on a taxiway, the first unused
					// segment within 0.05 nm (about 93 m) is announced if it is not the current
					// taxiway and speed is under pe[15, 1]. The break limits this to one
					// announcement per pass.
					while (z < 9)
					{
						z++;
						int maxTaxiSpeed = 0;
						maxTaxiSpeed = Convert.ToInt16(pe[15, 1]);
						if (raasLanded)
						{
							maxTaxiSpeed = Convert.ToInt16(pe[15, 1]);
						}
						if (!onTw && TwDistance[z] < 0.05)
						{
							taxiName = twName[z];
							if (taxiName != TwUsed[1] && taxiName != TwUsed[2] && taxiName != TwUsed[3] && taxiName != TwUsed[4] && taxiName != TwUsed[5])
							{
								twAname = taxiName;
								approachTw = true;
								LogMessage(" Found Taxi Way Appr: " + taxiName + "  On Taxi Way: " + twname + "  Used: " + TwUsed[1] + "  " + TwUsed[2] + "  " + TwUsed[3] + "  " + TwUsed[4]);
								TwUsed[5] = TwUsed[4];
								TwUsed[4] = TwUsed[3];
								TwUsed[3] = TwUsed[2];
								TwUsed[2] = TwUsed[1];
								TwUsed[1] = taxiName;
								if (!bgwSound.IsBusy & taxiName != twname && iasg < maxTaxiSpeed)
								{
									bgwSound.RunWorkerAsync();
								}
								break;
							}
						}
					}
				}
				twdistMem = twdist;
				// After landing, nothing below runs, so the taxi speed warnings are skipped.
				if (raasLanded)
				{
					return;
				}
				// Each speed warning has a pair of flags that is set when crossing upward and
				// cleared below a threshold, so it sounds once per crossing. For example, at 26
				// knots the 25-knot warning has fired and stays quiet until speed drops below 25.
				if (iasg > 24.0 && !speed25 && !speed_25 && rwname == "")
				{
					speed25 = true;
					speed_25 = true;
					if (!bgwSound.IsBusy)
					{
						bgwSound.RunWorkerAsync();
					}
				}
				if (iasg < 25.0)
				{
					speed_25 = false;
					speed25 = false;
				}
				if (iasg > 29.0 && !speed30 && !speed_30 && rwname == "")
				{
					speed_30 = true;
					speed30 = true;
					if (!bgwSound.IsBusy)
					{
						bgwSound.RunWorkerAsync();
					}
				}
				if (iasg < 30.0)
				{
					speed_30 = false;
					speed30 = false;
				}
				if (iasg > 35.0 && !toofast && !too_fast && rwname == "")
				{
					too_fast = true;
					toofast = true;
					if (!bgwSound.IsBusy)
					{
						bgwSound.RunWorkerAsync();
					}
				}
				if (iasg < 35.0)
				{
					toofast = false;
					too_fast = false;
				}
				// The last warning uses pe[15, 3] as both its trigger and its reset threshold.
				if (iasg > pe[15, 3] && !toofast50 && !too_fast50 && rwname == "")
				{
					too_fast50 = true;
					toofast50 = true;
					if (!bgwSound.IsBusy)
					{
						bgwSound.RunWorkerAsync();
					}
				}
				if (iasg < pe[15, 3])
				{
					toofast50 = false;
					too_fast50 = false;
				}
			}
		}
		
		/// <summary>
		/// Builds a flight plan from the nearest airport back to itself: departure and destination
		/// get the same coordinates, names, city, country and elevation. Cruise altitude is the
		/// elevation plus 2100 ft, rounded to hundreds; for 1234 ft that is (1234 + 2100) / 100 =
		/// 33.34, which rounds to 33 and gives 3300. Array.BinarySearch needs MainForm.countIcao
		/// sorted. A name not found gives a negative index, and the array reads that follow would
		/// throw. Finally it sets the message text and its display time and processes the FSUIPC
		/// "Message" group.
		/// </summary>
		public void autoPlan()
		{
			MainForm mf = (MainForm)f;
			mf.alterFlightplan = true;
			autoplan = true;
			int airportIndex = Array.BinarySearch(MainForm.countIcao, MainForm.icaoNearest);
			double airportElev = MainForm.countElev[airportIndex];
			mf.icaoDes = MainForm.icaoNearest;
			mf.icaoDep = MainForm.icaoNearest;
			mf.crsAlt = Convert.ToInt32(Math.Round((airportElev + 2100.0) / 100.0) * 100.0);
			mf.longiDep = MainForm.countLon[airportIndex];
			mf.latitDep = MainForm.countLat[airportIndex];
			mf.longiDes = MainForm.countLon[airportIndex];
			mf.latitDes = MainForm.countLat[airportIndex];
			mf.course = 0.0;
			mf.backcourse = 0.0;
			MainForm.DepName = MainForm.countName[airportIndex];
			MainForm.DesName = MainForm.countName[airportIndex];
			MainForm.DepCity = MainForm.countCity[airportIndex];
			MainForm.DesCity = MainForm.countCity[airportIndex];
			MainForm.DepCountry = MainForm.countCtry[airportIndex];
			MainForm.DesCountry = MainForm.countCtry[airportIndex];
			MainForm.elevDep = (MainForm.elevDes = airportElev);
			dist = 0.0;
			MainForm.dist = dist;
			mf.distDest = dist;
			string flightplanText = MainForm.DepCity + "-" + MainForm.icaoNearest + " -- " + MainForm.DesCity + "-" + MainForm.icaoNearest + " - " + Convert.ToInt32(airportElev) + "Ft (AutoFlightPlan NorlaNix)";
			mf.lblFlightplan.Text = flightplanText;
			LogMessage(" Auto FlightPlan ");
			MainForm.Message.Value = "You didn't make A FlightPlan!!\nNorlaNix is now making a Flight Plan:\n" + MainForm.icaoNearest + " -to- " + MainForm.icaoNearest + "\nYou can Change this in the NorlaNix FlightPlanner";
			MainForm.MessageTime.Value = 15;
			FSUIPC.FSUIPCConnection.Process("Message");
		}
	}
}

/*
 * Each tick reads the simulator through the FSUIPC offsets held on MainForm and converts them to
 * knots, feet, degrees and feet per minute. It then moves a flight-phase state machine forward:
 * parked, taxi out, takeoff, climb, cruise, descent, approach and landing, with all progress kept
 * in fields of the partial Form4 class. On the way it refreshes the report labels and compass
 * pictures, records the first occurrence of each event and writes log copies and GPX tracks. Flags
 * such as takeoffset, crsset, descenttimeSet and departed let each transition fire once, and later
 * blocks read lat, lon, galt, heading and course set earlier in the same tick, so block order
 * matters. Once the aircraft is back on the ground after departing, the tick stops its own timer
 * and hands over to onrunway; an exception stops it too unless a SimConnect error is flagged, in
 * which case a reconnection is tried.
 */
using NorlaNix.Properties;
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Management;
using System.Media;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using SystemColors = System.Drawing.SystemColors;
using SystemFonts = System.Drawing.SystemFonts;
using Timer = System.Windows.Forms.Timer;

namespace NorlaNix
{
	public partial class Form4 : Form
	{
		/// <summary>
		/// Tick handler that drives the whole in-flight analysis; it updates controls directly, so
		/// it must run on the UI thread. It changes its own Interval as the phase changes: 100 ms
		/// in the first parked branch, 50 ms in the second, and 250 ms while taxiing and when a
		/// landing chart starts. It stops itself on a wrong simulator, on leaving the allowed area,
		/// after landing and in the catch block.
		/// </summary>
		public void timerAnalyzer_Tick(object sender, EventArgs e)
		{
			// Both cultures are forced to en-GB on every tick, so ToString and interpolation use a
			// dot as decimal separator and a comma for thousands (N0 turns 12500 into "12,500").
			// The labels, log lines and the Convert calls that later parse label text in this
			// method all assume that format.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
			// Fuel figures are refreshed first; any exception from getFuel is swallowed, so a fuel
			// read problem does not skip the rest of the tick.
			try
			{
				getFuel();
			}
			catch
			{
			}
			// Both QNH readings are divided by 16 to get the displayed pressure. The ATIS value is
			// the pressure QNH plus the drift offset, rounded: pressQNH 16208 gives 1013, and a
			// drift of 2.4 gives qnhAtis 1015. qnhAtis is compared with the altimeter setting when
			// cruise is reached.
			qnhAltimeter = MainForm.QNH.Value / 16;
			qnhPressure = MainForm.pressQNH.Value / 16;
			qnhAtis = MainForm.driftQNH.Value;
			qnhAtis = Math.Round(qnhPressure + qnhAtis);
			// The airborne-minutes stopwatch runs only while off the ground and unpaused, and is
			// stopped only when paused in the air; on the ground neither branch runs. totalMin
			// rounds the elapsed time to whole minutes: 150,000 ms gives 2.5, which Math.Round's
			// banker's rounding turns into 2.
			if (MainForm.Ground.Value == 0 & MainForm.PauseR.Value == 0)
			{
				if (!swTotalMin.IsRunning)
				{
					swTotalMin.Start();
				}
				totalMin = (int)Math.Round((double)swTotalMin.ElapsedMilliseconds / 60000.0);
			}
			if (MainForm.Ground.Value == 0 & MainForm.PauseR.Value > 0)
			{
				swTotalMin.Stop();
			}
			// timerWayPoint is restarted whenever it is found stopped, so code that stops it is
			// undone on the next tick unless timerAnalyzer is stopped too.
			if (!timerWayPoint.Enabled)
			{
				timerWayPoint.Start();
			}
			txtFrameRates.BackColor = SystemColors.Control;
			try
			{
				// Frame rate is 32768 divided by the raw FrameRate value, so 1092 gives 30. Any
				// exception, such as one caused by a zero value, is ignored and the previous text
				// stays.
				txtFrameRates.Text = (32768 / MainForm.FrameRate.Value).ToString();
			}
			catch
			{
			}
			// A fresh 151 x 151 bitmap is made on each tick. It is the canvas for the parked
			// animation, the airborne wind, heading and course circle and the touchdown circle,
			// each of which is assigned to PBland.
			Pen pen = new Pen(Color.LightGray, 4f);
			Image image = new Bitmap(151, 151);
			// The approach type text is looked up using the raw ApproachType value as the array
			// index.
			approachT = approachtype[MainForm.ApproachType.Value];
			// All analysis below is skipped while the FormRecordLog window is open.
			if (!FormRecordLog.open)
			{
				// Ground speed is treated as metres per second and converted to knots with 3600 /
				// 1852, so 100 m/s gives 194 kt. The conversion is repeated several times in this
				// tick so that later code sees a value read after the latest Process call.
				iasg = Math.Round(MainForm.Iasg.Value * 3600.0 / 1852.0);
				// The raw wind value times 360 / 65536 gives degrees, and the magnetic variation
				// mheading is subtracted. mheading still holds the previous tick's value here,
				// because it is refreshed further down. Example: raw 32768 gives 180, and minus 3
				// gives 177. Negative results get 360 added and results above 360 lose 360, so 360
				// itself is kept.
				winddirection = Convert.ToInt16((int)(MainForm.Winddirection.Value * 360) / 65536 - Math.Round(mheading));
				if (winddirection < 0)
				{
					winddirection += 360;
				}
				else if (winddirection > 360)
				{
					winddirection -= 360;
				}
				wind = MainForm.Windaircraft.Value;
				lblWindcur.Text = $"{winddirection:000}°  {wind} Knt.";
				lblSpeedcur.Text = iasg + " Knt. GS";
				// First parked branch. While the taxi-out label reads "Aircraft Parked" and
				// button4 is enabled, the parking spot (raw position, altitudes, heading and
				// pitch) is saved on every tick, so the last stationary values survive. The
				// waiting animation is advanced at a 100 ms interval. The single & evaluates both
				// the label test and the button test.
				if (lblTaxiout.Text == "Aircraft Parked" & button4.Enabled)
				{
					// Latitude and longitude are scaled from the raw teleport offsets; ddd is a
					// class field used only in the longitude scale.
					lat = (double)MainForm.latTeleport.Value * 2.0951091487837895E-15;
					lon = (double)MainForm.lonTeleport.Value * (360.0 / (ddd * 65536.0 * 65536.0));
					latParkingspot = MainForm.latTeleport.Value;
					lonParkingspot = MainForm.lonTeleport.Value;
					altParkingspot = MainForm.AltChart.Value;
					altLowParkingspot = MainForm.altTeleportLow.Value;
					hdgParkingspot = MainForm.hdgTeleport.Value;
					pitParkingspot = MainForm.Pitch2.Value;
					timerAnalyzer.Interval = 100;
					lblTaxiout.Text = "Aircraft Parked";
					// animation1 steps forward 1 degree per tick through 0 to 359 and animation2
					// steps back through the same range, so the wind and heading layers spin in
					// opposite directions.
					animation1++;
					if (animation1 > 359)
					{
						animation1 = 0;
					}
					animation2--;
					if (animation2 < 0)
					{
						animation2 = 359;
					}
					// animation3 steps 2 degrees per tick and wraps after passing 360, so the
					// course layer spins twice as fast.
					animation3++;
					animation3++;
					if (animation3 > 360)
					{
						animation3 = 0;
					}
					// Expanding ring: the inset aniMiddle falls by 1 while the diameter aniCircle
					// grows by 2, so the ellipse stays centred near 75, 75. Starting from 75 and
					// 0, it reaches 1 and 148 after 74 ticks, which trips the reset to 75 and 0.
					aniMiddle--;
					if (aniMiddle < 1)
					{
						aniMiddle = 75;
						aniCircle = 146;
					}
					aniCircle++;
					aniCircle++;
					if (aniCircle > 146)
					{
						aniCircle = 0;
						aniMiddle = 75;
					}
					// Shrinking ring for the plane picture, the inverse of the ring above: the
					// inset rises by 1 and the diameter falls by 2 until it passes 0, then it
					// restarts at diameter 146 with inset 1.
					aniMiddle2++;
					if (aniMiddle2 > 75)
					{
						aniMiddle2 = 1;
						aniCircle2 = 0;
					}
					aniCircle2--;
					aniCircle2--;
					if (aniCircle2 < 0)
					{
						aniCircle2 = 146;
						aniMiddle2 = 1;
					}
					// animation4 rocks the plane image: it counts up until it passes 40, then down
					// until it passes -10, so it swings between -11 and 41 degrees.
					if (!aniM)
					{
						animation4++;
					}
					else
					{
						animation4--;
					}
					if (animation4 > 40)
					{
						aniM = true;
					}
					if (animation4 < -10)
					{
						aniM = false;
					}
					// Three rotated layers are stacked on image for PBland. The rocking plane with
					// its shrinking ring goes to PBlandingplane. PBrw gets a compass drawn from
					// the live wind, heading and course.
					using (Graphics graphics = Graphics.FromImage(image))
					{
						imgRwWind = RotateImage(PB1.Image, animation1);
						imgRwHdg = RotateImage(PB2.Image, animation2);
						imgRwCrs = RotateImage(PB3.Image, animation3);
						imgBorder = PBborder.Image;
						graphics.DrawImage(imgRwWind, new Point(0, 0));
						graphics.DrawImage(imgRwHdg, new Point(0, 0));
						graphics.DrawImage(imgRwCrs, new Point(0, 0));
						pen = new Pen(Color.Black, 6f);
						graphics.DrawEllipse(pen, aniMiddle, aniMiddle, aniCircle, aniCircle);
						img = RotateImage(PB3.Image, 90f);
						img2 = RotateImage(PBplaneL.Image, animation4);
						Image planeImage = new Bitmap(151, 151);
						Graphics planeGraphics = Graphics.FromImage(planeImage);
						planeGraphics.DrawImage(img, new Point(0, 0));
						planeGraphics.DrawImage(img2, new Point(0, 0));
						pen = new Pen(Color.Black, 6f);
						planeGraphics.DrawEllipse(pen, aniMiddle2, aniMiddle2, aniCircle2, aniCircle2);
						PBlandingplane.Image = planeImage;
						PBland.Image = image;
						Image rwImage = new Bitmap(151, 151);
						Graphics rwGraphics = Graphics.FromImage(rwImage);
						// Below 1 kt ground speed the track angle means nothing, so course is
						// replaced by heading before the compass is drawn.
						if (iasg < 1.0)
						{
							course = heading;
						}
						imgRwWind = RotateImage(PB1.Image, winddirection);
						imgRwHdg = RotateImage(PB2.Image, heading);
						imgRwCrs = RotateImage(PB3.Image, course);
						imgBorder = PBborder.Image;
						rwGraphics.DrawImage(imgRwWind, new Point(0, 0));
						rwGraphics.DrawImage(imgRwHdg, new Point(0, 0));
						rwGraphics.DrawImage(imgRwCrs, new Point(0, 0));
						pen = new Pen(Color.LightGray, 4f);
						rwGraphics.DrawEllipse(pen, 1f, 1f, 146f, 146f);
						PBrw.Image = rwImage;
					}
				}
				// Touchdown after takeoff without a descent phase fires once, guarded by
				// landedNocruise. That flag later also forces the airborne block and the fourth
				// descent trigger to run, so the phase chain can complete. The current flight
				// chart frame is kept as the touchdown frame.
				if (!descenttimeSet && takeoffset && MainForm.Ground.Value == 1 && MainForm.Crash.Value == 0 && !landedNocruise)
				{
					landedNocruise = true;
					tdInfo = counterFlightChart;
					touchDown = tdInfo;
					LogMessage(" Landed cruise alt not reached, TD: " + tdInfo + " TOF " + takeoffset + " DTM " + descenttimeSet);
					lblCruisereached.Text = "Not Reached?";
					lblDescentstart.Text = "NA";
				}
				// Engine start detected while no longer parked, for example when analysis begins
				// with the aircraft already taxiing; it runs once via enginestart. A clear bit 2
				// in the lights word sets beaconoff.
				if (lblTaxiout.Text != "Aircraft Parked" & button4.Enabled && !enginestart && (MainForm.Engine1Start.Value == 1 || MainForm.Engine2Start.Value == 1 || MainForm.Engine3Start.Value == 1 || MainForm.Engine4Start.Value == 1))
				{
					enginestart = true;
					lblEngineStart.Text = currenttimesec;
					LogMessage(" Engine started: " + currenttimesec);
					if (!GetBit(MainForm.lights.Value, 2))
					{
						beaconoff = true;
					}
				}
				// While airborne and before timerFlightChart has started, the flight chart frame
				// counter is held at 0, so frame numbers count from the moment the chart starts.
				if (!timerFlightChart.Enabled & MainForm.Ground.Value == 0)
				{
					counterFlightChart = 0;
				}
				// logStamp is the local date and time followed by the departure-to-destination
				// codes. It names the copies of temp\Log.txt made at takeoff, descent and landing,
				// and is rebuilt before each copy so the time is current.
				string logStamp = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
				logStamp = logStamp + icaoDep + "-to-" + icaoDes;
				try
				{
					// flapPosition is kept in the generic raw scale, where dividing by 256 gives
					// the figure shown. The PMDG 777 lever index is mapped onto that scale:
					// positions 1 to 6 give 1, 7, 18, 24, 30 and 36 after division. For position
					// 3, (3 + 15) * 256 = 4608 and 4608 / 256 = 18. Index 0 stays 0 and other
					// values pass through unchanged.
					if (MainForm.pmdg777)
					{
						flapPosition = MainForm.FlapPmdg777.Value;
						if (flapPosition == 1)
						{
							flapPosition *= 256;
						}
						else if (flapPosition == 2)
						{
							flapPosition = (flapPosition + 5) * 256;
						}
						else if (flapPosition == 3)
						{
							flapPosition = (flapPosition + 15) * 256;
						}
						else if (flapPosition == 4)
						{
							flapPosition = (flapPosition + 20) * 256;
						}
						else if (flapPosition == 5)
						{
							flapPosition = (flapPosition + 25) * 256;
						}
						else if (flapPosition == 6)
						{
							flapPosition = (flapPosition + 30) * 256;
						}
					}
					else if (MainForm.pmdg747)
					{
						// The PMDG 747 and 737 values are multiplied by 256 to reach the same
						// scale. For the 737 the value is also kept separately as the takeoff flap
						// setting read on the ground.
						flapPosition = MainForm.FlapPmdg747.Value * 256;
					}
					else if (MainForm.pmdg737)
					{
						flapPosition = MainForm.FlapPmdg737.Value * 256;
						flapPositionTakeoff = MainForm.FlapPmdg737.Value * 256;
					}
					else if (MainForm.pmdg20737)
					{
						// The NG3 value passes through Convert.ToInt32 before scaling, so a
						// fractional reading is rounded to a whole detent.
						flapPosition = Convert.ToInt32(MainForm.FlapPmdg20737.Value) * 256;
					}
					else
					{
						// Any other aircraft uses the raw Flaps value directly.
						flapPosition = MainForm.Flaps.Value;
					}
					// Flight-plan data is copied from the main form instance f on every tick, so a
					// plan loaded mid-flight is picked up without restarting the analysis.
					courseflightplan = ((MainForm)f).course;
					backcourseflightplan = ((MainForm)f).backcourse;
					longiDep = ((MainForm)f).longiDep;
					latitDep = ((MainForm)f).latitDep;
					longiDes = ((MainForm)f).longiDes;
					latitDes = ((MainForm)f).latitDes;
					distDest = ((MainForm)f).distDest;
					icaoDes = ((MainForm)f).icaoDes;
					icaoDep = ((MainForm)f).icaoDep;
					pathfsfl = ((MainForm)f).pathfsfl;
					// crsAlt here is the value copied from the main form on an earlier tick. When
					// it is not negative, the route text and the cruise altitude are passed to
					// FlightChart.
					if (crsAlt >= 0)
					{
						txtIcaoDepDes.Text = icaoDep + " --->> " + icaoDes + "  " + Math.Round(distDest) + " Nm.";
						FlightChart.flightPlan = txtIcaoDepDes.Text;
						FlightChart.crsAlt = ((MainForm)f).crsAlt;
					}
					// kollsmanCorrection stays 0 unless the Alt switch further down selects the
					// second altitude source.
					double kollsmanCorrection = 0.0;
					// Process exchanges all registered FSUIPC offsets with the simulator, so every
					// MainForm offset read after this line holds this tick's values.
					FSUIPCConnection.Process();
					pitch2 = MainForm.Pitch2.Value;
					// Vertical speeds are raw values scaled by 60 * 3.28084 / 256 into feet per
					// minute: 1300 raw gives 999.6, rounded to 1000. vst and vsp come from two
					// different offsets, and both are used below.
					vst = Math.Round(MainForm.Vst.Value * 60 * 3.28084 / 256.0);
					vsp = Math.Round(MainForm.Vsp.Value * 60 * 3.28084 / 256.0);
					spoilers = MainForm.Spoilers.Value;
					// IAS in knots is the raw value divided by 128, so 32000 gives 250.
					ias = MainForm.Ias.Value / 128;
					// When the altitude unit setting is 2, indicated altitude is multiplied by
					// 3.2808399 to get feet; any other setting takes the value as it is.
					if (MainForm.UnitMtrOrFt.Value != 2)
					{
						ialt = MainForm.Ialt.Value;
					}
					else
					{
						ialt = MainForm.Ialt.Value * 3.2808399;
					}
					// The highest IAS seen below 10,000 ft indicated is kept for the report.
					if (ialt < 10000.0)
					{
						if (ias > speedMaxUnder10000)
						{
							speedMaxUnder10000 = ias;
						}
						lblMaxSpeed.Text = speedMaxUnder10000 + " Knt.";
					}
					// maxIalt is also used by the second descent trigger, which fires 1100 ft
					// below the highest altitude reached.
					if (ialt > maxIalt)
					{
						maxIalt = ialt;
					}
					if (ias > maxIas)
					{
						maxIas = ias;
					}
					// speedTD is overwritten on every tick, so after touchdown it holds the IAS of
					// the last airborne tick.
					speedTD = ias;
					flaps = flapPosition / 256;
					iasg = Math.Round(MainForm.Iasg.Value * 3600.0 / 1852.0);
					// When ground speed sets a new maximum, a full snapshot is stored with the
					// time: position, altitude, winds, course, heading, distance text and thrust.
					if (iasg > speedMaxReached)
					{
						speedMaxReached = Math.Round(iasg);
						speedMaxLat = lat;
						speedMaxLon = lon;
						speedMaxAltW = MainForm.AltChart.Value;
						speedMaxAlt = Math.Round(MainForm.AltChart.Value * 3.2808399);
						speedMaxIalt = Math.Round(MainForm.AltChart.Value * 3.2808399);
						speedMaxTime = gpxdate;
						speedMaxIas = ias;
						speedMaxIasg = Math.Round(iasg);
						speedMaxVst = Math.Round(vst);
						speedMaxWind = wind;
						speedMaxWinddir = winddirection;
						speedMaxCourse = course;
						speedMaxHeading = heading;
						speedMaxDistan = lblDistcur.Text;
						speedMaxThrust = Math.Round(MainForm.Throttle.Value * 100.0);
					}
					brakes = MainForm.Brakes.Value;
					throttle = MainForm.Throttle.Value;
					// Without a destination (no flight plan text or an empty ICAO code) and with
					// no landing chart yet, the nearest airport becomes the alternate.
					// Array.BinarySearch needs countIcao sorted. If the code is absent, the
					// negative index makes the array access throw, and control passes to the outer
					// catch.
					if ((txtIcaoDepDes.Text.Contains("No Fli") || icaoDes == "") && !landingchart)
					{
						// findnav keeps the alternateIcao chosen from the localiser instead of
						// overwriting it with the nearest airport.
						if (!findnav)
						{
							alternateIcao = MainForm.icaoNearest;
						}
						int icaoIndex = Array.BinarySearch(MainForm.countIcao, alternateIcao);
						latitDes = MainForm.countLat[icaoIndex];
						longiDes = MainForm.countLon[icaoIndex];
						dist = Distance(lat, lon, latitDes, longiDes);
						alternateElev = MainForm.countElev[icaoIndex];
						alternateDist = dist;
					}
					else
					{
						// With a plan, dist is the distance to the destination and distdepart the
						// distance to the departure, both in nautical miles as the rest of the
						// tick treats them.
						dist = Distance(lat, lon, latitDes, longiDes);
						distdepart = Distance(lat, lon, latitDep, longiDep);
					}
					// The alternate airport is whichever of departure and destination is closer,
					// as long as no landing or takeoff chart is active and no runway is locked in.
					// Example: 12 Nm from departure and 150 from destination selects the departure
					// and sets landingdepart. Its elevation in feet is the reference for every
					// height above the field computed later.
					if (distdepart < dist && icaoDes != "" && !landingchart && !takeoffchart && !rwhdgfind)
					{
						landingdepart = true;
						alternateIcao = icaoDep;
						alternateElev = MainForm.elevDep;
						alternateDist = distdepart;
					}
					else if (icaoDes != "" && !landingchart && !takeoffchart && !rwhdgfind)
					{
						landingdepart = false;
						alternateIcao = icaoDes;
						alternateElev = MainForm.elevDes;
						alternateDist = dist;
					}
					// Once a runway is found, its own elevation replaces the airport elevation.
					if (rwhdgfind)
					{
						alternateElev = alterElevLandTake;
					}
					spoilers = MainForm.Spoilers.Value;
					// Fenix aircraft use the Pitch2 and Bank2 raw offsets scaled by 360 /
					// constante; other aircraft take the ready-made Pitch and Bank values.
					if (MainForm.nameAircraft.Contains("Fenix"))
					{
						pitch = Math.Round(MainForm.Pitch2.Value * (360.0 / constante), 1);
						bank = Math.Round(MainForm.Bank2.Value * (360.0 / constante), 1);
					}
					else
					{
						bank = Math.Round(MainForm.Bank.Value, 1);
						pitch = Math.Round(MainForm.Pitch.Value, 1);
					}
					// Approach statistics are gathered only while the landing chart timer runs.
					if (timerChart.Enabled)
					{
						int bankSign = 1;
						double glide = 0.0;
						// Without a localiser position, the reference slope is computed once,
						// guarded by gs: height above the runway in metres over distance in
						// metres, through Atan, in degrees. Example: rotglide 2.0 gives extraNM
						// 0.16. At 300 m high and distnavpoint 3.0 Nm the run is 3.16 * 1852 =
						// 5852 m, giving about 2.93 degrees.
						if (!navlat1set)
						{
							if (!gs)
							{
								extraNM = rotglide / 10.0 - 0.04;
								slope = Math.Atan((MainForm.AltChart.Value - alternateElev / 3.280839) / ((distnavpoint + extraNM) * 1852.0)) * 57.29577951308232;
								maxGs = minGs = slope;
								LogMessage(" slope extraNM elev " + slope + "  extra NM: " + extraNM + "  elev Alternate: " + alternateElev);
								gs = true;
							}
							slopedegrees = slope;
						}
						// Maxima and minima over the approach for ground speed, vertical speed,
						// thrust percent, pitch and bank. Pitch is compared with its sign flipped,
						// matching how pitch is shown throughout this form, and bankSign is fixed
						// at 1 here.
						if (maxGsp < iasg)
						{
							maxGsp = iasg;
						}
						if (maxVsp < vsp)
						{
							maxVsp = vsp;
						}
						if (maxThrust < Math.Round(MainForm.Throttle.Value * 100.0))
						{
							maxThrust = Math.Round(MainForm.Throttle.Value * 100.0);
						}
						if (maxPitch < pitch * -1.0)
						{
							maxPitch = pitch * -1.0;
						}
						if (maxBank < bank * (double)bankSign)
						{
							maxBank = bank;
						}
						if (iasg < minGsp)
						{
							minGsp = iasg;
						}
						if (vsp < minVsp)
						{
							minVsp = vsp;
						}
						// Minimum thrust is recorded only more than 60 ft above the runway, so the
						// idle thrust of flare and touchdown does not count.
						if (Math.Round(MainForm.Throttle.Value * 100.0) < minThrust && MainForm.AltChart.Value * 3.2808399 - alternateElev > 60.0)
						{
							minThrust = Math.Round(MainForm.Throttle.Value * 100.0);
						}
						if (pitch * -1.0 < minPitch)
						{
							minPitch = pitch * -1.0;
						}
						if (bank * (double)bankSign < minBank)
						{
							minBank = bank;
						}
						// Vertical speed oscillations: outside a peak, the lowest and highest vsp
						// are tracked. Once the lowest is more than 400 ft/min deeper than the
						// highest, one peak is counted and tracking pauses until vsp climbs above
						// -100, which resets both. Example: highest -500 and lowest -1000 give
						// 1000 - 500 = 500, which exceeds 400.
						if (!vsppeak && vsp < minVspPeak)
						{
							minVspPeak = vsp;
						}
						if (!vsppeak && maxVspPeak < vsp)
						{
							maxVspPeak = vsp;
						}
						if (Math.Abs(minVspPeak) - Math.Abs(maxVspPeak) > 400.0 && !vsppeak)
						{
							vsppeak = true;
							vspPeak++;
						}
						if (vsp > -100.0 & vsppeak)
						{
							maxVspPeak = -40000.0;
							minVspPeak = 0.0;
							vsppeak = false;
						}
						// With a localiser position, the raw glideslope needle is used. A
						// deflection beyond 50 either side counts one excursion, and the count
						// rearms when the needle returns to within 15 of centre; exactly 0 does
						// not rearm it.
						if (navlat1set)
						{
							glide = MainForm.Glideneedle.Value;
							if ((glide < -50.0 && !gspeak) || (glide > 50.0 && !gspeak))
							{
								gspeak = true;
								gsPeak++;
							}
							if ((glide > -15.0 && glide < 0.0 && gspeak) || (glide < 15.0 && glide > 0.0 && gspeak))
							{
								gspeak = false;
							}
						}
						else
						{
							// Without a localiser, the current path angle is computed the same way
							// as the reference slope, using distnav. More than 0.25 degree below
							// or above counts one excursion and records minGs or maxGs. Returning
							// within 0.1 degree rearms it and resets both values to the reference.
							glide = Math.Atan((MainForm.AltChart.Value - alternateElev / 3.280839) / ((distnav + extraNM) * 1852.0)) * 57.29577951308232;
							if (glide > 0.0)
							{
								if (glide < slopedegrees - 0.25 && !gspeak)
								{
									minGs = glide;
									gspeak = true;
									gsPeak++;
								}
								if (glide > slopedegrees + 0.25 && !gspeak)
								{
									maxGs = glide;
									gspeak = true;
									gsPeak++;
								}
								if (glide > slopedegrees - 0.1 && glide < slopedegrees + 0.1 && gspeak)
								{
									gspeak = false;
									maxGs = minGs = slopedegrees;
								}
							}
						}
					}
					// G-force is the raw value / 6.24 * 100 / 10000, which is raw / 624, so 624
					// gives 1.00 G.
					gforceTD = Math.Round(MainForm.Gforce.Value / 6.24 * 100.0 / 10000.0, 2);
					gforce = Math.Round(MainForm.Gforce.Value / 6.24 * 100.0 / 10000.0, 2);
					// Angle of attack is a fixed linear mapping of the raw value, rounded to one
					// decimal; only values under 15 update the displayed maximum later.
					aoa = Math.Round((MainForm.AOA.Value / 182.03 - 174.0) / -12.0 + 0.7, 1);
					// FS2020 takes the autopilot altitude from a different offset. The value is
					// divided by 65536, converted to feet and rounded to hundreds: a raw value of
					// 3048 * 65536 gives 3048 m, which is 10,000 ft.
					if (MainForm.version == "FS2020")
					{
						apaltitude = Convert.ToInt32(Math.Round(MainForm.Apaltitude2.Value / 65536 * 3.28084 / 100.0));
						apaltitude *= 100;
					}
					else
					{
						apaltitude = Convert.ToInt32(Math.Round(MainForm.Apaltitude.Value / 65536 * 3.28084 / 100.0));
						apaltitude *= 100;
					}
					vst = Math.Round(MainForm.Vst.Value * 60 * 3.28084 / 256.0);
					// galt here is the Galt4 offset in feet. Inside the airborne block it is
					// replaced by the height above the alternate airport.
					galt = Math.Round(MainForm.Galt4.Value / 65536 * 3.2808399);
					// mheading is the magnetic variation in degrees. heading is the true heading
					// converted from radians to degrees, minus that variation, wrapped into 1 to
					// 360. Example: 0.1 rad is 5.73 degrees, minus 3 gives 2.73, which
					// Convert.ToInt32 rounds to 3.
					mheading = MainForm.Mheading.Value * 360 / 65536;
					heading = Convert.ToInt32(MainForm.Heading.Value * 57.2957795 - mheading);
					if (heading <= 0)
					{
						heading += 360;
					}
					if (heading > 360)
					{
						heading -= 360;
					}
					// A course of 0 is shown as 360, matching the heading range.
					course = Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795));
					if (course == 0)
					{
						course = 360;
					}
					// Any tick on the ground sets timetakeoffset. The started-in-the-air branch
					// below therefore runs only if the aircraft is airborne above 20 in the Iasg
					// scale (about 39 kt) before any ground tick is seen.
					ground = MainForm.Ground.Value;
					if (ground == 1)
					{
						timetakeoffset = true;
					}
					if (!timetakeoffset && ground == 0 && MainForm.Iasg.Value > 20.0)
					{
						lblCrsAlt.Text = $"{crsAlt:N0} Ft.   {courseflightplan:000}° - {backcourseflightplan:000}°";
						timetakeoffset = true;
						departed = false;
						lblClimbDur.Text = "0 min.";
						// Flap rows beyond the aircraft's flap count are blanked. Numberflaps is
						// compared with 5 to 8, so an aircraft with 4 positions loses rows 5 to 8.
						if (MainForm.Numberflaps.Value < 5)
						{
							lblf5.Text = "";
							lblFlap5.Text = "";
						}
						if (MainForm.Numberflaps.Value < 6)
						{
							lblf6.Text = "";
							lblFlap6.Text = "";
						}
						if (MainForm.Numberflaps.Value < 7)
						{
							lblf7.Text = "";
							lblFlap7.Text = "";
						}
						if (MainForm.Numberflaps.Value < 8)
						{
							lblf8.Text = "";
							lblFlap8.Text = "";
						}
						mheading = MainForm.Mheading.Value * 360 / 65536;
						// The cruise averages are seeded with the current magnetic heading, course
						// and wind, so averaging has a starting point even though no climb was
						// seen.
						crsHeadingAvg = Convert.ToInt32(Math.Round(MainForm.Heading.Value * 57.2957795 - mheading));
						if (crsHeadingAvg < 0.0)
						{
							crsHeadingAvg += 360.0;
						}
						crsCourseAvg = Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795));
						crsWindAvg = winddirection;
						// When no taxi-out time exists yet, report fields that only a ground
						// departure could fill are set to NA, and the current sim time stands in
						// for taxi-out and takeoff. TD keeps the local hour and TDF the
						// local-minus-zulu offset; the ETA code later uses them to follow time
						// zone changes.
						if (taxiout == "" && MainForm.Iasg.Value > 20.0)
						{
							if (flapPosition / 256 > 0)
							{
								lblFlapup.Text = "Flaps not retracted";
							}
							if (flaptakeoff > 0.0 && flaptakeoff < 1.0)
							{
								lblflap.Text = "No Flaps Set";
							}
							lblTakeoffroll.Text = takeoffroll;
							tempDep = MainForm.Temperature.Value / 256;
							lblWindrunway.Text = winddirrunway + "° " + windrunway + " Knt.   " + tempDep + " °C";
							lblStartroll.Text = airbornspeed + " Knt.";
							fstime();
							taxiout = takeofftime;
							taxiout = currenttime;
							fstimeLocal();
							taxioutlocal = currenttime;
							takeofftimelocal = currenttime;
							TD = MainForm.LocalHour.Value;
							TDF = TD - MainForm.zuluHour.Value;
							lblThrust.Text = "NA";
							lblTakeoffroll.Text = "NA";
							lblTakeoff2.Text = currenttime ?? "";
							lblDeparture.Text = currenttime ?? "";
							lblWindrunway.Text = "NA";
							lblTakeoffW.Text = "NA";
							lblStartroll.Text = "NA";
							if (MainForm.Gear.Value == 0)
							{
								lblGearup.Text = "NA";
							}
							if (flapPosition / 256 == 0)
							{
								lblFlapup.Text = "NA";
							}
							if (MainForm.Ap.Value == 1)
							{
								lblApon.Text = "NA";
							}
							if (MainForm.At.Value == 1)
							{
								lblAt.Text = "NA";
							}
							if (takeofftime == "" && MainForm.Iasg.Value > 20.0)
							{
								fstime();
								takeofftime = currenttimesec;
								taxiout = currenttime;
								fstimeLocal();
								taxioutlocal = currenttime;
								takeofftimelocal = currenttime;
								// A sim time of "00 : 00" is treated as not yet available, so
								// nothing is started until a real time arrives.
								if (taxioutlocal != "00 : 00")
								{
									// autoPlan runs only when the main form shows no flight plan
									// and the simulator is not FS9.
									if (((MainForm)f).lblFlightplan.Text == "No Flightplan Loaded, please load or make a flightplan." || ((MainForm)f).lblFlightplan.Text == "PLN" || ((MainForm)f).lblFlightplan.Text == "")
									{
										if (MainForm.simversion != "FS9")
										{
											autoPlan();
										}
									}
									// Fuel at this moment becomes the start value for all phase
									// fuel figures, and the flight chart timer starts here.
									fuelstart = MainForm.Fueltotal.Value;
									fuelstartLBS = MainForm.FueltotalLBS.Value;
									timerFlightChart.Start();
									// Fuel flow is the sum of the four engine flows; below 1 it
									// falls back to 2000.
									fuelConstante = MainForm.fuelFlow1.Value + MainForm.fuelFlow2.Value + MainForm.fuelFlow3.Value + MainForm.fuelFlow4.Value;
									if (fuelConstante < 1.0)
									{
										fuelConstante = 2000.0;
									}
									LogMessage(" Started in the air " + Math.Round(MainForm.AltChart.Value * 3.2808399) + " Ft. (MSL) at: " + taxioutlocal);
									LogMessage(" Determine Fuel Flow: " + Math.Round(fuelConstante) + "  Thrust: " + lblThrustPr.Text);
									label69.Text = "Started in the air at :";
									// gearset is set so the gear-up logic treats the gear as
									// already raised. The phase-1 light records are preset with
									// taxi and nav lights on and landing and strobe lights off.
									gearset = true;
									lblTaxiout.Text = taxioutlocal;
									timerLatLon.Start();
									lblflap.Text = "NA";
									taxiLights[1] = true;
									landingLights[1] = false;
									strobeLights[1] = false;
									navLights[1] = true;
								}
							}
							vst = Math.Round(MainForm.Vst.Value * 60 * 3.28084 / 256.0);
							LogMessage(" " + label69.Text + " " + taxioutlocal);
							fuelstart = MainForm.Fueltotal.Value;
							fuelstartLBS = MainForm.FueltotalLBS.Value;
						}
					}
					// With the Alt switch at 1, indicated altitude comes from Ialt2 plus a
					// Kollsman correction of (Koll / 16 - 1013) * 29.5 ft; the second assignment
					// replaces the first. Example: Koll 16400 gives 1025 - 1013 = 12, so 354 ft is
					// added.
					if (MainForm.Alt.Value == 1)
					{
						ialt = MainForm.Ialt2.Value;
						kollsmanCorrection = MainForm.Koll.Value;
						kollsmanCorrection = (MainForm.Koll.Value / 16 - 1013) * 29.5;
						ialt += kollsmanCorrection;
					}
					// Distances to the two fixed reference airports, used only by the area limit
					// check below.
					distmaxLGAV = Math.Round(Distance(lat, lon, latLGAV, lonLGAV));
					distmaxLGIR = Math.Round(Distance(lat, lon, latLGIR, lonLGIR));
					if (MainForm.virusaccess)
					{
						access = false;
					}
					// If the simulator type read at start (simMem) differs from the current one
					// and both are non-zero, all analysis timers stop and a message box is shown.
					// The box's owner is a new TopMost form, so it appears above a full-screen
					// simulator.
					if (MainForm.simMem != MainForm.Fsversion.Value && MainForm.simMem != 0 && MainForm.Fsversion.Value != 0)
					{
						analyzer = true;
						LogMessage(" Wrong sim loaded " + MainForm.simMem + " " + MainForm.Fsversion.Value);
						timerAnalyzer.Stop();
						timerChart.Stop();
						timerFlightChart.Stop();
						timerWayPoint.Stop();
						timerMinimize.Stop();
						Form form = new Form();
						form.TopMost = true;
						MessageBox.Show(form, "Another sim is loaded, You must restart NorlaNix\nAnalyzer has stopped", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					// Area limit check, made only while airborne without access and before the
					// final warning. stopWatch is stopped once past 61 s, so its elapsed time
					// freezes above 60 s and the stop condition stays reachable. Beyond 190 Nm
					// from either airport after that, analysis stops, the buttons are disabled and
					// timerLimits starts. Without program_access the process exits after the
					// message.
					if (!access && MainForm.Ground.Value == 0 && !warningLimits)
					{
						if (stopWatch.ElapsedMilliseconds > 61000)
						{
							stopWatch.Stop();
						}
						if ((distmaxLGAV > 190.0 || distmaxLGIR > 190.0) && stopWatch.ElapsedMilliseconds > 60000)
						{
							LogMessage(" Analyzer stopped, not registered 1");
							// A negative MessageTime is sent with the text. Process with the group
							// name "Message" sends only that offset group.
							MainForm.Message.Value = "Flight Analysis has stopped, you are flying out of the limits. Consider Activation.";
							short messageTime = -50;
							MainForm.MessageTime.Value = messageTime;
							FSUIPCConnection.Process("Message");
							timerAnalyzer.Stop();
							button1.Enabled = false;
							button2.Enabled = false;
							hide.Enabled = false;
							analyzerStop = true;
							timerLimits.Interval = 1000;
							timerLimits.Start();
							timerChart.Stop();
							timerFlightChart.Stop();
							timerWayPoint.Stop();
							if (!program_access)
							{
								LogMessage(" Analyzer stopped, not registered 2");
								Form form = new Form();
								form.TopMost = true;
								MessageBox.Show(form, "You are not flying in the limits. \n\nFlight analyzer has stopped, consider activation.\n\nThe program fully works at airport Athene (LGAV) and\nairport Iraklion (LGIR) in Greece.\nYou can maximum fly to a distance of 180 Nm.\nSee also the readme.txt file\n\nYour free activation is now over. The program will terminate\n\nPlease contact support if you think this is not right.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								Environment.Exit(0);
							}
							SystemSounds.Asterisk.Play();
							warningLimits = true;
						}
						else if ((distmaxLGAV > 180.0 || distmaxLGIR > 180.0) && (distmaxLGIR < 190.0 || distmaxLGAV < 190.0) && !message)
						{
							// Between 180 and 190 Nm a warning is sent once, guarded by message.
							// The flag is cleared when the aircraft is back within 180 Nm of both
							// airports.
							MainForm.Message.Value = "Warning, you are flying out of the limits of NorlaNix....  Take required actions....  If you ignore this NorlaNix will stop!!!";
							short messageTime = -50;
							MainForm.MessageTime.Value = messageTime;
							FSUIPCConnection.Process("Message");
							message = true;
						}
						if (distmaxLGAV < 180.0 && distmaxLGIR < 180.0 && message)
						{
							message = false;
						}
					}
					// Ground phase before departure, run on every ground tick until takeoffset or
					// departed is set. It refreshes cruise altitude and live labels, detects
					// taxi-out, takeoff thrust and roll, and measures taxi speed and distance. It
					// also handles the gate search and the parked animation, and draws the runway
					// compass.
					if (MainForm.Ground.Value == 1 && !departed && !takeoffset)
					{
						crsAlt = ((MainForm)f).crsAlt;
						lblCrsAlt.Text = $"{crsAlt:N0} Ft.   {courseflightplan:000}° - {backcourseflightplan:000}°";
						iasg = Math.Round(MainForm.Iasg.Value * 3600.0 / 1852.0);
						lblSpeedcur.Text = iasg + " Knt. GS";
						lblDistcur.Text = $"{dist:N0} Nm.";
						int flapCount = 0;
						// Integer division of 16383 by the flap increment gives the number of
						// detents. For example, an increment of 4095 gives 4, so rows 5 to 8 are
						// blanked. A zero increment leaves the count at zero.
						if (MainForm.NumberflapsAlter.Value != 0)
						{
							flapCount = 16383 / MainForm.NumberflapsAlter.Value;
						}
						// FS9 reports the flap count directly in Numberflaps; other simulators use
						// the count derived above.
						if (simversion == "FS9")
						{
							if (MainForm.Numberflaps.Value < 5)
							{
								lblf5.Text = "";
								lblFlap5.Text = "";
							}
							if (MainForm.Numberflaps.Value < 6)
							{
								lblf6.Text = "";
								lblFlap6.Text = "";
							}
							if (MainForm.Numberflaps.Value < 7)
							{
								lblf7.Text = "";
								lblFlap7.Text = "";
							}
							if (MainForm.Numberflaps.Value < 8)
							{
								lblf8.Text = "";
								lblFlap8.Text = "";
							}
						}
						else
						{
							if (flapCount < 5)
							{
								lblf5.Text = "";
								lblFlap5.Text = "";
							}
							if (flapCount < 6)
							{
								lblf6.Text = "";
								lblFlap6.Text = "";
							}
							if (flapCount < 7)
							{
								lblf7.Text = "";
								lblFlap7.Text = "";
							}
							if (flapCount < 8)
							{
								lblf8.Text = "";
								lblFlap8.Text = "";
							}
						}
						lblAltcur.Text = $"{galt + " Ft. AGL RW":N0}";
						lblVScurrent.Text = $"{vsp:N0} Ft/m.";
						// fstimeLocal sets currenttime and currenttimesec from the local sim time;
						// the values from the second call are the ones used in the checks below.
						fstimeLocal();
						lblTimefs.Text = currenttime;
						lblTemp.Text = MainForm.Temperature.Value / 256 + "°C";
						fstimeLocal();
						// Taxi-out starts at the first tick with ground speed above 0.5 and valid
						// sim times, and runs once via iasgset. It saves the taxi start time and
						// fuel, tells push back from taxi, records phase-1 lights, looks up the
						// runway width and starts the taxi worker if it is idle. It also starts
						// the position, waypoint, flight chart and GPX timers and resets the frame
						// counter.
						if (MainForm.Iasg.Value > 0.5 && !iasgset && currenttime != "00 : 00" && taxioutlocal != "00 : 00")
						{
							if (((MainForm)f).lblFlightplan.Text == "No Flightplan Loaded, please load or make a flightplan." || ((MainForm)f).lblFlightplan.Text == "PLN" || ((MainForm)f).lblFlightplan.Text == "")
							{
								if (MainForm.simversion != "FS9")
								{
									autoPlan();
								}
							}
							taxioutlocalSec = currenttimesec;
							// With no engine running, the movement is taken as a push back and the
							// label changes to match.
							if (MainForm.Engine1Start.Value == 1 || MainForm.Engine2Start.Value == 1 || MainForm.Engine3Start.Value == 1 || MainForm.Engine4Start.Value == 1)
							{
								enginestartPark = true;
							}
							else
							{
								enginestartPark = false;
								label69.Text = "Push Back at:";
							}
							fuelstart = MainForm.Fueltotal.Value;
							fuelstartLBS = MainForm.FueltotalLBS.Value;
							LogMessage(" Taxi Out: " + currenttimesec);
							soundRW = true;
							getLights(1);
							findRunwayWidth(MainForm.icaoNearest);
							if (!bgwTaxi.IsBusy)
							{
								bgwTaxi.RunWorkerAsync();
							}
							timerLatLon.Start();
							timerWayPoint.Start();
							counterFlightChart = 0;
							searchDep = false;
							iasgset = true;
							fstime();
							taxiout = currenttime;
							fstimeLocal();
							taxioutlocal = currenttime;
							lblPrecipTaxiOut.Visible = false;
							weatherPrecipTaxiOut = precipitation();
							lblPrecipTaxiOut.Text = precipTaxiOut;
							// GPX logging writes either a Departure track (three-track mode) or a
							// single Flight track; MakeGpxExt adds the extended data when extData
							// is set.
							if (GpsLogging)
							{
								if (gpsTrack3)
								{
									MakeGpx("Departure");
									LogMessage(" GPS log Departure (3 tracks) ");
								}
								else
								{
									MakeGpx("Flight");
									LogMessage(" GPS log Flight (1 track) ");
								}
								altAircraft = galt;
								if (extData)
								{
									MakeGpxExt(" ");
									LogMessage(" GPS log extended ");
								}
								timerGpx.Start();
								LogMessage(" GPS log start ");
							}
							timerFlightChart.Start();
							LogMessage(" Timer Flight Chart enabled: " + timerFlightChart.Enabled);
						}
						// The takeoff flap setting is refreshed on every ground tick, so the last
						// value before liftoff remains. The 737 uses its separate takeoff copy,
						// and flapOffset is 0, so the value is the scaled flap position.
						int flapOffset = 0;
						if (MainForm.pmdg737)
						{
							flaptakeoff = flapPositionTakeoff / 256 + flapOffset;
						}
						else
						{
							flaptakeoff = flapPosition / 256 + flapOffset;
						}
						// Takeoff thrust edge: throttle at 0.25 or more records the time, the
						// start position for the roll distance and the taxi fuel used so far.
						// Dropping back below 0.25 rearms it, so an aborted run is measured again
						// from the next thrust-up.
						if (MainForm.Throttle.Value < 0.25 && timethrustset)
						{
							timethrustset = false;
							takeoffthrust = ".....";
						}
						if (MainForm.Throttle.Value >= 0.25 && !timethrustset)
						{
							fstimeLocal();
							takeoffthrust = currenttimesec;
							lonStart = (double)MainForm.lonTeleport.Value * (360.0 / (ddd * 65536.0 * 65536.0));
							latStart = (double)MainForm.latTeleport.Value * 2.0951091487837895E-15;
							longiDes = ((MainForm)f).longiDes;
							latitDes = ((MainForm)f).latitDes;
							fuelTaxout = fuelstart - MainForm.Fueltotal.Value;
							fuelTaxoutLBS = fuelstartLBS - MainForm.FueltotalLBS.Value;
							timethrustset = true;
						}
						if (takeoffthrust == "")
						{
							lblThrust.Text = ".....";
						}
						else
						{
							lblThrust.Text = takeoffthrust;
						}
						lblThrustPr.Text = Math.Round(MainForm.Throttle.Value * 100.0) + "%";
						fuelConstante = MainForm.fuelFlow1.Value + MainForm.fuelFlow2.Value + MainForm.fuelFlow3.Value + MainForm.fuelFlow4.Value;
						if (fuelConstante < 1.0)
						{
							fuelConstante = 2000.0;
						}
						// Takeoff weight in pounds is payload raw / 256 plus total fuel times the
						// pounds-per-gallon factor, and kg uses 0.45359237. Example: 120,000 lb is
						// also shown as 54,431 kg.
						maxGrossW = MainForm.MaxGrossW.Value;
						totalwdepart = Math.Round(MainForm.Payload.Value / 256 + MainForm.Fueltotal.Value * MainForm.fuelWpG);
						lblTakeoffW.Text = $"{totalwdepart:N0}" + " lbs. " + $"{totalwdepart * 0.45359237:N0}" + " kg.";
						ias = MainForm.Ias.Value / 128;
						// Until taxi-out is recorded the label stays "Aircraft Parked", which
						// other blocks use as the parked flag. Once the aircraft moves, Raas runs
						// when the taxi worker is idle and the label shows the taxi-out time.
						if (taxiout == "")
						{
							lblTaxiout.Text = "Aircraft Parked";
						}
						else if (MainForm.Iasg.Value > 0.5)
						{
							if (!bgwTaxi.IsBusy)
							{
								Raas();
							}
							if (!timerTakeOff.Enabled)
							{
								Form7.teleportRwGate = false;
							}
							lblTaxiout.Text = taxioutlocalSec;
						}
						tempDep = MainForm.Temperature.Value / 256;
						lblWindrunway.Text = $"{winddirection:000}" + "° " + MainForm.Windaircraft.Value + " Knt.   " + tempDep + " °C";
						// takeofftime, airborn and roll are overwritten on every ground tick, so
						// at liftoff they hold the last ground values.
						FSUIPCConnection.Process();
						iasg = Math.Round(MainForm.Iasg.Value * 3600.0 / 1852.0);
						fstime();
						takeofftime = currenttimesec;
						airborn = currenttimesec;
						roll = iasg;
						fstimeLocal();
						string rollTime = currenttimesec;
						// Takeoff roll distance in metres from the thrust-up position. Distance
						// returns nautical miles, so 0.8 Nm gives 1481.6 m, also shown as 4861 ft.
						if (MainForm.Throttle.Value > 0.25 && iasg > 1.0)
						{
							rolll = Distance(lat, lon, latStart, lonStart) * 1852.0;
							takeOffTimeDebrief = curtime;
							lblTakeoff2.Text = rollTime + "   " + ias + " Knt. " + Math.Round(ias * 1.852) + " Km.";
							takeOffGsp = iasg + " Knt.  " + Math.Round(iasg * 1.852) + " Km.";
							lblTakeoffroll.Text = rolll.ToString("N0") + " M. " + (rolll * 3.28084).ToString("N0") + " Ft.     ";
							lblDeparture.Text = currenttime;
							TD = MainForm.LocalHour.Value;
							TDF = TD - MainForm.zuluHour.Value;
						}
						// Start of roll, recorded once per thrust-up. It keeps the takeoff
						// distance text, the deviation, the wind, and a wind angle relative to the
						// runway course plus 90: wind 270 and course 250 give 20 + 90 = 110.
						if (MainForm.Throttle.Value > 0.25 && !rollingSet && iasg > 1.0)
						{
							distSr = takeoffdist;
							devSr = dev3;
							windSr = wind;
							winddirSr = Convert.ToInt32((int)(MainForm.Winddirection.Value * 360) / 65536 - Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795))) + 90;
							counterSr = distnm;
							lblStartroll.Text = currenttimesec;
							rollingSet = true;
							LogMessage(" Start Roll   Gspeed: " + iasg + "  Distnm: " + distnm);
						}
						// Pulling thrust back to 0.25 or below clears the roll data, so a later
						// thrust-up starts a fresh measurement.
						if (MainForm.Throttle.Value <= 0.25 && rollingSet)
						{
							takeoffdist = "";
							counterSr = 0;
							deviationTOMax = 0.0;
							rollingSet = false;
							lblStartroll.Text = ".....";
							lblTakeoff2.Text = ".....";
							lblTakeoffroll.Text = ".....";
							LogMessage(" Reset Start Roll   Gspeed: " + iasg + "  Distnm: " + distnm);
						}
						// Runway deviation is shown only with a known runway name and thrust up;
						// otherwise the maximum is cleared.
						if (rwname == "" || MainForm.Throttle.Value < 0.25)
						{
							lblDevTakeOff.Text = ".....";
							deviationTOMax = 0.0;
						}
						if (MainForm.Throttle.Value >= 0.25)
						{
							lblDevTakeOff.Text = Math.Round(deviationTOMax * 3.2808399) + " ft. off";
						}
						// Taxi speed average weighted by sim seconds. acceleration is the change
						// of the sim second since the saved second, with 60 added when the minute
						// wraps (58 to 2 gives 4). Each time the second changes, the speed is
						// added with that weight. Distance is the average knots / 3600 times total
						// seconds: 15 kt over 240 s gives 1.0 Nm.
						if (iasg > 0.0 && lblTaxiout.Text != "Aircraft Parked")
						{
							taxiOutSpeed = iasg;
							if (counttaxiOut == 0)
							{
								taxiOutSpeedaverage = taxiOutSpeed;
							}
							// Above 5 kt the taxi and nav light bits are checked, and getLights(1)
							// is called in every case. The flags ending in D record that the light
							// was found off; the other flags record that it was on and end the
							// checks.
							if (iasg > 5.0)
							{
								if (!taxilightchecked && !GetBit(MainForm.lights.Value, 4))
								{
									getLights(1);
									taxilightDchecked = true;
								}
								else if (!taxilightchecked && GetBit(MainForm.lights.Value, 4))
								{
									getLights(1);
									taxilightchecked = true;
								}
								if (!navlightchecked && !GetBit(MainForm.lights.Value, 1))
								{
									getLights(1);
									navlightDchecked = true;
								}
								else if (!navlightchecked && GetBit(MainForm.lights.Value, 1))
								{
									getLights(1);
									navlightchecked = true;
								}
							}
							// PushBack values 0, 1 and 2 call getLights(1) on every tick.
							int pushBack = 0;
							pushBack = MainForm.PushBack.Value;
							if (pushBack == 0 || pushBack == 1 || pushBack == 2)
							{
								getLights(1);
							}
							minutCrs = MainForm.second.Value;
							if (!bufset)
							{
								buffer = minutCrs;
								bufset = true;
							}
							acceleration = minutCrs - buffer;
							if (acceleration < 0)
							{
								acceleration += 60;
							}
							counttaxiOutA += acceleration;
							if (buffer != minutCrs)
							{
								bufset = false;
								if (counttaxiOut > 0)
								{
									taxiOutSpeedaveragebuf += taxiOutSpeed * (double)acceleration;
									taxiOutSpeedaverage = Math.Round(taxiOutSpeedaveragebuf / (double)counttaxiOutA);
								}
								counttaxiOut++;
							}
							distTaxiOut = taxiOutSpeedaverage / 3600.0 * (double)counttaxiOutA;
							lblTaxioutDist.Text = $"{Math.Round(distTaxiOut, 1):0.0} Nm.";
						}
						if (flaptakeoff != 0.0)
						{
							lblflap.Text = flaptakeoff + "°";
						}
						else
						{
							lblflap.Text = "No Flaps Set";
						}
						flap[2] = flaptakeoff;
						// Taxi fuel and taxi duration are updated on each moving tick, and the
						// tick slows to 250 ms.
						if (lblTaxiout.Text != "Aircraft Parked")
						{
							fuelTaxout = fuelstart - MainForm.Fueltotal.Value;
							fuelTaxoutLBS = fuelstartLBS - MainForm.FueltotalLBS.Value;
							lblTaxioutDur.Text = timedur(taxiout, takeofftime);
							timerAnalyzer.Interval = 250;
						}
						// On the ground, PBland shows the cruise compass picture and
						// PBlandingplane a stored plane picture, replacing the airborne drawings.
						PBland.Image = PBcrs.Image;
						PBlandingplane.Image = animationPlane;
						lat = (double)MainForm.latTeleport.Value * 2.0951091487837895E-15;
						// wasInMenu is cleared when paused or outside FS2020, so the menu flag can
						// only block the parked branch while FS2020 runs unpaused.
						if (MainForm.PauseR.Value == 1)
						{
							MainForm.wasInMenu = false;
						}
						if (MainForm.simversion != "FS2020")
						{
							MainForm.wasInMenu = false;
						}
						// Second parked branch: the aircraft is parked, has a non-zero latitude
						// and FS2020 is not in its menu. It tracks the ATC taxi clearance, saves
						// the parking spot, detects engine start or shutdown at the gate, finds
						// the gate and runs the waiting animation at 50 ms.
						if (lblTaxiout.Text == "Aircraft Parked" & button4.Enabled && Math.Round(lat, 1) != 0.0 && !MainForm.wasInMenu && MainForm.PauseR.Value == 0)
						{
							// The taxi clearance is edge-detected: atcClearTaxi at 1 records the
							// time once, and 0 rearms it.
							if (!atccleartaxi && atcClearTaxi == 1.0)
							{
								atccleartaxi = true;
								fstimeLocal();
								atccleartimetaxi = curtime;
								LogMessage(" Deliver Taxi Clearence ");
							}
							if (atcClearTaxi == 0.0)
							{
								atccleartaxi = false;
							}
							lat = (double)MainForm.latTeleport.Value * 2.0951091487837895E-15;
							lon = (double)MainForm.lonTeleport.Value * (360.0 / (ddd * 65536.0 * 65536.0));
							latParkingspot = MainForm.latTeleport.Value;
							lonParkingspot = MainForm.lonTeleport.Value;
							altParkingspot = MainForm.AltChart.Value;
							altLowParkingspot = MainForm.altTeleportLow.Value;
							hdgParkingspot = MainForm.hdgTeleport.Value;
							pitParkingspot = MainForm.Pitch2.Value;
							// With more than one engine the labels switch to the plural.
							if (MainForm.NumEng.Value > 1)
							{
								label96.Text = "Engines Started at :";
								label97.Text = "Engines Shut Down at :";
							}
							// Engine start at the gate, once per start; it needs a nearest airport
							// code and either waypoint finding or an earlier gate search. latMem
							// keeps the latitude for the movement check below. If the beacon bit
							// is clear and pe[22, 5] is 1, the score loses pe[21, 5] and a remark
							// is stored. The gate comes from the flight plan when the nearest
							// airport is the departure, otherwise from findGates.
							if ((!enginestart && (MainForm.Engine1Start.Value == 1 || MainForm.Engine2Start.Value == 1 || MainForm.Engine3Start.Value == 1 || MainForm.Engine4Start.Value == 1) && MainForm.PauseR.Value == 0 && MainForm.findwaypoints && MainForm.icaoNearest != "") || (!enginestart && (MainForm.Engine1Start.Value == 1 || MainForm.Engine2Start.Value == 1 || MainForm.Engine3Start.Value == 1 || MainForm.Engine4Start.Value == 1) && MainForm.PauseR.Value == 0 && findgate && MainForm.icaoNearest != ""))
							{
								latMem = lat;
								fstimeLocal();
								enginestart = true;
								engineshut = false;
								lblEngineStart.Text = currenttimesec;
								if (!GetBit(MainForm.lights.Value, 2) && pe[22, 5] == 1.0)
								{
									score -= pe[21, 5];
									if (MainForm.NumEng.Value > 1)
									{
										remarks[1] = "Engines started when Beacon Lights were off (-" + pe[21, 5] + "%). ";
									}
									else
									{
										remarks[1] = "Engine started when Beacon Lights were off (-" + pe[21, 5] + "%). ";
									}
								}
								LogMessage(" Searching for Gate, engine running");
								if (MainForm.gateFlightPlan != "" && MainForm.icaoNearest == icaoDep)
								{
									LogMessage(" Gate found in Flight Plan: " + MainForm.gateFlightPlan);
									lblGateDep.Text = MainForm.gateFlightPlan;
								}
								else
								{
									findGates(MainForm.icaoNearest);
									Form7.teleportRwGate = false;
									lblGateDep.Text = gate;
									LogMessage(" Gate: " + gate);
								}
							}
							else if (!findgate && !enginestart && MainForm.PauseR.Value == 0 && MainForm.findwaypoints && MainForm.icaoNearest != "")
							{
								// Engines off: the gate is searched once, guarded by findgate,
								// using the same flight-plan-or-search rule.
								LogMessage(" Searching for Gate, engine shut");
								findgate = true;
								if (MainForm.gateFlightPlan != "" && MainForm.icaoNearest == icaoDep)
								{
									LogMessage(" Gate found in Flight Plan: " + MainForm.gateFlightPlan);
									lblGateDep.Text = MainForm.gateFlightPlan;
								}
								else
								{
									findGates(MainForm.icaoNearest);
									Form7.teleportRwGate = false;
									lblGateDep.Text = gate;
									LogMessage(" Gate: " + gate);
								}
							}
							else if (!engineshut && MainForm.Engine1Start.Value == 0 && MainForm.Engine2Start.Value == 0 && MainForm.Engine3Start.Value == 0 && MainForm.Engine4Start.Value == 0)
							{
								// All four engines off after a start: the start label and flags
								// are reset, so a later start is detected again.
								lblEngineStart.Text = "....";
								LogMessage(" Engine shut");
								enginestart = false;
								engineshut = true;
								beaconoff = false;
							}
							else if (Math.Round(latMem, 5) != Math.Round(lat, 5) && MainForm.slew.Value == 0 && MainForm.Iasg.Value < 0.1 && !iasgset && MainForm.PauseR.Value == 0)
							{
								// The latitude, rounded to 5 decimals, changed while the aircraft
								// is stopped, not slewing, not taxiing and not paused. The
								// aircraft has been repositioned, so the gate is searched again.
								latMem = lat;
								findGates(MainForm.icaoNearest);
								Form7.teleportRwGate = false;
								lblGateDep.Text = gate;
								LogMessage(" Position Aircraft or Gate changed: " + gate + "  ");
							}
							// While parked the tick runs every 50 ms to drive the animation; its
							// steps repeat those of the first parked branch.
							timerAnalyzer.Interval = 50;
							lblTaxiout.Text = "Aircraft Parked";
							animation1++;
							if (animation1 > 359)
							{
								animation1 = 0;
							}
							animation2--;
							if (animation2 < 0)
							{
								animation2 = 359;
							}
							animation3++;
							animation3++;
							if (animation3 > 360)
							{
								animation3 = 0;
							}
							aniMiddle--;
							if (aniMiddle < 1)
							{
								aniMiddle = 75;
								aniCircle = 146;
							}
							aniCircle++;
							aniCircle++;
							if (aniCircle > 146)
							{
								aniCircle = 0;
								aniMiddle = 75;
							}
							aniMiddle2++;
							if (aniMiddle2 > 75)
							{
								aniMiddle2 = 1;
								aniCircle2 = 0;
							}
							aniCircle2--;
							aniCircle2--;
							if (aniCircle2 < 0)
							{
								aniCircle2 = 146;
								aniMiddle2 = 1;
							}
							if (!aniM)
							{
								animation4++;
							}
							else
							{
								animation4--;
							}
							if (animation4 > 40)
							{
								aniM = true;
							}
							if (animation4 < -10)
							{
								aniM = false;
							}
							// The three rotated layers go onto image for PBland, and the rocking
							// plane with its ring goes onto a new bitmap for PBlandingplane.
							Graphics graphics = Graphics.FromImage(image);
							imgRwWind = RotateImage(PB1.Image, animation1);
							imgRwHdg = RotateImage(PB2.Image, animation2);
							imgRwCrs = RotateImage(PB3.Image, animation3);
							imgBorder = PBborder.Image;
							graphics.DrawImage(imgRwWind, new Point(0, 0));
							graphics.DrawImage(imgRwHdg, new Point(0, 0));
							graphics.DrawImage(imgRwCrs, new Point(0, 0));
							pen = new Pen(Color.Black, 6f);
							graphics.DrawEllipse(pen, aniMiddle, aniMiddle, aniCircle, aniCircle);
							img = RotateImage(PB3.Image, 90f);
							img2 = RotateImage(PBplaneL.Image, animation4);
							Image planeImage = new Bitmap(151, 151);
							graphics = Graphics.FromImage(planeImage);
							graphics.DrawImage(img, new Point(0, 0));
							graphics.DrawImage(img2, new Point(0, 0));
							pen = new Pen(Color.Black, 6f);
							graphics.DrawEllipse(pen, aniMiddle2, aniMiddle2, aniCircle2, aniCircle2);
							PBlandingplane.Image = planeImage;
							PBland.Image = image;
						}
						// The runway compass is redrawn on every ground tick from the live wind,
						// heading and course, with course replaced by heading below 1 kt.
						Image rwImage = new Bitmap(151, 151);
						Graphics rwGraphics = Graphics.FromImage(rwImage);
						if (iasg < 1.0)
						{
							course = heading;
						}
						imgRwWind = RotateImage(PB1.Image, winddirection);
						imgRwHdg = RotateImage(PB2.Image, heading);
						imgRwCrs = RotateImage(PB3.Image, course);
						imgBorder = PBborder.Image;
						rwGraphics.DrawImage(imgRwWind, new Point(0, 0));
						rwGraphics.DrawImage(imgRwHdg, new Point(0, 0));
						rwGraphics.DrawImage(imgRwCrs, new Point(0, 0));
						pen = new Pen(Color.LightGray, 4f);
						rwGraphics.DrawEllipse(pen, 1f, 1f, 146f, 146f);
						PBrw.Image = rwImage;
					}
					// Departure runway lookup once above 50 kt ground speed, skipped when the
					// flight started in the air. The search is called only while runwaynameDep is
					// not "NA", and the result is shared with FlightChart.
					iasg = Math.Round(MainForm.Iasg.Value * 3600.0 / 1852.0);
					if (iasg > 50.0 && runwaynameDep != "NA" && !findrwdepart && label69.Text != "Started in the air at :")
					{
						if (!findrwdepart)
						{
							LogMessage(" Find RW Depart 1 ");
							findrwDepart(icaoDep);
						}
						if (runwaynameDep != "NA" && !findrwdepart)
						{
							LogMessage(" Find RW Depart true 1 ");
							findrwdepart = true;
							FlightChart.runwayDep = (lblCrsdepart.Text = runwaynameDep);
						}
					}
					// Airborne block: off the ground, analysis started and Iasg above 20, or
					// forced by landedNocruise after a landing without descent. Climb, cruise,
					// descent, approach gates, flaps, gear, autopilot and the report labels are
					// all handled here.
					if ((ground == 0 && startanalyzing && MainForm.Iasg.Value > 20.0) || landedNocruise)
					{
						// Gear type: FS9 decides once via fs9gear, treating a gear value of 200 or
						// less as retractable, and treating the gear as fixed if still undecided
						// after departure. Other simulators read the Retractablegear flag on every
						// tick.
						if (MainForm.simversion == "FS9" && MainForm.Gear.Value <= 200 && !fs9gear)
						{
							fs9gear = true;
							gearFixed = false;
						}
						else if (MainForm.simversion == "FS9" && departed && !fs9gear)
						{
							fs9gear = true;
							gearFixed = true;
						}
						if (MainForm.simversion != "FS9" && MainForm.Retractablegear.Value == 0)
						{
							gearFixed = true;
							lblGearup.Text = "Fixed";
							lblGearDown.Text = "Fixed";
						}
						else if (MainForm.simversion != "FS9" && MainForm.Retractablegear.Value == 1)
						{
							gearFixed = false;
						}
						crsAlt = ((MainForm)f).crsAlt;
						// FSX only: the departure ATC file is written once above 10,000 ft. The
						// en-route file is written once within 50 Nm or below 10,000 ft after
						// departing, and this also forgets the runway so a new search can run.
						if (galt > 10000.0 && !atcdep && MainForm.simversion == "FSX")
						{
							atcdep = true;
							atcfile("dep");
						}
						if ((dist < 50.0 || ialt < 10000.0) && !atcenroute && departed && MainForm.simversion == "FSX")
						{
							rwhdgfind = false;
							runwayname = "unknown";
							atcenroute = true;
							atcfile("enr");
						}
						// First time above 500 ft: find runways.xml, log the takeoff state and
						// QNH, and send a phase message. Then copy the log as Log_TO_, clear
						// screenshots, set takeoffset and start GPX logging if it is not already
						// running.
						if (!takeoffset && galt > 500.0)
						{
							// runways.xml is looked for next to the simulator executable, then
							// under Pathexe, and a copy in the working directory overrides both.
							// If none exists, the departure runway name is cleared and a warning
							// is shown.
							string runwaysPath = MainForm.pathfsexe + "\\runways.xml";
							if (!File.Exists(runwaysPath))
							{
								runwaysPath = MainForm.Pathexe.Value + "runways.xml";
							}
							if (File.Exists("runways.xml"))
							{
								runwaysPath = "runways.xml";
							}
							if (!File.Exists(runwaysPath))
							{
								lbl101.Left = 205;
								runwaynameDep = "";
								lbl101.Font = new Font(lbl101.Font.FontFamily, 7.25f);
								lbl101.Text = "runways.xml is misssing";
							}
							LogMessage(" NorlaNix Messages: " + norlanixMessage);
							LogMessage(" Determine Fuel Flow: " + Math.Round(fuelConstante) + "  Thrust: " + lblThrustPr.Text);
							LogMessage(" Above 500 Ft. - Ap altitude: " + apaltitude + "   CrsAlt: " + lblCrsAlt.Text + "  Framerates: " + 32768 / MainForm.FrameRate.Value + "  Simrate: " + MainForm.simrate.Value / 256);
							// QNH in inHg is hectopascals divided by 33.8639, so 1013 gives 29.91.
							double inHgFactor = 33.8639;
							string inHgAltimeter = "";
							string inHgAtc = "";
							QNHtake = Math.Round(MainForm.QNH.Value / 16.0);
							QNHatcT = Convert.ToInt32(Math.Round(qnhAtis));
							inHgAltimeter = $"{Math.Round(QNHtake / inHgFactor, 2):0.00}";
							inHgAtc = $"{Math.Round((double)QNHatcT / inHgFactor, 2):0.00}";
							QNHTakeOff = QNHatcT + " (inHg: " + inHgAtc + ")  Altimeter " + QNHtake + " (inHg: " + inHgAltimeter + ")";
							LogMessage(" " + QNHTakeOff);
							logStamp = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
							logStamp = logStamp + icaoDep + "-to-" + icaoDes;
							// Only one message is sent: a missing runways file takes priority over
							// a missing flight plan, which takes priority over the climb reminder.
							if (!MainForm.runwaysLoaded)
							{
								LogMessage(" Message: runways.xml not found! See the Manual ");
								MainForm.Message.Value = "runways.xml not found! See the Manual\n";
								short messageTime = 15;
								MainForm.MessageTime.Value = messageTime;
								FSUIPCConnection.Process("Message");
							}
							else if (txtIcaoDepDes.Text.Contains("No Fli") || icaoDep == "")
							{
								LogMessage(" Message: Please make a flight plan!! ");
								MainForm.Message.Value = "Please make a flight plan!!\n";
								short messageTime = 15;
								MainForm.MessageTime.Value = messageTime;
								FSUIPCConnection.Process("Message");
								((MainForm)f).lblFlightplan.Text = "No Flightplan Loaded, please load or make a flightplan.";
							}
							else if (norlanixMessage)
							{
								LogMessage(" Message: Climb now to Cruise Altitude: " + crsAlt + " Ft. " + norlanixMessage);
								MainForm.Message.Value = "Climb now to Cruise Altitude: " + crsAlt + " Ft. \nCurrent Auto Pilot Altitude: " + apaltitude + " Ft.\n\nYou can turn the Messages Off in Settings";
								short messageTime = 15;
								MainForm.MessageTime.Value = messageTime;
								FSUIPCConnection.Process("Message");
							}
							// File.Copy throws when the target already exists, for example a
							// second copy within the same minute; the catch logs E500 and the tick
							// continues.
							try
							{
								logStamp = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
								logStamp = logStamp + icaoDep + "-to-" + icaoDes;
								System.IO.File.Copy("temp\\Log.txt", "temp\\Log_TO_" + logStamp + ".txt");
								loggfile = "temp\\Log_TO_" + logStamp + ".txt";
								sendfile(loggfile);
							}
							catch
							{
								LogMessage(" takeoff E500");
							}
							// Screenshot files in temp are deleted after takeoff; a failure ends
							// the deletion loop but not the tick.
							string path = "temp";
							string[] files = Directory.GetFiles(path, "screen*.*");
							try
							{
								foreach (string screenFile in files)
								{
									File.Delete(screenFile);
								}
							}
							catch
							{
							}
							takeoffset = true;
							// GPX logging starts here only if taxi-out did not already start it.
							if (GpsLogging)
							{
								if (!timerGpx.Enabled)
								{
									if (gpsTrack3)
									{
										MakeGpx("Departure");
										LogMessage(" GPS log Departure (3 tracks) ");
									}
									else
									{
										MakeGpx("Flight");
										LogMessage(" GPS log Flight (1 track) ");
									}
									if (extData)
									{
										LogMessage(" GPS log extended ");
										MakeGpxExt(" ");
									}
									timerGpx.Start();
									LogMessage(" GPS log start ");
								}
							}
						}
						else if (!takeoffset)
						{
							lblApproaches.Text = "PHASE : TakeOff";
						}
						// Second chance for the departure runway below 100 ft, skipped when
						// started in the air. Above 100 ft without a result, the search is marked
						// done so it is not retried.
						if (!findrwdepart && galt < 100.0 && !crsset && !departed && !searchDep && label69.Text != "Started in the air at :")
						{
							LogMessage(" Find RW Depart 2 ");
							findrwDepart(icaoDep);
							if (runwaynameDep != "NA")
							{
								LogMessage(" Find RW Depart true 2 ");
								findrwdepart = true;
							}
							FlightChart.runwayDep = (lblCrsdepart.Text = runwaynameDep);
						}
						else if (galt > 100.0 && !findrwdepart)
						{
							LogMessage(" Find RW Depart true 3 ");
							findrwdepart = true;
						}
						// A label still reading "Aircraft Parked" while airborne means no taxi-out
						// was seen, so the flight is treated as started in the air. Ground-only
						// fields become NA. At the first valid time with Iasg above 20, fuel,
						// timers and light presets are set as in the earlier started-in-the-air
						// branch.
						if (lblTaxiout.Text == "Aircraft Parked")
						{
							if (flapPosition / 256 > 0)
							{
								lblFlapup.Text = "Flaps not retracted";
							}
							if (flaptakeoff > 0.0 && flaptakeoff < 1.0)
							{
								lblflap.Text = "No Flaps Set";
							}
							lblCrsAlt.Text = $"{crsAlt:N0} Ft.   {courseflightplan:000}°   {backcourseflightplan:000}°";
							lblTakeoffroll.Text = "NA";
							lblWindrunway.Text = "NA";
							lblStartroll.Text = "NA";
							fstime();
							taxiout = currenttime;
							takeofftime = currenttime;
							fstimeLocal();
							taxioutlocal = currenttime;
							takeofftimelocal = currenttime;
							taxioutlocalSec = currenttimesec;
							if (taxioutlocal != "00 : 00" && MainForm.Iasg.Value > 20.0)
							{
								if (((MainForm)f).lblFlightplan.Text == "No Flightplan Loaded, please load or make a flightplan." || ((MainForm)f).lblFlightplan.Text == "PLN" || ((MainForm)f).lblFlightplan.Text == "")
								{
									if (MainForm.simversion != "FS9")
									{
										autoPlan();
									}
								}
								fuelstart = MainForm.Fueltotal.Value;
								fuelstartLBS = MainForm.FueltotalLBS.Value;
								timerFlightChart.Start();
								timerWayPoint.Start();
								fuelConstante = MainForm.fuelFlow1.Value + MainForm.fuelFlow2.Value + MainForm.fuelFlow3.Value + MainForm.fuelFlow4.Value;
								if (fuelConstante < 1.0)
								{
									fuelConstante = 2000.0;
								}
								LogMessage(" Started in the air ");
								LogMessage(" Determine Fuel Flow: " + Math.Round(fuelConstante) + "  Thrust: " + lblThrustPr.Text);
								timerLatLon.Start();
								label69.Text = "Started in the air at :";
								gearset = true;
								lblTaxiout.Text = taxioutlocal;
								lblThrust.Text = "NA";
								lblTakeoffroll.Text = "NA";
								lblTakeoff2.Text = currenttime ?? "";
								lblDeparture.Text = currenttime ?? "";
								lblWindrunway.Text = "NA";
								lblTakeoffW.Text = "NA";
								lblStartroll.Text = "NA";
								if (MainForm.Gear.Value == 0)
								{
									lblGearup.Text = "NA";
								}
								if (flapPosition / 256 == 0)
								{
									lblFlapup.Text = "NA";
								}
								lblflap.Text = "NA";
								if (MainForm.Ap.Value == 1)
								{
									lblApon.Text = "NA";
								}
								if (MainForm.At.Value == 1)
								{
									lblAt.Text = "NA";
								}
								taxiLights[1] = true;
								landingLights[1] = false;
								strobeLights[1] = false;
								navLights[1] = true;
							}
						}
						// Cruise compass: it shows the averaged cruise wind, heading and course,
						// or the live values until cruise is reached.
						imgC = RotateImage(PB1.Image, Convert.ToInt16(Math.Round(crsWindAvg)));
						imgC2 = RotateImage(PB2.Image, Convert.ToInt16(crsHeadingAvg));
						imgC3 = RotateImage(PB3.Image, Convert.ToInt16(crsCourseAvg));
						imgBorder = PBborder.Image;
						if (cruisetimereached == "")
						{
							imgC = RotateImage(PB1.Image, winddirection);
							imgC2 = RotateImage(PB2.Image, Convert.ToInt16(heading));
							imgC3 = RotateImage(PB3.Image, Convert.ToInt16(course));
							imgBorder = PBborder.Image;
						}
						Image crsImage = new Bitmap(151, 151);
						Graphics crsGraphics = Graphics.FromImage(crsImage);
						crsGraphics.DrawImage(imgC, new Point(0, 0));
						crsGraphics.DrawImage(imgC2, new Point(0, 0));
						crsGraphics.DrawImage(imgC3, new Point(0, 0));
						crsGraphics.DrawEllipse(pen, 1f, 1f, 147f, 146f);
						PBcrs.Image = crsImage;
						img = RotateImage(PB1.Image, winddirection);
						img2 = RotateImage(PB2.Image, Convert.ToInt16(heading));
						img3 = RotateImage(PB3.Image, Convert.ToInt16(course));
						imgBorder = PBborder.Image;
						Graphics landGraphics = Graphics.FromImage(image);
						landGraphics.DrawImage(img, new Point(0, 0));
						landGraphics.DrawImage(img2, new Point(0, 0));
						landGraphics.DrawImage(img3, new Point(0, 0));
						pen = new Pen(Color.LightGray, 4f);
						landGraphics.DrawEllipse(pen, 1f, 1f, 147f, 146f);
						PBland.Image = image;
						img = RotateImage(PB3.Image, 90f);
						// The landing compass on image uses live values. The plane picture is
						// tilted by 13 minus twice the displayed pitch: a raw pitch of -5 shows as
						// 5, giving 3.
						img2 = RotateImage(PBplaneL.Image, 13 - Convert.ToInt16(pitch * -2.0));
						Image planeImage = new Bitmap(151, 151);
						Graphics planeGraphics = Graphics.FromImage(planeImage);
						planeGraphics.DrawImage(img, new Point(0, 0));
						planeGraphics.DrawImage(img2, new Point(0, 0));
						pen = new Pen(Color.LightGray, 4f);
						planeGraphics.DrawEllipse(pen, 1f, 1f, 147f, 146f);
						PBlandingplane.Image = planeImage;
						try
						{
							// First airborne tick with Iasg above 20: fetch the weather, record
							// phase-2 lights, mark the takeoff point latTo, lonTo for the g-force
							// distances, add an AirBorne waypoint and keep the takeoff frame.
							if (ground == 0 && MainForm.Iasg.Value > 20.0)
							{
								if (!airBorn)
								{
									airBorn = true;
									metarGetReady();
									getLights(2);
									LogMessage(" Airborn, " + MainForm.Ias.Value / 128 + " knt (IAS)");
									latTo = lat;
									lonTo = lon;
									WayPoint("AirBorne");
									timerGpx.Interval = 1000;
									if (frameTakeoff == 0)
									{
										frameTakeoff = counterFlightChart;
									}
								}
								// Taxi duration, and taxi distance minus the takeoff roll (metres
								// / 1852), floored at 0.
								if (taxiout != "")
								{
									if (taxiout == takeofftime)
									{
										lblTaxioutDur.Text = 0 + " Min.";
									}
									else
									{
										lblTaxioutDur.Text = 0 + " Min.";
										lblTaxioutDur.Text = timedur(taxiout, takeofftime);
										distTaxiOut = taxiOutSpeedaverage / 3600.0 * (double)counttaxiOutA - rolll / 1852.0;
										if (distTaxiOut < 0.0)
										{
											distTaxiOut = 0.0;
										}
										lblTaxioutDist.Text = $"{Math.Round(distTaxiOut, 1):0.0} Nm.";
									}
								}
								// Once cruise is reached, the cruise label is set until cruiseset,
								// and climb time is fixed between takeoff and cruise. After
								// descent starts, the cruise duration and the running descent
								// duration follow.
								if (cruisetimereached != "")
								{
									if (!cruiseset)
									{
										lblCruisereached.Text = cruisetimereachedlocal + "   " + $"{cruisedistance:N0}" + " Nm.  " + tempCruise + " °C";
										getLights(4);
									}
									lblClimbDur.Text = timedur(takeofftime, cruisetimereached);
									lblCD.Text = timedur(takeofftime, cruisetimereached);
								}
								if (descenttime != "" && cruisetimereached != "")
								{
									lblDescentstart.Text = descenttimelocal + "   " + $"{descentdistance:N0}" + " Nm.  " + tempDescent + " °C";
									lblCruisedur.Text = timedur(cruisetimereached, descenttime);
									lblCruisedurminuts.Text = lblCruisedur.Text;
								}
								if (descenttime != "")
								{
									fstime();
									lblDescentDur.Text = timedur(descenttime, currenttime);
									lblDD.Text = lblDescentDur.Text;
								}
							}
						}
						catch (Exception)
						{
						}
						// ETE and ETA are recomputed until timefsset. speed ends up as the current
						// ground speed, and minutes = distance / speed * 60, so 300 Nm at 450 kt
						// gives 40. At zero speed the result is not finite, and the conversion
						// throws into the inner catch.
						if (!timefsset)
						{
							double speed = 0.0;
							double minutes = 0.0;
							try
							{
								if (cruisetimereached == "" && descenttime == "")
								{
									crsSpeedaverage = iasg;
								}
								speed = crsSpeedaverage;
								speed = iasg;
								minutes = Math.Round(distDest / speed * 60.0);
								try
								{
									ETEminut = Convert.ToInt16(minutes);
								}
								catch (Exception)
								{
								}
								ETEhour = ETEminut / 60;
								ETEminut -= ETEhour * 60;
								try
								{
									// The departure label has the form "HH : MM": removing the
									// last five characters leaves the hour, and removing the first
									// five leaves the minutes. Example: "08 : 30" with a 1 h 40
									// min ETE gives 9 and 70, carried to 10 : 10 before the fixed
									// minutes below are added.
									ETAhour = Convert.ToInt16(lblDeparture.Text.Remove(lblDeparture.Text.Length - 5)) + ETEhour;
									if (ETAhour > 23)
									{
										ETAhour -= 24;
									}
								}
								catch (Exception)
								{
								}
								try
								{
									ETAminut = Convert.ToInt16(lblDeparture.Text.Remove(0, 5)) + ETEminut;
									if (ETAminut > 59)
									{
										ETAhour++;
										ETAminut -= 60;
									}
								}
								catch (Exception)
								{
								}
								// A fixed 14 minutes is added to both ETA and ETE, with the minute
								// carried and the hour wrapped past 23.
								ETAminut += 14;
								if (ETAminut > 59)
								{
									ETAminut -= 60;
									ETAhour++;
								}
								if (ETAhour > 23)
								{
									ETAhour -= 24;
								}
								TD = ETAhour;
								ETEminut += 14;
								if (ETEminut > 59)
								{
									ETEminut -= 60;
									ETEhour++;
								}
								if (ETEhour > 23)
								{
									ETEhour = ETAhour - 24;
								}
								// timefsset freezes the estimate once cruise has lasted longer
								// than dist / 80 minutes (at least 5), or once descent has begun.
								// The cruise label ends in " Min.", five characters, which Remove
								// strips before parsing.
								int cruiseMinutes = 0;
								if (lblCruisedurminuts.Text != "")
								{
									cruiseMinutes = Convert.ToInt16(lblCruisedurminuts.Text.Remove(lblCruisedurminuts.Text.Length - 5)) + 1;
								}
								int minCruiseMinutes = 0;
								minCruiseMinutes = Convert.ToInt16(dist / 80.0);
								if (minCruiseMinutes < 5)
								{
									minCruiseMinutes = 5;
								}
								if (cruiseMinutes > minCruiseMinutes | descenttime != "")
								{
									timefsset = true;
								}
							}
							catch (Exception)
							{
							}
						}
						// The ETA hour follows time zone changes: the current local-minus-zulu
						// offset is compared with TDF from departure, and the difference is added.
						// Example: TDF 2 and a current offset of 3 move the ETA one hour later,
						// wrapped into 0 to 23.
						int localHour = MainForm.LocalHour.Value;
						int zuluHour = MainForm.zuluHour.Value;
						int timeDiff = 0;
						int timeShift = 0;
						timeDiff = localHour - zuluHour;
						timeShift = timeDiff - TDF;
						ETAhour = TD + timeShift;
						if (ETAhour > 23)
						{
							ETAhour -= 24;
						}
						if (ETAhour < 0)
						{
							ETAhour += 24;
						}
						// Before descent starts (departed is set in the descent block), the climb
						// events are tracked: flaps up and autopilot and autothrottle engagement.
						if (!departed)
						{
							fstimeLocal();
							// The FlapsUp waypoint is written once, on the tick after flapset is
							// set.
							if (flapset && !gpxFlap)
							{
								WayPoint("FlapsUp");
								gpxFlap = true;
							}
							// Flaps up is recorded at the first tick with zero scaled flap, with
							// the IAS and the height above the alternate field.
							if (flapPosition / 256 == 0 && !flapset)
							{
								flapSpeed = ias;
								flapAlt = MainForm.AltChart.Value * 3.2808399 - alternateElev;
								flapset = true;
								flaptime = currenttimesec;
							}
							if (lblFlapup.Text != "NA" && flapAlt > 0.0)
							{
								lblFlapup.Text = flaptime + "  " + $"{flapAlt:N0}" + " Ft. " + flapSpeed + " Knt.";
							}
							if (MainForm.Flapfull.Value == 0 && flapAlt > 0.0)
							{
								lblFlapup.Text = flaptime + "  " + $"{flapAlt:N0}" + " Ft. " + flapSpeed + " Knt.";
							}
							if ((flapPosition / 256 > 0 || MainForm.Flapfull.Value != 0) && !flapset)
							{
								lblFlapup.Text = "Flaps Not Retracted";
							}
							if (lblflap.Text == "No Flaps Set")
							{
								lblFlapup.Text = "No Flaps Set at TakeOff";
							}
							// The PMDG NG3 block heads the else-if chain below, so for that
							// aircraft the generic Ap/At checks in the final else branch do not run.
							if (MainForm.pmdg20737)
							{
								if (MainForm.AutoPilotPmdg20737.Value == 1 && !apDepartureset)
								{
									apDepartspeed = ias;
									apDepartalt = galt;
									apDepartureset = true;
									ApOn = true;
									aptime = currenttimesec;
								}
								if (MainForm.AutoSpeedPmdg20737.Value == 1 && !atDepartureset)
								{
									atDepartspeed = ias;
									atDepartalt = galt;
									atDepartureset = true;
									AtOn = true;
									attime = currenttimesec;
								}
							}
							else if (MainForm.pmdg737)
							{
								if (MainForm.AutoPilotPmdg737.Value == 1 && !apDepartureset)
								{
									apDepartspeed = ias;
									apDepartalt = galt;
									apDepartureset = true;
									ApOn = true;
									aptime = currenttimesec;
								}
								if (MainForm.AutoSpeedPmdg737.Value == 1 && !atDepartureset)
								{
									atDepartspeed = ias;
									atDepartalt = galt;
									atDepartureset = true;
									AtOn = true;
									attime = currenttimesec;
								}
							}
							else if (MainForm.pmdg747)
							{
								if (MainForm.AutoPilotPmdg747.Value == 1 && !apDepartureset)
								{
									apDepartspeed = ias;
									apDepartalt = galt;
									apDepartureset = true;
									ApOn = true;
									aptime = currenttimesec;
								}
								if (MainForm.AutoSpeedPmdg747.Value == 1 && !atDepartureset)
								{
									atDepartspeed = ias;
									atDepartalt = galt;
									atDepartureset = true;
									AtOn = true;
									attime = currenttimesec;
								}
							}
							else if (MainForm.pmdg777)
							{
								if ((MainForm.Ap.Value == 1 || MainForm.AutoPilotPmdg777.Value == 1) && !apDepartureset)
								{
									apDepartspeed = ias;
									apDepartalt = galt;
									apDepartureset = true;
									ApOn = true;
									aptime = currenttimesec;
								}
								if (MainForm.AutoSpeedPmdg777.Value == 1 && !atDepartureset)
								{
									atDepartspeed = ias;
									atDepartalt = galt;
									atDepartureset = true;
									AtOn = true;
									attime = currenttimesec;
								}
							}
							else if (MainForm.fbw)
							{
								// The FlyByWire A32NX state is read through L-variables: either
								// autopilot at 1 counts as engaged, and an autothrust status of 2
								// counts as active.
								double autopilot1 = FSUIPCConnection.ReadLVar("L:A32NX_AUTOPILOT_1_ACTIVE");
								double autopilot2 = FSUIPCConnection.ReadLVar("L:A32NX_AUTOPILOT_2_ACTIVE");
								double autothrust = FSUIPCConnection.ReadLVar("L:A32NX_AUTOTHRUST_STATUS");
								if ((autopilot1 == 1.0 || autopilot2 == 1.0) && !apDepartureset)
								{
									apDepartspeed = ias;
									apDepartalt = galt;
									apDepartureset = true;
									ApOn = true;
									aptime = currenttimesec;
								}
								if (autothrust == 2.0 && !atDepartureset)
								{
									atDepartspeed = ias;
									atDepartalt = galt;
									atDepartureset = true;
									AtOn = true;
									attime = currenttimesec;
								}
							}
							else
							{
								if (MainForm.Ap.Value == 1 && !apDepartureset)
								{
									apDepartspeed = ias;
									apDepartalt = galt;
									apDepartureset = true;
									ApOn = true;
									aptime = currenttimesec;
								}
								if (MainForm.At.Value == 1 && !atDepartureset)
								{
									atDepartspeed = ias;
									atDepartalt = galt;
									atDepartureset = true;
									AtOn = true;
									attime = currenttimesec;
								}
							}
							// The engagement labels show dots until engagement, and NA set for a
							// start in the air is kept.
							if (!apDepartureset)
							{
								lblApon.Text = ".....";
							}
							else if (lblApon.Text != "NA")
							{
								lblApon.Text = aptime + "  " + $"{apDepartalt:N0}" + " Ft. " + apDepartspeed + " Knt. ";
							}
							if (!atDepartureset)
							{
								lblAt.Text = ".....";
							}
							else if (lblAt.Text != "NA")
							{
								lblAt.Text = attime + "  " + $"{atDepartalt:N0}" + " Ft. " + atDepartspeed + " Knt. ";
							}
							FSUIPCConnection.Process();
							video = true;
							lblCrsAlt.Text = $"{crsAlt:N0}" + " Ft.   " + $"{courseflightplan:000}" + "°   " + $"{backcourseflightplan:000}" + "°";
							// A cruise time of "00 : 00" with no climb distance shown is treated
							// as invalid and cleared, so cruise detection runs again.
							if (cruisetimereached == "00 : 00" & lblCldist.Text == "")
							{
								cruisetimereached = "";
								crsset = false;
							}
							// Cruise is reached when indicated altitude is within 200 ft of the
							// cruise altitude, once via crsset. Example: a crsAlt of 35,000
							// triggers at 34,801 ft.
							if (ialt > crsAlt - 200 && !crsset)
							{
								fstime();
								if (!atcdep && MainForm.simversion == "FSX")
								{
									atcdep = true;
									atcfile("dep");
								}
								((MainForm)f).crsAlt = crsAlt;
								cruisetimereached = currenttime;
								// Altimeter check at cruise: at or below 18,100 ft, the setting
								// must be within 2 hPa of qnhAtis or equal 1013, so 1016 against
								// 1015 passes. Above that height standard pressure is expected,
								// accepted between 1012 and 1014.
								if (MainForm.AltChart.Value * 3.2808399 <= 18100.0)
								{
									QNHcruise = Math.Round(MainForm.QNH.Value / 16.0);
									if (QNHcruise - qnhAtis < 2.0 && QNHcruise - qnhAtis > -2.0 || QNHcruise == 1013.0)
									{
										kollman = "C";
										QNHatc = Convert.ToInt32(Math.Round(qnhAtis));
									}
									else
									{
										kollman = "Incorrect";
										QNHatc = Convert.ToInt32(Math.Round(qnhAtis));
									}
								}
								else if (ialt > 18100.0)
								{
									if (MainForm.QNH.Value / 16 > 1012 && MainForm.QNH.Value / 16 < 1014)
									{
										kollman = "Correct";
										QNHcruise = 1013.0;
										QNHatc = 1013.0;
									}
									else
									{
										kollman = "Incorrect";
										QNHcruise = MainForm.QNH.Value / 16;
										QNHatc = 1013.0;
									}
								}
								fstimeLocal();
								cruisetimereachedlocal = currenttime;
								tempCruise = MainForm.Temperature.Value / 256;
								cruisedistance = Math.Round(Distance(lat, lon, latitDep, longiDep), 2);
								crsset = true;
								// Climb fuel is the fuel at start minus taxi fuel minus what
								// remains now; the pounds figure follows the same rule.
								fuelClimb = fuelstart - fuelTaxout - MainForm.Fueltotal.Value;
								fuelClimbLBS = fuelstartLBS - fuelTaxoutLBS - MainForm.FueltotalLBS.Value;
								altwinddirection = winddirection;
								altwindaircraft = wind;
								LogMessage(" Climb time: " + lblClimbDur.Text);
								LogMessage(" Cruise at: " + currenttime + " - Cruise Altitude " + crsAlt + " Ft. - Cruise Altitude Flightplan: " + ((MainForm)f).crsAlt + " Ft.  - Altitude Aircraft: " + Math.Round(MainForm.AltChart.Value * 3.2808399) + " Ft. (MSL)  " + ialt + "  Altimeter");
								LogMessage(" Distance from Departure Airport: " + cruisedistance + " Nm.  - Framerates: " + 32768 / MainForm.FrameRate.Value);
								cruisedistance = Math.Round(Distance(lat, lon, latitDep, longiDep));
								lblApproaches.Text = "PHASE : Cruise";
								if (norlanixMessage)
								{
									MainForm.Message.Value = "Cruise Phase Reached\n";
									short messageTime = 15;
									MainForm.MessageTime.Value = messageTime;
									FSUIPCConnection.Process("Message");
								}
								if (GpsLogging)
								{
									if (!timerGpx.Enabled)
									{
										MakeGpx("Cruise");
										LogMessage(" GPS log Cruise ");
										if (extData)
										{
											MakeGpxExt(" ");
											LogMessage(" GPS log extended ");
										}
										timerGpx.Start();
										LogMessage(" GPS log start ");
									}
									else if (gpsTrack3)
									{
										LogMessage(" GPS log Cruise ");
										// Three-track GPX: the current segment and track are
										// closed and a new named track is opened in filegpx2, so
										// the file holds Departure, Cruise and Descent tracks.
										File.AppendAllText(filegpx2, "</trkseg>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "</trk>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<trk>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<name>Cruise</name>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<trkseg>" + Environment.NewLine);
									}
									WayPoint("Cruise");
									timerGpx.Interval = 1000;
								}
							}
							// Descent candidate during cruise: when vst drops below -300, the
							// time, local time, temperature and distance to the destination are
							// saved. While the descent continues the two branches alternate, so
							// the saved values are rewritten every second tick. The second descent
							// trigger below uses them.
							if (cruisetimereached != "" && descenttime == "")
							{
								if (vst < -300.0 && !descentMem)
								{
									fstime();
									descenttimeMem = currenttime;
									fstimeLocal();
									descenttimelocalMem = currenttime;
									tempDescent = MainForm.Temperature.Value / 256;
									descentdistanceMem = Math.Round(Distance(lat, lon, latitDes, longiDes));
									if (descentdistanceMem > distDesce)
									{
										distDesce = descentdistance;
									}
									descentMem = true;
								}
								else
								{
									descentMem = false;
								}
							}
							// First descent trigger, once via cruiseset: less than 5000 ft above
							// the field, not climbing faster than 100 ft/min, cruise reached, and
							// more than 400 ft below a cruise altitude of at least 1600. For lower
							// cruise altitudes the aircraft must be below 800 ft above the field.
							// Example: crsAlt 9000, ialt 8500 and 4800 ft above the field trigger
							// it.
							if ((Math.Round(MainForm.AltChart.Value * 3.2808399 - alternateElev) < 5000.0 & vst < 100.0 && cruisetimereached != "" & crsset && ialt < crsAlt - 400 && crsAlt >= 1600) || (Math.Round(MainForm.AltChart.Value * 3.2808399 - alternateElev) < 800.0 & vst < 100.0 && cruisetimereached != "" & crsset && crsAlt < 1600))
							{
								fstime();
								descenttime = currenttime;
								fstimeLocal();
								descenttimelocal = currenttime;
								// distDesce keeps the larger of its current value and the descent
								// distance.
								descentdistance = Math.Round(Distance(lat, lon, latitDes, longiDes), 2);
								if (descentdistance > distDesce)
								{
									distDesce = descentdistance;
								}
								descenttimeSet = true;
								cruiseset = true;
								fuelCruise = fuelstart - fuelTaxout - fuelClimb - MainForm.Fueltotal.Value;
								fuelCruiseLBS = fuelstartLBS - fuelTaxoutLBS - fuelClimbLBS - MainForm.FueltotalLBS.Value;
								LogMessage(" Cruise time: " + lblCruisedur.Text + "   Ap altitude: " + apaltitude + "  CrsAlt: " + lblCrsAlt.Text);
								LogMessage(" Descent1 at: " + currenttime + "   Altitude Aircraft: " + Math.Round(MainForm.AltChart.Value * 3.2808399) + " Ft. (MSL)  " + ialt + " Altimeter");
								LogMessage(" Distance from Destination Airport " + alternateIcao + " : " + Math.Round(alternateDist, 2) + " Nm.  - Framerates: " + 32768 / MainForm.FrameRate.Value);
								lblApproaches.Text = "PHASE : Descent";
								if (norlanixMessage)
								{
									if (crsAlt < 1600)
									{
										MainForm.Message.Value = "Descent Phase Established";
									}
									else
									{
										// Minimum altitude is the field elevation plus 1100,
										// rounded to hundreds with banker's rounding. 350 ft gives
										// 14.5, rounded to 14, so 1400; 360 ft gives 1500.
										double minAltitude = 0.0;
										minAltitude = Math.Round((alternateElev + 1100.0) / 100.0) * 100.0;
										MainForm.Message.Value = "Descent Phase Established \nDon't descent below " + minAltitude + " Ft. MSL (1100 Ft. AGL RW)\nUnless you are almost aligned for the Runway";
									}
									MainForm.MessageTime.Value = tm;
									FSUIPCConnection.Process("Message");
								}
								descentdistance = Math.Round(Distance(lat, lon, latitDes, longiDes));
								// Log copy named Log_D1_; a failing copy, such as one whose target
								// already exists, is ignored.
								try
								{
									logStamp = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
									logStamp = logStamp + icaoDep + "-to-" + icaoDes;
									System.IO.File.Copy("temp\\Log.txt", "temp\\Log_D1_" + logStamp + ".txt");
									string logFile = "temp\\Log_D1_" + logStamp + ".txt";
									sendfile(logFile);
								}
								catch
								{
								}
								if (GpsLogging)
								{
									if (!timerGpx.Enabled)
									{
										MakeGpx("Descent");
										if (extData)
										{
											LogMessage(" GPS log extended ");
											MakeGpxExt(" ");
										}
										timerGpx.Start();
										LogMessage(" GPS log start ");
									}
									else if (gpsTrack3)
									{
										LogMessage(" GPS log Descent ");
										File.AppendAllText(filegpx2, "</trkseg>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "</trk>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<trk>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<name>Descent</name>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<trkseg>" + Environment.NewLine);
									}
									WayPoint("Descent");
									timerGpx.Interval = 1000;
								}
							}
							// Second descent trigger: 1100 ft below the cruise altitude or below
							// the highest altitude reached, descending, with cruise reached but
							// not yet closed. It uses the time and distance saved when the descent
							// began, so the phase boundary sits at that earlier point.
							if ((ialt < crsAlt - 1100 || ialt < maxIalt - 1100.0) && vst < 0.0 && cruisetimereached != "" & !cruiseset)
							{
								fstime();
								descenttime = descenttimeMem;
								fstimeLocal();
								descenttimelocal = descenttimelocalMem;
								descentdistance = descentdistanceMem;
								descenttimeSet = true;
								cruiseset = true;
								fuelCruise = fuelstart - fuelTaxout - fuelClimb - MainForm.Fueltotal.Value;
								fuelCruiseLBS = fuelstartLBS - fuelTaxoutLBS - fuelClimbLBS - MainForm.FueltotalLBS.Value;
								LogMessage(" Cruise time: " + lblCruisedur.Text + "  Ap altitude: " + apaltitude + "  CrsAlt: " + lblCrsAlt.Text);
								LogMessage(" Descent2 at: " + currenttime + "  Altitude Aircraft: " + Math.Round(MainForm.AltChart.Value * 3.2808399) + " Ft. (MSL)  " + ialt + " Altimeter");
								LogMessage(" Distance from Destination Airport " + alternateIcao + " : " + Math.Round(alternateDist, 2) + "  Framerates: " + 32768 / MainForm.FrameRate.Value);
								lblApproaches.Text = "PHASE : Descent";
								if (norlanixMessage)
								{
									if (crsAlt < 1600)
									{
										MainForm.Message.Value = "Descent Phase Established";
									}
									else
									{
										double minAltitude = 0.0;
										minAltitude = Math.Round((alternateElev + 1100.0) / 100.0) * 100.0;
										MainForm.Message.Value = "Descent Phase Established \nDon't descent below " + minAltitude + " Ft. MSL (1100 Ft. AGL RW)\nUnless you are almost straight for the Runway";
									}
									MainForm.MessageTime.Value = tm;
									FSUIPCConnection.Process("Message");
								}
								logStamp = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
								logStamp = logStamp + icaoDep + "-to-" + icaoDes;
								try
								{
									System.IO.File.Copy("temp\\Log.txt", "temp\\Log_D2_" + logStamp + ".txt");
									string logFile = "temp\\Log_D2_" + logStamp + ".txt";
									sendfile(logFile);
								}
								catch
								{
								}
								if (GpsLogging)
								{
									if (!timerGpx.Enabled)
									{
										MakeGpx("Descent");
										if (extData)
										{
											LogMessage(" GPS log extended ");
											MakeGpxExt(" ");
										}
										timerGpx.Start();
										LogMessage(" GPS log start ");
									}
									else if (gpsTrack3)
									{
										LogMessage(" GPS log Descent ");
										File.AppendAllText(filegpx2, "</trkseg>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "</trk>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<trk>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<name>Descent</name>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<trkseg>" + Environment.NewLine);
									}
									WayPoint("Descent");
								}
							}
							// Fourth trigger, for flights without a cruise phase. && binds tighter
							// than ||, so any one of four cases fires it. First: below 5000 ft
							// above the field, nearer the destination than the departure,
							// descending faster than 100 ft/min, no cruise reached and different
							// airports. Second: descending after a failure. Third: a vertical
							// failure after a failure. Fourth: a landing without descent. Cruise
							// times are set to now when no cruise was recorded.
							if (Math.Round(MainForm.AltChart.Value * 3.2808399 - alternateElev) < 5000.0 & Distance(lat, lon, latitDes, longiDes) < Distance(lat, lon, latitDep, longiDep) & vst < -100.0 && !descenttimeSet && !crsset && icaoDep != icaoDes || vst < -100.0 && !descenttimeSet && MainForm.failOccur || (MainForm.verticalfail & !descenttimeSet && MainForm.failOccur) || !descenttimeSet && landedNocruise)
							{
								teleportDescent = false;
								fstime();
								descenttime = currenttime;
								if (!cruiseset)
								{
									cruisetimereached = currenttime;
								}
								fstimeLocal();
								descenttimelocal = currenttime;
								if (!cruiseset)
								{
									cruisetimereachedlocal = currenttime;
								}
								descentdistance = Math.Round(Distance(lat, lon, latitDes, longiDes));
								if (descentdistance > distDesce)
								{
									distDesce = descentdistance;
								}
								cruisedistance = descentdistance;
								tempDescent = MainForm.Temperature.Value / 256;
								lblDescentstart.Text = descenttimelocal + "   " + $"{descentdistance:N0}" + " Nm.  " + tempDescent + " °C";
								// Cruise is reported "Not Reached" when the highest altitude
								// stayed more than 200 ft below the cruise altitude, otherwise NA.
								if (!crsset & maxIalt < crsAlt - 200)
								{
									lblCruisereached.Text = "Not Reached";
								}
								else
								{
									lblCruisereached.Text = "NA";
								}
								crsset = true;
								cruiseset = true;
								descenttimeSet = true;
								fuelCruise = fuelstart - fuelTaxout - fuelClimb - MainForm.Fueltotal.Value;
								fuelCruiseLBS = fuelstartLBS - fuelTaxoutLBS - fuelClimbLBS - MainForm.FueltotalLBS.Value;
								LogMessage(" Cruise time: " + lblCruisedur.Text + "   Ap altitude: " + apaltitude + "   CrsAlt: " + lblCrsAlt.Text);
								LogMessage(" Descent4 at: " + currenttime + "  Altitude Aircraft: " + Math.Round(MainForm.AltChart.Value * 3.2808399) + " Ft. (MSL)  " + ialt + " Altimeter");
								LogMessage(" Distance from Destination Airport " + alternateIcao + " : " + Math.Round(alternateDist, 2) + " Nm.  - Framerates: " + 32768 / MainForm.FrameRate.Value);
								lblApproaches.Text = "PHASE : Descent";
								if (norlanixMessage)
								{
									if (crsAlt < 1600)
									{
										MainForm.Message.Value = "Descent Phase Established";
									}
									else
									{
										double minAltitude = 0.0;
										minAltitude = Math.Round((alternateElev + 1100.0) / 100.0) * 100.0;
										MainForm.Message.Value = "Descent Phase Established \nDon't descent below " + minAltitude + " Ft. MSL (1100 Ft. AGL RW)\nUnless you are almost straight for the Runway";
									}
									MainForm.MessageTime.Value = tm;
									FSUIPCConnection.Process("Message");
								}
								logStamp = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
								logStamp = logStamp + icaoDep + "-to-" + icaoDes;
								try
								{
									System.IO.File.Copy("temp\\Log.txt", "temp\\Log_D4_" + logStamp + ".txt");
									string logFile = "temp\\Log_D4_" + logStamp + ".txt";
									sendfile(logFile);
								}
								catch
								{
								}
								if (GpsLogging)
								{
									if (!timerGpx.Enabled)
									{
										MakeGpx("Descent");
										if (extData)
										{
											LogMessage(" GPS log extended ");
											MakeGpxExt(" ");
										}
										timerGpx.Start();
										LogMessage(" GPS log start ");
									}
									else if (gpsTrack3)
									{
										LogMessage(" GPS log Descent ");
										File.AppendAllText(filegpx2, "</trkseg>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "</trk>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<trk>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<name>Descent</name>" + Environment.NewLine);
										File.AppendAllText(filegpx2, "<trkseg>" + Environment.NewLine);
									}
									WayPoint("Descent");
								}
							}
							// Phase minutes are parsed from labels ending in " Min."; a parse
							// failure keeps the old value.
							try
							{
								climbmin = Convert.ToInt16(lblCD.Text.Remove(lblCD.Text.Length - 5));
							}
							catch (Exception)
							{
							}
							try
							{
								cruismin = Convert.ToInt16(lblCruisedur.Text.Remove(lblCruisedur.Text.Length - 5));
							}
							catch (Exception)
							{
							}
							// Climb average speed and distance use the same seconds-weighted
							// method as the taxi average. The cruise averages are reset to the
							// live values on each climb tick, so averaging starts from the values
							// at the top of climb.
							if (cruisetimereached == "")
							{
								climbSpeed = iasg;
								if (countclimb == 0)
								{
									climbSpeedaverage = climbSpeed;
								}
								minutCrs = MainForm.second.Value;
								if (!bufset)
								{
									buffer = minutCrs;
									bufset = true;
								}
								if (buffer != minutCrs)
								{
									bufset = false;
									acceleration = minutCrs - buffer;
									if (acceleration < 0)
									{
										acceleration += 60;
									}
									countclimbA += acceleration;
									if (countclimb > 0)
									{
										climbSpeedaveragebuf += climbSpeed * (double)acceleration;
										climbSpeedaverage = Math.Round(climbSpeedaveragebuf / (double)countclimbA);
									}
									countclimb++;
								}
								lblClimbspeed.Text = climbSpeedaverage + " Knt. " + Math.Round(climbSpeedaverage * 1.852) + " Km.";
								distClimb = climbSpeedaverage / 3600.0 * (double)countclimbA;
								lblCldist.Text = Math.Round(distClimb) + " Nm.";
								crsHeadingAvg = heading;
								crsCourseAvg = course;
								crsWindAvg = winddirection;
							}
							textBox2.Text = acceleration + "  " + countclimb;
							// Cruise averages: speed weighted by sim seconds, and wind speed as a
							// plain mean over changes of the second. Heading, course and wind
							// direction are running means with wrap handling: average 350 and new
							// heading 10 differ by 340, more than 180, so heading becomes 370, and
							// with countcruise 3 the mean is (350 * 3 + 370) / 4 = 355. Results
							// below 0.5 or above 360.5 shift by 360.
							if (cruisetimereached != "" && descenttime == "")
							{
								bool headingWrap = false;
								double headingDiff = 0.0;
								bool courseWrap = false;
								bool windWrap = false;
								double courseDiff = 0.0;
								double windDiff = 0.0;
								crsSpeed = iasg;
								if (countcruise == 0)
								{
									crsSpeedaverage = crsSpeed;
								}
								minutCrs = MainForm.second.Value;
								if (!bufset)
								{
									buffer = minutCrs;
									bufset = true;
								}
								if (buffer != minutCrs)
								{
									bufset = false;
									acceleration = minutCrs - buffer;
									if (acceleration < 0)
									{
										acceleration += 60;
									}
									countcruiseA += acceleration;
									if (countcruise > 0)
									{
										crsSpeedaveragebuf += crsSpeed * (double)acceleration;
										crsSpeedaverage = Math.Round(crsSpeedaveragebuf / (double)countcruiseA);
										crsWindSpeedaveragebuf += (double)wind;
										crsWindSpeedaverage = Math.Round(crsWindSpeedaveragebuf / (double)countcruise);
										headingDiff = (double)crsHeadingAvg - heading;
										if (headingDiff > 180.0 | headingDiff < -180.0)
										{
											headingWrap = true;
										}
										if ((double)crsHeadingAvg > heading & headingWrap)
										{
											heading += 360;
											headingWrap = false;
										}
										else if ((double)crsHeadingAvg < heading & headingWrap)
										{
											heading -= 360;
											headingWrap = false;
										}
										crsHeadingAvgB = (double)crsHeadingAvg * (double)countcruise;
										crsHeadingAvg = (crsHeadingAvgB + heading) / (countcruise + 1);
										if (crsHeadingAvg < 0.5)
										{
											crsHeadingAvg += 360.0;
										}
										if ((double)crsHeadingAvg > 360.5)
										{
											crsHeadingAvg -= 360.0;
										}
										courseDiff = (double)crsCourseAvg - course;
										if (courseDiff > 180.0 | courseDiff < -180.0)
										{
											courseWrap = true;
										}
										if ((double)crsCourseAvg > course & courseWrap)
										{
											course += 360;
											courseWrap = false;
										}
										else if ((double)crsCourseAvg < course & courseWrap)
										{
											course -= 360;
											courseWrap = false;
										}
										crsCourseAvgB = (double)crsCourseAvg * (double)countcruise;
										crsCourseAvg = (crsCourseAvgB + course) / (countcruise + 1);
										if (crsCourseAvg < 0.5)
										{
											crsCourseAvg += 360.0;
										}
										if ((double)crsCourseAvg > 360.5)
										{
											crsCourseAvg -= 360.0;
										}
										windDiff = (double)crsWindAvg - winddirection;
										if (windDiff > 180.0 | windDiff < -180.0)
										{
											windWrap = true;
										}
										if ((double)crsWindAvg > (double)winddirection & windWrap)
										{
											winddirection += 360;
											windWrap = false;
										}
										else if ((double)crsWindAvg < (double)winddirection & windWrap)
										{
											winddirection -= 360;
											windWrap = false;
										}
										crsWindAvgB = (double)crsWindAvg * (double)countcruise;
										crsWindAvg = (crsWindAvgB + (double)winddirection) / (countcruise + 1);
										if (crsWindAvg < 0.5)
										{
											crsWindAvg += 360.0;
										}
										if ((double)crsWindAvg > 360.5)
										{
											crsWindAvg -= 360.0;
										}
									}
									countcruise++;
								}
								if (avgcrs < 0.0)
								{
									avgcrs += 360.0;
								}
								lblCruisespeed.Text = crsSpeedaverage + " Knt. " + Math.Round(crsSpeedaverage * 1.852) + " Km.";
								lblWindcruise.Text = $"{Math.Round(crsWindAvg):000}°    {Math.Round(crsWindSpeedaverage):000}  Knt.";
								lblHeadingCourse.Text = $"{Math.Round(crsHeadingAvg):000}° Hdg    {Math.Round(crsCourseAvg):000}° Trk";
								// Cruise distance is the average knots / 3600 times the cruise
								// seconds.
								distCruis = crsSpeedaverage / 3600.0 * (double)countcruiseA;
								lblCrdist.Text = Math.Round(distCruis) + " Nm.";
							}
						}
						// FS2020 reminder, sent once within 10 Nm after departure.
						if (norlanixMessage && departed && dist < 10.0 && !mcduMessage && MainForm.simversion == "FS2020")
						{
							MainForm.Message.Value = "If your aircraft has an MCDU, FMC or FMS set the VOR1 in RAD NAV to the ILS frequency to see the glideslope in the Landing Chart.";
							MainForm.MessageTime.Value = tm;
							FSUIPCConnection.Process("Message");
							mcduMessage = true;
						}
						try
						{
							descemin = Convert.ToInt16(lblDD.Text.Remove(lblDD.Text.Length - 5));
						}
						catch (Exception)
						{
						}
						// Descent average speed and distance use the same method; distDesce is
						// replaced here by the computed descent distance.
						if (descenttime != "")
						{
							lblCrdist.Text = Math.Round(distCruis) + " Nm.";
							descentSpeed = iasg;
							if (countdescent == 0)
							{
								descentSpeedaverage = descentSpeed;
							}
							minutCrs = MainForm.second.Value;
							if (!bufset)
							{
								buffer = minutCrs;
								bufset = true;
							}
							if (buffer != minutCrs)
							{
								bufset = false;
								acceleration = minutCrs - buffer;
								if (acceleration < 0)
								{
									acceleration += 60;
								}
								countdescentA += acceleration;
								if (countdescent > 0)
								{
									descentSpeedaveragebuf += descentSpeed * (double)acceleration;
									descentSpeedaverage = Math.Round(descentSpeedaveragebuf / (double)countdescentA);
								}
								countdescent++;
							}
							lblDescentspeed.Text = descentSpeedaverage + " Knt. " + Math.Round(descentSpeedaverage * 1.852) + " Km.";
							distDesce = descentSpeedaverage / 3600.0 * (double)countdescentA;
							lblDedist.Text = Math.Round(distDesce) + " Nm.";
						}
						FSUIPCConnection.Process();
						// bankTd keeps the signed bank for touchdown before bank is made absolute
						// for the maximum.
						bankTd = bank;
						bank = Math.Abs(bank);
						if (bank > bankMax)
						{
							bankMax = bank;
							lblBankspeed.Text = "at: " + $"{ialt:N0}" + " Ft. " + ias + " Knt.";
						}
						if (vst > vsMax)
						{
							vsMax = vst;
							lblVerticalmax.Text = $"{vsMax:N0}" + "  Ft/m.";
						}
						if (vst < vsMin)
						{
							vsMin = vst;
							lblVerticalmin.Text = $"{vsMin:N0}" + "  Ft/m.";
						}
						// pitchMax and pitchMin are in the raw sign and the labels negate
						// pitchMin; the pitch forces come from the simulator's g-force extremes.
						if (pitch > pitchMax)
						{
							pitchMax = pitch;
							pitchforceMax = Math.Round(MainForm.Gforcemax.Value, 1);
						}
						if (pitch < pitchMin)
						{
							pitchMin = pitch;
							pitchforceMin = Math.Round(MainForm.Gforcemin.Value, 1);
						}
						// G-force extremes are taken only after moving away from the takeoff
						// point. The distance is measured from latTo, lonTo, or from the departure
						// airport when the flight started in the air (thrust label NA). Details
						// are shown above 1.3 G or below 0.8 G.
						if (Distance(latTo, lonTo, lat, lon) > 0.0)
						{
							if (bank < 0.0)
							{
								bank *= -1.0;
							}
							if (gforce > gforcemax)
							{
								gforcemax = gforce;
								distairbornmax = Distance(latTo, lonTo, lat, lon);
								if (lblThrust.Text == "NA")
								{
									distairbornmax = Distance(latitDep, longiDep, lat, lon);
								}
								if (gforcemax > 1.3)
								{
									lblForcemax.Text = "IAS: " + ias + " VS: " + vst + " Pt: " + pitch * -1.0 + "° Bk: " + bank + "° AGL: " + galt + " Ft.";
								}
							}
							if (gforce < gforcemin)
							{
								gforcemin = gforce;
								distairbornmin = Distance(latTo, lonTo, lat, lon);
								if (lblThrust.Text == "NA")
								{
									distairbornmin = Distance(latitDep, longiDep, lat, lon);
								}
								if (gforcemin < 0.8)
								{
									lblForcemin.Text = "IAS: " + ias + " VS: " + vst + " Pt: " + pitch * -1.0 + "° Bk: " + bank + "° AGL: " + galt + " Ft.";
								}
							}
						}
						FSUIPCConnection.Process();
						// The labels show whole miles when started in the air or beyond 9.99 Nm,
						// only the G value inside the normal band, and two decimals otherwise.
						if (lblThrust.Text == "NA" | (distairbornmax > 9.99))
						{
							lblGforce.Text = $"{gforcemax:0.00}" + " G     " + $"{distairbornmax:N0}" + " Nm. from TakeOff.";
						}
						else if (gforcemax <= 1.3)
						{
							lblGforce.Text = $"{gforcemax:0.00}" + " G ";
						}
						else
						{
							lblGforce.Text = $"{gforcemax:0.00}" + " G     " + $"{distairbornmax:0.00}" + " Nm. from TakeOff.";
						}
						if (lblThrust.Text == "NA" | (distairbornmin > 9.99))
						{
							lblGforceMin.Text = $"{gforcemin:0.00}" + " G     " + $"{distairbornmin:N0}" + " Nm. from TakeOff.";
						}
						else if (gforcemin >= 0.8)
						{
							lblGforceMin.Text = $"{gforcemin:0.00}" + " G ";
						}
						else
						{
							lblGforceMin.Text = $"{gforcemin:0.00}" + " G     " + $"{distairbornmin:0.00}" + " Nm. from TakeOff.";
						}
						lblBankmax.Text = $"{bankMax:0.0}" + "° ";
						lblPitchmax.Text = $"{pitchMax:0.0}" + "° ";
						lblPitchmin.Text = $"{pitchMin * -1.0:0.0}" + "° ";
						lblOverspeed.Text = overSpeed ?? "";
						lblStall.Text = stAll ?? "";
						// The AOA maximum is taken only below 15. Between 8 and 10 the label turns
						// red, and from 10 it reads Stalled. The next check raises aoamax for any
						// larger value, including 15 and above, without changing the label.
						if (aoa > aoamax && aoa < 15.0)
						{
							aoamax = aoa;
							lblAOA.Text = aoamax + "   " + ias + " Knt.    AGL: " + $"{galt:N0}" + " Ft.";
							if (aoamax > 8.0 && aoamax < 10.0)
							{
								lblAOA.ForeColor = Color.Red;
								lblAOA.Text = aoamax + "   " + ias + " Knt.    AGL: " + $"{galt:N0}" + " Ft.";
							}
							if (aoamax >= 10.0)
							{
								lblAOA.Text = aoamax + "   Stalled!";
							}
						}
						if (aoa > aoamax)
						{
							aoamax = aoa;
						}
						// Spoiler arming is tested in this order: A32NX L-variable, PMDG NG3
						// offset, generic Spoilers between 4800 and 4900 or the armed flag, PMDG
						// arm at 1, PMDG 777 arm at 25. The first match records altitude, IAS and
						// a waypoint.
						if (!(spoilerarmed == "Yes"))
						{
							double spoilersArmedLVar = FSUIPCConnection.ReadLVar("L:A32NX_SPOILERS_ARMED");
							if (spoilersArmedLVar == 1.0 && MainForm.fbw)
							{
								spoilerarmed = "Yes";
								spoilerfeet = ialt;
								spoilerspeed = ias;
								WayPoint("SpoilersArmed");
							}
							else if (MainForm.pmdg20737 && MainForm.SpoilerArmedPmdg20737.Value == 1)
							{
								spoilerarmed = "Yes";
								spoilerfeet = ialt;
								spoilerspeed = ias;
								WayPoint("SpoilersArmed");
							}
							else if ((MainForm.Spoilers.Value > 4800 && MainForm.Spoilers.Value < 4900) || MainForm.Spoilersarmed.Value == 1)
							{
								spoilerarmed = "Yes";
								spoilerfeet = ialt;
								spoilerspeed = ias;
								WayPoint("SpoilersArmed");
							}
							else if (MainForm.SpoilerPmdgArm.Value == 1)
							{
								spoilerarmed = "Yes";
								spoilerfeet = ialt;
								spoilerspeed = ias;
								WayPoint("SpoilersArmed");
							}
							else if (MainForm.SpoilerPmdgArm777.Value == 25)
							{
								spoilerarmed = "Yes";
								spoilerfeet = ialt;
								spoilerspeed = ias;
								WayPoint("SpoilersArmed");
							}
						}
						// The disarm check depends on the aircraft. The generic window, 4700 to
						// 4900, is wider than the arming window, so small movements do not toggle
						// the state.
						if (spoilerarmed == "Yes")
						{
							if (MainForm.fbw)
							{
								double spoilersArmedLVar = FSUIPCConnection.ReadLVar("L:A32NX_SPOILERS_ARMED");
								if (spoilersArmedLVar == 0.0)
								{
									spoilerarmed = "No";
									WayPoint("SpoilersDisArmed");
								}
							}
							else if (MainForm.pmdg20737 && MainForm.SpoilerArmedPmdg20737.Value == 0)
							{
								spoilerarmed = "No";
								WayPoint("SpoilersDisArmed");
							}
							else if (!(MainForm.pmdg737 || MainForm.pmdg747 || MainForm.pmdg777 || MainForm.pmdg20737) && (MainForm.Spoilers.Value < 4700 || MainForm.Spoilers.Value > 4900))
							{
								spoilerarmed = "No";
								WayPoint("SpoilersDisArmed");
							}
							else if ((MainForm.pmdg737 || MainForm.pmdg747) && MainForm.SpoilerPmdgArm.Value != 1)
							{
								spoilerarmed = "No";
								WayPoint("SpoilersDisArmed");
							}
							else if (MainForm.pmdg777 && MainForm.SpoilerPmdgArm777.Value != 25)
							{
								spoilerarmed = "No";
								WayPoint("SpoilersDisArmed");
							}
						}
						// Any value other than Yes is normalised to No.
						if (spoilerarmed != "Yes")
						{
							spoilerarmed = "No";
						}
						// From here on galt means feet above the alternate field elevation, which
						// the gear, idle, gate and flap code below relies on.
						galt = MainForm.AltChart.Value * 3.2808399 - alternateElev;
						gear = MainForm.GearL.Value;
						// Outside FS9 the gear-up label follows the live values on every tick
						// until gear up is recorded; FS9 shows Gear Down while the gear value is
						// above 1000.
						if (MainForm.simversion != "FS9" && !gearset && !departed && !gearFixed)
						{
							gearupspeed = ias;
							gearupalt = MainForm.AltChart.Value * 3.2808399 - alternateElev;
							geartime = currenttimesec;
							lblGearup.Text = geartime + "  " + $"{gearupalt:N0}" + " Ft. " + gearupspeed + " Knt.";
						}
						else if (MainForm.simversion == "FS9" && gear > 1000 && !gearset)
						{
							lblGearup.Text = "Gear Down";
						}
						// Gear up is recorded once, when GearL drops below 15000, with the IAS and
						// the height above the field.
						if (gear < 15000 && !gearset && !departed && !gearFixed)
						{
							gearupspeed = ias;
							gearupalt = MainForm.AltChart.Value * 3.2808399 - alternateElev;
							gearset = true;
							geartime = currenttimesec;
							WayPoint("GearUp");
							lblGearup.Text = geartime + "  " + $"{gearupalt:N0}" + " Ft. " + gearupspeed + " Knt.";
							LogMessage("Gear Up " + lblGearup.Text + "   Elevation RW: " + alternateElev + " ft.");
						}
						// Gear-down snapshot: while gearSet is false the values are copied on
						// every tick, so when gear extension sets gearSet they hold the last
						// values before it.
						if (!gearSet)
						{
							crsgear = course;
							hdggear = Convert.ToInt16(heading);
							gearalt = galt;
							gearspeed = ias;
							windgear = wind;
							winddirgear = winddirection;
							distgear = Math.Round(dist);
							latgear = lat;
							longear = lon;
							pitchgear = pitch * -1.0;
						}
						// A gear retraction during the climb after a recorded extension rearms
						// gearSet.
						if (!departed)
						{
							if (gear < 15000 && gearSet && gearset && !gearFixed)
							{
								gearSet = false;
								WayPoint("GearUp");
								LogMessage(" Gear Up ");
							}
						}
						// Autothrottle and autopilot disconnects are tracked for each aircraft
						// family. The first tick off records IAS, height and a waypoint, and
						// engaging again rearms it. The labels show --- while engaged, or when the
						// system was never engaged during the climb.
						if (MainForm.pmdg737)
						{
							if (MainForm.AutoSpeedPmdg737.Value == 0 && MainForm.Am.Value == 0 && !throttleset)
							{
								AtOn = false;
								throttlespeed = ias;
								throttlealt = galt;
								throttleset = true;
								WayPoint("A-Speed Off");
							}
							if ((MainForm.AutoSpeedPmdg737.Value == 1 || MainForm.Am.Value == 1) && throttleset)
							{
								throttleset = false;
								AtOn = true;
								WayPoint("A-Speed On");
							}
							if (MainForm.AutoPilotPmdg737.Value == 0 && !apset)
							{
								ApOn = false;
								apspeed = ias;
								apalt = galt;
								apset = true;
								WayPoint("A-Pilot Off");
							}
							if (MainForm.AutoPilotPmdg737.Value == 1 && apset)
							{
								ApOn = true;
								apset = false;
								WayPoint("A-Pilot On");
							}
							if (MainForm.AutoSpeedPmdg737.Value == 1)
							{
								lblAthrottle.Text = "---";
							}
							else if (!atDepartureset)
							{
								lblAthrottle.Text = "---";
							}
							else
							{
								lblAthrottle.Text = $"{throttlealt:N0}" + " Ft.  -  " + throttlespeed + " Knt.";
							}
							if (MainForm.AutoPilotPmdg737.Value == 1)
							{
								lblAp.Text = "---";
							}
							else if (!apDepartureset)
							{
								lblAp.Text = "---";
							}
							else
							{
								lblAp.Text = $"{apalt:N0}" + " Ft.  -  " + apspeed + " Knt.";
							}
						}
						else if (MainForm.pmdg747)
						{
							if (MainForm.AutoSpeedPmdg747.Value == 0 && MainForm.Am.Value == 0 && !throttleset)
							{
								AtOn = false;
								throttlespeed = ias;
								throttlealt = galt;
								throttleset = true;
								WayPoint("A-Speed Off");
							}
							if ((MainForm.AutoSpeedPmdg747.Value == 1 || MainForm.Am.Value == 1) && throttleset)
							{
								AtOn = true;
								throttleset = false;
								WayPoint("A-Speed On");
							}
							if (MainForm.AutoPilotPmdg747.Value == 0 && !apset)
							{
								ApOn = false;
								apspeed = ias;
								apalt = galt;
								apset = true;
								WayPoint("A-Pilot Off");
							}
							if (MainForm.AutoPilotPmdg747.Value == 1 && apset)
							{
								ApOn = true;
								apset = false;
								WayPoint("A-Pilot On");
							}
							if (MainForm.AutoSpeedPmdg747.Value == 1)
							{
								lblAthrottle.Text = "---";
							}
							else if (!atDepartureset)
							{
								lblAthrottle.Text = "---";
							}
							else
							{
								lblAthrottle.Text = $"{throttlealt:N0}" + " Ft.  -  " + throttlespeed + " Knt.";
							}
							if (MainForm.AutoPilotPmdg747.Value == 1)
							{
								lblAp.Text = "---";
							}
							else if (!apDepartureset)
							{
								lblAp.Text = "---";
							}
							else
							{
								lblAp.Text = $"{apalt:N0}" + " Ft.  -  " + apspeed + " Knt.";
							}
						}
						else if (MainForm.pmdg777)
						{
							if (MainForm.AutoSpeedPmdg777.Value == 0 && MainForm.Am.Value == 0 && !throttleset)
							{
								AtOn = false;
								throttlespeed = ias;
								throttlealt = galt;
								throttleset = true;
								WayPoint("A-Speed Off");
							}
							if ((MainForm.AutoSpeedPmdg777.Value == 1 || MainForm.Am.Value == 1) && throttleset)
							{
								AtOn = true;
								throttleset = false;
								WayPoint("A-Speed On");
							}
							if (MainForm.AutoPilotPmdg777.Value == 0 && !apset)
							{
								ApOn = false;
								apspeed = ias;
								apalt = galt;
								apset = true;
								WayPoint("A-Pilot Off");
							}
							if ((MainForm.Ap.Value == 1 || MainForm.AutoPilotPmdg777.Value == 1) && apset)
							{
								ApOn = true;
								apset = false;
								WayPoint("A-Pilot On");
							}
							if (MainForm.AutoSpeedPmdg777.Value == 1)
							{
								lblAthrottle.Text = "---";
							}
							else if (!atDepartureset)
							{
								lblAthrottle.Text = "---";
							}
							else
							{
								lblAthrottle.Text = $"{throttlealt:N0}" + " Ft.  -  " + throttlespeed + " Knt.";
							}
							if (MainForm.Ap.Value == 1 || MainForm.AutoPilotPmdg777.Value == 1)
							{
								lblAp.Text = "---";
							}
							else if (!apDepartureset)
							{
								lblAp.Text = "---";
							}
							else
							{
								lblAp.Text = $"{apalt:N0}" + " Ft.  -  " + apspeed + " Knt.";
							}
						}
						else if (MainForm.fbw)
						{
							double autopilot1 = FSUIPCConnection.ReadLVar("L:A32NX_AUTOPILOT_1_ACTIVE");
							double autopilot2 = FSUIPCConnection.ReadLVar("L:A32NX_AUTOPILOT_2_ACTIVE");
							double autothrust = FSUIPCConnection.ReadLVar("L:A32NX_AUTOTHRUST_STATUS");
							if (autothrust < 2.0 && !throttleset)
							{
								AtOn = false;
								throttlespeed = ias;
								throttlealt = galt;
								throttleset = true;
								WayPoint("A-Speed Off");
							}
							if (autothrust == 2.0 && throttleset)
							{
								AtOn = true;
								throttleset = false;
								WayPoint("A-Speed On");
							}
							if (autopilot1 == 0.0 && autopilot2 == 0.0 && !apset)
							{
								ApOn = false;
								apspeed = ias;
								apalt = galt;
								apset = true;
								WayPoint("A-Pilot Off");
							}
							if ((autopilot1 == 1.0 || autopilot2 == 1.0) && apset)
							{
								ApOn = true;
								apset = false;
								WayPoint("A-Pilot On");
							}
							if (autothrust == 2.0)
							{
								lblAthrottle.Text = "---";
							}
							else if (!atDepartureset)
							{
								lblAthrottle.Text = "---";
							}
							else
							{
								lblAthrottle.Text = $"{throttlealt:N0}" + " Ft.  -  " + throttlespeed + " Knt.";
							}
							if (autopilot1 == 1.0 || autopilot2 == 1.0)
							{
								lblAp.Text = "---";
							}
							else if (!apDepartureset)
							{
								lblAp.Text = "---";
							}
							else
							{
								lblAp.Text = $"{apalt:N0}" + " Ft.  -  " + apspeed + " Knt.";
							}
						}
						else if (MainForm.pmdg20737)
						{
							if (MainForm.AutoSpeedPmdg20737.Value == 0 && !throttleset)
							{
								AtOn = false;
								throttlespeed = ias;
								throttlealt = galt;
								throttleset = true;
								WayPoint("A-Speed Off");
							}
							if (MainForm.AutoSpeedPmdg20737.Value == 1 && throttleset)
							{
								throttleset = false;
								AtOn = true;
								WayPoint("A-Speed On");
							}
							if (MainForm.AutoPilotPmdg20737.Value == 0 && !apset)
							{
								ApOn = false;
								apspeed = ias;
								apalt = galt;
								apset = true;
								WayPoint("A-Pilot Off");
							}
							if (MainForm.AutoPilotPmdg20737.Value == 1 && apset)
							{
								ApOn = true;
								apset = false;
								WayPoint("A-Pilot On");
							}
							if (MainForm.AutoSpeedPmdg20737.Value == 1)
							{
								lblAthrottle.Text = "---";
							}
							else if (!atDepartureset)
							{
								lblAthrottle.Text = "---";
							}
							else
							{
								lblAthrottle.Text = $"{throttlealt:N0}" + " Ft.  -  " + throttlespeed + " Knt.";
							}
							if (MainForm.AutoPilotPmdg20737.Value == 1)
							{
								lblAp.Text = "---";
							}
							else if (!apDepartureset)
							{
								lblAp.Text = "---";
							}
							else
							{
								lblAp.Text = $"{apalt:N0}" + " Ft.  -  " + apspeed + " Knt.";
							}
						}
						else
						{
							if (MainForm.At.Value == 0 && MainForm.Am.Value == 0 && !throttleset)
							{
								AtOn = false;
								throttlespeed = ias;
								throttlealt = galt;
								throttleset = true;
								WayPoint("A-Speed Off");
							}
							if ((MainForm.At.Value == 1 || MainForm.Am.Value == 1) && throttleset)
							{
								AtOn = true;
								throttleset = false;
								WayPoint("A-Speed On");
							}
							if (MainForm.Ap.Value == 0 && !apset)
							{
								ApOn = false;
								apspeed = ias;
								apalt = galt;
								apset = true;
								WayPoint("A-Pilot Off");
							}
							if (MainForm.Ap.Value == 1 && apset)
							{
								ApOn = true;
								apset = false;
								WayPoint("A-Pilot On");
							}
							if (MainForm.At.Value == 1 || MainForm.Am.Value == 1)
							{
								lblAthrottle.Text = "---";
							}
							else if (!atDepartureset)
							{
								lblAthrottle.Text = "---";
							}
							else
							{
								lblAthrottle.Text = $"{throttlealt:N0}" + " Ft.  -  " + throttlespeed + " Knt.";
							}
							if (MainForm.Ap.Value == 1)
							{
								lblAp.Text = "---";
							}
							else if (!apDepartureset)
							{
								lblAp.Text = "---";
							}
							else
							{
								lblAp.Text = $"{apalt:N0}" + " Ft.  -  " + apspeed + " Knt.";
							}
						}
						// Descent gates: while above a gate, the position, distance and pitch are
						// overwritten on each tick, so after crossing below they hold the last
						// tick above. Example: at 5100 and then 4990 ft, the 5000 ft gate keeps
						// the values from 5100.
						if (descenttime != "")
						{
							if (galt >= 10000.0)
							{
								lat10000 = lat;
								lon10000 = lon;
								dist10000 = Math.Round(dist);
								lbl10000pitch.Text = $"{pitch * -1.0:0.0}" + "°";
							}
							if (galt >= 5000.0)
							{
								lat5000 = lat;
								lon5000 = lon;
								dist5000 = Math.Round(dist);
								lbl5000pitch.Text = $"{pitch * -1.0:0.0}" + "°";
							}
							if (galt >= 2500.0)
							{
								lat2500 = lat;
								lon2500 = lon;
								dist2500 = Math.Round(dist);
								lbl2500pitch.Text = $"{pitch * -1.0:0.0}" + "°";
							}
							if (galt >= 1000.0)
							{
								lat1000 = lat;
								lon1000 = lon;
								dist1000 = Math.Round(dist);
								lbl1000pitch.Text = $"{pitch * -1.0:0.0}" + "°";
								// check1000 fires once between 1000 and 1100 ft and only rebuilds
								// logStamp.
								if (!check1000 && galt < 1100.0)
								{
									logStamp = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
									logStamp = logStamp + icaoDep + "-to-" + icaoDes;
									check1000 = true;
								}
							}
							// The low gates use the distance to the localiser point on an ILS
							// approach and the distance to the airport otherwise, and the labels
							// change to match.
							if (galt < 1500.0 & descenttime != "")
							{
								if (galt >= 500.0)
								{
									lat500 = lat;
									lon500 = lon;
									if (ilss)
									{
										dist500 = distnav;
										label28.Text = (label39.Text = "Distance to TD :");
									}
									else
									{
										label28.Text = (label39.Text = "Dist to Airport :");
										dist500 = dist;
									}
								}
								if (galt >= 400.0)
								{
									lat400 = lat;
									lon400 = lon;
									if (ilss)
									{
										dist400 = distnav;
									}
									else
									{
										dist400 = dist;
									}
								}
								if (galt >= 300.0)
								{
									lat300 = lat;
									lon300 = lon;
									if (ilss)
									{
										dist300 = distnav;
									}
									else
									{
										dist300 = dist;
									}
								}
								if (galt >= 200.0)
								{
									lat200 = lat;
									lon200 = lon;
									if (ilss)
									{
										dist200 = distnav;
									}
									else
									{
										dist200 = dist;
									}
								}
								if (galt >= 100.0)
								{
									lat100 = lat;
									lon100 = lon;
									if (ilss)
									{
										dist100 = distnav;
									}
									else
									{
										dist100 = dist;
									}
								}
								if (galt >= 50.0)
								{
									lat50 = lat;
									lon50 = lon;
									if (ilss)
									{
										dist50 = distnav;
									}
									else
									{
										dist50 = dist;
									}
								}
								// The idle point's position, pitch and distance follow the
								// aircraft until idle thrust is detected.
								if (!speedidleSet)
								{
									latidle = lat;
									lonidle = lon;
									if (ilss)
									{
										distIdle = distnav;
									}
									else
									{
										distIdle = dist;
									}
									pitchidle = pitch * -1.0;
								}
							}
							if (galt >= 10000.0)
							{
								crs10000 = course;
								hdg10000 = Convert.ToInt16(heading);
								speed10000 = ias;
								vs10000 = vst;
								wind10000 = wind;
								winddir10000 = winddirection;
							}
							if (galt >= 5000.0)
							{
								crs5000 = course;
								hdg5000 = Convert.ToInt16(heading);
								speed5000 = ias;
								vs5000 = vst;
								wind5000 = wind;
								winddir5000 = winddirection;
							}
							if (galt >= 2500.0)
							{
								crs2500 = course;
								hdg2500 = Convert.ToInt16(heading);
								speed2500 = ias;
								vs2500 = vst;
								wind2500 = wind;
								winddir2500 = winddirection;
							}
							// When the landing chart is not running, the low-gate parameters are
							// taken here.
							if (galt <= 1500.0 && !timerChart.Enabled)
							{
								lbl50pitch.Text = $"{pitch * -1.0:0.0}" + "°";
								lbl100pitch.Text = $"{pitch * -1.0:0.0}" + "°";
								lbl300pitch.Text = $"{pitch * -1.0:0.0}" + "°";
								lbl500pitch.Text = $"{pitch * -1.0:0.0}" + "°";
								if (galt >= 1000.0)
								{
									crs1000 = course;
									hdg1000 = Convert.ToInt16(heading);
									speed1000 = ias;
									vs1000 = vst;
									wind1000 = wind;
									winddir1000 = winddirection;
								}
								if (galt >= 500.0)
								{
									crs500 = course;
									hdg500 = Convert.ToInt16(heading);
									speed500 = ias;
									vs500 = vst;
									wind500 = wind;
									winddir500 = winddirection;
								}
								if (galt >= 300.0)
								{
									crs300 = course;
									hdg300 = Convert.ToInt16(heading);
									speed300 = ias;
									vs300 = vst;
									wind300 = wind;
									winddir300 = winddirection;
								}
								if (galt >= 100.0)
								{
									crs100 = course;
									hdg100 = Convert.ToInt16(heading);
									speed100 = ias;
									vs100 = vst;
									wind100 = wind;
									winddir100 = winddirection;
								}
								if (galt >= 50.0)
								{
									crs50 = course;
									hdg50 = Convert.ToInt16(heading);
									speed50 = ias;
									vs50 = vst;
									wind50 = wind;
									winddir50 = winddirection;
								}
							}
							if (!speedidleSet)
							{
								crsidle = course;
								hdgidle = Convert.ToInt16(heading);
								windidle = wind;
								winddiridle = winddirection;
							}
							// Between 4800 and 5000 ft above the field the phase label reads
							// Approach.
							if (galt >= 4800.0 & galt <= 5000.0)
							{
								lblApproaches.Text = "Approach";
							}
						}
						windtd = wind;
						winddirtd = winddirection;
						// Idle detection: throttle below 0.02 fixes the IAS and height once, and
						// below 100 ft the height comes from Galt4. Throttle at 0.02 or more
						// clears it, so the last reduction to idle is the one reported.
						if (!speedidleSet)
						{
							speedidle = ias;
							altidle = galt;
						}
						if (galt > 100.0)
						{
							if (throttle < 0.02 && !speedidleSet)
							{
								speedidle = ias;
								altidle = galt;
								speedidleSet = true;
							}
						}
						else if (throttle < 0.02 && !speedidleSet)
						{
							speedidle = ias;
							altidle = Math.Round(MainForm.Galt4.Value / 65536 * 3.2808399);
							speedidleSet = true;
						}
						if (throttle >= 0.02 && speedidleSet)
						{
							speedidleSet = false;
							speedidle = 0;
							altidle = 0.0;
						}
						// Overspeed and stall are edge-detected: the first tick on stores the
						// details and a waypoint, and the tick it ends increments the count shown
						// in the next label.
						if (MainForm.Overspeed.Value == 1 && !overspeed)
						{
							overspeed = true;
							overSpeed = $"{ialt:N0}" + " Ft. MSL   " + ias + " Knt.   VS: " + $"{vst:N0}";
							label59.Text = "Overspeed " + (overspeedOcur + 1) + "x at :";
							WayPoint("Overspeed");
						}
						if (MainForm.Stall.Value == 1 && !stall)
						{
							stall = true;
							stAll = $"{Math.Round(MainForm.Galt4.Value / 65536 * 3.2808399):N0}" + " Ft. AGL   " + ias + " Knt.   VS: " + $"{vst:N0}";
							label42.Text = "Stall " + (stalOcur + 1) + "x at :";
							WayPoint("Stalled");
						}
						if (MainForm.Overspeed.Value == 0 && overspeed)
						{
							overspeedOcur++;
							overspeed = false;
						}
						if (MainForm.Stall.Value == 0 && stall)
						{
							stalOcur++;
							stall = false;
						}
						// During descent departed is set, which ends the climb tracking above, and
						// level-offs are detected.
						if (descenttime != "")
						{
							departed = true;
							if (ground == 0 && !formnormal && (ialt < 14000.0 || galt < 14000.0))
							{
								formnormal = true;
							}
							// A level-off needs vertical speed within ±50 ft/min above 1000 ft for
							// 10 s. While CDAbufset is false, bufcda moves to now + 10 s on each
							// tick; the first level tick freezes it, and once the time passes it
							// the altitude rounded to 100 ft is stored. Leaving that level by more
							// than 300 ft rearms it, and descending before any level clears the
							// freeze.
							Atime = DateTime.Now.Subtract(DateTime.MinValue).TotalSeconds;
							if (level == 0.0 && vst <= -50.0)
							{
								CDAbufset = false;
							}
							if (!CDAbufset)
							{
								bufcda = Math.Round(Atime) + 10.0;
							}
							if (vst < 50.0 && vst > -50.0 && galt > 1000.0 && !levelSet)
							{
								CDAbufset = true;
								if (bufcda < Atime)
								{
									levelSet = true;
									level = Math.Round(MainForm.AltChart.Value * 3.2808399 / 100.0) * 100.0;
									fstime();
									leveltime = currenttime;
									if (alternateDist < 10.0)
									{
										lblLevelDistance.Text = $"{Math.Round(alternateDist, 2):N2}" + " Nm.";
									}
									else
									{
										lblLevelDistance.Text = $"{Math.Round(alternateDist):N0}" + " Nm.";
									}
									lblLevel.Text = $"{level:N0}" + " Ft.";
								}
							}
							if (ialt > level + 300.0 || ialt < level - 300.0)
							{
								levelSet = false;
							}
						}
						// Flap extension stages 1 to 8 during cruise or descent. A stage is
						// confirmed when flapPosition has not risen for flapDelay seconds: each
						// rise moves buf to the rounded time + 2, and the stage records IAS and
						// altitude when the rounded time equals buf. The PMDG NG3 confirms on its
						// detent values 1, 2, 5, 10, 15, 25, 30 and 40 instead.
						int flapDelay = 2;
						// flapPosition below 1 (fully up) clears stage 1 and the memory.
						if (flapPosition < 1)
						{
							flapset1 = false;
							mem = 0;
						}
						if (cruisetimereached != "" || descenttime != "")
						{
							Atime = DateTime.Now.Subtract(DateTime.MinValue).TotalSeconds;
							// Staging runs only while the flap has not moved below the previous
							// tick's value, held in mem.
							if (flapPosition >= mem)
							{
								if (!flapset1 && !flapset2)
								{
									if (flapPosition > flaps1)
									{
										flaps1 = flapPosition;
										buf = Math.Round(Atime) + (double)flapDelay;
									}
									seconde = Math.Round(Atime);
									if (MainForm.pmdg20737 && Convert.ToInt32(MainForm.FlapPmdg20737.Value) == 1)
									{
										flapset1 = true;
										flaps2 = flaps1;
										flaps1v = flaps1;
										flap1speed = ias;
										flaps1alt = ialt;
										WayPoint("Flap1");
									}
									else if (buf == seconde && !MainForm.pmdg20737)
									{
										flapset1 = true;
										flaps2 = flaps1;
										flaps1v = flaps1;
										flap1speed = ias;
										flaps1alt = ialt;
										WayPoint("Flap1");
									}
								}
								if (!flapset2 && flapset1)
								{
									if (flapPosition > flaps2)
									{
										flaps2 = flapPosition;
										control = true;
										buf = Math.Round(Atime) + (double)flapDelay;
									}
									seconde = Math.Round(Atime);
									if (MainForm.pmdg20737 && Convert.ToInt32(MainForm.FlapPmdg20737.Value) == 2)
									{
										flapset2 = true;
										flaps3 = flaps2;
										flaps2v = flaps2;
										control = false;
										flap2speed = ias;
										flaps2alt = ialt;
										WayPoint("Flap2");
									}
									else if (buf == seconde && control && !MainForm.pmdg20737)
									{
										flapset2 = true;
										flaps3 = flaps2;
										flaps2v = flaps2;
										control = false;
										flap2speed = ias;
										flaps2alt = ialt;
										WayPoint("Flap2");
									}
								}
								if (!flapset3 && flapset2)
								{
									if (flapPosition > flaps3)
									{
										flaps3 = flapPosition;
										control = true;
										buf = Math.Round(Atime) + (double)flapDelay;
									}
									seconde = Math.Round(Atime);
									if (MainForm.pmdg20737 && Convert.ToInt32(MainForm.FlapPmdg20737.Value) == 5)
									{
										flapset3 = true;
										flaps4 = flaps3;
										flaps3v = flaps3;
										control = false;
										flap3speed = ias;
										flaps3alt = ialt;
										WayPoint("Flap3");
									}
									else if (buf == seconde && control && !MainForm.pmdg20737)
									{
										flapset3 = true;
										flaps4 = flaps3;
										flaps3v = flaps3;
										control = false;
										flap3speed = ias;
										flaps3alt = ialt;
										WayPoint("Flap3");
									}
								}
								if (!flapset4 && flapset3)
								{
									if (flapPosition > flaps4)
									{
										flaps4 = flapPosition;
										control = true;
										buf = Math.Round(Atime) + (double)flapDelay;
									}
									seconde = Math.Round(Atime);
									if (MainForm.pmdg20737 && Convert.ToInt32(MainForm.FlapPmdg20737.Value) == 10)
									{
										flapset4 = true;
										flaps5 = flaps4;
										flaps4v = flaps4;
										control = false;
										flap4speed = ias;
										flaps4alt = ialt;
										WayPoint("Flap4");
									}
									else if (buf == seconde && control && !MainForm.pmdg20737)
									{
										flapset4 = true;
										flaps5 = flaps4;
										flaps4v = flaps4;
										control = false;
										flap4speed = ias;
										flaps4alt = ialt;
										WayPoint("Flap4");
									}
								}
								if (!flapset5 && flapset4)
								{
									if (flapPosition > flaps5)
									{
										flaps5 = flapPosition;
										control = true;
										buf = Math.Round(Atime) + (double)flapDelay;
									}
									seconde = Math.Round(Atime);
									if (MainForm.pmdg20737 && Convert.ToInt32(MainForm.FlapPmdg20737.Value) == 15)
									{
										flapset5 = true;
										flaps6 = flaps5;
										flaps5v = flaps5;
										control = false;
										flap5speed = ias;
										flaps5alt = ialt;
										WayPoint("Flap5");
									}
									else if (buf == seconde && control && !MainForm.pmdg20737)
									{
										flapset5 = true;
										flaps6 = flaps5;
										flaps5v = flaps5;
										control = false;
										flap5speed = ias;
										flaps5alt = ialt;
										WayPoint("Flap5");
									}
								}
								if (!flapset6 && flapset5)
								{
									if (flapPosition > flaps6)
									{
										flaps6 = flapPosition;
										control = true;
										buf = Math.Round(Atime) + (double)flapDelay;
									}
									seconde = Math.Round(Atime);
									if (MainForm.pmdg20737 && Convert.ToInt32(MainForm.FlapPmdg20737.Value) == 25)
									{
										flapset6 = true;
										flaps7 = flaps6;
										flaps6v = flaps6;
										control = false;
										flap6speed = ias;
										flaps6alt = ialt;
										WayPoint("Flap6");
									}
									else if (buf == seconde && control && !MainForm.pmdg20737)
									{
										flapset6 = true;
										flaps7 = flaps6;
										flaps6v = flaps6;
										control = false;
										flap6speed = ias;
										flaps6alt = ialt;
										WayPoint("Flap6");
									}
								}
								if (!flapset7 && flapset6)
								{
									if (flapPosition > flaps7)
									{
										flaps7 = flapPosition;
										control = true;
										buf = Math.Round(Atime) + (double)flapDelay;
									}
									seconde = Math.Round(Atime);
									if (MainForm.pmdg20737 && Convert.ToInt32(MainForm.FlapPmdg20737.Value) == 30)
									{
										flapset7 = true;
										flaps8 = flaps7;
										flaps7v = flaps7;
										control = false;
										flap7speed = ias;
										flaps7alt = ialt;
										WayPoint("Flap7");
									}
									else if (buf == seconde && control && !MainForm.pmdg20737)
									{
										flapset7 = true;
										flaps8 = flaps7;
										flaps7v = flaps7;
										control = false;
										flap7speed = ias;
										flaps7alt = ialt;
										WayPoint("Flap7");
									}
								}
								if (!flapset8 && flapset7)
								{
									if (flapPosition > flaps8)
									{
										flaps8 = flapPosition;
										control = true;
										buf = Math.Round(Atime) + (double)flapDelay;
									}
									seconde = Math.Round(Atime);
									if (MainForm.pmdg20737 && Convert.ToInt32(MainForm.FlapPmdg20737.Value) == 40)
									{
										flapset8 = true;
										flaps8v = flaps8;
										control = false;
										flap8speed = ias;
										flaps8alt = ialt;
										WayPoint("Flap8");
									}
									else if (buf == seconde && control && !MainForm.pmdg20737)
									{
										flapset8 = true;
										flaps8v = flaps8;
										control = false;
										flap8speed = ias;
										flaps8alt = ialt;
										WayPoint("Flap8");
									}
								}
								mem = flapPosition;
							}
							// Retraction clears stages. Fully up clears all of them, and moving
							// below a recorded stage's value clears that stage and every stage
							// above it; mem is set to the cleared stage's value.
							if (flapPosition == 0)
							{
								flap1speed = 0;
								flaps1alt = 0.0;
								flap2speed = 0;
								flaps2alt = 0.0;
								flap3speed = 0;
								flaps3alt = 0.0;
								flap4speed = 0;
								flaps4alt = 0.0;
								mem = 0;
								flapset1 = false;
								flapset2 = false;
								flapset3 = false;
								flapset4 = false;
								flaps1 = 0;
								mem = flaps1v;
								flaps1v = 0;
								flap5speed = 0;
								flaps5alt = 0.0;
								flap6speed = 0;
								flaps6alt = 0.0;
								flap7speed = 0;
								flaps7alt = 0.0;
								flap8speed = 0;
								flaps8alt = 0.0;
								flapset5 = false;
								flapset6 = false;
								flapset7 = false;
								flapset8 = false;
							}
							if (flapPosition < flaps2v)
							{
								flap2speed = 0;
								flaps2alt = 0.0;
								flap3speed = 0;
								flaps3alt = 0.0;
								flap4speed = 0;
								flaps4alt = 0.0;
								flapset2 = false;
								flapset3 = false;
								flapset4 = false;
								flaps2 = 0;
								mem = flaps2v;
								flaps2v = 0;
								flap5speed = 0;
								flaps5alt = 0.0;
								flap6speed = 0;
								flaps6alt = 0.0;
								flap7speed = 0;
								flaps7alt = 0.0;
								flap8speed = 0;
								flaps8alt = 0.0;
								flapset5 = false;
								flapset6 = false;
								flapset7 = false;
								flapset8 = false;
							}
							if (flapPosition < flaps3v)
							{
								flap3speed = 0;
								flaps3alt = 0.0;
								flap4speed = 0;
								flaps4alt = 0.0;
								flapset3 = false;
								flapset4 = false;
								flaps3 = 0;
								mem = flaps3v;
								flaps3v = 0;
								flap5speed = 0;
								flaps5alt = 0.0;
								flap6speed = 0;
								flaps6alt = 0.0;
								flap7speed = 0;
								flaps7alt = 0.0;
								flap8speed = 0;
								flaps8alt = 0.0;
								flapset5 = false;
								flapset6 = false;
								flapset7 = false;
								flapset8 = false;
							}
							if (flapPosition < flaps4v)
							{
								flap4speed = 0;
								flaps4alt = 0.0;
								flapset4 = false;
								flaps4 = 0;
								mem = flaps4v;
								flaps4v = 0;
								flap5speed = 0;
								flaps5alt = 0.0;
								flap6speed = 0;
								flaps6alt = 0.0;
								flap7speed = 0;
								flaps7alt = 0.0;
								flap8speed = 0;
								flaps8alt = 0.0;
								flapset5 = false;
								flapset6 = false;
								flapset7 = false;
								flapset8 = false;
							}
							if (flapPosition < flaps5v)
							{
								flapset5 = false;
								flaps5 = 0;
								mem = flaps5v;
								flaps5v = 0;
								flap5speed = 0;
								flaps5alt = 0.0;
								flap6speed = 0;
								flaps6alt = 0.0;
								flap7speed = 0;
								flaps7alt = 0.0;
								flap8speed = 0;
								flaps8alt = 0.0;
								flapset5 = false;
								flapset6 = false;
								flapset7 = false;
								flapset8 = false;
							}
							if (flapPosition < flaps6v)
							{
								flapset6 = false;
								flaps6 = 0;
								mem = flaps6v;
								flaps6v = 0;
								flap6speed = 0;
								flaps6alt = 0.0;
								flap7speed = 0;
								flaps7alt = 0.0;
								flap8speed = 0;
								flaps8alt = 0.0;
								flapset6 = false;
								flapset7 = false;
								flapset8 = false;
							}
							if (flapPosition < flaps7v)
							{
								flapset7 = false;
								flaps7 = 0;
								mem = flaps7v;
								flaps7v = 0;
								flap7speed = 0;
								flaps7alt = 0.0;
								flap8speed = 0;
								flaps8alt = 0.0;
								flapset7 = false;
								flapset8 = false;
							}
							if (flapPosition < flaps8v)
							{
								flapset8 = false;
								flaps8 = 0;
								mem = flaps8v;
								flaps8v = 0;
								flap8speed = 0;
								flaps8alt = 0.0;
							}
						}
						// The flap labels show the recorded position / 256 plus the fields f1 to
						// f8, with altitude and IAS. Empty stages 1 to 4 show -, and empty stages
						// 5 to 8 stay blank.
						if (flaps1v / 256 < 1)
						{
							lblFlap1.Text = "-";
						}
						else
						{
							lblFlap1.Text = $"{flaps1v / 256 + f1,2:##}" + "° at: " + $"{string.Format("{0:N0}", flaps1alt),6:###}" + " Ft. " + flap1speed + " Knt.";
						}
						if (flaps2v == 0)
						{
							lblFlap2.Text = "-";
						}
						else
						{
							lblFlap2.Text = $"{flaps2v / 256 + f2,2:##}" + "° at: " + $"{string.Format("{0:N0}", flaps2alt),6:###}" + " Ft. " + flap2speed + " Knt.";
						}
						if (flaps3v == 0)
						{
							lblFlap3.Text = "-";
						}
						else
						{
							lblFlap3.Text = $"{flaps3v / 256 + f3,2:##}" + "° at: " + $"{string.Format("{0:N0}", flaps3alt),6:###}" + " Ft. " + flap3speed + " Knt.";
						}
						if (flaps4v == 0)
						{
							lblFlap4.Text = "-";
						}
						else
						{
							lblFlap4.Text = $"{flaps4v / 256 + f4,2:##}" + "° at: " + $"{string.Format("{0:N0}", flaps4alt),6:###}" + " Ft. " + flap4speed + " Knt.";
						}
						if (flaps5v == 0)
						{
							lblFlap5.Text = "";
						}
						else
						{
							lblFlap5.Text = ": " + $"{flaps5v / 256 + f5,2:##}" + "° at: " + $"{string.Format("{0:N0}", flaps5alt),6:###}" + " Ft. " + flap5speed + " Knt.";
						}
						if (flaps6v == 0)
						{
							lblFlap6.Text = "";
						}
						else
						{
							lblFlap6.Text = ": " + $"{flaps6v / 256 + f6,2:##}" + "° at: " + $"{string.Format("{0:N0}", flaps6alt),6:###}" + " Ft. " + flap6speed + " Knt.";
						}
						if (flaps7v == 0)
						{
							lblFlap7.Text = "";
						}
						else
						{
							lblFlap7.Text = ": " + $"{flaps7v / 256 + f7,2:##}" + "° at: " + $"{string.Format("{0:N0}", flaps7alt),6:###}" + " Ft. " + flap7speed + " Knt.";
						}
						if (flaps8v == 0)
						{
							lblFlap8.Text = "";
						}
						else
						{
							lblFlap8.Text = ": " + $"{flaps8v / 256 + f8,2:##}" + "° at: " + $"{string.Format("{0:N0}", flaps8alt),6:###}" + " Ft. " + flap8speed + " Knt.";
						}
						// Descent report labels and gear-down detection.
						if (descenttime != "")
						{
							if (!speedidleSet)
							{
								lbl_Idle.Text = ".....";
							}
							// Outside FS9 a fixed gear is marked once, with a very high gear-down
							// altitude. Retractable gear down is recorded when GearL passes 15000,
							// using the snapshot above.
							if (simversion != "FS9" && gearset && !gearSet)
							{
								if (MainForm.Retractablegear.Value == 0)
								{
									lblGearDown.Text = "Fixed";
									lblgdpitch.Text = "";
									gearFixed = true;
									gearSet = true;
									gearaltDown = 100000.0;
									lblHdggear.Text = "";
									lblCrsgear.Text = "";
									lblwindgear.Text = "";
									lblDistgear.Text = "";
								}
								else
								{
									if (gear > 15000 && !gearSet && gearset && !gearFixed)
									{
										gearSet = true;
										WayPoint("GearDown");
										LogMessage(" Gear Down ");
										lblGearDown.Text = $"{gearalt:N0}" + " Ft.    " + gearspeed + " Knt.";
										gearaltDown = gearalt;
										if (gearalt == 0.0)
										{
											lblGearDown.Text = "---";
										}
										lblgdpitch.Text = $"{pitchgear:0.0}" + "°";
										lblHdggear.Text = $"{hdggear:000}" + "°";
										lblCrsgear.Text = $"{crsgear:000}" + "°";
										lblwindgear.Text = $"{winddirgear:000}" + "°  " + windgear + " Knt.";
										lblDistgear.Text = Math.Round(distgear) + " Nm.";
									}
								}
							}
							// FS9 applies the same rule without the retractable check.
							if (simversion == "FS9" && gearset && !gearSet && gear > 15000 && !gearFixed)
							{
								gearSet = true;
								WayPoint("GearDown");
								LogMessage(" Gear Down ");
								lblGearDown.Text = $"{gearalt:N0}" + " Ft.    " + gearspeed + " Knt.";
								gearaltDown = gearalt;
								if (gearalt == 0.0)
								{
									lblGearDown.Text = "---";
								}
								lblgdpitch.Text = $"{pitchgear:0.0}" + "°";
								lblHdggear.Text = $"{hdggear:000}" + "°";
								lblCrsgear.Text = $"{crsgear:000}" + "°";
								lblwindgear.Text = $"{winddirgear:000}" + "°  " + windgear + " Knt.";
								lblDistgear.Text = Math.Round(distgear) + " Nm.";
							}
							// Raising the gear again during descent rearms gear-down detection.
							if (gear < 15000 && gearSet && gearset && !gearFixed)
							{
								gearSet = false;
								WayPoint("GearUp");
								LogMessage(" Gear Up ");
							}
							lblAlt10000.Text = speed10000 + " Knt.      Vs :   " + vs10000 + " Ft/m";
							lblAlt5000.Text = speed5000 + " Knt.      Vs :   " + vs5000 + " Ft/m";
							lblAlt2500.Text = speed2500 + " Knt.      Vs :   " + vs2500 + " Ft/m";
							lblAlt1000.Text = speed1000 + " Knt.      Vs :   " + vs1000 + " Ft/m";
							lblwind10000.Text = $"{winddir10000:000}" + "°  " + wind10000 + " Knt.";
							lblwind5000.Text = $"{winddir5000:000}" + "°  " + wind5000 + " Knt.";
							lblwind2500.Text = $"{winddir2500:000}" + "°  " + wind2500 + " Knt.";
							lblwind1000.Text = $"{winddir1000:000}" + "°  " + wind1000 + " Knt.";
							lblDist10000.Text = Math.Round(dist10000) + " Nm.";
							lblDist5000.Text = Math.Round(dist5000) + " Nm.";
							lblDist2500.Text = Math.Round(dist2500) + " Nm.";
							lblDist1000.Text = Math.Round(dist1000) + " Nm.";
							if (spoilerarmed == "Yes")
							{
								lblSpoilersArmed.Text = " at: " + $"{spoilerfeet:N0}" + " Ft. " + spoilerspeed + " Knt.";
							}
							else
							{
								// Without arming, the label reads Not Equipped when the aircraft
								// has no spoilers.
								lblSpoilersArmed.Text = ((MainForm.spoilerEquip.Value != 0) ? spoilerarmed : "Not Equipped");
							}
							lblHdg10000.Text = $"{hdg10000:000}" + "°";
							lblHdg5000.Text = $"{hdg5000:000}" + "°";
							lblHdg2500.Text = $"{hdg2500:000}" + "°";
							lblHdg1000.Text = $"{hdg1000:000}" + "°";
							lblCrs10000.Text = $"{crs10000:000}" + "°";
							lblCrs5000.Text = $"{crs5000:000}" + "°";
							lblCrs2500.Text = $"{crs2500:000}" + "°";
							lblCrs1000.Text = $"{crs1000:000}" + "°";
						}
						// Below 1500 ft in descent, and while landingchart is false, the low-gate
						// and touchdown labels are refreshed on every tick.
						if (galt < 1500.0 & descenttime != "" && !landingchart)
						{
							lblFlapsA.Text = flaps + "° ";
							lblAlt500.Text = speed500 + " Knt.      Vs :   " + vs500 + " Ft/m";
							lblAlt300.Text = speed300 + " Knt.      Vs :   " + vs300 + " Ft/m";
							lblAlt100.Text = speed100 + " Knt.      Vs :   " + vs100 + " Ft/m";
							lblAlt50.Text = speed50 + " Knt.      Vs :   " + vs50 + " Ft/m";
							lblTouch.Text = speedTD + " Knt. " + Math.Round(speedTD * 1.852) + " Km.  IAS";
							lblwind500.Text = $"{winddir500:000}" + "°  " + wind500 + " Knt.";
							lblwind300.Text = $"{winddir300:000}" + "°  " + wind300 + " Knt.";
							lblwind100.Text = $"{winddir100:000}" + "°  " + wind100 + " Knt.";
							lblwind50.Text = $"{winddir50:000}" + "°  " + wind50 + " Knt.";
							lblwindtd.Text = $"{winddirtd:000}" + "°  " + windtd + " Knt.";
							lblwindidle.Text = $"{winddiridle:000}" + "°  " + windidle + " Knt.";
							lblDist500.Text = $"{dist500:0.00}" + " Nm.";
							lblDist300.Text = $"{dist300:0.00}" + " Nm.";
							lblDist100.Text = $"{dist100:0.00}" + " Nm.";
							lblDist50.Text = $"{dist50:0.00}" + " Nm.";
							lblDistIdle.Text = $"{distIdle:0.00}" + " Nm.";
							lblHdg500.Text = $"{hdg500:000}" + "°";
							lblHdg300.Text = $"{hdg300:000}" + "°";
							lblHdg100.Text = $"{hdg100:000}" + "°";
							lblHdg50.Text = $"{hdg50:000}" + "°";
							lblHdgidle.Text = $"{hdgidle:000}" + "°";
							lblCrs500.Text = $"{crs500:000}" + "°";
							lblCrs300.Text = $"{crs300:000}" + "°";
							lblCrs100.Text = $"{crs100:000}" + "°";
							lblCrs50.Text = $"{crs50:000}" + "°";
							lblCrsidle.Text = $"{crsidle:000}" + "°";
							lblHdgls.Text = $"{heading:000}" + "°";
							lblCrsls.Text = $"{course:000}" + "°";
							lblidlepitch.Text = $"{pitchidle:0.0}" + "°";
							lbllandingpitch.Text = $"{Math.Round(MainForm.Pitch.Value, 1) * -1.0:0.0}" + "°";
						}
						iasg = Math.Round(MainForm.Iasg.Value * 3600.0 / 1852.0);
						lblSpeedcur.Text = iasg + " Knt. GS";
						// nearest is latched once within 6 Nm of the destination.
						if (!nearest && dist < 6.0)
						{
							nearest = true;
						}
						// Distance label: on a glideslope approach within 25 Nm after descent, it
						// shows the localiser distance, taken from FormRecord while that form
						// records a landing, with two decimals under 20 Nm. Otherwise it shows the
						// airport distance, with two decimals under 25 Nm.
						if ((ilss || lblGlideslope.Text == "Glideslope detected" || lblGlideslope.Text == "Glideslope detected but not captured") && (distnav < 25.0 && descenttimeSet))
						{
							if (FormRecord.landing)
							{
								distnav = FormRecord.distnav;
								if (distnav < 20.0 && distnav != 0.0)
								{
									lblDistcur.Text = $"{Math.Round(distnav, 2):0.00}" + " Nm.";
								}
								else
								{
									lblDistcur.Text = $"{Math.Round(distnav):N0}" + " Nm.";
								}
							}
							else
							{
								if (distnav < 20.0)
								{
									lblDistcur.Text = $"{Math.Round(distnav, 2):0.00}" + " Nm.";
								}
								else
								{
									lblDistcur.Text = $"{Math.Round(distnav):N0}" + " Nm.";
								}
							}
						}
						else if (dist < 25.0)
						{
							lblDistcur.Text = $"{Math.Round(dist, 2):0.00}" + " Nm.";
						}
						else
						{
							lblDistcur.Text = $"{Math.Round(dist):N0}" + " Nm.";
						}
						// Altitude label: MSL above 18,000 ft. Below that, height above the runway
						// when within 2100 ft of the field or once rwf is set, measured from the
						// localiser elevation when findnav is set.
						if (MainForm.AltChart.Value * 3.2808399 > 18000.0 || ialt > 180000.0)
						{
							lblAltcur.Text = $"{Convert.ToInt32(Math.Round(MainForm.AltChart.Value * 3.2808339)):N0}" + " Ft. MSL";
						}
						else if (ialt < 18000.0)
						{
							lblAltcur.Text = $"{Convert.ToInt32(Math.Round(MainForm.AltChart.Value * 3.2808339)):N0}" + " Ft. MSL";
							if (MainForm.gpsAlt.Value * 3.2808399 - alternateElev < 2100.0 || rwf)
							{
								if (findnav)
								{
									lblAltcur.Text = $"{Math.Round(MainForm.gpsAlt.Value * 3.2808399 - MainForm.Elevation.Value * 3.2808399):N0}" + " Ft. AGL RW";
								}
								else
								{
									lblAltcur.Text = $"{Math.Round(MainForm.gpsAlt.Value * 3.2808399 - alternateElev):N0}" + " Ft. AGL RW";
								}
							}
						}
						lblVScurrent.Text = $"{vsp:N0}" + " Ft/m.";
						fstimeLocal();
						lblTimefs.Text = currenttime;
						lblTemp.Text = MainForm.Temperature.Value / 256 + "°C";
						lblETA.Text = $"{ETAhour:00}" + " : " + $"{ETAminut:00}";
						lblETE.Text = $"{ETEhour:00}" + " : " + $"{ETEminut:00}";
						if (galt < 1500.0 & descenttime != "")
						{
							lbl_Idle.Text = $"{speedidle:N0}" + " Knt.    " + $"{altidle:N0}" + " Ft.";
							lblVerticalTouch.Text = $"{vsp:N0}" + " Ft/m";
							vstB = vst;
							lblPitch.Text = $"{pitch * -1.0:0.0}" + "°";
							lbllandingpitch.Text = $"{Math.Round(MainForm.Pitch.Value, 1) * -1.0:0.0}" + "°";
							lblBank.Text = bank + "° ";
							lblFlaps.Text = flaps + "° ";
							landingflaps = flaps;
							totalwarrivel = Math.Round(MainForm.Payload.Value / 256 + MainForm.Fueltotal.Value * MainForm.fuelWpG);
							lblTotalwarrivel.Text = $"{totalwarrivel:N0}" + " lbs. " + $"{totalwarrivel * 0.45359237:N0}" + " kg.";
							lblGforceTDR.Text = $"{Math.Round(MainForm.Gforce.Value / 6.24 * 10.0) / 1000.0:0.00}";
						}
						// Phase durations come from timedur with the sim time, and the short
						// labels copy the long ones so both stay in step.
						fstime();
						string totalDuration = (lblTotalDur.Text = timedur(taxiout, currenttime));
						totalDur = totalDuration;
						if (taxiout != "" & takeofftime == "")
						{
							lblTaxioutDur.Text = timedur(taxiout, currenttime);
						}
						// Parameter and light snapshots by phase: 3 in climb and 4 in cruise; the
						// phase-3 parameters are skipped while the takeoff timer runs.
						if (takeofftime != "" && cruisetimereached == "")
						{
							if (!timerTakeOff.Enabled)
							{
								getParameters(3);
							}
							getLights(3);
							lblClimbDur.Text = timedur(takeofftime, currenttime);
						}
						if (cruisetimereached != "" && descenttime == "")
						{
							getParameters(4);
							lblCruisedurminuts.Text = timedur(cruisetimereached, currenttime);
						}
						if (descenttime != "")
						{
							lblDescentDur.Text = timedur(descenttime, currenttime);
						}
						lblCD.Text = lblClimbDur.Text;
						lblCruisedur.Text = lblCruisedurminuts.Text;
						lblDD.Text = lblDescentDur.Text;
						// Phase fuel: each phase gets what the start fuel has lost minus the
						// earlier phases, updated for as long as that phase lasts.
						if (taxiout != "" & galt > 1.0 && cruisetimereached == "")
						{
							fuelClimb = fuelstart - fuelTaxout - MainForm.Fueltotal.Value;
							fuelClimbLBS = fuelstartLBS - fuelTaxoutLBS - MainForm.FueltotalLBS.Value;
						}
						if (cruisetimereached != "" && descenttime == "")
						{
							fuelCruise = fuelstart - fuelTaxout - fuelClimb - MainForm.Fueltotal.Value;
							fuelCruiseLBS = fuelstartLBS - fuelTaxoutLBS - fuelClimbLBS - MainForm.FueltotalLBS.Value;
						}
						// Descent snapshots by indicated altitude: above 11,000 ft phase 5 with
						// lights, 10,000 to 11,000 phase 5, 9,000 to 10,000 phase 6, and below
						// 9,000 while more than 1100 ft above the field, phase 6 with lights.
						if (descenttime != "")
						{
							if (ialt > 11000.0)
							{
								getLights(5);
								getParameters(5);
							}
							else if (ialt >= 10000.0 && ialt <= 11000.0)
							{
								getParameters(5);
							}
							else if (ialt >= 9000.0 && ialt <= 10000.0)
							{
								getParameters(6);
							}
							else if (ialt < 9000.0 && MainForm.AltChart.Value * 3.2808399 - alternateElev > 1100.0)
							{
								getLights(6);
								getParameters(6);
							}
							fuelDescent = fuelstart - fuelTaxout - fuelClimb - fuelCruise - MainForm.Fueltotal.Value;
							fuelDescentLBS = fuelstartLBS - fuelTaxoutLBS - fuelClimbLBS - fuelCruiseLBS - MainForm.FueltotalLBS.Value;
						}
						// Endurance is the remaining fuel divided by the airborne burn per minute:
						// fuel used minus taxi fuel, over total minutes minus taxi minutes.
						// Example: 20,000 left after using 6,000 in 60 airborne minutes gives 100
						// per minute and 200 minutes. Range scales those minutes by the distance
						// flown per airborne minute. The labels refresh when more than 3 s have
						// passed or in the first seconds of a minute.
						try
						{
							fstime();
							double remainingMinutes = 0.0;
							double flownDistance = 0.0;
							double totalMinutes = 0.0;
							double taxiMinutes = 0.0;
							totalMinutes = Convert.ToDouble(lblTotalDur.Text.Remove(lblTotalDur.Text.Length - 5));
							taxiMinutes = Convert.ToDouble(lblTaxioutDur.Text.Remove(lblTaxioutDur.Text.Length - 5));
							flownDistance = distClimb + distCruis + distDesce;
							remainingMinutes = Math.Round(MainForm.Fueltotal.Value / ((fuelstart - MainForm.Fueltotal.Value - fuelTaxout) / (Convert.ToDouble(timedur2(taxiout, currenttime)) - taxiMinutes)));
							lblTotalDist.Text = $"{distTaxiOut + distClimb + distCruis + distDesce + distTaxiIn:N0}" + " Nm.";
							if (acceleration > 3 || (MainForm.second.Value >= 0 & MainForm.second.Value <= 2))
							{
								lblRemainT.Text = remainingMinutes + " Min.";
								lblRemainDist.Text = $"{Math.Round(remainingMinutes * (flownDistance / (totalMinutes - taxiMinutes))):N0}" + " Nm.";
							}
							else if (MainForm.second.Value == 0)
							{
								lblRemainT.Text = remainingMinutes + " Min.";
								lblRemainDist.Text = $"{Math.Round(remainingMinutes * (flownDistance / (totalMinutes - taxiMinutes))):N0}" + " Nm.";
							}
						}
						catch (Exception)
						{
						}
					}
					double slopeRadians = 0.0;
					int elevation = 0;
					// The highest g-force sample in the touchdown scale is kept.
					if (gforceTD > gforceMaxTD)
					{
						gforceMaxTD = gforceTD;
					}
					// NAV1 ILS frequency is read above 1100 ft with a live glideslope in cruise or
					// descent. The value is binary-coded decimal, so its hex digits read as a
					// decimal number: 0x1090 gives "1090", then 10.90, then 110.90.
					if (!ilss && galt > 1100.0 && MainForm.GsAlive.Value == 1 && lblGlideslope.Text != "Glideslope detected" && (cruiseset && MainForm.FromTo.Value == 1))
					{
						FSUIPCConnection.Process();
						string navIlsText = Convert.ToString(MainForm.NavIls.Value);
						int navIlsValue = int.Parse(navIlsText);
						string navIlsHex = navIlsValue.ToString("X");
						ilsfreqPlane = Convert.ToDouble(navIlsHex) / 100.0 + 100.0;
						lblilsAlive.Text = "NAV1 ILS detected, Freq: " + $"{ilsfreqPlane:0.00}";
					}
					else
					{
						lblilsAlive.Text = "";
					}
					// RAAS approach: below 1100 ft, or with a localiser, the 2000 ft mode ends.
					// Between 1100 and 2100 ft, closing on the field after departure, the runway
					// search timer starts at 3 s.
					if (cbRaas.Checked)
					{
						if (MainForm.AltChart.Value * 3.2808399 - alternateElev < 1100.0 || findnav)
						{
							appr2000 = false;
						}
						else if (!ilss && MainForm.AltChart.Value * 3.2808399 - alternateElev < 2100.0 && alternateDist < distMem && !findnav && departed)
						{
							appr2000 = true;
							if (!timerFindRw.Enabled)
							{
								timerFindRw.Interval = 3000;
								timerFindRw.Start();
								LogMessage("         Start search Raas Appr RW ");
							}
						}
					}
					// Glideslope detection, once via navlat1set. It needs no runway yet, less than
					// 1500 ft above the field, a live glideslope, the localiser needle within 90,
					// a field within 7 Nm and getting closer, the TO flag, and a descent faster
					// than 100 ft/min. The autopilot hold states and the NAV1 frequency are saved
					// and the localiser position is read.
					if (!ilss && MainForm.AltChart.Value * 3.2808399 - alternateElev < 1500.0 && MainForm.GsAlive.Value == 1 && ((descenttimeSet && alternateDist < 7.0) & MainForm.Locneedle.Value <= 90 && MainForm.Locneedle.Value >= -90) && alternateDist <= 7.0 && MainForm.FromTo.Value == 1 && !navlat1set && vsp < -100.0 && alternateDist < distMem)
					{
						LogMessage(" * * * * * * * * * * * * * * *  ");
						lblGlideslope.Text = "Glideslope detected";
						lblilsAlive.Text = "NAV1 ILS, Freq: " + $"{ilsfreqPlane:0.00}";
						LogMessage(" GS detected,  - Distance Airport: " + alternateIcao + ", " + Math.Round(alternateDist, 2) + " Nm. -  Heading: " + heading + "°  Altitude: " + Math.Round(MainForm.AltChart.Value * 3.2808399) + " Ft. (MSL)");
						LogMessage(" Checking Localiser NAV1  - ILS Aircraft NAV1: " + ilsfreqPlane + " - Framerates: " + 32768 / MainForm.FrameRate.Value);
						LogMessage(" Localiser Needle: " + MainForm.Locneedle.Value);
						LogMessage(" Distance: " + alternateDist + " Distance Mem " + distMem);
						navhMem = MainForm.Navhold.Value;
						apphMem = MainForm.Apphold.Value;
						bcrhMem = MainForm.Bcrhold.Value;
						LogMessage(" State NAV1 " + navhMem);
						LogMessage(" State APP " + apphMem);
						LogMessage(" State BCR " + bcrhMem);
						FSUIPCConnection.Process();
						NavIlsMem = MainForm.NavIls.Value;
						double navLatRaw = 0.0;
						double navLonRaw = 0.0;
						FSUIPCConnection.Process();
						FSUIPCConnection.Process();
						navLatRaw = (double)MainForm.Navlat1.Value;
						navlat1 = navLatRaw * 90.0 / 10001750.0;
						FSUIPCConnection.Process();
						navLonRaw = (double)MainForm.Navlon1.Value;
						navlon1 = navLonRaw * 360.0 / 4294967296.0;
						FSUIPCConnection.Process();
						// The localiser position replaces whichever of the departure and
						// destination airports is nearer.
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
						// Without SimConnect (FSX, FS9 or no connection), the runway position is
						// found through timerFindLatLon. Otherwise runway data is requested from
						// SimConnect and the localiser is taken as found.
						if (MainForm.simversion == "FSX" || MainForm.simversion == "FS9" || my_simconnect == null)
						{
							navlat1set = true;
							timerFindLatLon.Interval = 1000;
							timerFindLatLon.Start();
						}
						else
						{
							navlat1set = true;
							LogMessage(" Take RW Localiser from simconnect ");
							my_simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0u, SIMCONNECT_SIMOBJECT_TYPE.USER);
							lblilsAlive.Text = "NAV1: " + icaoNav + " - RW: " + runwayname + " - ILS: " + ilsNav + " GS: " + slopedegrees;
							findnav = true;
							findnav2 = true;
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
							LogMessage(" Distance Localiser " + Distance(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value, navlat1, navlon1));
						}
						LogMessage(" Localiser Info at: " + icaoNav);
						LogMessage(" Rw                 " + runwaySC);
						LogMessage(" GS degree          " + slopedegrees);
						LogMessage(" Frequency          " + ilsfreq);
						LogMessage(" Aircraft Frequency " + ilsfreqPlane);
						LogMessage(" Latitude           " + navlat1);
						LogMessage(" Longitude          " + navlon1);
						LogMessage(" Altitude           " + altitudeGS * 3.2808399);
						LogMessage(" Altitude Fsuipc    " + MainForm.Elevation.Value * 3.2808399);
					}
					// toFrom compares with the previous tick's distance. distMem is updated after
					// all of this tick's comparisons, so they also used the previous value.
					if (alternateDist < distMem)
					{
						toFrom = true;
					}
					else
					{
						toFrom = false;
					}
					distMem = alternateDist;
					// After the find-lat-lon timer finishes, the NAV1 frequency saved at detection
					// is written back.
					if (counterfindlat > 0 && !timerFindLatLon.Enabled)
					{
						FSUIPCConnection.Process();
						MainForm.NavIls.Value = NavIlsMem;
						counterfindlat = 0;
					}
					// Without SimConnect, with a localiser within 6 Nm and more than 1100 ft above
					// its elevation, the path angle is measured from geometry: height in metres
					// over distance in metres, through Atan. Example: 600 m over 6 Nm (11,112 m)
					// gives about 3.09 degrees. It is only logged when the runway file gives no
					// slope.
					if (rwhdgfind && findnav && MainForm.AltChart.Value * 3.2808399 - MainForm.Elevation.Value * 3.2808399 > 1100.0 && !slopeCheck && distnav < 6.0 && my_simconnect == null)
					{
						double distMeters = 0.0;
						double slopeRatio = 0.0;
						double altAboveLocalizer = 0.0;
						double localizerElevation = 0.0;
						FSUIPCConnection.Process();
						localizerElevation = MainForm.Elevation.Value;
						altAboveLocalizer = MainForm.AltChart.Value - localizerElevation;
						distMeters = distnav * 1852.0;
						slopeRatio = altAboveLocalizer / distMeters;
						slopeRadians = Math.Atan(slopeRatio);
						degrees = Math.Round(slopeRadians * 57.29577951308232, 4);
						degrees = Math.Round(degrees, 4);
						if (slopedegrees == 0.0)
						{
							slopeCheck = true;
							LogMessage(" ");
							LogMessage(" Slope degree is zero in runways.xml ???");
							LogMessage(" Simconnect is not connected see the readme file MSFS2020 and P3D");
							LogMessage(" Glideneedle " + MainForm.Glideneedle.Value);
							LogMessage(" Altitude    " + altAboveLocalizer + " M.");
							LogMessage(" Distance    " + distMeters + " M.");
							LogMessage(" Now calculating a slope degree of " + $"{degrees:0.0000}" + " degrees");
							LogMessage(" ");
						}
					}
					// distnav is refreshed from the current localiser or threshold point on every
					// tick.
					distnav = Distance(lat, lon, navlat1, navlon1);
					// Runway search triggered from the glideslope: in descent or cruise, airborne,
					// needles within range, localiser position known and lookup timer idle.
					// Without a destination the localiser's airport is used. If findrw does not
					// succeed at once, timerFindRw retries every 2 s.
					if (!ilss && (descenttimeSet || cruiseset) && ground == 0 && (MainForm.Glideneedle.Value >= -119 && MainForm.Glideneedle.Value <= 119) && (navlat1set && MainForm.GsAlive.Value == 1) && ((MainForm.Locneedle.Value <= 90 && MainForm.Locneedle.Value >= -90) & !timerFindLatLon.Enabled))
					{
						if (!rwhdgfind)
						{
							if (!timerFindRw.Enabled)
							{
								LogMessage(" Start search from 1 ");
								if (icaoDes == "")
								{
									alternateIcao = icaoNav;
									LogMessage(" No Destination found, take ICAO from Localiser: " + icaoNav);
								}
								findrw();
								if (!rwhdgfind)
								{
									timerFindRw.Interval = 2000;
									timerFindRw.Start();
								}
							}
						}
					}
					// Touchdown elevation in metres, from the field elevation in feet, until a
					// runway is confirmed.
					if (!ilss)
					{
						elevation = Convert.ToInt16(alternateElev);
						tdElev = Math.Round((double)elevation / 3.2808399);
					}
					// Runway confirmation, once via ilss: runway found, localiser known and slope
					// non-zero. The chart is reset, and rotglide becomes two thirds of the slope:
					// 3 degrees gives 2.0, which sets the chart start distance 6.6 / rotglide =
					// 3.3 Nm used below.
					if (!ilss && rwhdgfind && navlat1set && runwayname != "unknown" && slopedegrees != 0.0)
					{
						ilss = true;
						lblGlideslope.Text = "";
						lblilsAlive.Text = "";
						timerFindRw.Stop();
						PBchart.Image = imgChartPB;
						pbHorizontalPath.Image = horizontalpathReset;
						lblRwlength.Visible = false;
						if (findnav2)
						{
							findnav = true;
						}
						// Without a localiser from SimConnect, the runway threshold extended by
						// ExtendPoint along the runway heading becomes the reference point, and
						// the glideslope is marked failed.
						if (!findnav)
						{
							(double lattrs_extended, double lontrs_extended) extendedPoint = ExtendPoint(lattrs, lontrs, 0.0, runwayHeading);
							navlat1 = extendedPoint.lattrs_extended;
							navlon1 = extendedPoint.lontrs_extended;
							distnavlat = lat;
							distnavlon = lon;
							distnavpoint = Distance(lat, lon, navlat1, navlon1);
							navlat1set = false;
							gsdegree = $"{Math.Round(degrees, 2):0.00}" + "°";
							gsdegree = " fail " + runwayslope + "°";
							LogMessage(" GS wrong, degree " + slopedegrees);
							rotglide = slopedegrees * 0.6666667;
							LogMessage(" RG 3: " + rotglide);
							Image chartImage = new Bitmap(1250, 165);
							Graphics chartGraphics = Graphics.FromImage(chartImage);
							chartGraphics.DrawImage(PBchart.Image, new Point(0, 0));
							chartGraphics.DrawImage(PBlb.Image, new Point(616, 114));
							PBchart.Image = chartImage;
						}
						else
						{
							// With a localiser, the touchdown elevation comes from it, the slope
							// is rounded to one decimal and the runway is announced.
							tdElev = MainForm.Elevation.Value;
							LogMessage(" Elev Localizer: " + tdElev + " M.");
							distnavlat = lat;
							distnavlon = lon;
							distnavpoint = Distance(lat, lon, navlat1, navlon1);
							gsdegree = $"{Math.Round(degrees, 1):0.00}" + "°";
							gsdegree = runwayslope + "°";
							if (slopedegrees != 0.0)
							{
								slopedegrees = Math.Round(slopedegrees, 1);
								runwayslope = $"{slopedegrees:0.00}";
								gsdegree = $"{slopedegrees:0.00}" + "°";
							}
							else
							{
								LogMessage(" GS Ok  - Framerates: " + 32768 / MainForm.FrameRate.Value);
							}
							getLights(7);
							rotglide = slopedegrees * 0.6666667;
							LogMessage(" RG 4: " + rotglide);
							Image chartImage = new Bitmap(1250, 165);
							Graphics chartGraphics = Graphics.FromImage(chartImage);
							chartGraphics.DrawImage(PBglideslope.Image, new Point(0, 0));
							chartGraphics.DrawImage(PBchart.Image, new Point(0, 0));
							chartGraphics.DrawImage(PBlb.Image, new Point(616, 114));
							PBchart.Image = chartImage;
							lblApproaches.Text = "Runway confirmed, must now land on RW: " + runwayname;
							if (norlanixMessage)
							{
								MainForm.Message.Value = "Runway confirmed, must now land on RW: " + runwayname + "\n";
								MainForm.MessageTime.Value = tm;
								FSUIPCConnection.Process("Message");
							}
							LogMessage(" Draw GS,  " + gsdegree + " - ILS: " + ilsfreq + " - ILS Aircraft NAV1: " + ilsfreqPlane + " - Distance -Airport: " + Math.Round(alternateDist, 2) + " Nm. -Localiser: " + Math.Round(distnavpoint, 2) + " Nm. ");
							LogMessage(" Runway: " + runwayname + " - Heading: " + rwhdg + " - " + Math.Round(MainForm.AltChart.Value * 3.2808399 - alternateElev) + " ft. (AGL Runway) - Framerates: " + 32768 / MainForm.FrameRate.Value);
							// The runway picture colour follows the surface: hard surfaces black,
							// grass green, sand and water their own colours, soft ground brown and
							// anything else gray.
							if (surfaceRw == "Concrete" || surfaceRw == "Asphalt" || surfaceRw == "Bituminous" || surfaceRw == "Macadam" || surfaceRw == "Tarmac")
							{
								pbRunway.Image = rwBlack;
							}
							else if (surfaceRw == "Grass")
							{
								pbRunway.Image = rwGreen;
							}
							else if (surfaceRw == "Sand")
							{
								pbRunway.Image = rwSand;
							}
							else if (surfaceRw == "Water")
							{
								pbRunway.Image = rwWater;
							}
							else if (surfaceRw == "Clay" || surfaceRw == "Dirt" || surfaceRw == "Coral" || surfaceRw == "Gravel")
							{
								pbRunway.Image = rwBrown;
							}
							else
							{
								pbRunway.Image = rwGray;
							}
							pbRunway.Visible = true;
						}
						// The chart's altitude and speed callout flags are cleared for the new
						// approach.
						alt100 = false;
						alt95 = false;
						alt90 = false;
						alt80 = false;
						alt70 = false;
						alt60 = false;
						alt50 = false;
						speedchart25 = false;
					}
					if (landingattempt > 1)
					{
						label32.Text = "Leveling at :";
					}
					// Landing chart start: chart not running, descent begun, within 7 Nm of the
					// localiser or the airport, and below 2205 ft above the field. The two
					// alternatives differ only in failOccur, so either value of it passes.
					if (!timerChart.Enabled && descenttime != "" && (distnav < 7.0 || alternateDist < 7.0) && !MainForm.failOccur && MainForm.AltChart.Value * 3.2808399 - alternateElev < 2205.0 || !timerChart.Enabled && descenttime != "" && (distnav < 7.0 || alternateDist < 7.0) && MainForm.failOccur && MainForm.AltChart.Value * 3.2808399 - alternateElev < 2205.0)
					{
						int icaoIndex = Array.BinarySearch(MainForm.countIcao, alternateIcao);
						// Without a confirmed runway, below 1050 ft and descending, a runway
						// search starts, and once a runway is found without rwf, searching stops.
						// Outside that case the search stops unless the RAAS 2000 ft mode is
						// running it.
						if (!ilss && vst < 0.0 && MainForm.AltChart.Value * 3.2808399 - alternateElev < 1050.0 && vsp < -100.0)
						{
							if (!rwhdgfind && MainForm.Ground.Value == 0 && MainForm.AltChart.Value * 3.2808399 - alternateElev > 1050.0 && (distnav < 3.3 || alternateDist < 3.3))
							{
								if (!timerFindRw.Enabled)
								{
									LogMessage(" Start search from 2 ");
									findrw();
									timerFindRw.Interval = 2000;
									timerFindRw.Start();
								}
							}
							if (rwhdgfind & !rwf)
							{
								timerFindRw.Stop();
							}
						}
						else if (!appr2000)
						{
							timerFindRw.Stop();
						}
						// ILS chart start within 6.6 / rotglide Nm of the localiser.
						// calculatedDist is the height in feet over tan(slope), converted to Nm by
						// 0.000164578834, and is only logged: 1000 ft on a 3-degree slope gives
						// 19,081 ft, or 3.14 Nm.
						if (ilss && MainForm.Ground.Value == 0 && distnav < 6.6 / rotglide && MainForm.AltChart.Value * 3.2808399 - alternateElev < 2205.0)
						{
							if (!timerChart.Enabled)
							{
								if (level == 0.0)
								{
									lblLevel.Text = "CDA               ";
									label32.Text = "No Leveling :";
									lblLevelDistance.Text = "";
								}
								double slopeTan = 0.0;
								double slopeRad = 0.0;
								if (findnav)
								{
									distnavlat = lat;
									distnavlon = lon;
									distnavpoint = Distance(lat, lon, navlat1, navlon1);
								}
								else
								{
									distnavlat = lat;
									distnavlon = lon;
									distnavpoint = Distance(lat, lon, lattrs, lontrs);
								}
								double altAgl = 0.0;
								double calculatedDist = 0.0;
								slopeRad = slopedegrees * 0.017453292519943295;
								slopeTan = Math.Tan(slopeRad);
								altAgl = MainForm.AltChart.Value * 3.2808399 - alternateElev;
								distnavlat = lat;
								distnavlon = lon;
								calculatedDist = altAgl / slopeTan * 0.000164578834;
								timerAnalyzer.Interval = 250;
								timerChart.Start();
								lblWheel.Text = "";
								lblNoseTD.Text = "";
								lblBouncing.Text = "";
								lblBounceDist.Text = "";
								noseAll = "";
								bounceAll = "";
								LogMessage(" ");
								if (findnav)
								{
									LogMessage(" Ils chart start at Airport: " + alternateIcao + " Runway: " + runwayname + " - Heading: " + rwhdg + " - ILS: " + ilsfreq + " - ILS Aircraft NAV1: " + ilsfreqPlane);
								}
								else
								{
									LogMessage(" NO Ils chart start at Airport: " + alternateIcao + " Runway: " + runwayname + " - Heading: " + rwhdg + " - ILS: " + ilsfreq + " - ILS Aircraft NAV1: " + ilsfreqPlane);
								}
								LogMessage(" Distance -Airport: " + Math.Round(alternateDist, 2) + " Nm. -Localiser: " + Math.Round(distnavpoint, 2) + " Nm. Calculated distance: " + Math.Round(calculatedDist, 2) + " Nm. - AGL Runway: " + Math.Round(altAgl) + " Ft. ");
								LogMessage(" Lat: " + lat + " Lon: " + lon + " - locnavlat1: " + navlat1 + " locnavlon1: " + navlon1 + " ");
								// A new landing attempt is counted unless resetchart asks only for
								// a redraw; a new attempt resets the approach flags and counters.
								if (!resetchart)
								{
									landingattempt++;
									LogMessage(" ");
									LogMessage(" ************************************************");
									LogMessage(" (1) Landing number " + landingattempt + " initiated *********************");
									LogMessage(" ************************************************");
									LogMessage(" ************************************************");
									LogMessage(" ");
									LogMessage(" Framerates: " + 32768 / MainForm.FrameRate.Value + " - Simrate: " + MainForm.simrate.Value / 256);
									lblApproaches.Text = "PHASE : Landing number " + landingattempt + " Initiated";
									if (norlanixMessage)
									{
										MainForm.Message.Value = "Landing Initiated RW: " + runwayname + "\n";
										MainForm.MessageTime.Value = tm;
										FSUIPCConnection.Process("Message");
									}
									maxDev = 0.0;
									startlandingframe = counterFlightChart;
									FormRecord.landing = true;
									horizontalpathRight = false;
									touchAndGo = false;
									missedApproach = false;
									gearApproach = false;
									FormRecord.overShoot = false;
									verticalLineSet = false;
									noils = false;
									ilschartstart = true;
									pbChartTakeOffLeft.Visible = false;
									pbChartTakeOffRight.Visible = false;
									toolTip3.Active = true;
									toolTip2.Active = false;
									groupBox10.Text = "Landing Chart Vertical Path";
									groupBox11.Text = "Landing Chart Horizontal Path";
									vspPeak = 0;
									gsPeak = 0;
									intercept = false;
									interceptBelow = false;
									interceptAbove = false;
									apprInterceptAbove = false;
								}
								else
								{
									resetchart = false;
								}
								lblLandingAttempt.Text = landingattempt + "";
								// Chart speed scale by IAS or ground speed: above 140 scale 1,
								// above 120 scale 2, otherwise 3. The scale image is drawn at x
								// 1215 on a fresh 1250 x 165 bitmap.
								if (ias > 140 || MainForm.Iasg.Value > 140.0)
								{
									PBSpeedMedium.Visible = false;
									chartspeed = 1;
									Image chartImage = new Bitmap(1250, 165);
									Graphics chartGraphics = Graphics.FromImage(chartImage);
									chartGraphics.DrawImage(PBchart.Image, new Point(0, 0));
									chartGraphics.DrawImage(PBSpeedHigh.Image, new Point(1215, 0));
									chartGraphics.DrawImage(pbFeet.Image, new Point(0, 0));
									PBchart.Image = chartImage;
								}
								else if (ias > 120 || MainForm.Iasg.Value > 120.0)
								{
									PBSpeedMedium.Visible = false;
									chartspeed = 2;
									Image chartImage = new Bitmap(1250, 165);
									Graphics chartGraphics = Graphics.FromImage(chartImage);
									chartGraphics.DrawImage(PBchart.Image, new Point(0, 0));
									chartGraphics.DrawImage(PBSpeedMedium.Image, new Point(1215, 0));
									chartGraphics.DrawImage(pbFeet.Image, new Point(0, 0));
									PBchart.Image = chartImage;
								}
								else
								{
									PBSpeedMedium.Visible = false;
									chartspeed = 3;
									Image chartImage = new Bitmap(1250, 165);
									Graphics chartGraphics = Graphics.FromImage(chartImage);
									chartGraphics.DrawImage(PBchart.Image, new Point(0, 0));
									chartGraphics.DrawImage(PBSpeedSlow.Image, new Point(1215, 0));
									chartGraphics.DrawImage(pbFeet.Image, new Point(0, 0));
									PBchart.Image = chartImage;
								}
							}
						}
						// Visual approach without a confirmed runway: below 1100 ft, airborne and
						// descending (or after a failure), within 7 Nm of the field. A found
						// runway sets rwf; otherwise a search starts and retries every second.
						if ((!ilss && MainForm.AltChart.Value * 3.2808399 - alternateElev < 1100.0 && MainForm.Ground.Value == 0 && vst < -100.0 && !rwf) || (!ilss && MainForm.AltChart.Value * 3.2808399 - alternateElev < 1100.0 && MainForm.Ground.Value == 0 && MainForm.failOccur && !rwf))
						{
							if (alternateDist < 7.0)
							{
								if (rwhdgfind)
								{
									rwf = true;
									timerFindRw.Stop();
								}
								else
								{
									if (!timerFindRw.Enabled)
									{
										LogMessage(" Under 1100 ft. AGL ");
										LogMessage(" Start search from 3  Distance: " + Math.Round(alternateDist, 2) + " Nm.  Elevation AGL Airport: " + alternateElev + " Ft.");
										LogMessage(" State NAV1: " + MainForm.Navhold.Value + "  State APP: " + MainForm.Apphold.Value + "  State BCR: " + MainForm.Bcrhold.Value);
										findrw();
										timerFindRw.Interval = 1000;
										timerFindRw.Start();
									}
								}
							}
						}
						// Visual chart start within 3.3 Nm of the threshold. The threshold becomes
						// the reference, and rotglide = 10 / distance * 2/3, so 3.3 Nm gives about
						// 2.02; navlat1 ends up as the threshold itself.
						if (!ilss && (rwhdgfind && Distance(lat, lon, lattrs, lontrs) < 3.3))
						{
							distnavlat = lat;
							distnavlon = lon;
							distnavpoint = Distance(lat, lon, lattrs, lontrs) - 0.0;
							if (MainForm.AltChart.Value * 3.2808399 - alternateElev < 1005.0 & MainForm.Ground.Value == 0 || distnavpoint < 3.3)
							{
								if (lblGlideslope.Text == "Glideslope detected" || lblGlideslope.Text == "Glideslope detected but not captured")
								{
									LogMessage(" GS detected but not captured, Runway: " + runwayname + " - Heading: " + rwhdg + " - Framerates: " + 32768 / MainForm.FrameRate.Value + " ");
									lblGlideslope.Text = "Glideslope detected but not captured";
									lblilsAlive.Text = "";
								}
								else
								{
									LogMessage(" No GS detection or Available, Runway: " + runwayname + " - Heading: " + rwhdg + " - ILS Aircraft NAV1: " + ilsfreqPlane + " - Framerates: " + 32768 / MainForm.FrameRate.Value);
									lblGlideslope.Text = "No glideslope detected or available";
									lblilsAlive.Text = "";
									slopedegrees = 0.0;
								}
								if (level == 0.0)
								{
									lblLevel.Text = "CDA               ";
									label32.Text = "No Leveling :";
									lblLevelDistance.Text = "";
								}
								if (rwhdgfind)
								{
									ilss = true;
									timerFindRw.Stop();
									LogMessage(" ");
									findnav = false;
									distnavlat = lat;
									distnavlon = lon;
									(double lattrs_extended, double lontrs_extended) extendedPoint = ExtendPoint(lattrs, lontrs, 0.0, runwayHeading);
									navlat1 = extendedPoint.lattrs_extended;
									navlon1 = extendedPoint.lontrs_extended;
									distnavpoint = Distance(lat, lon, navlat1, navlon1);
									LogMessage(" Lat: " + navlat1);
									LogMessage(" Lon: " + navlon1);
									LogMessage(" Rw Hdg: " + runwayHeading);
									LogMessage(navlat1 + "," + navlon1);
									getLights(7);
									rotglide = 10.0 / distnavpoint * 0.66666667;
									LogMessage(" RG 5: " + rotglide);
									LogMessage(" Ils chart start at Airport: " + alternateIcao + ", No GS, Runway: " + runwayname + " - Heading: " + rwhdg + " - Framerates: " + 32768 / MainForm.FrameRate.Value);
									LogMessage(" Calculated Descent degrees: " + Math.Round(10.0 / distnavpoint) + " - Final Distance RW: " + Math.Round(distnavpoint, 2) + " Nm.  Altitude: " + lblAltcur.Text + "  IAS: " + ias);
									navlat1 = lattrs;
									navlon1 = lontrs;
									PBchart.Image = imgChartPB;
									pbHorizontalPath.Image = horizontalpathReset;
									lblRwlength.Visible = false;
									timerChart.Start();
									timerAnalyzer.Interval = 250;
									lblWheel.Text = "";
									lblNoseTD.Text = "";
									lblBouncing.Text = "";
									lblBounceDist.Text = "";
									noseAll = "";
									bounceAll = "";
								}
								if (!resetchart)
								{
									landingattempt++;
									LogMessage(" ");
									LogMessage(" ************************************************");
									LogMessage(" (2) Landing number " + landingattempt + " initiated *********************");
									LogMessage(" ************************************************");
									LogMessage(" ************************************************");
									LogMessage(" ");
									LogMessage(" Framerates: " + 32768 / MainForm.FrameRate.Value + " - Simrate: " + MainForm.simrate.Value / 256);
									lblApproaches.Text = "PHASE : Landing number " + landingattempt + " Initiated";
									if (norlanixMessage)
									{
										MainForm.Message.Value = "Landing Initiated RW: " + runwayname + "\n";
										MainForm.MessageTime.Value = tm;
										FSUIPCConnection.Process("Message");
									}
									maxDev = 0.0;
									startlandingframe = counterFlightChart;
									FormRecord.landing = true;
									horizontalpathRight = false;
									touchAndGo = false;
									missedApproach = false;
									gearApproach = false;
									FormRecord.overShoot = false;
									verticalLineSet = false;
									noils = false;
									ilschartstart = true;
									pbChartTakeOffLeft.Visible = false;
									pbChartTakeOffRight.Visible = false;
									toolTip3.Active = true;
									toolTip2.Active = false;
									groupBox10.Text = "Landing Chart Vertical Path";
									groupBox11.Text = "Landing Chart Horizontal Path";
									vspPeak = 0;
									gsPeak = 0;
									intercept = false;
									interceptBelow = false;
									interceptAbove = false;
									apprInterceptAbove = false;
								}
								else
								{
									resetchart = false;
								}
								lblLandingAttempt.Text = landingattempt + "";
								if (ias > 140 || MainForm.Iasg.Value > 140.0)
								{
									PBSpeedMedium.Visible = false;
									chartspeed = 1;
									Image chartImage = new Bitmap(1250, 165);
									Graphics chartGraphics = Graphics.FromImage(chartImage);
									chartGraphics.DrawImage(PBchart.Image, new Point(0, 0));
									chartGraphics.DrawImage(PBSpeedHigh.Image, new Point(1215, 0));
									chartGraphics.DrawImage(pbFeet.Image, new Point(0, 0));
									PBchart.Image = chartImage;
								}
								else if (ias > 120 || MainForm.Iasg.Value > 120.0)
								{
									PBSpeedMedium.Visible = false;
									chartspeed = 2;
									Image chartImage = new Bitmap(1250, 165);
									Graphics chartGraphics = Graphics.FromImage(chartImage);
									chartGraphics.DrawImage(PBchart.Image, new Point(0, 0));
									chartGraphics.DrawImage(PBSpeedMedium.Image, new Point(1215, 0));
									chartGraphics.DrawImage(pbFeet.Image, new Point(0, 0));
									PBchart.Image = chartImage;
								}
								else
								{
									PBSpeedMedium.Visible = false;
									chartspeed = 3;
									Image chartImage = new Bitmap(1250, 165);
									Graphics chartGraphics = Graphics.FromImage(chartImage);
									chartGraphics.DrawImage(PBchart.Image, new Point(0, 0));
									chartGraphics.DrawImage(PBSpeedSlow.Image, new Point(1215, 0));
									chartGraphics.DrawImage(pbFeet.Image, new Point(0, 0));
									PBchart.Image = chartImage;
								}
							}
						}
					}
					// The touchdown position is overwritten on every tick, so after landing it
					// holds the last airborne position.
					latTD = lat;
					lonTD = lon;
					// A crash in the air or on the ground marks the landing time and forces the
					// landing block below through ground and departed; aircrash is true only for a
					// crash in the air.
					if (MainForm.Crash.Value == 1 && MainForm.Ground.Value == 0)
					{
						aircrash = true;
						LogMessage(" Crashed - (in the air)   - Framerates: " + 32768 / MainForm.FrameRate.Value);
						WayPoint("Crashed");
						label30.Text = "Crashed at :";
						fstimeLocal();
						lblLanded.Text = currenttime;
						lblArrivel.Text = "crashed";
						ground = 1;
						departed = true;
					}
					else if (MainForm.Crash.Value == 1)
					{
						aircrash = false;
						LogMessage(" Crashed - (ground)   - Framerates: " + 32768 / MainForm.FrameRate.Value);
						WayPoint("Crashed");
						label30.Text = "Crashed at :";
						fstimeLocal();
						lblLanded.Text = currenttime;
						lblArrivel.Text = "crashed";
						ground = 1;
						departed = true;
					}
					// With FS2020 and SimConnect, data is requested on every tick. An exception
					// sets simconnectError, which stops later requests and sends the catch below
					// to reconnection.
					if (simversion == "FS2020" && my_simconnect != null && !simconnectError)
					{
						try
						{
							my_simconnect.RequestDataOnSimObjectType(DATA_REQUESTS.REQUEST_1, DEFINITIONS.Struct1, 0u, SIMCONNECT_SIMOBJECT_TYPE.USER);
						}
						catch
						{
							simconnectError = true;
						}
					}
					if (ground == 0)
					{
						// Touchdown pitch in the displayed sign, updated while airborne.
						pitchTd = Math.Round(MainForm.Pitch2.Value * (360.0 / constante), 1) * -1.0;
					}
					// Landing is on the ground after departure. FS2020 with working SimConnect
					// also needs Onground from the SimConnect data; otherwise the FSUIPC ground
					// flag is enough.
					if (ground == 1 && departed && simversion != "FS2020" || (ground == 1 && departed && (!simconnected || simconnectError)) || (ground == 1 & Onground == 1.0) && departed && simversion == "FS2020" && !simconnectError)
					{
						// Touchdown vertical speed and g-force come from SimConnect when
						// available, otherwise from FSUIPC: g-force is raw / 62.4, rounded, then /
						// 10, so 624 gives 1.0.
						if (simversion == "FS2020" && my_simconnect != null && !simconnectError && simconnected && Onground == 1.0)
						{
							VsTd1 = Math.Round(MainForm.Vst.Value * 60 * 3.28084 / 256.0);
							VsTd = Vspeed;
							gforceMax = Gforce;
						}
						else
						{
							VsTd = Math.Round(MainForm.Vst.Value * 60 * 3.28084 / 256.0);
							gforceMax = Math.Round(MainForm.Gforce.Value / 62.4, 2) / 10.0;
						}
						// Analysis stops here. It restarts at the end only if neither a crash nor
						// FSUIPC ground is set, for example when only SimConnect reported ground
						// contact.
						timerAnalyzer.Stop();
						if (timerFindRw.Enabled)
						{
							timerFindRw.Stop();
							LogMessage(" Searching RW stopped on ground ");
						}
						double distDestination = 0.0;
						if (!apset)
						{
							lblAp.Text = "On the Ground";
						}
						if (!throttleset)
						{
							lblAthrottle.Text = "On the Ground";
						}
						analyzer = false;
						// hour is the zulu hour while minut is the local minute; the landed label
						// combines the local hour with those minutes.
						hour = MainForm.zuluHour.Value;
						minut = MainForm.LocalMinut.Value;
						second = MainForm.second.Value;
						landingminut = minut;
						landingsecond = second;
						fuelDescent = fuelstart - fuelTaxout - fuelClimb - fuelCruise - MainForm.Fueltotal.Value;
						fuelDescentLBS = fuelstartLBS - fuelTaxoutLBS - fuelClimbLBS - fuelCruiseLBS - MainForm.FueltotalLBS.Value;
						lblLanded.Text = $"{MainForm.LocalHour.Value:00}" + " : " + $"{minut:00}";
						distDestination = Distance(lat, lon, latitDes, longiDes);
						roll = iasg;
						fstime();
						if (MainForm.Retractablegear.Value != 0)
						{
							distgear = Distance(latgear, longear, latTD, lonTD);
						}
						// Gate distances to touchdown are computed only for gates actually crossed
						// (non-zero latitude). On an ILS approach the low gates keep their
						// localiser distances.
						if (lat10000 != 0.0)
						{
							dist10000 = Distance(lat10000, lon10000, latTD, lonTD);
						}
						if (lat5000 != 0.0)
						{
							dist5000 = Distance(lat5000, lon5000, latTD, lonTD);
						}
						if (lat2500 != 0.0)
						{
							dist2500 = Distance(lat2500, lon2500, latTD, lonTD);
						}
						if (lat1000 != 0.0)
						{
							dist1000 = Distance(lat1000, lon1000, latTD, lonTD);
						}
						if (!ilss)
						{
							if (lat500 != 0.0)
							{
								dist500 = Distance(lat500, lon500, latTD, lonTD);
							}
							if (lat400 != 0.0)
							{
								dist400 = Distance(lat400, lon400, latTD, lonTD);
							}
							if (lat300 != 0.0)
							{
								dist300 = Distance(lat300, lon300, latTD, lonTD);
							}
							if (lat200 != 0.0)
							{
								dist200 = Distance(lat200, lon200, latTD, lonTD);
							}
							dist100 = Distance(lat100, lon100, latTD, lonTD);
							dist50 = Distance(lat50, lon50, latTD, lonTD);
							distIdle = Distance(latidle, lonidle, latTD, lonTD);
						}
						if (!ilss)
						{
							chart500 = Math.Round(dist500, 2);
							chart400 = Math.Round(dist400, 2);
							chart300 = Math.Round(dist300, 2);
							chart200 = Math.Round(dist200, 2);
							chart100 = Math.Round(dist100, 2);
							chart50 = Math.Round(dist50, 2);
						}
						if (MainForm.Retractablegear.Value != 0)
						{
							lblDistgear.Text = Math.Round(distgear) + " Nm.";
						}
						else
						{
							lblDistgear.Text = "";
						}
						LogMessage(" Calculate TD distance ");
						lblDist10000.Text = Math.Round(dist10000) + " Nm.";
						lblDist5000.Text = Math.Round(dist5000) + " Nm.";
						lblDist2500.Text = Math.Round(dist2500) + " Nm.";
						lblDist1000.Text = Math.Round(dist1000) + " Nm.";
						if (!ilss)
						{
							lblDist500.Text = $"{dist500:0.00}" + " Nm.";
							lblDist300.Text = $"{dist300:0.00}" + " Nm.";
							lblDist100.Text = $"{dist100:0.00}" + " Nm.";
							lblDist50.Text = $"{dist50:0.00}" + " Nm.";
							lblDistIdle.Text = $"{distIdle:0.00}" + " Nm.";
						}
						label28.Text = (label39.Text = "Distance to TD :");
						lblHdgls.Text = $"{heading:000}" + "°";
						lblCrsls.Text = $"{course:000}" + "°";
						lonStart = lon;
						latStart = lat;
						// When landingchart is false, the wind circle is drawn onto image using
						// the 50 ft values.
						if (!landingchart)
						{
							img = RotateImage(PB1.Image, winddir50);
							img2 = RotateImage(PB2.Image, hdg50);
							img3 = RotateImage(PB3.Image, crs50);
							imgC = RotateImage(PB1.Image, Convert.ToInt16(crsWindAvg));
							imgC2 = RotateImage(PB2.Image, Convert.ToInt16(crsHeadingAvg));
							imgC3 = RotateImage(PB3.Image, Convert.ToInt16(crsCourseAvg));
							img = RotateImage(PB1.Image, winddir50);
							img2 = RotateImage(PB2.Image, hdg50);
							img3 = RotateImage(PB3.Image, crs50);
							imgBorder = PBborder.Image;
							LogMessage(" Draw wind circle on chart ");
							Graphics circleGraphics = Graphics.FromImage(image);
							circleGraphics.SmoothingMode = SmoothingMode.AntiAlias;
							circleGraphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
							circleGraphics.InterpolationMode = InterpolationMode.High;
							circleGraphics.DrawImage(img, new Point(0, 0));
							circleGraphics.DrawImage(img2, new Point(0, 0));
							circleGraphics.DrawImage(img3, new Point(0, 0));
							circleGraphics.DrawEllipse(pen, 1f, 1f, 147f, 146f);
						}
						// onrunway takes over the rollout analysis, once via endFlight.
						if (!endFlight)
						{
							onrunway();
						}
						// End of flight: memory use is logged on a local FS2020, and the log is
						// copied and sent. A normal landing also leaves a Log-date copy in the
						// working folder, trimmed by ManageLogFiles. The timers are then stopped
						// and disposed.
						if (MainForm.Crash.Value == 1)
						{
							if (MainForm.simversion == "FS2020" && !MainForm.remote)
							{
								try
								{
									PerformanceCounter memoryCounter = new PerformanceCounter("Memory", "Committed Bytes");
									double committedBytes = 0.0;
									committedBytes = Convert.ToDouble(memoryCounter.RawValue);
									LogMessage(" Memory in Use: " + Math.Round(committedBytes / 1024.0 / 1024.0 / 1024.0, 1) + " GB from " + MainForm.totalMem + " GB ");
								}
								catch
								{
								}
							}
							LogMessage(" Ending Flight because of crash ");
							endFlight = true;
							logStamp = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
							logStamp = logStamp + icaoDep + "-to-" + icaoDes;
							try
							{
								System.IO.File.Copy("temp\\Log.txt", "temp\\Log" + logStamp + ".txt");
								string logFile = "temp\\Log" + logStamp + ".txt";
								sendfile(logFile);
							}
							catch
							{
							}
							timerAnalyzer.Stop();
							timerAnalyzer.Dispose();
						}
						else if (MainForm.Ground.Value == 1)
						{
							if (MainForm.simversion == "FS2020" && !MainForm.remote)
							{
								try
								{
									PerformanceCounter memoryCounter = new PerformanceCounter("Memory", "Committed Bytes");
									double committedBytes = 0.0;
									committedBytes = Convert.ToDouble(memoryCounter.RawValue);
									LogMessage(" Memory in Use: " + Math.Round(committedBytes / 1024.0 / 1024.0 / 1024.0, 1) + " GB from " + MainForm.totalMem + " GB ");
								}
								catch
								{
								}
							}
							LogMessage(" Raas: " + cbRaas.Checked + "  Taxi: " + cbTaxi.Checked + "  TaxiApp: " + cbTaxiApp.Checked + "  Gate: " + cbGate.Checked);
							LogMessage(" ***** End of Flight ***** ");
							LogMessage(Environment.NewLine);
							endFlight = true;
							logStamp = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__");
							logStamp = logStamp + icaoDep + "-to-" + icaoDes;
							try
							{
								string fileStamp = "";
								fileStamp = DateTime.Now.ToString("yyyy-MM-dd-HH-mm");
								System.IO.File.Copy("temp\\Log.txt", "Log-" + fileStamp + ".txt");
								ManageLogFiles();
								System.IO.File.Copy("temp\\Log.txt", "temp\\Log" + logStamp + ".txt");
								string logFile = "temp\\Log" + logStamp + ".txt";
								sendfile(logFile);
							}
							catch
							{
							}
							timerAnalyzer.Stop();
							timerAnalyzer.Dispose();
							timerChart.Stop();
							timerChart.Dispose();
							flightchartfinished = false;
						}
						else
						{
							// Neither a crash nor FSUIPC ground contact: analysis continues.
							timerAnalyzer.Start();
						}
					}
					// A disabled hide button marks analysis as stopped.
					if (!hide.Enabled)
					{
						analyzerStop = true;
					}
				}
				catch (Exception ex)
				{
					// Any exception in the analysis: without a SimConnect error, FSUIPC is marked
					// disconnected and the timer stops. The message box appears only when
					// runways.xml is missing and the flight chart is open; otherwise analyzerError
					// is set. With a SimConnect error and no connection, a new SimConnect is tried
					// and clears the error on success, and the timer keeps running either way.
					if (!simconnectError)
					{
						MainForm.connectToFSUIPC = false;
						timerAnalyzer.Stop();
						LogMessage(" Analysis error: ");
						LogMessage(" " + ((ex != null) ? ex.ToString() : null));
						if (!MainForm.runwaysLoaded && FlightChart.formOpen)
						{
							Form form = new Form();
							form.TopMost = true;
							MessageBox.Show(form, "Flight Analysis has stopped!\nBecause runways.xml is missing\nSee the manual or readme.txt file\n\nOr you started NorlaNix to soon\nPlease start now the simulator!", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							analyzerError = true;
						}
					}
					else if (my_simconnect == null)
					{
						try
						{
							my_simconnect = new SimConnect("Managed Data Request", base.Handle, WM_USER_SIMCONNECT, null, 0u);
							initDataRequest();
							LogMessage(" Simconnect connected in Analysis ");
							simconnectError = false;
						}
						catch (COMException)
						{
							LogMessage(" Simconnect NOT connected in Analysis");
						}
					}
				}
			}
		}
	}
}

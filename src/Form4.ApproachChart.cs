/*
 * Each tick of the approach-chart timer reads fresh simulator values through FSUIPC and converts
 * them to feet, knots and feet per minute. It maps those values to pixel coordinates on a 1250×165
 * chart bitmap, then extends the altitude, terrain, IAS, ground-speed, pitch, vertical-speed and
 * thrust traces from their previous points to the current one. The horizontal position comes from
 * the distance to the runway threshold. Each vertical position is a baseline minus a scaled value,
 * so larger values sit higher on the chart. Form-level fields carry the previous points, the
 * once-only flags for the 500 to 50 ft markers, touchdown, idle, decision height and autopilot
 * markers, and the per-height snapshots shown in labels. When a missed approach, touch-and-go,
 * backward jump or end of rollout is detected, the chart images are saved and all of this state is
 * reset. After that reset, the tick stops its own timer and starts timerAnalyzer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace NorlaNix
{
public partial class Form4 : Form
{


		/// <summary>
		/// Runs on the chart timer. The whole body is wrapped in a try so that any exception is
		/// only logged and the timer keeps ticking.
		/// </summary>
		private void timerChart_Tick(object sender, EventArgs e)
		{

			//****************************************************************
			//                 PLANE POSITION CHART SETTINGS
			//****************************************************************


			try
		{

			// Refreshes all the FSUIPC values read below, so every MainForm value in this tick
			// comes from one read.
			FSUIPC.FSUIPCConnection.Process();
			// getLights and getParameters only run while Ground.Value is 0. Elsewhere in this
			// method, Ground.Value 1 is treated as being on the ground (brakes, touchdown,
			// rollout).
			if (MainForm.Ground.Value == 0)
			{
				getLights(7);
				getParameters(7);
			}

			// Fixes the tick rate at 100 ms. The 5000 ms missed-approach stopwatch test further
			// down therefore needs about 50 consecutive climbing ticks.
			timerChart.Interval = 100;

			var altgls = 0.0d;
			// Divides by 65536 and converts metres to feet, then rounds to whole feet.
			altgls = Math.Round(MainForm.Galt.Value/65536 * 3.2808399);

			// While timerAnalyzer runs, these live height and vertical-speed labels are left
			// alone.
			if (!timerAnalyzer.Enabled)
			{
				if (MainForm.Ground.Value == 1)
				{
					lblAltcur.Text = $"{altgls + " Ft. AGL RW"}";
				}
				else
				{

					// With navlat1set, the height above runway uses tdElev (metres, so it is
					// converted). Otherwise alternateElev is subtracted directly, because it is
					// already in feet.
					if (navlat1set)
					{
						lblAltcur.Text = $"{MainForm.AltChart.Value * 3.2808399 - tdElev * 3.2808399:N0} Ft. AGL RW";
					}
					else
					{
						lblAltcur.Text = $"{MainForm.AltChart.Value * 3.2808399 - alternateElev:N0} Ft. AGL RW";
					}
				}

				// Treats the raw value as 1/256 metres per second and gives feet per minute. For
				// example, a raw value of -1000 gives -1000×60×3.28084/256 ≈ -769 ft/min.
				vsp = Math.Round(MainForm.Vst.Value * 60 * 3.28084 / 256d);
				lblVScurrent.Text = $"{vsp:N0} Ft/m.";
			}


			// Locals for the chart pass. The integers become pixel coordinates once each is
			// flipped against its baseline further down.
			int course = 0;
			string name1 = "", name2 = "", name3 = "";
			double dist1 = 0, dist2 = 0;

			int ttt = 0;
			int r = 0;
			int s = 0;
			int sb = 0;
			int w = 0;
			// gsp is the speed subtracted from the knots values before they are plotted, so about
			// 80 knots sits on the 100 px baseline. linelower shifts every trace down by the same
			// amount.
			int ia = ias;
			int gsp = 78;
			int linelower = 12;
			int elev = 0;
			int heading1 = 0;
			int groundSpeed = 0;
			int altcalc = 0;
			int alt99 = 0;
			int dt = 0;
			double fuelflow = 0;
			int fl = 0;
			int fr = 0;
			int ge = 0;
			int terrainLine = 0;
			int rr = 0;
			int ip = 0;
			int kt = 0;


			Pen penGreen = new Pen(Color.Green, 2);
			Pen penBlack = new Pen(Color.Black, 1);
			Pen penVsp = new Pen(Color.Magenta, 2);
			Pen penGsp = new Pen(Color.Orange, 2);
			Pen penIas = new Pen(Color.DodgerBlue, 2);
			Pen penPitch = new Pen(Color.Plum, 2);
			Pen penRed = new Pen(Color.Red, 2);
			Pen penBrakes = new Pen(Color.Green, 2);
			Pen penTerrain = new Pen(Color.Brown, 2);


			// Takes the current chart picture as the base that this tick draws onto. The other
			// images are the markers and icons stamped on the chart.
			imgChart = PBchart.Image;

			imgDot = PBdot.Image;
			imgDotBlack = PBdotblack.Image;

			Image imgPitch = PBpitch.Image;
			Image imgGlideslope = PBglideslope.Image;

			Image imgDotVS = PBdotvs.Image;

			imgDotSpeed = PBdotspeed.Image;
			imgDotGSpeed = PBdotGspeed.Image;

			imgDotLong = PBdotlong.Image;
			imgLb = PBlb.Image;
			imgGreen = PBgreen.Image;

			// char0 is the x limit up to which terrain is drawn. It is 650 normally and 620 when
			// the navlat1set reference is used.
			var char0 = 650;

			// Chooses the runway elevation reference in feet. Without navlat1set, alternateElev is
			// used and tdElev is derived from it in metres. With navlat1set, the stored tdElev is
			// converted to feet.
			if (!navlat1set)
			{
				elev = Convert.ToInt16(alternateElev);
				tdElev = Math.Round(elev / 3.2808399);
			}
			else
			{
				elev = Convert.ToInt32(Math.Round(tdElev * 3.2808399));
				char0 = 620;
			}

			double altgl = 0;
			altgl = Math.Round(MainForm.AltChart.Value * 3.2808399);
			vsp = Math.Round(MainForm.Vsp.Value * 60 * 3.28084 / 256d);
			vst = Math.Round(MainForm.Vst.Value * 60 * 3.28084 / 256d);
			// For the aircraft name matched here, pitch comes from Pitch2 scaled by 360/constante.
			// Otherwise Pitch is taken as degrees. rr is pitch doubled, which is two pixels per
			// degree on the chart.
			if (MainForm.nameAircraft.Contains("Fenix"))
			{
				pitch = Math.Round(MainForm.Pitch2.Value * (360d / constante));
				rr = Convert.ToInt32(pitch * 2);
			}
			else
			{
				pitch = Math.Round(MainForm.Pitch.Value);
				rr = Convert.ToInt32(pitch * 2);
			}

			// iasg is converted from metres per second to knots (×3600/1852). ias divides the raw
			// value by 128 to get knots.
			iasg = Math.Round(MainForm.Iasg.Value * 3600d / 1852d);
			ias = MainForm.Ias.Value / 128;

			groundSpeed = MainForm.Asg.Value / 65536 * 3600 / 1852;
			var iasgv = Convert.ToInt16(iasg);

			// altgl becomes the height above the runway reference in feet, and elevPath keeps a
			// copy of it.
			elevPath = altgl = altgl - elev;

			// altcalc is that height in tens of feet. For example, 437 ft gives 44, which after
			// the flip below lands at y = 112 − 44 = 68.
			altcalc = Convert.ToInt32(Math.Round(altgl / 10d));
			alt99 = altcalc;
			// terrainLine becomes altcalc minus altgls in tens of feet, and is flipped to a y
			// value later in the same way as altitude.
			terrainLine = Convert.ToInt32(altgls / 10d);
			terrainLine = altcalc - terrainLine;
			course = Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795));

			// A course of 0 is shown as 360 so that labels and the rotated course arrow use 1–360.
			if (course == 0)
			{
				course = 360;
			}
			// heading1 holds the wind value from Windaircraft. It is printed next to the plane and
			// in the "Knt. at TD" label, and stored in the wind snapshots.
			heading1 = MainForm.Windaircraft.Value;

			// These snapshots are overwritten on every tick while the aircraft is above each
			// height. Whatever was written on the last tick above 1050, 550, 350, 150 and 100 ft
			// is what remains once the aircraft descends below it. The ≥100 ft block fills the *50
			// fields.
			if (altgl >= 1050)
			{
				crs1000 = course;
				hdg1000 = Convert.ToInt16(heading);
				speed1000 = ias;
				vs1000 = vst;
				wind1000 = heading1;
				winddir1000 = winddirection;
			}

			if (altgl >= 550)
			{
				crs500 = course;
				hdg500 = Convert.ToInt16(heading);
				speed500 = ias;
				vs500 = vst;
				wind500 = heading1;
				winddir500 = winddirection;
			}

			if (altgl >= 350)
			{
				crs300 = course;
				hdg300 = Convert.ToInt16(heading);
				speed300 = ias;
				vs300 = vst;
				wind300 = heading1;
				winddir300 = winddirection;
			}

			if (altgl >= 150)
			{
				crs100 = course;
				hdg100 = Convert.ToInt16(heading);
				speed100 = ias;
				vs100 = vst;
				wind100 = heading1;
				winddir100 = winddirection;
			}

			if (altgl >= 100)
			{
				crs50 = course;
				hdg50 = Convert.ToInt16(heading);
				speed50 = ias;
				vs50 = vst;
				wind50 = heading1;
				winddir50 = winddirection;
			}

			// Course, heading and wind are captured continuously until speedidleSet is set
			// elsewhere, which freezes them.
			if (!speedidleSet)
			{
				crsidle = course;
				hdgidle = Convert.ToInt16(heading);
				windidle = heading1;
				winddiridle = winddirection;
			}
			// Flips altitude into screen space: y = 112 − altcalc with linelower 12. Ground level
			// sits at y 112 and 1000 ft sits at y 12.
			altcalc = altcalc * -1;
			altcalc = altcalc + 100 + linelower;

			dist2 = r / 3.2808339 / 1.9;
			ttt = Convert.ToInt32(dist2);

			// Vertical speed is plotted at one pixel per 50 ft/min. For example, -700 ft/min gives
			// ip = -14, and the flip below puts it at y = 11 + 14 = 25.
			ip = Convert.ToInt32(vsp / 50d);
			// ************************************
			dt = Convert.ToInt32(MainForm.Dheight.Value * 3.2808399) / 10;
			// ************************************


			// *************************************
			// FUEL & THROTTLE
			fuelflow = MainForm.Throttle.Value;
			// A throttle of 0 or less sets fr to 10, so the thrust trace scales by 10 instead of
			// 20. For example, throttle 1.0 gives ge = 20 and, after the flip, y = 71 − 20 = 51.
			fl = Convert.ToInt32(fuelflow * 100);
			fr = 0;
			if (!(fl > 0))
			{
				fr = 10;
			}
			ge = Convert.ToInt32(fuelflow * (20 - fr));
			// *************************************
			groundSpeed = groundSpeed - gsp - 2;

			ias = ias - gsp - 4;

			if (chartspeed == 1)
			{
				groundSpeed = groundSpeed - 20;
				ias = ias - 20;
			}
			else if (chartspeed == 3)
			{
				groundSpeed = groundSpeed + 20;
				ias = ias + 20;
			}
			// Every flip below follows the same pattern: negate the value and add the trace's
			// baseline. Because screen y grows downwards, larger values are drawn higher.
			dt = dt * -1;
			dt = dt + 100;
			w = groundSpeed;
			w = w * -1;
			w = w + 100;
			ge = ge * -1;
			ge = ge + 60 + linelower - 1;
			ip = ip * -1;
			ip = ip + linelower - 1;

			// Pitch is not negated, so nose-up (which makes rr larger) draws lower. The baseline
			// is 31.
			rr = rr * 1; // heightPlane
			rr = rr + 20 + linelower - 1;


			ia = ias;
			ia = ia * -1;
			ia = ia + 100;

			// sb is the wind direction relative to the course, shifted by 90 and wrapped into
			// 1–360. For example, wind 10 with course 350 gives -250, which becomes 110. It
			// rotates the wind arrow and chooses where the wind label is placed.
			sb = winddirection - course + 90;

			if (!(sb > 0))
			{
				sb = sb + 360;
			}

			if (sb > 360)
			{
				sb = sb - 360;
			}

			name1 = $"{Math.Round(FormRecord.distnav,2):0.00}";

			if (landingchart)
				{
					diststart2 = true;
				}
			// Before the threshold, x = distnav2 × 100 × rotglide. For example, 2.5 nm with
			// rotglide 2 gives x = 500.
			if (distnav2 > 0)
			{
				dist1 = Math.Round(distnav2 * 100 * rotglide);
				r = Convert.ToInt32(dist1);
				distnm0 = r;
			}

			// Past the threshold (negative distance), once diststart is set, x is mirrored to the
			// right of 660 − treshold. For example, -0.3 nm with rotglide 2 gives 660 + 60 −
			// treshold.
			if (distnav2 < 0 & diststart)
			{
				dist1 = Math.Round(distnav2 * 100 * rotglide);
				r = Convert.ToInt32(dist1);
				r = r * -1;
				r = r + 660 - treshold;
			}


			s = r;
			var dist0 = FormRecord.distnav2;
			name2 = $"{Math.Round(distnav2,2):0.00}";

			// & binds tighter than |, so this runs when Ground is 0, or when Ground is 1 while
			// FormRecord.landing is set.
			if (MainForm.Ground.Value == 0 | MainForm.Ground.Value == 1 & FormRecord.landing)
			{
				horizontalpath();
			}

			// When landingchart is not set, the x position computed above is replaced by
			// FormRecord.distNM.
			if (!landingchart)
			{
				r = FormRecord.distNM;
			}
			diststart2 = true;

			// name3 carries the minus sign for distances past the threshold, because the leading
			// characters of name2 may be removed further down.
			if (distnav2 < 0)
			{
				name3 = "-";
			}
			else
			{
				name3 = "";
			}

			ttt = ttt * -1;
			ttt = ttt + 100 + linelower;
			terrainLine = terrainLine * -1;
			terrainLine = terrainLine + 100 + linelower;
			elev = elev * -1;
			elev = elev + 100 + linelower;

			var runway = 0;


			var runw = 112;
			var runw3 = MainForm.Surface.Value;
			var mea1000 = Convert.ToInt32(Math.Round(MainForm.AltChart.Value * 3.2808339));

			// ******************************************************


			runway = terrainLine;

			// Before x reaches 33, every trace's start and end points are seeded at the current
			// position. This makes the first drawn segment begin where the aircraft actually is,
			// not at (0,0).
			if (r < 33)
			{
				terrain1 = terrain2;
				terrain2 = new Point(r, runway);

				terrain3 = new Point(r, runway);
				terrain4 = new Point(r, runway);

				alt1 = alt2;
				alt2 = new Point(r, altcalc);
				pit1 = pit2;
				pit2 = new Point(r, rr);
				ias1 = ias2;
				ias2 = new Point(r, ia);
				gsp1 = gsp2;
				gsp2 = new PointF(Convert.ToInt16(r), Convert.ToInt16(w));
				thrust1 = thrust2;
				thrust2 = new Point(r, ge);
				vsp1 = vsp2;
				vsp2 = new Point(r, ip);
			}

			// Drawing only happens when x has moved since the last tick (distnmMem), the aircraft
			// is past x 33, not taxiing in, and PauseR and Statusfs are both 0. A stationary
			// aircraft does not redraw the chart.
			if (diststart2 & !taxiinSet & r > 33 & MainForm.PauseR.Value == 0 & MainForm.Statusfs.Value == 0 & r != distnmMem)
			{
				// A new bitmap is built each drawn tick from the current chart image. It replaces
				// PBchart.Image once drawing is finished.
				Image chartImage = new Bitmap(1250, 165);
				using (Graphics gr = Graphics.FromImage(chartImage))
				{
					gr.DrawImage(imgChart, new Point(0, 0));
					gr.SmoothingMode = SmoothingMode.AntiAlias;
					gr.TextRenderingHint = TextRenderingHint.AntiAlias;
					penTerrain.DashCap = DashCap.Round;

					// Terrain is drawn only up to char0. The colour of the thin vertical fill
					// depends on whether the surface code is 2.
					if (r < char0)

					{
						terrain1 = terrain2;
						terrain2 = new Point(r, runway + 3);

						if (runw3 == 2)
							{
								penTerrain.Color = Color.LightBlue;
								penTerrain.Width = 1;
							}
						else
							{
								penTerrain.Color = Color.BurlyWood;
								penTerrain.Width = 1;
							}
						terrain3 = terrain4;
						terrain4 = new Point(r, runway + 1);
						terrain22 = new Point(r, 127);

						// Terrain above y 127 is drawn as a vertical line down to y 127. This is
						// followed by one vertical line for each x between the last drawn x and
						// this one, so a jump of several pixels leaves no gaps.
						if (runway < 127)
							{
								gr.DrawLine(penTerrain, terrain2, terrain22);

								var count = 0;

								// ***********************

								count = r - distnmMem;
								while (count > 0)
									{
										Point pt3 = new Point(distnmMem + count + 1, runw + 15);
										Point pt4 = new Point(distnmMem + count + 1, terrainLine + 2);
										gr.DrawLine(penTerrain, pt3, pt4);
										count = count - 1;
									}
								// ************************

								switch (runw3)
								{
									case 2:
										penTerrain.Color = Color.LightBlue;
										penTerrain.Width = 3;
										break;
									case 1:
									case 3:
									case 5:
									case 6:
										penTerrain.Color = Color.DarkGreen;
										penTerrain.Width = 3;
										break;
									case 0:
									case 4:
									case 17:
									case 23:
										penTerrain.Color = Color.Black;
										penTerrain.Width = 3;
										break;
									case 10:
										penTerrain.Color = Color.Gray;
										penTerrain.Width = 5;
										break;
									case 21:
										penTerrain.Color = Color.Beige;
										penTerrain.Width = 3;
										break;
									default:
										penTerrain.Color = Color.SaddleBrown;
										penTerrain.Width = 3;
										break;
								}
								gr.DrawLine(penTerrain, terrain3, terrain4);
							}
					}


					// RED
					if (altOld != altcalc | MainForm.Ground.Value == 1)

					{
						alt1 = alt2;
						alt2 = new Point(r, altcalc);
						penRed.DashCap = DashCap.Round;
						if ((MainForm.Brakingright.Value > 50 | MainForm.Brakingleft.Value > 50 | MainForm.Brakes.Value > 50) & MainForm.Ground.Value == 1)
					{
						gr.DrawLine(penBrakes, alt1, alt2);
					}
						else
					{
						gr.DrawLine(penRed, alt1, alt2);
					}

					}

					altOld = altcalc;

					// *****************************************************



					if (!(iasOld == ias))

					{
						ias1 = ias2;
						ias2 = new Point(r, ia);
						if (showIAS)
						{
							penIas.DashStyle = DashStyle.Solid;
							gr.DrawLine(penIas, ias1, ias2);
						}
					}

					iasOld = ias;



					if (w != gspeedchartOld)

					{
						gsp1 = gsp2;
						gsp2 = new PointF(Convert.ToInt16(r), Convert.ToInt16(w));

						// A negative throttle value draws the ground-speed segment with the plum
						// pen instead of orange.
						if (fl < 0)

						{
							if (showGSP)
							{
								penGsp.DashCap = DashCap.Round;
								gr.DrawLine(penPitch, gsp1, gsp2);
							}
						}
						else
						{
							if (showGSP)
							{
								penGsp.DashCap = DashCap.Round;
								gr.DrawLine(penGsp, gsp1, gsp2);
							}
						}
					}

					gspeedchartOld = w;



					// Pitch is drawn while x is below 1100, or at any x after a missed approach.
					if (pitchOld != rr & (r < 1100 | missedApproach))
					{
						pit1 = pit2;
						pit2 = new Point(r, rr);

						if (showPIT)
						{
							penVsp.DashCap = DashCap.Round;
							gr.DrawLine(penVsp, pit1, pit2);
						}
					}

					pitchOld = rr;


					if (vsspeedOld != ip | MainForm.Ground.Value == 1)

					{
						vsp1 = vsp2;
						vsp2 = new Point(r, ip);
						if (showVSP)
						{
							penGreen.DashCap = DashCap.Round;
							gr.DrawLine(penGreen, vsp1, vsp2);
						}
					}

					vsspeedOld = ip;



					// The thrust trace is extended on every drawn tick, with no change test.
					thrust1 = thrust2;
					thrust2 = new Point(r, ge);
					penBlack.DashStyle = DashStyle.Solid;
					gr.DrawLine(penBlack, thrust1, thrust2);

					// When throttle first drops below 0.05 in the air, an idle marker is stamped
					// on the ground-speed trace and the idle distance is kept. The marker is
					// re-armed only after throttle reaches 0.5 again, so small throttle movements
					// near idle do not add more markers.
					if (MainForm.Throttle.Value  < 0.05 & ! idlechartset & MainForm.Ground.Value == 0)
					{
						gr.DrawImage(imgDotLong, new Point(r, Convert.ToInt16(w)-5));
						chartidle = distnav2;
						idlechartset = true;
				}


					if (MainForm.Throttle.Value >= 0.5 & idlechartset & MainForm.Ground.Value == 0)
					{
						idlechartset = false;
				}

					distnmOld = r;
					dotnm = r;
					distnmOldspeed = r;

					// Centres the 50×50 plane icon on the current altitude point.
					PBplanechart.Location = new Point(r - 25, altcalc - 25);


					// The icon combines the wind arrow rotated by sb with the plane rotated by 13
					// + 2×pitch. With attitudefail, or on the ground after touchdown, the plane is
					// left at the fixed 13° rotation.
					img = RotateImage(PBarrowchart.Image, sb);
					if (! MainForm.attitudefail)
					{
						img2 = RotateImage(PBplaneC.Image, 13 - Convert.ToInt32(pitch * -2));
					}
					else
					{
						img2 = RotateImage(PBplaneC.Image, 13);
					}

					if (MainForm.Ground.Value == 1 & alt100)
					{
						img2 = RotateImage(PBplaneC.Image, 13);
					}

					var asal = new Bitmap(151, 151);
					using (var g = Graphics.FromImage(asal))
					{
						g.SmoothingMode = SmoothingMode.AntiAlias;
						g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
						g.InterpolationMode = InterpolationMode.High;
						g.DrawImage(img, new Point(0, 0)); // draw old image first
						g.DrawImage(img2, new Point(0, 0)); // draw the second bitmap
						PBplanechart.Image = asal;
					}
					// A 50×50 copy of the composed icon, stamped onto the chart at each height
					// marker and at touchdown.
					Image original = new Bitmap(PBplanechart.Image, new Size(50, 50));

					Image HeadingTarget;

					HeadingTarget = PBland.Image;

					Image runway2 = new Bitmap(HeadingTarget, new Size(50, 50));




					if (r >= 30)
					{
						using (Graphics grText = Graphics.FromImage(chartImage))
						{
							using (Font myFont = new Font("Calibri", 9))
							{
								// Runs once per approach, on the first drawn tick with text. It
								// writes the runway and glideslope caption, the start distance and
								// the legend, and it sets diststart, which enables the
								// negative-distance x mapping above.
								if (!diststart)
								{
									name2 = $"{Math.Round(distnav2, 2):0.00}";
									if (gsdegree != "")
									{
										grText.DrawString("      RW: " + runwayname + "  GS: " + gsdegree, myFont, Brushes.Black, 100, 144);

										// ARINC LEGEND on chart
										gr.DrawImage(imgLb, new Point(616, 101 + linelower));
									}
									else if (runwayname != "" & runwayname != "unknown")
									{
										grText.DrawString("      RW: " + runwayname + "  ", myFont, Brushes.Black, 100, 144);


										// ARINC LEGEND on chart
										gr.DrawImage(imgLb, new Point(616, 101 + linelower));
									}
									gr.DrawImage(imgDotLong, new Point(r, 125));
									FlightChart.runwayDes = runwayname;
									distnmOld = 30;

									// Below 1 nm the leading "0" is dropped, so "0.45" is printed
									// as ".45".
									if (distnav < 1 & name2 != "")
									{
										name2 = name2.Remove(0, 1);
									}
									grText.DrawString(name2 + " Nm", myFont, Brushes.Black, r - 5, 144);
									WayPoint("1000");
									diststart = true;
									thrustOld = ge;

									// An autopilot engage is marked with a magenta "V" and a
									// disengage with a green one. The on/off flags make sure each
									// state change is drawn only once. The autothrottle markers
									// below work the same way on the ground-speed trace.
									if (ApOn & ! apcharton & MainForm.Ground.Value == 0)
									{
										gr.DrawString("V", myFont, Brushes.Magenta, r - 7, altcalc - 9);

										apchartoff = false;
											apcharton = true;
									}

									if (! ApOn & ! apchartoff & MainForm.Ground.Value == 0)

									{
										gr.DrawString("V", myFont, Brushes.Green, r - 7, altcalc - 9);

										apcharton = false;
											apchartoff = true;
									}

									if (AtOn & ! atcharton & MainForm.Ground.Value == 0)
									{
										gr.DrawString("V", myFont, Brushes.Magenta, r - 7, w - 9);

										atchartoff = false;
											atcharton = true;
									}

									if (! AtOn & ! atchartoff & MainForm.Ground.Value == 0)
									{
										gr.DrawString("V", myFont, Brushes.Green, r - 7, w - 9);

										atcharton = false;
											atchartoff = true;
									}
									PBplanechart.Location = new Point(-100, -100);
								}

								// The 50, 100, 200, 300, 400 and 500 ft marker blocks each run
								// once per approach, guarded by alt95, alt90, alt80, alt70, alt60
								// and alt50. A large drop in one tick can fire several of them
								// together.
								if (altgl <= 50 & ! alt95)

								{
									raasLanded = true;

									lbl50pitch.Text = $"{pitch * -1:0.0}" + "°";

									crs50 = course;
									hdg50 = Convert.ToInt16(heading);
									speed50 = MainForm.Ias.Value / 128;
									vs50 = vst;
									wind50 = heading1;
									winddir50 = winddirection;
									LogMessage($"  50 Ft. " + $"{MainForm.Ias.Value / 128} {"knt (IAS)"}");
									gr.DrawImage(imgGreen, new Point(r, linelower));
									grText.DrawString("50", myFont, Brushes.Black, r - 5, 0);
									WayPoint("50");
									// z is how many leading characters to strip from name2. It is
									// 1 for "0.xx" and 2 for "-0.xx", because name3 already
									// supplies the minus sign.
									z = 1;
									if (distnav2 < 0)
									{
										z = 2;
									}

									if (distnav2 < 1 & name2 != "")
									{
										name2 = name2.Remove(0, z);
									}

									grText.DrawString(name3 + name2, myFont, Brushes.Black, r - 10, 132);

									var valor = 0.0d;

									z = 0;
									// Places the runway zero dot when the threshold was reached
									// between the previous marker and this one. z = distnav2 × 50
									// px, and any non-zero result smaller than 2 is pushed out to
									// ±2. For example, 0.03 nm gives 1.5, which rounds to 2.
									if (chart100 >= 0 & distnav <= 0 & ! checkrw)
									{
										raasLanded = true;

										valor = Math.Round(distnav2 * 50);
										z = Convert.ToInt32(valor);

										if (z >= -2 & z < 0)
											z = -2;

										if (z <= 2 & z > 0)
											z = 2;

										gr.DrawImage(PBdotgreen.Image, new Point(r + z, 98 + linelower));
										grText.DrawString("0", myFont, Brushes.Black, r + z - 3, 120);
									}


									// Builds the 50 ft wind rose. Wind direction, heading and
									// course images are rotated and layered inside a light grey
									// ring.
									var d = new Pen(Color.LightGray, 4);
									var bmp = new Bitmap(151, 151);
									var g = Graphics.FromImage(bmp);

									img = RotateImage(PB1.Image, winddir50);
									img2 = RotateImage(PB2.Image, hdg50);
									img3 = RotateImage(PB3.Image, crs50);

									g.SmoothingMode = SmoothingMode.AntiAlias;
									g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
									g.InterpolationMode = InterpolationMode.High;
									g.DrawImage(img, new Point(0, 0)); // draw old image first
									g.DrawImage(img2, new Point(0, 0)); // draw the second bitmap
									g.DrawImage(img3, new Point(0, 0));
									g.DrawEllipse(d, 1, 1, 147, 146);
									pb50.Image = bmp;
									dist50navchart = distnav;
									chart50 = distnav2;
									alt95 = true;
								}
								// ////////////////////////////

								if (altgl <= 100 & ! alt90)

								{
									lbl100pitch.Text = $"{pitch * -1:0.0}" + "°";
									crs100 = course;
									hdg100 = Convert.ToInt16(heading);
									speed100 = MainForm.Ias.Value / 128;
									vs100 = vst;
									wind100 = heading1;
									winddir100 = winddirection;

									LogMessage($" 100 Ft. " + $"{MainForm.Ias.Value / 128} {"knt (IAS)"}");

									gr.DrawImage(imgGreen, new Point(r, linelower));
									grText.DrawString("100", myFont, Brushes.Black, r - 14, 0);
									WayPoint("100");

									// Two-digit wind values move the label a further 4 px left.
									// Its vertical offset depends on the sb band, so the label
									// does not overlap the wind arrow.
									if (heading1 > 9)
									{
										kt = 4;
									}

									if (sb >= 270 & sb <= 315)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, r - kt - 20, altcalc - 20);
									}

									else if (sb >= 225 & sb <= 270)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, r - kt - 20, altcalc - 36);
									}

									else if (sb <= 225 | sb >= 315)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, r - kt - 20, altcalc - 28);
									}

									z = 1;
									if (distnav2 < 0)
									{
										z = 2;
									}

									// distnav2 is made non-negative here. Later code in this tick,
									// including chart100 and the 200–500 ft blocks, sees its
									// magnitude.
									if (distnav2 < 0)
									{
										distnav2 = distnav2 * -1;
									}

									if (distnav2 < 1 & name2 != "")
									{
										name2 = name2.Remove(0, z);
									}

									grText.DrawString(name3 + name2, myFont, Brushes.Black, r - 11, 132);
									gr.DrawImage(original, new Point(r - 25, altcalc - 45));

									var valor = 0.0d;
									z = 0;
									if (chart200 >= 0 & distnav <= 0 & ! checkrw)
									{
										valor = Math.Round(distnav2 * 50);
										z = Convert.ToInt32(valor);

										if (z >= -2 & z < 0)
											z = -2;

										if (z <= 2 & z > 0)
											z = 2;

										gr.DrawImage(PBdotgreen.Image, new Point(r + z, 98 + linelower));
										grText.DrawString("0", myFont, Brushes.Black, r + z - 3, 120);
									}

									chart100 = distnav2;
									alt90 = true;

									// The screenshot is saved to the temp folder. Any failure is
									// only logged, so it cannot break the chart pass.
									try
									{
										var tbs = TakingScreenshot();

										tbs.Save("temp\\screenshot1.jpg", ImageFormat.Jpeg);

									}
									catch
									{
										LogMessage($" Error saving Screenshot 100 feet");
									}

								}
								// ////////////////////////////
								if (altgl <= 200 & ! alt80)

								{
									LogMessage($" 200 Ft. " + $"{MainForm.Ias.Value / 128} {"knt (IAS)"}");

									gr.DrawImage(imgGreen, new Point(r, linelower));
									grText.DrawString("200", myFont, Brushes.Black, r - 14, 0);
									WayPoint("200");

									z = 1;
									if (distnav2 < 0)
									{
										z = 2;
									}

									if (distnav2 < 1 & name2 != "")
									{
										name2 = name2.Remove(0, z);
									}
									grText.DrawString(name3 + name2, myFont, Brushes.Black, r - 11, 132);

									var valor = 0.0d;
									z = 0;
									if (chart300 >= 0 & distnav <= 0 & ! checkrw)
									{
										valor = Math.Round(distnav2 * 50);
										z = Convert.ToInt32(valor);
										if (z >= -2 & z < 0)
											z = -2;

										if (z <= 2 & z > 0)
											z = 2;

										gr.DrawImage(PBdotgreen.Image, new Point(r + z, 98 + linelower));
										grText.DrawString("0", myFont, Brushes.Black, r + z - 3, 120);
									}
									chart200 = distnav2;
									alt80 = true;
								}
								// ////////////////////////////
								if (altgl <= 300 & ! alt70)

								{
									lbl300pitch.Text = $"{pitch * -1:0.0}" + "°";
									crs300 = course;
									hdg300 = Convert.ToInt16(heading);
									speed300 = MainForm.Ias.Value / 128;
									vs300 = vst;
									wind300 = heading1;
									winddir300 = winddirection;
									LogMessage($" 300 Ft. " + $"{MainForm.Ias.Value / 128} {"knt (IAS)"}");

									gr.DrawImage(imgGreen, new Point(r, linelower));
									grText.DrawString("300", myFont, Brushes.Black, r - 14, 0);
									WayPoint("300");

									if (heading1 > 9)
									{
										kt = 4;
									}

									if (sb >= 270 & sb <= 315)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, r - kt - 20, altcalc - 20);
									}

									else if (sb >= 225 & sb <= 270)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, r - kt - 20, altcalc - 36);
									}

									else if (sb <= 225 | sb >= 315)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, r - kt - 20, altcalc - 28);
									}

									z = 1;
									if (distnav2 < 0)
									{
										z = 2;
									}

									if (distnav2 < 1 & name2 != "")
									{
										name2 = name2.Remove(0, z);
									}

									grText.DrawString(name3 + name2, myFont, Brushes.Black, r - 11, 132);
									gr.DrawImage(original, new Point(r - 25, altcalc - 45));

									var valor = 0.0d;
									z = 0;
									if (chart400 >= 0 & distnav <= 0 & ! checkrw)
									{
										valor = Math.Round(distnav2 * 50);
										z = Convert.ToInt32(valor);
										if (z >= -2 & z < 0)
											z = -2;

										if (z <= 2 & z > 0)
											z = 2;

										gr.DrawImage(PBdotgreen.Image, new Point(r + z, 98 + linelower));
										grText.DrawString("0", myFont, Brushes.Black, r + z - 3, 120);
									}

									chart300 = distnav2;
									alt70 = true;
								}
								// //////////////////////////////////////
								if (altgl <= 400 & ! alt60)

								{
									LogMessage($" 400 Ft. " + $"{MainForm.Ias.Value / 128} {"knt (IAS)"}");

									gr.DrawImage(imgGreen, new Point(r, linelower));
									grText.DrawString("400", myFont, Brushes.Black, r - 14, 0);
									WayPoint("400");


									z = 1;
									if (distnav2 < 0)
									{
										z = 2;
									}

									if (distnav2 < 1 & name2 != "")
									{
										name2 = name2.Remove(0, z);
									}

									grText.DrawString(name3 + name2, myFont, Brushes.Black, r - 11, 132);

									var valor = 0.0d;
									z = 0;
									if (chart500 >= 0 & distnav <= 0 & ! checkrw)
									{
										valor = Math.Round(distnav2 * 50);
										z = Convert.ToInt32(valor);
										if (z >= -2 & z < 0)
											z = -2;

										if (z <= 2 & z > 0)
											z = 2;

										gr.DrawImage(PBdotgreen.Image, new Point(r + z, 98 + linelower));
										grText.DrawString("0", myFont, Brushes.Black, r + z - 3, 120);
									}
									chart400 = distnav2;
									alt60 = true;
								}
								// ////////////////////////////
								if (altgl <= 500 & ! alt50)

								{
									lbl500pitch.Text = $"{pitch * -1:0.0}" + "°";
									crs500 = course;
									hdg500 = Convert.ToInt16(heading);
									speed500 = MainForm.Ias.Value / 128;
									vs500 = vst;
									wind500 = heading1;
									winddir500 = winddirection;

									LogMessage($" 500 Ft. " + $"{MainForm.Ias.Value / 128} {"knt (IAS)"}");

									gr.DrawImage(imgGreen, new Point(r, linelower));
									grText.DrawString("500", myFont, Brushes.Black, r - 14, 0);
									WayPoint("500");

									if (heading1 > 9)
									{
										kt = 4;
									}

									if (sb >= 270 & sb <= 315)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, r - kt - 20, altcalc - 20);
									}

									else if (sb >= 225 & sb <= 270)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, r - kt - 20, altcalc - 36);
									}

									else if (sb <= 225 | sb >= 315)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, r - kt - 20, altcalc - 28);
									}


									z = 1;
									if (distnav2 < 0)
									{
										z = 2;
									}

									if (distnav2 < 1 & name2 != "")
									{
										name2 = name2.Remove(0, z);
									}

									grText.DrawString(name3 + name2, myFont, Brushes.Black, r - 15, 132);
									gr.DrawImage(original, new Point(r - 25, altcalc - 45));

									// Visibility at 500 ft is read directly, except for the one
									// simversion tested, where VisibilityNM is scaled by 10 and by
									// 1.852.
									if (simversion != "FS9")
									{
										visibil500 = MainForm.Visibility.Value;
										temp500 = MainForm.Temperature.Value / 256;
									}
									else
									{
										visibil500 = MainForm.VisibilityNM.Value * 10 * 1.852;
										temp500 = MainForm.Temperature.Value / 256;

									}

									chart500 = distnav2;
									alt50 = true;

									try
									{
										var tbs = TakingScreenshot();

										tbs.Save("temp\\screenshot5.jpg", ImageFormat.Jpeg);

									}
									catch
									{
										LogMessage($" Error saving Screenshot ");
									}

								}

								// Supposed zero in distance
								if (r <= 701)
								{
									zeroTdPoint = distnav2;
								}
								// Touchdown runs once, on the first ground tick of the approach.
								// It marks the flight-chart sample, stamps "TD" with the icon and
								// labels, and stores the touchdown distance and position.
								if (MainForm.Ground.Value == 1 & ! alt100)

								{
									raasLanded = true;
									speedTDg = iasg;
									lblBank.Text = bank.ToString() + "° ";
									lbllandingpitch.Text = $"{pitchTd:0.0}" + "°";
									lblTouch.Text = $"{MainForm.Ias.Value / 128} {"Knt. "}{Math.Round(speedTD * 1.852)} {"Km.  IAS"}";


									// For SPEED ROLLOUT CHART
									TDown[counterFlightChart] = true;

									touchDown = counterFlightChart;
									tdown = true;


									s = r;
									distTDchart = 100;
									gr.DrawImage(imgGreen, new Point(s, linelower));
									grText.DrawString("TD", myFont, Brushes.Black, s - 6, 0);

									grText.DrawString($"{heading1} {"Knt. at TD"}", myFont, Brushes.Black, 1100, 0);

									if (heading1 > 9)
									{
										kt = 4;
									}

									if (sb >= 270 & sb <= 315)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, s - kt - 20, altcalc - 20);
									}

									else if (sb >= 225 & sb <= 270)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, s - kt - 20, altcalc - 36);
									}

									else if (sb <= 225 | sb >= 315)
									{
										grText.DrawString($"{heading1}", myFont, Brushes.Black, s - kt - 20, altcalc - 28);
									}


									charttd = Math.Round(distnav2, 2);
									distTDchart = distnav2;


									// For nm & knots
									gr.DrawImage(original, new Point(s - 25, altcalc - 45));
									gr.DrawImage(runway2, new Point(1100, 15));

									z = 1;
									if (distnav2 < 0)
									{
										z = 2;
									}

									if (distnav2 < 1 & name2 != "")
									{
										name2 = name2.Remove(0, z);
									}

									z = 0;
									// A touchdown distance of exactly 0.00 is printed as "0",
									// shifted 7 px right.
									if (charttd == 0)

									{
										name2 = "0";
										z = 7;
									}

									grText.DrawString(name3 + name2, myFont, Brushes.Black, r + z - 10, 132);

									tdPoint = distnav2;

									lonTDnav = lon;
									latTDnav = lat;

									alt100 = true;



									// Each marker distance is re-based to the touchdown point. For
									// example, chart500 1.60 with charttd 0.25 gives 1.35, and
									// with charttd -0.25 gives 1.85.
									dist500 = chart500 + Math.Abs(charttd);
									dist300 = chart300 + Math.Abs(charttd);
									dist100 = chart100 + Math.Abs(charttd);
									dist50 = chart50 + Math.Abs(charttd);


									distIdle = chartidle + Math.Abs(charttd);

									if (charttd >= 0)
									{
										distIdle = chartidle + (charttd * -1);
										dist500 = chart500 + (charttd * -1);
										dist300 = chart300 + (charttd * -1);
										dist100 = chart100 + (charttd * -1);
										dist50 = chart50 + (charttd * -1);

									}
									lblDist500.Text = $"{dist500:0.00}" + " Nm.";
									lblDist300.Text = $"{dist300:0.00}" + " Nm.";
									lblDist100.Text = $"{dist100:0.00}" + " Nm.";
									lblDist50.Text = $"{dist50:0.00}" + " Nm.";
									lblDistIdle.Text = $"{distIdle:0.00}" + " Nm.";

									// The *Old values are synced so that the next tick does not
									// draw an extra segment from stale values.
									distnmOld = r;
									pitchOld = rr;
									thrustOld = ge;
									vsspeedOld = ip;
									altOld = altcalc;
								}

								// A go-around needs a climb of more than 400 ft/min past x 300
								// before touchdown. Start has no effect on an already running
								// stopwatch, so the elapsed time builds up over consecutive ticks.
								// Any tick that does not climb resets it.
								if (Math.Round(MainForm.Vsp.Value * 60 * 3.28084 / 256) > 400 & r > 300 & ! alt100) // goaround

								{
									if (MainForm.Ground.Value == 0)
									{
										swMisApproach.Start();

										// After 5 seconds of continuous climb the approach is
										// marked missed. alt100 is set so touchdown cannot fire
										// later.
										if (swMisApproach.ElapsedMilliseconds > 5000)
										{
											latTDD = lat;
											lonTDD = lon;
											alt100 = true;
											touchDown = -5;
											swTD.Restart();
											swTD.Stop();

											checkLocationTD = r;
											missedApproach = true;
											FormRecord.landing = false;

											LogMessage(" Missed Approach point Landing Chart: " + r.ToString());
											LogMessage(" Missed Approach point Flight  Chart: " + counterFlightChart.ToString());

											if (! NorlaNix.MainForm.failOccur)
											{
												// The suggested minimum altitude is the elevation
												// plus 1100 ft, rounded to the nearest 100.
												lblApproaches.Text = "Missed Approach detected! \nFly now to a Minimum Altitude of " + (Math.Round((alternateElev + 1100d) / 100d) * 100d) + " Ft. (MSL)";
												if (norlanixMessage)
												{
													MainForm.Message.Value = lblApproaches.Text;
													MainForm.MessageTime.Value = tm;
													FSUIPC.FSUIPCConnection.Process("Message");
												}
												swMisApproach.Restart();
												swMisApproach.Stop();
												longlanding2 = false;
												longlanding3 = false;
											}
										}
									}
								}
								else
								{
									swMisApproach.Restart();
									swMisApproach.Stop();
								}


								// Marks the runway zero point once, after the 500 ft marker, when
								// the rounded distance first reaches 0 or below.
								if (Math.Round(distnav2, 2) <= 0 & ! zeropoint & alt50 & ! checkrw)

								{
									raasLanded = true;
									zeropoint = true;
									z = -1;
									LogMessage($" zero point:{r}");
									gr.DrawImage(PBdotgreen.Image, new Point(r + z, 98 + linelower));
									grText.DrawString("0", myFont, Brushes.Black, r + z - 3, 120);
								}

								// Long-landing callout while airborne, above -100 ft/min descent
								// and not in a go-around or touch-and-go. Only the first threshold
								// that is crossed fires, because each check requires longlanding2
								// to be false and each one sets it.
								if (cbRaas.Checked)
								{
									if (MainForm.Ground.Value== 0 & ! touchAndGo & ! missedApproach & vsp < 100)
									{
										if (!navlat1set & zeroTdPoint != 1000)
									{
										if (! longlanding2 & distnav2 < zeroTdPoint - 0.2)
										{
											longlanding2 = true;

											if (!bgwSound.IsBusy)
											{
												bgwSound.RunWorkerAsync();
											}
										}
										if (! longlanding2 & distnav2 < zeroTdPoint - 0.35)
										{
											longlanding2 = true;

											if (!bgwSound.IsBusy)
											{
												bgwSound.RunWorkerAsync();
											}
										}
										if (! longlanding2 & distnav2 < zeroTdPoint - 0.5)
										{
											longlanding2 = true;

											if (!bgwSound.IsBusy)
											{
												bgwSound.RunWorkerAsync();
											}
										}
									}
										else if (zeroTdPoint != 1000)
									{
										if (! longlanding2 & distnav2 < -0.2)
										{
											longlanding2 = true;

											if (!bgwSound.IsBusy)
											{
												bgwSound.RunWorkerAsync();
											}
										}
										if (! longlanding2 & distnav2 < -0.35)
										{
											longlanding2 = true;

											if (!bgwSound.IsBusy)
											{
												bgwSound.RunWorkerAsync();
											}

											if (! longlanding2 & distnav2 < -0.5)
											{
												longlanding2 = true;

												if (!bgwSound.IsBusy)
												{
													bgwSound.RunWorkerAsync();
												}
											}
										}
									}
									}

									// During a ground roll above 40 knots, the distance to the
									// runway end is converted from nm to metres. The sound worker
									// starts when that distance falls inside a 100 m window around
									// 250, 500, 1000, 1500, 2000 or 2500 m whose raas flag is
									// still clear.
									if (onRw == 1 & MainForm.Ground.Value == 1 & departed)
								{
									if (iasg > 40)
										{


											double distance5 = 0;
											distance5 = Distance(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value, endLat, endLon);

											if (!bgwSound.IsBusy)
											{
												if (distance5 * 1852 < 300 && distance5 * 1852 > 200 && ! raas200)
												{
													bgwSound.RunWorkerAsync();

												}
												else if (distance5 * 1852 < 550 && distance5 * 1852 > 450 && ! raas500)
												{
													bgwSound.RunWorkerAsync();

												}
												else if (distance5 * 1852 < 1050 && distance5 * 1852 > 950 && ! raas1000)
												{
													bgwSound.RunWorkerAsync();

												}
												else if (distance5 * 1852 < 1550 && distance5 * 1852 > 1450 && ! raas1500)
												{
													bgwSound.RunWorkerAsync();

												}
												else if (distance5 * 1852 < 2050 && distance5 * 1852 > 1950 && ! raas2000)
												{
													bgwSound.RunWorkerAsync();

												}
												else if (distance5 * 1852 < 2550 && distance5 * 1852 > 2450 && ! raas2500)
												{
													bgwSound.RunWorkerAsync();

												}

											}
										}
									}
								}

								// Decision height
								if (altcalc == dt + linelower & ! dheightchartset)

								{
									gr.DrawImage(imgDotLong, new Point(r, altcalc - 5));
									LogMessage($" Decision height {Convert.ToInt16(MainForm.Dheight.Value * 3.2808399)}");
									dheightchartset = true;
								}


								if (ApOn & ! apcharton & MainForm.Ground.Value == 0)
							{
								gr.DrawString("V", myFont, Brushes.Magenta, r, altcalc - 9);

									apchartoff = false;
									apcharton = true;
							}

							if (! ApOn & ! apchartoff & MainForm.Ground.Value == 0)
							{
								gr.DrawString("V", myFont, Brushes.Green, r, altcalc - 9);

									apcharton = false;
									apchartoff = true;
							}

							if (AtOn & ! atcharton & MainForm.Ground.Value == 0)
							{
								gr.DrawString("V", myFont, Brushes.Magenta, r, w - 9);

									atchartoff = false;
									atcharton = true;
							}

							if (! AtOn & ! atchartoff & MainForm.Ground.Value == 0)
							{
								gr.DrawString("V", myFont, Brushes.Green, r, w - 9);

									atcharton = false;
									atchartoff = true;
							}



								// SPEED CHART SET
								if (MainForm.Iasg.Value  * 3600d / 1852d < pe[2, 9] & ! speedchart25 & landingrollSet)
								{
									ilschartstart = false;
									var z1 = 0;

									var rolllchart2 = $"{rolllchart:0.000}";



									if (r >= 1150)
									{
										r = 1150;
								}

									if (r <= 670)
									{
										z1 = 15;
								}
									
									// Below 1 the leading "0" is removed from the three-decimal
									// rollout value.
									if (rolllchart < 1)

									{
										rolllchart2 = rolllchart2.Remove(0, 1);
								}
									
									grText.DrawString(rolllchart2, myFont, Brushes.Black, r + z1 - 13, 120);
								gr.DrawImage(PBdotgreen.Image, new Point(r , 98 + linelower));
									speedchart25 = true;

									endroll = r;

									// Same re-basing as at touchdown. When charttd is 0, both
									// branches give the same result.
									if (charttd <= 0)
									{
										dist50 = chart50 + Math.Abs(charttd);
										dist100 = chart100 + Math.Abs(charttd);
										dist300 = chart300 + Math.Abs(charttd);
										dist500 = chart500 + Math.Abs(charttd);
										distIdle = chartidle + Math.Abs(charttd);
								}
									if (charttd >=0)
									{
										distIdle = chartidle + (charttd * -1);
										dist50 = chart50 + (charttd * -1);
										dist100 = chart100 + (charttd * -1);
										dist300 = chart300 + (charttd * -1);
										dist500 = chart500 + (charttd * -1);
								}
									lblDist500.Text = $"{dist500:0.00}" + " Nm.";
									lblDist300.Text = $"{dist300:0.00}" + " Nm.";
									lblDist100.Text = $"{dist100:0.00}" + " Nm.";
									lblDist50.Text = $"{dist50:0.00}" + " Nm.";
									lblDistIdle.Text = $"{distIdle:0.00}" + " Nm.";
								}

								if (speedchart25)

								{
									penIas.Dispose();

									penGsp.Dispose();
									penRed.Dispose();
									penPitch.Dispose();
									penBlack.Dispose();
									penGreen.Dispose();
									penVsp.Dispose();
								}
							}
						}
					}
				}

					// Swaps in the new chart. The old image is disposed only if it is not one of
					// the shared base images, imgChartPB or imagechartTakeoff, which other code
					// keeps using.
					try
					{
						var oldChart = PBchart.Image;
						PBchart.Image = chartImage;
						if (oldChart != null && oldChart != chartImage && oldChart != imgChartPB && oldChart != imagechartTakeoff)
						{
							oldChart.Dispose();
							imgChart = chartImage;
						}
					}
					catch (Exception E)
					{
						LogMessage($" ILS chart error: ");
						LogMessage($" " + E.ToString());
					}


					// & binds tighter than |. The reset runs when: the aircraft is airborne above
					// 990 ft after a missed approach or touch-and-go; such an approach passes x
					// 1200; a vertical line is requested; x has moved back left; or ilschartstart
					// is false, which the rollout end above also causes.
					if (MainForm.Ground.Value == 0 && MainForm.AltChart.Value * 3.2808399 - alternateElev > 150 && MainForm.AltChart.Value * 3.2808399 - alternateElev > 990 & (missedApproach | touchAndGo) | (missedApproach | touchAndGo) & r > 1200 | FlightChart.verticalLine | distnmMem > r | !ilschartstart)
				{

					// Any reset that is not a touch-and-go is logged and announced as a missed
					// approach.
					if (!touchAndGo)
					{
						LogMessage(" Cancel landing: Missed Approach, AGL Runway: " + Math.Round(MainForm.AltChart.Value * 3.2808399 - alternateElev).ToString() + " DistNM: " + r.ToString());

						landingAtmp[landingattempt] = "Missed Approach " + (landingattempt - touchGo).ToString();
						LogMessage($" Generating chart {landingAtmp[landingattempt]}");

						imgChart = PBchart.Image;
						// The landing chart and horizontal path are saved under the attempt
						// number, so each attempt keeps its own pictures.
						imgChart.Save("temp\\landingattempt" + landingattempt.ToString() + ".png");
						imgChart = pbHorizontalPath.Image;
						imgChart.Save("temp\\horizontalpath" + landingattempt.ToString() + ".png");


						LogMessage($" ");
						LogMessage($" ************************************************");
						lblApproaches.Text = "PHASE : Missed Approach Accomplished";
						if (norlanixMessage)
						{
							MainForm.Message.Value = "Missed Approach Accomplished\n";
							MainForm.MessageTime.Value = tm;
							FSUIPC.FSUIPCConnection.Process("Message");
						}
						slopedegrees = 0;
					}
					else
					{

						LogMessage(" Cancel landing: Touch & Go " + Math.Round(MainForm.AltChart.Value * 3.2808399 - alternateElev).ToString() + " DistNM: " + r.ToString());

						// A touch-and-go increments the counter used in the saved label and in the
						// missed-approach label, and clears the touchdown marker.
						touchGo++;
						touchDown = -5;
						swTD.Restart();
						swTD.Stop();

						landingAtmp[landingattempt] = "Touch & Go " + touchGo.ToString();
						LogMessage($" Generating chart {landingAtmp[landingattempt]}");

						imgChart = PBchart.Image;
						imgChart.Save("temp\\landingattempt" + landingattempt.ToString() + ".png");
						imgChart = pbHorizontalPath.Image;
						imgChart.Save("temp\\horizontalpath" + landingattempt.ToString() + ".png");


						LogMessage($" ");
						LogMessage($" ************************************************");
						lblApproaches.Text = "PHASE : Touch and Go Accomplished";
						if (norlanixMessage)
						{
							MainForm.Message.Value = "Touch and Go Accomplished\n";
							MainForm.MessageTime.Value = tm;
							FSUIPC.FSUIPCConnection.Process("Message");
						}
					}


					LogMessage(" distNm: " + r.ToString() + " disNmMem: " + distnmMem.ToString());

					FlightChart.TD = false;
					FormRecord.landing = false;
					tdown = false;
					slopedegrees = 0;
					verticalLineSet = true;
					ilschartstart = false;
					pbPlaneBlue.Visible = false;

					penIas.Dispose();
					penGsp.Dispose();
					penRed.Dispose();
					penPitch.Dispose();
					penBlack.Dispose();
					penGreen.Dispose();
					penVsp.Dispose();

					// The min and max trackers start from extreme values so the first new sample
					// replaces each of them.
					minGsp = 500;
					minVsp = 0;
					minThrust = 100;
					minPitch = 0;
					minBank = 0;
					minVspPeak = 0;
					maxVspPeak = -40000;
					vsppeak = false;
					vspPeak = 0;
					maxGsp = 0;
					maxVsp = -40000;
					maxThrust = 0;
					maxPitch = -50;
					maxBank = 0;
					gs = false;

					// The chart is rebuilt from the base picture imgChartPB, with the glideslope
					// overlay and legend redrawn.
					chartImage = imgChartPB;

					imgChart = chartImage;


					// reset chart
					PBplanechart.Location = new Point(-100, -100);

					pbPlaneBlue.Location = new Point(-100, -100);

					Image blankChart = new Bitmap(1250, 165);

					var graph = Graphics.FromImage(blankChart);
					graph.DrawImage(imgGlideslope, new Point(0, 0));
					graph.DrawImage(imgChart, new Point(0, 0));

					graph.DrawImage(imgLb, new Point(616, 114));

					chartImage = blankChart;


					atcharton = false;
					atchartoff = false;
					apcharton = false;
					apchartoff = false;
					taxiinSet = false;
					zeropoint = false;

					// Clears every once-only marker flag, so the next approach redraws the height,
					// touchdown, zero-point and rollout markers.
					alt100 = false;
					alt50 = false;
					alt60 = false;
					alt70 = false;
					alt80 = false;
					alt90 = false;
					alt95 = false;

					diststart = false;
					diststart2 = false;
					navchart = false;
					speedchart25 = false;

					navlat1set = false;
					findnav = false;
					findnav2 = false;

					gsdegree = "";
					dist1 = 0;
					dist2 = 0;
					ttt = 0;
					ilss = false;
					lblGlideslope.Text = "";
					r = 25; 
					FormRecord.distNM = 0;

					distnmOld = 0;
					s = 0;
					sb = 0;
					w = 0;
					ia = ias;
					gsp = 78;
					linelower = 13;
					elev = 0;
					heading1 = MainForm.Windaircraft.Value;
					groundSpeed = 0;
					altcalc = 0;
					dt = 0;
					dheightchartset = false;
					fuelflow = 0;
					fl = 0;
					fr = 0;
					ge = 0;
					terrainLine = 0;
					// Hands over to the analyzer timer and stops this one. Chart drawing then
					// waits until timerChart is started again.
					timerAnalyzer.Start();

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
					timerChart.Stop();
					chartImage = PBchart.Image;
					imgChart = chartImage;

					lblGlideslope.Text = "";
					ilss = false;
					rwhdgfind = false;
					runwayname = "unknown";
					rwf = false;
					needle = false;
					counterfindlat = 0;
					slopeCheck = false;


					treshold = 0;
					speedspoiler = 0;
					speedspoilerIas = 0;
					swspoil = 0;
					spoilerSet = false;
					spoilerset = false;

					// 1000 marks zeroTdPoint as not yet captured. The long-landing checks test for
					// it.
					zeroTdPoint = 1000.0d;
				}


				if (!navchart)
				{
					distbuffer = altcalc;
				}

				if (navchart)
				{
					distbuffer = altcalc;


				}

				// Above about 1015 ft (alt99 over 101) the plane icon is parked off-screen.
				if (alt99 > 101)
				{
					PBplanechart.Location = new Point(-100, -100);
				}

				imgChart = chartImage;
				landing = PBland.Image;
			}



			// Stores this tick's x for the movement test, the terrain fill and the backward-jump
			// reset on the next tick. It is stored even when nothing was drawn.
			distnmMem = r;
		}
			catch (Exception E)
		{
				// Every failure in the tick is logged and the tick ends. The next timer tick
				// starts again with a fresh FSUIPC read.
				LogMessage(" " + E.ToString());
		}
	}
}
}

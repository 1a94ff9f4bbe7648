/*
 * Turns per-frame flight samples from Form4's arrays into the wide bitmap imagechart, one pixel
 * column per recorded frame. Each tick resumes after the last frame drawn, held in var, and loops
 * up to Form4.counterFlightChart. Every parameter is scaled to a y coordinate around its own base
 * line and joined to the previous point kept in a form field, so the curves continue across ticks.
 * Waypoints, markers, clearances, runway labels, touchdown, height gates, lights and the takeoff
 * and landing boxes are drawn from counters and flags set in Form4 and MainForm, and several of
 * those flags are cleared here once drawn. At the end flag the timers stop and PNG files are
 * written under temp.
 */
using FSUIPC;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class FlightChart : Form
    {
        /// <summary>
        /// Each tick draws every sample recorded since the last tick onto imagechart, one pixel
        /// column per frame at x = counter + startpoint. When Form4.endflightchart is set, it saves
        /// the logbook chart and the cropped approach and takeoff charts.
        /// </summary>
        private void timerChart2_Tick(object sender, EventArgs e)
        {
            // date holds the tick's wall-clock time as hours, minutes and seconds. The lights
            // block appends it to temp\Log.txt before its entries, and the takeoff, landing and
            // finishing steps refresh it before they log.
            date = DateTime.Now.ToString("HH:mm:ss");
            // area is reassigned to name each stage of the export at the end of the tick: logbook,
            // descent, climb or overall.
            string area = "crop";
            try
            {
                // The interval is reset to 1000 ms on every tick, so after the first tick the
                // timer fires once a second whatever its starting value was. The catch-up loop
                // below absorbs frames that arrive faster than that.
                timerChart2.Interval = 1000;
                // Because startpoint is zero, frame n is drawn at pixel column n. Every x
                // coordinate in this method is therefore simply a frame number, shifted by the
                // fixed offsets the individual marks add.
                startpoint = 0;
                // A fixes the seed block to sample 1, so the seed reads Form4 arrays at index 1
                // whatever var holds.
                A = 1;
                // This runs only before any frame is drawn. It seeds every "previous point" field
                // from sample 1, so the first segment of each curve starts at the left edge rather
                // than at (0,0).
                if (var < 2)
                {
                    // The altitude scale is 1 px per 16.67 ft below altpoint. Higher up, above y
                    // 129, it switches to 250 ft per px in a band offset by 40. Example: 30000 ft
                    // gives 129 - 120 + 40 = 49.
                    alt = altpoint - Convert.ToInt32(Form4.ALT[A] / 16.6666666);
                    // A result below 129 means the low-band pixel would lie above row 129, so the
                    // high band takes over. Otherwise the same 16.67 ft per pixel value is
                    // recomputed in the else branch.
                    if (alt < 129)
                    {
                        altvar = 250;
                        alt = 129 - Convert.ToInt32(Form4.ALT[A] / altvar) + 40;
                    }
                    else
                    {
                        altvar = 16.666666;
                        alt = altpoint - Convert.ToInt32(Form4.ALT[A] / altvar);
                    }
                    // Terrain uses the same two-band scale as altitude, so both curves share one
                    // vertical axis.
                    terrain = terrainpoint - Convert.ToInt32(Form4.GALT[var] / 16.666666);
                    if (terrain < 129)
                    {
                        altvar = 250;
                        terrain = 129 - Convert.ToInt32(Form4.GALT[var] / altvar) + 40;
                    }
                    else
                    {
                        altvar = 16.666666;
                    }
                    // Speeds use 2.5 units per pixel above their base lines. For example, an IAS
                    // of 250 lands 100 px above IASpoint, and a ground speed of 400 lands 160 px
                    // above GSPpoint.
                    ias = IASpoint - Convert.ToInt32(Form4.IAS[A] / 2.5);
                    gsp = GSPpoint - Convert.ToInt32(Form4.GSP[A] / 2.5);
                    // Thrust uses the same 2.5 units per pixel, so a value of 100 sits 40 px above
                    // thrustpoint.
                    thrust = Convert.ToInt32(thrustpoint - (Form4.THRUST[A] / 2.5));
                    // Elevator and elevator trim share vsppoint as their base, at 1.25 units per
                    // pixel, with trim drawn 40 px higher. For example, ELEV 50 gives 40 px above
                    // vsppoint, and ELEVTRIM 50 gives 80 px above it.
                    elev = Convert.ToInt32(vsppoint - (Form4.ELEV[A] / 1.25));
                    elevtrim = Convert.ToInt32(vsppoint - 40 - (Form4.ELEVTRIM[A] / 1.25));
                    // Aileron is scaled 1.25 units per pixel around bankpoint. Bank uses the same
                    // base at 1 unit per pixel, so the two curves overlay each other.
                    aileron = Convert.ToInt32(bankpoint - (Form4.AILERON[A] / 1.25));
                    // Pitch is added rather than subtracted, so a positive PITCH moves the curve
                    // down the image, because GDI+ y grows downward. For example, PITCH 10 gives
                    // pitchpoint + 4.
                    pitch = pitchpoint + Convert.ToInt32(Form4.PITCH[A] / 2.5);
                    // VSP is scaled 50 units per pixel around vsppoint.
                    vsp = vsppoint - (Form4.VSP[A] / 50);
                    terrain = Convert.ToInt32(terrainpoint - (Form4.GALT[A] / 16.666666));
                    // Flap is added at 1 unit per pixel, so more flap draws the curve lower, the
                    // same direction as pitch.
                    flap = flappoint + (Form4.FLAP[A]);
                    // Spoiler and AOA use 2.5 units per pixel above their base lines. For example,
                    // SPOIL 100 sits 40 px above spoilpoint.
                    spoil = Convert.ToInt32(spoilpoint - (Form4.SPOIL[A] / 2.5));
                    aoa = Convert.ToInt32(aoapoint - (Form4.AOA[A] / 2.5));
                    // This seed scales G-force with the same formula as the per-frame loop, so the
                    // first segment starts at the same height.
                    gforce = Convert.ToInt32(gforcepoint - (Math.Round(Form4.GFORCE[A]) / 5)) + 20;
                    // Bank is plotted 1 unit per pixel. A BANK of 30 sits 30 px above bankpoint
                    // and -30 sits 30 px below it.
                    bank = Convert.ToInt32(bankpoint - Form4.BANK[A]);
                    rud = Convert.ToInt32(rudpoint - (Form4.RUD[A] / 2.5));
                    // Wind speed is 1 unit per pixel above windpoint. winddir, crs and heading
                    // stay unscaled because they are used only as rotation angles for the arrows.
                    wind = Convert.ToInt32(windpoint - Form4.WIND[A]);
                    winddir = Convert.ToInt32(Form4.WINDDIR[A]);
                    crs = Convert.ToInt32(Form4.HDG[A]);
                    heading = Convert.ToInt32(Form4.CRS[A]);
                    // Temperature is 1 unit per pixel above tempoint, so negative temperatures
                    // fall below that line.
                    temp = Convert.ToInt32(tempoint - Form4.TMP[A]);
                    // Visibility is VIS / 1.852 / 100 pixels above visibpoint. Example: 11112
                    // gives exactly 60, the height of the clamp below.
                    visib = Convert.ToInt32(visibpoint - (Form4.VIS[A] / 1.852 / 100));
                    // The fuel-flow seed is the base line itself, with no sample value applied.
                    fuel = Convert.ToInt32(fuelpoint);
                    // Visibility is capped at 60 px above its base line so large values stay
                    // inside their band.
                    if (visib < visibpoint - 60)
                    {
                        visib = visibpoint - 60;
                    }
                    // Only these nineteen curves are seeded. The fuel curves, the reference lines,
                    // the trailing terrain pair and the box edges take their first previous point
                    // from whatever their fields already hold.
                    ias2 = new Point(startpoint, ias);
                    gsp2 = new Point(startpoint, gsp);
                    thrust2 = new Point(startpoint, thrust);
                    pitch2 = new Point(startpoint, pitch);
                    vsp2 = new Point(startpoint, vsp);
                    aileron2 = new Point(startpoint, aileron);
                    elev2 = new Point(startpoint, elev);
                    elevTrim2 = new Point(startpoint, elevtrim);
                    alt2 = new Point(startpoint, alt);
                    terrain2 = new Point(startpoint, terrain);
                    flap2 = new Point(startpoint, flap);
                    spoil2 = new Point(startpoint, spoil);
                    aoa2 = new Point(startpoint, aoa);
                    gforce2 = new Point(startpoint, gforce);
                    bank2 = new Point(startpoint, bank);
                    rud2 = new Point(startpoint, rud);
                    wind2 = new Point(startpoint, wind);
                    temp2 = new Point(startpoint, temp);
                    visib2 = new Point(startpoint, visib);
                }

                // var holds the last frame already drawn and persists between ticks. The loop
                // catches up on every frame recorded since, so a slow tick draws several columns
                // at once.
                while (var < Form4.counterFlightChart)
                {
                    // var is advanced before the frame is drawn. If drawing throws, the catch ends
                    // this tick, and the next tick resumes after that frame instead of retrying
                    // it. On a normal exit var equals Form4.counterFlightChart.
                    var++;
                    counter = var;
                    // These labels are rewritten on every pass, so after a multi-frame catch-up
                    // only the last frame's values remain on screen.
                    lblFrame.Text = counter.ToString();
                    lblGsp.Text = (Convert.ToInt32(Form4.GSP[counter])).ToString();
                    lblIas.Text = (Convert.ToInt32(Form4.IAS[counter])).ToString();
                    lblAlt.Text = (Convert.ToInt32(Form4.ALT[counter])).ToString();
                    // Shows 32768 divided by the raw FrameRate value as the displayed frame rate.
                    txtFrameRates.Text = (32768 / MainForm.FrameRate.Value).ToString();
                    // Distance gets the previous waypoint's latitude and longitude first, then the
                    // current waypoint's, all read from MainForm offsets. The result is rounded to
                    // one decimal, so 12.345 shows as 12.3. A value of 153.44 first becomes 153.4
                    // and is then shown as 153.
                    double dist = Distance(MainForm.latPrevWayP.Value, MainForm.lonPrevWayP.Value, MainForm.latWayP.Value, MainForm.lonWayP.Value);
                    dist = Math.Round(dist, 1);
                    // Distances of 100 Nm or more are shown without a decimal.
                    if (dist > 99)
                    {
                        dist = Math.Round(dist);
                    }
                    txtWaypoint.Text = Form4.wayPointInfo + "    " + dist + " Nm";
                    txtWp.Text = (MainForm.countWayPoint).ToString();
                    // Below 20 the distance keeps two decimals, with trailing zeros forced by the
                    // format string.
                    if (Math.Round(Form4.DIST[counter], 2) < 20)
                    {
                        lblDist.Text = string.Format("{0:0.00}", Math.Round(Form4.DIST[counter], 2));
                    }
                    else
                    {
                        lblDist.Text = Math.Round(Form4.DIST[counter]).ToString();
                    }
                    lblVsp.Text = (Convert.ToInt32(Form4.VSP[counter])).ToString();
                    // Latches the first touchdown frame into Form4.tdInfo. TD stays set, so later
                    // touchdown frames do not move it.
                    if (Form4.TDown[counter] && !TD)
                    {
                        TD = true;
                        tdPen.Color = Color.Black;
                        Form4.tdInfo = counter;
                    }
                    // This is the same two-band altitude scale as the seed above, applied to the
                    // current frame.
                    alt = altpoint - Convert.ToInt32(Form4.ALT[counter] / 16.666666);
                    if (alt < 129)
                    {
                        altvar = 250;
                        alt = 129 - Convert.ToInt32(Form4.ALT[counter] / altvar) + 40;
                    }
                    else
                    {
                        altvar = 16.666666;
                    }
                    // terrain, not alt, decides most label placements below. Each "terrain <
                    // altpoint" test puts a label under the altitude base line when the ground is
                    // drawn higher than it.
                    terrain = terrainpoint - Convert.ToInt32(Form4.GALT[counter] / 16.666666);
                    if (terrain < 129)
                    {
                        altvar = 250;
                        terrain = 129 - Convert.ToInt32(Form4.GALT[counter] / altvar) + 40;
                    }
                    else
                    {
                        altvar = 16.666666;
                    }
                    ias = Convert.ToInt32(IASpoint - (Form4.IAS[counter] / 2.5));
                    // Both branches set the same colour. The pink over-speed bar is drawn further
                    // down instead.
                    if (Form4.ALT[counter] < 9990 && Form4.IAS[counter] > 250)
                    {
                        iasPen.Color = Color.DodgerBlue;
                    }
                    else
                    {
                        iasPen.Color = Color.DodgerBlue;
                    }
                    // The loop recomputes every curve with the same scales as the seed block. The
                    // differences are the rounding step on pitch and the extra pixel on AOA.
                    gsp = Convert.ToInt32(GSPpoint - (Form4.GSP[counter] / 2.5));
                    thrust = Convert.ToInt32(thrustpoint - (Form4.THRUST[counter] / 2.5));
                    pitch = pitchpoint + Convert.ToInt32(Math.Round(Form4.PITCH[counter] / 2.5));
                    vsp = vsppoint - (Form4.VSP[counter] / 50);
                    elev = Convert.ToInt32(vsppoint - (Form4.ELEV[counter] / 1.25));
                    elevtrim = Convert.ToInt32(vsppoint - 40 - (Form4.ELEVTRIM[counter] / 1.25));
                    aileron = Convert.ToInt32(bankpoint - (Form4.AILERON[counter] / 1.25));
                    flap = flappoint + (Form4.FLAP[counter]);
                    spoil = Convert.ToInt32(spoilpoint - (Form4.SPOIL[counter] / 2.5));
                    // The +1 shifts the AOA curve one pixel lower than the seed formula.
                    aoa = Convert.ToInt32(aoapoint - (Form4.AOA[counter] / 2.5)) + 1;
                    // In the loop, G-force is scaled as rounded GFORCE / 5, offset by 20 px.
                    gforce = Convert.ToInt32(gforcepoint - (Math.Round(Form4.GFORCE[counter]) / 5)) + 20;
                    bank = Convert.ToInt32(bankpoint - Form4.BANK[counter]);
                    rud = Convert.ToInt32(rudpoint - (Form4.RUD[counter] / 2.5));
                    wind = Convert.ToInt32(windpoint - Form4.WIND[counter]);
                    winddir = Convert.ToInt32(Form4.WINDDIR[counter]);
                    crs = Convert.ToInt32(Form4.HDG[counter]);
                    heading = Convert.ToInt32(Form4.CRS[counter]);
                    temp = Convert.ToInt32(tempoint - Form4.TMP[counter]);
                    visib = Convert.ToInt32(visibpoint - (Form4.VIS[counter] / 1.852 / 100));
                    if (visib < visibpoint - 60)
                    {
                        visib = visibpoint - 60;
                    }
                    int g = 0;
                    double p = 0;
                    // Fuel used since frame 1, expressed per mille of the starting fuel, is
                    // plotted 2.78 per mille per pixel above fuelpoint. Example: start 20000, used
                    // 5000, gives p = 250 and the curve sits 90 px up.
                    g = Convert.ToInt32(Form4.FUEL[1] - Form4.FUEL[counter]);
                    p = Form4.FUEL[1] / 1000d;
                    // With zero starting fuel the division is skipped, so fuelB keeps its previous
                    // value.
                    if (p != 0)
                    {
                        p = g / p;
                        // Dividing by 2.77777 makes 1000 per mille, a full tank used, span 360 px.
                        // A half-used tank, 500 per mille, sits 180 px above fuelpoint.
                        fuelB = Convert.ToInt32(fuelpoint - Math.Round(p / 2.77777));
                    }
                    double fuel1number = 0;
                    double fuel2number = 0;
                    // Fuel flow is normalised by one hundredth of Form4.fuelConstante, then
                    // plotted 1.67 units per pixel.
                    fuel1number = Form4.fuelConstante / 100d;
                    fuel2number = Form4.FUELFLOW[counter] / fuel1number;
                    // Example: with fuelConstante 5000, fuel1number is 50. A FUELFLOW of 2500
                    // gives 50, and 50 / 1.666666 is 30, so the flow curve sits 30 px above
                    // fuelpoint.
                    fuel = Convert.ToInt32(fuelpoint - Math.Round(fuel2number / 1.666666));
                    // All drawing goes through g1 onto imagechart. The using blocks dispose the
                    // font and every Graphics object at the end of each frame, while the bitmap
                    // keeps what was drawn on it.
                    using (Font f = new Font("Calibri", 9F))
                    using (Graphics gInfo = Graphics.FromImage(imgInfo))

                    using (Graphics gLine = Graphics.FromImage(imgLine))
                    using (Graphics g1 = Graphics.FromImage(imagechart))
                    {
                        // Anti-aliasing applies to every line and string drawn through g1 this
                        // frame.
                        g1.SmoothingMode = SmoothingMode.AntiAlias;
                        // The surface type picks the colour and width of the terrain outline. Type
                        // 2 is drawn as a thin light-blue line and is also treated specially for
                        // the fill below.
                        int s = MainForm.Surface.Value;

                        if (MainForm.Surface.Value == 2)
                        {
                            terrainPen.Color = Color.LightBlue;
                            terrainPen.Width = 1F;
                        }
                        else if (s == 1 | s == 3 | s == 5 | s == 6)
                        {
                            terrainPen.Color = Color.DarkGreen;
                            terrainPen.Width = 3F;
                        }
                        else if (s == 0 | s == 4 | s == 17 | s == 23)
                        {
                            terrainPen.Color = Color.Black;
                            terrainPen.Width = 3F;
                        }
                        else if (s == 10)
                        {
                            terrainPen.Color = Color.Gray;
                            terrainPen.Width = 5F;
                        }
                        else if (s == 21)
                        {
                            terrainPen.Color = Color.Beige;
                            terrainPen.Width = 3F;
                        }
                        else
                        {
                            terrainPen.Width = 3F;
                            terrainPen.Color = Color.SaddleBrown;
                        }

                        // The outline trails two pixels behind the current column, using its own
                        // pair of points, terrain3 and terrain4.
                        terrain1 = terrain2;
                        // Example: at frame 100, terrain3 is the point left at x 97 by frame 99,
                        // and terrain4 is (98, terrain). The outline segment therefore spans
                        // columns 97 to 98.
                        terrain2 = new Point(counter + startpoint, terrain);
                        terrain3 = terrain4;
                        terrain4 = new Point(counter + startpoint - 2, terrain);
                        terrainPen.DashCap = DashCap.Round;
                        g1.DrawLine(terrainPen, terrain3, terrain4);

                        // When surface type is 2 and terrain is above y 728, a short thin strip is
                        // drawn 2 to 40 px under the terrain line. Otherwise the fill runs from a
                        // fifth-scale ground height near the bottom (y 799) up to the terrain
                        // line.
                        if (MainForm.Surface.Value == 2 && terrain < 728)
                        {
                            // For surface type 2 the pen is light blue and 1 px wide, so this
                            // short segment from 40 px down to 2 px under the terrain line forms a
                            // thin strip.
                            terrain1 = new Point(counter + startpoint, (terrain) + 40);
                            terrain2 = new Point(counter + startpoint, (terrain) + 2);
                        }
                        else
                        {
                            // Integer division by 5 happens after the int conversion, so the fill
                            // base moves in whole-pixel steps.
                            terrain1 = new Point(counter + startpoint, 799 - Convert.ToInt32(Form4.GALT[counter] / 16.6666666) / 5);
                            terrain2 = new Point(counter + startpoint, terrain + 2);
                        }
                        if (MainForm.Surface.Value == 2)
                        {
                            terrainPen.Color = Color.LightBlue;
                            terrainPen.Width = 1F;
                        }
                        else
                        {
                            terrainPen.Width = 3F;
                            // BurlyWood replaces the outline colour set earlier, so the fill below
                            // the outline uses one colour for all surfaces except type 2.
                            terrainPen.Color = Color.BurlyWood;
                        }
                        g1.DrawLine(terrainPen, terrain1, terrain2);

                        // Surface type 2 gets a second, brown segment from the bottom band up to
                        // 41 px under the terrain line.
                        if (MainForm.Surface.Value == 2 && terrain < 728)
                        {
                            // The brown lower segment reuses the fifth-scale base from the other
                            // branch. Together with the light-blue strip above it, this leaves a 1
                            // px gap between rows terrain+40 and terrain+41.
                            terrain1 = new Point(counter + startpoint, 799 - Convert.ToInt32(Form4.GALT[counter] / 16.6666666) / 5);
                            terrain2 = new Point(counter + startpoint, (terrain) + 41);
                            terrainPen.Color = Color.BurlyWood;
                            terrainPen.Width = 1F;
                        }
                        g1.DrawLine(terrainPen, terrain1, terrain2);
                        // terrain2 is reset to the terrain line so the next frame's terrain1 =
                        // terrain2 starts from it.
                        terrain2 = new Point(counter + startpoint, terrain + 2);
                        // The departure runway label is drawn once, when the aircraft first leaves
                        // the ground. runwayDep is cleared right after, so the condition cannot
                        // match again.
                        if (MainForm.Ground.Value == 0 && runwayDep != "" && runwayDp == false && runwayDes != "unknown")
                        {
                            FontFamily fontFamily = new FontFamily("Calibri");
                            Font font = new Font(fontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);
                            runwayDp = true;
                            int height = -40;
                            // Labels go below the altitude axis when terrain is above it, and
                            // above the axis otherwise.
                            if (terrain < altpoint)
                            {
                                height = 29;
                            }
                            // The label starts 90 px left of the current column. Its y is altpoint
                            // + 9 when the terrain is above the base line and altpoint - 60
                            // otherwise.
                            g1.DrawString(Form4.icaoDep + " RW" + runwayDep, font, System.Drawing.Brushes.Blue, counter + startpoint - 90, altpoint + height - 20);
                            runwayDep = ""; runwayDp = false;
                        }
                        // Reference lines advance one pixel per frame, alongside the curves. Each
                        // previous point is copied before the new one is built, so the segments
                        // join.
                        line01 = line02;
                        // The altitude base line is drawn one pixel below altpoint, so it runs in
                        // a different row from an altitude curve at 0 ft.
                        line02 = new Point(counter + startpoint, altpoint + 1);
                        line11 = line12;
                        line12 = new Point(counter + startpoint, visibpoint);
                        line21 = line22;
                        line22 = new Point(counter + startpoint, tempoint);
                        line31 = line32;
                        line32 = new Point(counter + startpoint, gforcepoint);
                        line41 = line42;
                        line42 = new Point(counter + startpoint, aoapoint);
                        line51 = line52;
                        line52 = new Point(counter + startpoint, spoilpoint);
                        line61 = line62;
                        line62 = new Point(counter + startpoint, flappoint);
                        line71 = line72;
                        line72 = new Point(counter + startpoint, thrustpoint);
                        line81 = line82;
                        line82 = new Point(counter + startpoint, IASpoint);
                        line91 = line92;
                        line92 = new Point(counter + startpoint, IASpoint - 40);
                        line101 = line102;
                        line102 = new Point(counter + startpoint, IASpoint - 80);
                        line111 = line112;
                        line112 = new Point(counter + startpoint, IASpoint - 120);
                        line121 = line122;
                        line122 = new Point(counter + startpoint, rudpoint);
                        line131 = line132;
                        line132 = new Point(counter + startpoint, bankpoint);
                        line141 = line142;
                        line142 = new Point(counter + startpoint, pitchpoint);
                        line151 = line152;
                        // The second pitch guide lies 40 px above pitchpoint, in the direction
                        // that negative PITCH values move the curve.
                        line152 = new Point(counter + startpoint, pitchpoint - 40);
                        // The altitude base line is not drawn over surface type 2.
                        if (!(MainForm.Surface.Value == 2))
                        {
                            g1.DrawLine(line0Pen, line01, line02);
                        }
                        g1.DrawLine(line1Pen, line11, line12);
                        g1.DrawLine(line2Pen, line21, line22);
                        g1.DrawLine(line3Pen, line31, line32);
                        g1.DrawLine(line4Pen, line41, line42);
                        g1.DrawLine(line5Pen, line51, line52);
                        g1.DrawLine(line6Pen, line61, line62);
                        g1.DrawLine(line7Pen, line71, line72);
                        g1.DrawLine(line8Pen, line81, line82);
                        g1.DrawLine(line9Pen, line91, line92);
                        g1.DrawLine(line10Pen, line101, line102);
                        g1.DrawLine(line11Pen, line111, line112);
                        g1.DrawLine(line12Pen, line121, line122);
                        g1.DrawLine(line13Pen, line131, line132);
                        g1.DrawLine(line14Pen, line141, line142);
                        g1.DrawLine(line15Pen, line151, line152);
                        // The fuel-used curve only gets a segment when its value changes. Each
                        // segment therefore joins the last change to the current column, and zero
                        // values are skipped.
                        if (fuelBmem != fuelB && fuelB != 0)
                        {
                            // fuelPen serves both the fuel-used line, at width 1, and the
                            // fuel-flow line, at width 2. Each block sets the width just before
                            // its own DrawLine, so the order of these blocks does not change
                            // either look.
                            fuelB1 = fuelB2;
                            fuelB2 = new Point(counter + startpoint, fuelB);
                            fuelPen.DashCap = DashCap.Round;
                            fuelPen.Width = 1F;
                            g1.DrawLine(fuelPen, fuelB1, fuelB2);
                        }
                        // fuelBmem holds this frame's value, so the next frame draws a fuel-used
                        // segment only if fuelB has changed.
                        fuelBmem = fuelB;
                        // On the first frame airborne before departure is flagged, the fuel-flow
                        // curve is back-filled from frame 1 up to now, in one pass. drawTaxiout
                        // stops it repeating.
                        if (MainForm.Ground.Value == 0 && !Form4.departed && !drawTaxiout)
                        {

                            // Example: if the aircraft first leaves the ground at frame 300, the
                            // loop draws segments for columns 1 to 300 in this one frame. The
                            // first segment starts from whatever fuel2 held before.
                            int i1 = 1;
                            drawTaxiout = true;
                            fuel1number = Form4.fuelConstante / 100d;

                            while (i1 <= counter)
                            {
                                fuel2number = Form4.FUELFLOW[i1] / fuel1number;
                                // This is the same flow scale as the per-frame value, applied to
                                // each earlier frame in turn.
                                fuel = Convert.ToInt32(Math.Round(fuelpoint - Math.Round(fuel2number / 1.666666)));
                                fuel1 = fuel2;
                                fuel2 = new Point(i1 + startpoint, fuel);
                                fuelPen.DashCap = DashCap.Round;
                                fuelPen.Width = 2F;
                                g1.DrawLine(fuelPen, fuel1, fuel2);

                                i1++;
                            }
                        }
                        // On the ground before departure, the per-frame fuel-flow segment is
                        // skipped. The back-fill above draws those frames later.
                        if (MainForm.Ground.Value == 1 && !Form4.departed)
                        {
                        }
                        else
                        {
                            // After a back-fill, fuel2 already sits at the current column, so this
                            // segment continues from the back-filled curve.
                            fuel1 = fuel2;
                            fuel2 = new Point(counter + startpoint, fuel);
                            fuelPen.DashCap = DashCap.Round;
                            fuelPen.Width = 2F;
                            g1.DrawLine(fuelPen, fuel1, fuel2);
                        }
                        // The OSP flag picks navy for this segment. It overrides the colour
                        // assigned earlier in the frame, because that assignment comes before this
                        // one.
                        ias1 = ias2;
                        ias2 = new Point(counter + startpoint, ias);
                        if (Form4.OSP[counter] == true)
                        {
                            iasPen.Width = 2F;
                            iasPen.Color = Color.Navy;
                        }
                        else
                        {
                            iasPen.Width = 2F;
                            iasPen.Color = Color.DodgerBlue;
                        }
                        iasPen.DashCap = DashCap.Round;
                        g1.DrawLine(iasPen, ias1, ias2);
                        // Below 9990 ft and above 250 IAS, a pink bar runs from y 307 down to the
                        // IAS curve.
                        if (Form4.ALT[counter] < 9990 && Form4.IAS[counter] > 250)
                        {
                            iasPen.Color = Color.Pink;
                            ias3 = new Point(counter + startpoint, ias + 2);
                            // The bar is drawn with iasPen and leaves it pink. The OSP block
                            // resets the pen colour before the next frame's IAS segment, so the
                            // curve does not stay pink.
                            ias1 = new Point(counter + startpoint, 307);
                            g1.DrawLine(iasPen, ias1, ias3);
                        }
                        gsp1 = gsp2;
                        gsp2 = new Point(counter + startpoint, gsp);
                        gspPen.DashCap = DashCap.Round;
                        g1.DrawLine(gspPen, gsp1, gsp2);
                        thrust1 = thrust2;
                        thrust2 = new Point(counter + startpoint, thrust);
                        // The thrust curve is black while Form4.AS is set for the frame, grey
                        // otherwise.
                        if (Form4.AS[counter] == true)
                        {
                            thrustPen.Width = 2F;
                            thrustPen.Color = Color.Black;
                        }
                        else
                        {
                            thrustPen.Width = 2F;
                            thrustPen.Color = Color.Gray;
                        }
                        thrustPen.DashCap = DashCap.Round;
                        g1.DrawLine(thrustPen, thrust1, thrust2);
                        // Above 18000 ft with QNH other than 1013, a pink bar runs from y 95 to
                        // the altitude curve.
                        if (((Form4.QNHP[counter] > 1013 | Form4.QNHP[counter] < 1013)) && Form4.ALT[counter] > 18000)
                        {
                            // altPen is left pink here, but the autopilot and brakes block sets
                            // its colour again before the altitude segment is drawn.
                            altPen.Color = Color.Pink;
                            // alt1 is borrowed for the bar's start point. The altitude curve
                            // reassigns alt1 from alt2 before drawing its own segment, so the
                            // curve still joins correctly.
                            alt3 = new Point(counter + startpoint, alt + 2);
                            alt1 = new Point(counter + startpoint, 95);
                            g1.DrawLine(altPen, alt1, alt3);
                        }
                        // Each curve from here on follows the same three steps: copy the last
                        // point, build the new one at this column, and draw the joining segment.
                        // Skipping the copy would make the curve restart from its previous start
                        // point.
                        pitch1 = pitch2;
                        pitch2 = new Point(counter + startpoint, pitch);
                        pitchPen.DashCap = DashCap.Round;
                        g1.DrawLine(pitchPen, pitch1, pitch2);
                        elevTrim1 = elevTrim2;
                        elevTrim2 = new Point(counter + startpoint, elevtrim);
                        elevTrimPen.DashCap = DashCap.Round;
                        g1.DrawLine(elevTrimPen, elevTrim1, elevTrim2);
                        elev1 = elev2;
                        elev2 = new Point(counter + startpoint, elev);
                        elevPen.DashCap = DashCap.Round;
                        g1.DrawLine(elevPen, elev1, elev2);
                        vsp1 = vsp2;
                        vsp2 = new Point(counter + startpoint, vsp);
                        vspPen.DashCap = DashCap.Round;
                        g1.DrawLine(vspPen, vsp1, vsp2);
                        flap1 = flap2;
                        flap2 = new Point(counter + startpoint, flap);
                        flapPen.DashCap = DashCap.Round;
                        g1.DrawLine(flapPen, flap1, flap2);
                        aoa1 = aoa2;
                        aoa2 = new Point(counter + startpoint, aoa);
                        aoaPen.DashCap = DashCap.Round;
                        aoaPen.Color = Color.Blue;
                        // A STA value of 1 turns the AOA segment red.
                        if (Form4.STA[counter] == 1)
                        {
                            aoaPen.Color = Color.Red;
                        }
                        else
                        {
                            aoaPen.Color = Color.Blue;
                        }
                        g1.DrawLine(aoaPen, aoa1, aoa2);
                        spoil1 = spoil2;
                        spoil2 = new Point(counter + startpoint, spoil);
                        spoilPen.DashCap = DashCap.Round;
                        // The spoiler segment is lime green on frames where SPA is set and orange
                        // otherwise. The pen is recoloured on every frame.
                        if (Form4.SPA[counter] == true)
                        {
                            spoilPen.Color = Color.LimeGreen;

                        }
                        else
                        {
                            spoilPen.Color = Color.Orange;
                        }
                        g1.DrawLine(spoilPen, spoil1, spoil2);
                        // G-force, aileron and bank segments keep the colours their pens already
                        // have. Only their dash caps are set here.
                        gforce1 = gforce2;
                        gforce2 = new Point(counter + startpoint, gforce);
                        gforcePen.DashCap = DashCap.Round;
                        g1.DrawLine(gforcePen, gforce1, gforce2);
                        aileron1 = aileron2;
                        aileron2 = new Point(counter + startpoint, aileron);
                        aileronPen.DashCap = DashCap.Round;
                        g1.DrawLine(aileronPen, aileron1, aileron2);
                        bank1 = bank2;
                        bank2 = new Point(counter + startpoint, bank);
                        bankPen.DashCap = DashCap.Round;
                        g1.DrawLine(bankPen, bank1, bank2);
                        rud1 = rud2;
                        rud2 = new Point(counter + startpoint, rud);
                        rudPen.DashCap = DashCap.Round;
                        // The rudder curve turns pink while GEAR is set for the frame.
                        if (Form4.GEAR[counter] == true)
                        {
                            rudPen.Width = 2F;
                            rudPen.Color = Color.Pink;
                        }
                        else
                        {
                            rudPen.Width = 2F;
                            rudPen.Color = Color.DarkOrchid;
                        }
                        g1.DrawLine(rudPen, rud1, rud2);
                        // Wind and temperature segments use their pens unchanged apart from the
                        // dash cap.
                        wind1 = wind2;
                        wind2 = new Point(counter + startpoint, wind);
                        windPen.DashCap = DashCap.Round;
                        g1.DrawLine(windPen, wind1, wind2);
                        temp1 = temp2;
                        temp2 = new Point(counter + startpoint, temp);
                        temPen.DashCap = DashCap.Round;
                        g1.DrawLine(temPen, temp1, temp2);
                        visib1 = visib2;
                        visib2 = new Point(counter + startpoint, visib);
                        visibPen.DashCap = DashCap.Round;
                        // Above 11112, exactly where the visibility clamp starts, the line turns
                        // thin and dark blue.
                        if (Form4.VIS[counter] > 11112)
                        {
                            visibPen.Width = 1F;
                            visibPen.Color = Color.Blue;
                        }
                        else
                        {
                            visibPen.Width = 2F;
                            visibPen.Color = Color.DodgerBlue;
                        }
                        // Precipitation icons are stamped every 40 frames. Their x is counter -
                        // 30, without startpoint; startpoint is 0 in this method.
                        if (counter % 40 == 0)
                        {
                            // b becomes the icon bucket and c the precipitation type. Both start
                            // at 0, so a frame with no data draws no icon.
                            int b = 0;
                            int c = 0;
                            // On the SimConnect path, the rate is bucketed to 1, 2, 3, 6 or 9. A
                            // rate of 20 falls in bucket 2 and 40 in bucket 6. PRECIP 2 or 4
                            // selects rain icons and 8 selects snow.
                            if (MainForm.simversion == "FS2020" && MainForm.simconnected)
                            {
                                // PRRATE and PRECIP are read per frame from Form4's arrays on this
                                // path. The other path reads live FSUIPC values instead, so its
                                // icons reflect the moment of drawing, not the recorded frame.
                                b = Form4.PRRATE[counter];
                                c = Form4.PRECIP[counter];
                                if (b > 0)
                                {
                                    if (b >= 100)
                                    {
                                        b = 9;
                                    }
                                    else
                                    if (b >= 40 & b < 100)
                                    {
                                        b = 6;
                                    }
                                    else
                                    if (b > 20 & b < 40)
                                    {
                                        b = 3;
                                    }
                                    else
                                    if (b >= 5 & b <= 20)
                                    {
                                        b = 2;
                                    }
                                    else
                                    if (b > 0 & b < 5)
                                    {
                                        b = 1;
                                    }
                                    // The icon's upper-left corner is 30 px left of the current
                                    // frame, with its top on the AOA base line.
                                    int xPrecip = 30;
                                    // PRECIP types other than 2, 4 and 8 draw nothing, even with a
                                    // positive rate. A rate of 100 or more uses the 9 icons.
                                    if ((c == 4 | c == 2) & b > 0)
                                    {
                                        if (b == 9)
                                        {
                                            g1.DrawImage(pbRain9.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 6)
                                        {
                                            g1.DrawImage(pbRain6.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 3)
                                        {
                                            g1.DrawImage(pbRain3.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 2)
                                        {
                                            g1.DrawImage(pbRain2.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 1)
                                        {
                                            g1.DrawImage(pbRain1.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                    }
                                    else if (c == 8)
                                    {
                                        // Bucket 9 uses the pbSnow13 image, while the other
                                        // buckets use the snow image with the matching number.
                                        if (b == 9)
                                        {
                                            g1.DrawImage(pbSnow13.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 6)
                                        {
                                            g1.DrawImage(pbSnow6.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 3)
                                        {
                                            g1.DrawImage(pbSnow3.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 2)
                                        {
                                            g1.DrawImage(pbSnow2.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 1)
                                        {
                                            g1.DrawImage(pbSnow1.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Refreshes the FSUIPC offsets so PrecipRate and PrecipCond are
                                // current. Levels 1 to 5 map to the same icon buckets, and
                                // condition 1 is rain, 2 snow.
                                FSUIPCConnection.Process();
                                // A PrecipRate outside 1 to 5 keeps its raw value and matches none
                                // of the icon buckets, so nothing is drawn. Zero and negative
                                // values are excluded by the test below.
                                b = MainForm.PrecipRate.Value;
                                if (b > 0)
                                {
                                    if (b == 5)
                                    {
                                        b = 9;
                                    }
                                    else
                                    if (b == 4)
                                    {
                                        b = 6;
                                    }
                                    else
                                    if (b == 3)
                                    {
                                        b = 3;
                                    }
                                    else
                                    if (b == 2)
                                    {
                                        b = 2;
                                    }
                                    else
                                    if (b == 1)
                                    {
                                        b = 1;
                                    }
                                    int xPrecip = 30;
                                    // PrecipCond values other than 1 and 2 draw no icon.
                                    if ((MainForm.PrecipCond.Value == 1) && b > 0)
                                    {
                                        if (b == 9)
                                        {
                                            g1.DrawImage(pbRain9.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 6)
                                        {
                                            g1.DrawImage(pbRain6.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 3)
                                        {
                                            g1.DrawImage(pbRain3.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 2)
                                        {
                                            g1.DrawImage(pbRain2.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 1)
                                        {
                                            g1.DrawImage(pbRain1.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                    }
                                    else
                                    if ((MainForm.PrecipCond.Value == 2) && b > 0)
                                    {
                                        if (b == 9)
                                        {
                                            g1.DrawImage(pbSnow13.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 6)
                                        {
                                            g1.DrawImage(pbSnow6.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 3)
                                        {
                                            g1.DrawImage(pbSnow3.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 2)
                                        {
                                            g1.DrawImage(pbSnow2.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                        if (b == 1)
                                        {
                                            g1.DrawImage(pbSnow1.Image, new Point(counter - xPrecip, aoapoint));
                                        }
                                    }
                                }
                            }
                        }

                        // The visibility segment is drawn after the precipitation icons, so where
                        // they overlap the line lies on top.
                        g1.DrawLine(visibPen, visib1, visib2);
                        alt1 = alt2;
                        alt2 = new Point(counter + startpoint, alt);
                        // The altitude curve is dark red with autopilot on and red otherwise.
                        // Brakes on the ground override both with green.
                        if (Form4.AP[counter] == true)
                        {
                            altPen.Width = 2F;
                            altPen.Color = Color.DarkRed;
                        }
                        else
                        {
                            altPen.Width = 2F;
                            altPen.Color = Color.Red;

                        }
                        if (Form4.BRAKES[counter] && MainForm.Ground.Value == 1)
                        {
                            altPen.Width = 2F;
                            altPen.Color = Color.Green;
                        }
                        g1.DrawLine(altPen, alt1, alt2);
                        // Each old arrow image is disposed only after its PictureBox has been
                        // given the new one.
                        Image oldArrow = PBarrow.Image;
                        // The wind arrow uses the raw wind direction. Only the second arrow uses
                        // the course-relative angle computed next.
                        PBarrow.Image = RotateImage(imgArrow, winddir);
                        oldArrow?.Dispose();
                        // The wind arrow angle is made relative to the course plus 90 degrees,
                        // then wrapped into the range 1 to 360. Example: 300 + 100 + 90 = 490
                        // becomes 130.
                        winddir = winddir + crs + 90;
                        // A sum of exactly 0 becomes 360, which is why the range starts at 1
                        // rather than 0.
                        if (!(winddir > 0))
                        {
                            winddir = winddir + 360;
                        }
                        if (winddir > 360)
                        {
                            winddir = winddir - 360;
                        }

                        Image oldArrowCrs = PBarrowCrs.Image;
                        PBarrowCrs.Image = RotateImage(imgArrowCrs, winddir);
                        oldArrowCrs?.Dispose();
                        Image oldArrowHdg = PBarrowHdg.Image;
                        // The third arrow is rotated by heading, which holds the CRS sample for
                        // this frame.
                        PBarrowHdg.Image = RotateImage(imgArrowHdg, heading);
                        oldArrowHdg?.Dispose();
                        // The distance-axis unit is written once, at frame 5.
                        if (counter == 5)
                        {
                            g1.DrawString("Nm", f, new SolidBrush(Color.Black), counter + startpoint, 812);
                        }
                        // Every 40 frames, the wind, course and heading arrows and a tick mark are
                        // stamped.
                        if (counter % 40 == 0)
                        {
                            // The stamps copy the arrow images rotated in this frame. The wind
                            // arrow sits near the top IAS guide, and the course and heading arrows
                            // sit close to the rudder base line.
                            g1.DrawImage(PBarrow.Image, new Point(counter + startpoint - 15, IASpoint - 39));
                            g1.DrawImage(PBarrowCrs.Image, new Point(counter + startpoint - 20, rudpoint - 12));
                            g1.DrawImage(PBarrowHdg.Image, new Point(counter + startpoint - 15, rudpoint - 7));
                            // The tick glyph is shifted 4 px left so that it sits on the frame's
                            // column, at y 800 just above the distance labels at 812.
                            g1.DrawString("|", f, new SolidBrush(Color.Black), counter - 4 + startpoint, 800);
                        }
                        // Distance labels appear at frame 40 and every 200 frames. The x offset
                        // shrinks with fewer digits, so the number sits roughly centred on its
                        // tick.
                        if ((counter % 200 == 0 | counter == 40) && !FormRecord.landing)
                        {
                            if (Form4.dist >= 1000)
                            {
                                // Example: Form4.dist 1234.6 prints "1235" starting 14 px left,
                                // 234.4 prints "234" starting 9 px left, and 56.2 prints "56"
                                // starting 7 px left.
                                g1.DrawString((Math.Round(Form4.dist)).ToString(), f, new SolidBrush(Color.Black), counter + startpoint - 14, 812);
                            }
                            else if (Form4.dist >= 100)
                            {
                                g1.DrawString((Math.Round(Form4.dist)).ToString(), f, new SolidBrush(Color.Black), counter + startpoint - 9, 812);
                            }
                            else if (Form4.dist >= 10)
                            {
                                g1.DrawString((Math.Round(Form4.dist)).ToString(), f, new SolidBrush(Color.Black), counter + startpoint - 7, 812);
                            }
                            else
                            {
                                // Below 10 the label uses this frame's DIST with two decimals, but
                                // only while no ILS chart is running.
                                if (FormRecord.landing == false && Form4.ilschartstart == false)
                                {
                                    g1.DrawString(string.Format("{0:0.00}", Math.Round(Form4.DIST[counter], 2)), f, new SolidBrush(Color.Black), counter + startpoint - 14, 812);
                                }

                            }
                        }
                        // Near the navaid (4 or less), labels switch to two decimals. They come
                        // every 40 frames during approach, and every 200 frames once the landing
                        // roll is set.
                        if (Form4.distnav2 <= 4 && (counter % 40 == 0) && FormRecord.landing && Form4.landingrollSet == false)
                        {
                            g1.DrawString(string.Format("{0:0.00}", Math.Round(Form4.DIST[counter], 2)), f, new SolidBrush(Color.Black), counter + startpoint - 14, 812);
                        }
                        else if (Form4.distnav2 <= 4 && (counter % 40 == 0) && Form4.ilschartstart && Form4.landingrollSet == false)
                        {
                            g1.DrawString(string.Format("{0:0.00}", Math.Round(Form4.DIST[counter], 2)), f, new SolidBrush(Color.Black), counter + startpoint - 14, 812);
                        }
                        else if (Form4.distnav2 <= 4 && (counter % 200 == 0) && FormRecord.landing && Form4.landingrollSet)
                        {
                            g1.DrawString(string.Format("{0:0.00}", Math.Round(Form4.DIST[counter], 2)), f, new SolidBrush(Color.Black), counter + startpoint - 14, 812);
                        }

                        // The first frame within ±0.006 of zero distance gets a green tick. zero
                        // blocks repeats until the "0" label is drawn 10 frames later, then
                        // re-arms.
                        if (Form4.DIST[counter] < 0.006 && Form4.DIST[counter] > -0.006 && zero == false)
                        {
                            // The tick goes at counter - 4, the same offset as the regular
                            // 40-frame ticks.
                            g1.DrawString("|", f, new SolidBrush(Color.Green), (counter) - 4 + (startpoint), 800);
                            zero = true;
                            zeroMem = counter;
                        }
                        if (counter == zeroMem + 10)
                        {
                            zero = false;
                            // The "0" is drawn at counter - 14, which is zeroMem - 4, the same x
                            // as the green tick, but 10 px higher at y 790.
                            g1.DrawString("0", f, new SolidBrush(Color.Green), (counter) - 4 - 10 + startpoint, 790);
                        }
                        // Event icons are drawn 10 frames after the event, shifted back 17 px so
                        // they line up with the event column.
                        if ((Form4.counterOffRunway + 10) == counter)
                        {
                            Form4.LogMessage(" Draw RW cleared ");
                            // The off-runway icon goes 15 px under the terrain line and the
                            // on-runway icon 5 px under it, so the two do not sit on the same row.
                            g1.DrawImage(pbOffRw.Image, new Point(counter + startpoint - 7 - 10, terrain + 15));
                        }
                        if ((Form4.counterOnRunway + 10) == counter)
                        {
                            Form4.LogMessage(" Draw RW entered ");
                            g1.DrawImage(pbOnRw.Image, new Point(counter + startpoint - 7 - 10, terrain + 5));
                        }
                        // The light panel box, 40 × 38 px, is drawn one frame after the lights
                        // event. It is moved back 40 px when the engine is shut after departure,
                        // or on the touchdown frame, so it does not overlap what follows.
                        if ((Form4.counterLights + 1) == counter)
                        {
                            Form4.LogMessage(" Draw Light Panel at Frame:" + counter);
                            int ic = 0;
                            // ic shifts the whole box 40 px left. Otherwise its left edge sits at
                            // counterLights + 1 and its right edge at counterLights + 41.
                            if ((Form4.departed == true & MainForm.Engine1Start.Value == 0) || (Form4.tdInfo == counter && foundTD == false))
                            {
                                ic = 40;

                            }

                            tdPen.Width = 2F;
                            tdPen.Color = Color.Blue;
                            TD1 = new Point(counter - ic + startpoint, 9);
                            TD2 = new Point(counter - ic + startpoint, 47);
                            g1.DrawLine(tdPen, TD1, TD2);
                            TD1 = new Point(counter - ic + startpoint, 9);
                            TD2 = new Point(counter - ic + 40 + startpoint, 9);
                            g1.DrawLine(tdPen, TD1, TD2);
                            TD1 = new Point(counter - ic + startpoint, 47);
                            TD2 = new Point(counter - ic + 40 + startpoint, 47);
                            g1.DrawLine(tdPen, TD1, TD2);
                            TD1 = new Point(counter - ic + 40 + startpoint, 9);
                            TD2 = new Point(counter - ic + 40 + startpoint, 47);
                            g1.DrawLine(tdPen, TD1, TD2);
                            // id runs from 2 to 37. Each line starts at x + 2 on row 9 + id (rows
                            // 11 to 46) and ends at x + 38 one row higher, so the fill stays
                            // inside the box's 9 to 47 frame.
                            int id = 1;
                            // Fills the box with 36 thin sloped lines.
                            while (id < 37)
                            {
                                id++;
                                tdPen.Width = 1F;
                                tdPen.Color = Color.DodgerBlue;
                                TD1 = new Point(counter - ic + startpoint + 2, 9 + id);
                                TD2 = new Point(counter - ic + 38 + startpoint, 8 + id);
                                g1.DrawLine(tdPen, TD1, TD2);

                            }

                        }
                        // The light labels are written 40 frames after the event, offset by k =
                        // -38, so they land inside the box drawn at the earlier column.
                        if ((Form4.counterLights + 41) == counter)
                        {
                            if (Form4.departed == true & MainForm.Engine1Start.Value == 0)
                            {
                                engineshut = true;

                            }
                            // Example: with k = 2 - 40 = -38, labels drawn at frame counterLights
                            // + 41 land at counterLights + 3 and counterLights + 23. That is
                            // inside a box whose left edge is at counterLights + 1.
                            int i1 = 40;
                            FontFamily fontFamily = new FontFamily("Calibri");
                            Font font = new Font(fontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);
                            // Clearing Form4.lights here marks the lights event as handled once
                            // its labels are drawn.
                            Form4.lights = false;
                            // Any failure in a file append or a label draw skips the remaining
                            // labels for this event. The exception goes no further, so the frame
                            // loop carries on.
                            try
                            {

                                File.AppendAllText(@"temp\Log.txt", date);
                                int k = 2 - i1;
                                // GetBit indexes select the light shown by each label: 5 strobe, 2
                                // beacon, 3 landing, 4 taxi, 1 nav, 8 wing. Cyan means on, grey
                                // off.
                                if (!GetBit(MainForm.lights.Value, 5))
                                {
                                    // The labels form two columns, 20 px apart, and three rows at
                                    // y 10, 22 and 34: strobe and beacon, landing and taxi, nav
                                    // and wing.
                                    g1.DrawString("ST", font, new SolidBrush(Color.Gray), counter + startpoint + k, 10);
                                    File.AppendAllText(@"temp\Log.txt", "     Draw at Frame: " + counter + "  Strobe off,");
                                }
                                else
                                {
                                    g1.DrawString("ST", font, new SolidBrush(Color.Cyan), counter + startpoint + k, 10);
                                    File.AppendAllText(@"temp\Log.txt", "     Draw at Frame: " + counter + "  Strobe on,");
                                }
                                if (!GetBit(MainForm.lights.Value, 2))
                                {
                                    g1.DrawString("BE", font, new SolidBrush(Color.Gray), counter + startpoint + 20 + k, 10);
                                    File.AppendAllText(@"temp\Log.txt", " Beacon off,");
                                }
                                else
                                {

                                    g1.DrawString("BE", font, new SolidBrush(Color.Cyan), counter + startpoint + 20 + k, 10);
                                    File.AppendAllText(@"temp\Log.txt", " Beacon on,");
                                }
                                if (!GetBit(MainForm.lights.Value, 3))
                                {
                                    g1.DrawString("LA", font, new SolidBrush(Color.Gray), counter + startpoint + k, 22);
                                    File.AppendAllText(@"temp\Log.txt", " Landing off,");
                                }
                                else
                                {
                                    g1.DrawString("LA", font, new SolidBrush(Color.Cyan), counter + startpoint + k, 22);
                                    File.AppendAllText(@"temp\Log.txt", " Landing on,");
                                }
                                if (!GetBit(MainForm.lights.Value, 4))
                                {

                                    g1.DrawString("TA", font, new SolidBrush(Color.Gray), counter + startpoint + 20 + k, 22);
                                    File.AppendAllText(@"temp\Log.txt", " Taxi off,");
                                }
                                else
                                {
                                    g1.DrawString("TA", font, new SolidBrush(Color.Cyan), counter + startpoint + 20 + k, 22);
                                    File.AppendAllText(@"temp\Log.txt", " Taxi on,");
                                }
                                if (!GetBit(MainForm.lights.Value, 1))
                                {
                                    g1.DrawString("NA", font, new SolidBrush(Color.Gray), counter + startpoint + k, 34);
                                    File.AppendAllText(@"temp\Log.txt", " Nav off,");
                                }
                                else
                                {
                                    g1.DrawString("NA", font, new SolidBrush(Color.Cyan), counter + startpoint + k, 34);
                                    File.AppendAllText(@"temp\Log.txt", " Nav on,");
                                }
                                if (!GetBit(MainForm.lights.Value, 8))
                                {
                                    g1.DrawString("WI", font, new SolidBrush(Color.Gray), counter + startpoint + 20 + k, 34);
                                    File.AppendAllText(@"temp\Log.txt", " Wing off ");
                                }
                                else
                                {
                                    g1.DrawString("WI", font, new SolidBrush(Color.Cyan), counter + startpoint + 20 + k, 34);
                                    File.AppendAllText(@"temp\Log.txt", " Wing on " + Environment.NewLine);

                                }
                            }
                            catch
                            {

                            }

                        }

                        // The ATC clearance icon uses the same 10-frame delay and height rule as
                        // the runway labels.
                        if ((Form4.counterAtc + 10) == counter)
                        {
                            // hat gives the icon's top at altpoint - 11 when the terrain is above
                            // the base line and at altpoint - 80 otherwise, 20 px above where
                            // waypoint icons use their own height value.
                            int hat = -60;
                            if (terrain < altpoint)
                            {
                                hat = 9;
                            }
                            // nameMarker is shared by the clearance and marker-beacon blocks. Each
                            // block fires at its own counter and draws only for the names it
                            // knows.
                            if (Form4.nameMarker == "ALC")
                            {
                                g1.DrawImage(pbAtcLanding.Image, new Point(counter + startpoint - 7 - 10, altpoint + hat - 20));
                                Form4.LogMessage(" Draw Landing Clearence ");
                            }
                            if (Form4.nameMarker == "ATC")
                            {
                                g1.DrawImage(pbAtcTakeoff.Image, new Point(counter + startpoint - 7 - 10, altpoint + hat - 20));
                                Form4.LogMessage(" Draw Takeoff Clearence ");
                            }
                        }
                        if ((Form4.counterMarker + 10) == counter)
                        {
                            int hat = -60;
                            if (terrain < altpoint)
                            {
                                hat = 9;
                            }
                            // The marker-beacon icons use the same placement as the clearance
                            // icons, 10 frames after counterMarker.
                            if (Form4.nameMarker == "Inner")
                            {
                                g1.DrawImage(pbImarker.Image, new Point(counter + startpoint - 7 - 10, altpoint + hat - 20));
                                Form4.LogMessage(" Draw Inner marker ");
                            }
                            if (Form4.nameMarker == "Middle")
                            {
                                g1.DrawImage(pbMmarker.Image, new Point(counter + startpoint - 7 - 10, altpoint + hat - 20));
                                Form4.LogMessage(" Draw Middle marker ");
                            }
                            if (Form4.nameMarker == "Outer")
                            {
                                g1.DrawImage(pbOmarker.Image, new Point(counter + startpoint - 7 - 10, altpoint + hat - 20));
                                Form4.LogMessage(" Draw Outer marker ");
                            }

                        }
                        // The distance label waits 40 frames, or 100 when the leg is longer than
                        // twice che. che is 10 below 10000 and 40 at or above it.
                        int distaaa = 40;
                        int che = 10;
                        // Example: a leg of 25 flown at 8000 ft gives che 10, and 25 > 20 sets a
                        // 100-frame wait. At 12000 ft, che is 40, 25 is not above 80, and the wait
                        // stays 40.
                        if (MainForm.Ialt.Value >= 10000)
                        {
                            che = 40;
                        }
                        if (Form4.dis2WayPoint > 2 * che)
                        {
                            distaaa = 100;
                        }

                        // The label's x is counter - distaaa, which equals
                        // counterWayPointPlace2time, so the text starts at the frame where the
                        // event was recorded.
                        if (Form4.counterWayPointPlace2time + distaaa == counter)
                        {
                            int height = -40;
                            if (terrain < altpoint)
                            {
                                height = 29;
                            }
                            FontFamily fontFamily = new FontFamily("Calibri");
                            Font font = new Font(fontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);
                            Form4.LogMessage(" ***** Draw distance second time: " + Form4.dis2WayPoint + "  Waypoint: " + MainForm.NameWayPoint.Value);
                            // The second-time distance label is only drawn when a previous
                            // waypoint exists. DistanceWayPoint is cleared either way.
                            if (MainForm.PrevNameWayPoint.Value != "")
                            {
                                g1.DrawString(Form4.DistanceWayPoint, font, Brushes.Blue, counter + startpoint - distaaa, altpoint + height - 20);
                            }
                            else
                            {
                                Form4.LogMessage(" ***** Draw distance second time supressed Previous Waypoint = empty " + MainForm.NameWayPoint.Value);
                            }
                            Form4.DistanceWayPoint = "";
                        }

                        // dis2 follows the same leg-length rule for the first-time label.
                        int dis2 = 40;
                        if (Form4.dis2WayPoint > 2 * che)
                        {
                            dis2 = 100;
                        }
                        // Runway waypoints use a fixed 70-frame delay.
                        if (MainForm.NameWayPoint.Value.Contains("RW"))
                        {
                            dis2 = 70;
                        }

                        // This draws the first-time distance once per delivery.
                        // counterWayDisPointPlace is reset to 0, so it does not match again until
                        // a new waypoint sets it.
                        if (Form4.counterWayDisPointPlace + dis2 == counter && Form4.distanceDelivered == true && MainForm.NameWayPoint.Value != Form4.icaoDep)
                        {
                            int height = -40;
                            if (terrain < altpoint)
                            {
                                height = 29;
                            }
                            FontFamily fontFamily = new FontFamily("Calibri");
                            Font font = new Font(fontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);
                            Form4.drawDis = true;
                            if (Form4.lastWayPoint == false)
                            {
                                Form4.distanceDelivered = false;
                                Form4.LogMessage(" ********** Draw distance first time: " + Form4.dis2WayPoint + "  Waypoint: " + MainForm.NameWayPoint.Value);
                                // x = counter - dis2 equals counterWayDisPointPlace, so this label
                                // also starts at the waypoint's own column.
                                g1.DrawString(Form4.DistanceWayPoint, font, Brushes.Blue, counter + startpoint - dis2, altpoint + height - 20);
                            }
                            else
                            {
                                Form4.LogMessage(" ********** Draw surpressed Last Waypoint:  " + Form4.dis2WayPoint + "  Waypoint: " + MainForm.NameWayPoint.Value);
                            }
                            // These two resets run even when the last-waypoint branch draws
                            // nothing.
                            Form4.counterWayDisPointPlace = 0;
                            Form4.DistanceWayPoint = "";
                        }

                        if (Form4.drawWayPoint && ((Form4.counterWayPointPlace + 10) == counter) && (MainForm.NameWayPoint.Value != Form4.icaoDep))
                        {
                            int height = -40;
                            if (terrain < altpoint)
                            {
                                height = 29;
                            }
                            Form4.LogMessage(" Draw wayPoint from ");
                            FontFamily fontFamily = new FontFamily("Calibri");
                            Font font = new Font(fontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);
                            Form4.drawWayPoint = true;
                            if (Form4.wayPointFPActive)
                            {
                                Form4.LogMessage(" FlightPlan: " + Form4.NameWayPoint + "  Type: " + Form4.TypeWayPoint);
                            }
                            else
                            {
                                Form4.LogMessage(" GPS: " + Form4.NameWayPoint + "  Type: " + Form4.TypeWayPoint);

                            }
                            Pen wayPointpen = new Pen(Color.Magenta, 4F);
                            Pen wayPointpen2 = new Pen(Color.Black, 2F);
                            // Approximates label width as 7 px per character minus 5, so the name
                            // ends near the current column. Example: 5 characters shift it 30 px
                            // left.
                            int xExtra = 7;
                            // For an empty name, xExtra is -5, so the label starts 5 px right of
                            // the current column.
                            xExtra = Form4.NameWayPoint.Length;
                            xExtra = xExtra * 7 - 5;
                            // USER waypoints become type IVN with an empty name. They then fall
                            // into the suppressed branch, which keeps DistanceWayPoint for IVN.
                            if (Form4.TypeWayPoint == "USER")
                            {
                                Form4.TypeWayPoint = "IVN";
                                Form4.NameWayPoint = "";
                            }
                            // Names starting with "RW" are not drawn as intersections.
                            string rwCheck = new string(Form4.NameWayPoint.Take(2).ToArray());
                            if (Form4.TypeWayPoint == "Intersection" && rwCheck != "RW")
                            {
                                // Label colours by type: intersection dark cyan, VOR dark green,
                                // NDB dark red, VORNDB magenta, OTHER red, airport blue, custom
                                // saddle brown. Labels sit at altpoint - 40 or altpoint + 29, and
                                // icons 20 px higher.
                                g1.DrawString(Form4.NameWayPoint, font, System.Drawing.Brushes.DarkCyan, counter + startpoint - xExtra, altpoint + height + 0);
                            }
                            else if (Form4.TypeWayPoint == "VOR")
                            {
                                g1.DrawString(Form4.NameWayPoint, font, System.Drawing.Brushes.DarkGreen, counter + startpoint - xExtra, altpoint + height + 0);
                            }
                            else if (Form4.TypeWayPoint == "NDB")
                            {
                                g1.DrawString(Form4.NameWayPoint, font, System.Drawing.Brushes.DarkRed, counter + startpoint - xExtra, altpoint + height + 0);
                            }
                            else if (Form4.TypeWayPoint == "VORNDB")
                            {
                                g1.DrawString(Form4.NameWayPoint, font, System.Drawing.Brushes.Magenta, counter + startpoint - xExtra, altpoint + height + 0);
                            }
                            else if (Form4.TypeWayPoint == "OTHER")
                            {
                                g1.DrawString(Form4.NameWayPoint, font, System.Drawing.Brushes.Red, counter + startpoint - xExtra, altpoint + height + 0);
                            }
                            else if (Form4.TypeWayPoint == "Airport" && (MainForm.NameWayPoint.Value != Form4.icaoDep && MainForm.NameWayPoint.Value != Form4.icaoDes))
                            {
                                g1.DrawString(Form4.NameWayPoint, font, System.Drawing.Brushes.Blue, counter + startpoint - xExtra, altpoint + height + 0);
                            }
                            else if (Form4.TypeWayPoint == "custom")
                            {
                                g1.DrawString(Form4.NameWayPoint, font, System.Drawing.Brushes.SaddleBrown, counter + startpoint - xExtra, altpoint + height + 0);
                            }
                            else if (Form4.TypeWayPoint == "Airport" || Form4.TypeWayPoint == "runway" || Form4.TypeWayPoint == "unknown" || Form4.TypeWayPoint == "time" || Form4.TypeWayPoint == "IVN")
                            {
                                if (Form4.TypeWayPoint != "IVN")
                                {
                                    Form4.DistanceWayPoint = "";
                                }
                                Form4.LogMessage(" Draw suppressed 1, wayPoint type: " + Form4.TypeWayPoint + "  Name: " + Form4.NameWayPoint);
                            }
                            else
                            {
                                Form4.LogMessage(" Draw suppressed 2, wayPoint type: " + Form4.TypeWayPoint + "  Name: " + Form4.NameWayPoint);
                            }
                            // The icon chain repeats the tests of the label chain, so each type
                            // that gets a label also gets its matching icon, and suppressed types
                            // get neither.
                            if (Form4.TypeWayPoint == "Intersection" && rwCheck != "RW")
                            {
                                g1.DrawImage(pbIntersection.Image, new Point(counter + startpoint - 7 - 10, altpoint + height - 20));
                            }
                            else if (Form4.TypeWayPoint == "VOR")
                            {
                                g1.DrawImage(pbVor.Image, new Point(counter + startpoint - 7 - 10, altpoint + height - 20));
                            }
                            else if (Form4.TypeWayPoint == "NDB")
                            {
                                g1.DrawImage(pbNdb.Image, new Point(counter + startpoint - 7 - 10, altpoint + height - 20));
                            }
                            else if (Form4.TypeWayPoint == "VORNDB")
                            {
                                g1.DrawImage(pbVorNdb.Image, new Point(counter + startpoint - 7 - 10, altpoint + height - 20));
                            }
                            else if (Form4.TypeWayPoint == "OTHER")
                            {
                                g1.DrawImage(pbOther.Image, new Point(counter + startpoint - 7 - 10, altpoint + height - 20));
                            }
                            else if (Form4.TypeWayPoint == "Airport" && (MainForm.NameWayPoint.Value != Form4.icaoDep && MainForm.NameWayPoint.Value != Form4.icaoDes))
                            {
                                g1.DrawImage(pbAirport.Image, new Point(counter + startpoint - 7 - 10, altpoint + height - 20));
                            }
                            else if (Form4.TypeWayPoint == "custom")
                            {
                                g1.DrawImage(pbCustom.Image, new Point(counter + startpoint - 7 - 10, altpoint + height - 20));
                            }
                            // Hands the waypoint's frame to the distance label above, unless the
                            // previous waypoint is the departure airport.
                            if (MainForm.PrevNameWayPoint.Value != Form4.icaoDep)
                            {
                                // The first-time distance block fires dis2 frames after this
                                // stored frame.
                                Form4.counterWayDisPointPlace = counter;
                                Form4.LogMessage(" Deliver distance (from Flight Chart) first time to : " + MainForm.NameWayPoint.Value + " " + Form4.dis2WayPoint);
                            }
                        }
                        // Touchdown gets a black line from y 9 to the terrain, drawn once. foundTD
                        // is cleared again on the next frame without touchdown, so a bounce gets
                        // its own mark.
                        if ((Form4.tdInfo == counter) && foundTD == false)
                        {
                            tdPen.Color = Color.Black;
                            // counter - (counter - tdInfo) equals tdInfo, and this block runs only
                            // when tdInfo equals counter. Example: touchdown at 4200 puts the line
                            // at x 4201 and the "TD" text at x 4200, y 10.
                            TD1 = new Point(counter - (counter - Form4.tdInfo) + 1 + startpoint, 9);
                            TD2 = new Point(counter - (counter - Form4.tdInfo) + 1 + startpoint, terrain);
                            g1.DrawString("TD", f, new SolidBrush(Color.Black), counter - (counter - Form4.tdInfo) + startpoint, 10);
                            g1.DrawLine(tdPen, TD1, TD2);
                            tdPen.Color = Color.LightGray;
                            TD1 = new Point(counter + startpoint, 9);
                            TD2 = new Point(counter + startpoint, terrain);
                            foundTD = true;

                        }
                        // The destination runway label appears once ground speed drops below 20,
                        // with Iasg scaled by 3600/1852. Example: 10 gives 19.4.
                        if (runwayDes != "" && runwayDs == false && runwayDes != "unknown" && MainForm.Iasg.Value * 3600d / 1852d < 20)
                        {

                            int height = -40;
                            if (terrain < altpoint)
                            {
                                height = 29;
                            }
                            FontFamily fontFamily = new FontFamily("Calibri");
                            Font font = new Font(fontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);
                            // The label uses Form4.alternateIcao. Clearing runwayDes stops the
                            // condition from matching again.
                            g1.DrawString(Form4.alternateIcao + " RW" + runwayDes, font, System.Drawing.Brushes.Blue, counter + startpoint - 90, altpoint + height - 20);
                            runwayDes = "";
                        }
                        if (Form4.TDown[counter] == false)
                        {
                            foundTD = false;
                        }
                        string rw = "";
                        if (runwayDep != "")
                        {
                            g1.DrawString(rw, f, new SolidBrush(Color.Black), counter + startpoint - 30, 20);
                        }

                        // Each height gate draws a light-green line down to the runway level, at y
                        // 729 minus elevation / 16.67, plus a 6 px black tick. The runway-height
                        // label (AGL) and the sea-level label (MSL) are drawn above it.
                        if (Form4.Feet5000[counter])
                        {
                            tdPen.Color = Color.LightGreen;
                            TD1 = new Point(counter - 1 + startpoint, 9);
                            // Example: an alternateElev of 1500 gives 1500 / 16.6666, converted to
                            // 90, so the gate line ends at y 639 and the black tick runs from
                            // counter - 6 to counter on that row.
                            TD2 = new Point(counter - 1 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawString("AGL RW   " + "5000", f, new SolidBrush(Color.Black), counter + startpoint - 50, 10);
                            // With alternateElev 1500, the MSL text reads "MSL   6500".
                            rw = "MSL   " + Convert.ToString(5000.0 + Form4.alternateElev);
                            g1.DrawString(rw, f, new SolidBrush(Color.Black), counter + startpoint - 30, 20);
                            g1.DrawLine(tdPen, TD1, TD2);
                            TD1 = new Point(counter - 6 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            TD2 = new Point(counter + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            tdPen.Color = Color.Black;
                            g1.DrawLine(tdPen, TD1, TD2);

                        }
                        if (Form4.Feet2500[counter])
                        {
                            tdPen.Color = Color.LightGreen;
                            TD1 = new Point(counter - 1 + startpoint, 9);
                            TD2 = new Point(counter - 1 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawString("AGL RW   " + "2500", f, new SolidBrush(Color.Black), counter + startpoint - 50, 10);
                            rw = "MSL   " + Convert.ToString(2500.0 + Form4.alternateElev);
                            g1.DrawString(rw, f, new SolidBrush(Color.Black), counter + startpoint - 30, 20);
                            g1.DrawLine(tdPen, TD1, TD2);
                            TD1 = new Point(counter - 6 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            TD2 = new Point(counter + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            tdPen.Color = Color.Black;
                            g1.DrawLine(tdPen, TD1, TD2);

                        }
                        if (Form4.Feet1500[counter])
                        {
                            tdPen.Color = Color.LightGreen;
                            TD1 = new Point(counter - 1 + startpoint, 9);
                            TD2 = new Point(counter - 1 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawString("AGL RW   " + "1500", f, new SolidBrush(Color.Black), counter + startpoint - 50, 10);
                            rw = "MSL   " + Convert.ToString(1500.0 + Form4.alternateElev);
                            g1.DrawString(rw, f, new SolidBrush(Color.Black), counter + startpoint - 30, 20);
                            g1.DrawLine(tdPen, TD1, TD2);
                            TD1 = new Point(counter - 6 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            TD2 = new Point(counter + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            tdPen.Color = Color.Black;
                            g1.DrawLine(tdPen, TD1, TD2);

                        }
                        if (Form4.Feet1000[counter])
                        {
                            tdPen.Color = Color.LightGreen;
                            TD1 = new Point(counter - 1 + startpoint, 9);
                            TD2 = new Point(counter - 1 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            // The 1000 and 500 gates print bare numbers at the column itself,
                            // without the "AGL RW" and "MSL" prefixes or the leftward shift of the
                            // higher gates.
                            g1.DrawString("1000", f, new SolidBrush(Color.Black), counter + startpoint, 10);
                            rw = Convert.ToString(1000.0 + Form4.alternateElev);
                            g1.DrawString(rw, f, new SolidBrush(Color.Black), counter + startpoint, 20);
                            g1.DrawLine(tdPen, TD1, TD2);
                            TD1 = new Point(counter - 6 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            TD2 = new Point(counter + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            tdPen.Color = Color.Black;
                            g1.DrawLine(tdPen, TD1, TD2);

                        }
                        if (Form4.Feet500[counter])
                        {
                            tdPen.Color = Color.LightGreen;
                            TD1 = new Point(counter - 1 + startpoint, 9);
                            TD2 = new Point(counter - 1 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawString("500", f, new SolidBrush(Color.Black), counter + startpoint, 10);
                            rw = Convert.ToString(500.0 + Form4.alternateElev);
                            g1.DrawString(rw, f, new SolidBrush(Color.Black), counter + startpoint, 20);
                            g1.DrawLine(tdPen, TD1, TD2);
                            TD1 = new Point(counter - 6 + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            TD2 = new Point(counter + startpoint, 729 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            tdPen.Color = Color.Black;
                            g1.DrawLine(tdPen, TD1, TD2);

                        }

                        // Takeoff box start is drawn at Form4.vertical, not at counter. That frame
                        // is stored for cropping later, and it seeds the box's top and bottom
                        // edges.
                        if (Form4.vTakeoff == true)
                        {
                            Form4.vTakeoff = false;
                            tdPen.Width = 1F;
                            tdPen.Color = Color.Magenta;
                            // The takeoff box spans y 609 to 738, each shifted up by elevation /
                            // 16.67. Its 129 px height covers about 2150 ft at that scale.
                            TD1 = new Point(Form4.vertical + startpoint, 609 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            TD2 = new Point(Form4.vertical + startpoint, 738 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawLine(tdPen, TD1, TD2);
                            // frameTakeoff fixes where the takeoff crop starts when the chart is
                            // saved.
                            Form4.frameTakeoff = Form4.vertical;
                            // TDD2 and Gfeet2 are seeded with the box's opening points, so the top
                            // and bottom edges drawn later start at the opening line.
                            TDD2 = TD1;
                            Gfeet2 = TD2;
                            Form4.LogMessage(" Start drawing TakeOff box at frame vertical: " + Form4.vertical + "  counter flightchart: " + Form4.counterFlightChart + "  var: " + var);
                        }
                        if (Form4.vTakeoffEnd == true)
                        {
                            tdPen.Width = 1F;
                            tdPen.Color = Color.Magenta;
                            // The closing line is drawn at counter - 1, the same column the
                            // takeoff box edges use while they grow.
                            TD1 = new Point(counter - 1 + startpoint, 609 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            TD2 = new Point(counter - 1 + startpoint, 738 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawLine(tdPen, TD1, TD2);
                            Form4.vTakeoffEnd = false;
                        }

                        // While takeoff is active, the top edge (y 609) and bottom edge (y 738) of
                        // the box are extended, one pixel per frame.
                        if (Form4.takeOffActive)
                        {
                            feetPen.Color = Color.Magenta;
                            feetPen.Width = 1F;

                            TDD1 = TDD2;
                            TDD2 = new Point(counter - 1 + startpoint, 609 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawLine(feetPen, TDD1, TDD2);

                            groundfeetPen.Color = Color.Magenta;
                            groundfeetPen.Width = 1F;
                            Gfeet1 = Gfeet2;
                            Gfeet2 = new Point(counter - 1 + startpoint, 738 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawLine(groundfeetPen, Gfeet1, Gfeet2);

                        }

                        // The landing box starts once per approach, with its top at y 657.
                        // ilsStart keeps its edges growing until verticalLine closes it.
                        if (Form4.ilschartstart == true && ilsStart == false)
                        {
                            tdPen.Width = 1F;
                            tdPen.Color = Color.Magenta;
                            // The landing box is 81 px tall, from 657 to 738 before the elevation
                            // shift. At 16.67 ft per pixel that is about 1350 ft.
                            TD1 = new Point(counter - 1 + startpoint, 657 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            TD2 = new Point(counter - 1 + startpoint, 738 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawLine(tdPen, TD1, TD2);
                            ilsStart = true;
                            // TDD2 and Gfeet2 are the same fields the takeoff box uses. Seeding
                            // them here starts the landing box edges at its opening line.
                            TDD2 = TD1;
                            Gfeet2 = TD2;
                            tdPen.Width = 1F;
                            date = DateTime.Now.ToString("HH:mm:ss");
                            Form4.LogMessage(" Start drawing landing box at frame: " + counter);
                        }
                        if (ilsStart)
                        {

                            feetPen.Color = Color.Magenta;
                            feetPen.Width = 1F;

                            TDD1 = TDD2;
                            // Landing box edges grow at the current column, while takeoff box
                            // edges grow one column behind it.
                            TDD2 = new Point(counter + startpoint, 657 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawLine(feetPen, TDD1, TDD2);

                            groundfeetPen.Color = Color.Magenta;
                            groundfeetPen.Width = 1F;
                            Gfeet1 = Gfeet2;
                            Gfeet2 = new Point(counter + startpoint, 738 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawLine(groundfeetPen, Gfeet1, Gfeet2);
                        }

                        // Closes the landing box and clears both flags, so a later approach can
                        // open a new one. After a missed approach or touch-and-go, the runway is
                        // labelled here instead.
                        if (verticalLine == true && Form4.departed)
                        {
                            tdPen.Width = 1F;
                            tdPen.Color = Color.Magenta;
                            TD1 = new Point(counter - 1 + startpoint, 657 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            TD2 = new Point(counter - 1 + startpoint, 738 - Convert.ToInt32((Form4.alternateElev / 16.6666)));
                            g1.DrawLine(tdPen, TD1, TD2);
                            tdPen.Width = 1F;
                            verticalLine = false;
                            Form4.ilschartstart = false;
                            ilsStart = false;
                            date = DateTime.Now.ToString("HH:mm:ss");
                            Form4.LogMessage(" Drawing landing box finished at frame: " + counter);
                            if ((runwayDes != "" && (Form4.missedApproach || Form4.touchAndGo) && runwayDs == false && runwayDes != "unknown"))
                            {

                                FontFamily fontFamily = new FontFamily("Calibri");
                                Font font = new Font(fontFamily, 12, FontStyle.Bold, GraphicsUnit.Pixel);
                                // This block tests !(terrain > altpoint), so terrain exactly on
                                // altpoint puts the label below the base line. The other label
                                // blocks test terrain < altpoint and would put it above.
                                if (!(terrain > altpoint))
                                {
                                    g1.DrawString("RW " + runwayDes, font, System.Drawing.Brushes.Blue, counter + startpoint - 45, altpoint + 29);
                                }
                                else
                                {
                                    g1.DrawString("RW " + runwayDes, font, System.Drawing.Brushes.Blue, counter + startpoint - 45, altpoint - 40);

                                }
                                runwayDes = "";

                            }
                        }
                    }

                    // Frame 2 is the first frame after the seed at frame 1, and it marks the start
                    // of recording in the log.
                    if (counter == 2)
                    {
                        Form4.LogMessage(" Start recording flight chart ");
                    }
                    // Logs progress every 500 frames. Altitude is converted with 3.2808399 when
                    // UnitMtrOrFt is 2.
                    if (counter % 500 == 0)
                    {
                        int ms = 0;
                        if (!(MainForm.UnitMtrOrFt.Value == 2))
                        {
                            ms = MainForm.Ialt.Value;
                        }
                        else
                        {
                            // Metric altitude is converted to feet. For example, 1000 m logs as
                            // 3280 ft.
                            ms = (int)(MainForm.Ialt.Value * 3.2808399);
                        }
                        try
                        {
                            // Simrate is logged as simrate / 256, so a raw 512 logs as 2. Ground
                            // speed uses the same 3600 / 1852 factor as the destination-runway
                            // test.
                            Form4.LogMessage(" Progress flight chart, recorded frames: " + counter + "  Framerates: " + (32768 / MainForm.FrameRate.Value) + "  Simrate: " + (MainForm.simrate.Value / 256) + "  Altitude: " + ms + " ft.(MSL) -   G-speed: " + Math.Round((MainForm.Iasg.Value * 3600d / 1852d)) + "  Distance: " + Math.Round(Form4.dist, 2));
                        }
                        catch { }

                    }

                }
                // Finishing order: stop the timers, draw the last lights, save the full chart,
                // then crop.
                if (Form4.endflightchart == true)
                {
                    timerGE.Stop();
                    btnGoogleEarth.Text = "Follow Plane in Google Earth";
                    GEactive = false;
                    drawlights();
                    // Stopping timerChart2 here keeps later ticks from running the finishing
                    // sequence again.
                    timerChart2.Stop();
                    date = DateTime.Now.ToString("HH:mm:ss");
                    Form4.LogMessage(" Flight chart has stopped the recording ");
                    // This full-size save is overwritten on the same path by the trimmed logbook
                    // image further down.
                    imagechart.Save(@"temp\imagechart.png", ImageFormat.Png);

                    int x = 0;
                    int y = 0;
                    // Example: a 900-frame recording is saved 1400 px wide, and a 5000-frame one
                    // 5000 px wide.
                    int width = var;
                    int height = 825;
                    // The logbook image is at least 1400 px wide, even for short recordings.
                    if (!(width > 1400))
                    {
                        width = 1400;
                    }
                    // Copies imagechart (65000 × 825), then copies the first width columns into
                    // dest1.
                    Bitmap src = new Bitmap(imagechart);
                    Bitmap dest1 = new Bitmap(width, 825);
                    Bitmap dest2 = new Bitmap(width, 825);
                    using (src)
                    using (Graphics gr = Graphics.FromImage(dest1))
                    {
                        // Source and destination rectangles match, so the copy is 1:1 with no
                        // scaling.
                        gr.DrawImage(src, new Rectangle(0, 0, width, 825), new Rectangle(0, 0, width, 825), GraphicsUnit.Pixel);
                    }


                    // Only recordings longer than 1400 frames get separate approach and takeoff
                    // crops. They are each 1320 px wide.
                    if (var > 1400)
                    {
                        area = "logbook";
                        Form4.LogMessage(" Generating Flight   Chart for Logbook, frames: " + var);
                        dest1.Save(@"temp\imagechart.png", ImageFormat.Png);
                        area = "descent";
                        date = DateTime.Now.ToString("HH:mm:ss");
                        Form4.LogMessage(" Generating Approach Chart, frames: " + var + " - Frames TD: " + Form4.frameTouchdown);

                        // The approach crop ends 180 frames after touchdown, or at the last frame
                        // if that is sooner. Example: touchdown 5000 with 9000 frames gives x =
                        // 3860.
                        if ((Form4.frameTouchdown + 180) > var)
                        {
                            // Example: touchdown at 8900 in a 9000-frame recording gives 9080 >
                            // 9000, so the crop is the last 1320 columns, x = 7680.
                            x = (var - 1320);
                        }
                        else
                        {
                            x = ((Form4.frameTouchdown + 180) - 1320);
                            Form4.LogMessage(" Cutting " + (var - ((Form4.frameTouchdown + 180))) + " Taxi-In Frames ");
                        }
                        // A crop outside the bitmap throws. That failure is logged and the takeoff
                        // crop is still attempted.
                        try
                        {
                            y = 0; width = 1320; height = 825;
                            // The earlier src was disposed by its using block, so a fresh copy of
                            // dest1 is made to clone from.
                            src = new Bitmap(dest1);
                            // Example: touchdown at frame 600 gives x = 780 - 1320 = -540. The
                            // clone throws, and no approach file is written.
                            imagechartlife = src.Clone(new Rectangle(x, y, width, height), src.PixelFormat);
                            imagechartlife.Save(@"temp\imgFChartDescent.png", ImageFormat.Png);
                        }
                        catch (Exception ex)
                        {
                            string errorLog = Convert.ToString(ex);
                            Form4.LogMessage(" Generating Approach Chart Fail, frames: " + var + " - Frames TD: " + Form4.frameTouchdown);
                            Form4.LogMessage(" " + errorLog);
                        }
                        area = "climb";
                        Form4.LogMessage(" Generating TakeOff  Chart, frames: " + var + " - Frames TakeOff: " + Form4.frameTakeoff);
                        x = 0;
                        // The takeoff crop starts 180 frames before the takeoff frame, or at 0
                        // when takeoff came earlier.
                        if (Form4.frameTakeoff > 180)
                        {
                            // Example: takeoff at frame 400 gives x = 220, a crop of columns 220
                            // to 1539. A recording shorter than 1540 frames makes this clone
                            // throw.
                            x = (Form4.frameTakeoff - 180);
                            Form4.LogMessage(" Cutting " + x + " Taxi-Out Frames ");
                        }
                        try
                        {
                            y = 0; width = 1320; height = 825;
                            // The approach copy and its crop are disposed before the takeoff crop
                            // replaces them.
                            src.Dispose();
                            if (imagechartlife != null)
                            {
                                imagechartlife.Dispose();
                            }
                            src = new Bitmap(dest1);
                            imagechartlife = src.Clone(new Rectangle(x, y, width, height), src.PixelFormat);
                            imagechartlife.Save(@"temp\imgFChartClimb.png", ImageFormat.Png);
                        }
                        catch (Exception ex)
                        {
                            string errorLog = Convert.ToString(ex);
                            Form4.LogMessage(" Generating TakeOff Chart Fail, frames: " + var + " - Frames TakeOff: " + Form4.frameTakeoff);
                            Form4.LogMessage(" " + errorLog);
                        }
                    }
                    else
                    {
                        area = "overall";
                        date = DateTime.Now.ToString("HH:mm:ss");
                        Form4.LogMessage(" Generating Flight Chart for Logbook, frames: " + var);
                        dest1.Save(@"temp\imagechart.png", ImageFormat.Png);
                    }

                    // All bitmaps are released after both crops, since each crop was copied from
                    // dest1.
                    src.Dispose();
                    dest1.Dispose();
                    dest2.Dispose();
                    imagechartlife.Dispose();
                    GC.Collect();
                    // Signals other code that the chart files are written.
                    Form4.flightchartfinished = true;
                    closepermitted = true;

                }
            }
            catch (Exception ex)
            {
                // Even when an error occurs while finishing, the finished flag is still set, so
                // code waiting for it is not left waiting.
                if (Form4.endflightchart == true)
                {
                    Form4.flightchartfinished = true;
                }
                // MainForm.erroroccur is raised for any failure in this tick, whether it happens
                // while drawing or while saving.
                MainForm.erroroccur = true;
                string errorLog = Convert.ToString(ex);
                // The log records var, the last frame advanced to, together with the full
                // exception text.
                Form4.LogMessage(" FlightChart, frames: " + var + "    " + errorLog);
                imagechartlife.Dispose();

            }
        }
    }
}

/*
 * Shows the recorded flight sample under the trackBar1 cursor. scroll reads the string table data
 * at the cursor row, and for a few branch choices the row 50 samples ahead, and scales altitudes
 * and speeds to pixel heights. It then rebuilds the wind/heading/course dial and the pitch dial as
 * new bitmaps, draws every readout into a new transparent overlay that PBline shows over the
 * chart, and puts the same values in a tooltip. The lamps, time, position and pressure boxes are
 * set last. Form fields carry state between calls: imgLine holds the overlay, minuts the last
 * flight time, starttime is trimmed in place, and counterror counts failed redraws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design.Serialization;
using FontStyle = System.Drawing.FontStyle;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using System.Drawing.Imaging;

namespace NorlaNix
{
    public partial class FlightChartLog : Form
    {

        public void scroll()
        {
            // At the last trackbar position the row one before is used, so with Maximum 5000 the
            // value 5000 reads row 4999. The rows below the cursor all index through tbv.
            tbv = trackBar1.Value;
            if (trackBar1.Value == trackBar1.Maximum)
            {
                tbv = trackBar1.Value - 1;
            }
            // diry, dity and dity1 take the wind direction, heading and course, in degrees, from
            // columns 20, 21 and 22, and are used as the rotation angles of the three dial layers.
            int diry = 0, dity = 0, dity1 = 0;

            double itas = 0;
            int hgp = 0, thradd = 0;

            int left = 210;
            double pit1 = 0.0;
            pit = 0.0;
            int vs = 0, ias = 0, terr = 0, isah = 0, aglNow = 0;
            int aglPos = 0, mslPos = 0, terrPos = 0;
            double val = 0, msl = 0, terrain = 0, agl = 0;
            double distance = 0, gforce = 0, aoa = 0, bank = 0;
            double burned = 0, burnedPct = 0, flow = 0;

            #region values

            // Raw AGL in feet. The flight-time block further down only recomputes the time when
            // this is above 20.
            aglNow = System.Convert.ToInt32(data[tbv, 9]);
            val = System.Convert.ToInt32(data[tbv, 19]);
            // Column 23 replaces the value read just above and becomes itas, the visibility
            // readout, which is capped at 999 before it is drawn.
            val = System.Convert.ToDouble(data[tbv, 23]);
            itas = val;
            distance = System.Convert.ToDouble(data[tbv, 2]);
            gforce = System.Convert.ToDouble(data[tbv, 16]);
            aoa = System.Convert.ToDouble(data[tbv, 15]);
            bank = System.Convert.ToDouble(data[tbv, 17]);
            val = System.Convert.ToInt32(data[tbv, 24]);
            isah = System.Convert.ToInt32(val);
            pit1 = System.Convert.ToDouble(data[tbv, 7]);
            pit = pit1;
            val = System.Convert.ToInt32(data[tbv, 6]);
            vs = System.Convert.ToInt32(val);
            // Terrain elevation is MSL (column 8) minus AGL (column 9), so 5000 and 1200 give
            // 3800.
            terrain = System.Convert.ToInt32(data[tbv, 8]) - System.Convert.ToInt32(data[tbv, 9]);
            msl = System.Convert.ToInt32(data[tbv, 8]);
            agl = System.Convert.ToInt32(data[tbv, 9]);
            // hgp keeps the raw MSL feet for the standard-pressure check in the QNH section at the
            // end of the method.
            hgp = System.Convert.ToInt32(data[tbv, 8]);
            // Feet become a pixel height in two bands. Below 10000 ft one pixel stands for 16.67
            // ft, so 5000 gives 300. From 10000 ft up one pixel stands for 250 ft, plus 540, so
            // 20000 gives 80 + 540 = 620.
            if (msl < 10000)
            {
                msl = Math.Round(msl / 16.6666666);
            }
            else
            {
                msl = Math.Round(msl / 250) + 520 + 20;
            }
            if (terrain < 10000)
            {
                terrain = Math.Round(terrain / 16.6666666);
            }
            else
            {
                terrain = Math.Round(terrain / 250) + 520 + 20;
            }
            if (agl < 10000)
            {
                agl = Math.Round(agl / 16.6666666);
            }
            else
            {
                agl = Math.Round(agl / 250) + 520 + 20;
            }

            // These heights count up from a baseline. The drawing code subtracts them from 740
            // (MSL, AGL) or 700 (terrain) to get a screen y.
            aglPos = Convert.ToInt32(agl);
            mslPos = Convert.ToInt32(msl);
            terrPos = Convert.ToInt32(terrain);
            #endregion

            #region data click
            // Any exception in this block (an empty or non-numeric cell, or an image call) ends
            // the dial, overlay and tooltip work for this call and only increments counterror. The
            // lamp and pressure section below still runs.
            try
            {
                // At the last position the dials and overlay keep what the previous call drew, and
                // only the tooltip is rebuilt.
                if (trackBar1.Value < trackBar1.Maximum)
                {
                    diry = Convert.ToInt32(data[tbv, 20]);
                    dity = Convert.ToInt32(data[tbv, 21]);
                    dity1 = Convert.ToInt32(data[tbv, 22]);

                    // The 151x151 dial is built from three rotated layers drawn in order, wind
                    // first, then heading, then course on top, followed by a grey ring. Each
                    // rotated copy is disposed once drawn.
                    Image bitW = new Bitmap(151, 151);
                    Graphics flagW = Graphics.FromImage(bitW);
                    imgWind = RotateImage(PB11.Image, Convert.ToInt16(diry));

                    imgHdg = RotateImage(PB2.Image, Convert.ToInt16(dity));

                    imgCrs = RotateImage(PB3.Image, Convert.ToInt16(dity1));

                    imgBorder = PBborder.Image;
                    flagW.DrawImage(imgWind, new System.Drawing.Point(0, 0));
                    flagW.DrawImage(imgHdg, new Point(0, 0));
                    flagW.DrawImage(imgCrs, new System.Drawing.Point(0, 0));
                    Pen border2 = new Pen(Color.LightGray, 4);
                    flagW.DrawEllipse(border2, 1, 1, 146, 146);
                    flagW.Dispose();
                    border2.Dispose();
                    imgWind.Dispose();
                    imgHdg.Dispose();
                    imgCrs.Dispose();
                    using (Graphics quality = Graphics.FromImage(bitW))
                    {
                        quality.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                        quality.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        quality.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        quality.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        quality.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    }
                    // The new dial is assigned before the old image is disposed, so the PictureBox
                    // never holds a disposed image.
                    Image oldPlane = pbPlane.Image;
                    pbPlane.Image = bitW;
                    oldPlane?.Dispose();


                    // For the pitch dial, the PBplaneL image is turned by 13 minus the pitch
                    // rounded to a whole degree. A pitch of 3.4 becomes 3, so the plane is drawn
                    // at 10°. It sits over a copy of the PB3 image turned 90°.
                    imgl = RotateImage(PB3.Image, 90);
                    imgl2 = RotateImage(PBplaneL.Image, 13 - System.Convert.ToInt16(pit1 * 1));
                    Image landingPlaneImage = new Bitmap(151, 151);
                    Graphics landingPlaneGraphics = Graphics.FromImage(landingPlaneImage);
                    landingPlaneGraphics.DrawImage(imgl, new Point(0, 0));
                    landingPlaneGraphics.DrawImage(imgl2, new System.Drawing.Point(0, 0));
                    border2 = new Pen(Color.LightGray, 4);
                    landingPlaneGraphics.DrawEllipse(border2, 1, 1, 147, 146);
                    landingPlaneGraphics.Dispose();
                    border2.Dispose();
                    imgl.Dispose();
                    imgl2.Dispose();
                    using (Graphics quality2 = Graphics.FromImage(landingPlaneImage))
                    {
                        quality2.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                        quality2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        quality2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        quality2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        quality2.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    }
                    Image oldLandingPlane = PBlandingplane.Image;
                    PBlandingplane.Image = landingPlaneImage;
                    oldLandingPlane?.Dispose();
                    lblpit.Text = String.Format("{0:0.0}", pit1) + "°";

                    // vsp, alti and altg start as the raw cell text. alti and altg, and elev just
                    // below, may be replaced by metre values later in this call, and the tooltip
                    // shows whatever they hold by then.
                    vsp = data[tbv, 6];
                    alti = data[tbv, 8];
                    altg = data[tbv, 9];

                    elev = Convert.ToString(Convert.ToInt32(data[tbv, 8]) - Convert.ToInt32(data[tbv, 9]));
                    // The directions get leading zeros, so a wind from 5 shows as "005°". win
                    // keeps two digits, so 7 knots is "07".
                    windir = string.Format("{0:000}", Convert.ToInt32(data[tbv, 20])) + "°";
                    win = string.Format("{0:00}", Convert.ToInt32(data[tbv, 19]));
                    hdg = string.Format("{0:000}", Convert.ToInt32(data[tbv, 21])) + "°";
                    crs = string.Format("{0:000}", Convert.ToInt32(data[tbv, 22])) + "°";
                    // Knots to km: 20 knots × 1.852 = 37.04, which rounds to 37 Km.
                    if (cbWindKm.Checked)
                    {
                        double ind = 0;
                        ind = Convert.ToDouble(data[tbv, 19]);
                        ind = Math.Round(ind * 1.852);
                        lblWind.Text = ind.ToString() + " Km.";
                    }
                    else
                    {
                        lblWind.Text = data[tbv, 19] + " Knt.";
                    }


                    // Reads the row 50 samples ahead of the cursor. data has 50 spare rows, so
                    // near the end these are empty rows, read as 0.
                    val = System.Convert.ToInt32(data[tbv + 50, 6]);
                    // vs, and pit1 on the next line, now hold the look-ahead row. They only choose
                    // between Pitch and V-Speed branches, while the Pitch text still shows the
                    // current pit.
                    vs = System.Convert.ToInt32(val);
                    pit1 = System.Convert.ToDouble(data[tbv + 50, 7]);
                    val = System.Convert.ToInt32(data[tbv + 50, 5]);
                    // The thrust 50 rows ahead picks the row of the Thrust label: y 410 below 50%,
                    // otherwise 430.
                    thradd = System.Convert.ToInt32(val);

                    // IAS (column 3) and GSP (column 4) are scaled at 2.5 units per pixel to place
                    // their labels. An IAS of 250 gives 100, so the IAS label lands at y 400 - 100
                    // + 20 = 320.
                    val = System.Convert.ToInt32(data[tbv, 3]) / 2.5;
                    ias = System.Convert.ToInt32(val);
                    val = System.Convert.ToInt32(data[tbv, 4]) / 2.5;
                    terr = System.Convert.ToInt32(val);
                    Font font1;
                    lblFrame.Text = trackBar1.Value.ToString();

                    // The overlay gets a new bitmap here, which is drawn into below before the
                    // control repaints, so the readout matches the current position.
                    Image oldLine = imgLine;
                    // A new bitmap of this format starts fully transparent, so only the text and
                    // the cursor line drawn into it cover the chart behind PBline.
                    imgLine = new Bitmap(400, 825, PixelFormat.Format32bppPArgb);
                    PBline.Image = imgLine;
                    // Here PBline2 gets the overlay from 32100 on, but the visibility check
                    // further down uses > 32100. At exactly 32100, PBline2 holds the bitmap but
                    // stays hidden.
                    if (trackBar1.Value >= 32100 & trackBar1.Value < 32900)
                    {
                        PBline2.Image = imgLine;
                    }
                    // The old overlay is released unless PBline2 still shows it.
                    if (oldLine != PBline2.Image)
                    {
                        oldLine.Dispose();
                    }



                    using (font1 = new Font("Calibri", 11))
                    using (Graphics graph2img = Graphics.FromImage(imgLine))
                    {
                        graph2img.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                        // The vertical green line at x 200 marks the cursor. PBline is placed 200
                        // pixels left of the trackbar value, so this line falls on the chart
                        // column of the current sample.
                        tdpPen.Color = Color.Green;
                        line1.X = 200;
                        line1.Y = 0;
                        line2.X = 200;
                        line2.Y = 807;
                        graph2img.DrawLine(tdpPen, line1, line2);

                        #region screen data
                        // The button caption acts as the toggle state. While it reads "Remove AGL
                        // line", an AGL label is drawn beside the AGL height: 1200 ft gives aglPos
                        // 72 and y = 740 - 72 + 10 = 678.
                        if (btnAgl.Text == "Remove AGL line")
                        {
                            int y, x;

                            x = 200 - 75;
                            y = 740 - aglPos + 10;
                            if (cbAltMeter.Checked)
                            {
                                // Feet to metres: divides by 3.2808399, so 1000 ft gives 305. altg
                                // is overwritten here, so the cbAltMeter block further down leaves
                                // it as it is.
                                double ind = System.Convert.ToDouble(altg);
                                ind = Math.Round(ind / 3.2808399);
                                altg = System.Convert.ToString(ind);
                            }
                            // The color field picks the brush for the AGL label. Only 1 to 6 are
                            // handled, and any other value leaves the label undrawn.
                            if (color == 1)
                            {
                                graph2img.DrawString("AGL  " + altg, font1, Brushes.Black, x, y);
                            }
                            if (color == 2)
                            {
                                graph2img.DrawString("AGL  " + altg, font1, Brushes.Olive, x, y);
                            }
                            if (color == 3)
                            {
                                graph2img.DrawString("AGL  " + altg, font1, Brushes.Magenta, x, y);
                            }
                            if (color == 4)
                            {
                                graph2img.DrawString("AGL  " + altg, font1, Brushes.Blue, x, y);
                            }
                            if (color == 5)
                            {
                                graph2img.DrawString("AGL  " + altg, font1, Brushes.Yellow, x, y);
                            }
                            if (color == 6)
                            {
                                graph2img.DrawString("AGL  " + altg, font1, Brushes.Green, x, y);
                            }
                        }
                        #endregion
                        #region data flight

                        // Before position 200 the flight labels sit right of the cursor line, at
                        // left + 100 = 310. From 200 on, most sit at x 100 to 160.
                        if (trackBar1.Value < 200)
                        {
                            graph2img.DrawString("IAS  " + data[tbv, 3], font1, Brushes.DodgerBlue, left + 100, 400 - ias + 20);
                        }
                        else
                        {
                            // With an MSL-minus-IAS gap of 320, the IAS label at 400 - ias + 20
                            // lands on the same row as the MSL label at 740 - mslPos. A gap of 310
                            // to 330 therefore lifts the IAS label by 20 pixels.
                            if (mslPos - ias > 309 & mslPos - ias < 331)
                            {
                                graph2img.DrawString("IAS  " + data[tbv, 3], font1, Brushes.DodgerBlue, 135, 400 - ias);
                            }
                            else
                            {
                                graph2img.DrawString("IAS  " + data[tbv, 3], font1, Brushes.DodgerBlue, 135, 400 - ias + 20);
                            }
                        }


                        if (trackBar1.Value < 200)
                        {
                            graph2img.DrawString("GSP  ", font1, Brushes.DarkGoldenrod, left + 100, 400 - terr - 60);
                            graph2img.DrawString(data[tbv, 4], font1, Brushes.DarkGoldenrod, left + 130, 400 - terr - 60);
                        }
                        else
                        {
                            // Above 160 pixels (a GSP over 400), the GSP label is held at y 255
                            // instead of following the speed upward.
                            if (terr > 160)
                            {
                                graph2img.DrawString("GSP  ", font1, Brushes.DarkGoldenrod, 130, 255);
                                graph2img.DrawString(data[tbv, 4], font1, Brushes.DarkGoldenrod, 160, 255);
                            }
                            else
                            {
                                graph2img.DrawString("GSP  ", font1, Brushes.DarkGoldenrod, 130, 400 - terr - 20);
                                graph2img.DrawString(data[tbv, 4], font1, Brushes.DarkGoldenrod, 160, 400 - terr - 20);
                            }
                        }


                        // The aileron value is split into a size and a side. "-12" shows as "12%
                        // R", "0" shows no side, and any other text gets " L".
                        string d_ail = "";
                        try
                        {
                            string v_ail = data[tbv, 33];
                            d_ail = "";
                            if (v_ail.Contains("-"))
                            {
                                d_ail = " R";
                                v_ail = v_ail.Replace("-", "");
                            }
                            else if (v_ail == "0")
                            {
                                d_ail = "";
                            }
                            else
                            {
                                d_ail = " L";
                            }

                            // The elevator, trim and aileron labels are drawn only when column 34
                            // has text. The surrounding try swallows any error, so the readouts
                            // after it are still drawn.
                            if (data[tbv, 34] != "")
                            {
                                graph2img.DrawString("Elevator  " + data[tbv, 32] + "%", font1, Brushes.DodgerBlue, 100, 48);
                                graph2img.DrawString("ElevTrim " + data[tbv, 34] + "%", font1, Brushes.Blue, 100, 28);
                                graph2img.DrawString("Aileron", font1, Brushes.DarkGoldenrod, 100, 190);
                                graph2img.DrawString(v_ail + "%" + d_ail, font1, Brushes.DarkGoldenrod, 150, 190);

                            }
                        }
                        catch { }


                        //burned fuel
                        try
                        {
                            // Fuel burned is the fuel in row 0 minus the fuel now. For the label
                            // height, cbf is burned per thousandth of the start fuel: 10000 at
                            // start and 2500 burned give cbf 250, and bf = 508 - round(250 /
                            // 2.7777) = 418.
                            double startFuel = System.Convert.ToDouble(data[0, 35]);
                            double abf = System.Convert.ToDouble(data[tbv, 35]);
                            burned = startFuel - abf;
                            abf = System.Convert.ToDouble(data[0, 35]) / 100;
                            int bf = 0;
                            int bf1 = 508;
                            double vf = burned;
                            double cbf = System.Convert.ToDouble(data[0, 35]) / 1000;
                            cbf = vf / cbf;
                            bf = Convert.ToInt32(bf1 - Math.Round(cbf / 2.7777));

                            // The fuel labels are drawn only when the start fuel is positive. abf
                            // is one percent of it, so 2500 burned out of 10000 gives 25.00%.
                            if (abf > 0)
                            {
                                abf = burned / abf;
                                burnedPct = Math.Round(abf, 2);
                                // The FBurn label follows bf vertically. It sits at x 10 (left -
                                // 200) from sample 200 on, and at x 310 before that.
                                int z = 200;
                                if (tbv < 200)
                                {
                                    z = -100;
                                }
                                graph2img.DrawString("FBurn", font1, Brushes.Green, left - z, bf - 18);
                                graph2img.DrawString(string.Format("{0:0.00}", burnedPct) + "%", font1, Brushes.Green, left - z, bf + 2);

                                // burned is overwritten with the converted value, so the tooltip
                                // shows the unit picked here. The 100 test is made on the value
                                // before conversion: 80 lbs in kilos gives 36.29 Kg with two
                                // decimals, and 100 or more is rounded to whole units with
                                // separators. Gallons divide by fuelWpG, and litres then multiply
                                // the gallons by 3.78541.
                                if (rbLbs.Checked)
                                {
                                    graph2img.DrawString("FBurn " + string.Format("{0:N0}", burned) + " Lbs", font1, Brushes.Green, left, bf1 - 40);
                                }
                                if (rbGallons.Checked)
                                {
                                    if (burned >= 100)
                                    {
                                        burned = Math.Round(burned / fuelWpG);
                                        graph2img.DrawString("FBurn " + string.Format("{0:N0}", burned) + " Gal", font1, Brushes.Green, left, bf1 - 40);
                                    }
                                    else
                                    {
                                        burned = Math.Round(burned / fuelWpG, 2);
                                        graph2img.DrawString("FBurn " + string.Format("{0:0.00}", burned) + " Gal", font1, Brushes.Green, left, bf1 - 40);
                                    }
                                }
                                else if (rbKilos.Checked)
                                {
                                    if (burned >= 100)
                                    {
                                        burned = Math.Round(burned * 0.453592);
                                        graph2img.DrawString("FBurn " + string.Format("{0:N0}", burned) + " Kg", font1, Brushes.Green, left, bf1 - 40);
                                    }
                                    else
                                    {
                                        burned = Math.Round(burned * 0.453592, 2);
                                        graph2img.DrawString("FBurn " + string.Format("{0:0.00}", burned) + " Kg", font1, Brushes.Green, left, bf1 - 40);

                                    }
                                }
                                if (rbLiters.Checked)
                                {
                                    if (burned >= 100)
                                    {
                                        burned = Math.Round(burned / fuelWpG * 3.78541);
                                        graph2img.DrawString("FBurn " + string.Format("{0:N0}", burned) + " Ltr", font1, Brushes.Green, left, bf1 - 40);
                                    }
                                    else
                                    {
                                        burned = Math.Round(burned / fuelWpG * 3.78541, 2);
                                        graph2img.DrawString("FBurn " + string.Format("{0:0.00}", burned) + " Ltr", font1, Brushes.Green, left, bf1 - 40);
                                    }
                                }
                                //fuel flow
                                int ff = 1;

                                // Fuel flow comes from column 36, and dividing by ff = 1 leaves it
                                // unchanged. Each checked unit block below rewrites flow and
                                // rounds it to more decimals when the value is small.
                                flow = Convert.ToDouble(data[tbv, 36]) / ff;
                                bf1 = 508;
                                if (rbLbs.Checked)
                                {
                                    if (flow < 100)
                                    {
                                        flow = Math.Round(flow, 2);
                                        graph2img.DrawString("FFlow " + string.Format("{0:0.00}", flow), font1, Brushes.Green, left, bf1 - 20);
                                    }
                                    else
                                    {
                                        flow = Math.Round(flow);
                                        graph2img.DrawString("FFlow " + string.Format("{0:N0}", flow), font1, Brushes.Green, left, bf1 - 20);
                                    }
                                }
                                if (rbGallons.Checked)
                                {
                                    // Gallon flows below 1 keep three decimals, from 1 to just
                                    // under 100 two decimals, and above that whole numbers.
                                    if (flow < 1)
                                    {
                                        flow = Math.Round(flow / fuelWpG, 3);
                                        graph2img.DrawString("FFlow " + string.Format("{0:0.000}", flow), font1, Brushes.Green, left, bf1 - 20);
                                    }

                                    else if (flow < 100)
                                    {
                                        flow = Math.Round(flow / fuelWpG, 2);
                                        graph2img.DrawString("FFlow " + string.Format("{0:0.00}", flow), font1, Brushes.Green, left, bf1 - 20);
                                    }
                                    else
                                    {
                                        flow = Math.Round(flow / fuelWpG);
                                        graph2img.DrawString("FFlow " + string.Format("{0:N0}", flow), font1, Brushes.Green, left, bf1 - 20);
                                    }
                                }
                                if (rbKilos.Checked)
                                {
                                    if (flow < 100)
                                    {
                                        flow = Math.Round(flow * 0.453592, 2);
                                        graph2img.DrawString("FFlow " + string.Format("{0:0.00}", flow), font1, Brushes.Green, left, bf1 - 20);
                                    }
                                    else
                                    {
                                        flow = Math.Round(flow * 0.453592);
                                        graph2img.DrawString("FFlow " + string.Format("{0:N0}", flow), font1, Brushes.Green, left, bf1 - 20);
                                    }
                                }
                                if (rbLiters.Checked)
                                {
                                    if (flow < 100)
                                    {
                                        flow = Math.Round(flow / 1.759788825340959, 2);
                                        graph2img.DrawString("FFlow " + string.Format("{0:0.00}", flow), font1, Brushes.Green, left, bf1 - 20);

                                    }
                                    else
                                    {
                                        flow = Math.Round(flow / 1.759788825340959);
                                        graph2img.DrawString("FFlow " + string.Format("{0:N0}", flow), font1, Brushes.Green, left, bf1 - 20);
                                    }
                                }

                            }
                        }
                        catch { }


                        if (thradd < 50)
                        {
                            graph2img.DrawString("Thrust  " + data[tbv, 5] + "%", font1, Brushes.Black, left, 410);
                        }
                        else
                        {
                            graph2img.DrawString("Thrust  " + data[tbv, 5] + "%", font1, Brushes.Black, left, 430);
                        }

                        if (vs > 2000 | vs < -100)
                        {
                            graph2img.DrawString("V-Speed  " + vsp, font1, Brushes.Green, left, 28);
                        }
                        else
                        {
                            graph2img.DrawString("V-Speed  " + vsp, font1, Brushes.Green, left, 28);
                        }

                        if (pit1 > 0 & pit1 < 11)
                        {
                            // Positive pitch gets an explicit plus. Zero gets an extra space so
                            // the number lines up with signed values, and negative values carry
                            // their own minus.
                            if (pit > 0)
                            {
                                graph2img.DrawString("Pitch  +" + string.Format("{0:0.0}", pit) + "°", font1, Brushes.Magenta, left, 110);
                            }
                            else if (pit < 0)
                            {
                                graph2img.DrawString("Pitch  " + string.Format("{0:0.0}", pit) + "°", font1, Brushes.Magenta, left, 110);
                            }
                            else
                            {
                                graph2img.DrawString("Pitch   " + string.Format("{0:0.0}", pit) + "°", font1, Brushes.Magenta, left, 110);
                            }

                        }
                        else
                        {
                            if (pit > 0)
                            {
                                graph2img.DrawString("Pitch  +" + string.Format("{0:0.0}", pit) + "°", font1, Brushes.Magenta, left, 110);
                            }
                            else if (pit < 0)
                            {
                                graph2img.DrawString("Pitch  " + string.Format("{0:0.0}", pit) + "°", font1, Brushes.Magenta, left, 110);
                            }
                            else
                            {
                                graph2img.DrawString("Pitch   " + string.Format("{0:0.0}", pit) + "°", font1, Brushes.Magenta, left, 110);
                            }
                        }



                        // Feet to metres for MSL and terrain text: 12000 ft / 3.2808399 = 3657.6,
                        // which rounds to 3658. After this, the tooltip shows the metre values.
                        if (cbAltMeter.Checked)
                        {
                            double ind = System.Convert.ToDouble(alti);
                            ind = Math.Round(ind / 3.2808399);
                            alti = System.Convert.ToString(ind);

                            if (btnAgl.Text != "Remove AGL line")
                            {
                                ind = System.Convert.ToDouble(altg);
                                ind = Math.Round(ind / 3.2808399);
                                altg = System.Convert.ToString(ind);
                            }

                            ind = System.Convert.ToDouble(elev);
                            ind = Math.Round(ind / 3.2808399);
                            elev = System.Convert.ToString(ind);
                        }


                        // MSL label placement. When mslPos is 581 to 619, the label sits at x 30
                        // and is raised 20 pixels. Before sample 200 it moves to the right side.
                        // Otherwise a gap of 360 between mslPos and the GSP height would put it on
                        // the GSP label's row (740 - mslPos = 380 - terr), so gaps of 350 to 370
                        // raise it.
                        if (mslPos > 580 & mslPos < 620)
                        {
                            graph2img.DrawString("MSL  " + alti + "  AGL  " + altg, font1, Brushes.Red, 30, 740 - mslPos - 20);
                        }
                        else
                        {
                            if (trackBar1.Value < 200)
                            {
                                graph2img.DrawString("MSL  " + alti + "  AGL  " + altg, font1, Brushes.Red, left + 100, 740 - mslPos);
                            }
                            else
                            {
                                if (mslPos - terr > 349 & mslPos - terr < 371)
                                {
                                    graph2img.DrawString("MSL  " + alti + "  AGL  " + altg, font1, Brushes.Red, 30, 740 - mslPos - 20);
                                }
                                else
                                {
                                    graph2img.DrawString("MSL  " + alti + "  AGL  " + altg, font1, Brushes.Red, 30, 740 - mslPos);
                                }
                            }
                        }




                        if (trackBar1.Value < 200)
                        {
                            graph2img.DrawString("Terrain  " + elev, font1, Brushes.Black, left + 100, 700 - terrPos);
                        }
                        else
                        {
                            // The terrain label at 700 - terrPos and the MSL label at 740 - mslPos
                            // are 40 pixels less than the gap apart. A gap of 26 to 50 would bring
                            // them within 14 pixels, so the terrain label moves up 20.
                            if (mslPos - terrPos > 25 & mslPos - terrPos < 51)
                            {
                                graph2img.DrawString("Terrain  " + elev, font1, Brushes.Black, 100, 700 - terrPos - 20);
                            }
                            else
                            {
                                graph2img.DrawString("Terrain  " + elev, font1, Brushes.Black, 100, 700 - terrPos);
                            }
                        }

                        graph2img.DrawString("Flaps  " + data[tbv, 10] + "°", font1, Brushes.DarkOrchid, left, 450);
                        graph2img.DrawString("Spoilers  " + data[tbv, 11] + "%", font1, Brushes.DarkGoldenrod, left, 510);
                        graph2img.DrawString("AOA  " + string.Format("{0:0.0}", aoa), font1, Brushes.Blue, left, 540);
                        graph2img.DrawString("G-Force  " + string.Format("{0:0.00}", gforce), font1, Brushes.Olive, left, 580);
                        // A bank beyond ±0.5° shows its size and side, so -12.3 is "12.3° R".
                        // Inside that band the side is dropped and the sign removed, so -0.3 shows
                        // "0.3°".
                        if (bank > 0.5)
                        {
                            graph2img.DrawString("Bank  " + string.Format("{0:0.0}", bank) + "° L", font1, Brushes.Olive, left, 190);
                        }
                        else if (bank < -0.5)
                        {
                            graph2img.DrawString("Bank  " + string.Format("{0:0.0}", bank * (-1)) + "° R", font1, Brushes.Olive, left, 190);
                        }
                        else
                        {
                            if (bank < 0)
                            {
                                bank = bank * -1;
                            }
                            graph2img.DrawString("Bank  " + string.Format("{0:0.0}", bank) + "°", font1, Brushes.Olive, left, 190);
                        }

                        // The rudder value is split the same way as the aileron. This one is
                        // outside any inner try, so a failure here ends the whole block.
                        string v_rudd = "";
                        string d_rudd = "";
                        v_rudd = data[tbv, 18];
                        if (v_rudd.Contains("-"))
                        {
                            d_rudd = " R";
                            v_rudd = v_rudd.Replace("-", "");
                        }
                        else if (v_rudd == "0")
                        {
                            d_rudd = "";
                        }
                        else
                        {
                            d_rudd = " L";
                        }

                        graph2img.DrawString("Rudder  " + v_rudd + "%" + d_rudd, font1, Brushes.DarkOrchid, left, 260);

                        // win is replaced by the km value, so the tooltip also shows km: "07"
                        // knots × 1.852 = 12.96, which rounds to 13.
                        if (cbWindKm.Checked)
                        {
                            double ind = 0;
                            ind = Convert.ToInt16(win);
                            ind = Math.Round(ind * 1.852);
                            win = Convert.ToInt16(ind).ToString();
                            graph2img.DrawString("Wind  " + ind.ToString() + "/" + windir, font1, Brushes.Blue, left, 340);
                        }
                        else
                        {
                            graph2img.DrawString("Wind  " + win + "/" + windir, font1, Brushes.Blue, left, 340);
                        }

                        // A second wind label, direction only, sits 90 pixels left, on the same
                        // row as heading and course.
                        graph2img.DrawString("Wind  " + windir, font1, Brushes.Black, -90 + left, 220);
                        graph2img.DrawString("HDG  " + hdg + "  CRS  " + crs, font1, Brushes.Magenta, left, 220);
                        lblDir.Text = windir;
                        lblHdg.Text = hdg;

                        // Visibility is capped at 999. A temperature below 20 puts it at y 610,
                        // with km kept to two decimals. From 20 up it moves to y 630, with km
                        // rounded to whole numbers.
                        if (isah < 20)
                        {
                            if (itas > 999)
                            {
                                itas = 999;
                            }
                            if (cbDisKm.Checked)
                            {
                                itas = Math.Round(itas * 1.852, 2);
                                graph2img.DrawString("Visiblity  " + string.Format("{0:0.00}", itas) + " Km", font1, Brushes.Blue, left, 610);
                            }
                            else
                            {
                                graph2img.DrawString("Visiblity  " + string.Format("{0:0.00}", itas) + " Nm", font1, Brushes.Blue, left, 610);
                            }
                        }
                        else
                        {
                            if (itas > 999)
                            {
                                itas = 999;
                            }
                            if (cbDisKm.Checked)
                            {
                                itas = Math.Round(itas * 1.852);
                                graph2img.DrawString("Visiblity  " + string.Format("{0:0.00}", itas) + " Km", font1, Brushes.Blue, left, 630);
                            }
                            else
                            {
                                graph2img.DrawString("Visiblity  " + string.Format("{0:0.00}", itas) + " Nm", font1, Brushes.Blue, left, 630);
                            }
                        }




                        // A negative temperature moves its label down by its size, so -15 draws at
                        // y 675. Any other value stays at 660.
                        if (isah < 0)
                        {
                            graph2img.DrawString("Temp  " + data[tbv, 24] + "°C", font1, Brushes.Magenta, left, 660 - isah);
                        }
                        else
                        {
                            graph2img.DrawString("Temp  " + data[tbv, 24] + "°C", font1, Brushes.Magenta, left, 660);
                        }
                        if (cbDisKm.Checked)
                        {
                            // Nautical miles to km, shown with two decimals.
                            distance = distance * 1.852;
                            graph2img.DrawString("Distance  " + string.Format("{0:0.00}", distance) + " Km", font1, Brushes.Black, left, 780);
                        }
                        else
                        {
                            graph2img.DrawString("Distance  " + string.Format("{0:0.00}", distance) + " Nm", font1, Brushes.Black, left, 780);
                        }



                        try
                        {
                            // When row 0's time has 12 characters, the current row's time is cut
                            // to its first 8 in the table itself, so the Z-Time label and text box
                            // show the short form too. Row 0 is never cut, so this test gives the
                            // same answer on later calls.
                            if (data[0, 0].Length == 12 & tbv > 0 && data[tbv, 0].Length > 8)
                            {
                                data[tbv, 0] = data[tbv, 0].Remove(8);
                            }

                            // starttime is shortened in place once. Its 12-character form loses
                            // its last 4 characters, and later calls find it already 8 long.
                            if (starttime.Length == 12)
                            {
                                starttime = starttime.Remove(starttime.Length - 4);
                            }
                            // The times are read as HH:MM:SS. Remove(len - 6) leaves HH, and
                            // Remove(0, 3) followed by dropping the last 3 leaves MM. A start of
                            // 10:15:30 and a current time of 12:05:10 give 2 × 60 - 10 = 110 min.
                            if (aglNow > 20)
                            {
                                string startHour = starttime.Remove(starttime.Length - 6);
                                string startMinute = starttime.Remove(0, 3);
                                startMinute = startMinute.Remove(startMinute.Length - 3);

                                string hourNow = data[tbv, 0].Remove(data[tbv, 0].Length - 6);
                                string minuteNow = data[tbv, 0].Remove(0, 3);
                                minuteNow = minuteNow.Remove(minuteNow.Length - 3);
                                int ddd = Convert.ToInt16(hourNow);
                                int hhh = Convert.ToInt16(minuteNow);
                                int ddd1 = Convert.ToInt16(startHour);
                                int hhh1 = Convert.ToInt16(startMinute);

                                ddd = ddd - ddd1;
                                // A negative hour difference means the flight crossed midnight: a
                                // start hour of 23 and a current hour of 1 give -22 + 24 = 2.
                                if (ddd < 0)
                                {
                                    ddd = ddd + 24;
                                }
                                hhh = hhh - hhh1;
                                minuts = ddd * 60 + hhh;
                                graph2img.DrawString("Flight Time  " + minuts.ToString() + "  min", font1, Brushes.Black, left, 767);
                            }
                            else
                            {
                                // At 20 ft AGL or less, and when parsing fails (the catch below),
                                // the last minuts value is shown unchanged.
                                graph2img.DrawString("Flight Time  " + minuts.ToString() + "  min", font1, Brushes.Black, left, 767);
                            }
                        }
                        catch
                        {
                            try
                            {
                                graph2img.DrawString("Flight Time  " + minuts.ToString() + "  min", font1, Brushes.Black, left, 767);
                            }
                            catch
                            {

                            }
                        }

                        graph2img.DrawString("Z-Time  " + data[tbv, 0], font1, Brushes.Black, 85, 780);

                        graph2img.DrawString("L-Time  " + data[tbv, 27], font1, Brushes.Black, 86, 767);




                        // PBline2 shows the same overlay shifted by 32500. At 32600 its left edge
                        // is at (32600 - 32500) - 200 = -100, which puts its cursor line at x 100
                        // of its parent.
                        if (trackBar1.Value > 32100 & trackBar1.Value < 32900)
                        {
                            PBline2.Visible = true;
                            PBline2.Location = new Point((trackBar1.Value - 32500) - 200, 0);
                        }
                        else
                        {
                            PBline2.Visible = false;
                        }
                        // Below 32900, PBline rides on PBFlightChart with its cursor line at x
                        // equal to the trackbar value. From 32900 on it moves to pb1, with the
                        // same 32500 offset as PBline2.
                        if (trackBar1.Value < 32900)
                        {
                            PBline.Parent = PBFlightChart;
                            PBline.Location = new Point(trackBar1.Value - 200, 0);
                        }
                        else
                        {
                            PBline.Parent = pb1;
                            PBline.Location = new Point((trackBar1.Value - 32500) - 200, 0);
                        }
                        #endregion
                    }
                }

                // At the last position the block above is skipped, so win, windir, alti, altg and
                // elev still hold the previous call's text, while burned, flow and itas are this
                // call's zeroes.
                string tooltip = "";
                tooltip = "Elevator Trim  : " + data[tbv, 34] + "%\n"
                        + "Elevator       : " + data[tbv, 32] + "%\n"
                        + "Vertical Spd   : " + data[tbv, 6] + "\n"
                        + "Pitch          : " + data[tbv, 7] + "°\n"

                        + "Aileron        : " + data[tbv, 33] + "%\n"
                        + "Bank           : " + data[tbv, 17] + "°\n"
                        + "Wind           : " + win + "/" + windir + "\n"
                        + "Heading        : " + data[tbv, 21] + "°\n"
                        + "Course         : " + data[tbv, 22] + "°\n"
                        + "Rudder         : " + data[tbv, 18] + "%\n"
                        + "GSP            : " + data[tbv, 4] + "\n"
                        + "IAS            : " + data[tbv, 3] + "\n"
                        + "Thrust         : " + data[tbv, 5] + "%\n"
                        + "Flaps          : " + data[tbv, 10] + "°\n"

                        + "Fuel Burn      : " + burned.ToString() + "  " + burnedPct.ToString() + "%" + "\n"
                        + "Fuel Flow      : " + flow.ToString() + "\n"

                        + "Spoilers       : " + data[tbv, 11] + "%\n"
                        + "AOA            : " + data[tbv, 15] + "\n"
                        + "G-Force        : " + data[tbv, 16] + "\n"
                        + "Visibility     : " + itas.ToString() + "\n"
                        + "Temperature    : " + data[tbv, 24] + "°C" + "\n"
                        + "Altitude MSL   : " + alti + "\n"
                        + "Altitude AGL   : " + altg + "\n"
                        + "Terrain        : " + elev;
                toolTip10.SetToolTip(PBline, tooltip);
            }

            catch (Exception)
            {
                // The failure count is the only trace of an exception in the block. The readouts
                // keep whatever the last successful call drew.
                counterror = counterror + 1;
            }
            #endregion


            #region data buttons
            // Each lamp compares against one exact word. Any other text, empty included, selects
            // the other image, so only "Off" turns these two lamps off.
            if (data[tbv, 12] == "Off")
            {
                pbAp.Image = greenOff;
            }
            else
            {
                pbAp.Image = greenOn;
            }

            if (data[tbv, 13] == "Off")
            {
                pbAt.Image = greenOff;
            }
            else
            {
                pbAt.Image = greenOn;
            }

            // Only the exact text "Up" shows greenOff for the gear lamp.
            if (data[tbv, 14] == "Up")
            {
                pbGear.Image = greenOff;
            }
            else
            {
                pbGear.Image = greenOn;
            }

            // The stall and overspeed lamps light red only on the exact text "Yes".
            if (data[tbv, 28] == "Yes")
            {
                pbStall.Image = redOn;
            }
            else
            {
                pbStall.Image = redOff;
            }

            if (data[tbv, 29] == "Yes")
            {
                pbOverspeed.Image = redOn;
            }
            else
            {
                pbOverspeed.Image = redOff;
            }

            txtTime.Text = data[tbv, 0];
            txtLat.Text = data[tbv, 25];
            txtLon.Text = data[tbv, 26];

            double hpaToInHg = 0.029528744140143105;
            // Both pressure columns must hold whole numbers, since Convert.ToInt16 on a string
            // accepts no decimal point. This section is outside the try, so a bad cell throws to
            // the caller.
            qnhP = System.Convert.ToInt16(data[tbv, 30]);
            qnh = System.Convert.ToInt16(data[tbv, 31]);
            // At or above 17900 ft MSL, the value from column 31 is replaced by 1013 for the inHg
            // readout and the lamp test. The hPa text below still shows column 31 as recorded.
            if (hgp >= 17900)
            {
                qnh = 1013;
            }
            // The button caption acts as the unit toggle: while it offers inHg, the raw hPa text
            // is shown. In inHg, adding 0.005 before rounding pushes 1013 × 0.0295287 = 29.9126 up
            // to 29.92.
            if (bntQnh.Text == "Show inHg")
            {
                txtAtis.Text = data[tbv, 31];
                txtQnh.Text = data[tbv, 30];
            }
            else
            {
                txtAtis.Text = string.Format("{0:0.00}", Math.Round(qnh * hpaToInHg + 0.005, 2));
                txtQnh.Text = string.Format("{0:0.00}", Math.Round(qnhP * hpaToInHg + 0.005, 2));
            }


            // The QNH lamp turns red when the two pressures differ by more than 1 hPa. With qnh
            // 1013, a qnhP of 1011 is red, and 1012 or 1014 stay green.
            if (qnh - 1 > qnhP)
            {
                pbQnh.Image = redOn;
            }
            else if (qnh + 1 < qnhP)
            {
                pbQnh.Image = redOn;
            }
            else
            {
                pbQnh.Image = greenOn;
            }

            #endregion

            // At position 1 the current overlay bitmap is assigned to PBline once more.
            if (trackBar1.Value == 1)
            {
                PBline.Image = imgLine;
            }
        }
    }
}

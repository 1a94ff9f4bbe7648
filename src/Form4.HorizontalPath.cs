/*
 * Measures how far the aircraft is off the runway centerline, either from live simulator values or
 * from recorded arrays at index counterTakeoffChart during a takeoff or landing replay, and draws
 * that offset on a 1250 by 129 top-down strip. The first call of a run, while horizontalpathRight
 * is false, builds the runway images scaled to 100 × rotglide pixels per nautical mile and clears
 * the one-shot marker latches. Later calls reuse those images. Each call draws one segment from
 * the previous point to the current one at x = FormRecord.distNM, for the deviation and for the
 * aileron, rudder and elevator traces. It also draws wind arrows and a single vertical marker for
 * each altitude or event flag the first time that flag is set. The method works only through
 * shared Form4 fields, so the trace stays continuous only if it is called repeatedly while
 * FormRecord.distNM advances.
 */
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Win32;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Security;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Media;
using System.Net.NetworkInformation;
using System.Timers;
using System.Speech.Synthesis;
using System.Windows.Forms;
using NorlaNix;
using System.Management;


namespace NorlaNix
{
    public partial class Form4 : Form
    {

        /// <summary>
        /// In replay modes the LAT, LON, AILERON, RUD, ELEV, WIND, WINDDIRcsv and CRS arrays are
        /// read at counterTakeoffChart, so that counter must be inside them. An out-of-range index
        /// throws, and the catch at the end only logs it.
        /// </summary>
        private void horizontalpath()
        {
            // Draws the horizontal path beneath the vertical path
            try
            {
                {
                    // The pixel deviation from the previous call is kept before dev2 is recomputed
                    // further down.
                    dev2Old = dev2;

                    // Replays take the recorded position at counterTakeoffChart. Live flight uses
                    // the current lat and lon fields.
                    if (takeoffchart | landingchart)
                    {
                        // The factor 3.2808399 converts meters to feet, so dev1 holds the unsigned
                        // offset in feet, rounded to whole feet.
                        dev1 = Math.Round(distDeviation(LAT[counterTakeoffChart], LON[counterTakeoffChart]) * 3.2808399);
                    }
                    else
                    {
                        dev1 = Math.Round(distDeviation(lat, lon) * 3.2808399);
                    }
                        
                    // dev3 is the whole-foot text printed at the top of each vertical marker and
                    // copied into takeOffDev and TDdev.
                    dev3 = Convert.ToString(Convert.ToInt32(Math.Round(dev1)));

                    // During a takeoff replay the frame is skipped while the offset stays within
                    // half the runway width and none of the listed flags is set. For example, with
                    // a 150 ft runway an offset of 60 ft draws nothing, but 80 ft does. In every
                    // other mode the condition is always true.
                    if (dev1 > runWayWidth / 2 | !takeoffchart | startpointrw | teleportrw | onrunwaytakeoff | backtrack2)
                    {
                        // backtrack2 forces at most one drawn frame; it is cleared so that later
                        // calls fall back to the other conditions.
                        backtrack2 = false;
                        double deg = 0; double degRw = 0;
                        if (takeoffchart | landingchart)
                        {
                            // deg is the bearing from the aircraft to the extended end point, and
                            // degRw is the runway's own bearing. Their difference gives the side
                            // of the centerline.
                            deg = DegreeBearing(LAT[counterTakeoffChart], LON[counterTakeoffChart], extEndLat, extEndLon);
                            degRw = DegreeBearing(latRw, lonRw, extEndLat, extEndLon);
                        }
                        else
                        {
                            // Past x = 630 the aircraft bearing is taken to the extended end
                            // point. Before that it is taken to the end point, with the runway
                            // bearing measured from the extended runway point.
                            if (FormRecord.distNM > 630)
                            {
                                deg = DegreeBearing(lat, lon, extEndLat, extEndLon);
                                degRw = DegreeBearing(latRw, lonRw, endLat, endLon);
                            }
                            else
                            {
                                deg = DegreeBearing(lat, lon, endLat, endLon);
                                degRw = DegreeBearing(extRwLat, extRwLon, endLat, endLon);
                            }
                        }
                        // Both bearings are shifted by 80° away from north so that their
                        // difference does not jump across 0/360. Example: degRw 10 and deg 355
                        // become 90 and 75, giving −15 instead of 345. This holds only while the
                        // two bearings differ by less than about 80°.
                        if (degRw < 80)
                        {
                            degRw += 80;
                            deg += 80;
                            if (deg > 360)
                            {
                                deg -= 360;
                            }
                        }
                        else
                        if (degRw > 280)
                        {
                            degRw -= 80;
                            deg -= 80;
                            if (deg < 0)
                            {
                                deg += 360;
                            }
                        }

                        // The strip is scaled at 2.5 ft per pixel vertically. A 100 ft offset
                        // becomes 40 px.
                        dev1 /= 2.5;

                        // When the bearing to the end point is larger than the runway bearing, the
                        // offset is made negative, which moves the trace up from the centerline
                        // row.
                        deg -= degRw;
                        if (deg > 0)
                        {
                            dev1 *= -1;
                        }

                        // Convert.ToInt32 rounds to the nearest integer, with halves going to
                        // even. A 51 ft offset gives 20.4 px, then 20, so deviation becomes 50 ft.
                        // deviation is therefore always a multiple of 2.5 ft.
                        dev2 = Convert.ToInt32(dev1);

                        deviation = dev2 * 2.5;
                        // Each call starts a new canvas the same size as the displayed strip.
                        imagePath = new Bitmap(1250, 129);

                        // Both images are captured before the setup block replaces
                        // pbHorizontalPath.Image, so pathPBbmp is whatever the strip showed before
                        // this call.
                        Image nRwPBbmp = pbNorth.Image;
                        Image pathPBbmp = pbHorizontalPath.Image;
                        // The using block disposes the Graphics object at the end of the drawing.
                        // It keeps drawing on the bitmap created just above.
                        using (Graphics graphicsImage = Graphics.FromImage(imagePath))
                        {
                            graphicsImage.SmoothingMode = SmoothingMode.AntiAlias;
                            // angle stays 0 until the relative heading is computed in the drawing
                            // block, so the first plane rotation below always uses 90°.
                            double angle = 0;

                            // Setup runs once per run. It ends by setting horizontalpathRight, and
                            // something has to clear that flag before the runway images are
                            // rebuilt.
                            if (!horizontalpathRight)
                            {
                                pbRunway.Visible = true;
                                lblRwlength.Visible = false;
                                // Runway width in pixels is set at 2.5 ft per pixel and forced to
                                // an odd number so the band centers evenly inside the 81 px lane.
                                // Example: 150 ft gives 60, then 61 px, and placeRw = (81 − 61) /
                                // 2 = 10.
                                rwWidth = Convert.ToInt32(runWayWidth / 2.5);
                                if (rwWidth % 2 == 0)
                                {
                                    rwWidth += 1;
                                }
                                placeRw = Convert.ToInt32((81 - rwWidth) / 2);
                                // lengthRW is still in feet here. Dividing by 3.2808399 gives
                                // meters, and dividing again by 1852 gives nautical miles.
                                // Example: 6000 ft gives 1,829 m and 0.988 Nm.
                                lblRwlength.Text = "RW Length : " + String.Format("{0:N0}", lengthRW) + " Ft.  " + String.Format("{0:N0}", Math.Round((double)lengthRW / 3.2808399)) + " M.  " + Math.Round((double)lengthRW / 3.2808399 / 1852, 3) + " Nm.  Width : " + rwW + " Ft.";

                                int lengthRunWayCsv = 0;
                                double rwLengthCsv;
                                // rwLengthCsv is the runway data length in nautical miles. It is
                                // used for unpaved runways, whose images take their length from
                                // the data instead of the calculated length.
                                rwLengthCsv = rwLengthCsv = (double)lengthRW / 3.2808399 / 1852;
                                // These three log lines compare the data length with the two
                                // calculated lengths, all shown in both nautical miles and feet.
                                LogMessage(" Rw length Runways.xml       in Nm.: " + String.Format("{0:0.000}", Math.Round((double)lengthRW / 3.2808399 / 1852, 4)) + "  in feet: " + lengthRW);
                                LogMessage(" Rw length calculated        in Nm.: " + String.Format("{0:0.000}", Math.Round(lengthRwCalc, 4)) + "  in feet: " + Math.Round(lengthRwCalc * 1852 * 3.2808399));
                                LogMessage(" Rw length calculated under  in Nm.: " + String.Format("{0:0.000}", Math.Round(lengthRwUnder, 4)) + "  in feet: " + Math.Round(lengthRwUnder * 1852 * 3.2808399));


                                Image imRW;
                                Image imRwEnd;
                                // From here lengthRW, lengthRWunder and lengthRunWayCsv are in
                                // pixels, at 100 × rotglide px per nautical mile. Example:
                                // rotglide 2 and a 1.2 Nm runway give 240 px.
                                if (takeoffchart)
                                {
                                    int correct = 5;
                                    lengthRW = Convert.ToInt32(lengthRwCalc * 100 * rotglide);
                                    lengthRunWayCsv = Convert.ToInt32(rwLengthCsv * 100 * rotglide);
                                    // In takeoff replays the under-run strip is drawn 5 px shorter
                                    // than its scaled length.
                                    lengthRWunder = Convert.ToInt32(lengthRwUnder * 100 * rotglide) - correct;
                                    LogMessage(" Rw length Calculation:" + lengthRwCalc + "  RW scale: " + lengthRWunder + "  RG: " + rotglide);
                                }
                                else
                                {
                                    lengthRWunder = Convert.ToInt32(lengthRwUnder * 100 * rotglide);
                                    lengthRunWayCsv = Convert.ToInt32(rwLengthCsv * 100 * rotglide);
                                    lengthRW = Convert.ToInt32(lengthRwCalc * 100 * rotglide);
                                    LogMessage(" Rw length Calculation:" + lengthRwCalc + "  RW scale: " + lengthRW + "  RG: " + rotglide);
                                }
                                // scaleRw is the pixel length of 0.25 Nm, matching the "Scale 0.25
                                // Nm." label. With rotglide 2 it is 50 px.
                                scaleRw = Convert.ToInt32(100 * rotglide / 4);
                                LogMessage(" Scale pixels: " + scaleRw);
                                imRwEnd = pbRunwayEnd.Image;
                                // rwEnd is the x offset of the 50 px end image inside the runway,
                                // so the image finishes at the runway's far edge. It is computed
                                // from the calculated length, before an unpaved override, but the
                                // end image is only drawn for paved surfaces.
                                rwEnd = lengthRW - 50;
                                // Paved surfaces use the standard runway image and keep the
                                // calculated length.
                                if (surfaceRw == "Concrete" | surfaceRw == "Asphalt" | surfaceRw == "Bituminous" | surfaceRw == "Macadam" | surfaceRw == "Tarmac")
                                {
                                    imRW = pbRunway.Image;
                                }
                                else
                                {
                                    // Unpaved runways take their pixel length from the runway data
                                    // length instead of the calculated length.
                                    lengthRW = lengthRunWayCsv;

                                    // Surfaces not listed here, paved or unpaved, fall back to the
                                    // gray image.
                                    switch (surfaceRw)
                                    {
                                        case "Grass":
                                            imRW = pbRunwayGreen.Image;
                                            break;
                                        case "Sand":
                                            imRW = pbRunwaySand.Image;
                                            break;
                                        case "Water":
                                            imRW = pbRunwayWater.Image;
                                            break;
                                        case "Clay":
                                        case "Dirt":
                                        case "Coral":
                                        case "Gravel":
                                            imRW = pbRunwayBrown.Image;
                                            break;
                                        default:
                                            imRW = pbRunwayGray.Image;
                                            break;
                                    }
                                }
                                // The start and end images are reloaded from their picture boxes
                                // on each setup, so resizes from an earlier run do not pile up.
                                startRw = pbRunwayGray.Image;
                                runwayEndReset = pbRunwayEnd.Image;
                                // The runway texture is first normalized to a 580 by 81 strip. The
                                // length step then either crops or stretches it.
                                Bitmap imRwPartA = new Bitmap(imRW, 580, 81);
                                // A zero or negative lengthRW makes this Bitmap constructor throw.
                                // That exception is caught only by the method-wide catch, so the
                                // frame is skipped and setup is tried again on the next call.
                                Bitmap imRwPartB = new Bitmap(lengthRW, 81);
                                Image devPathReset = new Bitmap(1255, 129);

                                try
                                {
                                    // Runways shorter than 580 px keep the texture's scale by
                                    // cropping the strip from its left edge; longer ones are
                                    // stretched. Example: 300 px crops 0–300, and 900 px is
                                    // resized to 900.
                                    if (lengthRW < 580)
                                    {
                                        runwayReset = imRwPartB = imRwPartA.Clone(new Rectangle(0, 0, lengthRW, 81), imRwPartA.PixelFormat);
                                        LogMessage(" Resize RW length    to scale succeeded in pixels: " + lengthRW + " (Crop)");
                                    }
                                    else
                                    {
                                        runwayReset = ResizeImage(imRwPartA, lengthRW, 81);
                                        LogMessage(" Resize RW length    to scale succeeded in pixels: " + lengthRW);
                                    }

                                    // The PBlb image is resized to the under-run length and 4 px
                                    // high.
                                    imgLb = PBlb.Image;
                                    imgLb = ResizeImage(imgLb, lengthRWunder, 4);

                                    try
                                    {
                                        // This step narrows the 81 px band to the scaled runway
                                        // width. If ResizeImage throws here, the fallback below
                                        // draws the full 81 px band from the top of the lane.
                                        runwayReset = ResizeImage(runwayReset, lengthRW, rwWidth);
                                        LogMessage(" Resize RW width     to scale succeeded in pixels: " + rwWidth);
                                    }
                                    catch (Exception ex)
                                    {
                                        // With placeRw 0 and rwWidth 81, the unscaled strip fills
                                        // the lane from y 22 to y 103.
                                        placeRw = 0;
                                        rwWidth = 81;
                                        runwayReset = imRwPartB = imRwPartA;
                                        LogMessage(" Resize RW width to scale failed, RW width in pixels: " + rwWidth);
                                        LogMessage(" Error: " + ex);
                                    }
                                    try
                                    {
                                        // The end image is made 50 px wide to match the rwEnd
                                        // offset, and the start strip is given the scaled width.
                                        runwayEndReset = ResizeImage(runwayEndReset, 50, rwWidth);
                                        startRw = ResizeImage(startRw, lengthRWunder, rwWidth);
                                        LogMessage(" Resize Rw End width to scale succeeded in pixels: " + rwWidth);
                                    }
                                    catch (Exception ex)
                                    {
                                        LogMessage(" Resize RW End width to scale failed, RW width in pixels: " + rwWidth);
                                        LogMessage(" Error: " + ex);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure anywhere in the length step falls back to the
                                    // full-height unscaled strip, the same as a width failure.
                                    placeRw = 0;
                                    rwWidth = 81;

                                    runwayReset = imRwPartB = imRwPartA;
                                    LogMessage(" Resize RW length to scale failed, RW:" + lengthRwCalc + "  RW scale: " + lengthRW + "  RG: " + rotglide);
                                    LogMessage(" Error: " + ex);
                                }

                                // The kept background becomes the displayed image and is assigned
                                // to imagePath as well.
                                imagePath =
                                pbHorizontalPath.Image = horizontalpathReset;

                                // devPathReset refers to the same object as horizontalpathReset
                                // here, so the right-hand path image at x 1207 is painted into the
                                // kept background itself. It then stays on every later frame.
                                if (landingattempt == 0 | landingchart)
                                {
                                    devPathReset = pbHorizontalPath.Image;
                                    Graphics graphicsImageRight = Graphics.FromImage(devPathReset);
                                    graphicsImageRight.DrawImage(rightPath, new Point(1207, 0));
                                    pbHorizontalPath.Image = devPathReset;
                                }
                                // Setting horizontalpathRight stops the setup from running again
                                // on the next calls.
                                horizontalpathRight = true;

                                // These latches are cleared so that each altitude marker can fire
                                // exactly once in the new run.
                                feet1800 = false;
                                feet1500 = false;
                                feet1200 = false;
                                feet900 = false;
                                alt50 = false;
                                alt60 = false;
                                alt70 = false;
                                alt80 = false;
                                alt90 = false;
                                alt95 = false;
                                feet500 = false;
                                feet400 = false;
                                feet300 = false;
                                feet200 = false;
                                feet100 = false;
                                feet50 = false;
                                feetTD = false;
                            }
                            #region PlanePosition
                            // The blue plane icon is shown only while the unclamped offset is
                            // within ±70 px and x has passed 35.
                            if (dev2 > -70 & dev2 < 70 & FormRecord.distNM > 35)
                            {
                                pbPlaneBlue.Visible = true;
                                // Row 62 is the centerline. The icon is moved 13 px left and up
                                // from the track point.
                                pbPlaneBlue.Location = new Point(FormRecord.distNM - 13, dev2 + 62 - 13);
                                pbPlaneBlue.Image = RotateImage(rotatePlane, Convert.ToInt32(angle + 90));
                            }
                            else
                            {
                                pbPlaneBlue.Visible = false;
                            }
                            // The offset is clamped after the visibility test, so y = dev2 + 62
                            // stays between 0 and 123 on the 129 px canvas.
                            if (dev2 > 60) { dev2 = 61; }
                            if (dev2 < -60) { dev2 = -62; }
                            // While the ground flag is 1, maxDev keeps the largest distDev seen.
                            if (MainForm.Ground.Value == 1)
                            {
                                if (distDev > maxDev)
                                {
                                    maxDev = distDev; // max deviation on top of second panel last takeoff
                                }
                            }
                            // New pens are created on each call, and the round caps set below
                            // smooth the joints between segments.
                            devPen = new Pen(Color.Red, 2);
                            aileronPen = new Pen(Color.Orange, 2);
                            elevatorPen = new Pen(Color.DodgerBlue, 2);
                            rudderPen = new Pen(Color.Pink, 2);
                            // Each trace is drawn as a segment from the previous call's point to
                            // the current one. On the first call the previous point is whatever
                            // the field held before.
                            pDev1 = pDev2;
                            pDev2 = new Point(FormRecord.distNM, dev2 + 62);
                            if (takeoffchart | landingchart)
                            {
                                pAileron1 = pAileron2;
                                // In replays the traces use fixed baselines: elevator at y 42,
                                // rudder at 62 and aileron at 82. Example: AILERON 25 gives 25 /
                                // −1.25 = −20, so y = 62.
                                pAileron2 = new Point(FormRecord.distNM, Convert.ToInt32(AILERON[counterTakeoffChart] / -1.25) + 82);
                                pRudder1 = pRudder2;
                                pRudder2 = new Point(FormRecord.distNM, Convert.ToInt32(RUD[counterTakeoffChart] / -2.5) + 62);
                                pElevator1 = pElevator2;
                                pElevator2 = new Point(FormRecord.distNM, Convert.ToInt32(ELEV[counterTakeoffChart] / 1.25 * -1) + 42);
                            }
                            else
                            {
                                pAileron1 = pAileron2;
                                // Live values are divided by 163.83 and then scaled like the
                                // recorded ones. Example: an aileron value of 8192 gives 50, then
                                // 40, so y = 122.
                                pAileron2 = new Point(FormRecord.distNM, Convert.ToInt32(MainForm.aileron.Value / 163.83 / 1.25) + 82);
                                pRudder1 = pRudder2;
                                pRudder2 = new Point(FormRecord.distNM, Convert.ToInt32(MainForm.Rud.Value / 163.83 / 2.5) + 62);
                                pElevator1 = pElevator2;
                                pElevator2 = new Point(FormRecord.distNM, Convert.ToInt32(MainForm.elevator.Value / 163.83 / 1.25 * -1) + 42);
                            }
                            #endregion

                            #region xtraPath 

                            // Nothing is painted until x passes 40 or while the simulator is
                            // paused. The non-zero test is already covered by the greater-than-40
                            // test.
                            if (FormRecord.distNM != 0 & FormRecord.distNM > 40 & MainForm.PauseR.Value == 0)
                            {
                                // Both picture boxes are hidden because the runway is now painted
                                // into the strip bitmap.
                                pbPathRight.Visible = false;
                                pbRunway.Visible = false;
                                // Outside takeoff replays the runway starts at x 660, or at x 620
                                // when findnav is set.
                                int placeStartHz = 660;
                                if (findnav)
                                {
                                    placeStartHz = 620;
                                }
                                #region Take off roll

                                if (takeoffchart)
                                {
                                    // The takeoff layout is computed once per run. startpointrw
                                    // latches it, but placeStartHz is still taken from placeRunway
                                    // on every call.
                                    if (!startpointrw)
                                    {
                                        double distRw = 0;
                                        distStartLat = LAT[counterTakeoffChart];
                                        distStartLon = LON[counterTakeoffChart];

                                        // distRw is the distance from the recorded start to the
                                        // end point, minus the under-run length. It is positive
                                        // when the start lies farther from the end point than
                                        // lengthRwUnder.
                                        distRw = Distance(distStartLat, distStartLon, endLat, endLon);
               
                                        LogMessage(" DistStart1: " + distRw);
                                        distRw = distRw - lengthRwUnder;
                                        LogMessage(" DistStart2: " + distRw);
                                        // After a teleport the start is taken at
                                        // counterFlightChart, both start pairs become the same
                                        // point, and the runway and takeoff point are both placed
                                        // at x 60.
                                        if (teleportrw)
                                        {
                                            distStartLat = LAT[counterFlightChart];
                                            distStartLon = LON[counterFlightChart];
                                            latStart = LAT[counterFlightChart];
                                            lonStart = LON[counterFlightChart];
                                            distRw = 0;
                                            distTakeoffMem = 0;
                                            placeRunway = startPointTakeOff = 60;
                                            distRw = Distance(distStartLat, distStartLon, latStart, lonStart);
                                            LogMessage(" Start Rolling point 3: " + startPointRolling);
                                        }
                                        else
                                        {
                                            if (distRw > 0 & !teleportrw)
                                            {
                                                // The runway is pushed right by the scaled gap.
                                                // Example: a gap of 0.1 Nm with rotglide 2 gives 60
                                                // + 20 = 80.
                                                placeRunway = 60 + Convert.ToInt32(distRw * 100 * rotglide);
                                                // Both branches set the same takeoff point of x 60.
                                                if (onrunwaytakeoff)
                                                {
                                                    startPointTakeOff = 60;
                                                }
                                                else
                                                {
                                                    startPointTakeOff = 60;
                                                }
                                                try
                                                {
                                                    // The start strip is widened so it reaches from x 60
                                                    // to the runway's start plus its under-run length.
                                                    // If this fails, the earlier width is kept and the
                                                    // failure is logged.
                                                    startRw = ResizeImage(startRw, lengthRWunder + placeRunway - 60, rwWidth);
                                                }
                                                catch
                                                {
                                                    LogMessage(" Resize rw Under failed");
                                                }
                                                distRw = Distance(distStartLat, distStartLon, latStart, lonStart);
                                                // startPointRolling is the scaled distance from the
                                                // recorded start to latStart, in pixels.
                                                startPointRolling = Convert.ToInt32(distRw * 100 * rotglide);
                                                LogMessage(" Start Rolling point 1: " + startPointRolling + " " + distRw);
                                            }
                                            else
                                            {
                                                if (!teleportrw)
                                                {
                                                    // When the start is not behind the runway, the
                                                    // runway stays at x 60 and the takeoff point is
                                                    // placed by the distance to lattrs and lontrs.
                                                    distRw = Distance(distStartLat, distStartLon, lattrs, lontrs);
                                                    startPointTakeOff = 60 + Convert.ToInt32(distRw * 100 * rotglide);
                                                    distRw = Distance(distStartLat, distStartLon, latStart, lonStart);
                                                    startPointRolling = Convert.ToInt32(distRw * 100 * rotglide);
                                                    LogMessage(" Start Rolling point 2: " + startPointTakeOff + "  " + startPointRolling);
                                                    placeRunway = 60;
                                                }
                                            }
                                        }
                                        LogMessage(" Frame            : " + counterFlightChart);
                                        LogMessage(" Startpoint Runway: " + startPointTakeOff);
                                        LogMessage(" Runway Placed  at: " + placeRunway);
                                        // takeOffActive is set together with the once-per-run
                                        // latch.
                                        startpointrw = true;
                                        takeOffActive = true;
                                    }
                                    // In takeoff replays the runway is drawn wherever the take-off
                                    // roll placed it.
                                    placeStartHz = placeRunway;
                                }
                                #endregion

                                // With the lane starting at y 22, a band offset of placeRw puts
                                // its middle on row 62. Example: 22 + 10 + 61 / 2 ≈ 62.
                                graphicsImage.DrawImage(runwayReset, new Point(placeStartHz, 22 + placeRw));
                                // For paved surfaces the layers go in this order: start strip,
                                // then runway on top of it, then end image at the far edge.
                                if (surfaceRw == "Concrete" | surfaceRw == "Asphalt" | surfaceRw == "Bituminous" | surfaceRw == "Macadam" | surfaceRw == "Tarmac")
                                {
                                    if (takeoffchart)
                                    {
                                        // The takeoff start strip always begins at x 60, the left
                                        // edge used for the takeoff layout.
                                        graphicsImage.DrawImage(startRw, new Point(60, 22 + placeRw));
                                    }
                                    else
                                    {
                                        graphicsImage.DrawImage(startRw, new Point(placeStartHz, 22 + placeRw));
                                    }
                                    graphicsImage.DrawImage(runwayReset, new Point(placeStartHz, 22 + placeRw));
                                    graphicsImage.DrawImage(runwayEndReset, new Point(placeStartHz + rwEnd, 22 + placeRw));
                                }

                                // Earlier segments and markers carry over from call to call
                                // because each frame redraws the previously displayed image over
                                // the runway layers.
                                graphicsImage.DrawImage(pathPBbmp, new Point(0, 0));
                                rudderPen.DashCap = DashCap.Round;
                                graphicsImage.DrawLine(rudderPen, pRudder1, pRudder2);
                                aileronPen.DashCap = DashCap.Round;
                                graphicsImage.DrawLine(aileronPen, pAileron1, pAileron2);
                                elevatorPen.DashCap = DashCap.Round;
                                graphicsImage.DrawLine(elevatorPen, pElevator1, pElevator2);
                                devPen.DashCap = DashCap.Round;
                                // The deviation segment is drawn last, so it lies above the three
                                // control traces.
                                graphicsImage.DrawLine(devPen, pDev1, pDev2);

                                #region CorrectGround pic
                                if (landingchart)
                                {
                                    angle = 0;
                                }
                                else
                                {
                                    // MainForm.Heading is converted from radians to degrees and
                                    // then made relative to the runway bearing. In landing replays
                                    // the icon is left unrotated.
                                    angle = MainForm.Heading.Value * 57.2957795 - DegreeBearing(latRw, lonRw, endLat, endLon);
                                }
                                // The icon is rotated again here with the real relative heading,
                                // replacing the 90° rotation set earlier.
                                pbPlaneBlue.Image = RotateImage(rotatePlane, Convert.ToInt32(angle + 90));

                                #endregion
                                // pw is the thin green marker pen. The scale bar swaps it for a 4
                                // px pen and then restores it.
                                Pen pw = new Pen(Color.LawnGreen, 1);
                                Point pwsStart = new Point(0, 0);
                                Point pwsEnd = new Point(0, 0);
                                using (Font myFont = new Font("Calibri", 9, FontStyle.Bold))
                                {
                                    Font myFont1 = new Font("Calibri", 9);
                                    // The wind direction is scaled so that 65536 is a full turn,
                                    // then made relative to the course and offset by 90°. Example:
                                    // 16384 with course 0 gives 90 − 0 + 90 = 180.
                                    int winddir = Convert.ToInt32(MainForm.Winddirection.Value * 360 / 65536 - Convert.ToInt32(Math.Round(MainForm.Course.Value * 57.2957795))) + 90;
                                    int placeLeft = 4;
                                    int placeUp = 90; //Location y wind number
                                    // In takeoff replays the wind speed label moves lower and
                                    // further left, and further still for two-digit speeds, so it
                                    // clears the arrow.
                                    if (takeoffchart)
                                    {
                                        placeLeft = -10;
                                        placeUp = 107;
                                        if (wind > 9) { placeLeft = -18; }
                                    }
                                    if (landingchart)
                                    {
                                        // Landing replays take the recorded wind and course at the
                                        // same index as the position.
                                        winddir =  WINDDIRcsv[counterTakeoffChart] - CRS[counterTakeoffChart] + 90;
                                        wind = WIND[counterTakeoffChart];
                                    }

                                    // A short wind tick is drawn only when x lands exactly on a
                                    // multiple of 80, such as 560 or 640. Nothing is drawn during
                                    // a missed approach or a touch-and-go.
                                    if (elevPath > 540 & FormRecord.distNM % 80 == 0 & !missedApproach & !touchAndGo)
                                    {
                                        pwsStart = new Point(FormRecord.distNM, 90);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + placeLeft, placeUp);
                                        }
                                    }
                                    // Each gate uses the same latch pattern: its alt flag fires
                                    // the marker, and the matching feet flag makes sure it is
                                    // drawn only once per run.
                                    if (alt50 & !feet500)
                                    {
                                        feet500 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + placeLeft, placeUp);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                            // The north image is rotated by the runway bearing and
                                            // pinned at x 1145 in the top-right corner.
                                            nRwPBbmp = RotateImage(nRwPBbmp, 0 - Convert.ToInt32(DegreeBearing(latRw, lonRw, endLat, endLon)) + 90);
                                            graphicsImage.DrawImage(nRwPBbmp, new Point(1145, 23));
                                            if (!takeoffchart)
                                            {
                                                // Labels switch to magenta when the runway is wider
                                                // than 232 ft and reaches under the label area at x
                                                // 890. Example: with placeStartHz 660, that means
                                                // lengthRW above 230 px.
                                                if (runWayWidth > 232 & lengthRW > 890 - placeStartHz)
                                                {
                                                    graphicsImage.DrawString("Surface: " + surfaceRw, myFont1, Brushes.Magenta, 980 + scaleRw + 1, 4); // Scale RW
                                                    graphicsImage.DrawString("Scale 0.25 Nm.", myFont1, Brushes.Magenta, 890, 4);
                                                    graphicsImage.DrawString(lblRwlength.Text, myFont1, Brushes.Magenta, 890, 107); // RW length
                                                }
                                                else
                                                {
                                                    graphicsImage.DrawString("Surface: " + surfaceRw, myFont1, Brushes.Black, 980 + scaleRw + 1, 4); // Scale RW
                                                    graphicsImage.DrawString("Scale 0.25 Nm.", myFont1, Brushes.Black, 890, 4);
                                                    graphicsImage.DrawString(lblRwlength.Text, myFont1, Brushes.Black, 890, 107); // RW length
                                                }
                                                // The scale bar starts at x 980 and is scaleRw
                                                // pixels long, so it shows 0.25 Nm at the current
                                                // zoom.
                                                pwsStart = new Point(980, 10);
                                                pwsEnd = new Point(980 + scaleRw, 10);
                                                if (runWayWidth > 232 & lengthRW > 890 - placeStartHz)
                                                {
                                                    pw = new Pen(Color.Magenta, 4);
                                                }
                                                else
                                                {
                                                    pw = new Pen(Color.Black, 4);
                                                }
                                            }
                                            else
                                            {
                                                // In takeoff replays the labels and bar move down to
                                                // y 24 to 30 and are always black.
                                                graphicsImage.DrawString("Surface: " + surfaceRw, myFont1, Brushes.Black, 980 + scaleRw + 5, 24); // Scale RW
                                                graphicsImage.DrawString("Scale 0.25 Nm.", myFont1, Brushes.Black, 890, 24);
                                                graphicsImage.DrawString(lblRwlength.Text, myFont1, Brushes.Black, 890, 87);
                                                pwsStart = new Point(980, 30);
                                                pwsEnd = new Point(980 + scaleRw, 30);
                                                pw = new Pen(Color.Black, 4);
                                            }
                                            pw.DashCap = DashCap.Flat;
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd); // Scale image in nm.
                      
                                            // The thin green pen is restored so the markers that
                                            // follow are not drawn 4 px wide.
                                            pw = new Pen(Color.LawnGreen, 1);
                                        }
                                    }
                                    if (alt60 & !feet400)
                                    {
                                        feet400 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            // This gate and the later 80, 90 and 95 gates place
                                            // the wind speed at a fixed offset of 4, 90 instead of
                                            // using placeLeft and placeUp.
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + 4, 90);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                        }
                                    }
                                    if (alt70 & !feet300)
                                    {
                                        feet300 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + placeLeft, placeUp);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                        }
                                    }
                                    if (alt80 & !feet200)
                                    {
                                        feet200 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + 4, 90);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                        }
                                    }
                                    if (alt90 & !feet100)
                                    {
                                        feet100 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + 4, 90);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                        }
                                    }
                                    if (alt95 & !feet50)
                                    {
                                        feet50 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + 4, 90);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                        }
                                    }
                                    // Touchdown fires on tdown outside landing replays, on the
                                    // ground flag in live landings, or on tdownl in landing
                                    // replays. feetTD limits it to once per run.
                                    if ((tdown & !feetTD & !landingchart) | (MainForm.Ground.Value == 1 & !feetTD & !takeoffchart & !landingchart) | (tdownl & landingchart & !feetTD))
                                    {
                                        if (takeoffchart)
                                        {
                                            LogMessage(" Takeoff deviation: " + dev3 + "ft  dnm: " + distnm + "  cfc: " + counterFlightChart);
                                            takeOffDev = dev3;
                                            // deviationTOMax grows only while the indicated
                                            // airspeed is above the threshold in pe[1, 9].
                                            if (distDev > deviationTOMax & ias > pe[1, 9])
                                            {
                                                deviationTOMax = distDev;
                                            }
                                            // distDev is converted to feet for the label, using
                                            // the same meters-to-feet factor as above.
                                            lblDevTakeOff.Text = Math.Round(deviationTOMax * 3.2808399) + " ft. off";
                                        }
                                        feetTD = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + placeLeft, placeUp);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                            // The touchdown deviation text is kept in TDdev.
                                            TDdev = dev3;
                                        }
                                    }
                                    // Startroll
                                    if (startroll & !feetSR)
                                    {
                                        // The start-roll marker sits at counterSr. Values below
                                        // the x 60 runway origin are replaced by
                                        // startPointTakeOff.
                                        int x = counterSr;
                                        if (x < 60)
                                        {
                                            x = startPointTakeOff;
                                        }
                                        feetSR = true;
                                        pwsStart = new Point(x, 3);
                                        pwsEnd = new Point(x, 120);
                                        {
                                            // This marker uses winddirSr, windSr and devSr, the
                                            // wind and deviation values captured for the start of
                                            // the roll, instead of the current ones.
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddirSr), new Point(x + 4, 107));
                                            graphicsImage.DrawString(windSr + "", myFont, Brushes.LimeGreen, x + placeLeft, placeUp);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(devSr, myFont1, Brushes.Black, x + 3, 3);
                                        }
                                    }
                                    // The 600 gate repeats the north arrow, surface, scale and
                                    // length labels in the lower takeoff layout.
                                    if (alt600 & !feet600)
                                    {
                                        feet600 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + placeLeft, placeUp);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                            nRwPBbmp = RotateImage(nRwPBbmp, 0 - Convert.ToInt32(DegreeBearing(latRw, lonRw, endLat, endLon)) + 90);
                                            graphicsImage.DrawImage(nRwPBbmp, new Point(1145, 23));

                                            graphicsImage.DrawString("Surface: " + surfaceRw, myFont1, Brushes.Black, 980 + scaleRw + 1, 24); // Scale RW
                                            graphicsImage.DrawString("Scale 0.25 Nm.", myFont1, Brushes.Black, 890, 24);
                                            graphicsImage.DrawString(lblRwlength.Text, myFont1, Brushes.Black, 890, 87);
                                            pwsStart = new Point(980, 30);
                                            pwsEnd = new Point(980 + scaleRw, 30);
                                            pw = new Pen(Color.Black, 4);
                                            pw.DashCap = DashCap.Flat;
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd); // Scale image in nm.
                                        }
                                    }
                                    // The 900 marker is drawn only in takeoff replays.
                                    if (alt900 & !feet900 & takeoffchart)
                                    {
                                        feet900 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + placeLeft, placeUp);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);

                                        }
                                    }
                                    if (alt1200 & !feet1200)
                                    {
                                        feet1200 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + placeLeft, placeUp);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                        }
                                    }
                                    if (alt1500 & !feet1500)
                                    {
                                        feet1500 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + placeLeft, placeUp);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                        }
                                    }
                                    if (alt1800 & !feet1800)
                                    {
                                        feet1800 = true;
                                        pwsStart = new Point(FormRecord.distNM, 3);
                                        pwsEnd = new Point(FormRecord.distNM, 120);
                                        {
                                            graphicsImage.DrawImage(RotateImage(imgArrow, winddir), new Point(FormRecord.distNM + 4, 107));
                                            graphicsImage.DrawString(wind + "", myFont, Brushes.LimeGreen, FormRecord.distNM + placeLeft, placeUp);
                                            graphicsImage.DrawLine(pw, pwsStart, pwsEnd);
                                            graphicsImage.DrawString(dev3, myFont1, Brushes.Black, FormRecord.distNM + 3, 3);
                                        }
                                    }
                                }
                                // The finished canvas replaces the displayed image only after
                                // every layer has been drawn, and the canvas it replaces is
                                // disposed unless it is the kept background.
                                var oldPath = pbHorizontalPath.Image;
                                pbHorizontalPath.Image = imagePath;
                                if (oldPath != null && oldPath != imagePath && oldPath != horizontalpathReset) oldPath.Dispose();
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while building a frame ends the call here. The strip keeps
                // its previous image, and only this log entry records the failure.
                LogMessage(" Landing Horizontal chart Error: " + ex);
            }
        }
    }
}

/*
 * Runs the replay side of the flight chart form: exporting the flight to Google Earth, moving
 * through the recorded chart with trackBar1 and panel1, overlaying an AGL line, switching QNH
 * units and tracking a landing-analysis window. The replay timer timer1 moves trackBar1 by the
 * step size in play and pages panel1 whenever the position passes the threshold held in track.
 * windowsWidth, track and play are shared by the scroll, tick and toggle handlers. btnPlay.Text
 * doubles as the mode flag: the jump buttons set it to "Stop Scroll" and then call button3_Click,
 * whose stop branch ends playback and recomputes track. timer3 polls static FormRecordLog fields
 * so this form follows the landing analysis while it is open.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect; //simconnect
using System.Security;
using System.Timers;
using System.Management;
using Timer = System.Windows.Forms.Timer;
using System.Runtime;
using System.Media;

namespace NorlaNix
{
    public partial class FlightChartLog : Form
    {
        /// <summary>
        /// Toggles the live Google Earth view, using button2.Text as the state. Starting the view
        /// stages the flight plan and approach KML files in the GE folder and writes a network-link
        /// document that points at them. It then opens that document with its associated
        /// application and starts timerGE. Stopping the view only clears GEactive, restores the
        /// button text and stops timerGE.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("googleearth");
            string googleEarthPath = FlightChart.GetGoogleEarthPath();
            if (string.IsNullOrEmpty (googleEarthPath))
            {
                MessageBox.Show(new Form { TopMost = true }, "Google Earth is not Installed.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            string dt = DateTime.Now.ToString("HH:mm:ss");
            File.AppendAllText("temp\\Log.txt", dt + " User clicked button View in GE " + Environment.NewLine);
            if (button2.Text == "View in Google Earth")
            {
                // GEinterval is in seconds and timerGE.Interval is in milliseconds, so both
                // express the same 50 ms refresh period.
                double GEinterval = 0.05;
                timerGE.Interval = 50;
                string GpxFile = "";
                string finalpan = "";
                // The derived names come from the chart file name, assuming a three-letter
                // extension: "Chart\flight1.png" gives "Chart\flight1-A.kml", "Chart\flight1.kml"
                // and "Chart\flight1.gpx". Length - 4 removes the dot and the extension, while
                // Length - 3 keeps the dot so that a new extension can be appended.
                string finalpan1 = Form6.flightchartfile.Substring(0, Form6.flightchartfile.Length - 4);
                finalpan1 = finalpan1 + "-A.kml";
                GpxFile = Form6.flightchartfile.Substring(0, Form6.flightchartfile.Length - 3);
                string GpxFile1 = GpxFile + "gpx";
                GpxFile = GpxFile + "kml";
                // Everything up to and including the first backslash is dropped, leaving
                // "flight1.kml". If there is no backslash, IndexOf returns -1, so Substring(0)
                // keeps the whole string.
                GpxFile = GpxFile.Substring(GpxFile.IndexOf("\\") + 1);
                GpxFile1 = GpxFile1.Substring(GpxFile1.IndexOf("\\") + 1);
                finalpan1 = finalpan1.Substring(finalpan1.IndexOf("\\") + 1);

               finalpan = GpxFile1;
                // Copy GPX file name to clipboard
                try
                {
                    // Only the bare GPX file name goes on the clipboard, so the user can paste it
                    // into the viewer's open dialog after browsing to Flight Reports\Gpx. A
                    // clipboard failure is logged and does not stop the export.
                    Clipboard.SetText(finalpan);
                }
                catch (Exception ex){ File.AppendAllText("temp\\Log.txt", dt + " ClipBoard error : " + ex + Environment.NewLine); }
                GpxFile = "Flight Reports\\Gpx\\" + GpxFile;
                finalpan1 = "Flight Reports\\Gpx\\" + finalpan1;
                // The old Approach.kml is removed first. That way a flight without an approach
                // file does not show the approach staged for an earlier flight, and File.Copy does
                // not fail because the target already exists.
                if (File.Exists("GE\\Approach.kml"))
                {
                    File.Delete("GE\\Approach.kml");
                }
                if (File.Exists(finalpan1))
                {//Copy approach to GE folder
                    File.AppendAllText("temp\\Log.txt", dt + " Open Approach   : " + finalpan1 + Environment.NewLine);
                    File.Copy(finalpan1, "GE\\Approach.kml");
                }
                if (File.Exists(GpxFile))
                {//Copy flight plan to GE folder
                    File.AppendAllText("temp\\Log.txt", dt + " Open FlightPlan : " + GpxFile + Environment.NewLine);
                    // File.Delete does not throw when the file is absent, so this is safe on the
                    // first run. File.Copy without overwrite needs the target to be gone.
                    File.Delete("GE\\FlightPlan.kml");
                    File.Copy(GpxFile, "GE\\FlightPlan.kml");
                }
                else
                {
                    File.Delete("GE\\FlightPlan.kml");
                    // When no matching flight plan KML exists, the staged copy is removed and
                    // flightplan() is called instead.
                    flightplan();
                }
                //Create the network link file
                string fileName = "GE\\NorlaNix-Aircraft.kml";

                    // WriteAllText truncates the file, so each start rebuilds the document from
                    // scratch. Every later line is appended to it in order.
                    File.WriteAllText(fileName, "<?xml version='1.0' encoding='UTF-8'?>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<kml xmlns='http://earth.google.com/kml/2.1'>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Document>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<name>NorlaNix</name>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<open>1</open>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Folder><name>Tracks</name><open>1</open>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<NetworkLink>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<name>Air</name>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Link>" + Environment.NewLine);
                    // Hrefs are absolute paths built from MainForm.NorlaNixPath, so Google Earth can
                    // resolve them wherever it opens this file from.
                    File.AppendAllText(fileName, "<href>" + MainForm.NorlaNixPath + "\\GE\\TrackAir.kml</href>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</NetworkLink>" + Environment.NewLine);

                    File.AppendAllText(fileName, "<NetworkLink>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<name>Ground</name>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<href>" + MainForm.NorlaNixPath + "\\GE\\TrackGround.kml</href>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</NetworkLink>" + Environment.NewLine);

                    File.AppendAllText(fileName, "<NetworkLink>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<name>FlightPlan</name>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<href>" + MainForm.NorlaNixPath + "\\GE\\FlightPlan.kml</href>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</NetworkLink>" + Environment.NewLine);
                    // The Approach link is written only when the approach source file exists,
                    // which matches the copy made into GE\Approach.kml earlier.
                    if (File.Exists(finalpan1))
                    {
                        File.AppendAllText(fileName, "<NetworkLink>" + Environment.NewLine);
                        File.AppendAllText(fileName, "<name>Approach</name>" + Environment.NewLine);
                        File.AppendAllText(fileName, "<Link>" + Environment.NewLine);
                        File.AppendAllText(fileName, "<href>" + MainForm.NorlaNixPath + "\\GE\\Approach.kml</href>" + Environment.NewLine);
                        File.AppendAllText(fileName, "</Link>" + Environment.NewLine);
                        File.AppendAllText(fileName, "</NetworkLink>" + Environment.NewLine);
                    }

                    File.AppendAllText(fileName, "</Folder>" + Environment.NewLine);

                    // A radioFolder list style lets only one child be visible at a time, so the
                    // user picks exactly one of the four camera modes.
                    File.AppendAllText(fileName, "<Folder><name>Follow Aircraft</name><open>1</open>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Style>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<ListStyle>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<listItemType>radioFolder</listItemType>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</ListStyle>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</Style>" + Environment.NewLine);

                    File.AppendAllText(fileName, "<NetworkLink> " + Environment.NewLine);
                    File.AppendAllText(fileName, "<name>Heading Up</name>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<visibility>1</visibility>" + Environment.NewLine);
                    // With flyToView set, the view moves to the camera in the linked file on each
                    // refresh, so the view follows the aircraft.
                    File.AppendAllText(fileName, "<flyToView>1</flyToView>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<href>" + MainForm.NorlaNixPath + "\\GE\\AircraftH.kml</href>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<refreshMode>onInterval</refreshMode>" + Environment.NewLine);
                    // InvariantCulture keeps the decimal point, writing "0.05", on systems whose
                    // culture would write "0,05", which KML cannot parse.
                    File.AppendAllText(fileName, "<refreshInterval>" + GEinterval.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</refreshInterval>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</NetworkLink>" + Environment.NewLine);

                    File.AppendAllText(fileName, "<NetworkLink>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<visibility>1</visibility>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<name>Heading Left</name>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<flyToView>1</flyToView>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<href>" + MainForm.NorlaNixPath + "\\GE\\AircraftL.kml</href>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<refreshMode>onInterval</refreshMode>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<refreshInterval>" + GEinterval.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</refreshInterval>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</NetworkLink>" + Environment.NewLine);

                    File.AppendAllText(fileName, "<NetworkLink>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<visibility>1</visibility>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<name>Heading Right</name>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<flyToView>1</flyToView>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<href>" + MainForm.NorlaNixPath + "\\GE\\AircraftR.kml</href>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<refreshMode>onInterval</refreshMode>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<refreshInterval>" + GEinterval.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</refreshInterval>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</NetworkLink>" + Environment.NewLine);

                    File.AppendAllText(fileName, "<NetworkLink>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<visibility>1</visibility>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<name>North Up</name>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<flyToView>1</flyToView>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<href>" + MainForm.NorlaNixPath + "\\GE\\AircraftN.kml</href>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<refreshMode>onInterval</refreshMode>" + Environment.NewLine);
                    File.AppendAllText(fileName, "<refreshInterval>" + GEinterval.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</refreshInterval>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</Link>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</NetworkLink>" + Environment.NewLine);

                    File.AppendAllText(fileName, "</Folder>" + Environment.NewLine);

                    File.AppendAllText(fileName, "</Document>" + Environment.NewLine);
                    File.AppendAllText(fileName, "</kml>" + Environment.NewLine);

                // Process.Start on a .kml path opens it with the application registered for that
                // extension. GEactive and timerGE are set around the launch so that the periodic
                // updates begin.
                GEactive = true;
                button2.Text = "Stop View in Google Earth";
                Process.Start(fileName);
                timerGE.Start();
            }
            else
            {
                GEactive = false;
                button2.Text = "View in Google Earth";
                timerGE.Stop();
            }
        }
        /// <summary>
        /// Jumps the view to frameTopdescent. For example, a form width of 1446 gives windowsWidth
        /// 1000, and frameTopdescent 3000 gives trackBar1 3001 and a scroll position of 2500, then
        /// 2501, which places the point near the middle of the visible chart.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            btnPlay.Text = "Stop Scroll";
            FormRecordLog.play = false;
            FormRecordLog.formTop = true;

            // If either the track bar value or the scroll value falls outside its control's range,
            // an ArgumentOutOfRangeException leaves the try block. This can happen near the start
            // of the chart, where frameTopdescent - windowsWidth / 2 is negative. In that case
            // scroll() and the PBline refresh are skipped.
            try
            {
                windowsWidth = this.Width - 446;
                for (int i = 0; i < 4; i++)
                {
                    trackBar1.Value = frameTopdescent + 1;
                    panel1.HorizontalScroll.Value = frameTopdescent - windowsWidth / 2;
                    panel1.HorizontalScroll.Value = panel1.HorizontalScroll.Value + 1;
                    label15.Text = panel1.HorizontalScroll.Value.ToString();
                }
                scroll();
                PBline.Image = imgLine;
            }
            catch
            {
            }
            // btnPlay.Text was set to "Stop Scroll" above, so button3_Click takes its stop branch.
            // That stops timer1, sets the text back to "Play" and recomputes track for the new
            // position.
            if(btnPlay.Text == "Stop Scroll")
            {
                button3_Click(new object(), new EventArgs());
            }
        }
       
        /// <summary>
        /// Same jump-then-stop sequence as btnTop_Click, but it targets frameCruise. It places the
        /// point a fixed 600 pixels from the left edge instead of half a window.
        /// </summary>
        private void btnCruise_Click(object sender, EventArgs e)
        {
            btnPlay.Text = "Stop Scroll";
            FormRecordLog.play = false;
            FormRecordLog.formTop = true;
            try
            {
                 windowsWidth = this.Width - 446;
               for (int i = 0;i< 4;i++) 
                {
                    trackBar1.Value = frameCruise + 1;
                    panel1.HorizontalScroll.Value = frameCruise - 600;
                    panel1.HorizontalScroll.Value = panel1.HorizontalScroll.Value + 1;
                    label15.Text = panel1.HorizontalScroll.Value.ToString();
                }
                scroll();
                PBline.Image = imgLine;
            }
            catch
            {
            }
            if (btnPlay.Text == "Stop Scroll")
            {
                button3_Click(new object(), new EventArgs());
            }
        }
        /// <summary>
        /// Handles the user dragging trackBar1. When replay is stopped, it scrolls panel1 so the
        /// position sits mid-window. While timer1 runs, it only resets the paging threshold and
        /// lets timer1_Tick move the panel.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            playy = true;
            windowsWidth = this.Width - 446;
            if(trackBar1.Value > 2)
            {
                btnPlay.Text = "Stop Scroll";
            }
            // When replay is stopped, the panel follows the thumb directly. It only scrolls once
            // the thumb is past half a window, since no scroll position exists that centers points
            // before that.
            if (timer1.Enabled == false)
            {
                if (trackBar1.Value > windowsWidth / 2)
                {
                    try
                    {
                        panel1.HorizontalScroll.Value = trackBar1.Value - windowsWidth / 2;
                    }
                    catch { }
                }
                scroll();
                PBline.Image = imgLine;
                // Positions below 100 snap the panel back to the far left, so the chart start
                // stays fully visible.
                if (trackBar1.Value < 100)
                {
                    panel1.HorizontalScroll.Value = 0;
                }
            }
            else
            {
                // Integer division rounds the position down to a whole number of windows. With
                // windowsWidth 1000, a value of 2750 gives track 2000. On the next tick,
                // timer1_Tick sees the value past track, scrolls to 1850 and moves track to 3000.
                // A value of 500 gives 0, which is replaced by 1000 so the first page is not
                // skipped.
                track = trackBar1.Value / (windowsWidth);
                track = track * (windowsWidth);
                if (track < 1)
                {
                    track = windowsWidth;
                }
            }
            label15.Text = panel1.HorizontalScroll.Value.ToString();
        }
        //Timer playlog
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each replay step first checks whether the position has passed track. If it has,
            // panel1 jumps one page so that 150 pixels of the previous page stay visible, and
            // track moves to the next window boundary. The position then advances by play, and the
            // chart and line image are redrawn.
            windowsWidth = this.Width - 446;
            if (trackBar1.Value <= trackBar1.Maximum)
            {
                if (trackBar1.Value > track)
                {
                    panel1.HorizontalScroll.Value = track - 150;
                    track += windowsWidth;
                }
                // When the next step would go past Maximum, replay ends through button4_Click
                // instead. For example, with play 4, Maximum 10000 and value 9998, the new value
                // of 10002 is too large, so button4_Click jumps to the end and stops timer1.
                if(trackBar1.Value + play <= trackBar1.Maximum)
                {
                    trackBar1.Value = trackBar1.Value + play;
                }
                else
                {
                    button4_Click(new object(), new EventArgs());
                }
                label15.Text = panel1.HorizontalScroll.Value.ToString();

                PBline.Image = imgLine;
            }
            else
            {
                playy = false;
                trackBar1.Value = trackBar1.Maximum;
                btnPlay.Text = "Play";
                timer1.Stop();
            }
            scroll();
            PBline.Image = imgLine;
        }
        /// <summary>
        /// Stop and Start replay of last flight
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // trackBar1 may have been disabled by timer3_Tick while the landing analysis was
            // replaying, so it is re-enabled here before playback is toggled.
            trackBar1.Enabled = true;
            if (btnPlay.Text == "Play")
            {
                // timerGE is started together with replay, the same timer button2_Click uses for
                // the Google Earth view.
                timerGE.Start();
                playy = true;
                FormRecordLog.play = false;
                // Both branches set track to the window boundary at or below the current position,
                // with 0 replaced by windowsWidth. This keeps timer1_Tick's paging in step with
                // where playback resumes. The calculation matches trackBar1_Scroll.
                track = trackBar1.Value / (windowsWidth);
                track = track * (windowsWidth);
                if (track < 1)
                {
                    track = windowsWidth;
                }
                btnPlay.Text = "Stop Play";
                timer1.Start();
            }
            else
            {
                playy = false;
                FormRecordLog.play = false;
                btnPlay.Text = "Play";
                timer1.Stop();
                track = trackBar1.Value / (windowsWidth);
                track = track * (windowsWidth);
                if (track < 1)
                {
                    track = windowsWidth;
                }

             }
            FormRecordLog.formTop = true;
        }

        /// <summary>
        /// Maps the speed slider to the replay step in track bar units per tick using integer
        /// division. A value of 12 gives 2. Values 0 to 9 give 0 or 1, and both become 1, so replay
        /// never stalls at a step of zero.
        /// </summary>
        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            play = Convert.ToInt32(((trackBar2.Value) / 5));
            if (play < 1)
            {
                play = 1;
            }
        }
        /// <summary>
        /// Jumps to the start of the chart, with the track bar at 1 and the panel scrolled fully
        /// left, then stops replay through button3_Click's stop branch. Unlike the other jumps,
        /// there is no try block here.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            btnPlay.Text = "Stop Scroll";
            FormRecordLog.play = false;
            FormRecordLog.formTop = true;
            for (int i = 0; i < 4; i++)
            {
                trackBar1.Value = 1;
                panel1.HorizontalScroll.Value = 0;
            }
            scroll();
                PBline.Image = imgLine;
            if (btnPlay.Text == "Stop Scroll")
            {
                button3_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Jumps to the end of the chart and stops replay. timer1_Tick uses it when playback runs
        /// out, and button5_Click uses it when opening the landing analysis.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            btnPlay.Text = "Stop Scroll";
            FormRecordLog.play = false;
            FormRecordLog.formTop = true;
            for (int i = 0; i < 4; i++)
            {
                trackBar1.Value = trackBar1.Maximum - 1;
                try
                {
                    // The scroll target is the track bar's Maximum, which can exceed panel1's
                    // scroll range. The resulting exception is ignored, leaving the panel at its
                    // previous position.
                    panel1.HorizontalScroll.Value = trackBar1.Maximum;
                }
                catch { }
            }
            scroll();
            PBline.Image = imgLine;
            if (btnPlay.Text == "Stop Scroll")
            {
                button3_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Switches both pressure boxes between the stored qnh and qnhP values and their inHg
        /// equivalents. The button text records which unit is currently shown.
        /// </summary>
        private void bntQnh_Click(object sender, EventArgs e)
        {
            FormRecordLog.formTop = true;
            double convert = 0.029528744140143105;
            if (bntQnh.Text == "Show inHg")
            {
                // The inHg figure is the value times convert, with 0.005 added before rounding to
                // two places. For qnh 1013: 1013 × convert ≈ 29.9126, plus 0.005 gives 29.9176,
                // which rounds to 29.92. Without the addition, the result would be 29.91.
                txtAtis.Text = string.Format("{0:0.00}", Math.Round(((1.0d * qnh) * convert) + 0.005, 2));
                txtQnh.Text = string.Format("{0:0.00}", ((Math.Round(((1.0d * qnhP) * convert) + 0.005, 2)))); ;
                bntQnh.Text = "Show hPa";
                lblQnh.Text = "inHg";
            }
            else
            {
                txtAtis.Text = qnh.ToString();
                txtQnh.Text = qnhP.ToString();
                bntQnh.Text = "Show inHg";
                lblQnh.Text = "hPa";
            }
        }

        /// <summary>
        /// Toggles an AGL line drawn from column 9 of data over the chart image load1, plus a
        /// second image load2 when count exceeds 32500. Each call allocates fresh bitmaps into img
        /// and img1. The draw branch composes them into PBFlightChart and pb1; the remove branch
        /// repaints the bare charts.
        /// </summary>
        private void btnAgl_Click(object sender, EventArgs e)
        {
            FormRecordLog.formTop = true;
            int index = 1;
            int left = 0;
            int baseline = 727;
            Point loc = new Point(left, baseline);
            Point loc2 = new Point(left, baseline);
            Point oldloc = new Point(left, baseline);
            double alt1 = 0d;

            int y = 0;

            int end;

            end = trackBar1.Maximum;
            Image img1;
            // Bitmaps are capped at 32500 pixels wide. Columns past that point are drawn
            // separately onto a load2-width bitmap shown in pb1. At the default 32-bit pixel
            // format, a 32500 × 825 bitmap takes about 107 MB, and two are allocated here.
            if (end > 32500)
            {
                img = new Bitmap(32500, 825);
                img1 = new Bitmap(32500, 825);
                end = 32500;
            }
            else
            {
                img1 = new Bitmap(w, 825);
                img = new Bitmap(w, 825);
            }
            if (btnAgl.Text == "Show AGL line")
            {
                btnAgl.Text = "Remove AGL line";
                btnColorLine.Visible= true;
                using (img1)
                {
                    // A 1-pixel reference line is drawn one pixel below the baseline, across the
                    // first end columns, before the AGL trace.
                    y = baseline + 1;
                    using (Graphics g = Graphics.FromImage(img1))
                    {
                        altPen.Width = 1;
                        loc = new Point(left, y);
                        loc2 = new Point((end + left), y);
                        g.DrawLine(altPen, loc, loc2);
                    }
                    // Height maps to y as baseline minus value / 16.666666. A value of 5000 gives
                    // 727 - 300 = 427. This first point seeds loc2 so the first segment has a
                    // start.
                    y = baseline - Convert.ToInt32((Convert.ToDouble(data[index, 9]) / 16.666666));
                    loc2 = new Point((index + left), y);

                    while (index < end)
                    {

                        using (Graphics g = Graphics.FromImage(img1))
                        {
                            altPen.Width = 2;
                            y = baseline - Convert.ToInt32((Convert.ToDouble(data[index, 9]) / 16.666666));
                            // Values that would plot above y 129 are rescaled using a divisor of
                            // 250. For a value of 12000, the first formula gives 727 - 720 = 7.
                            // Since that is below 129, y becomes 129 - 48 + 40 = 121.
                            if (y < 129)
                            {
                                alt1 = 250;
                                y = 129 - Convert.ToInt32((Convert.ToDouble(data[index, 9]) / alt1)) + 40;
                            }
                            // A segment is drawn only when y differs from altMem. It runs from the
                            // point where y last changed to the current point, so a flat run and
                            // the next change merge into one segment. altMem is a field, so its
                            // starting value carries over from the previous call.
                            if (altMem != y)
                            {
                                oldloc = loc2;
                                loc2 = new Point((index + left), y);
                                altPen.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                                g.SmoothingMode = SmoothingMode.AntiAlias;
                                g.DrawLine(altPen, oldloc, loc2);
                            }
                            altMem = y;
                        }
                        index = index + 1;
                    }
                    // The base chart load1 is drawn first and the trace is drawn over it,
                    // producing img, which the PictureBox keeps. img1 is disposed when the using
                    // block ends.
                    using (Graphics g = Graphics.FromImage(img))
                    {
                        g.DrawImage(load1, new Point(0, 0));
                        g.DrawImage(img1, new Point(0, 0));
                        PBFlightChart.Image = img;
                    }
                }
                // The part of the flight past column 32500 is drawn the same way, with x shifted
                // by 32500 so that index 32500 lands at x 0 of the second image.
                if (count > 32500)
                {
                    index = 32500;
                    img = new Bitmap(load2.Width, 825);
                    img1 = new Bitmap(load2.Width, 825);
                    using (img1)
                    {
                        y = baseline + 1;
                        using (Graphics g = Graphics.FromImage(img1))
                        {
                            altPen.Width = 1;
                            loc = new Point(0, y);
                            loc2 = new Point((count - 32500), y);
                            g.DrawLine(altPen, loc, loc2);
                        }
                        y = baseline - Convert.ToInt32((Convert.ToDouble(data[index, 9]) / 16.666666));
                        loc2 = new Point((index - 32500), y);

                        // This second loop draws a segment for every index, without the altMem
                        // check used for the first image.
                        while (index < count)
                        {

                            using (Graphics g = Graphics.FromImage(img1))
                            {
                                altPen.Width = 2;
                                y = baseline - Convert.ToInt32((Convert.ToDouble(data[index, 9]) / 16.666666));

                                if (y < 129)
                                {
                                    alt1 = 250;
                                    y = 129 - Convert.ToInt32((Convert.ToDouble(data[index, 9]) / alt1)) + 40;
                                }

                                oldloc = loc2;
                                loc2 = new Point((index - 32500), y);
                                altPen.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                                g.SmoothingMode = SmoothingMode.AntiAlias;
                                g.DrawLine(altPen, oldloc, loc2);

                            }
                            index = index + 1;
                        }
                        img.Dispose();
                        img = new Bitmap(load2.Width, 825);
                        using (Graphics g = Graphics.FromImage(img))
                        {
                            g.DrawImage(load2, new Point(0, 0));
                            g.DrawImage(img1, new Point(0, 0));
                            pb1.Image = img;
                        }
                    }
                }
                img1 = null;
            }
            else
            {
                // Removing the line discards the unused img1 and repaints the plain load1, and
                // load2 when present. The button then resets so the next click draws again.
                img1.Dispose();
                using (Graphics g = Graphics.FromImage(img))
                {
                    g.DrawImage(load1, new Point(0, 0));
                    PBFlightChart.Image = img;
                }
                if (count > 32500)
                {
                    img = new Bitmap(load2.Width, 825);
                    using (Graphics g = Graphics.FromImage(img))
                    {
                        g.DrawImage(load2, new Point(0, 0));
                        pb1.Image = img;
                    }
                }
                btnAgl.Text = "Show AGL line";
                btnColorLine.Visible = false;
                img = null;
            }
            scroll();
            // Forces a collection so the large bitmaps dropped above are reclaimed now instead of
            // at the next automatic collection.
            GC.Collect();
        }

        /// <summary>
        /// Cycles the AGL line through six colors, wrapping from 6 back to 1, and redraws the line
        /// in the new color. The button's own colors show the choice. Its text switches to light
        /// gray on the two dark colors, black and blue.
        /// </summary>
        private void btnColorLine_Click(object sender, EventArgs e)
        {
            FormRecordLog.formTop = true;
            // Resetting the text first makes btnAgl_Click take its draw branch, so the line is
            // redrawn with the new pen instead of being removed.
            btnAgl.Text = "Show AGL line";
            color = color + 1;
            if (color == 7)
            {
                color = 1;
            }
            btnColorLine.ForeColor = Color.Black;
            if (color == 1)
            {
                altPen = new Pen(Color.Black);
                btnColorLine.ForeColor = Color.LightGray;
                btnColorLine.BackColor = Color.Black;

            }
            if (color == 2)
            {
                altPen = new Pen(Color.Olive);
                btnColorLine.BackColor = Color.Olive;
            }
            if (color == 3)
            {
                altPen = new Pen(Color.Magenta);
                btnColorLine.BackColor = Color.Magenta;
            }
            if (color == 4)
            {
                altPen = new Pen(Color.Blue);
                btnColorLine.BackColor = Color.Blue;
                btnColorLine.ForeColor = Color.LightGray;
            }
            if (color == 5)
            {
                altPen = new Pen(Color.Yellow);
                btnColorLine.BackColor = Color.Yellow;

            }
            if (color == 6)
            {
                altPen = new Pen(Color.Green);
                btnColorLine.BackColor = Color.Green;
            }
            btnAgl_Click(new object(), new EventArgs());
            scroll();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Opens the landing analysis window unless the flight analysis is running. It moves the
        /// chart to the analysis start point, then starts timer3 so this form follows the analysis.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("landinganalysis");
            if (FormRecordLog.open == false)
            {
                // The single | evaluates both operands. The window opens when no taxi-out has been
                // recorded or when the analyzer has finished.
                if (Form4.taxiout == "" | Form4.analyzerFinished == true)
                {
                    FormRecordLog frl = new FormRecordLog();
                    frl.Show();
                    // button4_Click first stops replay and scrolls to the end. The track bar is
                    // then set to FormRecordLog.startpoint, and an out-of-range start point is
                    // ignored.
                    button4_Click(new object(), new EventArgs());
                    try
                    {
                        trackBar1.Value = FormRecordLog.startpoint;
                    }
                    catch { }
                }
                else
                {
                    MessageBox.Show(new Form { TopMost = true }, "You can't open Landing Analysis when Flight Analysis has beeen started.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else { FormRecordLog.formTop = true; }
            // timer3 is started only once FormRecordLog.open is true, whether the window was
            // opened by this click or was already open. It polls every 100 ms.
            if (FormRecordLog.open)
            {
                timer3.Interval = 100;
                timer3.Start();
                scroll();
                scroll();
            }
            label15.Text = FormRecordLog.open.ToString();
        }

        /// <summary>
        /// Polls the landing analysis state. While the analysis plays, trackBar1 is driven from
        /// FormRecordLog.COUNTER at index counterPlay and the user cannot move it. When the
        /// analysis stops playing, all controls are re-enabled.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            try
            {
                if (FormRecordLog.play)
                {
                    // The navigation buttons are disabled only while FormRecordLog.scroll is
                    // false. When it is true, they keep whatever state they already had.
                    if(FormRecordLog.scroll == false)
                    {
                        button2.Enabled = false;
                        button3.Enabled = false;
                        button4.Enabled = false;
                        btnPlay.Enabled = false;
                        btnCruise.Enabled = false;
                        btnTop.Enabled = false;
                    }
                    label15.Visible = false;
                    lblBottum.Visible = true;
                    label15.Text = FormRecordLog.open.ToString();
                    // An index or track bar value out of range throws here. The catch then skips
                    // the rest of this tick but still runs the closing check below.
                    trackBar1.Value = FormRecordLog.COUNTER[FormRecordLog.counterPlay];
                    trackBar1.Enabled = false;
                    scroll();
                }
                else
                {
                    button2.Enabled = true;
                    button3.Enabled = true;
                    button4.Enabled = true;
                    btnCruise.Enabled = true;
                    btnTop.Enabled = true;
                    btnPlay.Enabled = true;
                    trackBar1.Enabled = true;
                }
            }
            catch {}
            // Once the landing analysis reports it is closed, the controls are restored and
            // polling stops. This runs even if the block above failed.
            if (FormRecordLog.open == false)
            {
                button2.Enabled = true;
                button3.Enabled = true;
                button4.Enabled = true;
                btnCruise.Enabled = true;
               btnTop.Enabled = true;
                btnPlay.Enabled = true;
                trackBar1.Enabled = true;
                timer3.Stop();
            }
        }

        private void timerOnTop_Tick(object sender, EventArgs e)
        {
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Help text for the landing analysis button. It explains that replay and scrolling
            // work alongside it and that flight analysis is disabled while it is open.
            MessageBox.Show(new Form { TopMost = true }, "You can use the Play and Scroll function together with Landing Analysis.\n\nWhen Landing Analysis is open Flight Analysis is disabled, don't forget to close Landing Analysis when you start a new flight", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void label30_Click(object sender, EventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Help text for the Google Earth export. It explains how to load the GPX file using
            // the file name that button2_Click placed on the clipboard.
            MessageBox.Show(new Form { TopMost = true }, "When you Click button 'View in Google Earth' Google Earth will be started, The FligtPlan and Flown Track will be loaded\nAdditional you can load the GPX file, the GPX file will be copied to ClipBoard.\nWhen Google Earth is loaded choose File -> Open (or File -> Import),\nnavigate to: NorlaNix folder -> Flight Reports -> Gpx\ngoto 'Filename:' right click on the empty field,\nchoose past and click on Open.\nLook now on the left for Temporary Places and GPS device.\n\nLook for more info on the internet about how to play\nand change the settings (ie. tilt and heights)", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}

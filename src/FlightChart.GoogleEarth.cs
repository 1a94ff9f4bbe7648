/*
 * Drives the flight chart window's quick-chart controls, draws a lights-status marker onto the
 * recorded chart image, and feeds Google Earth a live view of the aircraft. The chart view is
 * rebuilt from the shared fields var, startpoint, imagechart and imgLine: a cursor line is placed
 * at the current frame and the panel is scrolled to its right end. drawlights paints a box and six
 * light labels at the frame counter on imagechart and appends the light states to temp\Log.txt.
 * Following in Google Earth starts by writing a master KML that links two self-refreshing aircraft
 * files; a 50 ms timer then rewrites those files from MainForm's position values until the button
 * is pressed again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Resources;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Win32;

namespace NorlaNix
{
    public partial class FlightChart : Form
    {
        #region Quick chart gui     
        /// <summary>
        /// Scrolls a panel fully to the right by docking a throwaway control on its right edge and
        /// asking the panel to scroll that control into view. The control is detached from the
        /// panel before the using block disposes it, so the panel's own children are left
        /// unchanged.
        /// </summary>
        public void ScrollToRight(Panel p)    
    {    
        Control c = new Control();    
        c.Parent = p;    
        c.Dock = DockStyle.Right;    
        using (c)    
        {    
            p.ScrollControlIntoView(c);    
            c.Parent = null;    
        }    
    }  
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the chart view for the current frame position var. The width of the chart
        /// picture box is chosen in three bands: above 32600 the image is cropped, above 1262 the
        /// box grows with var, and otherwise it is a fixed 4000 pixels. In every band the
        /// 10-pixel-wide PBline receives a vertical line of height terrain at the current frame's x
        /// position. button8_Click and panel1_HorizontalScroll also run this handler.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            txtIcaoDepDes.Text = flightPlan + " " + crsAlt + " ft.";
            if (var > 32600)
            {
                // The crop window starts var - 32600 pixels into imagechart and is 32600 +
                // startpoint + 50 wide, so its right edge lands at var + startpoint + 50. That is
                // the same edge the middle band uses. Example: var 40000 and startpoint 60 give x
                // 7400, width 32710 and a right edge at 40110. The rectangle must lie inside
                // imagechart, or Clone throws.
                int x = var - 32600;
                int y = 0;
                int w = 32600 + startpoint + 50;
                int h = 825;
                // The crop is cloned from a private copy of imagechart, and that copy is disposed
                // straight after; only the cropped bitmap is kept.
                Bitmap bmp = new Bitmap(imagechart);
                Bitmap cropped = bmp.Clone(new Rectangle(x, y, w, h), bmp.PixelFormat);
                bmp.Dispose();
                Size PBsize = new Size(32600 + startpoint + 50, 825);
                PBFlightChart.Size = PBsize;
                Image oldImage = PBFlightChart.Image;
                PBFlightChart.Image = cropped;
                // The previous picture is disposed only when it is not imagechart itself.
                // imagechart remains the source for later crops and the canvas for drawlights, so
                // disposing it would break both.
                if (oldImage != null && oldImage != imagechart) oldImage.Dispose();
                // imgLine is shared and drawn on again on every call. The line always runs from
                // (1,0) to (1,terrain), so repeated drawing leaves the same single stroke.
                using (Graphics g = Graphics.FromImage(imgLine))
                {
                    tdPen.Color = Color.Gray;
                    TD1 = new Point(1, 0);
                    TD2 = new Point(1, terrain);
                    PBline.Image = imgLine;
                    Size PBlinesize = new Size(10, terrain);
                    PBline.Size = PBlinesize;
                    g.DrawLine(tdPen, TD1, TD2);
                    // After the crop shift, var's chart position var + startpoint maps to 32600 +
                    // startpoint. In this band the cursor is therefore placed at that fixed x and
                    // drawn in gray instead of light gray.
                    PBline.Location = new Point(32600 + startpoint, 0);
                }
            }
            else
            {
                // Between 1262 and 32600 the whole imagechart is shown. The box is widened to var
                // + startpoint + 50, which leaves 50 pixels of chart past the current frame.
                if (var > 1262)
                {
                    Size PBsize = new Size(var + startpoint + 50, 825);
                    PBFlightChart.Size = PBsize;
                    PBFlightChart.Image = imagechart;
                    using (Graphics g = Graphics.FromImage(imgLine))
                    {
                        tdPen.Color = Color.LightGray;
                        TD1 = new Point(1, 0);
                        TD2 = new Point(1, terrain);
                        PBline.Image = imgLine;
                        Size PBlinesize = new Size(10, terrain);
                        PBline.Size = PBlinesize;
                        g.DrawLine(tdPen, TD1, TD2);
                        PBline.Location = new Point(var + startpoint, 0);
                    }
                }
                else
                {
                    // At 1262 or below, the box keeps a fixed width of 4000 pixels and the cursor
                    // still follows var + startpoint.
                    Size PBsize = new Size(4000, 825);
                    PBFlightChart.Size = PBsize;
                    PBFlightChart.Image = imagechart;
                    using (Graphics g = Graphics.FromImage(imgLine))
                    {
                        tdPen.Color = Color.LightGray;
                        TD1 = new Point(1, 0);
                        TD2 = new Point(1, terrain);
                        PBline.Image = imgLine;
                        Size PBlinesize = new Size(10, terrain);
                        PBline.Size = PBlinesize;
                        g.DrawLine(tdPen, TD1, TD2);
                        PBline.Location = new Point(var + startpoint, 0);
                    }
                }
            }
            // The panel is jumped to its right end only when the chart can be wider than the view.
            // Any exception from setting the scroll value is swallowed.
            if (var > 1262)
            {
                try
                {
                    panel1.HorizontalScroll.Value = panel1.HorizontalScroll.Maximum;
                }
                catch { }
            }
        }
        private void button5_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void button7_Click(object sender, EventArgs e)
        {
            // The sender and event arguments are placeholders; button5_Click ignores both.
            button5_Click(new Object(), new EventArgs());
        }
        private void button8_Click(object sender, EventArgs e)
        {
            button6_Click(new Object(), new EventArgs());
        }
        private void panel1_HorizontalScroll(object sender, EventArgs e)
        {
            // Scrolling the panel rebuilds the view, which jumps back to the right end again
            // whenever var is above 1262.
            button6_Click(new Object(), new EventArgs());
        }
        /// <summary>
        /// Opens the extended flight chart for the last finished flight, with only one such window
        /// allowed at a time. Form4.filenameFC supplies the base name. Its last three characters
        /// are cut off and replaced with flq, csv and png to name the landings file, the data log
        /// and the chart image handed to Form6's static fields. For example, flight.abc becomes
        /// flight.png. An empty name only shows a message and opens nothing.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("flightchartextended");
            if (FlightChartLog.open == false)
            {
                int l = 0;
                string fileName = "", filenameaircraft = "", filenamelog = "", pictureBoxFile = "", chart = "";
                fileName = Form4.filenameFC;
                if (fileName != "")
                {
                    filenameaircraft = fileName;
                    Form6.flightchartfile = fileName;
                    filenamelog = @"Flight Reports\";
                    l = fileName.Length;
                    l = fileName.Length;
                    // fileName needs at least three characters here. Shorter names make Remove
                    // receive a negative index and throw ArgumentOutOfRangeException.
                    fileName = fileName.Remove((fileName.Length) - 3);
                    {
                        // The two temp images are scaled to a width of 1250 pixels and stored in
                        // Form6: the chart strip at 165 pixels high and the landing path at 129. A
                        // missing file only shows a message, and the method carries on with the
                        // rest.
                        string fullPath = @"temp\imgfsqc1.png";
                        if (System.IO.File.Exists(fullPath))
                        {
                            System.Windows.Forms.PictureBox pb1 = new System.Windows.Forms.PictureBox();
                            Bitmap bitmap = new Bitmap(fullPath);                            
                            Bitmap bm = new Bitmap(bitmap, new System.Drawing.Size(1250, 165));
                            Form6.imgChartPB = bm;
                        }
                        else
                        { MessageBox.Show(new Form { TopMost = true }, "Can't find the file: " + fullPath, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        fullPath = @"temp\imgfsqcPath.png";
                        if (System.IO.File.Exists(fullPath))
                        {
                            PictureBox pb0 = new System.Windows.Forms.PictureBox();
                            Bitmap landingPathBitmap = new Bitmap(fullPath);                            
                            Bitmap bm0 = new Bitmap(landingPathBitmap, new System.Drawing.Size(1250, 129));
                            Form6.landingPath = bm0;
                        }
                        else
                        { MessageBox.Show(new Form { TopMost = true }, "Can't find the file: " + fullPath, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                    }

                    // Form6.flightchartfile was first set to the original name. Here it is
                    // overwritten with the png path, next to the flq and csv names built from the
                    // same stem.
                    Form6.landings = fileName + "flq";
                    filenamelog = fileName + "csv";
                    fileName = fileName + "png";
                    // filenameaircraft still holds the full, unchanged name from Form4.filenameFC,
                    // and that is what Form6.aircraftfile receives.
                    filenameaircraft = filenameaircraft;
                    chart = Form6.nameChart;
                    Form6.flightchartfile = fileName;
                    Form6.datacsvfile = filenamelog;
                    Form6.aircraftfile = filenameaircraft;
                    Form6.aircraft = MainForm.nameAircraft;
                    // The window opens only if the png exists. Its title is also stored in
                    // Form6.nameChart.
                    if (File.Exists(fileName))
                    {
                        pictureBoxFile = fileName;
                        FlightChartLog FCM = new FlightChartLog();
                        Form6.nameChart = FCM.Text = "Flight Chart " + Path.GetFileName(fileName);
                        FCM.Show();
                    }
                    else
                    {
                        MessageBox.Show(new Form { TopMost = true }, "Can't find the file: " + fileName, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(new Form { TopMost = true }, "Only avalable when flight is finished", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(new Form { TopMost = true }, "FlightChart is already open." + "\n" + "Only one FlightChart can be open", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void label6_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The button's own text holds the toggle state. "Hide Info" hides the four labels and two
        /// check boxes and switches the text to "Info"; any other text shows them and switches back
        /// to "Hide Info".
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (button10.Text == "Hide Info")
            {
                button10.Text = "Info";
                label3.Visible = false;
                label5.Visible = false;
                label6.Visible = false;
                label7.Visible = false;
                chkBox15.Visible = false;
                chkBox8.Visible = false;
            }
            else
            {
                button10.Text = "Hide Info";
                label3.Visible = true;
                label5.Visible = true;
                label6.Visible = true;
                label7.Visible = true;
                chkBox15.Visible = true;
                chkBox8.Visible = true;
            }
        }
        private void button11_Click(object sender, EventArgs e)
        {
            string message = "To open previous Flight Charts open Logbook and double click on the distance cell." + "\n"
                + "\n"
                + "\n"
                + "The Flight Chart is recording :" + "\n"
                + "4 frames a second below 10,000 feet." + "\n"
                + "\n"
                + "Above 10.000 feet recording :" + "\n"
                + "4 frames in 3 seconds." + "\n"
                + "\n"
                + "Increasing with 4 hours when above 10,000 feet recording :" + "\n"
                + "1 frame a second" + "\n"
                + "\n"
                + "Increasing 1.5 hours when below 10,000 feet recording :" + "\n"
                + " 3 frames a second." + "\n";
            MessageBox.Show(new Form { TopMost = true }, message, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Only logs the click and raises MainForm.restore4; no window is opened in this handler.
        /// </summary>
        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("flightanalysis");
            MainForm.restore4 = true;
        }
        private void btnMain_Click(object sender, EventArgs e)
        {
            MainForm.onTop = true;
        }
        /// <summary>
        /// A new Form7 is created only when Form7.formOpen is false, and Visits.FormVisits is
        /// cleared first. Form7.formTop7 is set in both cases.
        /// </summary>
        private void btnAirportInfo_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("airportinfo");
            Form4.teleportVisible = false;
            if (!Form7.formOpen)
            {
                Visits.FormVisits = false;
                Form7 info = new Form7();
                info.Show();
            }
            Form7.formTop7 = true;
        }
        /// <summary>
        /// ShowDialog is modal, so this window waits until the screenshot form closes.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("landingshots");
            FormScreenShot f2 = new FormScreenShot();
            f2.ShowDialog();
        }

        #endregion

        #region flightchart functions

        /// <summary>
        /// Draws onto imagechart at the current frame: first the next fuel segment, then a blue box
        /// ending at the frame, then six light labels. Each label is cyan or gray depending on bits
        /// of MainForm.lights.Value. The Graphics object draws directly into the shared chart
        /// bitmap that button6_Click displays and crops.
        /// </summary>
        private void drawlights()
        {
            Graphics g = Graphics.FromImage(imagechart);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // When Form4.FUEL[1] is above 1, the previous end point becomes the new start and a
            // fresh end is set at (counter + startpoint, fuelB). Successive calls thus extend one
            // trace segment by segment, so fuelB2 must still hold the point from the previous
            // call.
            if (Form4.FUEL[1] > 1)
            {
                fuelB1 = fuelB2;
                fuelB2 = new Point(counter + startpoint, fuelB);
                fuelPen.DashCap = DashCap.Round;
                fuelPen.Width = 1.0F;
                g.DrawLine(fuelPen, fuelB1, fuelB2);
            }
            Form4.LogMessage(" Draw Lights at:" + counter);
            // decrease shifts the box 40 pixels left of the frame so that its right side sits at
            // counter + startpoint. Example: counter 500 and startpoint 60 give a box from x 520
            // to 560, spanning y 9 to 47.
            int decrease = 40;
            tdPen.Width = 2;
            tdPen.Color = Color.Blue;
            TD1 = new Point(((counter) - (decrease)) + startpoint, 9);
            TD2 = new Point(((counter) - (decrease)) + startpoint, 47);
            g.DrawLine(tdPen, TD1, TD2);
            TD1 = new Point(((counter) - (decrease)) + startpoint, 9);
            TD2 = new Point(((counter) - (decrease)) + 40 + startpoint, 9);
            g.DrawLine(tdPen, TD1, TD2);
            TD1 = new Point(((counter) - (decrease)) + startpoint, 47);
            TD2 = new Point(((counter) - (decrease)) + 40 + startpoint, 47);
            g.DrawLine(tdPen, TD1, TD2);
            TD1 = new Point(((counter) - (decrease)) + 40 + startpoint, 9);
            TD2 = new Point(((counter) - (decrease)) + 40 + startpoint, 47);
            g.DrawLine(tdPen, TD1, TD2);
            // i is incremented before each line, so it takes the values 2 to 37, which gives 36
            // lines. Each line runs from y 11 to 46 at the left (box x + 2) to one pixel higher at
            // box x + 38, filling the box with slightly slanted strokes.
            int i = 1;
            while (i < 37)
            {
                i++;
                tdPen.Width = 1;
                tdPen.Color = Color.DodgerBlue;
                TD1 = new Point(((counter) - (decrease)) + startpoint + 2, 9 + i);
                TD2 = new Point(((counter) - (decrease)) + 38 + startpoint, 8 + i);
                g.DrawLine(tdPen, TD1, TD2);
            }
            FontFamily calibri = new FontFamily("Calibri");
            Font drawFont = new Font(calibri, 12, FontStyle.Bold, GraphicsUnit.Pixel);
            // Form4.lights is cleared before the labels are drawn.
            Form4.lights = false;
            try
            {
                // Each call appends the date field and then the six light states to temp\Log.txt.
                // An exception from writing or drawing ends the labels silently, while the box and
                // fill already drawn stay on the chart.
                File.AppendAllText("temp\\Log.txt", date);
                // temp is -38, which places the left column at counter + startpoint - 38, two
                // pixels inside the box. The right column sits 20 pixels further. Rows are at y
                // 10, 22 and 34. Example: counter 500 and startpoint 60 give text x 522 and 542.
                int temp = 2 - decrease;
                // GetBit is queried at positions 5, 2, 3, 4, 1 and 8 for ST, BE, LA, TA, NA and
                // WI, matching the log text. A true result draws cyan, false draws gray.
                if (GetBit(MainForm.lights.Value, 5) == false)
                {
                    g.DrawString("ST", drawFont, Brushes.Gray, counter + startpoint + temp, 10);
                    File.AppendAllText("temp\\Log.txt", "     Draw at Frame: " + counter + "  Strobe off,");
                }
                else
                {
                    g.DrawString("ST", drawFont, Brushes.Cyan, counter + startpoint + temp, 10);
                    File.AppendAllText("temp\\Log.txt", "     Draw at Frame: " + counter + "  Strobe on,");
                }
                if (GetBit(MainForm.lights.Value, 2) == false)
                {
                    g.DrawString("BE", drawFont, Brushes.Gray, (counter + startpoint + 20 + temp), 10);
                    File.AppendAllText("temp\\Log.txt", " Beacon off,");
                }
                else
                {
                    g.DrawString("BE", drawFont, Brushes.Cyan, (counter + startpoint + 20 + temp), 10);
                    File.AppendAllText("temp\\Log.txt", " Beacon on,");
                }
                if (GetBit(MainForm.lights.Value, 3) == false)
                {
                    g.DrawString("LA", drawFont, Brushes.Gray, (counter + startpoint + temp), 22);
                    File.AppendAllText("temp\\Log.txt", " Landing off,");
                }
                else
                {
                    g.DrawString("LA", drawFont, Brushes.Cyan, (counter + startpoint + temp), 22);
                    File.AppendAllText("temp\\Log.txt", " Landing on,");
                }
                if (GetBit(MainForm.lights.Value, 4) == false)
                {
                    g.DrawString("TA", drawFont, Brushes.Gray, (counter + startpoint + 20 + temp), 22);
                    File.AppendAllText("temp\\Log.txt", " Taxi off,");
                }
                else
                {
                    g.DrawString("TA", drawFont, Brushes.Cyan, (counter + startpoint + 20 + temp), 22);
                    File.AppendAllText("temp\\Log.txt", " Taxi on,");
                }
                if (GetBit(MainForm.lights.Value, 1) == false)
                {
                    g.DrawString("NA", drawFont, Brushes.Gray, (counter + startpoint + temp), 34);
                    File.AppendAllText("temp\\Log.txt", " Nav off,");
                }
                else
                {
                    g.DrawString("NA", drawFont, Brushes.Cyan, (counter + startpoint + temp), 34);
                    File.AppendAllText("temp\\Log.txt", " Nav on,");
                }
                if (GetBit(MainForm.lights.Value, 8) == false)
                {
                    g.DrawString("WI", drawFont, Brushes.Gray, (counter + startpoint + 20 + temp), 34);
                    File.AppendAllText("temp\\Log.txt", " Wing off ");
                }
                else
                {
                    g.DrawString("WI", drawFont, Brushes.Cyan, (counter + startpoint + 20 + temp), 34);
                    File.AppendAllText("temp\\Log.txt", " Wing on ");
                }                
            }
            catch { }           
        }

        #endregion
        #region Aircraft methods for Camera

        /// <summary>
        /// Returns the default value of the App Paths key under HKLM if it is present. Otherwise it
        /// returns the first of two fixed install paths that exists, and null if none do; the
        /// caller tests the result with IsNullOrEmpty.
        /// </summary>
        public static string GetGoogleEarthPath()
        {
            // Chemin classique en registre
            string registryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\googleearth.exe";
            // OpenSubKey returns null when the key is missing, which falls through to the fixed
            // paths. The empty value name reads the key's default value.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(registryKey))
            {
                if (key != null)
                {
                    object value = key.GetValue("");
                    if (value != null)
                    {
                        return value.ToString();
                    }
                }
            }

            // Sinon, chemins classiques
            string[] possiblePaths = new string[]
            {
                @"C:\Program Files\Google\Google Earth Pro\client\googleearth.exe",
                @"C:\Program Files (x86)\Google\Google Earth\client\googleearth.exe"
            };

            foreach (string path in possiblePaths)
            {
                if (System.IO.File.Exists(path))
                {
                    return path;
                }
            }
            return null;
        }
        private void CreateStylesKml()
        {
            // Defines the same two styles, scaled 1.1 and 0.8, that timerGE_Tick writes on every
            // tick, but without a heading element, so icons from this file are not rotated.
            string stylesContent = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<kml xmlns=""http://www.opengis.net/kml/2.2"">
  <Document>
    <Style id=""planeStyle"">
      <IconStyle>
        <scale>1.1</scale>
        <Icon><href>" + MainForm.NorlaNixPath +
                @"\GE\plane.png</href></Icon>
      </IconStyle>
    </Style>
    <Style id=""planeBlackStyle"">
      <IconStyle>
        <scale>0.8</scale>
        <Icon><href>" + MainForm.NorlaNixPath + @"\GE\planeblack.png</href></Icon>
      </IconStyle>
    </Style>
  </Document>
</kml>";
            // Relative path: GE must already exist under the current directory, or WriteAllText
            // throws. The hrefs inside are absolute and built from MainForm.NorlaNixPath.
            File.WriteAllText(@"GE\styles.kml", stylesContent);
        }
        /// <summary>
        /// The button text acts as the on/off state. Starting writes the master KML, opens it and
        /// runs timerGE every 50 ms. Stopping clears GEactive and stops the timer; the KML files
        /// remain on disk.
        /// </summary>
        private void btnGoogleEarth_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("googleearth");
            string googleEarthPath = GetGoogleEarthPath();
            // If Google Earth is not found, only a message is shown; the method goes on either
            // way.
            if (string.IsNullOrEmpty(googleEarthPath))
            {
                MessageBox.Show(new Form { TopMost = true }, "Google Earth is not Installed.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // date is set to the time of day, and drawlights later writes it as the prefix of each
            // log entry.
            date = DateTime.Now.ToString("HH:mm:ss");
            if (ckbAutoStart.Checked)
            {
                Form4.LogMessage(" Auto Start GE is on");
            }
            Form4.LogMessage(" Button clicked Follow in GE ");
            if (btnGoogleEarth.Text == "Follow Plane in Google Earth")
            {
                // The GE folder is created relative to the current directory, while the hrefs
                // below are absolute under MainForm.NorlaNixPath. The links reach the files
                // written here only when those two locations match.
                Directory.CreateDirectory("GE");
                string filename = @"GE\NorlaNix-Aircraft.kml";
                // WriteAllText truncates the file, and each AppendAllText after it reopens the
                // file to add one piece. The document links FlightPlan.kml and then a folder
                // holding the two aircraft links.
                File.WriteAllText(filename, "<?xml version='1.0' encoding='UTF-8'?>");
                File.AppendAllText(filename, "<kml xmlns='http://earth.google.com/kml/2.1'>");
                File.AppendAllText(filename, "<Document>");
                File.AppendAllText(filename, "<open>1</open>");
                File.AppendAllText(filename, "<name>NorlaNix</name>");
                File.AppendAllText(filename, "<NetworkLink>");
                File.AppendAllText(filename, "<name>FlightPlan</name>");
                File.AppendAllText(filename, "<Url>");
                File.AppendAllText(filename, "<href>" + MainForm.NorlaNixPath + @"\GE\FlightPlan.kml</href>");
                File.AppendAllText(filename, "</Url>");
                File.AppendAllText(filename, "</NetworkLink>");
                File.AppendAllText(filename, "<Folder><name>Follow Aircraft</name><open>1</open>");
                File.AppendAllText(filename, "<open>1</open>");
                File.AppendAllText(filename, "<Style>");
                File.AppendAllText(filename, "<ListStyle>");
                // A radioFolder lets only one child be visible at a time, so Heading Up and North
                // Up are alternatives chosen in Google Earth's places list.
                File.AppendAllText(filename, "<listItemType>radioFolder</listItemType>");
                File.AppendAllText(filename, "</ListStyle>");
                File.AppendAllText(filename, "</Style>");
                File.AppendAllText(filename, "<NetworkLink> ");
                File.AppendAllText(filename, "<name>Heading Up</name>");
                File.AppendAllText(filename, "<visibility>1</visibility>");
                // flyToView moves the Google Earth camera to each reloaded file's LookAt, and
                // refreshInterval 0.05 reloads that file every 50 ms.
                File.AppendAllText(filename, "<flyToView>1</flyToView>");
                File.AppendAllText(filename, "<Link>");
                File.AppendAllText(filename, "<href>" + MainForm.NorlaNixPath + @"\GE\AircraftH.kml</href>");
                File.AppendAllText(filename, "<refreshMode>onInterval</refreshMode>");
                File.AppendAllText(filename, "<refreshInterval>0.05</refreshInterval>");
                File.AppendAllText(filename, "</Link>");
                File.AppendAllText(filename, "</NetworkLink>");
                File.AppendAllText(filename, "<NetworkLink> ");
                File.AppendAllText(filename, "<name>North Up</name>");
                File.AppendAllText(filename, "<visibility>1</visibility>");
                File.AppendAllText(filename, "<flyToView>1</flyToView>");
                File.AppendAllText(filename, "<Link>");
                File.AppendAllText(filename, "<href>" + MainForm.NorlaNixPath + @"\GE\AircraftN.kml</href>");
                File.AppendAllText(filename, "<refreshMode>onInterval</refreshMode>");
                File.AppendAllText(filename, "<refreshInterval>0.05</refreshInterval>");
                File.AppendAllText(filename, "</Link>");
                File.AppendAllText(filename, "</NetworkLink>");
                File.AppendAllText(filename, "</Folder>");
               
                File.AppendAllText(filename, "</Document>");
                File.AppendAllText(filename, "</kml>");
                // Process.Start with a file path hands the KML to the program registered for that
                // file type.
                Process.Start(filename);
                btnGoogleEarth.Text = "Stop Follow Plane";
                GEactive = true;
                // The 50 ms interval matches the 0.05-second refresh, so each reload finds freshly
                // written aircraft files.
                timerGE.Interval = 50;
                timerGE.Start();
            }
            else
            {
                btnGoogleEarth.Text = "Follow Plane in Google Earth";
                GEactive = false;
                timerGE.Stop();
            }
        }
        private void ckbAutoRefreshGE_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// On each tick: reads the tilt and range sliders, computes the camera range, and calls
        /// FSUIPC's Process. It then rewrites AircraftH.kml, whose view turns with the aircraft,
        /// and AircraftN.kml, whose view keeps north up. The network links in the master KML reload
        /// both files.
        /// </summary>
        private void timerGE_Tick(object sender, EventArgs e)
        {
            double alt = 6000;
            int tilt = 65;
            tilt = tbTilt.Value;
            lblTilt.Text = tbTilt.Value.ToString() + "°";
            // The range is (v^5 - v^4) / 1000, so it grows steeply toward the top of the slider.
            // Example: v 10 gives 90, v 20 gives 3,040, and v 0 or 1 gives 0. The label shows it
            // with thousands separators.
            alt = Math.Pow(tbRange.Value, 5) - (Math.Pow(tbRange.Value, 4));
            alt = alt / 1000;
            lblRange.Text = string.Format("{0:N0}", alt) + " M.";
            // Called before MainForm's heading, position and altitude values are read below.
            FSUIPC.FSUIPCConnection.Process();
            // The factor 57.2957795 is 180/π, turning radians into degrees. Convert.ToInt16 then
            // rounds to a whole number, so 1.5 becomes 85.94 and then 86. A result outside the
            // Int16 range throws OverflowException.
            double d = System.Convert.ToInt16((MainForm.Heading.Value * 57.2957795));
            string filename = @"GE\AircraftH.kml";
            // The heading-up file switches off street view, historical imagery and sunlight. Both
            // icon styles are rotated by d.
            File.WriteAllText(filename, @"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
            File.AppendAllText(filename, @"<kml xmlns=""http://www.opengis.net/kml/2.2"" xmlns:gx=""http://www.google.com/kml/ext/2.2"" xmlns:kml=""http://www.opengis.net/kml/2.2""" + Environment.NewLine);    
            File.AppendAllText(filename, @"xmlns:atom=""http://www.w3.org/2005/Atom"">" + Environment.NewLine);
            File.AppendAllText(filename, @"<Document>" + Environment.NewLine);
            File.AppendAllText(filename, @"  <gx:ViewerOptions>" + Environment.NewLine);
            File.AppendAllText(filename, @"    <gx:option name=""streetview"">false</gx:option>" + Environment.NewLine);
            File.AppendAllText(filename, @"    <gx:option name=""historicalimagery"">false</gx:option>" + Environment.NewLine);
            File.AppendAllText(filename, @"    <gx:option name=""sunlight"">false</gx:option>" + Environment.NewLine);
            File.AppendAllText(filename, @"  </gx:ViewerOptions>" + Environment.NewLine);
            File.AppendAllText(filename, "<name>NorlaNix Aircraft</name>" + Environment.NewLine);
            File.AppendAllText(filename, "<Style id=\"planeStyle\">");
            File.AppendAllText(filename, "<IconStyle>");
            File.AppendAllText(filename, "<scale>1.1</scale>");
            File.AppendAllText(filename, "<heading>" + d.ToString() + "</heading>");
            File.AppendAllText(filename, "<Icon>");
            File.AppendAllText(filename, "<href>" + MainForm.NorlaNixPath + @"\GE\plane.png</href>");
            File.AppendAllText(filename, "</Icon>");
            File.AppendAllText(filename, "</IconStyle>");
            File.AppendAllText(filename, "</Style>");
            File.AppendAllText(filename, "<Style id=\"planeBlackStyle\">");
            File.AppendAllText(filename, "<IconStyle>");
            File.AppendAllText(filename, "<scale>0.8</scale>");
            File.AppendAllText(filename, "<heading>" + d.ToString() + "</heading>");
            File.AppendAllText(filename, "<Icon>");
            File.AppendAllText(filename, "<href>" + MainForm.NorlaNixPath + @"\GE\planeblack.png</href>");
            File.AppendAllText(filename, "</Icon>");
            File.AppendAllText(filename, "</IconStyle>");
            File.AppendAllText(filename, "</Style>");
            // Two placemarks are written. planeStyle sits at gpsAlt with absolute altitude.
            // planeBlackStyle has no altitude, so KML's default clampToGround places it on the
            // ground beneath the aircraft. Invariant culture keeps a decimal point in the numbers,
            // so the comma stays the lon,lat,alt separator on any locale.
            File.AppendAllText(filename, "<Placemark>");
            File.AppendAllText(filename, "<styleUrl>#planeStyle</styleUrl>");
            File.AppendAllText(filename, "<Point>");
            File.AppendAllText(filename, "<coordinates>" + MainForm.longitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.lattitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.gpsAlt.Value.ToString(CultureInfo.InvariantCulture) + "</coordinates>");
            File.AppendAllText(filename, "<altitudeMode>absolute</altitudeMode>");
            File.AppendAllText(filename, "</Point>");
            File.AppendAllText(filename, "</Placemark>");
            File.AppendAllText(filename, "<Placemark>");
            File.AppendAllText(filename, "<styleUrl>#planeBlackStyle</styleUrl>");
            File.AppendAllText(filename, "<Point>");
            File.AppendAllText(filename, "<coordinates>" + MainForm.longitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.lattitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "</coordinates>");
            File.AppendAllText(filename, "</Point>");
            File.AppendAllText(filename, "</Placemark>");
            // The LookAt centres on the aircraft at range alt and slider tilt. Its heading d keeps
            // the view pointing along the aircraft's heading.
            File.AppendAllText(filename, "<LookAt>");
            File.AppendAllText(filename, "<longitude>" + MainForm.longitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "</longitude>");
            File.AppendAllText(filename, "<latitude>" + MainForm.lattitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "</latitude>");
            File.AppendAllText(filename, "<altitude>" + MainForm.gpsAlt.Value.ToString(CultureInfo.InvariantCulture) + "</altitude>");
            File.AppendAllText(filename, "<range>" + alt.ToString(CultureInfo.InvariantCulture) + "</range>"); // distance caméra (m)
            File.AppendAllText(filename, "<altitudeMode>absolute</altitudeMode>");
            File.AppendAllText(filename, "<heading>" + d.ToString() + "</heading>");
            File.AppendAllText(filename, "<tilt>" + tilt.ToString() + "</tilt>");
            File.AppendAllText(filename, "</LookAt>");
            File.AppendAllText(filename, "</Document>");
            File.AppendAllText(filename, "</kml>");

            // The north-up file has the same content, except that it has no ViewerOptions, the
            // LookAt heading is fixed at 0 and the black style comes after the LookAt.
            filename = @"GE\AircraftN.kml";
            File.WriteAllText(filename, @"<?xml version=""1.0"" encoding=""UTF-8""?>");
            File.AppendAllText(filename, @"<kml xmlns=""http://www.opengis.net/kml/2.2"" xmlns:gx=""http://www.google.com/kml/ext/2.2"" xmlns:kml=""http://www.opengis.net/kml/2.2""" + Environment.NewLine);
            File.AppendAllText(filename, @"xmlns:atom=""http://www.w3.org/2005/Atom"">" + Environment.NewLine);
            File.AppendAllText(filename, "<Document>");
            File.AppendAllText(filename, "<name>NorlaNix Aircraft</name>");
            File.AppendAllText(filename, "<Style id=\"planeStyle\">");
            File.AppendAllText(filename, "<IconStyle>");
            File.AppendAllText(filename, "<scale>1.1</scale>");
            File.AppendAllText(filename, "<heading>" + d.ToString() + "</heading>");
            File.AppendAllText(filename, "<Icon>");
            File.AppendAllText(filename, "<href>" + MainForm.NorlaNixPath + @"\GE\plane.png</href>");
            File.AppendAllText(filename, "</Icon>");
            File.AppendAllText(filename, "</IconStyle>");
            File.AppendAllText(filename, "</Style>");
            File.AppendAllText(filename, "<Placemark>");
            File.AppendAllText(filename, "<styleUrl>#planeStyle</styleUrl>");
            File.AppendAllText(filename, "<Point>");
            File.AppendAllText(filename, "<coordinates>" + MainForm.longitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.lattitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.gpsAlt.Value.ToString(CultureInfo.InvariantCulture) + "</coordinates>");
            File.AppendAllText(filename, "<altitudeMode>absolute</altitudeMode>");
            File.AppendAllText(filename, "</Point>");
            File.AppendAllText(filename, "</Placemark>");
            File.AppendAllText(filename, "<LookAt>");
            File.AppendAllText(filename, "<longitude>" + MainForm.longitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "</longitude>");
            File.AppendAllText(filename, "<latitude>" + MainForm.lattitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "</latitude>");
            File.AppendAllText(filename, "<altitude>" + MainForm.gpsAlt.Value.ToString(CultureInfo.InvariantCulture) + "</altitude>");
            File.AppendAllText(filename, "<range>" + alt.ToString(CultureInfo.InvariantCulture) + "</range>"); // distance caméra (m)
            File.AppendAllText(filename, "<altitudeMode>absolute</altitudeMode>");
            // Heading 0 keeps north at the top of the view, while the icons still turn by d.
            File.AppendAllText(filename, "<heading>" + 0.ToString() + "</heading>");
            File.AppendAllText(filename, "<tilt>" + tilt.ToString() + "</tilt>");
            File.AppendAllText(filename, "</LookAt>");
            File.AppendAllText(filename, "<Style id=\"planeBlackStyle\">");
            File.AppendAllText(filename, "<IconStyle>");
            File.AppendAllText(filename, "<scale>0.8</scale>");
            File.AppendAllText(filename, "<heading>" + d.ToString() + "</heading>");
            File.AppendAllText(filename, "<Icon>");
            File.AppendAllText(filename, "<href>" + MainForm.NorlaNixPath + @"\GE\planeblack.png</href>");
            File.AppendAllText(filename, "</Icon>");
            File.AppendAllText(filename, "</IconStyle>");
            File.AppendAllText(filename, "</Style>");
            File.AppendAllText(filename, "<Placemark>");
            File.AppendAllText(filename, "<styleUrl>#planeBlackStyle</styleUrl>");
            File.AppendAllText(filename, "<Point>");
            File.AppendAllText(filename, "<coordinates>" + MainForm.longitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "," + MainForm.lattitudeAircraft.Value.ToString(CultureInfo.InvariantCulture) + "</coordinates>");
            File.AppendAllText(filename, "</Point>");
            File.AppendAllText(filename, "</Placemark>");
            File.AppendAllText(filename, "</Document>");
            File.AppendAllText(filename, "</kml>");
            // When the static FlightChartLog.GEactive is true, following ends after this tick's
            // files are written: the timer stops, the button text is reset and GEactive is
            // cleared.
            if (FlightChartLog.GEactive)
            {
                timerGE.Stop();
                btnGoogleEarth.Text = "Follow Plane in Google Earth";
                GEactive = false;
            }
        }
        #endregion
        private void label30_Click(object sender, EventArgs e)
        {

        }
        private void label32_Click(object sender, EventArgs e)
        {

        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When disposing, releases the components container if one was created, then lets the base
        /// Form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

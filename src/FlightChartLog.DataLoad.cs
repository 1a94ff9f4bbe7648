/*
 * Keeps one flight chart form's data in step. On close it saves the unit choices and frees the
 * chart images. On load it reads the flight CSV on a background worker into the shared `data` grid
 * and the `kmlAir`/`kmlGround` coordinate lists, then builds two Google Earth KML tracks, loads
 * the chart bitmap and spreads it over one or two picture boxes. The completion handler relies on
 * the fields `count`, `data`, `kmlAir` and `kmlGround` filled by `bgwData_DoWork`, so the worker
 * must finish before the completion handler runs. Last, the completion handler sets up the frame
 * trackbar and the fuel labels from the first data row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Resources;
using System.Diagnostics.Eventing.Reader;
using System.Media;
using PdfSharp.Pdf.Content.Objects;

namespace NorlaNix
{
    public partial class FlightChartLog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the unit settings to flightchartlog.ini, one token per line in a fixed order
        /// (fuel, distance, altitude, wind), logs the close, and releases the large images and
        /// arrays before the form goes away.
        /// </summary>
        private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            GEactive = false;
            string datafile = "flightchartlog.ini";
            // `WriteAllText` truncates the file, so the fuel token always becomes line one. If
            // none of the four radio buttons is checked, the file is not truncated and the three
            // appends below add to its old contents.
            if (rbGallons.Checked == true)
            {
                File.WriteAllText(datafile, "gal" + Environment.NewLine);
            }
            else if (rbLbs.Checked == true)
            {
                File.WriteAllText(datafile, "lbs"  +  Environment.NewLine);
            }
            else if (rbKilos.Checked == true)
            {
                File.WriteAllText(datafile, "kilo" + Environment.NewLine);
            }
            else if (rbLiters.Checked == true)
            {
                File.WriteAllText(datafile, "liter" + Environment.NewLine);
            }

            // Each remaining setting is a two-way choice, so exactly one token is appended for
            // distance, one for altitude and one for wind; for example, km distance, feet and
            // knots give "distkm", "altfeet", "windknt".
            if(cbDisKm.Checked == true)
            {
                File.AppendAllText(datafile, "distkm" + Environment.NewLine);
            }
            else
            {
                File.AppendAllText(datafile, "distnm" + Environment.NewLine);
            }
            
            if(cbAltMeter.Checked == true)
            {
                File.AppendAllText(datafile, "altmeter" + Environment.NewLine);
            }
            else
            {
                File.AppendAllText(datafile, "altfeet" + Environment.NewLine);
            }

            if (cbWindKm.Checked == true)
            {
                File.AppendAllText(datafile, "windkm" + Environment.NewLine);
            }
            else
            {
                File.AppendAllText(datafile, "windknt" + Environment.NewLine);
            }

            open = false;
            string time = DateTime.Now.ToString("HH:mm:ss");
            string log = "temp\\Log.txt";
            File.AppendAllText(log, time + " Close " + nameChart + Environment.NewLine);

            // The out-of-memory count is logged only when at least one error was counted, followed
            // by a separator line.
            if(counterror != 0)
            {
                File.AppendAllText(log, time + " Error Out of Memory Counts: " + counterror + Environment.NewLine);
                File.AppendAllText(log, time + " *************************** " + Environment.NewLine);
            }

            // The releases run in sequence inside one try. If any `Dispose` throws, the remaining
            // fields keep their references and only the exception is logged.
            try
            {
                imgLine.Dispose();
                imgLine = null;
                PBFlightChart.Dispose();
                PBFlightChart = null;
                PBline.Dispose();
                PBline = null;
                load.Dispose();
                load = null;
                kmlAir = null;
                kmlGround = null;
                data = null;
                GC.Collect();
            }
            catch(Exception x)
            {
                File.AppendAllText(log, time + " dispose " + x + Environment.NewLine);
            }

        }

        private void timerResize_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws a gray vertical line at x=200, spanning y 0 to 807, onto the `lineTrans` bitmap,
        /// which `imgLine` refers to after the assignment. It then shifts `PBline` 200 px left, so
        /// the line shows at the panel's left edge.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            imgLine = new Bitmap(400, 825);
            imgLine = lineTrans;
            using (Graphics g = System.Drawing.Graphics.FromImage(imgLine))
            {
                tdPen.Color = Color.Gray;
                TD1 = new System.Drawing.Point(200, 0);
                TD2 = new System.Drawing.Point(200, 807);
                g.DrawLine(tdPen, TD1, TD2);
                label15.Visible = false;
                // The current horizontal scroll offset is stored in a label that has just been
                // hidden.
                label15.Text = panel1.HorizontalScroll.Value + "";
            }

            PBline.Location = new System.Drawing.Point(-200, 0);
            PBline.Image = imgLine;

        }

        /// <summary>
        /// Runs on the background worker thread. It counts the CSV lines to size the arrays, skips
        /// the header row, and copies each record into a row of `data`. For each record it builds
        /// its KML coordinate strings and notes the takeoff, cruise and top-of-descent frames.
        /// `count` ends as the number of records read.
        /// </summary>
        private void bgwData_DoWork(object sender, DoWorkEventArgs e)
        {
            string lat = "";
            string lon = "";
            string alt = "";
            int altMax = 0;
            bool top = false;
            int cruise = 0;

            count = 0;
            string filedata = Form6.datacsvfile;
            if (File.Exists(filedata))
            {
                // Sizing uses the total line count, header included. `data` gets 50 spare rows and
                // 38 columns; a record with more than 39 fields would overflow the column index.
                int countdata = File.ReadLines(filedata).Count();
                data = new string[countdata + 50, 38];
                kmlAir = new string[countdata];
                kmlGround = new string[countdata];
                int k = 1;
                using (StreamReader sr = new StreamReader(filedata))
                {
                    String line;
                    sr.ReadLine();
                    while ((line = sr.ReadLine()) != null)
                    {
                        // `cruise` is reset per record but not otherwise read in this loop.
                        cruise = 0;
                        string[] rows = line.Split(',');
                        string[] str = new string[rows.Length - 1];
                        k = 0;
                        // The last field of every row is not copied (`k` stops at `rows.Length -
                        // 1`).
                        for (; k < rows.Length - 1; k++)
                            data[count, k] = rows[k];

                        lat = data[count, 25];
                        lon = data[count, 26];
                        // Column 8 is divided by 3.2808399, converting feet to metres for KML,
                        // written with invariant culture so the decimal separator is a dot; for
                        // example, 3281 gives about 1000.05. A non-numeric value throws and ends
                        // the worker with an error.
                        alt = (Convert.ToInt32(data[count, 8]) / 3.2808399).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        kmlAir[count] = lon + "," + lat + "," + alt;
                        // KML coordinates are longitude first, so column 26 is written ahead of
                        // column 25.
                        kmlGround[count] = lon + "," + lat;

                        // The first record whose column 9 exceeds 20 sets takeoff time and frame.
                        // `airBorn` is a field not reset here, so a value left true by an earlier
                        // run blocks this.
                        if (Convert.ToInt32(data[count, 9]) > 20 & airBorn == false)
                        {
                            airBorn = true;
                            starttime = data[count, 0];
                            airborn = count;
                        }

                        // `altMax` only follows the climb in steps of more than 200. For example,
                        // with `altMax` 10000, a reading of 10150 is ignored and 10250 becomes the
                        // new maximum, with `frameCruise` moving to that row.
                        if (Convert.ToInt32(data[count, 8]) > altMax + 200)
                        {
                            altMax = Convert.ToInt32(data[count, 8]);
                            frameCruise = count;
                        }

                        // The first reading more than 200 below the running maximum marks top of
                        // descent, once only. For example, with `altMax` 35000, a reading of 34750
                        // sets `frameTopdescent`.
                        if (Convert.ToInt32(data[count, 8]) < altMax - 200 & top == false)
                        {
                            frameTopdescent = count;
                            top = true;
                        }

                        count++;

                        // Progress is pushed every 1000 records. `Invoke` is needed because labels
                        // may only be touched from the UI thread.
                        if (count % 1000 == 0)
                        {
                            lblTotFrame.Invoke((MethodInvoker)delegate
                            {
                                lblTotFrame.Text = count + "";
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker. On a worker error it logs, shows "No Data Found"
        /// and disables the trackbar, then stops. Otherwise it writes the KML files, loads and fits
        /// the chart image, and fills the frame and fuel controls.
        /// </summary>
        private void bgwData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                File.AppendAllText("temp\\Log.txt", DateTime.Now.ToString("HH:mm:ss") + " error data " + e.Error + Environment.NewLine);
                label2.Text = "";
                lblBottum.Text = "No Data Found";
                trackBar1.Enabled = false;
                return;
            }
            int zoom = 6000;
            int tilt = 65;

            // The coordinate lists go to temporary files first, so that each can be streamed after
            // a KML header into the final track file.
            File.WriteAllLines(fileLatLonA, kmlAir.ToArray());
            File.WriteAllLines(fileLatLonG, kmlGround.ToArray());

            string fileheader = "GE\\header.kml";
            // The header places a marker and a camera (`LookAt`) at `Form4.lon`/`Form4.lat`, 6000
            // m range, 65 degree tilt. It ends with an open `coordinates` element that the copied
            // coordinate lines fill.
            File.WriteAllText(fileheader, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"" + Environment.NewLine);
            File.AppendAllText(fileheader, "xmlns:gx=\"http://www.google.com/kml/ext/2.2\">" + Environment.NewLine);
            File.AppendAllText(fileheader, "<Document>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<coordinates>" + Form4.lon + "," + Form4.lat + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(fileheader, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<LookAt>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<longitude>" + Form4.lon + "</longitude>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<latitude>" + Form4.lat + "</latitude>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<altitude>" + (0) + "</altitude>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<range>" + zoom + "</range>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<heading>0</heading>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<tilt>" + tilt + "</tilt>" + Environment.NewLine);
            File.AppendAllText(fileheader, "</LookAt>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<LineString>" + Environment.NewLine);
            File.AppendAllText(fileheader, "<coordinates>" + Environment.NewLine);

            string fileAir = "GE\\TrackAir.kml";
            File.Delete(fileAir);
            // The track file is rebuilt by copying the header bytes and then the coordinate bytes
            // in order; swapping the two would put the points before the opening tags.
            using (var stream = File.Create(fileAir))
            {
                string[] files = new[] { fileheader, fileLatLonA };
                foreach (var file in files)
                {
                    using (var fileStream = File.OpenRead(file))
                    {
                        fileStream.CopyTo(stream);
                    }
                }
            }


            File.AppendAllText(fileAir, "</coordinates>" + Environment.NewLine);
            // `altitudeMode` absolute makes the air track use the metre heights from the third
            // coordinate value.
            File.AppendAllText(fileAir, "<altitudeMode>absolute</altitudeMode>" + Environment.NewLine);
            File.AppendAllText(fileAir, "</LineString>" + Environment.NewLine);
            File.AppendAllText(fileAir, "<Style>" + Environment.NewLine);
            File.AppendAllText(fileAir, "<LineStyle>" + Environment.NewLine);
            // KML reads colours as alpha, blue, green, red, so FF0000FF is opaque red.
            File.AppendAllText(fileAir, "<color>#FF0000FF</color>" + Environment.NewLine);
            File.AppendAllText(fileAir, "<width>3</width>" + Environment.NewLine);
            File.AppendAllText(fileAir, "</LineStyle>" + Environment.NewLine);
            File.AppendAllText(fileAir, "</Style>" + Environment.NewLine);
            File.AppendAllText(fileAir, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(fileAir, "</Document>" + Environment.NewLine);
            File.AppendAllText(fileAir, "</kml>" + Environment.NewLine);

            // This path is the same as the first header, so it is rewritten here only after
            // `TrackAir.kml` has been built from it. This version has no `altitudeMode` inside
            // `LookAt`.
            string fileheader2 = "GE\\header.kml";
            File.WriteAllText(fileheader2, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<kml xmlns=\"http://www.opengis.net/kml/2.2\"" + Environment.NewLine);
            File.AppendAllText(fileheader2, "xmlns:gx=\"http://www.google.com/kml/ext/2.2\">" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<Document>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<coordinates>" + Form4.lon + "," + Form4.lat + "</coordinates>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<LookAt>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<longitude>" + Form4.lon + "</longitude>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<latitude>" + Form4.lat + "</latitude>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<altitude>" + (0) + "</altitude>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<range>" + zoom + "</range>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<heading>0</heading>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<tilt>" + tilt + "</tilt>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "</LookAt>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<LineString>" + Environment.NewLine);
            File.AppendAllText(fileheader2, "<coordinates>" + Environment.NewLine);

            string fileGround = "GE\\TrackGround.kml";
            File.Delete(fileGround);
            using (var stream1 = File.Create(fileGround))
            {
                string[] files = new[] { fileheader2, fileLatLonG };
                foreach (var file in files)
                {
                    using (var fileStream = File.OpenRead(file))
                    {
                        fileStream.CopyTo(stream1);
                    }
                }
            }

            // The ground track sets no `altitudeMode` on its `LineString`, so KML's default of
            // clamping to the ground applies; its points carry only longitude and latitude. The
            // colour ff0080ff is opaque orange.
            File.AppendAllText(fileGround, "</coordinates>" + Environment.NewLine);
            File.AppendAllText(fileGround, "</LineString>" + Environment.NewLine);
            File.AppendAllText(fileGround, "<Style>" + Environment.NewLine);
            File.AppendAllText(fileGround, "<LineStyle>" + Environment.NewLine);
            File.AppendAllText(fileGround, "<color>#ff0080ff</color>" + Environment.NewLine);
            File.AppendAllText(fileGround, "<width>3</width>" + Environment.NewLine);
            File.AppendAllText(fileGround, "</LineStyle>" + Environment.NewLine);
            File.AppendAllText(fileGround, "</Style>" + Environment.NewLine);
            File.AppendAllText(fileGround, "</Placemark>" + Environment.NewLine);
            File.AppendAllText(fileGround, "</Document>" + Environment.NewLine);
            File.AppendAllText(fileGround, "</kml>" + Environment.NewLine);

            // The temporary files are deleted only after both tracks are built. `fileheader2` is
            // the single header path used by both.
            File.Delete(fileLatLonA);
            File.Delete(fileLatLonG);
            File.Delete(fileheader2);

            string time = DateTime.Now.ToString("HH:mm:ss");
            File.AppendAllText("temp\\Log.txt", time + " loading file: " + Form6.flightchartfile + Environment.NewLine);

            // If the primary loader throws, the chart is loaded with `Image.FromFile` instead; if
            // that also throws, the exception leaves this handler.
            try
            {
                load = ReadBitmapFromFile(Form6.flightchartfile);
            }
            catch(Exception ex)
            {
                File.AppendAllText("temp\\Log.txt", time + " error load " + ex + Environment.NewLine);
                load = System.Drawing.Image.FromFile(Form6.flightchartfile);
            }

            // Cropping to `count` gives one pixel column per frame; for example, 4200 frames keep
            // the left 4200 x 825 px. `count` above 65000 or zero makes `Clone` throw, which is
            // caught and logged with the frame count.
            if(load.Width == 65000) // charts of 65000px width are cropped to the number of frames
            {
                try
                {
                    int x = 0;
                    int y = 0;
                    int w = count; // width map to crop
                    int h = 825;

                    try
                    {
                        // `load` is replaced by a same-size copy made with `GetThumbnailImage` and
                        // the old image is disposed; if making the copy fails, only a memory error
                        // is logged and the original is used.
                        var thumb = load.GetThumbnailImage(load.Width, load.Height, null, IntPtr.Zero);
                        load.Dispose();
                        load = thumb;
                    }
                    catch
                    {
                        File.AppendAllText("temp\\Log.txt", time + " error memory " + Environment.NewLine);
                    }

                    using (var tmp = new Bitmap(load, 65000, 825))
                    {
                        var crop = tmp.Clone(new Rectangle(x, y, w, h), tmp.PixelFormat);
                        load.Dispose();
                        load = crop;
                    }
                }
                catch(Exception ex)
                {
                    time = DateTime.Now.ToString("HH:mm:ss");
                    File.AppendAllText("temp\\Log.txt", time + " error crop " + ex + Environment.NewLine);
                    File.AppendAllText("temp\\Log.txt", time + " parameter: " + count + Environment.NewLine);
                }
            }

            // check the size of the chart, if over 32500px pictureBox size will crash
            try
            {
                // Wider charts are split across two picture boxes. `load1` holds pixels 0 to 32499
                // in `PBFlightChart`, and `load2` holds the rest in `pb1`, placed at x=32500. For
                // example, a 40000 px chart gives a 7500 px second part and a 7650 px wide `pb1`.
                if (load.Width > 32500)
                {
                    int x1 = 0;
                    int y1 = 0;
                    int w1 = 32500; // width map to crop
                    int h1 = 825;

                    try
                    {
                        load = load.GetThumbnailImage(load.Width, load.Height, null, IntPtr.Zero);
                    }
                    catch
                    {
                        File.AppendAllText("temp\\Log.txt", time + " error memory " + Environment.NewLine);
                    }
        

                    load1 = new Bitmap(32500, 825);
                    var temp = new Bitmap(load, load.Width, 825);
                    load1 = temp.Clone(new Rectangle(x1, y1, w1, h1), temp.PixelFormat);

                    x1 = 32500;
                    y1 = 0;
                    w1 = load.Width - 32500; // width map to crop
                    h1 = 825;

                    try
                    {
                        load = load.GetThumbnailImage(load.Width, load.Height, null, IntPtr.Zero);
                    }
                    catch
                    {
                        File.AppendAllText("temp\\Log.txt", time + " error memory " + Environment.NewLine);
                    }

                    load2 = new Bitmap(w1, 825);
                    load2 = temp.Clone(new Rectangle(x1, y1, w1, h1), temp.PixelFormat);

                    // The second part is drawn onto a 32650 px canvas with a 150 px blank strip
                    // after it, so the chart can scroll past its last frame.
                    img1 = new Bitmap(32650, 825);
                    img2 = new Bitmap(150, 825);
                    using (Graphics gp = System.Drawing.Graphics.FromImage(img1))
                    {
                        gp.DrawImage(load2, 0, 0);
                        gp.DrawImage(img2, load2.Width, 0);
                    };

                    load2 = img1;
                    Size sz = new Size(32500, 825);
                    PBFlightChart.Size = sz;
                    PBFlightChart.Image = new Bitmap(32500, 825);

                    pb1.Size = sz;
                    pb1.Image = new Bitmap(load.Width - 32500 + 150, 825);
                    sz = new Size(load.Width - 32500 + 150, 825);
                    pb1.Size = sz;

                    PBFlightChart.Location = new Point(0, 0);
                    pb1.Parent = panel1;
                    pb1.Visible = true;
                    pb1.Location = new Point(32500, 0);

                    PBFlightChart.Image = load1;
                    pb1.Image = load2;

                }
                else
                {
                    // A narrower chart stays in one box, with 150 blank pixels added on the right;
                    // for example, 20000 px becomes 20150. `pb1` gets the same size but no image
                    // here.
                    w = load.Width + 150;
                    img1 = new Bitmap(w, 825);
                    img2 = new Bitmap(150, 825);
                    using (Graphics gp = System.Drawing.Graphics.FromImage(img1))
                    {
                        gp.DrawImage(load, 0, 0);
                        gp.DrawImage(img2, load.Width, 0);
                    };
                    load1 = img1;
                    PBFlightChart.Image = new Bitmap(w, 825);

                    PBFlightChart.Location = new Point(0, 0);
                    Size sz = new Size(w, 825);
                    pb1.Size = PBFlightChart.Size = sz;

                    PBFlightChart.Image = load1;
                }
            }
            catch(Exception ex)
            {
                time = DateTime.Now.ToString("HH:mm:ss");
                File.AppendAllText("temp\\Log.txt", time + " error picturebox " + ex + Environment.NewLine);
                string message = "Error occured, try to open the file from the Logbook or Restart NorlaNix";

                // A temporary topmost form owns the message box so it appears above other windows.
                Form f = new Form() { TopMost = true };
                MessageBox.Show(f, message, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // The trackbar covers frames 1 to `count`, while the total label shows `count - 1`.
            // `scroll()` is called after the value is set to 1, so the display starts at the first
            // frame.
            trackBar1.Maximum = count;
            trackBar1.Minimum = 1;
            lblTotFrame.Text = (count - 1) + "";
            lblFrame.Text = "1";
            trackBar1.Value = 1;
            scroll();

            time = DateTime.Now.ToString("HH:mm:ss");
            File.AppendAllText("temp\\Log.txt", time + " Frames: " + count + Environment.NewLine);

            panel1.AutoScroll = true;
            label2.Text = "";
            // The compose buffers are dropped and a collection is forced because the chart bitmaps
            // can take hundreds of megabytes.
            img1 = null;
            img2 = null;
            GC.Collect();

            double lbs = 0;
            // clamp the fuel weight per gallon to 6 - 6.7 lbs
            try
            {
                // Column 36 of the first record gives the fuel weight per gallon. If it cannot be
                // parsed, `fuelWpG` keeps its earlier value.
                fuelWpG = Convert.ToDouble(data[0, 36]);
                if (fuelWpG > 6.7)
                {
                    fuelWpG = 6.7;
                }
                if (fuelWpG < 6)
                {
                    fuelWpG = 6;
                }
            }
            catch
            {

            }
            lblFuelWpG.Text = String.Format("{0:0.00}", fuelWpG) + " Lbs";
            // Column 35 is a fuel weight in pounds. Gallons divide it by `fuelWpG`, kilos multiply
            // it by 0.453592, and litres divide it by a fixed factor; for example, 10000 lbs at
            // 6.7 gives 1493 gal and 4536 kg.
            lbs = Convert.ToDouble(data[0, 35]);
            lblLbs.Text = String.Format("{0:N0}", lbs);
            lblGal.Text = String.Format("{0:N0}", Math.Round(lbs / fuelWpG, 0));
            lblKilo.Text = String.Format("{0:N0}", Math.Round(lbs * 0.453592, 0));
            lblLiter.Text = String.Format("{0:N0}", Math.Round(lbs / 1.759788825340959, 0));

        }
    }
}

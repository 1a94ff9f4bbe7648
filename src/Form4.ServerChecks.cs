/*
 * Writes a flight's recorded samples to a comma-separated chart file and its events to GPX header
 * and waypoint text, rotates images for display, and checks or posts to web pages to report
 * status. MMakeFlightChart turns parallel per-sample arrays into one line per sample. MakeGpx and
 * MakeGpxExt overwrite their files with a fresh GPX header, and WayPoint and WayPointExt then
 * append one waypoint element per call to filegpx1 and filegpx3. The header method must therefore
 * run before its waypoint method for the file to start with the header. Most network checks follow
 * one pattern: open a read on a server page, turn any exception into false, and return a bool.
 * LogMessage appends timestamped lines to a text log and swallows every error.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataGridView = System.Windows.Forms.DataGridView;
using Document = PdfSharp.Pdf.PdfDocument;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using Page = PdfSharp.Pdf.PdfPage;
using Process = System.Diagnostics.Process;
using Screen = System.Windows.Forms.Screen;
using SelectionMode = System.Windows.Forms.SelectionMode;
using Timer = System.Windows.Forms.Timer;
using Rectangle = System.Drawing.Rectangle;
using System.Collections.Specialized;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Builds one comma-separated line per recorded sample, for indexes 0 to counterFlightChart
        /// - 1. Every array read below must hold at least counterFlightChart entries, or the loop
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void MMakeFlightChart()
        {
            var j = 0;
            // With counterFlightChart at 0 the array is empty, and the file below is still
            // created, with no lines in it.
            var sb = new string[counterFlightChart];

            while (j < counterFlightChart)
            {
                // Each line ends with a trailing comma, so splitting a line on commas gives 22
                // values followed by one empty field.
                sb[j] = (IAS[j]).ToString()+","+ (GSP[j]).ToString() + "," + (THRUST[j]).ToString() + ","
                + (VSP[j]).ToString() + "," +(PITCH[j]).ToString() + ","
                + (ALT[j]).ToString() + "," + (GALT[j]).ToString() + ","
                + (FLAP[j]).ToString() + "," + (SPOIL[j]).ToString() + "," +(AP[j]).ToString() + ","
                + (AS[j]).ToString() + "," + (GEAR[j]).ToString() + "," +(AOA[j]).ToString() + ","
                + (GFORCE[j]).ToString() + "," + (BANK[j]).ToString() + "," +(RUD[j]).ToString() + ","
                + (RUD[j]).ToString() + "," + (WIND[j]).ToString() + "," +(TDown[j]).ToString() + ","
                + (WINDDIR[j]).ToString() + ","+(HDG[j]).ToString() + "," +(CRS[j]).ToString() + ",";
                j = j + 1;
            }
           
            // This StreamWriter constructor overwrites any file at fileflightchart, so each call
            // replaces the previous chart rather than adding to it.
            using (StreamWriter outputFile = new StreamWriter(fileflightchart))
            {
                foreach (string line in sb)
                    outputFile.WriteLine(line);

            }

        }

        /// <summary>
        /// Starts a new GPX log. It writes the metadata header to filegpx1 and the opening of a
        /// named track to filegpx2, and overwrites both, so a call in mid-flight discards the
        /// waypoints already logged.
        /// </summary>
        public void MakeGpx(string name)
        {
            // With GPS logging off nothing is written, and WayPoint and WayPointExt return early
            // under the same flag.
            if (GpsLogging == false) return;

            var sb = new string[7];
            var sb2 = new string[4];
            // fsDate runs before the header is built, so the name and time lines use the values
            // fsdate and gpxdate hold after that call.
            fsDate();
            sb[0] = "<?xml version='1.0' encoding='UTF-8' standalone='yes' ?>";
            // The gpx element is opened here but not closed. In filegpx2 the trk and trkseg
            // elements are also left open, so neither file is complete XML until closing tags are
            // appended.
            sb[1] = "<gpx version=\"1.1\" xmlns=\"https://www.topografix.com/GPX/1/1\" xmlns:xsi=\"https://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"https://www.topografix.com/GPX/1/1 https://www.topografix.com/GPX/1/1/gpx.xsd\" creator=\"NorlaNix\">";
            sb[2] = "<metadata>";
            sb[3] = "<name>NorlaNix " + fsdate + "</name>";
            sb[4] = "<author>www.simlogger.example</author>";
            sb[5] = "<time>" + gpxdate + "</time>";
            sb[6] = "</metadata>";
            using (StreamWriter outputFile = new StreamWriter(filegpx1))
            {
                foreach (string line in sb)
                    outputFile.WriteLine(line);
            }

            // filegpx2 gets only the track opening with the given name, kept apart from the
            // waypoint header in filegpx1.
            sb2[0] = "<trk>";
            sb2[1] = "<name>" + name + "</name>";
            sb2[2] = "<creationtime>" + gpxdate + "</creationtime>";
            sb2[3] = "<trkseg>";
            using (StreamWriter outputFile = new StreamWriter(filegpx2))
            {
                foreach (string line in sb2)
                    outputFile.WriteLine(line);
            }
        }

        /// <summary>
        /// Writes the same metadata header as MakeGpx, but only to filegpx3 and with no track
        /// section. It overwrites the file, and WayPointExt later appends waypoints to it.
        /// </summary>
        public void MakeGpxExt(string name)
        {
            if (GpsLogging == false) return;

            var sb = new string[7];
               
            fsDate();
            sb[0] = "<?xml version='1.0' encoding='UTF-8' standalone='yes' ?>";
            sb[1] = "<gpx version=\"1.1\" xmlns=\"https://www.topografix.com/GPX/1/1\" xmlns:xsi=\"https://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"https://www.topografix.com/GPX/1/1 https://www.topografix.com/GPX/1/1/gpx.xsd\" creator=\"NorlaNix\">";
            sb[2] = "<metadata>";
            sb[3] = "<name>NorlaNix " + fsdate + "</name>";
            sb[4] = "<author>www.simlogger.example</author>";
            sb[5] = "<time>" + gpxdate + "</time>";
            sb[6] = "</metadata>";
            using (StreamWriter outputFile = new StreamWriter(filegpx3))
            {
                foreach (string line in sb)
                    outputFile.WriteLine(line);
            }

        }

        /// <summary>
        /// Appends one line to temp\Log.txt, prefixed with the local time to the millisecond and no
        /// separator. Callers start their message with a space, so " Takeoff respond: 120 ms." is
        /// logged as "14:03:22.517 Takeoff respond: 120 ms.".
        /// </summary>
        public static void LogMessage(string mes)
        {
            try
            {
                string time;
                time = @DateTime.Now.ToString("HH:mm:ss.fff");
                // The relative path resolves against the process's current directory. Any failure,
                // such as a missing temp folder, is swallowed by the empty catch, so logging never
                // throws to its caller.
                File.AppendAllText(@"temp\Log.txt", time + mes + Environment.NewLine);
            }
            catch { }
        }

        /// <summary>
        /// Appends one GPX waypoint element to filegpx1 that describes the current flight state.
        /// The name both labels the point and decides which altitude and distance figures are
        /// shown.
        /// </summary>
        public  void WayPoint(string name)
        {
            if (GpsLogging == false) return;
            var dist = lblDistcur.Text;
            double altw = MainForm.AltChart.Value;
            double thrust = Math.Round(MainForm.Throttle.Value * 100);
            // 3.2808399 is feet per metre, so an AltChart value of 1000 becomes 3281 after
            // rounding.
            double iAlt = Math.Round(MainForm.AltChart.Value * 3.2808399);
            // The AGL figure subtracts Galt4.Value / 65536, converted by the same factor. For
            // example, 500 and a Galt4 of 200 * 65536 give round(1640.42 - 656.17) = 984.
            double alt = Math.Round(MainForm.AltChart.Value * 3.2808399 - MainForm.Galt4.Value / 65536 * 3.2808399);
            var apOn = "Off";
            var atOn = "Off";
            if (ApOn)
                apOn = "On";
            if (AtOn)
                atOn = "On";

            fsDate();
            // Dividing by 128 gives the figure written on the IAS line, so a raw 19200 gives 150.
            ias = MainForm.Ias.Value / 128;

            // Flap events show ialt instead of the computed MSL altitude. "FlapsUp" also contains
            // "Flap", so it takes this first branch and keeps the computed AGL rather than the
            // gear branch's rounded galt.
            if (name.Contains("Flap"))
                iAlt = ialt;
            else if (name == "GearDown" | name == "GearUp" | name == "A-Pilot Off" | name == "A-Speed Off" | name == "A-Pilot On" | name == "A-Speed On" | name == "FlapsUp")
                alt = Math.Round(galt);
            else if (name == "TD" | name == "AirBorne")
                alt = 0;
            else if (name == "50")
            {
                // Each height-callout name fixes AGL at the called height and replaces the
                // distance label text with distnav rounded to two places, so 1.23456 becomes
                // "1.23Nm.".
                alt = 50;
                dist = Math.Round(distnav,2) + "Nm.";
            }
            else if (name == "100")
            {
                alt = 100;
                dist = Math.Round(distnav,2) + "Nm.";
            }
            else if (name == "200")
            {
                alt = 200;
                dist = Math.Round(distnav,2) + "Nm.";
            }
            else if (name == "300")
            {
                alt = 300;
                dist = Math.Round(distnav,2) + "Nm.";
            }
            else if (name == "400")
            {
                alt = 400;
                dist = Math.Round(distnav,2) + "Nm.";
            }
            else if (name == "500")
            {
                alt = 500;
                dist = Math.Round(distnav,2) + "Nm.";
            }
            else if (name == "1000")
            {
                alt = 1000;
                dist = Math.Round(distnav,2) + "Nm.";
            }
            // This test runs after the chain above, so the stored maximum-speed snapshot overrides
            // every earlier choice. lat, lon, gpxdate, ias and the other assigned fields keep the
            // snapshot values after this call, until something else sets them.
            if (name == "Maximum Speed")
            {
                lat = speedMaxLat;
                lon = speedMaxLon;
                iAlt = speedMaxIalt;
                altw = speedMaxAltW;
                alt = speedMaxAlt;
                gpxdate = speedMaxTime;
                ias = speedMaxIas;
                iasg = speedMaxIasg;
                vst = speedMaxVst;
                wind = speedMaxWind;
                winddirection = speedMaxWinddir;
                course = speedMaxCourse;
                heading = speedMaxHeading;
                dist = speedMaxDistan;
                thrust = speedMaxThrust;
            }
            // Each AppendAllText call opens, writes and closes filegpx1. The element is built from
            // one write per line, and the file is created without a header if MakeGpx has not run.
            File.AppendAllText(filegpx1,
                "<wpt lat=\"" + lat + "\" lon=\"" + lon + "\">" + Environment.NewLine);
            File.AppendAllText(filegpx1, "<ele>" + altw + "</ele>" + Environment.NewLine);
            File.AppendAllText(filegpx1, "<time>" + gpxdate + "</time>" + Environment.NewLine);
            File.AppendAllText(filegpx1, "<name>" + name + "</name>" + Environment.NewLine);
            File.AppendAllText(filegpx1, "<desc>" + Environment.NewLine);
            File.AppendAllText(filegpx1, "Alt (MSL) : " + iAlt + " Ft." + Environment.NewLine);
            File.AppendAllText(filegpx1, "Alt (AGL) : " + alt + " Ft." + Environment.NewLine);
            File.AppendAllText(filegpx1, "IAS : " + ias + " Knt." + Environment.NewLine);
            File.AppendAllText(filegpx1, "GSP : " + iasg + " Knt." + Environment.NewLine);
            File.AppendAllText(filegpx1, "VSP : " + vsp + " Ft." + Environment.NewLine);
            File.AppendAllText(filegpx1, "Bank : " + bank + "°" + Environment.NewLine);
            File.AppendAllText(filegpx1, "Pitch : " + pitch + "°" + Environment.NewLine);
            File.AppendAllText(filegpx1, "G-Force : " + gforce + " G" + Environment.NewLine);
            File.AppendAllText(filegpx1, "AOA : " + aoa + Environment.NewLine);
            File.AppendAllText(filegpx1, "Flap : " + flaps + "°" + Environment.NewLine);
            File.AppendAllText(filegpx1, "Wind : " + winddirection + "° " + wind + " Knt. " + Environment.NewLine);
            File.AppendAllText(filegpx1, "Course : " + course + "° " + Environment.NewLine);
            File.AppendAllText(filegpx1, "Heading : " + heading + "° " + Environment.NewLine);
            File.AppendAllText(filegpx1, "Distance : " + dist + Environment.NewLine);
            File.AppendAllText(filegpx1, "AutoPilot : " + apOn + Environment.NewLine);
            File.AppendAllText(filegpx1, "AutoSpeed : " + atOn + Environment.NewLine);
            // The thrust line also closes the desc element, so it must stay the last line of the
            // description.
            File.AppendAllText(filegpx1, "Thrust : " + thrust + "%</desc>" + Environment.NewLine);
            File.AppendAllText(filegpx1, "</wpt>" + Environment.NewLine);


        }

        /// <summary>
        /// Uses the same waypoint layout as WayPoint, but appends to filegpx3 and applies no
        /// per-name overrides, so name only fills the name element.
        /// </summary>
        public void WayPointExt(string name)
        {
            if (GpsLogging == false) return;
            var dist = lblDistcur.Text;
            double altw = MainForm.AltChart.Value;
            double thrust = Math.Round(MainForm.Throttle.Value * 100);
            double iAlt = Math.Round(MainForm.AltChart.Value * 3.2808399);
            // AGL here subtracts alternateElev after the feet conversion, with no scaling.
            // RwInfoRaas sets alternateElev from the airport's Altitude value when a landing chart
            // is searched, so 1000 and an elevation of 281 give 3281 - 281 = 3000.
            double alt = Math.Round(MainForm.AltChart.Value * 3.2808399 - alternateElev);
            var apOn = "Off";
            var atOn = "Off";
            if (ApOn)
                apOn = "On";
            if (AtOn)
                atOn = "On";

            fsDate();
            ias = MainForm.Ias.Value / 128;

            File.AppendAllText(filegpx3,
                "<wpt lat=\"" + lat + "\" lon=\"" + lon + "\">" + Environment.NewLine);
            File.AppendAllText(filegpx3, "<ele>" + altw + "</ele>" + Environment.NewLine);
            File.AppendAllText(filegpx3, "<time>" + gpxdate + "</time>" + Environment.NewLine);
            File.AppendAllText(filegpx3, "<name>" + name + "</name>" + Environment.NewLine);
            File.AppendAllText(filegpx3, "<desc>" + Environment.NewLine);
            File.AppendAllText(filegpx3, "Alt (MSL) : " + iAlt + " Ft." + Environment.NewLine);
            File.AppendAllText(filegpx3, "Alt (AGL) : " + alt + " Ft." + Environment.NewLine);
            File.AppendAllText(filegpx3, "IAS : " + ias + " Knt." + Environment.NewLine);
            File.AppendAllText(filegpx3, "GSP : " + iasg + " Knt." + Environment.NewLine);
            File.AppendAllText(filegpx3, "VSP : " + vsp + " Ft." + Environment.NewLine);
            File.AppendAllText(filegpx3, "Bank : " + bank + "°" + Environment.NewLine);
            File.AppendAllText(filegpx3, "Pitch : " + pitch + "°" + Environment.NewLine);
            File.AppendAllText(filegpx3, "G-Force : " + gforce + " G" + Environment.NewLine);
            File.AppendAllText(filegpx3, "AOA : " + aoa + Environment.NewLine);
            File.AppendAllText(filegpx3, "Flap : " + flaps + "°" + Environment.NewLine);
            File.AppendAllText(filegpx3, "Wind : " + winddirection + "° " + wind + " Knt. " + Environment.NewLine);
            File.AppendAllText(filegpx3, "Course : " + course + "° " + Environment.NewLine);
            File.AppendAllText(filegpx3, "Heading : " + heading + "° " + Environment.NewLine);
            File.AppendAllText(filegpx3, "Distance : " + dist + Environment.NewLine);
            File.AppendAllText(filegpx3, "AutoPilot : " + apOn + Environment.NewLine);
            File.AppendAllText(filegpx3, "AutoSpeed : " + atOn + Environment.NewLine);
            File.AppendAllText(filegpx3, "Thrust : " + thrust + "%</desc>" + Environment.NewLine);
            File.AppendAllText(filegpx3, "</wpt>" + Environment.NewLine);


        }

        /// <summary>
        /// Returns a new bitmap the same size as img, with img drawn turned by rotationAngle
        /// degrees around its centre; positive angles turn clockwise in screen coordinates. Corners
        /// that turn outside the frame are clipped, and areas left uncovered stay transparent.
        /// </summary>
        public static Image RotateImage(Image img, float rotationAngle)
        {
            //create an empty Bitmap image
            var bmp = new Bitmap(img.Width, img.Height);
            //turn the Bitmap into a Graphics object
            var gfx = Graphics.FromImage(bmp);
            //now we set the rotation point to the center of our image
            gfx.TranslateTransform((float)bmp.Width / 2, (float)bmp.Height / 2);
            //now rotate the image
            gfx.RotateTransform(rotationAngle);
            // Moving back by the same amount after rotating lets the draw at 0,0 land so that the
            // image centre stays fixed. Without the first translation, the image would turn around
            // its top-left corner.
            gfx.TranslateTransform(-(float)bmp.Width / 2, -(float)bmp.Height / 2);
            //set the InterpolationMode to HighQualityBicubic so to ensure a high
            //quality image once it is transformed to the specified size
            gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gfx.DrawImage(img, new Point(0, 0));
            // Only the Graphics object is disposed here. img is left as it was, and the caller
            // owns the returned bitmap and must dispose it.
            gfx.Dispose();
            //return the image
            return bmp;
        }

        /// <summary>
        /// Works like RotateImage, but the pivot is the fixed pixel 641,112 instead of the centre.
        /// The source image must have its turning point at that pixel, and the output keeps the
        /// input size.
        /// </summary>
        public static Image RotateGlideSlope(Image img, float rotationAngle) 
        {
            //create an empty Bitmap image
            var bmp = new Bitmap(img.Width, img.Height);
            //turn the Bitmap into a Graphics object
            var gfx = Graphics.FromImage(bmp);
            //now we set the fixed rotation point of the glide slope
            gfx.TranslateTransform(641, 112);
            //now rotate the image
            gfx.RotateTransform(rotationAngle);
            gfx.TranslateTransform(-641, -112);
            //set the InterpolationMode to HighQualityBicubic so to ensure a high
            //quality image once it is transformed to the specified size
            gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gfx.DrawImage(img, new Point(0, 0));
            gfx.Dispose();
            //return the image
            return bmp;
        }

        /// <summary>
        /// Tests connectivity by opening a read stream to a public web page and closing it at once.
        /// Any exception, such as no network or a name lookup failure, gives false.
        /// </summary>
        public static bool CheckConnect()
        {
            var myUrl = "https://www.google.com";
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(myUrl))
                    return true;
            }
            catch
            {
                // The empty catch makes every failure look the same, so callers can't tell a
                // timeout from an unreachable host.
                return false;
            }
        }

        /// <summary>
        /// Posts the client details to the start page only after the online page opens. It returns
        /// true only for a non-empty reply, and false for an empty reply or any exception in either
        /// request.
        /// </summary>
        public static bool CheckServer(string OS)
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/online" + php))
                {
                    var s = "";
                    var postData = "true";
                    // The array alternates field names and their values: OsName, Fsqcversion,
                    // Norlanix, SimVersion, FsuipcVersion and Widefs.
                    s = Web.GetPost(U + "/fsqcstart" + php,
                        new[]
                        {
                            "OsName", OS, "Fsqcversion", MainForm.version, "Norlanix", postData, "SimVersion",
                            MainForm.simversionfull, "FsuipcVersion", MainForm.fsuipc, "Widefs", MainForm.widefs
                        });
                    Console.WriteLine(s);
                    if (s != "")
                        return true;
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the online page and posts the same fields as CheckServer, but to the sendfile
        /// page. It returns true whatever the reply is, and false only when a request throws.
        /// </summary>
        public static bool CheckErrorSendFile(string OS)
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/online" + php))
                {
                    var postData = "true";
                    var s = Web.GetPost(U + "/sendfile" + php,
                        new[]
                        {
                            "OsName", OS, "Fsqcversion", MainForm.version, "Norlanix", postData, "SimVersion",
                            MainForm.simversionfull, "FsuipcVersion", MainForm.fsuipc,"Widefs", MainForm.widefs
                        });
                    Console.WriteLine(s);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same check and post as CheckErrorSendFile, sent to the error-report chart page.
        /// </summary>
        public static bool CheckErrorReportChart(string OS)
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/online" + php))
                {
                    var postData = "true";
                    var s = Web.GetPost(U + "/errorreportchart" + php,
                        new[]
                        {
                            "OsName", OS, "Fsqcversion", MainForm.version, "Norlanix", postData, "SimVersion",
                            MainForm.simversionfull, "FsuipcVersion", MainForm.fsuipc, "Widefs", MainForm.widefs
                        });
                    Console.WriteLine(s);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Same check and post as CheckErrorSendFile, sent to the error-report PDF page.
        /// </summary>
        public static bool CheckErrorReportPdf(string OS)
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/online" + php))
                {
                    var postData = "true";
                    var s = Web.GetPost(U + "/errorreportpdf" + php,
                        new[]
                        {
                            "OsName", OS, "Fsqcversion", MainForm.version, "Norlanix", postData, "SimVersion",
                            MainForm.simversionfull, "FsuipcVersion", MainForm.fsuipc, "Widefs", MainForm.widefs
                        });
                    Console.WriteLine(s);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This async void wrapper lets synchronous code start the landing report without blocking.
        /// The returned bool is ignored, and ChecklandingAsync catches every exception, so none
        /// reaches the form.
        /// </summary>
        private async void Checklanding(string OS)
        {
            await ChecklandingAsync(OS);
        }

        /// <summary>
        /// Posts the landing report as form fields and logs the round-trip time. OsName carries the
        /// OS text with email appended directly, no separator, and any failure returns false.
        /// </summary>
        public static async Task<bool> ChecklandingAsync(string OS)
        {
            System.Diagnostics.Stopwatch swatch = new System.Diagnostics.Stopwatch();
            swatch.Restart();
            swatch.Start();

            try
            {
                using (WebClient webClient = new WebClient())
                {
                    System.Collections.Specialized.NameValueCollection postData = new System.Collections.Specialized.NameValueCollection()
                    {
                        {"OsName", OS + email },
                        {"Fsqcversion", MainForm.version },
                        {"Norlanix", "true" },
                        {"SimVersion", MainForm.simversionfull },
                        {"FsuipcVersion", MainForm.fsuipc },

                    };
                    string url = U + "/landing" + php;
                    // Awaiting the upload hands control back to the caller while the request runs,
                    // so the form keeps processing messages until the server answers.
                    byte[] responseBytes = await webClient.UploadValuesTaskAsync(url, "POST", postData);
                    string data = System.Text.Encoding.UTF8.GetString(responseBytes);
                    // The stopwatch covers the whole upload and reply, so 120 elapsed milliseconds
                    // logs " Landing respond: 120 ms.".
                    double ms = swatch.ElapsedMilliseconds;
                    LogMessage(" Landing respond: " + ms + " ms.");

                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Sends the landing report synchronously: it opens the online page, then posts the same
        /// fields as ChecklandingAsync, minus Widefs, through Web.GetPost. It blocks the caller
        /// until both requests finish and returns true unless one throws.
        /// </summary>
        public static bool OFF____________Checklanding(string OS)
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/online" + php))
                {
                    var postData = "true";
                    var s = Web.GetPost(U + "/landing" + php,
                        new[]
                        {
                            "OsName", OS + email, "Fsqcversion", MainForm.version, "Norlanix", postData, "SimVersion",
                            MainForm.simversionfull, "FsuipcVersion", MainForm.fsuipc
                        });
                    Console.WriteLine(s);

                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same wrapper pattern as Checklanding, for the takeoff report.
        /// </summary>
        private async void Checktakeoff(string OS)
        {
            await ChecktakeoffAsync(OS);                       
        }


        /// <summary>
        /// Works like ChecklandingAsync but posts to the takeoff page and logs the time under "
        /// Takeoff respond:".
        /// </summary>
        public static async Task<bool> ChecktakeoffAsync(string OS)
        {
            System.Diagnostics.Stopwatch swatch = new System.Diagnostics.Stopwatch();
            swatch.Restart();
            swatch.Start();

            try
            {
                using (WebClient webClient = new WebClient())
                {
                    System.Collections.Specialized.NameValueCollection postData = new System.Collections.Specialized.NameValueCollection()
                    {
                        {"OsName", OS + email },
                        {"Fsqcversion", MainForm.version },
                        {"Norlanix", "true" },
                        {"SimVersion", MainForm.simversionfull },
                        {"FsuipcVersion", MainForm.fsuipc }
                    };
                    string url = U + "/takeoff" + php;
                    byte[] responseBytes = await webClient.UploadValuesTaskAsync(url, "POST", postData);
                    string data = System.Text.Encoding.UTF8.GetString(responseBytes);
                    double ms = swatch.ElapsedMilliseconds;
                    LogMessage(" Takeoff respond: " + ms + " ms.");


                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }

        }









        /// <summary>
        /// Sends the takeoff report synchronously, through the online page check and a Web.GetPost
        /// to the takeoff page. It returns true whatever the reply is, and false when a request
        /// throws.
        /// </summary>
        public static bool this_was_old_takeoff_count(string OS)
        {


            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/online" + php))
                {
                    var s = "";
                    var postData = "true";
                    var s2 = Web.GetPost(U + "/takeoff" + php,
                        new[]
                        {
                            "OsName", OS + email, "Fsqcversion", MainForm.version, "Norlanix", postData, "SimVersion",
                            MainForm.simversionfull, "FsuipcVersion", MainForm.fsuipc
                        });
                    Console.WriteLine(s2);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }






        /// <summary>
        /// Returns true when the logger page can be opened. Logger uses this as the gate before it
        /// posts anything.
        /// </summary>
        public static bool Checklogger()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/fsx_logger" + php))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Asks the server for a database address, then tries to open the address it gets back.
        /// Success sets DataBase. Any exception in either step sets program_access and returns
        /// false.
        /// </summary>
        public static bool CheckDatabase()
        {
            var postData = "";
            var s = "";

            try
            {
                // The Version field is sent with an empty value.
                s = Web.GetPost(U + "/getnamedatabase" + php, new[] { "Version", postData });
                Console.WriteLine(s);
                using (var client = new WebClient())
                using (client.OpenRead(s))
                {
                    DataBase = true;

                    return true;
                }
            }
            catch
            {
                program_access = true;
                return false;
            }
        }

        /// <summary>
        /// A failure sets checkaccess as a side effect. Success leaves checkaccess as it was.
        /// </summary>
        public static bool Checkfsx()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/fsx" + php))
                {
                    return true;
                }
            }
            catch
            {
                checkaccess = true;
                return false;
            }
        }

        public static bool Checkaccess()
        {
            try
            {
                // DoEvents processes pending window messages before the blocking request, so the
                // form can repaint before the wait starts.
                Application.DoEvents();
                using (var client = new WebClient())
                using (client.OpenRead(U + "/access" + php))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        public static bool Checkupdate()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/fsxupdate" + php))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike the other checks, this one builds a request with a 3-second timeout and a custom
        /// user-agent header. Any response counts as available. A timeout or an error status makes
        /// GetResponse throw, which gives false.
        /// </summary>
        public static bool webfsqc()
        {
            try
            {
                // Creating a request for the access page
                var myHttpWebRequest = WebRequest.Create("http://flightdata.example/accesfsqc.php");
                // Setting time out for to check website
                myHttpWebRequest.Timeout = 3000;
                // Providing the UserAgent value 
                myHttpWebRequest.Headers.Add("user-agent", "WebsiteAvailabilityChecker");
                // Getting Response 
                using (myHttpWebRequest.GetResponse())
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the hardware page can be opened and false on any exception.
        /// </summary>
        public static bool Checkhardware()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead(U + "/fsx_hardware" + php))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a flight summary only if Checklogger succeeds, gathering text from this form's
        /// labels and the main form's labels. Any exception while building or posting is swallowed,
        /// so a failed send is never reported.
        /// </summary>
        public void Logger()
        {
            if (Checklogger())
            {
                try
                {
                    var sb = "";

                    // Packs the program, sim, FSUIPC and OS versions into one Info string, such as
                    // "NorlaNix:1.0 Sim:X FSUIPC:Y OS:Z".
                    sb = "NorlaNix:" + MainForm.version + " Sim:" + MainForm.simversion +
                         " FSUIPC:" + MainForm.fsuipc + " OS:" + MainForm.OSversion;
                    var aircraftSent = ((MainForm)f).lblAircraft.Text;
                    var flightreport = filenamerapport;

                    // Landingspeed adds ground speed in knots and in km/h using the 1.852 factor,
                    // so a speedTDg of 140 adds "GSP:140 Knt. 259 Km.".
                    string anser = Web.GetPost(U + "/fsx_logger" + php,
                                new[]
                            {
                                "UserName", email, "Aircraft", aircraftSent, "Departure", icaoDep, "Arrivel",
                                icaoDes, "Distance", ((MainForm)f).lblDist.Text, "Info", sb, "Landingspeed",
                                lblTouch.Text + " GSP:" + speedTDg + " Knt. " + Math.Round(speedTDg * 1.852) + " Km.",
                                "TouchDown",
                                lblVerticalTouch.Text + " G-Force:" + lblGforceTDR.Text + " Pitch:" + lblPitch.Text,
                                "FlightTime", lblFlightduration.Text, "Fuelburn", lblFueltotal.Text, "DepartureDate",
                                lblDeparture.Text, "ArrivelDate", lblLanded.Text, "FlightReport", flightreport
                            });

                    Console.WriteLine(anser);
                }
                catch (Exception)
                {
                }
            }
        }

        private bool CheckIfColumnExists(string tableName, string columnName)
        {
            using (var connection = new SQLiteConnection(connectionstring))
            {
                connection.Open();

                using (var command = connection.CreateCommand())
                {
                    // The table name is wrapped in double quotes with each inner quote doubled, so
                    // my"table becomes "my""table" and reads as one identifier. A null name
                    // becomes an empty one.
                    command.CommandText = "PRAGMA table_info(\"" + (tableName ?? "").Replace("\"", "\"\"") + "\")";

                    using (var reader = command.ExecuteReader())
                    {
                        int nameIndex = reader.GetOrdinal("Name");

                        while (reader.Read())
                        {
                            // The first match returns at once, and the using blocks close the
                            // reader, command and connection on the way out.
                            if (reader.GetString(nameIndex).Equals(columnName, StringComparison.OrdinalIgnoreCase))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

    }
}

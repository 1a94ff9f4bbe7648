using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        // Previous points of the take-off chart's altitude and speed traces.
        private Point takeoffAlt, takeoffIas;

        /// <summary>
        /// The great-circle destination point from a start, a bearing in degrees and a distance in
        /// metres. For example, 3000 m / 6378001 is about 0.00047 rad, or about 0.027 degrees of
        /// arc. Extended and ExtendedRw store its result in their fields.
        /// </summary>
        public (double, double) ExtendPoint(double Lat, double Lon, double distance, double bearing, double radius = 6378001.0) // <- radius varies on earth surface (6353 -- 6378), this is an approximation
        {
            double pointA_lat = Lat * 0.0174532925199433; // degrees to radian conversion
            double pointA_lon = Lon * 0.0174532925199433; // degrees to radian conversion
            double tc = bearing * 0.0174532925199433; // tracking course to radian
                                                      // Latitude of point B
            double Lat2 = Math.Asin(Math.Sin(pointA_lat) * Math.Cos(distance / radius) +
                           Math.Cos(pointA_lat) * Math.Sin(distance / radius) * Math.Cos(tc));
            // Longitude of point B
            double Lon2 = pointA_lon + Math.Atan2(Math.Sin(tc) * Math.Sin(distance / radius) * Math.Cos(pointA_lat),
                                       Math.Cos(distance / radius) - Math.Sin(pointA_lat) * Math.Sin(Lat2));
            // Back to degrees
            return (Lat2 * 57.29577951308232, Lon2 * 57.29577951308232);
        }

        /// <summary>
        /// Take-off chart, started with the take-off roll (Raas, findrwDepart). Each tick takes the
        /// newest flight chart frame: x is 100 px per Nm times rotglide from the start point, the
        /// vertical chart gets the height above the runway (15 ft per pixel) and the IAS, and the
        /// horizontal path marks the start of the roll and 600 to 1,800 ft. The timer stops at
        /// 1,800 ft or at the chart's right edge, and the two images are kept in temp\.
        /// </summary>
        private void timerTakeOff_Tick(object sender, EventArgs e)
        {
            try
            {
                int frame = counterTakeoffChart = counterFlightChart;
                if (frame < 1 || MainForm.PauseR.Value != 0)
                {
                    // Without recorded frames there is no chart; the take-off still ends at 1,800 ft.
                    if (MainForm.AltChart.Value * 3.2808399 - elevTakeoff >= 1800) timerTakeOff.Stop();
                    return;
                }
                // The scale of a 3° approach, when no approach has set one yet.
                if (rotglide == 0) rotglide = 2.0;
                takeoffchart = true;
                double agl = ALT[frame] - elevTakeoff;
                startroll = rollingSet;
                onrunwaytakeoff = rwname != "" && MainForm.Ground.Value == 1;
                alt600 |= agl >= 600;
                alt900 |= agl >= 900;
                alt1200 |= agl >= 1200;
                alt1500 |= agl >= 1500;
                alt1800 |= agl >= 1800;
                // horizontalpath takes the start point on its first pass at x = 60.
                int x = startpointrw ? 60 + Convert.ToInt32(Distance(distStartLat, distStartLon, LAT[frame], LON[frame]) * 100 * rotglide) : 60;
                FormRecord.distNM = x;
                horizontalpath();

                Image chart = new Bitmap(1250, 165);
                using (Graphics gr = Graphics.FromImage(chart))
                {
                    gr.DrawImage(imagechartTakeoff ?? imgChartPB, new Point(0, 0));
                    gr.SmoothingMode = SmoothingMode.AntiAlias;
                    Point alt = new Point(x, 150 - Convert.ToInt32(Math.Max(agl, 0) / 15));
                    Point speed = new Point(x, 150 - IAS[frame] / 2);
                    if (takeoffAlt.X > 0)
                    {
                        gr.DrawLine(new Pen(Color.Green, 2), takeoffAlt, alt);
                        gr.DrawLine(new Pen(Color.DodgerBlue, 2), takeoffIas, speed);
                    }
                    takeoffAlt = alt;
                    takeoffIas = speed;
                }
                PBchart.Image = imagechartTakeoff = chart;

                if (alt1800 || x > 1150)
                {
                    timerTakeOff.Stop();
                    takeoffchart = false;
                    FormRecord.distNM = 0;
                    imagechartTakeoff.Save("temp\\imgtakeoff.png", ImageFormat.Png);
                    pbHorizontalPath.Image.Save("temp\\imgtakeoffpath.png", ImageFormat.Png);
                    LogMessage(" Take off chart finished at " + Math.Round(agl) + " Ft. AGL  x: " + x);
                }
            }
            catch (Exception ex)
            {
                LogMessage(" Take off chart error: " + ex);
            }
        }

        /// <summary>
        /// Rebuilds the landing chart and horizontal path for the touchdown runway from the
        /// recorded flight chart frames, when no approach chart was recorded. findrwDepart has
        /// just set the runway (latRw/lonRw to endLat/endLon, lengthRwUnder, elevLand). Frames
        /// from 3 Nm (at rotglide 2) before the threshold up to touchdown are placed as
        /// FormRecord does: x = 660 - treshold - distance to go * 100 * rotglide.
        /// </summary>
        private void landingChart()
        {
            if (rotglide == 0) rotglide = 2.0;
            int td = touchDown > 0 && touchDown <= counterFlightChart ? touchDown : counterFlightChart;
            int first = td;
            double toGo(int i) => Distance(LAT[i], LON[i], endLat, endLon) - lengthRwUnder;
            while (first > 1 && toGo(first - 1) * 100 * rotglide < 600 - treshold) first--;
            LogMessage(" Landing chart rebuilt from frame " + first + " to " + td + " on RW " + runwayname);

            PBchart.Image = imgChartPB;
            pbHorizontalPath.Image = horizontalpathReset;
            Image chart = new Bitmap(1250, 165);
            Point altOld = Point.Empty, iasOld = Point.Empty;
            int x = 0;
            using (Graphics gr = Graphics.FromImage(chart))
            {
                gr.DrawImage(imgChartPB, new Point(0, 0));
                gr.SmoothingMode = SmoothingMode.AntiAlias;
                for (int i = first; i <= td; i++)
                {
                    x = Convert.ToInt32(660 - treshold - toGo(i) * 100 * rotglide);
                    double agl = ALT[i] - elevLand;
                    // 10 ft per pixel above the line at y = 112, and the IAS as on the live chart.
                    Point alt = new Point(x, 112 - Convert.ToInt32(Math.Max(agl, 0) / 10));
                    Point ias = new Point(x, 100 - (IAS[i] - 82));
                    if (altOld != Point.Empty)
                    {
                        gr.DrawLine(new Pen(Color.Green, 2), altOld, alt);
                        gr.DrawLine(new Pen(Color.DodgerBlue, 2), iasOld, ias);
                    }
                    altOld = alt;
                    iasOld = ias;
                    alt70 |= agl <= 300;
                    alt80 |= agl <= 200;
                    alt90 |= agl <= 100;
                    alt95 |= agl <= 50;
                    tdownl = i == td;
                    counterTakeoffChart = i;
                    FormRecord.distNM = x;
                    horizontalpath();
                }
            }
            PBchart.Image = imgChart = chart;
            distnmMem = x;
        }

        /// <summary>
        /// The PDF flight report (SavePDF, at the end of the flight), named after the date and the
        /// route: "Flight Reports\yyyy-MM-dd__HH-mm__DEP-to-DES.pdf". The logbook stores that name
        /// (filenamerapport) and its windows find the flight's other files under the same name, so
        /// they are copied here from temp\: the flight chart image, data and landing recording
        /// (Flight Reports\name.png/.csv/.flq), the pictures (Flight Reports\Pictures\name.jpg
        /// landing chart, _LP landing path, _TOV/_TOH take-off charts, .png wind at landing, _A
        /// aircraft, _SC1/_SC5 screenshots, _L1../_T1.. earlier landing attempts) and the tracks
        /// (Flight Reports\Gpx\name.gpx, name-A.kml approach).
        /// </summary>
        private void PDFreport()
        {
            string name = DateTime.Now.ToString("yyyy-MM-dd__HH-mm__") + icaoDep + "-to-" + icaoDes;
            filenamerapport = name + ".pdf";
            atcrapport = name;
            string reports = "Flight Reports\\", pictures = "Flight Reports\\Pictures\\" + name;
            LogMessage(" PDF report: " + reports + filenamerapport);

            void copy(string from, string to)
            {
                if (File.Exists(from)) File.Copy(from, to, true);
            }
            Image load(string file) => File.Exists(file) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(file))) : null;

            copy("temp\\imagechart.png", reports + name + ".png");
            copy("temp\\flightchart.csv", reports + name + ".csv");
            copy("temp\\recording.flq", reports + name + ".flq");
            copy("temp\\aircraft.jpg", pictures + "_A.jpg");
            copy("temp\\screenshot1.jpg", pictures + "_SC1.jpg");
            copy("temp\\screenshot5.jpg", pictures + "_SC5.jpg");
            copy("temp\\imgtakeoff.png", pictures + "_TOV.png");
            copy("temp\\imgtakeoffpath.png", pictures + "_TOH.png");
            for (int n = 1; n < landingattempt; n++)
                copy("temp\\landingattempt" + n + ".png", pictures + (landingAtmp[n].StartsWith("Touch") ? "_T" : "_L") + n + ".png");
            PBchart.Image.Save(pictures + ".jpg", ImageFormat.Jpeg);
            pbHorizontalPath.Image.Save(pictures + "_LP.png", ImageFormat.Png);
            // The extended flight chart (FlightChart) shows this flight's landing chart and path.
            PBchart.Image.Save("temp\\imgfsqc1.png", ImageFormat.Png);
            pbHorizontalPath.Image.Save("temp\\imgfsqcPath.png", ImageFormat.Png);
            (landing ?? PBland.Image).Save(pictures + ".png", ImageFormat.Png);
            if (File.Exists(filegpx1) && File.Exists(filegpx2))
                File.WriteAllText(reports + "Gpx\\" + name + ".gpx", File.ReadAllText(filegpx1) + File.ReadAllText(filegpx2) + "</trkseg>" + Environment.NewLine + "</trk>" + Environment.NewLine + "</gpx>" + Environment.NewLine);
            if (File.Exists(@"GE\approachWP.temp") && File.Exists(@"GE\approachlatlon.temp"))
            {
                approach();
                copy(@"temp\Approach.kml", reports + "Gpx\\" + name + "-A.kml");
            }

            // PdfSharp reads the font files itself; off Windows it gets them from DejaVu.
            if (Environment.OSVersion.Platform == PlatformID.Unix && GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfFontResolver();
            XFont title = new XFont("Arial", 16, XFontStyle.Bold), bold = new XFont("Arial", 10, XFontStyle.Bold), font = new XFont("Arial", 8.5);
            PdfDocument document = new PdfDocument();
            document.Info.Title = "NorlaNix Flight Report " + name;
            XGraphics gfx = null;
            double y = 0;
            void newPage()
            {
                gfx?.Dispose();
                gfx = XGraphics.FromPdfPage(document.AddPage());
                y = 40;
            }
            void line(string text, XFont f)
            {
                text = text.Replace("\r", "").Replace("\n", " ");
                // Words go on the line until it is full, then the rest continues below.
                while (text != "")
                {
                    int n = text.Length;
                    while (n > 1 && gfx.MeasureString(text.Substring(0, n), f).Width > 515)
                        n = text.LastIndexOf(' ', n - 1) > 0 ? text.LastIndexOf(' ', n - 1) : n - 1;
                    if (y + f.Height > 800) newPage();
                    gfx.DrawString(text.Substring(0, n), f, XBrushes.Black, 40, y + f.Height);
                    y += f.Height + 2;
                    text = text.Substring(n).Trim();
                }
            }
            void picture(Image image, string caption)
            {
                if (image == null) return;
                double height = 515.0 * image.Height / image.Width;
                if (y + height + 30 > 800) newPage();
                line(caption, bold);
                MemoryStream png = new MemoryStream();
                image.Save(png, ImageFormat.Png);
                gfx.DrawImage(XImage.FromStream(png), 40, y + 2, 515, height);
                y += height + 10;
            }

            newPage();
            line("NorlaNix Flight Report", title);
            line(icaoDep + " " + MainForm.DepName + ", " + MainForm.DepCity + "  to  " + alternateIcao + " " + MainForm.DesName + ", " + MainForm.DesCity, bold);
            line("Date: " + fsdate + "     Aircraft: " + MainForm.nameAircraft + "     Runways: " + runwaynameDep + " / " + runwayname + "     Result: " + score + " %", font);
            // The window's values, group by group, one row per line of labels as the designer places them.
            foreach (var (box, rows) in new[]
            {
                (groupBox4, "label29 lblDeparture label34 lblArrivel;label41 lblETA label30 lblLanded;label35 lblETE label63 lblFlightduration"),
                (groupBox6, "label96 lblEngineStart label100 lblGateDep;label69 lblTaxiout lblPrecipTaxiOut;label37 lblWindrunway;label44 lblflap;" +
                    "label36 lblThrust lbl100 lblThrustPr;label19 lblStartroll lbl101 lblCrsdepart;label24 lblTakeoff2;label86 lblTakeoffW;" +
                    "label84 lblTakeoffroll lblDevTakeOff;label26 lblGearup;label21 lblFlapup;label22 lblApon;label31 lblAt"),
                (groupBox7, "label83 lblCrsAlt;label33 lblWindcruise;label94 lblHeadingCourse;label60 lblCD;label64 lblCruisedur;label40 lblDD;" +
                    "label88 lblClimbspeed;label79 lblCruisespeed;label89 lblDescentspeed;lbl50 lblCruisereached;label67 lblDescentstart;label32 lblLevel lblLevelDistance"),
                (groupBox1, "lblf1 lblFlap1 lblf5 lblFlap5;lblf2 lblFlap2 lblf6 lblFlap6;lblf3 lblFlap3 lblf7 lblFlap7;lblf4 lblFlap4 lblf8 lblFlap8;" +
                    "label53 lblAp;label54 lblAthrottle;label45 label92 label27 label28;label20 lblGearDown lblgdpitch lblHdggear lblCrsgear lblwindgear lblDistgear;" +
                    "label50 lblAlt10000 lbl10000pitch lblHdg10000 lblCrs10000 lblwind10000 lblDist10000;label49 lblAlt5000 lbl5000pitch lblHdg5000 lblCrs5000 lblwind5000 lblDist5000;" +
                    "label48 lblAlt2500 lbl2500pitch lblHdg2500 lblCrs2500 lblwind2500 lblDist2500;label1 lblAlt1000 lbl1000pitch lblHdg1000 lblCrs1000 lblwind1000 lblDist1000"),
                (groupBox2, "label52 lblFlapsA;label47 label93 label23 label39;label2 lblAlt500 lbl500pitch lblHdg500 lblCrs500 lblwind500 lblDist500;" +
                    "label3 lblAlt300 lbl300pitch lblHdg300 lblCrs300 lblwind300 lblDist300;lpl100pitch lblAlt100 lbl100pitch lblHdg100 lblCrs100 lblwind100 lblDist100;" +
                    "label5 lblAlt50 lbl50pitch lblHdg50 lblCrs50 lblwind50 lblDist50;label18 lbl_Idle lblidlepitch lblHdgidle lblCrsidle lblwindidle lblDistIdle;" +
                    "label6 lblTouch lbllandingpitch lblHdgls lblCrsls lblwindtd"),
                (groupBox3, "label7 lblVerticalTouch;label8 lblGforceTDR;label95 lblBouncing lblBounceDist;label12 lblPitch;label13 lblBank lblWheel;label9 lblNoseTD;" +
                    "label10 lblReverser;label17 lblCancelRevers;label87 lblTotalwarrivel;label14 lblSpoilersArmed;label11 lblSpoilers;label16 lblFlaps;" +
                    "label15 lblManualBrakes;label85 lblLandingroll;label82 lblFlapsup;label70 lblSpoilersin;label71 lblTaxiin;label97 lblEngine1Shut label99 lblGateDes"),
                (groupBox9, "label68 lblFueltaxout lblTaxioutDur lblTaxioutDist;label73 lblFuelclimb lblClimbDur lblCldist;label65 lblFuelcruise lblCruisedurminuts lblCrdist;" +
                    "label77 lblFueldescent lblDescentDur lblDedist;label74 lblFueltaxin lblTaxiinDur lblTaxiInDist;label78 lblFueltotal lblTotalDur lblTotalDist;label91 lblRemainF lblRemainT lblRemainDist"),
                (groupBox8, "label66 lblBankmax lblBankspeed;label57 lblPitchmin label75 lblVerticalmax;label43 lblPitchmax label76 lblVerticalmin;label38 lblAOA;" +
                    "label61 lblGforce;lblForcemax;label72 lblGforceMin;lblForcemin;label59 lblOverspeed;label42 lblStall;label62 lblLandingAttempt label25 lblMaxSpeed")
            })
            {
                y += 6;
                line(box.Text, bold);
                foreach (string row in rows.Split(';'))
                    line(string.Join("   ", row.Split(' ').Select(n => box.Controls[n].Text.Trim()).Where(t => t != "")), font);
            }
            y += 6;
            line("Weather", bold);
            line("Take off: " + metarTakeOff + "  " + metarTakeOffDecoded, font);
            line("Clouds " + cloudsTakeOff + ", visibility " + Math.Round(visibilTakeOff) + " m, temperature " + tempTakeOff + " °C, dew point " + dewPointTakeOff + " °C, precipitation " + weatherPrecipTakeOff + " (taxi out " + weatherPrecipTaxiOut + "), runway " + surfaceConditionTakeOff + ", altimeter " + kollman + " (ATIS " + QNHatc + ")", font);
            line("Landing: " + metarLanding + "  " + metarLandingDecoded, font);
            line("Clouds " + cloudsLanding + ", visibility " + Math.Round(visibilTD) + " m, temperature " + tempTD + " °C, dew point " + dewPointTD + " °C, precipitation " + weatherPrecipLanding + ", runway " + surfaceConditionLanding + ", altimeter " + kollmanlanding + " " + QNHlanding + " (ATIS " + QNHatcL + ")", font);
            y += 6;
            line("Result " + score + " %", bold);
            foreach (string remark in remarks.Where(r => !string.IsNullOrEmpty(r)))
                line(remark, font);

            picture(counterFlightChart > 0 ? FChart : null, "Flight Chart");
            picture(load("temp\\imgtakeoff.png"), "Take off Chart Vertical Path");
            picture(load("temp\\imgtakeoffpath.png"), "Take off Chart Horizontal Path");
            for (int n = 1; n < landingattempt; n++)
            {
                picture(load("temp\\landingattempt" + n + ".png"), landingAtmp[n]);
                picture(load("temp\\horizontalpath" + n + ".png"), landingAtmp[n] + " Horizontal Path");
            }
            picture(PBchart.Image, "Landing Chart Vertical Path");
            picture(pbHorizontalPath.Image, "Landing Chart Horizontal Path");
            gfx.Dispose();
            document.Save(reports + filenamerapport);
            LogMessage(" PDF report saved");
        }
    }

    /// <summary>
    /// The fonts of the PDF report off Windows: every family is DejaVu Sans (fonts-dejavu-core).
    /// </summary>
    internal class PdfFontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) => new FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans");

        public byte[] GetFont(string faceName) => File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/" + faceName + ".ttf");
    }
}

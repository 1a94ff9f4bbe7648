/*
 * Holds the drawing state for a flight chart window: point pairs for each plotted trace, a pen per
 * trace and per gray grid line, and the bitmaps the chart is composed on. The constructor lays
 * overlay picture boxes over the chart picture box and parks them off-screen until they are
 * placed. Helpers read a bitmap without locking its file, resize or rotate an image, test a single
 * bit, and measure great-circle distance in nautical miles. Closing is refused while
 * closepermitted is false; once allowed, it releases pens and images, stores the autostart choice
 * in flightchart.ini and clears shared static flags.
 */
using Microsoft.FlightSimulator.SimConnect;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace NorlaNix
{
  public partial class FlightChart : Form
  {
    private double latMem = 0.0;
    private double lonMem = 0.0;
    private bool engineshut = false;
    private bool zero = false;
    private bool runwayDp = false;
    private bool runwayDs = false;
    private int XX = 0;
    private bool drawTaxiout = false;
    /// <summary>
    /// Matches the 1400-pixel width the chart bitmaps are allocated with, and the 1400-pixel span
    /// of the QNH and speed-limit guide lines below.
    /// </summary>
    private int bitmap = 1400;
    private int zeroMem = 0;
    private bool sbmaxSet = true;
    private bool play = false;
    private bool handscroll = false;
    private bool foundTD = false;
    private int maxSb = 0;
    private int minSb = 0;
    private int counter = 1;
    private int td = 0;
    private int endpoint = 0;
    /// <summary>
    /// Each trace is drawn from a pair or set of points, and every point starts at x = startpoint,
    /// the left edge of the plotted area. Most points start on their trace's static baseline row,
    /// while some first points (gsp1, thrust1, pitch1, vsp1, flap1, spoil1, bank1, rud1 and others)
    /// take a fixed y value instead.
    /// </summary>
    public Point fuelB1 = new Point(FlightChart.startpoint, FlightChart.fuelpoint);
    public Point fuelB2 = new Point(FlightChart.startpoint, FlightChart.fuelpoint);
    public Point fuel1 = new Point(FlightChart.startpoint, FlightChart.fuelpoint);
    public Point fuel2 = new Point(FlightChart.startpoint, FlightChart.fuelpoint);
    public Point ias1 = new Point(FlightChart.startpoint, FlightChart.IASpoint);
    public Point ias2 = new Point(FlightChart.startpoint, FlightChart.IASpoint);
    public Point ias3 = new Point(FlightChart.startpoint, FlightChart.IASpoint);
    public Point gsp1 = new Point(FlightChart.startpoint, 409);
    public Point gsp2 = new Point(FlightChart.startpoint, FlightChart.GSPpoint);
    public Point thrust1 = new Point(FlightChart.startpoint, 449);
    public Point thrust2 = new Point(FlightChart.startpoint, FlightChart.thrustpoint);
    public Point pitch1 = new Point(FlightChart.startpoint, 249);
    public Point pitch2 = new Point(FlightChart.startpoint, FlightChart.pitchpoint);
    public Point vsp1 = new Point(FlightChart.startpoint, 89);
    public Point vsp2 = new Point(FlightChart.startpoint, FlightChart.vsppoint);
    /// <summary>
    /// elev and elevTrim start on exactly the same rows as vsp (89 and vsppoint), so these three
    /// traces begin in one shared band.
    /// </summary>
    public Point elev1 = new Point(FlightChart.startpoint, 89);
    public Point elev2 = new Point(FlightChart.startpoint, FlightChart.vsppoint);
    public Point elevTrim1 = new Point(FlightChart.startpoint, 89);
    public Point elevTrim2 = new Point(FlightChart.startpoint, FlightChart.vsppoint);
    public Point alt1 = new Point(FlightChart.startpoint, FlightChart.altpoint);
    public Point alt2 = new Point(FlightChart.startpoint, FlightChart.altpoint);
    public Point alt3 = new Point(FlightChart.startpoint, FlightChart.altpoint);
    public Point terrain1 = new Point(FlightChart.startpoint, FlightChart.terrainpoint);
    public Point terrain2 = new Point(FlightChart.startpoint, FlightChart.terrainpoint);
    public Point terrain3 = new Point(FlightChart.startpoint, FlightChart.terrainpoint);
    public Point terrain4 = new Point(FlightChart.startpoint, FlightChart.terrainpoint);
    public Point flap1 = new Point(FlightChart.startpoint, 529);
    public Point flap2 = new Point(FlightChart.startpoint, FlightChart.flappoint);
    public Point spoil1 = new Point(FlightChart.startpoint, 569);
    public Point spoil2 = new Point(FlightChart.startpoint, FlightChart.spoilpoint);
    public Point aoa1 = new Point(FlightChart.startpoint, FlightChart.aoapoint);
    public Point aoa2 = new Point(FlightChart.startpoint, FlightChart.aoapoint);
    public Point aoa3 = new Point(FlightChart.startpoint, FlightChart.aoapoint);
    public Point gforce1 = new Point(FlightChart.startpoint, FlightChart.gforcepoint);
    public Point gforce2 = new Point(FlightChart.startpoint, FlightChart.gforcepoint);
    public Point bank1 = new Point(FlightChart.startpoint, 709);
    public Point bank2 = new Point(FlightChart.startpoint, FlightChart.bankpoint);
    public Point aileron1 = new Point(FlightChart.startpoint, 709);
    public Point aileron2 = new Point(FlightChart.startpoint, FlightChart.bankpoint);
    public Point rud1 = new Point(FlightChart.startpoint, 749);
    public Point rud2 = new Point(FlightChart.startpoint, FlightChart.rudpoint);
    /// <summary>
    /// The TD, TDD and Gfeet pairs each start as a vertical span at x = startpoint between y = 9
    /// and altpoint, not as a horizontal segment.
    /// </summary>
    public Point TD1 = new Point(FlightChart.startpoint, 9);
    public Point TD2 = new Point(FlightChart.startpoint, FlightChart.altpoint);
    public Point TDD1 = new Point(FlightChart.startpoint, 9);
    public Point TDD2 = new Point(FlightChart.startpoint, FlightChart.altpoint);
    public Point Gfeet1 = new Point(FlightChart.startpoint, 9);
    public Point Gfeet2 = new Point(FlightChart.startpoint, FlightChart.altpoint);
    public Point wind1 = new Point(FlightChart.startpoint, FlightChart.windpoint);
    public Point wind2 = new Point(FlightChart.startpoint, FlightChart.windpoint);
    public Point temp1 = new Point(FlightChart.startpoint, FlightChart.tempoint);
    public Point temp2 = new Point(FlightChart.startpoint, FlightChart.tempoint);
    public Point visib1 = new Point(FlightChart.startpoint, FlightChart.visibpoint);
    public Point visib2 = new Point(FlightChart.startpoint, FlightChart.visibpoint);
    /// <summary>
    /// QNHline and SpLimit are fixed horizontal lines: both ends share one y value (96 and 308),
    /// and the second end lies 1400 pixels to the right of startpoint, the full chart width.
    /// </summary>
    public Point QNHline1 = new Point(FlightChart.startpoint, 96);
    public Point QNHline2 = new Point(FlightChart.startpoint + 1400, 96);
    public Point SpLimit1 = new Point(FlightChart.startpoint, 308);
    public Point SpLimit2 = new Point(FlightChart.startpoint + 1400, 308);
    /// <summary>
    /// Grid line pairs: as initialized, both ends of each pair sit on the same point, so each line
    /// has zero length. line91, line101 and line111 sit 40, 80 and 120 pixels above IASpoint, and
    /// line151 sits 40 pixels above pitchpoint, because y grows downward in GDI+.
    /// </summary>
    public Point line01 = new Point(FlightChart.startpoint, FlightChart.altpoint);
    public Point line02 = new Point(FlightChart.startpoint, FlightChart.altpoint);
    public Point line11 = new Point(FlightChart.startpoint, FlightChart.visibpoint);
    public Point line12 = new Point(FlightChart.startpoint, FlightChart.visibpoint);
    public Point line21 = new Point(FlightChart.startpoint, FlightChart.tempoint);
    public Point line22 = new Point(FlightChart.startpoint, FlightChart.tempoint);
    public Point line31 = new Point(FlightChart.startpoint, FlightChart.gforcepoint);
    public Point line32 = new Point(FlightChart.startpoint, FlightChart.gforcepoint);
    public Point line41 = new Point(FlightChart.startpoint, FlightChart.aoapoint);
    public Point line42 = new Point(FlightChart.startpoint, FlightChart.aoapoint);
    public Point line51 = new Point(FlightChart.startpoint, FlightChart.spoilpoint);
    public Point line52 = new Point(FlightChart.startpoint, FlightChart.spoilpoint);
    public Point line61 = new Point(FlightChart.startpoint, FlightChart.flappoint);
    public Point line62 = new Point(FlightChart.startpoint, FlightChart.flappoint);
    public Point line71 = new Point(FlightChart.startpoint, FlightChart.thrustpoint);
    public Point line72 = new Point(FlightChart.startpoint, FlightChart.thrustpoint);
    public Point line81 = new Point(FlightChart.startpoint, FlightChart.IASpoint);
    public Point line82 = new Point(FlightChart.startpoint, FlightChart.IASpoint);
    public Point line91 = new Point(FlightChart.startpoint, FlightChart.IASpoint - 40);
    public Point line92 = new Point(FlightChart.startpoint, FlightChart.IASpoint - 40);
    public Point line101 = new Point(FlightChart.startpoint, FlightChart.IASpoint - 80);
    public Point line102 = new Point(FlightChart.startpoint, FlightChart.IASpoint - 80);
    public Point line111 = new Point(FlightChart.startpoint, FlightChart.IASpoint - 120);
    public Point line112 = new Point(FlightChart.startpoint, FlightChart.IASpoint - 120);
    public Point line121 = new Point(FlightChart.startpoint, FlightChart.rudpoint);
    public Point line122 = new Point(FlightChart.startpoint, FlightChart.rudpoint);
    public Point line131 = new Point(FlightChart.startpoint, FlightChart.bankpoint);
    public Point line132 = new Point(FlightChart.startpoint, FlightChart.bankpoint);
    public Point line141 = new Point(FlightChart.startpoint, FlightChart.pitchpoint);
    public Point line142 = new Point(FlightChart.startpoint, FlightChart.pitchpoint);
    public Point line151 = new Point(FlightChart.startpoint, FlightChart.pitchpoint - 40);
    public Point line152 = new Point(FlightChart.startpoint, FlightChart.pitchpoint - 40);
    private int ias = 0;
    private int gsp = 0;
    private int thrust = 0;
    private int pitch = 0;
    private int vsp = 0;
    private int elev = 0;
    private int terrainMemory = 0;
    private int flap = 0;
    private int spoil = 0;
    private int aoa = 0;
    private int gforce = 0;
    private int bank = 0;
    private int aileron = 0;
    private int elevtrim = 0;
    private int rud = 0;
    private int wind = 0;
    private int winddir = 0;
    private int heading = 0;
    private int crs = 0;
    private int var = 0;
    private int var2 = 0;
    private int temp = 0;
    private int visib = 0;
    private int fuel = 0;
    private int fuelB = 0;
    private int fuelBmem = 0;
    private double altvar = 0.0;
    /// <summary>
    /// All full-chart images start at the same 1400 × 825 size; FlightChart_Load then gives
    /// imagechart its full width (65000 px), one column per frame.
    /// </summary>
    private Image textchart = new System.Drawing.Bitmap(1400, 825);
    private Image FChart = new System.Drawing.Bitmap(1400, 825);
    private Image FChart2 = new System.Drawing.Bitmap(1400, 825);
    private Image imagechart = new System.Drawing.Bitmap(1400, 825);
    private Image imagechartlife = new System.Drawing.Bitmap(1400, 825);
    /// <summary>
    /// imgArrowCrs is larger (31 × 31) than the two 15 × 15 arrows; imgLine is a 10-pixel-wide
    /// strip as tall as the 825-pixel chart.
    /// </summary>
    private Image imgArrow = new System.Drawing.Bitmap(15, 15);
    private Image imgArrowHdg = new System.Drawing.Bitmap(15, 15);
    private Image imgArrowCrs = new System.Drawing.Bitmap(31, 31);
    private Image imgLine = new System.Drawing.Bitmap(10, 825);
    private Image imgInfo = new System.Drawing.Bitmap(100, 38);
    /// <summary>
    /// One pen per trace, 2 pixels wide unless noted; colours repeat across traces, for example
    /// gspPen, spoilPen and aileronPen are all orange. DisposeAllPens releases every pen declared
    /// in this block.
    /// </summary>
    public Pen vspPen = new Pen(Color.Green, 2f);
    public Pen thrustPen = new Pen(Color.Black, 2f);
    public Pen pitchPen = new Pen(Color.Magenta, 2f);
    public Pen gspPen = new Pen(Color.Orange, 2f);
    public Pen iasPen = new Pen(Color.DodgerBlue, 2f);
    public Pen altPen = new Pen(Color.Red, 2f);
    /// <summary>
    /// terrainPen and terrainTopPen are the only 3-pixel pens, so the terrain outline is drawn
    /// thicker than the data traces.
    /// </summary>
    public Pen terrainPen = new Pen(Color.BlanchedAlmond, 3f);
    public Pen terrainTopPen = new Pen(Color.BlanchedAlmond, 3f);
    public Pen flapPen = new Pen(Color.DarkOrchid, 2f);
    public Pen spoilPen = new Pen(Color.Orange, 2f);
    public Pen gforcePen = new Pen(Color.Olive, 2f);
    public Pen aoaPen = new Pen(Color.Blue, 2f);
    public Pen bankPen = new Pen(Color.Olive, 2f);
    public Pen rudPen = new Pen(Color.Blue, 2f);
    public Pen aileronPen = new Pen(Color.Orange, 2f);
    public Pen elevPen = new Pen(Color.DodgerBlue, 2f);
    /// <summary>
    /// elevTrimPen is 1 pixel wide, thinner than the elevPen trace drawn on the same starting rows.
    /// </summary>
    public Pen elevTrimPen = new Pen(Color.Blue, 1f);
    public Pen tdPen = new Pen(Color.LightGray, 1f);
    public Pen feetPen = new Pen(Color.LightGray, 2f);
    public Pen groundfeetPen = new Pen(Color.LightGray, 2f);
    public Pen qnhPen = new Pen(Color.Blue, 1f);
    public Pen splimitPen = new Pen(Color.Magenta, 1f);
    public Pen windPen = new Pen(Color.Blue, 2f);
    public Pen temPen = new Pen(Color.Magenta, 2f);
    public Pen visibPen = new Pen(Color.Blue, 2f);
    public Pen fuelPen = new Pen(Color.LawnGreen, 2f);
    /// <summary>
    /// Sixteen identical 1-pixel light-gray pens, line0Pen to line15Pen, one per grid line index.
    /// </summary>
    public Pen line0Pen = new Pen(Color.LightGray, 1f);
    public Pen line1Pen = new Pen(Color.LightGray, 1f);
    public Pen line2Pen = new Pen(Color.LightGray, 1f);
    public Pen line3Pen = new Pen(Color.LightGray, 1f);
    public Pen line4Pen = new Pen(Color.LightGray, 1f);
    public Pen line5Pen = new Pen(Color.LightGray, 1f);
    public Pen line6Pen = new Pen(Color.LightGray, 1f);
    public Pen line7Pen = new Pen(Color.LightGray, 1f);
    public Pen line8Pen = new Pen(Color.LightGray, 1f);
    public Pen line9Pen = new Pen(Color.LightGray, 1f);
    public Pen line10Pen = new Pen(Color.LightGray, 1f);
    public Pen line11Pen = new Pen(Color.LightGray, 1f);
    public Pen line12Pen = new Pen(Color.LightGray, 1f);
    public Pen line13Pen = new Pen(Color.LightGray, 1f);
    public Pen line14Pen = new Pen(Color.LightGray, 1f);
    public Pen line15Pen = new Pen(Color.LightGray, 1f);
    private int A = 1290;
    /// <summary>
    /// Stays false until the chart is finished or the flight analysis has closed (timerFormOpen).
    /// While it is false, Form_FormClosing refuses every close request.
    /// </summary>
    private bool closepermitted = false;
    private Form4 form4Instance = (Form4) null;
    /// <summary>
    /// Taken when the field initializers run, that is when the form object is created; it holds the
    /// time of day to the millisecond in 24-hour form, with no date part.
    /// </summary>
    private string date = DateTime.Now.ToString("HH:mm:ss.fff");
    /// <summary>
    /// Designer controls; the constructor uses pbRain1, PBarrow and the other overlays directly
    /// after InitializeComponent, so that call must have assigned them first.
    /// </summary>
    private Button button1;
    private Timer timerChart;
    public PictureBox PBFlightChart;
    private HScrollBar SB1;
    private TextBox txtB;
    private Button button2;
    private HScrollBar hScrollBar1;
    private Timer timer1;
    private Timer timer2;
    private Timer timerFormOpen;
    private PictureBox PBarrow;
    private PictureBox PBarrowHdg;
    private PictureBox PBarrowCrs;
    private Button button3;
    private Button button4;
    private Timer timerChart2;
    private Panel panel1;
    private PictureBox pictureBox2;
    private PictureBox pictureBox1;
    private PictureBox PBline;
    private PictureBox PBinfo;
    private Button button5;
    private Button button6;
    private Button button7;
    private Button button8;
    private Label label1;
    private Button button9;
    private Label label2;
    private Label label4;
    private TextBox txtIcaoDepDes;
    private Label label10;
    private Label lblFrame;
    private ToolTip toolTip1;
    private Label label3;
    private Label label5;
    private CheckBox chkBox8;
    private CheckBox chkBox15;
    private Label label6;
    private Label label7;
    private Label label8;
    private Label label9;
    private Label lblGsp;
    private Label label12;
    private Label lblIas;
    private Label label14;
    private Label lblAlt;
    private Button button10;
    private Label lblVsp;
    private Label label13;
    private Label lblDist;
    private Label label15;
    private Button button11;
    private Button btnAnalysis;
    private Button btnMain;
    private TextBox txtFrameRates;
    private Label label51;
    private Button btnAirportInfo;
    private Button button12;
    private PictureBox pbIntersection;
    private PictureBox pbVor;
    private PictureBox pbVorNdb;
    private PictureBox pbNdb;
    private Label label11;
    private Label label16;
    private Label label17;
    private Label label18;
    private PictureBox pbOther;
    private Label label19;
    private Label label20;
    private TextBox txtWaypoint;
    private PictureBox pbIVN;
    private Label label21;
    private PictureBox pbImarker;
    private PictureBox pbMmarker;
    private PictureBox pbOmarker;
    private GroupBox groupBox1;
    private TextBox txtWp;
    private Label label22;
    private PictureBox pbAtcLanding;
    private PictureBox pbAtcTakeoff;
    private Label label23;
    private Label label24;
    private Label label25;
    private PictureBox pbAirport;
    private Label label26;
    private PictureBox pbCustom;
    private Label label28;
    private Label label29;
    private PictureBox pbOffRw;
    private PictureBox pbOnRw;
    private Label label31;
    private Label label33;
    private PictureBox pbRain3;
    private PictureBox pbRain6;
    private PictureBox pbRain2;
    private PictureBox pbRain1;
    private PictureBox pbSnow6;
    private PictureBox pbSnow2;
    private PictureBox pbSnow1;
    private PictureBox pbSnow3;
    private PictureBox pbSnow13;
    private PictureBox pbRain9;
    private CheckBox ckbAutoStart;
    private Button btnGoogleEarth;
    private Timer timerGE;
    private TextBox txtTilt;
    private TextBox txtRange;
    private PictureBox pbPlaneR;
    private PictureBox pbPlaneL;
    private Label lblTilt;
    private Label label36;
    private Label lblRange;
    private TrackBar tbTilt;
    private TrackBar tbRange;
    private Label label37;
    private PictureBox pbPlaneBlack;
    public PictureBox pbBackground;
    private IContainer components;

    /// <summary>
    /// Builds the designer controls, then turns the weather icons, arrows, info box and cursor line
    /// into children of PBFlightChart so they can be drawn over the chart image.
    /// </summary>
    public FlightChart() {
      this.InitializeComponent();
      // Reparenting matters for transparency: a WinForms control with a Transparent BackColor
      // shows its parent's background, so these overlays show the chart picture beneath them
      // instead of the form.
      this.PBFlightChart.Controls.Add(this.pbRain1);
      this.PBFlightChart.Controls.Add(this.pbRain2);
      this.PBFlightChart.Controls.Add(this.pbRain3);
      this.PBFlightChart.Controls.Add(this.pbRain6);
      this.PBFlightChart.Controls.Add(this.pbRain9);
      this.PBFlightChart.Controls.Add(this.pbSnow1);
      this.PBFlightChart.Controls.Add(this.pbSnow2);
      this.PBFlightChart.Controls.Add(this.pbSnow3);
      this.PBFlightChart.Controls.Add(this.pbSnow6);
      this.PBFlightChart.Controls.Add(this.pbSnow13);
      this.PBFlightChart.Controls.Add(this.PBarrow);
      this.PBFlightChart.Controls.Add(this.PBarrowHdg);
      this.PBFlightChart.Controls.Add(this.PBarrowCrs);
      this.PBFlightChart.Controls.Add(this.PBinfo);
      this.PBFlightChart.Controls.Add(this.PBline);
      // (-100, -100) is outside the chart box, so each overlay stays hidden until code elsewhere
      // moves it onto the chart.
      this.pbRain1.Location = new Point(-100, -100);
      this.pbRain2.Location = new Point(-100, -100);
      this.pbRain3.Location = new Point(-100, -100);
      this.pbRain6.Location = new Point(-100, -100);
      this.pbRain9.Location = new Point(-100, -100);
      this.pbSnow1.Location = new Point(-100, -100);
      this.pbSnow2.Location = new Point(-100, -100);
      this.pbSnow3.Location = new Point(-100, -100);
      this.pbSnow6.Location = new Point(-100, -100);
      this.pbSnow13.Location = new Point(-100, -100);
      this.PBarrow.Location = new Point(-100, -100);
      this.PBarrow.BackColor = System.Drawing.Color.Transparent;
      this.pbRain1.BackColor = System.Drawing.Color.Transparent;
      this.pbRain2.BackColor = System.Drawing.Color.Transparent;
      this.pbRain3.BackColor = System.Drawing.Color.Transparent;
      this.pbRain6.BackColor = System.Drawing.Color.Transparent;
      this.pbRain9.BackColor = System.Drawing.Color.Transparent;
      this.pbSnow1.BackColor = System.Drawing.Color.Transparent;
      this.pbSnow2.BackColor = System.Drawing.Color.Transparent;
      this.pbSnow3.BackColor = System.Drawing.Color.Transparent;
      this.pbSnow6.BackColor = System.Drawing.Color.Transparent;
      this.pbSnow13.BackColor = System.Drawing.Color.Transparent;
      this.PBarrowHdg.Location = new Point(-100, -100);
      this.PBarrowHdg.BackColor = System.Drawing.Color.Transparent;
      this.PBarrowCrs.Location = new Point(-100, -100);
      this.PBarrowCrs.BackColor = System.Drawing.Color.Transparent;
      // PBinfo is made transparent like the others, but it keeps its designer position instead of
      // being parked off-screen.
      this.PBinfo.BackColor = System.Drawing.Color.Transparent;
      this.PBline.Location = new Point(-100, -100);
      this.PBline.BackColor = System.Drawing.Color.Transparent;
      this.PBFlightChart.Location = new Point(-200, -200);
      // Asks WinForms to paint the form through an off-screen buffer, which reduces flicker when
      // the chart and its overlays are redrawn.
      this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    }

    /// <summary>
    /// Loads an image from disk into a bitmap that no longer depends on the file. A missing path
    /// throws from the FileStream constructor before any bitmap is made.
    /// </summary>
    private System.Drawing.Bitmap ReadBitmapFromFile(string s_Path)
    {
      // FileShare.ReadWrite lets the file be opened even while another process has it open for
      // writing.
      using (System.IO.FileStream fileStream = new System.IO.FileStream(s_Path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
      {
        // A GDI+ bitmap built from a stream needs that stream for its whole lifetime, so a copy is
        // returned; that lets both the stream and the first bitmap be disposed here.
        using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(fileStream))
          return new System.Drawing.Bitmap(source);
      }
    }

    /// <summary>
    /// Scales an image to exactly width × height, with no attempt to keep the aspect ratio: a 200 ×
    /// 100 image resized to 50 × 50 comes out squashed. The caller owns and must dispose the
    /// returned bitmap.
    /// </summary>
    public static System.Drawing.Bitmap ResizeImage(Image image, int width, int height)
    {
      Rectangle r = new Rectangle(0, 0, width, height);
      System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height);
      // Copying the source DPI keeps the new bitmap's resolution the same as the original's, so it
      // does not change physical size when drawn.
      bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
      using (Graphics graphics = Graphics.FromImage(bitmap))
      {
        // SourceCopy writes the source pixels, alpha included, over the new transparent bitmap
        // instead of blending them in.
        graphics.CompositingMode = CompositingMode.SourceCopy;
        graphics.CompositingQuality = CompositingQuality.HighQuality;
        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        graphics.SmoothingMode = SmoothingMode.HighQuality;
        graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
        using (ImageAttributes imageAttr = new ImageAttributes())
        {
          // TileFlipXY mirrors the image past its borders, so bicubic sampling at the edges reads
          // mirrored pixels instead of blank ones and leaves no faint border.
          imageAttr.SetWrapMode(WrapMode.TileFlipXY);
          graphics.DrawImage(image, r, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttr);
        }
      }
      return bitmap;
    }

    /// <summary>
    /// Rotates an image about its centre by rotationAngle degrees; a positive angle turns it
    /// clockwise on screen because y grows downward. The result keeps the source size, so for
    /// angles that are not multiples of 90 the corners are cut off: a 15 × 15 arrow turned 45
    /// degrees loses its corner tips.
    /// </summary>
    public static Image RotateImage(Image img, float rotationAngle)
    {
      System.Drawing.Bitmap asBitmap = new System.Drawing.Bitmap(img.Width, img.Height);
      Graphics graphics = Graphics.FromImage(asBitmap);
      // The three transforms run as translate, rotate, translate back, which makes the centre of
      // the bitmap the pivot instead of its top-left corner.
      graphics.TranslateTransform((float) asBitmap.Width / 2f, (float) asBitmap.Height / 2f);
      graphics.RotateTransform(rotationAngle);
      graphics.TranslateTransform(-(float) asBitmap.Width / 2f, -(float) asBitmap.Height / 2f);
      // The interpolation mode is set before DrawImage, so it still affects the rotated draw even
      // though it comes after the transforms.
      graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
      graphics.DrawImage(img, new System.Drawing.Point(0, 0));
      graphics.Dispose();
      return asBitmap;
    }

    /// <summary>
    /// Great-circle distance by the haversine formula, returned in nautical miles. Worked example:
    /// 0°,0° to 1°,0° gives a latitude delta of 0.017453 rad, a haversine term of sin²(0.0087266) ≈
    /// 7.615e-5, a central angle of about 0.017453 rad and 111.29 km, which is about 60.09 nm.
    /// Identical points give 0.
    /// </summary>
    public double Distance(
      double Latitude1,
      double Longitude1,
      double Latitude2,
      double Longitude2)
    {
      // Earth radius in kilometres used for the conversion from angle to distance; the result
      // scales linearly with it.
      double earthRadiusKm = 6376.5;
      double val = this.toRadian(Latitude2 - Latitude1);
      double deltaLonRad = this.toRadian(Longitude2 - Longitude1);
      double haversineTerm = Math.Sin(val / 2.0) * Math.Sin(val / 2.0) + Math.Cos(this.toRadian(Latitude1)) * Math.Cos(this.toRadian(Latitude2)) * Math.Sin(deltaLonRad / 2.0) * Math.Sin(deltaLonRad / 2.0);
      // Clamping the square root to 1 keeps floating-point rounding from passing Asin a value just
      // above 1, which would give NaN for nearly antipodal points.
      double centralAngle = 2.0 * Math.Asin(Math.Min(1.0, Math.Sqrt(haversineTerm)));
      double distanceKm = earthRadiusKm * centralAngle;
      // Divides by 1.852 because one nautical mile is 1.852 km.
      return distanceKm / 1.852;
    }

    /// <summary>
    /// Degrees to radians: 180 gives π, and 90 gives about 1.5708.
    /// </summary>
    private double toRadian(double val)
    {
      return Math.PI / 180.0 * val;
    }

    /// <summary>
    /// Tests a 1-based bit: subtraction binds tighter than shift, so the mask is 1 &lt;&lt;
    /// (bitNumber - 1). With b = 5 (binary 101), bits 1 and 3 return true and bit 2 returns false.
    /// A bitNumber of 0 shifts by -1, which C# masks to 31, so it tests the sign bit.
    /// </summary>
    public static bool GetBit(int b, int bitNumber)
    {
      return (b & 1 << bitNumber - 1) != 0;
    }

    /// <summary>
    /// Releases every pen field and seven of the image fields. The image fields are set to null, so
    /// a second call skips them; the pen fields keep their references to disposed pens, so nothing
    /// should draw with them after this runs.
    /// </summary>
    public void DisposeAllPens()
    {
      if (this.vspPen != null)
        this.vspPen.Dispose();
      if (this.thrustPen != null)
        this.thrustPen.Dispose();
      if (this.pitchPen != null)
        this.pitchPen.Dispose();
      if (this.gspPen != null)
        this.gspPen.Dispose();
      if (this.iasPen != null)
        this.iasPen.Dispose();
      if (this.altPen != null)
        this.altPen.Dispose();
      if (this.terrainPen != null)
        this.terrainPen.Dispose();
      if (this.terrainTopPen != null)
        this.terrainTopPen.Dispose();
      if (this.flapPen != null)
        this.flapPen.Dispose();
      if (this.spoilPen != null)
        this.spoilPen.Dispose();
      if (this.gforcePen != null)
        this.gforcePen.Dispose();
      if (this.aoaPen != null)
        this.aoaPen.Dispose();
      if (this.bankPen != null)
        this.bankPen.Dispose();
      if (this.rudPen != null)
        this.rudPen.Dispose();
      if (this.aileronPen != null)
        this.aileronPen.Dispose();
      if (this.elevPen != null)
        this.elevPen.Dispose();
      if (this.elevTrimPen != null)
        this.elevTrimPen.Dispose();
      if (this.tdPen != null)
        this.tdPen.Dispose();
      if (this.feetPen != null)
        this.feetPen.Dispose();
      if (this.groundfeetPen != null)
        this.groundfeetPen.Dispose();
      if (this.qnhPen != null)
        this.qnhPen.Dispose();
      if (this.splimitPen != null)
        this.splimitPen.Dispose();
      if (this.windPen != null)
        this.windPen.Dispose();
      if (this.temPen != null)
        this.temPen.Dispose();
      if (this.visibPen != null)
        this.visibPen.Dispose();
      if (this.fuelPen != null)
        this.fuelPen.Dispose();
      if (this.line0Pen != null)
        this.line0Pen.Dispose();
      if (this.line1Pen != null)
        this.line1Pen.Dispose();
      if (this.line2Pen != null)
        this.line2Pen.Dispose();
      if (this.line3Pen != null)
        this.line3Pen.Dispose();
      if (this.line4Pen != null)
        this.line4Pen.Dispose();
      if (this.line5Pen != null)
        this.line5Pen.Dispose();
      if (this.line6Pen != null)
        this.line6Pen.Dispose();
      if (this.line7Pen != null)
        this.line7Pen.Dispose();
      if (this.line8Pen != null)
        this.line8Pen.Dispose();
      if (this.line9Pen != null)
        this.line9Pen.Dispose();
      if (this.line10Pen != null)
        this.line10Pen.Dispose();
      if (this.line11Pen != null)
        this.line11Pen.Dispose();
      if (this.line12Pen != null)
        this.line12Pen.Dispose();
      if (this.line13Pen != null)
        this.line13Pen.Dispose();
      if (this.line14Pen != null)
        this.line14Pen.Dispose();
      if (this.line15Pen != null)
        this.line15Pen.Dispose();
      // Only imagechart, imagechartlife and the five overlay images are released here; textchart,
      // FChart and FChart2 are left as they are.
      if (this.imagechart != null)
        this.imagechart.Dispose();
      if (this.imagechartlife != null)
        this.imagechartlife.Dispose();
      if (this.imgArrow != null)
        this.imgArrow.Dispose();
      if (this.imgArrowHdg != null)
        this.imgArrowHdg.Dispose();
      if (this.imgArrowCrs != null)
        this.imgArrowCrs.Dispose();
      if (this.imgLine != null)
        this.imgLine.Dispose();
      if (this.imgInfo != null)
        this.imgInfo.Dispose();
      this.imagechart = null;
      this.imagechartlife = null;
      this.imgArrow = null;
      this.imgArrowHdg = null;
      this.imgArrowCrs = null;
      this.imgLine = null;
      this.imgInfo = null;
    }

    /// <summary>
    /// Decides whether the window may close. Every close request is cancelled while closepermitted
    /// is false; otherwise the method tears down resources and clears shared state.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Stopping timerFormOpen first keeps it from firing while the modal message box is open;
      // both branches leave it in a defined state.
      this.timerFormOpen.Stop();
      if (!this.closepermitted)
      {
        // A temporary TopMost owner keeps the message box above other windows; the using block
        // disposes that owner once the box is dismissed.
        using (System.Windows.Forms.Form owner = new System.Windows.Forms.Form() { TopMost= true })
          System.Windows.Forms.MessageBox.Show(owner, 
            "You can't close this Window.\n\nIt's essential for generating the Flight Chart.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        // Cancelling keeps the form open, and the timer is restarted so it resumes its periodic
        // work.
        e.Cancel = true;
        this.timerFormOpen.Start();
      }
      else
      {
        // Pens and images go first, so nothing below depends on them.
        this.DisposeAllPens();
        string str = "";
        if (this.ckbAutoStart.Checked)
          str = "autostart";
        else
          str = "noauto";
        // Overwrites flightchart.ini in the current working directory with either "autostart" or
        // "noauto", depending on the checkbox.
        File.WriteAllText("flightchart.ini", str);
        // These statics are shared with other forms, so clearing them here tells the rest of the
        // program that the chart window and its GE mode are gone.
        FlightChart.GEactive = false;
        FlightChart.formOpen = false;
        // Forces a collection so the large chart bitmaps that were just released are reclaimed
        // straight away, instead of waiting for the next automatic collection.
        GC.Collect();
        Form4.flightchartfinished = false;
        Form4.LogMessage(" Flight Chart Closed ");
      }
    }
  }
}

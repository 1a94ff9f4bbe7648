/*
 * Sets up a Windows Forms window that layers small marker images over larger chart and path
 * pictures, and declares the per-instance state the window keeps: flags, counters, coordinates,
 * timers, pens, bitmaps and fixed-size arrays. Field initializers run before the constructor body.
 * As a result, the time string, the MainForm lookup and the airport-sized arrays are all fixed by
 * the time the constructor starts. The constructor then nests some marker boxes inside their
 * background boxes, parks the markers off-screen at -100,-100, starts the window minimized and
 * keeps references to the chart and landing images. Most flags start false and most numbers start
 * at zero, but some fields start at non-zero values, which are noted where they are declared.
 */
namespace NorlaNix
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Text;
    using System.IO;
    using System.IO.Compression;
    using System.Media;
    using System.Runtime.Versioning;
    using System.Speech.Synthesis;
    using System.Windows.Forms;
    using FSUIPC;
    using Microsoft.FlightSimulator.SimConnect;
    using PdfSharp.Drawing;
    using System.Management;
    using System.Data.SQLite;

    public partial class Form4 : Form
    {
        /// <summary>
        /// InitializeComponent has to run first because it creates every control used below.
        /// Calling Controls.Add or setting Location before it would act on controls that do not
        /// exist yet and throw a NullReferenceException.
        /// </summary>
        public Form4()
        {
            this.InitializeComponent();
            // Adding PBplanechart to PBchart's Controls makes it a child of PBchart, so its
            // Location is measured from PBchart's top-left corner. Its Transparent BackColor then
            // shows the chart image behind it. If the marker were a direct child of the form, the
            // transparent area would show the form background instead of the chart.
            this.PBchart.Controls.Add(this.PBplanechart);
            // In PBchart's coordinates, -100,-100 places the marker fully above and to the left of
            // the visible area, so it stays hidden until something assigns a new Location.
            this.PBplanechart.Location = new Point(-100, -100);
            this.PBplanechart.BackColor = Color.Transparent;
            // pbPlaneBlue is nested the same way inside pbHorizontalPath, so its position is
            // relative to that box and its transparent pixels show the path image.
            this.pbHorizontalPath.Controls.Add(this.pbPlaneBlue);
            this.pbPlaneBlue.Location = new Point(-100, -100);
            this.pbPlaneBlue.BackColor = Color.Transparent;
            // pbGreen2 shares the parent pbHorizontalPath with pbPlaneBlue. Unlike the markers, it
            // is placed at 0,0, so it is visible at the parent's left edge from the start.
            this.pbHorizontalPath.Controls.Add(this.pbGreen2);
            this.pbGreen2.BackColor = Color.Transparent;
            this.pbGreen2.Location = new Point(0, 0);
            // 0x81 is 129, so the box is 1 pixel wide and 129 pixels tall: a one-pixel vertical
            // strip at the left edge of pbHorizontalPath.
            this.pbGreen2.Size = new Size(1, 0x81);
            // Setting WindowState in the constructor, before the form is shown, makes the window
            // appear minimized the first time it is displayed.
            this.WindowState = FormWindowState.Minimized;

            // The three arrow boxes keep the parent InitializeComponent gave them and are only
            // moved off-screen and made transparent. Their transparency therefore shows whatever
            // that parent paints.
            this.PBarrow.Location = new Point(-100, -100);
            this.PBarrow.BackColor = Color.Transparent;
            this.PBarrowHdg.Location = new Point(-100, -100);
            this.PBarrowHdg.BackColor = Color.Transparent;
            this.PBarrowCrs.Location = new Point(-100, -100);
            this.PBarrowCrs.BackColor = Color.Transparent;
            // imgChartPB and imgChartPBNoILS receive the same Image reference, not two copies.
            // Drawing into one changes what the other shows, and assigning a new image to
            // PBchart.Image later does not update either field.
            this.imgChartPB = this.PBchart.Image;
            this.imgChartPBNoILS = this.PBchart.Image;
            // Keeps a reference to the landing box's current image in the same way, so later
            // changes to PBlandingplane.Image leave this field pointing at the original image.
            this.animationPlane = this.PBlandingplane.Image;
        }

        private double runwayHeading = 0;

        private double fuelresttime = 0;

        private double papiDegrees = 0;

        private double papiLeft = 0;

        private double papiRight = 0;

        private bool gearPenalty = false;

        /// <summary>
        /// strobeMem and wingMem start at 10, not 0, so a first equality check against a 0 or 1
        /// reading does not match. As bytes, they can only hold values from 0 to 255.
        /// </summary>
        private byte strobeMem = 10;

        private byte wingMem = 10;

        private double qnhPressure = 0;

        private double qnhAltimeter = 0;

        private double qnhAtis = 0;

        private long brakeTD = 0L;

        /// <summary>
        /// delete is one of the few flags that start true, along with startanalyzing,
        /// freetimeaccess, findrwdepart and atcharton.
        /// </summary>
        private bool delete = true;

        private bool braketd = false;

        /// <summary>
        /// Evaluated once, when the form instance is created, as 24-hour local time. For example,
        /// 2:05:09 PM gives "14:05:09". The value does not change afterwards unless it is
        /// reassigned.
        /// </summary>
        private string date = DateTime.Now.ToString("HH:mm:ss");

        private string u1 = "ht";

        private string u2 = "tps://";

        private string u3 = "www.";

        private string u4 = "simcheck.";

        private string u5 = "example";

        private double latRwO = 0.0;

        private double lonRwO = 0.0;

        private string sound = "";

        private string rw = "";

        private string rw2 = "";

        private string rwd = "";

        private string icaoDepartMem = "";

        private string rwAname = "";

        private string rwname = "";

        private string rwnameMem = "";

        private string rwnameOposite = "";

        private int counttaxi = 0;

        private bool raas = false;

        private bool apprRw = false;

        private bool appr2000 = false;

        private string runwayNameMem = "";

        private bool raas200 = false;

        private bool raas500 = false;

        private bool raas1000 = false;

        private bool raas1500 = false;

        private bool raas2000 = false;

        private bool raas2500 = false;

        private bool longlanding = false;

        private bool longlanding2 = false;

        private bool longlanding3 = false;

        private bool raasLanded = false;

        private bool raasLanded2 = false;

        private bool raasApproach = false;

        private bool raasApproach2 = false;

        private bool approachTw = false;

        private bool onTw = false;

        private bool taxiway = false;

        private bool soundRW = false;

        private double raasRwWidth = 0;

        private double twdist = 0;

        private double twdistMem = 0;

        private bool playsoundd = false;

        private bool toofast = false;

        private bool toofast50 = false;

        private bool too_fast = false;

        private bool too_fast50 = false;

        private bool speed25 = false;

        private bool speed30 = false;

        private bool speed_25 = false;

        private bool speed_30 = false;

        private double raasRwElev = 0;

        private bool takeoffraas = false;

        private string twname = "";

        private string twnameMem = "";

        private string twAname = "";

        private string twAnameMem = "";

        private int maxI = 0;

        private double rwdevMem = 0;

        private int indexrw = 0;

        private int indextw = 0;

        private double rwHdg = 0;

        private bool backtrack = false;

        private bool backtrack2 = false;

        /// <summary>
        /// backTrackCounter starts at -10 rather than 0. A counter that counts up from here needs
        /// ten increments to reach zero.
        /// </summary>
        private int backTrackCounter = -10;

        private int N = 0;

        private int countFindIcao = 0;

        private int countGates = 0;

        private string gname = "";

        private string gnameMem = "";

        /// <summary>
        /// These four time strings start as "(unknown)" rather than empty, so any text built from
        /// them before they are assigned shows that word.
        /// </summary>
        private string takeOffTimeDebrief = "(unknown)";

        private string atccleartimetakeoff = "(unknown)";

        private string atccleartimelanding = "(unknown)";

        private string atccleartimetaxi = "(unknown)";

        private string taxiIn = "";

        /// <summary>
        /// minGsp starts at 500, above zero. If it is used as a running minimum, any lower
        /// ground-speed reading replaces it at the first comparison.
        /// </summary>
        private double minGsp = 500;

        private double minVsp = 0;

        /// <summary>
        /// minThrust starts at 100. With a less-than test, the first thrust reading below 100
        /// replaces it.
        /// </summary>
        private double minThrust = 100;

        private double minPitch = 0;

        private double minBank = 0;

        private double minVspPeak = 0;

        /// <summary>
        /// maxVspPeak starts at -40000. With a greater-than test, any realistic vertical-speed
        /// reading replaces it at the first comparison, and a value of 0 is not mistaken for
        /// "nothing recorded yet".
        /// </summary>
        private double maxVspPeak = -40000;

        private int vspPeak = 0;

        private bool vsppeak = false;

        private bool gspeak = false;

        private bool flapExceed = false;

        private bool gearExceed = false;

        private bool taxilightchecked = false;

        private bool navlightchecked = false;

        private bool taxilightDchecked = false;

        private bool navlightDchecked = false;

        private bool strobelightLchecked = false;

        private bool landinglightLchecked = false;

        private bool taxilightLchecked = false;

        private bool seriousIssues = false;

        private double tdPoint = 0;

        /// <summary>
        /// zeroTdPoint starts at 1000, while tdPoint starts at 0, so the two values differ until
        /// one of them is assigned.
        /// </summary>
        private double zeroTdPoint = 1000;

        private bool atThegate = false;

        private string atTheGate = "";

        private bool fs9gear = false;

        private bool intercept = false;

        private bool interceptBelow = false;

        private bool interceptAbove = false;

        private bool apprInterceptAbove = false;

        private int startCheckLights = 0;

        private int warn = 0;

        /// <summary>
        /// score starts at 100.0 as a double, so fractional amounts can be added or subtracted
        /// without rounding to whole numbers.
        /// </summary>
        private double score = 100.0;

        private int maxIas = 0;

        private int gsPeak = 0;

        private int cStall = 0;

        private int cOversp = 0;

        /// <summary>
        /// minGs and maxGs both start at 3, so they are equal until one of them is updated.
        /// </summary>
        private double minGs = 3;

        private double maxGs = 3;

        private double maxGsp = 0;

        /// <summary>
        /// maxVsp starts at -40000, and maxPitch starts at -50 (declared just below). With
        /// greater-than tests, the first real reading replaces each of them.
        /// </summary>
        private double maxVsp = -40000;

        private double maxThrust = 0;

        private double maxPitch = -50;

        private double maxBank = 0;

        private bool gs = false;

        private double extraNM = 0;

        private double speedspoiler = 0;

        private double speedspoilerIas = 0;

        private double swspoil = 0;

        private bool spoilerSet = false;

        private bool spoilerset = false;

        private bool mcduMessage = false;

        /// <summary>
        /// spoilerdeployed holds "--" until it is set, and spoilerarmed and bouncing use the same
        /// placeholder text.
        /// </summary>
        private string spoilerdeployed = "--";

        private bool enginestartPark = false;

        private double spoilerArmed = 0;

        /// <summary>
        /// distanceWs and icaoWs get their length from MainForm.allAirports once, at construction.
        /// If that value changes later, these arrays keep their original size. Their elements start
        /// as 0.0 and null.
        /// </summary>
        private double[] distanceWs = new double[MainForm.allAirports];

        private string[] icaoWs = new string[MainForm.allAirports];

        private string takeOffGsp = "";

        private string takeOffDev = "";

        /// <summary>
        /// All precipitation and surface-condition strings start as "Dry". The two cloud fields
        /// start with different words: "Broken" for takeoff and "Overcast" for landing.
        /// </summary>
        private string precipTaxiOut = "Dry";

        private string weatherPrecipTaxiOut = "Dry";

        private string weatherPrecipTakeOff = "Dry";

        private string weatherPrecipLanding = "Dry";

        private string surfaceConditionTakeOff = "Dry";

        private string surfaceConditionLanding = "Dry";

        private string cloudsTakeOff = "Broken";

        private string cloudsLanding = "Overcast";

        private string clouds = "";

        /// <summary>
        /// metarTakeOff and metarLanding start with the plain words "Takeoff" and "Landing", while
        /// the decoded versions start empty.
        /// </summary>
        private string metarTakeOff = "Takeoff";

        private string metarLanding = "Landing";

        private string METARdecoded = "";

        private string metarTakeOffDecoded = "";

        private string metarLandingDecoded = "";

        private double precipi = 0;

        private double precipiRate = 0;

        /// <summary>
        /// dewpoint starts at 999, a value that cannot be a real dew point in either Celsius or
        /// Fahrenheit, so an unset value can be told apart from a reading. Its takeoff and
        /// touchdown counterparts start at 0.
        /// </summary>
        private int dewpoint = 999;

        private double weatherDense = 0.0;

        private int elevTakeoff = 0;

        private int elevLand = 0;

        private bool reStart = false;

        private string dev3 = "";

        private double deviationLandingRoll = 0.0;

        private double deviationTOMax = 0.00;

        private bool findstartpoint = false;

        private bool tdownl = false;

        private double climbDegrees = 0.0;

        private double distStartLat = 0.0;

        private double distStartLon = 0.0;

        /// <summary>
        /// placeRunway starts at 60, and startPointTakeOff and startPointRolling both start at 40.
        /// These are the only non-zero defaults among the runway-placement integers.
        /// </summary>
        private int placeRunway = 60;

        private bool onrunwaytakeoff = false;

        private double distTakeoffMem = 0;

        private int distnmMem = 0;

        private bool startpointrw = false;

        private int startPointTakeOff = 40;

        private int startPointRolling = 40;

        private bool takeoff = false;

        private bool flightchartError = false;

        private string messageMis = "";

        private string loggfile = "";

        private double latMem = 0;

        private string surfaceRw = "";

        private string gate = "";

        private bool enginestart = false;

        private bool beaconoff = false;

        private bool engineshut = false;

        private bool engineshutDest = false;

        private int lightsMem = 0;

        private double approachType = 0;

        private double atcClearLand = 0;

        private double atcClearTake = 0;

        private double atcClearTaxi = 0;

        private bool atcclearland = false;

        private bool atccleartake = false;

        private bool atccleartaxi = false;

        private bool firstwaypoint = false;

        private bool imarker = false;

        private bool mmarker = false;

        private bool omarker = false;

        private double memDistanceMarker = 0;

        private bool hold = false;

        private bool firsthold = false;

        private string NameWayPointSC = "";

        private double disWayPointMem = 0;

        private double wayPointType = 0;

        private double memPrevDisWayPoint = 0;

        private double halfDis = 0;

        private double lengthRwCalc = 0;

        private double lengthRwUnder = 0;

        /// <summary>
        /// lengthRWunder and lengthRW both start at 12000. lengthRwUnder and lengthRwCalc are
        /// doubles that start at 0. Their names differ only in letter case, so they are easy to mix
        /// up.
        /// </summary>
        private int lengthRWunder = 12000;

        private int lengthRW = 12000;

        private int countTDinfo = 0;

        private double bankTd = 0.0;

        private double pitchTd = 0.0;

        private int dev2 = 0;

        private double elevPath = 0.0;

        private int dev2Old = 0;

        private bool forcereport = false;

        private string landingroll = "";

        private string ifr = "";

        private bool simconnected = false;

        private bool horizontalpathRight = false;

        private int scaleRw = 0;

        private bool toFrom = false;

        private double dev = 0;

        private double onRw = 0;

        private double Onground = 0;

        private double runwaylength = 0;

        private double swroll = 0;

        private double swrevers = 0;

        private double swcancel = 0;

        private double swclear = 0;

        private double latTo = 0;

        private double lonTo = 0;

        private double endLat = 0;

        private double endLon = 0;

        private double latRw = 0;

        private double lonRw = 0;

        private double latRwTrs = 0;

        private double lonRwTrs = 0;

        private double maxDev = 0;

        private bool simconnectError = false;

        private string runwaySC = "";

        private double disWayPointSC = 0;

        private double VsTd = 0.0;

        private double VsTd1 = 0.0;

        private double Vspeed = 0.0;

        private double Gforce = 0.0;

        private bool searchDep = false;

        /// <summary>
        /// tm is a short set to 15, so arithmetic that mixes it with int values is promoted to int.
        /// </summary>
        private short tm = 15;

        /// <summary>
        /// Convert.ToChar(0) gives '\0', the character with code 0. As a string separator or
        /// padding character, it is not printable.
        /// </summary>
        private char C = System.Convert.ToChar(0);

        private double altitudeGS = 0;

        private double slopedegreesimconnect = 0;

        private string icaoNav = "";

        private double ilsNav = 0;

        private int tdvs = 0;

        private string geartime = "";

        private string flaptime = "";

        private string aptime = "";

        private string attime = "";

        /// <summary>
        /// 4.294967296E+09 equals 4294967296, which is 2 to the 32nd power. The field constante
        /// holds the same value.
        /// </summary>
        private double ddd = 4.294967296E+09;

        private bool bounce2 = false;

        private double bouncingHeight = 0;

        private double secondTD = 0;

        private bool landedNocruise = false;

        private bool closepermitted = false;

        /// <summary>
        /// A Stopwatch created with new is not running: Elapsed reads zero until Start is called.
        /// Each of these seven timers has to be started on its own.
        /// </summary>
        private Stopwatch stopWatch = new Stopwatch();

        private Stopwatch swBouncing = new Stopwatch();

        private Stopwatch swFindRw = new Stopwatch();

        private Stopwatch swNoseTD = new Stopwatch();

        private Stopwatch swMisApproach = new Stopwatch();

        private Stopwatch swTD = new Stopwatch();

        private Stopwatch swTotalMin = new Stopwatch();

        private int totalMin = 0;

        /// <summary>
        /// A FlightChart instance is created together with every Form4, before the constructor body
        /// runs, whether or not it is ever shown.
        /// </summary>
        private FlightChart FormChart = new FlightChart();

        private bool drawline = false;

        private int distplane = 0;

        /// <summary>
        /// terrain1 is written in decimal and the others in hex, but 0x19 is 25, so all four points
        /// start at the same position, (25, 100).
        /// </summary>
        public Point terrain1 = new Point(25, 100);

        public Point terrain2 = new Point(0x19, 100);

        public Point terrain3 = new Point(0x19, 100);

        public Point terrain4 = new Point(0x19, 100);

        private Point flap1 = new Point(0, 0);

        private Point flap2 = new Point(0, 0);

        /// <summary>
        /// Each pen is created once per form and reused for drawing. All are 2 pixels wide except
        /// elevatorTrimPen, which is 1 pixel wide.
        /// </summary>
        public Pen devPen = new Pen(Color.Red, 2f);

        public Pen aileronPen = new Pen(Color.Orange, 2f);

        public Pen elevatorPen = new Pen(Color.Olive, 2f);
        public Pen elevatorTrimPen = new Pen(Color.Blue, 1f);

        public Pen rudderPen = new Pen(Color.Pink, 2f);

        /// <summary>
        /// The deviation and control-surface line endpoints all start at (0, 0). A line drawn
        /// between two unset points has zero length.
        /// </summary>
        public Point pDev1 = new Point(0, 0);

        public Point pDev2 = new Point(0, 0);

        public Point pAileron1 = new Point(0, 0);

        public Point pAileron2 = new Point(0, 0);

        public Point pElevator1 = new Point(0, 0);

        public Point pElevator2 = new Point(0, 0);

        public Point pRudder1 = new Point(0, 0);

        public Point pRudder2 = new Point(0, 0);

        /// <summary>
        /// bounceAll and noseAll start empty. String fields like these build up text only through
        /// reassignment, because strings are immutable.
        /// </summary>
        private string bounceAll = "";

        private string noseAll = "";

        private bool noseTd = false;

        private double distNoseTD = 0;

        private double latNoseTD = 0;

        private double lonNoseTD = 0;

        private string nose = "";

        private int checkLocationTD = 0;

        private int touchDownElev = 0;

        private int dheightAlt = 0;

        /// <summary>
        /// touchDown starts at -5 rather than 0, while checkLocationTD, touchDownElev and
        /// dheightAlt start at 0.
        /// </summary>
        private int touchDown = -5;

        private bool charterror = false;

        private string TEST = "";

        /// <summary>
        /// These relative paths are resolved against the process's current working directory, not
        /// against currentPath. The verbatim form @"temp\..." and the escaped form "temp\\..."
        /// produce the same single-backslash text.
        /// </summary>
        private string fileflightchart = "temp\\flightchart.flg";

        private string filegpx1 = @"temp\gpx1.gpx";

        private string filegpx2 = @"temp\gpx2.gpx";

        private string filegpx3 = @"temp\gpx3.gpx";

        /// <summary>
        /// NavIlsMem, NavIlsMem2 and NavIlsNeedleMem are shorts that start at 2, not 0. An equality
        /// test against a 0 or 1 reading does not match on the first pass.
        /// </summary>
        private short NavIlsMem = 2;

        private short NavIlsMem2 = 2;

        private int counterfindlat = 0;

        private int navhMem = 0;

        private int apphMem = 0;

        private int bcrhMem = 0;

        private bool findnav2 = false;

        private bool erroroccur = false;

        private short NavIlsNeedleMem = 2;

        private bool needle = false;

        private bool checkbounce = false;

        private bool aircrash = false;

        private bool pdfFail = false;

        private bool endFlight = false;

        private bool bouncingSet = false;

        private double memgforceTD = 0.0;

        private string bouncing = "--";

        private bool landingIntiated = false;

        private int speedMaxUnder10000 = 0;

        private double speedMaxReached = 0;

        private double speedMaxLat = 0;

        private double speedMaxLon = 0;

        private double speedMaxAlt = 0;

        private double speedMaxAltW = 0;

        private double speedMaxIalt = 0;

        private string speedMaxTime = "";

        private int speedMaxIas = 0;

        private double speedMaxIasg = 0;

        private double speedMaxVst = 0;

        private int speedMaxWind = 0;

        private int speedMaxWinddir = 0;

        private int speedMaxCourse = 0;

        private int speedMaxHeading = 0;

        private string speedMaxDistan = "";

        private double speedMaxThrust = 0.0;

        /// <summary>
        /// bufsec is a double, while buffer (below) is an int. Although the names are similar, they
        /// are separate fields with different types.
        /// </summary>
        private double bufsec = 0;

        private bool bufsecmax = false;

        private string simversion = "";

        /// <summary>
        /// Atime and Speedtime are doubles that start at 0 and are independent of the Stopwatch
        /// fields.
        /// </summary>
        private double Atime = 0;

        private double Speedtime = 0.0;

        private string visibility = "";

        private double visibil500 = 0;

        private double visibilTakeOff = 0;

        private double visibilTD = 0;

        private int temp500 = 0;

        private int tempTD = 0;

        private int tempDep = 0;

        private int tempTakeOff = 0;

        private int dewPointTakeOff = 0;

        private int dewPointTD = 0;

        private int tempCruise = 0;

        private int tempDescent = 0;

        private double freetime = 0;

        private double freebuf = 0;

        private bool freetimeaccess = true;

        private bool warningLimits = false;

        private string pathfsfl = "";

        public bool access = false;

        public bool hideform4 = false;

        public bool restart = false;

        /// <summary>
        /// code is a public string set to "1", not a number, so comparisons against it must use
        /// string values.
        /// </summary>
        public string code = "1";

        private string check = "";

        private string fsxcfg = "";

        private string fsfl = "";

        private string fsexe = "";

        private string savefile = "";

        private string filename = "";

        private string fileATC = "";

        private bool stop = false;

        private bool message = false;

        private double buffermessage = 0;

        private bool speedidleSet = false;

        private bool takeoffset = false;

        private bool airBorn = false;

        private bool takeoffchart = false;

        private bool landingchart = false;

        private double longiDes = 0;

        private double latitDes = 0;

        private double longiDep = 0;

        private double latitDep = 0;

        private double lonStart = 0;

        private double latStart = 0;

        private double lonTakeoff = 0;

        private double latTakeoff = 0;

        private double lonEnd = 0;

        private double latEnd = 0;

        private double extEndLat = 0;

        private double extEndLon = 0;

        private double extRwLat = 0;

        private double extRwLon = 0;

        private double cruisedistance = 0;

        private double descentdistance = 0;

        private double descentdistanceMem = 0;

        private double distTaxiOut = 0;

        private double distClimb = 0;

        private double distCruis = 0;

        private double distDesce = 0;

        private double distTaxiIn = 0;

        private double taxioutmin = 0;

        private double taxiinmin = 0;

        private int climbmin = 0;

        private int cruismin = 0;

        private int descemin = 0;

        private int TD = 0;

        private int TDF = 0;

        private int TDD = 0;

        private string currenttime = "";

        private string currenttimesec = "";

        private string takeofftime = "";

        private string takeofftimelocal = "";

        private string takeoffroll = "";

        private string kollman = "";

        private string kollmanlanding = "";

        private double QNHatc = 0;

        private double QNHcruise = 0;

        private double QNHatcL = 0;

        private double QNHlanding = 0;

        private double QNHtake = 0;

        private double QNHatcT = 0;
 
        private string QNHTakeOff = " ";

        private double distDest = 0;

        private double distMem = 0;

        private double flownDist = 0;

        private double courseflightplan = 0;

        private double backcourseflightplan = 0;

        private double CFP = 0;

        private double roll = 0;

        private double rolllchart = 0;

        private double rolll = 0;

        private int takeoffrol = 0;

        /// <summary>
        /// Application.OpenForms["MainForm"] looks up an open form by its Name property. If no open
        /// form has that name, it returns null, and casting null to MainForm also gives null
        /// without an exception. The lookup runs once, at construction, so a MainForm opened later
        /// is not seen here.
        /// </summary>
        private MainForm f = (MainForm)Application.OpenForms["MainForm"];

        private int maxGrossW = 0;

        private int emptyW = 0;

        private int fuelweight = 0;

        private double totalwdepart = 0;

        private double totalwarrivel = 0;

        private int gearspeed = 0;

        private int speed10000 = 0;

        private int speed5000 = 0;

        private int speed2500 = 0;

        private int speed1000 = 0;

        private int speed500 = 0;

        private int speed300 = 0;

        private int speed100 = 0;

        private int speed50 = 0;

        private int speedTD = 0;

        private double altidle = 0;

        private int flapspeed = 0;

        private int flap1speed = 0;

        private int flap2speed = 0;

        private int flap3speed = 0;

        private int flap4speed = 0;

        private int flap5speed = 0;

        private int flap6speed = 0;

        private int flap7speed = 0;

        private int flap8speed = 0;

        private int flapPosition = 0;

        private int flapPositionTakeoff = 0;

        private int apspeed = 0;

        private double speedTDg = 0;

        /// <summary>
        /// ground starts at 1, unlike the other integer state around it, which starts at 0.
        /// </summary>
        private int ground = 1;

        private int wind10000 = 0;

        private int wind5000 = 0;

        private int wind2500 = 0;

        private int wind1000 = 0;

        private int wind500 = 0;

        private int wind300 = 0;

        private int wind100 = 0;

        private int wind50 = 0;

        private int winddir10000 = 0;

        private int winddir5000 = 0;

        private int winddir2500 = 0;

        private int winddir1000 = 0;

        private int winddir500 = 0;

        private int winddir300 = 0;

        private int winddir100 = 0;

        private int winddir50 = 0;

        private int windtd = 0;

        private int winddirtd = 0;

        private int windgear = 0;

        private int winddirgear = 0;

        private int windrunway = 0;

        private int winddirrunway = 0;

        private int windidle = 0;

        private int winddiridle = 0;

        private int hdggear = 0;

        private int hdg10000 = 0;

        private int hdg5000 = 0;

        private int hdg2500 = 0;

        private int hdg1000 = 0;

        private int hdg500 = 0;

        private int hdg300 = 0;

        private int hdg100 = 0;

        private int hdg50 = 0;

        private int hdgidle = 0;

        private int hdgls = 0;

        private int hdgdepart = 0;

        private int crsgear = 0;

        private int crs10000 = 0;

        private int crs5000 = 0;

        private int crs2500 = 0;

        private int crs1000 = 0;

        private int crs500 = 0;

        private int crs300 = 0;

        private int crs100 = 0;

        private int crs50 = 0;

        private int crsidle = 0;

        private int crsls = 0;

        private int crsdepart = 0;

        private int coursecrs = 0;

        private int headingcrs = 0;

        /// <summary>
        /// crsHeadingAvg starts at 360, while crsHeadingAvgB and the other course and wind averages
        /// start at 0. On a compass, 360 and 0 point the same way but are different numbers.
        /// </summary>
        private double crsHeadingAvg = 360;

        private double crsHeadingAvgB = 0;

        private double crsCourseAvg = 0;

        private double crsCourseAvgB = 0;

        private double crsWindAvg = 0;

        private double crsWindAvgB = 0;
        
        private int course = 0;

        private int animation1 = 0;

        private int animation2 = 0;

        private int animation3 = 0;

        private int animation4 = 0;

        /// <summary>
        /// aniMiddle starts at 75 and aniCircle2 at 147, while their counterparts aniCircle and
        /// aniMiddle2 start at 0.
        /// </summary>
        private int aniMiddle = 75;

        private int aniCircle = 0;

        private int aniMiddle2 = 0;

        private int aniCircle2 = 147;

        private bool aniM = false;

        private double avgcrs = 0;

        private int windaircraft = 0;

        private int count = 0;

        private int throttlespeed = 0;

        private double dist10000 = 0;

        private double dist5000 = 0;

        private double dist2500 = 0;

        private double dist1000 = 0;

        private double dist500 = 0;

        private double dist400 = 0;

        private double dist300 = 0;

        private double dist200 = 0;

        private double dist100 = 0;

        private double dist50 = 0;

        private double distgear = 0;

        private double vsMax = 0;

        private double vsMin = 0;

        private double vst = 0;

        private double vstB = 0;

        private double vsp = 0;

        private double vs10000 = 0;

        private double vs5000 = 0;

        private double vs2500 = 0;

        private double vs1000 = 0;

        private double vs500 = 0;

        private double vs300 = 0;

        private double vs100 = 0;

        private double vs50 = 0;

        private double pitchidle = 0;

        private double pitchgear = 0;

        private double brakespeed = 0;

        private double powerbrake = 0;
        private int gear = 0;

        private double gearalt = 0;

        private double gearaltDown = 0;

        private double gearupLate = 0;

        private int bufferlight = 0;

        private int spoilers = 0;

        private int at = 0;

        private double pitch2 = 0;

        private double pitch = 0;
        
        /// <summary>
        /// constante holds the same value as ddd, 4294967296, which is 2 to the 32nd power.
        /// </summary>
        private double constante = 4.294967296E+09;

        private double bank = 0;

        private double galt = 0;

        private double altAircraft = 0;

        private bool landed = false;
        private int ias = 0;

        private int spoilerspeed = 0;

        private int landingflaps = 0;

        private int flaps = 0;

        private int flaps1 = 0;

        private int flaps2 = 0;

        private int flaps3 = 0;

        private int flaps4 = 0;

        private int flaps5 = 0;

        private int flaps6 = 0;

        private int flaps7 = 0;

        private int flaps8 = 0;

        /// <summary>
        /// f1 through f8 are separate from flaps1 through flaps8, flaps1alt through flaps8alt and
        /// flaps1v through flaps8v. Each set has eight fields, one per flap position.
        /// </summary>
        private int f1 = 0;

        private int f2 = 0;

        private int f3 = 0;

        private int f4 = 0;

        private int f5 = 0;

        private int f6 = 0;

        private int f7 = 0;

        private int f8 = 0;

        private double flaps1alt = 0;

        private double flaps2alt = 0;

        private double flaps3alt = 0;

        private double flaps4alt = 0;

        private double flaps5alt = 0;

        private double flaps6alt = 0;

        private double flaps7alt = 0;

        private double flaps8alt = 0;

        private int flaps1v = 0;

        private int flaps2v = 0;

        private int flaps3v = 0;

        private int flaps4v = 0;

        private int flaps5v = 0;

        private int flaps6v = 0;

        private int flaps7v = 0;

        private int flaps8v = 0;

        private double apalt = 0;

        private double throttlealt = 0;

        /// <summary>
        /// flapset and flapset1 through flapset8 are nine separate flags, all starting false.
        /// </summary>
        private bool flapset = false;

        private bool flapset1 = false;

        private bool flapset2 = false;

        private bool flapset3 = false;

        private bool flapset4 = false;

        private bool flapset5 = false;

        private bool flapset6 = false;

        private bool flapset7 = false;

        private bool flapset8 = false;

        private bool control = false;

        private bool videoSet = false;

        private bool descenttimeSet = false;

        private bool video = false;

        private bool taxiinSet = false;

        private bool flapsupset = false;

        private bool timefsset = false;

        private bool timethrustset = false;

        private bool crsset = false;

        private bool gearset = false;

        private bool apSset = false;

        private bool atset = false;

        private bool cruiseset = false;

        private bool iasgset = false;

        private bool rollingSet = false;

        private bool apDepartureset = false;

        private bool atDepartureset = false;

        private bool analysisselected = false;

        private bool restore = false;

        private int crsAltFlightplanOrigine = 0;

        private bool levelSet = false;

        private bool brakeSet = false;

        private bool apset = false;

        private bool throttleset = false;

        private bool timetakeoffset = false;

        private bool startfirsttime = false;

        private bool overspeed = false;

        private bool stall = false;

        private bool atcdep = false;

        private bool atcenroute = false;

        private bool atcapproach = false;

        private bool atclanded = false;

        private int overspeedOcur = 0;

        private int stalOcur = 0;

        private string time = "";

        private double buf = 0;

        private double bufcda = 0;

        private double throttle = 0;

        private string spoilerarmed = "--";

        private string wheel = "";

        private double brakes = 0;

        private int wheelleft = 0;

        private int wheelright = 0;

        private string timefs = "";

        private int speedidle = 0;

        private int winddirection = 0;

        private int wind = 0;

        private int windSr = 0;

        private int winddirSr = 0;

        private string takeoffdist = "";

        private string distSr = "";

        private string devSr = "";

        private double iasg = 0;

        private double ialt = 0;

        private double spoilerfeet = 0;

        private double distdepart = 0;

        /// <summary>
        /// startanalyzing starts true, unlike most neighbouring flags.
        /// </summary>
        private bool startanalyzing = true;

        private bool checklevel = false;

        private int ETAhour = 0;

        private int ETAminut = 0;

        private int ETEhour = 0;

        private int ETEminut = 0;

        private int apaltitude = 0;

        private int flapsup = 0;

        private int fuelTaxout = 0;

        private int fuelClimb = 0;

        private int fuelCruise = 0;

        private int fuelDescent = 0;

        private int fuelTaxin = 0;

        private int fuelTaxoutLBS = 0;

        private int fuelClimbLBS = 0;

        private int fuelCruiseLBS = 0;

        private int fuelDescentLBS = 0;

        private int fuelTaxinLBS = 0;

        private int minutCrs = 0;

        private bool bufset = false;

        private bool CDAbufset = false;

        private int buffer = 0;

        private double taxiOutSpeed = 0;

        private double taxiOutSpeedaverage = 0;

        private double taxiOutSpeedaveragebuf = 0;

        private double crsSpeed = 0;

        private double crsSpeedaverage = 0;

        private double crsSpeedaveragebuf = 0;

        private double descentSpeed = 0;

        private double descentSpeedaverage = 0;

        private double descentSpeedaveragebuf = 0;

        private double climbSpeed = 0;

        private double climbSpeedaverage = 0;

        private double climbSpeedaveragebuf = 0;

        private double crsWindSpeedaveragebuf = 0;

        private double crsWindSpeedaverage = 0;

        private double taxiInSpeed = 0;

        private double taxiInSpeedaverage = 0;

        private double taxiInSpeedaveragebuf = 0;

        /// <summary>
        /// counter has no initializer, so, as a short field, it starts at 0 like the explicitly
        /// zeroed fields.
        /// </summary>
        private short counter;

        private int counttaxiOut = 0;

        private int counttaxiIn = 0;

        private int counttaxiOutA = 0;

        private int counttaxiInA = 0;

        private int countclimb = 0;

        private int countclimbA = 0;

        private int countcruise = 0;

        private int countcruiseA = 0;

        private int countdescent = 0;

        private int countdescentA = 0;

        private string overSpeed = "No";

        private string stAll = "No";

        private string hourlanded = "";

        private string minutlanded = "";

        private string flightduration = "";

        private string taxioutlocalSec = "";

        private string taxioutlocal = "";

        private string taxiin = "";

        private string taxiinlocalSec = "";

        private int hourtake = 0;

        private int minuttake = 0;

        private int hourland = 0;

        private int minutland = 0;

        private int hourdur = 0;

        private int minutdur = 0;

        private int landingminut = 0;

        private int landingsecond = 0;

        private int second = 0;

        private string fsdate = "";

        private string fsdateP = "";

        private string gpxdate = "";

        private bool gpxFlap = false;

        private string TOicaoDep = "";

        private string TODepCountry = "";

        private string TODepCity = "";

        private string TODepName = "";

        private int mem = 0;

        private int ffmem = 0;

        private string takeoffthrust = "";

        private string takeoffthrustlocal = "";

        private string airborn = "";

        private double airbornspeed = 0;

        private double gearupspeed = 0;

        private double gearupalt = 0;

        private string timetocruise = "";

        private string cruisetimereached = "";

        private string cruisetimereachedlocal = "";

        private string cruisetimeduration = "";

        private string descenttimeMem = "";

        private bool descentMem = false;

        private string descenttimelocalMem = "";

        private string descenttime = "";

        private string descenttimelocal = "";

        private string descentduration = "";

        private string leveling = "";

        private double atSpeed = 0;

        private double atAlt = 0;

        private double apSpeed = 0;

        private double apAlt = 0;

        private int altwinddirection = 0;

        private int altwindaircraft = 0;

        private double flapAlt = 0;

        private double flapSpeed = 0;

        private double apDepartspeed = 0;

        private double apDepartalt = 0;

        private double atDepartspeed = 0;

        private double atDepartalt = 0;

        private double latgear = 0;

        private double longear = 0;

        private double lat10000 = 0;

        private double lon10000 = 0;

        private double lat5000 = 0;

        private double lon5000 = 0;

        private double lat2500 = 0;

        private double lon2500 = 0;

        private double lat1000 = 0;

        private double lon1000 = 0;

        private double lat500 = 0;

        private double lon500 = 0;

        private double lat400 = 0;

        private double lon400 = 0;

        private double lat300 = 0;

        private double lon300 = 0;

        private double lat200 = 0;

        private double lon200 = 0;

        private double lat100 = 0;

        private double lon100 = 0;

        private double lat50 = 0;

        private double lon50 = 0;

        private double latTD = 0;

        private double lonTD = 0;

        private double latTDD = 0;

        private double lonTDD = 0;

        private double latTD2 = 0;

        private double lonTD2 = 0;

        private double distTD2 = 0;

        private double distIdle = 0;

        private double latidle = 0;

        private double lonidle = 0;

        /// <summary>
        /// Unlike the other position fields, these four coordinates are fixed decimal-degree values
        /// rather than 0. The two matching distance fields, distmaxLGAV and distmaxLGIR, start at
        /// 0.
        /// </summary>
        private double latLGAV = 37.94138888888889;

        private double lonLGAV = 23.95388888888889;

        private double latLGIR = 35.34138888888889;

        private double lonLGIR = 25.175;

        private double distmaxLGAV = 0;

        private double distmaxLGIR = 0;

        /// <summary>
        /// Declared without an access modifier, flaptakeoff is private, the default for class
        /// members in C#.
        /// </summary>
        int flaptakeoff = 0;

        private int chartspeed = 0;

        private double level = 0;

        private string leveltime = "";

        private int hour = 0;

        private int minut = 0;

        private double seconde = 0;

        private int hourTO = 0;

        private int minutTO = 0;

        private string forcemin = "";

        private string forcemax = "";

        private double bankMax = 0;

        private double bankMin = 0;

        private int bankspeed = 0;

        private double pitchMax = 0;

        private double pitchMin = 0;

        private double pitchforceMax = 0;

        private double pitchforceMin = 0;

        /// <summary>
        /// gforcemax and gforcemin start at 1, while gforceMax and gforceMin start at 0. These four
        /// fields differ only in letter case, so each name must be typed exactly.
        /// </summary>
        private double gforcemax = 1;

        private double gforcemin = 1;

        private double gforceMin = 0;

        private double gforceMax = 0;

        private double gforceTD = 0;

        private double gforce = 0;

        private double gforceMaxTD = 0;

        private double aoa = 0;

        private double aoamax = 0;

        private double distairbornmax = 0;

        private double distairbornmin = 0;

        private int rwEnd = 0;

        private double ilsfreq = 0;

        private string ilsid = "";

        /// <summary>
        /// landing2 is a 50 by 50 bitmap. Each form instance owns its own bitmap.
        /// </summary>
        public Image landing2 = new Bitmap(50, 50);

        private int chartsecond = 30;

        /// <summary>
        /// 0x578 is 1400, so FChart and FChart2 are each 1400 by 820 pixels. The Bitmap(int, int)
        /// constructor uses 32 bits per pixel, so each image takes 1400 × 820 × 4 = 4,592,000
        /// bytes, about 4.4 MB. Both are allocated when the form is constructed.
        /// </summary>
        public Image FChart = new Bitmap(0x578, 820);
        
        public Image FChart2 = new Bitmap(0x578, 820);

        /// <summary>
        /// The alt and feet flags are public, so code outside this class can read and change them.
        /// All start false.
        /// </summary>
        public bool alt95 = false;

        public bool alt90 = false;

        public bool alt80 = false;

        public bool alt70 = false;

        public bool alt60 = false;

        public bool alt50 = false;

        public bool alt600 = false;

        public bool alt900 = false;

        public bool alt1200 = false;

        public bool alt1500 = false;

        public bool alt1800 = false;

        public bool alt100 = false;

        public bool feet100 = false;

        public bool feet200 = false;

        public bool feet250 = false;

        public bool feet300 = false;

        public bool feet400 = false;

        public bool feet500 = false;

        public bool feet600 = false;

        public bool feet900 = false;

        public bool feet1200 = false;

        public bool feet1500 = false;

        public bool feet1800 = false;

        public bool feet50 = false;

        public bool feetTD = false;

        private bool startroll = false;

        public bool feetSR = false;

        public bool zeropoint = false;

        public bool Landingattempt = false;

        public bool idlechartset = false;

        public bool dheightchartset = false;

        public bool altnav = false;

        public bool navchart = false;

        private bool speedchart25 = false;

        private bool slopeCheck = false;
        
        private bool apcharton = false;

        private bool apchartoff = false;

        private bool atchartoff = false;

        /// <summary>
        /// atcharton starts true, while apcharton, apchartoff and atchartoff start false.
        /// </summary>
        private bool atcharton = true;

        private bool resetchart = false;

        public int dotnm = 0;

        public int countdot = 0;

        private bool diststart2 = false;

        /// <summary>
        /// zeronav is 641. thrustcorrect is 0x21, which is 33, the same as vsspeedcorrect.
        /// distcorrect is 0x19, which is 25. speedcorrect is 100.
        /// </summary>
        public int zeronav = 641;

        public int thrustcorrect = 0x21;

        public int distcorrect = 0x19;

        private int vsspeedcorrect = 33;

        private int speedcorrect = 100;

        public int distbuffer = 0;

        private bool ilss = false;

        private double degrees = 0;

        private int landingattempt = 0;

        private int endroll = 0;

        private double dist50chart = 0;

        private double dist50navchart = 0;

        private double distTDchart = 0;

        private int distnmOld = 0;

        private int distnmOld2 = 0;

        private int distnm = 0;

        private int gspeedchartOld = 0;

        private int speedchartOld = 0;

        private int altOld = 0;

        private int iasOld = 0;

        private int pitchOld = 0;

        private int vsspeedOld = 0;

        private int thrustOld = 0;

        private int distnmOldspeed = 0;

        private int distnmOldspeedG = 0;

        private int distnmspeedOldG = 0;

        private double distlat = 0;

        private double distlon = 0;

        private bool localizer = false;

        private double distnavdiffer = 0;

        private string gsdegree = "";

        private int distnmspeedOld = 0;

        private int vardot = 0;

        /// <summary>
        /// The taxiway tables have a fixed capacity of 10 rows, or 10 by 10 for the two-dimensional
        /// ones. An index outside 0 to 9 in either dimension throws IndexOutOfRangeException.
        /// Entries in the string tables start as null, not empty.
        /// </summary>
        private string[,] TwName = new string[10, 10];

        private double[] TwWidth = new double[10];

        private double[,] TwLat = new double[10, 10];

        private double[,] TwLon = new double[10, 10];

        private double[,] TwLatEnd = new double[10, 10];

        private double[,] TwLonEnd = new double[10, 10];

        private string[] twName = new string[10];

        private double[] twLat = new double[10];

        private double[] twLon = new double[10];

        private double[] twLatEnd = new double[10];

        private double[] twLonEnd = new double[10];

        private double[,] TwBear = new double[10, 10];

        private double[] twBear = new double[10];

        private double[] TwDistMem = new double[10];

        private string[] TwAnameMem = new string[10];

        private string[] TwUsed = new string[10];

        /// <summary>
        /// These tables share a length of 12, so valid indexes are 0 to 11. Stall and OverspeedEnd
        /// are 12 by 12, while Overspeed and StallEnd are one-dimensional. Numeric entries start at
        /// 0, bool entries at false and string entries at null.
        /// </summary>
        private string[] light = new string[12];

        private string[] Overspeed = new string[12];

        private string[,] Stall = new string[12, 12];

        private string[,] OverspeedEnd = new string[12, 12];

        private string[] remarks = new string[12];

        private string[] StallEnd = new string[12];

        private int[] countStall = new int[12];

        private int[] countOverspeed = new int[12];

        private string[] Time = new string[12];

        private string[] gearDown = new string[12];

        private double[] maxGspeed = new double[12];

        private double[] minGspeed = new double[12];

        private double[] maxIaspeed = new double[12];

        private double[] minIaspeed = new double[12];

        private double[] maxVspeed = new double[12];

        private double[] minVspeed = new double[12];

        private double[] maxSpeedUnder = new double[12];

        private double[] maxPitc = new double[12];

        private double[] minPitc = new double[12];

        private double[] taxiSpeed = new double[12];

        private double[] maxGforce = new double[12];

        private double[] minGforce = new double[12];

        private double[] maxBanking = new double[12];

        private double[] minBanking = new double[12];

        private double[] flap = new double[12];

        private double[] altLandingLightUnder = new double[12];

        private double[] altLandingLightAbove = new double[12];

        private string landingLightAbove = "";

        private double[] altStrobeLight = new double[12];

        private double[] altNavLight = new double[12];

        private bool[] lightAbove = new bool[12];

        private bool[] taxilightAbove = new bool[12];

        private bool[] lightUnder = new bool[12];

        private bool[] speedUnder = new bool[12];

        private bool[] landingLights = new bool[12];

        private bool[] taxiLights = new bool[12];

        private bool[] strobeLights = new bool[12];

        private bool[] navLights = new bool[12];

        private bool[] strobeLightsOn = new bool[12];

        private bool[] navLightsOn = new bool[12];

        private bool[] timeofday = new bool[12];

        private bool[] landingLightCheckedA = new bool[12];

        private bool[] landingLightCheckedU = new bool[12];

        private bool gearApproach = false;

        private string curtime = "";

        private bool overSpdOcur = false;

        private bool stallOcur = false;

        private double maxIalt = 0;

        private string approachT = "";

        private string rwW = "";

        private double rwLatWidth = 0;

        private double rwLonWidth = 0;

        private int rwWidth = 0;

        private int placeRw = 0;

        /// <summary>
        /// The runway arrays run in parallel with capacity 10: the same index in RwName, RwLat,
        /// RwLon, RwHdg, RwLength, the end coordinates, RwWidth, RwElev and IndexRw refers to one
        /// entry. Index 10 or higher throws IndexOutOfRangeException.
        /// </summary>
        private double[] TwDistance = new double[10];

        private double[] TwDeviation = new double[10];

        private double[] RwDeviation = new double[10];

        private double[] RwDistance = new double[10];

        private string[] RwName = new string[10];

        private double[] RwLat = new double[10];

        private double[] RwLon = new double[10];

        private double[] RwHdg = new double[10];

        private double[] RwLength = new double[10];

        private double[] RwLatEnd = new double[10];

        private double[] RwLonEnd = new double[10];

        private double[] RwWidth = new double[10];

        private double[] RwElev = new double[10];

        private int[] IndexRw = new int[10];

        private int counterTakeoffChart = 0;

        private int counterSr = 0;

        private int startlandingframe = 0;

        private double lonTDnav = 0;

        private double latTDnav = 0;

        private double chart500 = 0;

        private double chart400 = 0;

        private double chart300 = 0;

        private double chart200 = 0;

        private double chart100 = 0;

        private double chart50 = 0;

        private double charttd = 0;

        private double chartidle = 0;

        /// <summary>
        /// xy, dis and chdist each hold 6 elements, while landingAtmp holds 7. Code that loops over
        /// them together must respect the shorter length.
        /// </summary>
        private int[] xy = new int[6];

        private double[] dis = new double[6];

        private string[] chdist = new string[6];

        private string[] landingAtmp = new string[7];

        private bool navlat1set = false;

        private double navlat11 = 0;

        private double navlon11 = 0;

        private bool test1234 = false;

        private int z = 1;

        private bool distnoils = false;

        private bool noils = false;

        private string airline = "";

        private string tail = "";

        private string icao = "";

        private string nameAircraftFlight = "";
        
        /// <summary>
        /// flightplan starts with fixed display text instead of an empty string, so text built from
        /// it before it is assigned shows that text.
        /// </summary>
        private string flightplan = "No Fligtplan";
        
        private string flightplanpath = "";
        
        private string flightpath = "";

        private string flight = "";

        private string filenamerapport = "";

        private string runwayname = "";

        private string runwaynameMem = "";

        private bool checkrw = false;

        private string runwaynameDep = "";

        private double ilsfreqPlane = 0;

        private double slopedegrees = 0;

        private double slope = 0;

        private int rwalt = 0;

        private double lattrs = 0;

        private double lontrs = 0;

        private bool rwhdgfind = false;

        private double courseplane = 0;

        private bool rwf = false;

        /// <summary>
        /// findrwdepart starts true, unlike the other runway-search flags.
        /// </summary>
        private bool findrwdepart = true;

        private bool checkdest = false;

        private string icaonearbuf = "";

        private string lenrw = "";

        private string runwayslope = "";

        private string rwhdg = "";

        private double maxreverser = 0;

        private double maxrevers = 0;

        private double reverserspeed = 0;

        private double reverserspeedIas = 0;

        private double cancelreverserspeed = 0;

        private double cancelreverserspeedIas = 0;

        private bool cancelreverserSet = false;

        private bool reverserSet = false;

        private int acceleration = 0;

        private bool check1000 = false;

        private bool landingdepart = false;

        private double alterElevLandTake = 0;

        private bool formnormal = false;

        /// <summary>
        /// Path.GetDirectoryName returns the folder that holds the executable, without a trailing
        /// directory separator. For example, a program at C:\App\run.exe gives C:\App.
        /// </summary>
        private string currentPath = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// The path prefix is joined directly to "pilotlogbook.db" with no separator in between, so
        /// the prefix must end with a directory separator for the database file to land inside that
        /// folder. Journal Mode=Off and Synchronous=Off are SQLite settings: writes go straight to
        /// the database file without a rollback journal and without waiting for the disk to confirm
        /// each write.
        /// </summary>
        private string connectionstring = @"Data Source=" + currenthPath + @"pilotlogbook.db; Version =3;Journal Mode=Off;Synchronous=Off";

        /// <summary>
        /// norlanix is a string holding "true", not a bool, so comparisons against it must use the
        /// exact text, including letter case.
        /// </summary>
        private string norlanix = "true";

        private int checkerror = 0;

        private int papiGlideStatus = 0;

        private int papiRoodCount = 0;

        private bool isConnected = false;

        /// <summary>
        /// components starts null. Only the shown null value is guaranteed here.
        /// </summary>
        private IContainer components = null;
    }
}

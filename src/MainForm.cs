/*
 * Holds the state of the main window, which exchanges data with a flight simulator through the
 * FSUIPC client library and also keeps flight statistics, fuel figures, failure timers and
 * user-facing texts. Every field initializer runs before the constructor body, so all Offset
 * objects, path strings, stopwatches and the two extra forms exist before InitializeComponent
 * builds the controls. In the FSUIPC client library, each Offset registers itself when it is
 * created, and its Value is read or written when the connection is processed, so declaring them as
 * fields is enough to include them in each exchange. Several offsets share or overlap addresses,
 * which means they read the same simulator bytes. The many plain fields are mutable state that the
 * form's other members share, and most of them start at 0, false, an empty string or a placeholder
 * text.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using FSUIPC;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.Speech.Synthesis;
using System.Net.NetworkInformation;

namespace NorlaNix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Everything declared as a field has already been initialised when this runs, including
        /// the Offset registrations and the Form6 and Form7 instances.
        /// </summary>
        public MainForm()
        {
           
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, which is the call from
            // Dispose() rather than from a finalizer, and only if the designer created a
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must still run in both cases so that the window handle and the Form's
            // own resources are released.
            base.Dispose(disposing);
        }

        public string FqcFile = "";

        bool checkFsclose = false;

        bool openpenalty = false;


        /// <summary>
        /// Both currentPath and the SQLite data source are taken from the folder of the running
        /// executable, not the working directory, so the database is found wherever the program is
        /// started from.
        /// </summary>
        string currentPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// The result has the form "Data Source=&lt;exe folder&gt;\AirportNames.sqlite; Version
        /// =3;". Path.Combine inserts the separator between the folder and the file name.
        /// </summary>
        string connectionstring = "Data Source=" + System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "AirportNames.sqlite") + "; Version =3;";
        /// <summary>
        /// This is evaluated once, when the form is constructed, so it keeps that moment's time in
        /// 24-hour hours, minutes, seconds and milliseconds and never updates by itself.
        /// </summary>
        string date = DateTime.Now.ToString("HH:mm:ss.fff");


        Offset<float> leftFlapsNeedle = new Offset<float>(0x660C);
        Offset<double> Dist_fs9 = new Offset<double>(0x61A0);
        Offset<int> Menuaccess = new Offset<int>(0x32F0);
        /// <summary>
        /// signature covers 0xD000–0xD003, IcaoRead covers 0xD004–0xD007 as a 4-character string,
        /// and RW is an 8-byte value at 0xD010–0xD017. Together they make one block of custom
        /// offsets.
        /// </summary>
        Offset<int> signature = new Offset<int>(0xD000);
        Offset<long> RW = new Offset<long>(0xD010);
        public Offset<string> IcaoRead = new Offset<string>("ICAOR", 0xD004, 4);
        public Offset<string> Pathfs = new Offset<string>(0x1000, 256);


        /// <summary>
        /// The eight runway bytes sit at 0xD004 + 8 = 0xD00C through 0xD004 + 15 = 0xD013. The four
        /// arr bytes (0xD010–0xD013) are therefore the same addresses as the first four of RW's
        /// eight bytes, and a write through one set shows up in the other.
        /// </summary>
        Offset<byte> dpRunway1 = new Offset<byte>(0xD004 + 8);
        Offset<byte> dpRunwayD1 = new Offset<byte>(0xD004 + 9);
        Offset<byte> dpRunway2 = new Offset<byte>(0xD004 + 10);
        Offset<byte> dpRunwayD2 = new Offset<byte>(0xD004 + 11);
        Offset<byte> arRunway1 = new Offset<byte>(0xD004 + 12);
        Offset<byte> arRunwayD1 = new Offset<byte>(0xD004 + 13);
        Offset<byte> arRunway2 = new Offset<byte>(0xD004 + 14);
        Offset<byte> arRunwayD2 = new Offset<byte>(0xD004 + 15);


        Offset<byte> ships = new Offset<byte>(0x252);


        /// <summary>
        /// Each max offset lies 4 bytes after the matching Fuel offset further down. For example,
        /// FuelL is at 0xB7C and maxL is at 0xB80, and FuelC2 is at 0x1244 and maxC2 is at 0x1248.
        /// </summary>
        Offset<int> maxL = new Offset<int>(0xB80);
        Offset<int> maxLT = new Offset<int>(0xB90);
        Offset<int> maxLaux = new Offset<int>(0xB88);


        /// <summary>
        /// maxC and tankCenterCapacity both point at 0xB78, so after a read they hold the same
        /// value.
        /// </summary>
        Offset<int> maxC = new Offset<int>(0xB78);
        Offset<int> maxC2 = new Offset<int>(0x1248);


        Offset<int> maxR = new Offset<int>(0xB98);
        Offset<int> maxRT = new Offset<int>(0xBA8);
        Offset<int> maxRaux = new Offset<int>(0xBA0);
        //cloud detail
        Offset<byte> DetailClouds = new Offset<byte>(0x255);
        //Cloud density
        Offset<byte> CloudDens = new Offset<byte>(0x254);
        //Thermal activity
        Offset<byte> Thermal = new Offset<byte>(0x256);


        /// <summary>
        /// tankLeftCapacity uses 0xB7C, the same address as FuelL, not maxL at 0xB80. It therefore
        /// reads whatever FuelL reads.
        /// </summary>
        Offset<int> tankLeftCapacity = new Offset<int>(0xB7C);
        Offset<int> tankCenterCapacity = new Offset<int>(0xB78);

        /// <summary>
        /// The left-side offsets are not in address order by name. FuelL is at 0xB7C, FuelLaux at
        /// 0xB84 and FuelLT at 0xB8C, each followed 4 bytes later by its max counterpart.
        /// </summary>
        Offset<int> FuelL = new Offset<int>(0xB7C);
        Offset<int> FuelLT = new Offset<int>(0xB8C);
        Offset<int> FuelLaux = new Offset<int>(0xB84);

        Offset<int> FuelC = new Offset<int>(0xB74);
        Offset<int> FuelC2 = new Offset<int>(0x1244);

        Offset<int> FuelR = new Offset<int>(0xB94);
        Offset<int> FuelRT = new Offset<int>(0xBA4);
        Offset<int> FuelRaux = new Offset<int>(0xB9C);








        /// <summary>
        /// Each name is a 16-byte string, and successive names are 0x30 (48) bytes apart. Name n
        /// sits 0x20 bytes after value n, so record 2 has its double at 0x1430 and its name at
        /// 0x1450.
        /// </summary>
        Offset<string> namestat1 = new Offset<string>(0x1420, 0x10);
        Offset<string> namestat2 = new Offset<string>(0x1450, 0x10);
        Offset<string> namestat3 = new Offset<string>(0x1480, 0x10);
        Offset<string> namestat4 = new Offset<string>(0x14B0, 0x10);
        Offset<string> namestat5 = new Offset<string>(0x14E0, 0x10);

        Offset<string> namestat6 = new Offset<string>(0x1510, 0x10);
        Offset<string> namestat7 = new Offset<string>(0x1540, 0x10);
        Offset<string> namestat8 = new Offset<string>(0x1570, 0x10);
        Offset<string> namestat9 = new Offset<string>(0x15A0, 0x10);
        Offset<string> namestat10 = new Offset<string>(0x15D0, 0x10);

        Offset<string> namestat11 = new Offset<string>(0x1600, 0x10);
        Offset<string> namestat12 = new Offset<string>(0x1630, 0x10);
        Offset<string> namestat13 = new Offset<string>(0x1660, 0x10);
        Offset<string> namestat14 = new Offset<string>(0x1690, 0x10);
        Offset<string> namestat15 = new Offset<string>(0x16C0, 0x10);

        Offset<string> namestat16 = new Offset<string>(0x16F0, 0x10);

        /// <summary>
        /// The doubles follow the same 48-byte stride starting at 0x1400. Value 16 ends up at
        /// 0x1400 + 15 × 0x30 = 0x16D0, with its name at 0x16F0.
        /// </summary>
        Offset<double> valuestat1 = new Offset<double>(0x1400);
        Offset<double> valuestat2 = new Offset<double>(0x1430);
        Offset<double> valuestat3 = new Offset<double>(0x1460);
        Offset<double> valuestat4 = new Offset<double>(0x1490);
        Offset<double> valuestat5 = new Offset<double>(0x14C0);


        Offset<double> valuestat6 = new Offset<double>(0x14F0);
        Offset<double> valuestat7 = new Offset<double>(0x1520);
        Offset<double> valuestat8 = new Offset<double>(0x1550);
        Offset<double> valuestat9 = new Offset<double>(0x1580);
        Offset<double> valuestat10 = new Offset<double>(0x15B0);


        Offset<double> valuestat11 = new Offset<double>(0x15E0);
        Offset<double> valuestat12 = new Offset<double>(0x1610);
        Offset<double> valuestat13 = new Offset<double>(0x1640);
        Offset<double> valuestat14 = new Offset<double>(0x1670);
        Offset<double> valuestat15 = new Offset<double>(0x16A0);
        Offset<double> valuestat16 = new Offset<double>(0x16D0);







        string pathAircraft = "";
         

        bool autoplan = false;
        bool loadAircraft = false;
        int runwayCount = 0;


        long checkSum = 0;
        long checkSumMem = 0;

        string u1 = "ht";
        string u2 = "tps://";
        string u3 = "www.";
        string u4 = "simtool.";
        string u5 = "example";

        bool gatheringinfo = false;

        bool userPause = false;

        string startBgwFindAirport = "";
        string userLanguage = "";

        byte secondMem = 0;


        /// <summary>
        /// The leading and trailing spaces and the uneven inner spacing are part of these texts, so
        /// anything that shows or compares them gets them exactly as written.
        /// </summary>
        string startAirport = " Making airports ";
        string makeDep = " Making airport   departure, ";
        string makeDes = " Making airport destination, ";
        string endAirport = " Making airport finished ";

        int countWritePause = 0;
        int countNoRw = 0;
        int countHeliport = 0;
        int countCityRenamed = 0;
        bool nocity = false;
        bool simconnecterror = false;
        double ribbonOn = 0;
        double cameraState = 0;
        int countdir = 0;
        string payloadName = "";
        private bool connectionFSUIPC = false;
        string fileAircraftPic = "";
        int countAircrafts = 0;
        string foundFile = "";
        string icaoGpsMem = "";
        int countNoCity = 0;
        int countNoName = 0;
        bool callcurrentaircraft = false;
        bool runwaysInUse = false;
        bool norlanixOnTime = true;
        string aircraftMem = "Loading";
        int crsAltMem = 0;
        string icaoDesMem = "";

        public bool findAirports = false;


        int countUnknownCountries = 0;


        /// <summary>
        /// One Form6 and one Form7 are created together with MainForm, before any of its controls
        /// exist.
        /// </summary>
        Form6 secondForm = new Form6();
        Form7 secondForm2 = new Form7();



        bool permissiontostart = false;

        /// <summary>
        /// A new Stopwatch is stopped at zero and measures nothing until Start or Restart is called
        /// on it.
        /// </summary>
        Stopwatch swAutotraffic = new Stopwatch();
        Stopwatch swSimconnect = new Stopwatch();
        Stopwatch swConnectFail = new Stopwatch();
        Stopwatch swPause = new Stopwatch();

        bool dpiMessage = true;

        bool screenshot = false;

        bool trafficBoard = false;
        bool autotraffic = false;

        bool pausSet = false;

        bool pause5 = false;
        bool menuOpen = false;

        string tooltipAircraft = "";

        byte phasemem = 0;

        public string messageProgres = "";
        public int progres = 0;


        /// <summary>
        /// The fs9 values start at 0 or the text "unknown", so before any data arrives a reader
        /// sees a visible placeholder rather than an empty string.
        /// </summary>
        public double dist_fs9 = 0;


        public string depfs9 = "unknown";


        public string desfs9 = "unknown";


        public string cruisefs9 = "unknown";


        public int fsversion = 0;

        bool message = false;

        bool messagebox_open_1 = false;

        public string takeofftime = "";

        public string timefs = "";
        string currenttimesec = "";

        public int flapstakeoff = 0;

        public int ap = 0;


        public int at = 0;



        public string aP = "";


        public string aT = "";



        public string pathfsfl = "";



        public string pathfsf9 = "";



        string fsxcfg = "";


        string pathfsxcfg = "";



        string fsexe = "";



        public string takeoffthrust = "";



        public string airborn = "";



        public double gearupspeed = 0;



        public double gearupalt = 0;



        public double flapAlt = 0;



        public double flapSpeed = 0;


        public double atspeed = 0;


        public double atalt = 0;


        public double apalt = 0;


        public double apspeed = 0;


        public int altwinddirection = 0;


        public short altwindaircraft = 0;


        public short windrunway = 0;


        public int winddirrunway = 0;


        public string cruisealt = "";


        public int airbornspeed = 0;


        public string timetocruise = "";


        public string cruisetimereached = "";


        public string cruisetimeduration = "";


        public string descenttime = "";


        public string descentduration = "";


        public string leveling = "";


        public string taxiout = "";


        /// <summary>
        /// These texts start as "No" rather than empty.
        /// </summary>
        public string overspeed = "No";


        public string stall = "No";


        public double distDest = 0;


        public double course = 0;


        public double backcourse = 0;



        public int ETAhour = 0;



        public int ETAminut = 0;



        public int ETEhour = 0;



        public int ETEminut = 0;



        public int fuelTaxout = 0;



        public int fuelClimb = 0;



        public int fuelCruise = 0;



        public int fuelDescent = 0;


        public int fuelTaxin = 0;


        public int fuelstart = 0;


        public double gforceTD = 0;


        public double gforce = 0;


        public double gforceMin = 0;


        public double gforces = 0;


        public double bankMax = 0;


        public double bankMin = 0;


        public int bankspeed = 0;


        public double pitchMax = 0;


        public double pitchMin = 0;



        public double pitchforceMax = 0;



        public double pitchforceMin = 0;



        /// <summary>
        /// gforcemax and gforcemin start at 1, unlike gforceTD, gforce, gforceMin and gforces,
        /// which start at 0.
        /// </summary>
        public double gforcemax = 1;



        public double gforcemin = 1;



        public double aoa = 0;



        public double aoamax = 0;



        public double bank = 0;



        public double pitch = 0;



        public double vsMax = 0;



        public double vsMin = 0;



        public double cruisespeed = 0;


        public int crsAlt = 0;



        public short windaircraft = 0;



        public string takeoffroll = "";



        public double crsSpeedaverage = 0;



        public double cruisedistance = 0;



        public double descentdistance = 0;


        public bool restore = false;


        public string icaoDes = "";



        public string icaoDep = "";

        public bool alterFlightplan = false;




        double lat = 0;
        double lon = 0;




        int minutCrs = 0;




        bool bufset = false;




        int buffer = 0;


        int gear = 0;




        int flapdegrees = 0;




        int ground = 0;




        int ias = 0;




        int winddirection = 0;




        double iasg = 0;




        double galt = 0;




        double ialt = 0;




        double thrust = 0;




        int apaltitude = 0;




        bool analyze = false;



        public bool flapset = false;



        public bool timefsset = false;



        public bool timethrustset = false;



        public bool crsset = false;



        public bool gearset = false;



        public bool apset = false;


        public bool atset = false;


        public bool cruiseset = false;


        public bool windrwset = false;


        public bool iasgset = false;




        double lonStart = 0;




        double latStart = 0;




        double lonEnd = 0;




        double latEnd = 0;




        int timestamp = 0;




        int drw1 = 0;




        int drwd1 = 0;




        int drw2 = 0;




        int drwd2 = 0;




        int arw1 = 0;




        int arwd1 = 0;




        int arw2 = 0;




        int arwd2 = 0;




        string CcMem = "";


        bool settingsform = false;




        Random random = new Random();


        int gearN = 0;




        int gearR = 0;




        int gearL = 0;




        int dumpvalue = 3000;




        int buf = 0;




        int zero = 0;


        int cl = 0;


        int nf = 0;


        int seconde = 1;




        bool wait = false;




        bool fl = false;




        bool ge = false;




        bool repairgear = false;


        bool gearup = false;




        string time = "";



        double randomtime = 0;




        bool result = false;




        string resultaat = "";


        bool stop = false;




        bool stop2 = false;




        bool stop3 = false;




        bool stopReading = false;



        public int timest = 2111;



        int reload = 0;




        int howManyStat = 0;





        int status = 0;




        int placeFlight = 0;




        int backworker = 0;


        int i = 0;


        int nul = 0;


        double roll = 0;


        bool takeoffrollset = false;




        string flightpath = "";


        string nameFlight = "";


        string nameFlightPlan = "";




        string flightplanCompatible = "";




        string FlightPlan = "";


        int dwFSReq = 0;


        int dwResult = -1;
        int dwResultD = -1;
        int dwOffset = 700;
        int dwSize = 4;

        int token = -1;





        int COUNT = 0;





        string number = "123456";





        string pointText = "";





        string error = "";

        string ICAO = "";




        string weight = "0";





        string thousend = "0";





        string systemDate = "0";





        string fsfl = "";




        string pad = "";




        /// <summary>
        /// These texts are kept as fields instead of literals at each use, so they are shared by
        /// every place that shows them.
        /// </summary>
        string foutNothing = "Noting filled in!";




        string foutNumbers = "Only numbers allowed!";




        string foutHours = "Time is not correct filled in!";




        string foutDate = "Date is not correct filled in!";




        string foutHighLow = "Not lower then 0 or higher then 100!";




        string foutNumberLetter = "Only numbers and letters are allowed!";




        string fout4digits = "Only 4 digits are allowed!";




        string foutAirbornfuel = "You can't refueling in the air!!!";




        string foutAirbornload = "You can't loading or dispose passengers and baggage in the air!!!";





        double payloadGAL = 0;





        double payloadKILO = 0;


        public double longiDep = 0;
        public double latitDep = 0;


        public double longiDes = 0;
        public double latitDes = 0;


        bool heading = false;


        bool airspeed = false;


        bool altimeter = false;


        bool attitude = false;


        bool verticalspeed = false;


        bool pitot = false;


        bool engine = false;


        bool fuel = false;


        bool multiple = false;

        bool gearr = false;


        bool flap = false;

        short fflap = 0;


        bool form4active = false;


        int delay = 0;


        double timefail = 0;


        double minutfail = 1;


        int numfail = 0;


        short failMinT = 0;


        short failMaxT = 0;


        int failmax = 0;



        string failMin = "";


        string failMax = "";


        string currentIcao = "";


        int linecounter = 0;


        int memcountWaypoint = 0;


        /// <summary>
        /// The three arrays have a fixed length of 45, so valid indices run from 0 to 44, and index
        /// 45 or higher throws IndexOutOfRangeException. The same index in each array presumably
        /// refers to one entry, although nothing shown here enforces it.
        /// </summary>
        double[] distance = new double[45];
        string[] cIcao = new string[45];
        string[] cCity = new string[45];



        int x = 0;


        /// <summary>
        /// Four parallel sets of fields, suffixed E1 to E4, each have an int seconds counter, a
        /// double time, a start flag and a fail flag. All of them start at zero or false, so
        /// nothing is marked as started or failed when the form opens.
        /// </summary>
        int failsecE1 = 0;
        int failsecE2 = 0;
        int failsecE3 = 0;
        int failsecE4 = 0;

        double failtimeE1 = 0;
        double failtimeE2 = 0;
        double failtimeE3 = 0;
        double failtimeE4 = 0;
        bool startE1 = false;

        bool failE1 = false;
        bool startE2 = false;

        bool failE2 = false;
        bool startE3 = false;

        bool failE3 = false;
        bool startE4 = false;

        bool failE4 = false;
    }
}

/*
 * Holds the static state that the partial Form4 shares: flags, counters, waypoint and gate
 * details, and fixed-size per-sample flight recording arrays. Because every field is public
 * static, any code in the form reads and writes the same copy, and values last as long as the
 * process does. Nested helpers post form-encoded data over HTTP and read a network adapter's MAC
 * address through WMI. The SimConnect enums and sequential-layout structs give the ids and memory
 * layout that simulator data is read into. Defining CODE_ANALYSIS keeps the SuppressMessage
 * attributes in the compiled assembly, because that attribute is conditional on this symbol.
 */
#define CODE_ANALYSIS
using NorlaNix.Properties;
using Microsoft.FlightSimulator.SimConnect;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using System.Text;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class Form4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// pe has the same 40 by 10 shape as P, so any index pair valid in one is valid in the
        /// other.
        /// </summary>
        public static string[,] P = new string[40, 10];
        public static double[,] pe = new double[40, 10];
        public static bool startTimerChart, timerCharEnabled;
        public static string U = "", php = ".php";
        public static bool teleportrw = false;
        public static string fuel = "", raaas = "";
        public static string taxi = "";
        public static string gateRaas = "", taxiApp = "";

        public static bool autoplan = false, vTakeoff = false, vTakeoffEnd = false;
        public static int vertical = 0;
        public static bool takeOffActive = false, findgate = false;

        public static int counterOnRunway = -20, counterOffRunway = -20;
        public static bool onrw = false, offrw = false;
        public static int counterLights = 0;
        public static bool lights = false;
        public static string nameMarker = "";
        public static int counterMarker = -10, counterAtc = -10;

        public static string NameWayPoint = "", wayPointInfo = "", DistanceWayPoint = "", memWayPoint = "", TypeWayPoint = "";
        public static bool wayPointFPActive = false, wayPointGPSActive = false, lastWayPoint = false;
        public static double disWayPoint, dis2WayPoint;
        public static bool distanceDelivered, drawWayPoint, drawDis, drawDis2, draw2time, halfd, halfd2;
        public static int counterWayPointPlace = 0, counterWayDisPointPlace = 0;
        public static int counterWayPointPlace2time = 0;
        //autopilot
        public static double gforceF = 0, dev1 = 0, deviation = 0;

        public static string macadress = "111";
        public static string filenameFC = "";

        public static bool gearFixed = true;
        public static string TDdev = "155";
        public static double distDev = 0;
        public static double tdElev = 0;

        public static long latParkingspot = 0;
        public static long lonParkingspot = 0;
        public static int altParkingspot = 0;
        public static int altLowParkingspot = 0;
        public static uint hdgParkingspot = 0;
        public static int pitParkingspot = 0;

        public static string totalDur = "";
        //teleport
        public static bool teleportVisible = false, teleportDescent = false;
        public static string failminut = "";
        public static bool breakParking = false;
        //flightchart
        public static bool landingrollSet = false, verticalLineSet = false, ilschartstart = false;
        public static bool endflightchart, flightchartfinished;

        public static int varmem = 0;
        public static bool findnav = false, touchAndGo = false, missedApproach = false;
        public static string datatest = "";

        [SuppressMessage("Microsoft.Usage", "CA1305:Microsoft.Globalization")]
        class Library
        {
            [SuppressMessage("Microsoft.Performance", "CA1801:ReviewUnusedParameters", MessageId = "isChecked")]
            [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "fileIdentifier")]
            private static void FileNode(string name, bool isChecked)
            {
                var filenameHash = name;
                var filename = name;
                var fileIdentifier = string.Empty;

            }

        }

        class Web
        {

            /// <summary>
            /// Posts form-encoded name/value pairs to the given address
            /// </summary>
            /// <param name="Url">Site address</param>
            /// <param name="postdata">user , pass , parameter name , parameter value etc...</param>
            /// <returns>Returns Respond as string type</returns>
            public static string GetPost(string Url, params string[] postdata)
            {
                var result = string.Empty;
                var post = string.Empty;
                // ASCIIEncoding turns each character outside 0 to 127 into '?', and names and
                // values are not URL-escaped, so an '&' or '=' inside a value changes how the body
                // splits into pairs.
                ASCIIEncoding encoding = new ASCIIEncoding();

                // An odd count such as ("user", "bob", "pass") leaves a name without a value, so
                // the method shows an error box and returns an empty string without sending
                // anything.
                if (postdata.Length % 2 != 0)
                {
                    MessageBox.Show("Parameters must be even , \"user\" , \"value\" , ... etc",
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                    return string.Empty;
                }
                else
                {
                    // Even positions are names and the next positions their values: ("user",
                    // "bob", "pass", "x") builds "&user=bob&pass=x", and the Remove below trims it
                    // to "user=bob&pass=x".
                    for (int i = 0; i < postdata.Length; i = i + 2)
                    {
                        post += string.Format("&{0}={1}", postdata[i], postdata[i + 1]);
                    }
                    // This needs at least one pair: with no arguments post is empty and Remove(0,
                    // 1) throws ArgumentOutOfRangeException, which is raised before the try block
                    // and so reaches the caller.
                    post = post.Remove(0, 1); // to remove the first unnecessary "&"

                    byte[] data = encoding.GetBytes(post);

                    try
                    {
                        WebRequest request = WebRequest.Create(Url);
                        request.Method = "POST";
                        request.ContentType = "application/x-www-form-urlencoded";
                        // ContentLength must be set before GetRequestStream and must equal the
                        // number of bytes written, or the request fails when the stream closes.
                        request.ContentLength = data.Length;

                        // Disposing the request stream completes the body, which has to happen
                        // before GetResponse sends the request and waits for the reply.
                        using (Stream stream = request.GetRequestStream())
                        {
                            stream.Write(data, 0, data.Length);
                        }

                        // The response and the reader around its stream are both closed, even
                        // when reading throws.
                        using (WebResponse response = request.GetResponse())
                        using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                        {
                            result = sr.ReadToEnd();
                        }
                    }
                    catch (Exception)
                    {

                    }

                    // result is assigned only after ReadToEnd finishes, so any exception in the
                    // try block, including a WebException that GetResponse raises for an HTTP
                    // error status, leaves the empty string as the return value.
                    return result;
                }
            }

        }

        class HardwareInfo
        {
            /// <summary>
            /// Asks WMI for every Win32_NetworkAdapterConfiguration instance and keeps the
            /// MacAddress of the first IP-enabled one in enumeration order; with no IP-enabled
            /// adapter the result is an empty string.
            /// </summary>
            public static string GetMACAddress()
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                string MACAddress = String.Empty;
                foreach (ManagementObject mo in moc)
                {
                    // Once an address is found, later adapters are not inspected, yet the loop
                    // still runs to the end so each object is disposed.
                    if (MACAddress == String.Empty)
                    {
                        if ((bool)mo["IPEnabled"]) MACAddress = mo["MacAddress"].ToString();
                    }
                    mo.Dispose();
                }

                // Colon separators are dropped, so six colon-joined hex pairs become one
                // 12-character string.
                MACAddress = MACAddress.Replace(":", "");
                return MACAddress;
            }
        }

        public static double fuelConstante = 25000, distnav2, rotglide;
        public static bool program_access, access4, DataBase, form4open, nearest, analyzer;
        public static bool checkaccess, analyzerFinished, analyzerPaus, analyzerStop;
        public static bool analyzerError = false;
        public static string alternateIcao = "", taxiout = "", atcrapport = "";
        public static int heading, crsAlt, fuelstart, fuelstartLBS;
        public static double dist, mheading, navlat1, navlon1, alternateElev, alternateDist;
        public static int treshold;
        public static bool AtOn, ApOn, gearSet, departed;
        public static string taxiinlocal = "";
        public static bool GpsLogging = true;
        public static bool gpsTrack1, gpsTrack3 = true;
        public static bool screenshot, norlanixMessage;
        public static bool endParking = false;
        public static string icaoDes = "", icaoDep = "";
        public static double distnav, distnav3, lon, lat;
        public static bool diststart;
        public static double distnavlat;
        public static double distnavlon;
        public static int distnm0;
        public static double distnavpoint = 10;
        public static string email = "1";
        public static bool showIAS = true, showGSP = true, showVSP = true, showPIT = true, extData, tdown, f5000, f2500, f1500, f1000, f500;
        /// <summary>
        /// Each of the seven gate arrays has ten slots, so gate data can be indexed only from 0 to
        /// 9.
        /// </summary>
        public static double[] GateDistance = new double[10];
        public static double[] GateLat = new double[10];
        public static double[] GateLon = new double[10];
        public static string[] GateName = new string[10];
        public static string[] GateNumber = new string[10];
        public static string[] GateType = new string[10];
        public static string[] IndexGate = new string[10];
        public static string[] approachtype = new string[12];
        public static double runWayWidth = 201;

        /// <summary>
        /// Each recording array has a fixed capacity of 72000 elements, indexed 0 to 71999, and
        /// writing past it throws IndexOutOfRangeException. All of them are allocated together when
        /// the Form4 type is first used: each double array alone takes 576000 bytes.
        /// </summary>
        public static double[] FUELFLOW = new double[72000];
        public static double[] FUEL = new double[72000];
        public static double[] LON = new double[72000];
        public static double[] LAT = new double[72000];
        public static double[] PITCHcsv = new double[72000];
        public static int[] IAS = new int[72000];
        public static int[] GSP = new int[72000];
        public static int[] ELEV = new int[72000];
        public static int[] ELEVTRIM = new int[72000];
        public static int[] AILERON = new int[72000];
        public static int[] THRUST = new int[72000];
        public static int[] VSP = new int[72000];
        public static int[] PITCH = new int[72000];
        public static double[] DIST = new double[72000];
        public static int[] ALT = new int[72000];
        public static double[] GALT = new double[72000];
        public static int[] GALTcsv = new int[72000];
        public static int[] FLAP = new int[72000];
        public static int[] SPOIL = new int[72000];
        public static bool[] AP = new bool[72000];
        public static bool[] AS = new bool[72000];
        public static bool[] GEAR = new bool[72000];
        public static double[] AOA = new double[72000];
        public static double[] AOAcsv = new double[72000];
        public static double[] GFORCE = new double[72000];
        public static double[] BANK = new double[72000];
        public static double[] BANKcsv = new double[72000];
        public static int[] RUD = new int[72000];
        public static int[] QNH = new int[72000];
        public static int[] QNHP = new int[72000];
        public static bool[] TDown = new bool[72000];
        public static int[] GROUND = new int[72000];
        public static int[] WIND = new int[72000];
        public static int[] WINDDIR = new int[72000];
        public static int[] WINDDIRcsv = new int[72000];
        public static int[] HDGTrue = new int[72000];
        public static int[] HDG = new int[72000];
        public static int[] CRS = new int[72000];
        public static int tdInfo = 0;
        public static int[] ONG = new int[72000];
        public static bool[] OSP = new bool[72000];
        public static int[] STA = new int[72000];
        public static bool[] STAcsv = new bool[72000];
        public static bool[] SPA = new bool[72000];
        /// <summary>
        /// LND and STR hold only 3600 elements, unlike the 72000 of the other recording arrays, so
        /// an index valid for those can be out of range here.
        /// </summary>
        public static bool[] LND = new bool[3600];
        public static bool[] STR = new bool[3600];
        public static double[] VIS = new double[72000];
        public static int[] TMP = new int[72000];
        public static int[] SUR = new int[72000];

        public static bool[] BRAKES = new bool[72000];        
        public static bool[] Feet5000 = new bool[72000];
        public static bool[] Feet2500 = new bool[72000];
        public static bool[] Feet1500 = new bool[72000];
        public static bool[] Feet1000 = new bool[72000];
        public static bool[] Feet500 = new bool[72000];       

        /// <summary>
        /// Both string arrays start with every element null, not empty, until a slot is assigned.
        /// </summary>
        public static string[] zulu = new string[72000];
        public static string[] local = new string[72000];
        public static int[] PRRATE = new int[72000];
        public static int[] PRECIP = new int[72000];
        ///////FLIGHTCHART Variables//////////
        public static int counterFlightChart = 0;
        public static int counterPlay = 0, counterStartPlay = 0;
        //ILS Curve
        public static int frameTakeoff, frameTouchdown;

        /////////////////////////////SIMCONNECT/////////////////////////////////
        #region Variables Simconnect

        #region Enum Structure

        enum DATA_REQUESTS
        {
            /// <summary>
            /// Members take the default values 0 and 1, and SimConnect receives these integers as
            /// request ids, so reordering the names changes which id each one sends.
            /// </summary>
            REQUEST_1,
            REQUEST_2,
        };

        enum DEFINITIONS
        {
            /// <summary>
            /// Struct1 has the value 0 and Struct2 the value 1; these numbers serve as SimConnect
            /// data definition ids.
            /// </summary>
            Struct1,
            Struct2,
        }

        enum RunwayRequests
        {
            /// <summary>
            /// ILS_Update is 0 and Runway_Data 1; RunwayDefs below numbers its members the same
            /// way.
            /// </summary>
            ILS_Update,    //request for ILS data, Enum is the id of the request
            Runway_Data
        }
        enum RunwayDefs
        {
            ILS_Data,
            Runway_Facility
        }


        #endregion
        #region Struct Field
        /// <summary>
        /// SimConnect copies returned data into this struct as raw bytes, so field order, types and
        /// string sizes must follow the order in which the data definition adds each value. Pack =
        /// 1 leaves no padding between fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct Struct1
        {
            /// <summary>
            /// ByValTStr with SizeConst 256 stores each string inline as a fixed 256-character
            /// buffer. With the default ANSI character set that is 256 bytes, and longer text is
            /// cut to fit with a terminating null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String icaoNavSC;                        //1 ok
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String rwNumber;                          //2 ok
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String rwDesignator;                      //3 ok
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String waypointnext;                      //4 ok
            /// <summary>
            /// Every numeric field is an 8-byte double, including ones that hold on/off values such
            /// as onrwSC and ongroundSC, because each is marshaled as a FLOAT64 slot.
            /// </summary>
            public double atcTakeoffClearenceSC;             //5 ok
            public double atcLandingClearenceSC;             //6 ok
            public double atcTaxiClearenceSC;                //7 ok
            public double gsdegreeSC;                        //8 ok
            public double navPlaneFreqSC;                    //10 ok
            public double navFreqSC;                         //11 ok
            public double gforceSC;                          //12 ok
            public double vspeedSC;                          //13 ok
            public double onrwSC;                            //17 ok
            public double ongroundSC;                        //18 ok
            public double diswaypointSC;                     //19 ok
            public double waypointtypeSC;                    //20 ok
            public double approachTypeSC;
            public double precipitationSC;
            public double precipitationRateSC;
            public double densitySC;
            public double spoilerarmedSC;
            public double latitudeSC;
            public double longitudeSC;
            public double altitudeSC;
            /// <summary>
            /// SIMCONNECT_DATA_LATLONALT holds three doubles, latitude, longitude and altitude, so
            /// this member adds 24 bytes after altitudeSC to the struct's marshaled size.
            /// </summary>
            SIMCONNECT_DATA_LATLONALT latlonalt;
        };
        #endregion
        /// <summary>
        /// C# structs are laid out sequentially by default, so ident's 256-byte ANSI buffer comes
        /// first and glideSlope follows. Since 256 is a multiple of 8, no padding falls between
        /// them.
        /// </summary>
        struct ILSIdentData
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String ident; //unique
            public double glideSlope;
        }
        #endregion /////////////////////////////////
    }
}

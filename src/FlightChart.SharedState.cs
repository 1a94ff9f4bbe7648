/*
 * Holds the FlightChart form's shared state as public static fields: boolean flags, runway and
 * flight plan strings, integer counters and a set of integer point values. Being static, each
 * value belongs to the class rather than to any one form instance, so every instance and any other
 * code sees and changes the same copy.
 */
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class FlightChart : System.Windows.Forms.Form
    {
        public static bool GEactive = false;
        /// <summary>
        /// The runway and flight plan strings start empty rather than null.
        /// </summary>
        public static string runwayDep = "";
        public static string runwayDes = "";
        public static bool ilsStart = false;
        public static string flightPlan = "";
        public static int crsAlt = 0;
        public static bool verticalLine = false;
        public static bool TD = false;
        public static bool formOpen = false;
        public static bool increase15 = false;
        public static bool increase8 = false;
        public static bool formTop = false;
        public static int startpoint = 0;

        /// <summary>
        /// Each point field starts at a fixed integer; IASpoint, GSPpoint and windpoint all start
        /// at 408.
        /// </summary>
        public static int lineMSLpoint = 808;

        public static int vsppoint = 88;

        public static int pitchpoint = 168;

        public static int bankpoint = 208;

        public static int rudpoint = 248;

        public static int IASpoint = 408;

        public static int GSPpoint = 408;

        public static int thrustpoint = 448;

        public static int flappoint = 488;

        public static int spoilpoint = 528;

        public static int aoapoint = 568;

        public static int gforcepoint = 608;

        public static int altpoint = 727;

        public static int terrainpoint = 728;

        //IAS and Wind
        public static int windpoint = 408;

        //Temp Ext
        public static int tempoint = 648;

        //Visibility
        public static int visibpoint = 688;

        //Gallons
        public static int fuelpoint = 508;

        /// <summary>
        /// These four counters start at zero and, as statics, keep their values when a form
        /// instance closes.
        /// </summary>
        public static int alt=0;
        public static int terrain = 0;
        public static int altMem = 0;
        public static int terrainMem = 0;
    }
}

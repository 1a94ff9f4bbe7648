/*
 * Keeps the form's state in public static fields. Any code in the program can read or change them
 * without a Form6 instance, and every instance shares one copy. Values last until code assigns
 * them again, even after a form closes. Each string starts empty, each bool false and both ints
 * zero.
 */
using System.Drawing.Imaging;
using System.Management;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class Form6 : Form
    {
        /// <summary>
        /// These three flags are independent, so nothing here stops more than one of them being
        /// true at once.
        /// </summary>
        public static bool lbs = false;
        public static bool gal = false;
        public static bool kilo = false;
        public static bool singleDeleteClick = false;
        public static bool singleDelete = false;
        public static bool formOpen = false;
        public static bool formTop = false;
        /// <summary>
        /// The string fields start as empty strings, not null, so code that reads them before any
        /// assignment gets empty text.
        /// </summary>
        public static string nameChart = "";
        public static string screenshotfile = "";
        public static string icaoLogDep = "";
        public static string icaoLogDes = "";
        public static string icaoLogbook = "";
        public static bool logbookIcao = false;
        public static bool logIcaoDep = false;
        public static bool logIcaoDes = false;
        public static bool logFlightChart = false;
        public static bool logScreenShot = false;
        public static string flightnumber = "";
        public static string landings = "";
        public static string aircraftfile = "";
        public static string aircraft = "";
        public static string landingspeed = "";
        public static string verticalspeed = "";
        public static string bounce = "";
        public static string flaps = "";
        public static string landingroll = "";
        public static string fuelburn = "";
        public static string flighttime = "";
        public static string remainfuel = "";
        public static string timeleft = "";
        public static string payload = "";
        public static string distance = "";
        public static string gspeed = "";
        public static string gforce = "";
        public static string centerline = "";
        public static string centerroll = "";
        public static string runwaylength = "";
        /// <summary>
        /// The ints id and number start at zero and keep their values across form instances.
        /// </summary>
        public static int id = 0;
        public static string atcrapport = "";
        public static string flightchartfile = "";
        public static string datacsvfile = "";
        public static string simdate = "";
        public static string flightnr = "";
        public static string timeDep = "";
        public static string timeDes = "";
        public static string namefile = "";
        public static int number = 0;
    }
}

/*
 * Declares state that Form7 keeps in static fields, shared by every instance of the form: ten-slot
 * tables of gate data, teleport and window flags, and the enums and packed structs used to
 * identify and lay out two data requests.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Parallel arrays: the same index across the Gate arrays and IndexGate describes one gate,
        /// so valid indices run 0 to 9.
        /// </summary>
        public static double[] GateDistance = new double[10];
        public static double[] GateLat = new double[10];
        public static double[] GateLon = new double[10];
        public static double[] GateHdg = new double[10];
        public static string[] GateName = new string[10];
        public static string[] GateNumber = new string[10];
        public static string[] GateType = new string[10];
        public static string[] IndexGate = new string[10];
        public static bool teleportrw = false;
        public static bool teleportRwGate = false;
        public static bool teleportAircraft = false;
        public static bool teleportAircraft2 = false;
        public static string icaoTeleport = "";
        public static bool formOpen = false;
        public static bool formTop7 = false;

        enum DATA_REQUESTS
        {
            REQUEST_1,
            REQUEST_2
        }
        enum DEFINITIONS
        {
            Struct1,
            Struct2
        }

        /// <summary>
        /// Sequential layout with Pack = 1 keeps fields in declared order with no padding, so this
        /// struct marshals as exactly one 8-byte double.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        struct Struct1
        {
            public double onGround;
        };

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        struct Struct2
        {
            public double altitudeWrite;
        };
    }
}

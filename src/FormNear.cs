/*
 * Shows the airports and AI aircraft nearest the user aircraft, reading positions and traffic
 * records through FSUIPC. StartAirports fills the upper box in one of two ways: for most sim
 * versions it computes great-circle distances to every airport in MainForm's lists and sorts them,
 * and when simversion is "1" it uses nearest-airport values that MainForm already holds.
 * StartTraffic walks a raw traffic byte block record by record and gives each slot a distance, or
 * the sentinel 100 nm that means hidden. It then sorts slot numbers by distance and writes the six
 * nearest into the lower box. The Load handler fills the state-name table, starts a one-shot timer
 * for the first refresh that hands over to a 5-second timer, and the buttons switch between the
 * two traffic lists or refresh by hand. Clicking a code label shows Form7 for that airport, and
 * clicking a right-column label writes a stored Com1 word into MainForm.Com1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace NorlaNix
{
    /// <summary>
    /// Some window state sits in static fields, so other forms can read or set it without a
    /// reference to this instance. Everything else is kept in per-instance arrays indexed by
    /// traffic slot number.
    /// </summary>
    public class FormNear : Form
    {
        /// <summary>
        /// StartAirports sets this true on every call and the closing handler sets it false, so
        /// other code can tell whether this window is up.
        /// </summary>
        public static bool formOpen = false;
        /// <summary>
        /// timer1 polls this flag. When it is found set, the next tick brings the window to the
        /// front and clears the flag, so each request acts once.
        /// </summary>
        public static bool formTop = false;
        /// <summary>
        /// AirportData sets this together with nearIcao just before Form7 is shown. Both are
        /// cleared when this form closes.
        /// </summary>
        public static bool nearestAirport = false;
        public static string nearIcao = "";
        /// <summary>
        /// Static, and read when the per-slot arrays below are created, so a new value only affects
        /// instances built afterwards.
        /// </summary>
        public static int slot = 96;//slot = 96 for large numbers of traffic or 48 for flightsim.com.: 
        /// <summary>
        /// Chooses what the right-hand traffic columns show: 1 gives altitude, Com1 and airport
        /// names, 2 gives heading, runway and cities, and 5 gives state and countries. StartTraffic
        /// advances it at the start of every call.
        /// </summary>
        int model = 1; //Model of the window changes the function of the right column!
        public string name = "";
        /// <summary>
        /// Holds the nearest ICAO from the last simversion "1" pass. StartAirports only rewrites
        /// the rows when MainForm.icaoNear differs from it.
        /// </summary>
        string bufferIcao = "";
        string aa = "";
        /// <summary>
        /// Timestamp prefix for the log lines. It is refreshed just before each write.
        /// </summary>
        string date = DateTime.Now.ToString("HH:mm:ss");
        byte aiMEM = 0;
        /// <summary>
        /// Nearest-airport distances rounded to two decimals in the simversion "1" branch; zero
        /// marks an empty row. Load reads them before anything has filled them, so on the first
        /// load only lbl6d receives text, "0 Nm. ".
        /// </summary>
        double dist1 = 0, dist2 = 0, dist3 = 0, dist4 = 0, dist5 = 0, dist6 = 0;
        string aiMem0 = "", aiMem1 = "", aiMem2 = "", aiMem3 = "", aiMem4 = "", aiMem5 = "";
        /// <summary>
        /// Raw Com1 words of the six rows shown in model 1. A click on the matching lblRw label
        /// writes the stored word to MainForm.Com1.
        /// </summary>
        int comi1 = 0, comi2 = 0, comi3 = 0, comi4 = 0, comi5 = 0, comi6 = 0;
        /// <summary>
        /// count and count2 are byte offsets into the two traffic blocks, and x is the slot cursor.
        /// StartTraffic resets all three before each scan.
        /// </summary>
        int count = 0, count2 = 0, x = 0;
        /// <summary>
        /// State names indexed by the raw state byte. Load fills entries 128 to 146 and the rest
        /// stay null, which is why every lookup adds ?? "".
        /// </summary>
        string[] stat = new string[150];
        /// <summary>
        /// Latitude of each slot at the last scan where it was shown. An unchanged latitude on a
        /// later scan is treated as a parked aircraft and hides the slot.
        /// </summary>
        float[] memLat = new float[100];

        double[] dd = new double[slot];
        /// <summary>
        /// Per-slot parallel arrays, all indexed by the slot number x and overwritten on each scan.
        /// A hidden slot gets empty strings and zero speed and altitude.
        /// </summary>
        string[] aiName = new string[slot];
        string[] aiMem = new string[slot];
        string[] aiDes = new string[slot];
        /// <summary>
        /// Runway number and designator code, each parsed from a single byte of the second block.
        /// </summary>
        int[] aiRw = new int[slot];
        int[] aiRwd = new int[slot];
        /// <summary>
        /// Runway text for the RW column, such as 27L. A visible aircraft with runway number 0
        /// shows NA.
        /// </summary>
        string[] RW = new string[slot];
        string[] aiDep = new string[slot];
        double[] gs = new double[slot];
        /// <summary>
        /// Heading in whole degrees, derived from a 16-bit angle.
        /// </summary>
        double[] hdg = new double[slot];
        /// <summary>
        /// Raw Com1 word of each slot. The com array holds the same value formatted as frequency
        /// text.
        /// </summary>
        double[] com1 = new double[slot];
        float[] alt = new float[slot];
        /// <summary>
        /// state holds the raw state byte, and status holds the text shown for it, which the
        /// sequences below can replace.
        /// </summary>
        int[] state = new int[slot];
        string[] status = new string[slot];
        string[] com = new string[100];
        /// <summary>
        /// Counter and latch for the shutting-down sequence, state 146. counterStat counts shown
        /// scans in that state, and both values are cleared as soon as the slot reports another
        /// state.
        /// </summary>
        int[] counterStat = new int[slot];
        int[] stateMem = new int[slot];
        /// <summary>
        /// Boarding pair, state 128. It is set only on the first ground scan, to keep aircraft that
        /// were already boarding hidden.
        /// </summary>
        int[] counterStatCrew = new int[slot];
        int[] stateMemCrew = new int[slot];
        /// <summary>
        /// Landing pair: the latch keeps the landing display running across scans until the counter
        /// passes 4.
        /// </summary>
        int[] counterStatLanding = new int[slot];
        int[] stateMemLanding = new int[slot];
        /// <summary>
        /// Stays false until the ground block has been scanned once. The first scan hides aircraft
        /// already boarding or shutting down; later scans hide sleeping ones (state 129) instead.
        /// </summary>
        bool startGround = false;
        /// <summary>
        /// Working copies of MainForm's airport lists, sized to MainForm.allAirports when the form
        /// is built and reordered by distance in StartAirports.
        /// </summary>
        string[] cIcao = new string[MainForm.allAirports];
        string[] cName = new string[MainForm.allAirports];
        string[] cCity = new string[MainForm.allAirports];
        string[] cCtry = new string[MainForm.allAirports];
        double[] distance = new double[MainForm.allAirports];

        /// <summary>
        /// Airport box: lbl11 to lbl55 show the ICAO codes of rows 1 to 5 and lbl66 the nearest
        /// airport. Each row has matching distance (…d), name, lblCi city and lblCo country labels.
        /// </summary>
        private GroupBox groupBox1;
        private Label lbl55;
        private Label lbl33;
        private Label lbl44;
        private Label lbl22;
        private Label lbl11;
        private Label lbl5d;
        private Label lbl4d;
        private Label lbl3d;
        private Label lbl2d;
        private Label lbl1d;
        private Label lbl5;
        private Label lbl4;
        private Label lbl3;
        private Label lbl2;
        private Label lbl1;
        private Timer timer2;
        private Timer timer3;
        private Timer timer1;
        private Label lbl66;
        private Label lbl6d;
        private Label lbl6;
        private ToolTip toolTip1;
        /// <summary>
        /// Traffic rows 1 to 6: lblAi shows the name and lblAi…D the distance, lblDep and lblDes
        /// the airport codes, lblCd and lblCa the names, cities or countries for those codes, and
        /// lblSp the speed.
        /// </summary>
        private Label lblAi1;
        private Label lblAi2;
        private Label lblAi3;
        private Label lblAi4;
        private Label lblAi5;
        private Label lblAi6;
        private Label lblAi1D;
        private Label lblAi2D;
        private Label lblAi3D;
        private Label lblAi4D;
        private Label lblAi5D;
        private Label lblAi6D;
        private Label lblDep6;
        private Label lblDep5;
        private Label lblDep4;
        private Label lblDep3;
        private Label lblDep2;
        private Label lblDep1;
        private Label lblDes6;
        private Label lblDes5;
        private Label lblDes4;
        private Label lblDes3;
        private Label lblDes2;
        private Label lblDes1;
        /// <summary>
        /// The lblRw labels show the runway, or in model 1 the Com1 frequency. Clicking one writes
        /// the matching comi value to the user aircraft's Com1.
        /// </summary>
        private Label lblRw6;
        private Label lblRw5;
        private Label lblRw4;
        private Label lblRw3;
        private Label lblRw2;
        private Label lblRw1;
        /// <summary>
        /// The lblAlt labels show altitude, heading or state depending on model, with label1 as
        /// their header.
        /// </summary>
        private Label lblAlt6;
        private Label lblAlt5;
        private Label lblAlt4;
        private Label lblAlt3;
        private Label lblAlt2;
        private Label lblAlt1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private GroupBox groupBox2;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblSp1;
        private Label label11;
        private Label lblSp2;
        private Label lblSp3;
        private Label lblSp4;
        private Label lblSp5;
        private Label lblSp6;
        private Label lblCd1;
        private Label lblCd2;
        private Label lblCd3;
        private Label lblCd4;
        private Label lblCd5;
        private Label lblCd6;
        private Label lblCa1;
        private Label lblCa2;
        private Label lblCa3;
        private Label lblCa4;
        private Label lblCa5;
        private Label lblCa6;
        private Label lblTo;
        private Label lblFrom;
        private Label label24;
        private Label label23;
        private Label lblCo6;
        private Label lblCo5;
        private Label lblCo4;
        private Label lblCo3;
        private Label lblCo2;
        private Label lblCo1;
        private Label lblCi6;
        private Label lblCi5;
        private Label lblCi4;
        private Label lblCi3;
        private Label lblCi2;
        private Label lblCi1;
        /// <summary>
        /// StartTraffic, timer3 and the toggle handlers test btnTraffic's text to choose which
        /// traffic block is read and how the lower box is titled.
        /// </summary>
        public Button btnTraffic;
        public Button button2;
        public Button button1;
        private IContainer components = null;

        public FormNear()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Degrees to radians; for example 180 becomes π.
        /// </summary>
        double toRadian(double val)
        { return (Math.PI / 180) * val; }    //Conversion to radian

        /// <summary>
        /// Haversine great-circle distance between two latitude/longitude points given in degrees,
        /// returned in nautical miles. Example: for points one degree of latitude apart, c ≈
        /// 0.017453 rad, 6376.5 × 0.017453 ≈ 111.29 km, and 111.29 / 1.852 ≈ 60.1 nm.
        /// </summary>
        public double Distance(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            double R = 6376.5;	//radius earth at 45°
            double dLatitude = toRadian(Latitude2 - Latitude1);
            double dLongitude = toRadian(Longitude2 - Longitude1);
            double a = (Math.Sin(dLatitude / 2) * Math.Sin(dLatitude / 2)) + (Math.Cos(toRadian(Latitude1)) *
            Math.Cos(toRadian(Latitude2)) * Math.Sin(dLongitude / 2) * Math.Sin(dLongitude / 2));
            // Clamping the square root at 1 keeps Asin inside its domain when floating-point
            // rounding pushes a slightly above 1 for nearly opposite points.
            double c = 2 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
            double d = R * c;//in kilometer
            d = d / 1.852;		//Conversion to nm

            return d;
        }//End distance calc

        /// <summary>
        /// Publishes the chosen ICAO in the static nearIcao with nearestAirport set. It creates and
        /// shows a Form7 only when Form7.formOpen is false, and sets Form7.formTop7 in both cases.
        /// </summary>
        public void AirportData(string icao)
        {
            nearestAirport = true;
            nearIcao = icao;
            if (!Form7.formOpen)
            {
                Form7 f7 = new Form7();
                f7.Show();
            }
            Form7.formTop7 = true;
        }

        /// <summary>
        /// Fills the From and To name columns with MainForm.countName, doing a linear search of
        /// countIcao for each departure and destination code. Application.DoEvents first lets
        /// pending window messages run. FindIndex returns -1 for a code that is not in the list,
        /// and indexing countName with -1 throws. This only happens for rows whose aircraft label
        /// is not empty, because countName is read inside the guarded assignment.
        /// </summary>
        public void FindIndexName()
        {
            Application.DoEvents();
            int i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDep1.Text));
            if (lblAi1.Text != "") lblCd1.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDep2.Text));
            if (lblAi2.Text != "") lblCd2.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDep3.Text));
            if (lblAi3.Text != "") lblCd3.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDep4.Text));
            if (lblAi4.Text != "") lblCd4.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDep5.Text));
            if (lblAi5.Text != "") lblCd5.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDep6.Text));
            if (lblAi6.Text != "") lblCd6.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDes1.Text));
            if (lblAi1.Text != "") lblCa1.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDes2.Text));
            if (lblAi2.Text != "") lblCa2.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDes3.Text));
            if (lblAi3.Text != "") lblCa3.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDes4.Text));
            if (lblAi4.Text != "") lblCa4.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDes5.Text));
            if (lblAi5.Text != "") lblCa5.Text = MainForm.countName[i];

            i = Array.FindIndex(MainForm.countIcao, row => row.Equals(lblDes6.Text));
            if (lblAi6.Text != "") lblCa6.Text = MainForm.countName[i];
        }
        /// <summary>
        /// Scans one of two traffic blocks and marks every slot with its distance in nautical miles
        /// or the hidden sentinel 100. It then sorts slot numbers by distance and writes the six
        /// nearest into the traffic rows. The ground scan and both display passes sit inside try
        /// blocks with empty catches, so an exception ends that part of the update and leaves the
        /// remaining labels as they were.
        /// </summary>
        public void StartTraffic()
        {
            // The local distance array has 96 entries, all starting at 100. Slots beyond slotN or
            // GslotN keep that value and sort last.
            int slots = 96;
            double[] dist = new double[slots];
            int i = 0;
            while (i < slots)
            { dist[i] = 100; i++; }
            // Clearing these labels first keeps rows without a visible aircraft blank, because the
            // display code below writes most of them only for rows with a non-empty name.
            lblAi1.Text = ""; lblAi2.Text = ""; lblAi3.Text = ""; lblAi4.Text = ""; lblAi5.Text = ""; lblAi6.Text = "";
            lblAi1D.Text = ""; lblAi2D.Text = ""; lblAi3D.Text = ""; lblAi4D.Text = ""; lblAi5D.Text = ""; lblAi6D.Text = "";
            lblSp1.Text = ""; lblSp2.Text = ""; lblSp3.Text = ""; lblSp4.Text = ""; lblSp5.Text = ""; lblSp6.Text = "";
            lblAlt1.Text = ""; lblAlt2.Text = ""; lblAlt3.Text = ""; lblAlt4.Text = ""; lblAlt5.Text = ""; lblAlt6.Text = "";
            lblCa1.Text = ""; lblCa2.Text = ""; lblCa3.Text = ""; lblCa4.Text = ""; lblCa5.Text = ""; lblCa6.Text = "";
            lblCd1.Text = ""; lblCd2.Text = ""; lblCd3.Text = ""; lblCd4.Text = ""; lblCd5.Text = ""; lblCd6.Text = "";
            string de = "";
            string dw = "";
            string st = "";
            // Record strides: each slot takes 40 bytes in slot1 or Gslot1 and 20 bytes in slotC1
            // or GslotC1.
            int q1 = 40;
            int q2 = 20;
            float la = 0;
            float lo = 0;
            x = 0;
            count = 0;
            count2 = 0;
            double cd = 0;
            string newstring="";
            // Two chains advance model in one call. Entering with 1, the first chain sets it to 2
            // and the second chain, now seeing 2, sets it to 5. Successive calls therefore leave
            // model at 5, 2, 1 and repeat, so the right-hand columns rotate with each refresh,
            // while MainForm.model and Gmodel receive the intermediate values.
            if (model == 1) { MainForm.model.Value = 2; model = 2; }
            else if (model == 2) { MainForm.model.Value = 5; model = 5; }
            else if (model == 5) { MainForm.model.Value = 1; model = 1; }

            if (model == 1) { MainForm.Gmodel.Value = 2; model = 2; }
            else if (model == 2) { MainForm.Gmodel.Value = 5; model = 5; }
            else if (model == 5) { MainForm.Gmodel.Value = 1; model = 1; }

            // Under FS2020 both MainForm values are forced to 1, but the local model, and with it
            // the columns shown, still rotates.
            if (MainForm.simversion == "FS2020")
            { MainForm.Gmodel.Value = 1; MainForm.model.Value = 1; }

            // The button names the other list. So while it reads "Show Ground Traffic", the box is
            // titled Airborn Traffic and this branch scans slotN records from slot1 and slotC1.
            if (btnTraffic.Text == "Show Ground Traffic")
            {
                while (x < MainForm.slotN.Value)
                {
                    // Process is called once per record, before that record's bytes are read.
                    FSUIPC.FSUIPCConnection.Process();
                    la = BitConverter.ToSingle(MainForm.slot1.Value, 4 + count);//latitude
                    lo = BitConverter.ToSingle(MainForm.slot1.Value, 8 + count);//longitude
                    dist[x] = Distance(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value, la, lo);//calculate distance user aircraft
                    // A latitude equal to the one stored when the slot was last shown means the
                    // aircraft has not moved. Outside pause this hides the slot by forcing the
                    // sentinel, and FS2020 is exempt from the test.
                    if (memLat[x] == la & MainForm.PauseR.Value != 1) { if(MainForm.simversion != "FS2020") dist[x] = 100; }
                    // Only slots under 100 nm are decoded. Each field is read at a fixed offset
                    // inside the slot's record, which starts count bytes into the block.
                    if (dist[x] < 100)
                    {
                        memLat[x] = la;
                        gs[x] = BitConverter.ToInt16(MainForm.slot1.Value, (18 + count));
                        // Convert.ToInt32 rounds the float altitude to a whole number of feet, for
                        // example 3500.4 to 3500.
                        alt[x] = Convert.ToInt32(BitConverter.ToSingle(MainForm.slot1.Value, (12 + count)));
                        // The 16-bit angle is scaled in integer arithmetic: 32768 × 360 / 65535
                        // truncates to 180, and 65535 gives 360.
                        hdg[x] = BitConverter.ToUInt16(MainForm.slot1.Value, 16 + count) * 360 / 65535;
                        com1[x] = BitConverter.ToInt16(MainForm.slot1.Value, 38 + count);
                        // The name is the 15 raw bytes at offset 22, uppercased a few steps
                        // further on.
                        aiName[x] = Encoding.UTF8.GetString(MainForm.slot1.Value, 22 + count, 15);
                        newstring = Encoding.UTF8.GetString(MainForm.slotC1.Value, 8 + count2, 4);//departure
                        // Removing every character that is not a letter, digit, underscore or dot
                        // strips the padding. A 4-byte field holding two letters and two zero
                        // bytes becomes just the two letters.
                        aiDep[x] = Regex.Replace(newstring, @"[^\w\.]", "");
                        newstring = Encoding.UTF8.GetString(MainForm.slotC1.Value, 12 + count2, 4);//destination
                        aiDes[x] = Regex.Replace(newstring, @"[^\w\.]", "");
                        aiName[x] = aiName[x].ToUpper();
                        // Each single byte becomes two hex digits, which are parsed back as a
                        // number. Bytes 0x1B and 0x01 give runway 27 and designator 1, shown as
                        // 27L.
                        dw = BitConverter.ToString(MainForm.slotC1.Value, 16 + count2, 1);//rw-number from RWnumber
                        de = BitConverter.ToString(MainForm.slotC1.Value, 17 + count2, 1);//rw-designator from RWdesignator
                        st = BitConverter.ToString(MainForm.slot1.Value, 37 + count, 1);
                        aiRw[x] = Int16.Parse(dw, System.Globalization.NumberStyles.HexNumber);//rw-number
                        aiRwd[x] = Int16.Parse(de, System.Globalization.NumberStyles.HexNumber);//rw-designator
                        state[x] = Int16.Parse(st, System.Globalization.NumberStyles.HexNumber);//state
                        status[x] = stat[state[x]] ?? "";//status
                        // To make the frequency text, the raw word's hex digits are read as
                        // decimal digits. Example: 0x2280 (8832) becomes "2280", and 2280 / 100 +
                        // 100 = 122.80, shown as "122.80".
                        com[x] = Convert.ToString(com1[x]);//format com1
                        com[x] = int.Parse(com[x]).ToString("X");//format com1
                        cd = Convert.ToDouble(com[x]);//format com1
                        cd = cd / 100 + 100;//format com1
                        com[x] = $"{cd:0.00}";//format com1
                    }
                    else
                    {
                        // Hidden slots are blanked so that a hidden slot which still lands among
                        // the six rows shows as an empty row instead of stale data.
                        gs[x] = 0;
                        alt[x] = 0;
                        aiName[x] = "";
                        aiDep[x] = "";
                        aiDes[x] = "";
                        status[x] = "";
                        RW[x] = "";
                    }
                    // Designator codes 0 to 4 map to no letter, L, R, C and W.
                    if (aiRwd[x] == 0) de = "";
                    else if (aiRwd[x] == 1) de = "L";
                    else if (aiRwd[x] == 2) de = "R";
                    else if (aiRwd[x] == 3) de = "C";
                    else if (aiRwd[x] == 4) de = "W";
                    // A hidden slot with runway 0 keeps the empty RW set in the else branch; a
                    // visible one shows NA.
                    if (aiRw[x] == 0 & dist[x] < 100) RW[x] = "NA";
                    else if (aiRw[x] != 0) RW[x] = aiRw[x].ToString() + de;

                    count = count + q1;
                    count2 = count2 + q2;
                    x++;
                }
            }
            // While the button reads "Show Airborn Traffic", the box is titled Ground Traffic and
            // this branch scans Gslot1 and GslotC1. It adds state rules for parked, boarding,
            // sleeping and shutting-down aircraft.
            if (btnTraffic.Text == "Show Airborn Traffic")
            {
                try
                {
                    while (x < MainForm.GslotN.Value)
                    {
                        FSUIPC.FSUIPCConnection.Process();
                        // Same record layout and strides as the other block.
                        la = BitConverter.ToSingle(MainForm.Gslot1.Value, 4 + count);//latitude
                        lo = BitConverter.ToSingle(MainForm.Gslot1.Value, 8 + count);//longitude
                        dist[x] = Distance(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value, la, lo);//calculate distance user aircraft
                        st = BitConverter.ToString(MainForm.Gslot1.Value, 37 + count, 1);
                        // On the first scan, an aircraft already shutting down or boarding gets
                        // its counter set to 16, above the limit of 14 checked below. It stays
                        // hidden as long as it remains in that state, because the counters are
                        // cleared only when the state changes.
                        if (!startGround)
                        {
                            if (Int16.Parse(st, System.Globalization.NumberStyles.HexNumber) == 146) { stateMem[x] = 146; counterStat[x] = 16; dist[x] = 100; }//Shutting down
                            if (Int16.Parse(st, System.Globalization.NumberStyles.HexNumber) == 128) { stateMemCrew[x] = 128; counterStatCrew[x] = 16; dist[x] = 100; }//Boarding
                        }
                        else
                        {
                            if(Int16.Parse(st, System.Globalization.NumberStyles.HexNumber) == 129) dist[x] = 100; //sleeping;
                        }
                        // From the second slot on, a boarding aircraft is hidden on every scan;
                        // slot 0 is not covered by this test.
                        if (x > 0)
                        {
                            if (Int16.Parse(st, System.Globalization.NumberStyles.HexNumber) == 128) dist[x] = 100;//Boarding                            
                        }
                        // In this block the unchanged-latitude test also requires a ground speed
                        // above zero.
                        if (memLat[x] == la & BitConverter.ToInt16(MainForm.Gslot1.Value, 18 + count) > 0 & MainForm.PauseR.Value != 1) 
                        { if (MainForm.simversion != "FS2020") dist[x] = 100; }
                        // A slot whose raw 15-byte name equals the name saved in aiMem when it was
                        // last shown is dropped, unless it is shutting down (146) or landing (142
                        // or the landing latch). aiMem is only written for shown slots, so outside
                        // those sequences the slot stays dropped for as long as the same name stays in it.
                        if (Encoding.UTF8.GetString(MainForm.Gslot1.Value, 22 + count, 15) == aiMem[x] & Int16.Parse(st, System.Globalization.NumberStyles.HexNumber) != 146 & Int16.Parse(st, System.Globalization.NumberStyles.HexNumber) != 142 & stateMemLanding[x] != 142) { dist[x] = 100; state[x] = 0; }//if aircraft is not moving it is away
                        // Counters above 14 hide the slot. The shutting-down trace further on
                        // shows how a shown aircraft reaches this limit.
                        if (counterStat[x] > 14) dist[x] = 100;
                        if (counterStatCrew[x] > 14) dist[x] = 100;
                        // state is read before the visibility decision, so the counters of hidden
                        // slots are also cleared when their state changes. Without this, a slot
                        // hidden on the first scan would never return.
                        state[x] = Int16.Parse(st, System.Globalization.NumberStyles.HexNumber);//we need the state for shutting down
                        if (state[x] != 128)
                        { counterStatCrew[x] = 0; stateMemCrew[x] = 0; }//Clear state boarding
                        if (state[x] != 146)
                        { counterStat[x] = 0;stateMem[x] = 0; }//Clear state Shutting down


                        // Visible slots are decoded as in the other block, plus the state
                        // sequences that can override the status text.
                        if (dist[x] < 100)
                        {
                            memLat[x] = la;
                            gs[x] = BitConverter.ToInt16(MainForm.Gslot1.Value, (18 + count));
                            alt[x] = Convert.ToInt32(BitConverter.ToSingle(MainForm.Gslot1.Value, (12 + count)));
                            hdg[x] = BitConverter.ToUInt16(MainForm.Gslot1.Value, 16 + count) * 360 / 65535;
                            com1[x] = BitConverter.ToInt16(MainForm.Gslot1.Value, 38 + count);

                            aiName[x] = Encoding.UTF8.GetString(MainForm.Gslot1.Value, 22 + count, 15);                            
                            newstring = Encoding.UTF8.GetString(MainForm.GslotC1.Value, 8 + count2, 4);//departure
                            aiDep[x] = Regex.Replace(newstring, @"[^\w\.]", "");
                            newstring = Encoding.UTF8.GetString(MainForm.GslotC1.Value, 12 + count2, 4);//destination
                            aiDes[x] = Regex.Replace(newstring, @"[^\w\.]", "");
                            // aiMem keeps the name before uppercasing, because the parked-name
                            // test compares it with the raw block bytes.
                            aiMem[x] = aiName[x];
                            aiName[x] = aiName[x].ToUpper();
                            dw = BitConverter.ToString(MainForm.GslotC1.Value, 16 + count2, 1);//rw-number from RWnumber
                            de = BitConverter.ToString(MainForm.GslotC1.Value, 17 + count2, 1);//rw-designator from RWdesignator
                            st = BitConverter.ToString(MainForm.Gslot1.Value, 37 + count, 1);
                            aiRw[x] = Int16.Parse(dw, System.Globalization.NumberStyles.HexNumber);//rw-number
                            aiRwd[x] = Int16.Parse(de, System.Globalization.NumberStyles.HexNumber);//rw-designator
                            state[x] = Int16.Parse(st, System.Globalization.NumberStyles.HexNumber);//state
                            status[x] = stat[state[x]] ?? "";//status
                            // Shutting-down trace with auto refresh: shown scans 1 to 5 read At
                            // the Gate, 6 to 10 Unloading, and 11 to 15 the table name for 146. On
                            // the 16th scan the counter is 15 before incrementing, exceeds 14, and
                            // the slot is hidden, about 75 seconds at 5-second refreshes. While
                            // paused the counter does not move.
                            if (state[x] == 146)//Sequence 146 shutting down
                            {
                                stateMem[x] = 146;
                                status[x] = "At the Gate";

                                if (MainForm.PauseR.Value != 1)
                                    counterStat[x]++;
                            }
                            // These thresholds are tested after the increment, so the text changes
                            // on the scan where the counter reaches 6 and 11.
                            if (counterStat[x] > 5) status[x] = "Unloading";
                            if (counterStat[x] > 10) { stateMem[x] = 0; status[x] = stat[state[x]] ?? ""; }// write status again.
                            // Landing trace: once state 142 is seen, the latch keeps this block
                            // running even if the state changes. Shown scans 1 and 2 read Landing
                            // and 3 and 4 Rolling out. On the 5th scan the counter exceeds 4, the
                            // latch is cleared and the table name for the current state is shown.
                            if (state[x] == 142 | stateMemLanding[x] == 142)//Landing
                            {
                                stateMemLanding[x] = 142;
                                status[x] = "Landing";

                                if (MainForm.PauseR.Value != 1)
                                    counterStatLanding[x]++;
                            }
                            if (counterStatLanding[x] > 2 & counterStatLanding[x] < 10) status[x] = "Rolling out";
                            if (counterStatLanding[x] > 4) { stateMemLanding[x] = 0; status[x] = stat[state[x]] ?? ""; }
                            com[x] = Convert.ToString(com1[x]);//format com1
                            com[x] = int.Parse(com[x]).ToString("X");//format com1
                            cd = Convert.ToDouble(com[x]);//format com1
                            cd = cd / 100 + 100;//format com1
                            com[x] = $"{cd:0.00}";//format com1
                        }
                        else
                        {
                            gs[x] = 0;
                            alt[x] = 0;
                            aiName[x] = "";
                            aiDep[x] = "";
                            aiDes[x] = "";
                            status[x] = "";
                            RW[x] = "";
                        }
                        if (aiRwd[x] == 0) de = "";
                        else if (aiRwd[x] == 1) de = "L";
                        else if (aiRwd[x] == 2) de = "R";
                        else if (aiRwd[x] == 3) de = "C";
                        else if (aiRwd[x] == 4) de = "W";
                        if (aiRw[x] == 0 & dist[x] < 100) RW[x] = "NA";
                        else if (aiRw[x] != 0) RW[x] = aiRw[x].ToString() + de;
                        
                        count = count + q1;
                        count2 = count2 + q2;
                        x++;
                    }
                }
                catch { }
                // Set even when the scan ended in an exception, so the first-scan rules apply only
                // once for this form instance.
                startGround = true;
            }

            // Slot numbers in ascending order of distance. OrderBy is stable, so equal distances,
            // such as all the 100 sentinels, keep slot order, and index[0] to index[5] feed the
            // six rows.
            int[] index = dist.Select((r, n) => new { dist = r, index = n }).OrderBy(t => t.dist).Select(p => p.index).ToArray();  //Sort aircraft by distance
            // Display pass for the slot1 scan. Row n shows slot index[n-1], and every column reads
            // the same slot.
            if (btnTraffic.Text == "Show Ground Traffic")
            {
                try
                {
                    FSUIPC.FSUIPCConnection.Process();
                    lblAi1.Text = aiName[index[0]]; lblAi2.Text = aiName[index[1]]; lblAi3.Text = aiName[index[2]];
                    lblAi4.Text = aiName[index[3]]; lblAi5.Text = aiName[index[4]]; lblAi6.Text = aiName[index[5]];
                    // Distance text is written only for named rows and is cleared again for the
                    // sentinel. Hidden slots that sort into the six rows therefore show no
                    // distance.
                    if (aiName[index[0]] != "") lblAi1D.Text = string.Format("{0:0.0}", dist[index[0]]) + " Nm.";
                    if (aiName[index[1]] != "") lblAi2D.Text = string.Format("{0:0.0}", dist[index[1]]) + " Nm.";
                    if (aiName[index[2]] != "") lblAi3D.Text = string.Format("{0:0.0}", dist[index[2]]) + " Nm.";
                    if (aiName[index[3]] != "") lblAi4D.Text = string.Format("{0:0.0}", dist[index[3]]) + " Nm.";
                    if (aiName[index[4]] != "") lblAi5D.Text = string.Format("{0:0.0}", dist[index[4]]) + " Nm.";
                    if (aiName[index[5]] != "") lblAi6D.Text = string.Format("{0:0.0}", dist[index[5]]) + " Nm.";
                    if (dist[index[0]] == 100) lblAi1D.Text = ""; if (dist[index[1]] == 100) lblAi2D.Text = "";
                    if (dist[index[2]] == 100) lblAi3D.Text = ""; if (dist[index[3]] == 100) lblAi4D.Text = "";
                    if (dist[index[4]] == 100) lblAi5D.Text = ""; if (dist[index[5]] == 100) lblAi6D.Text = "";
                    if (aiName[index[0]] == "") lblAi1D.Text = ""; if (aiName[index[1]] == "") lblAi2D.Text = "";
                    if (aiName[index[2]] == "") lblAi3D.Text = ""; if (aiName[index[3]] == "") lblAi4D.Text = "";
                    if (aiName[index[4]] == "") lblAi5D.Text = ""; if (aiName[index[5]] == "") lblAi6D.Text = "";

                    // The code labels are clickable, and their text is also the key for the name
                    // lookups in the model branches, so those lookups must run after these
                    // assignments.
                    lblDep1.Text = aiDep[index[0]] ?? ""; lblDep2.Text = aiDep[index[1]] ?? ""; lblDep3.Text = aiDep[index[2]] ?? "";
                    lblDep4.Text = aiDep[index[3]]; lblDep5.Text = aiDep[index[4]] ?? ""; lblDep6.Text = aiDep[index[5]] ?? "";

                    lblDes1.Text = aiDes[index[0]] ?? ""; lblDes2.Text = aiDes[index[1]] ?? ""; lblDes3.Text = aiDes[index[2]] ?? "";
                    lblDes4.Text = aiDes[index[3]] ?? ""; lblDes5.Text = aiDes[index[4]] ?? ""; lblDes6.Text = aiDes[index[5]] ?? "";
                    // The runway column is the default; model 1 replaces it with Com1 text for
                    // named rows.
                    lblRw1.Text = "    " + (RW[index[0]]) + " "; lblRw2.Text = "    " + (RW[index[1]]) + " ";
                    lblRw3.Text = "    " + (RW[index[2]]) + " "; lblRw4.Text = "    " + (RW[index[3]]) + " ";
                    lblRw5.Text = "    " + (RW[index[4]]) + " "; lblRw6.Text = "    " + (RW[index[5]]) + " ";

                    // Speed is the raw 16-bit value shown with a knots suffix, and it is cleared
                    // again for hidden rows.
                    if (aiName[index[0]] != "") lblSp1.Text = gs[index[0]].ToString() + " Knt."; if (aiName[index[1]] != "") lblSp2.Text = gs[index[1]].ToString() + " Knt.";
                    if (aiName[index[2]] != "") lblSp3.Text = gs[index[2]].ToString() + " Knt."; if (aiName[index[3]] != "") lblSp4.Text = gs[index[3]].ToString() + " Knt.";
                    if (aiName[index[4]] != "") lblSp5.Text = gs[index[4]].ToString() + " Knt."; if (aiName[index[5]] != "") lblSp6.Text = gs[index[5]].ToString() + " Knt.";
                    if (dist[index[0]] == 100) lblSp1.Text = ""; if (dist[index[1]] == 100) lblSp2.Text = ""; if (dist[index[2]] == 100) lblSp3.Text = "";
                    if (dist[index[3]] == 100) lblSp4.Text = ""; if (dist[index[4]] == 100) lblSp5.Text = ""; if (dist[index[5]] == 100) lblSp6.Text = "";

                    // Model 1 shows altitude with thousands grouping, airport names in both name
                    // columns, and Com1 frequencies in the lblRw column.
                    if (model == 1)
                    {
                        int mw = 0;
                        label1.Text = "Altitude";
                        lblFrom.Text = "Airport";
                        label2.Text = "Com1";
                        // N0 formatting uses the current culture's group separator, so 3500
                        // appears as 3,500 Ft. in many cultures.
                        if (aiName[index[0]] != "") lblAlt1.Text = string.Format("{0:N0}", alt[index[0]]) + " Ft.";
                        if (aiName[index[1]] != "") lblAlt2.Text = string.Format("{0:N0}", alt[index[1]]) + " Ft.";
                        if (aiName[index[2]] != "") lblAlt3.Text = string.Format("{0:N0}", alt[index[2]]) + " Ft.";
                        if (aiName[index[3]] != "") lblAlt4.Text = string.Format("{0:N0}", alt[index[3]]) + " Ft.";
                        if (aiName[index[4]] != "") lblAlt5.Text = string.Format("{0:N0}", alt[index[4]]) + " Ft.";
                        if (aiName[index[5]] != "") lblAlt6.Text = string.Format("{0:N0}", alt[index[5]]) + " Ft.";

                        // BinarySearch requires countIcao in ascending order and returns a
                        // negative number for a missing code. The index is only used for rows with
                        // a named aircraft, and a negative one throws, ending this pass in the
                        // catch below.
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep1.Text);
                        if (lblAi1.Text != "") lblCd1.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep2.Text);
                        if (lblAi2.Text != "") lblCd2.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep3.Text);
                        if (lblAi3.Text != "") lblCd3.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep4.Text);
                        if (lblAi4.Text != "") lblCd4.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep5.Text);
                        if (lblAi5.Text != "") lblCd5.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep6.Text);
                        if (lblAi6.Text != "") lblCd6.Text = MainForm.countName[mw];

                        mw = Array.BinarySearch(MainForm.countIcao, lblDes1.Text);
                        if (lblAi1.Text != "") lblCa1.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes2.Text);
                        if (lblAi2.Text != "") lblCa2.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes3.Text);
                        if (lblAi3.Text != "") lblCa3.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes4.Text);
                        if (lblAi4.Text != "") lblCa4.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes5.Text);
                        if (lblAi5.Text != "") lblCa5.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes6.Text);
                        if (lblAi6.Text != "") lblCa6.Text = MainForm.countName[mw];

                        // comi takes each row's raw word even when the row has no name. A click on
                        // lblRw then writes whatever that slot last held.
                        if (aiName[index[0]] != "") lblRw1.Text = (com[index[0]]) + " ";
                        comi1 = Convert.ToInt16(com1[index[0]]);
                        if (aiName[index[1]] != "") lblRw2.Text = (com[index[1]]) + " ";
                        comi2 = Convert.ToInt16(com1[index[1]]);
                        if (aiName[index[2]] != "") lblRw3.Text = (com[index[2]]) + " ";
                        comi3 = Convert.ToInt16(com1[index[2]]);
                        if (aiName[index[3]] != "") lblRw4.Text = (com[index[3]]) + " ";
                        comi4 = Convert.ToInt16(com1[index[3]]);
                        if (aiName[index[4]] != "") lblRw5.Text = (com[index[4]]) + " ";
                        comi5 = Convert.ToInt16(com1[index[4]]);
                        if (aiName[index[5]] != "") lblRw6.Text = (com[index[5]]) + " ";
                        comi6 = Convert.ToInt16(com1[index[5]]);

                        // Hidden rows lose the altitude text written for them.
                        if (dist[index[0]] == 100) lblAlt1.Text = "";
                        if (dist[index[1]] == 100) lblAlt2.Text = "";
                        if (dist[index[2]] == 100) lblAlt3.Text = "";
                        if (dist[index[3]] == 100) lblAlt4.Text = "";
                        if (dist[index[4]] == 100) lblAlt5.Text = "";
                        if (dist[index[5]] == 100) lblAlt6.Text = "";
                    }//--------Model 1----------
                    else if (model == 2)
                    {
                        // Model 2 shows heading corrected by the magnetic variation of the nearest
                        // airport in lbl66, together with city names and runways.
                        int mw = 0;
                        double magVar = 0;
                        label1.Text = "Heading";
                        label2.Text = "RW";
                        lblFrom.Text = "City";
                        // The variation is looked up only when the first row has an aircraft, and
                        // it is rounded away from zero, so 1.5 becomes 2 and -1.5 becomes -2.
                        // Headings then print as three digits; 95 − 2 gives "093".
                        mw = Array.BinarySearch(MainForm.countIcao, lbl66.Text);
                        if (lblAi1.Text != "") magVar = MainForm.countMagv[mw];
                        magVar = Math.Round(magVar, MidpointRounding.AwayFromZero);

                        mw = Array.BinarySearch(MainForm.countIcao, lblDep1.Text);
                        if (lblAi1.Text != "") lblCd1.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep2.Text);
                        if (lblAi2.Text != "") lblCd2.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep3.Text);
                        if (lblAi3.Text != "") lblCd3.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep4.Text);
                        if (lblAi4.Text != "") lblCd4.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep5.Text);
                        if (lblAi5.Text != "") lblCd5.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep6.Text);
                        if (lblAi6.Text != "") lblCd6.Text = MainForm.countCity[mw];

                        mw = Array.BinarySearch(MainForm.countIcao, lblDes1.Text);
                        if (lblAi1.Text != "") lblCa1.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes2.Text);
                        if (lblAi2.Text != "") lblCa2.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes3.Text);
                        if (lblAi3.Text != "") lblCa3.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes4.Text);
                        if (lblAi4.Text != "") lblCa4.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes5.Text);
                        if (lblAi5.Text != "") lblCa5.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes6.Text);
                        if (lblAi6.Text != "") lblCa6.Text = MainForm.countCity[mw];

                        if (aiName[index[0]] != "") lblAlt1.Text = string.Format("{0:000}", (hdg[index[0]]-magVar)) + "°";
                        if (aiName[index[1]] != "") lblAlt2.Text = string.Format("{0:000}", (hdg[index[1]] - magVar)) + "°";
                        if (aiName[index[2]] != "") lblAlt3.Text = string.Format("{0:000}", (hdg[index[2]] - magVar)) + "°";
                        if (aiName[index[3]] != "") lblAlt4.Text = string.Format("{0:000}", (hdg[index[3]] - magVar)) + "°";
                        if (aiName[index[4]] != "") lblAlt5.Text = string.Format("{0:000}", (hdg[index[4]] - magVar)) + "°";
                        if (aiName[index[5]] != "") lblAlt6.Text = string.Format("{0:000}", (hdg[index[5]] - magVar)) + "°";

                        // In this model the runway column is rewritten for every row, including
                        // empty ones, which show only the padding.
                        lblRw1.Text = "    " + (RW[index[0]]) + " ";
                        lblRw2.Text = "    " + (RW[index[1]]) + " ";
                        lblRw3.Text = "    " + (RW[index[2]]) + " ";
                        lblRw4.Text = "    " + (RW[index[3]]) + " ";
                        lblRw5.Text = "    " + (RW[index[4]]) + " ";
                        lblRw6.Text = "    " + (RW[index[5]]) + " ";

                        if (dist[index[0]] == 100) lblAlt1.Text = "";
                        if (dist[index[1]] == 100) lblAlt2.Text = "";
                        if (dist[index[2]] == 100) lblAlt3.Text = "";
                        if (dist[index[3]] == 100) lblAlt4.Text = "";
                        if (dist[index[4]] == 100) lblAlt5.Text = "";
                        if (dist[index[5]] == 100) lblAlt6.Text = "";
                    }//--------Model 2----------
                    else
                    {
                        // Model 5 shows countries in both name columns and the status text in the
                        // right column.
                        int mw = 0;
                        lblFrom.Text = "Country";
                        label2.Text = "RW";
                        //airports from
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep1.Text);
                        if (lblAi1.Text != "") lblCd1.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep2.Text);
                        if (lblAi2.Text != "") lblCd2.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep3.Text);
                        if (lblAi3.Text != "") lblCd3.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep4.Text);
                        if (lblAi4.Text != "") lblCd4.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep5.Text);
                        if (lblAi5.Text != "") lblCd5.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep6.Text);
                        if (lblAi6.Text != "") lblCd6.Text = MainForm.countCtry[mw];

                        mw = Array.BinarySearch(MainForm.countIcao, lblDes1.Text);
                        if (lblAi1.Text != "") lblCa1.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes2.Text);
                        if (lblAi2.Text != "") lblCa2.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes3.Text);
                        if (lblAi3.Text != "") lblCa3.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes4.Text);
                        if (lblAi4.Text != "") lblCa4.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes5.Text);
                        if (lblAi5.Text != "") lblCa5.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes6.Text);
                        if (lblAi6.Text != "") lblCa6.Text = MainForm.countCtry[mw];

                        label1.Text = "State";
                        // The status text is shown for every row, so hidden rows show the empty
                        // string set for them.
                        lblAlt1.Text = status[index[0]] ?? "";
                        lblAlt2.Text = status[index[1]] ?? "";
                        lblAlt3.Text = status[index[2]] ?? "";
                        lblAlt4.Text = status[index[3]] ?? "";
                        lblAlt5.Text = status[index[4]] ?? "";
                        lblAlt6.Text = status[index[5]] ?? "";

                    }//--------Model 5----------    
                    // The To header copies the From header so both name columns carry the same
                    // title.
                    lblTo.Text = lblFrom.Text;
                }
                catch { }
            }

            // Display pass for the Gslot1 scan, with the same row layout and model branches as the
            // pass above.
            if (btnTraffic.Text == "Show Airborn Traffic")
            {
                try
                {
                    lblAi1.Text = aiMem1 = aiName[index[0]]; lblAi2.Text = aiMem1 = aiName[index[1]]; lblAi3.Text = aiMem2 = aiName[index[2]];
                    lblAi4.Text = aiMem3 = aiName[index[3]]; lblAi5.Text = aiMem4 = aiName[index[4]]; lblAi6.Text = aiMem5 = aiName[index[5]];
                    if (aiName[index[0]] != "") lblAi1D.Text = string.Format("{0:0.0}", dist[index[0]]) + " Nm.";
                    if (aiName[index[1]] != "") lblAi2D.Text = string.Format("{0:0.0}", dist[index[1]]) + " Nm.";
                    if (aiName[index[2]] != "") lblAi3D.Text = string.Format("{0:0.0}", dist[index[2]]) + " Nm.";
                    if (aiName[index[3]] != "") lblAi4D.Text = string.Format("{0:0.0}", dist[index[3]]) + " Nm.";
                    if (aiName[index[4]] != "") lblAi5D.Text = string.Format("{0:0.0}", dist[index[4]]) + " Nm.";
                    if (aiName[index[5]] != "") lblAi6D.Text = string.Format("{0:0.0}", dist[index[5]]) + " Nm.";
                    if (dist[index[0]] == 100) lblAi1D.Text = ""; if (dist[index[1]] == 100) lblAi2D.Text = "";
                    if (dist[index[2]] == 100) lblAi3D.Text = ""; if (dist[index[3]] == 100) lblAi4D.Text = "";
                    if (dist[index[4]] == 100) lblAi5D.Text = ""; if (dist[index[5]] == 100) lblAi6D.Text = "";
                    if (aiName[index[0]] == "") lblAi1D.Text = ""; if (aiName[index[1]] == "") lblAi2D.Text = "";
                    if (aiName[index[2]] == "") lblAi3D.Text = ""; if (aiName[index[3]] == "") lblAi4D.Text = "";
                    if (aiName[index[4]] == "") lblAi5D.Text = ""; if (aiName[index[5]] == "") lblAi6D.Text = "";

                    lblDep1.Text = aiDep[index[0]] ?? ""; lblDep2.Text = aiDep[index[1]] ?? ""; lblDep3.Text = aiDep[index[2]] ?? "";
                    lblDep4.Text = aiDep[index[3]]; lblDep5.Text = aiDep[index[4]] ?? ""; lblDep6.Text = aiDep[index[5]] ?? "";

                    lblDes1.Text = aiDes[index[0]] ?? ""; lblDes2.Text = aiDes[index[1]] ?? ""; lblDes3.Text = aiDes[index[2]] ?? "";
                    lblDes4.Text = aiDes[index[3]] ?? ""; lblDes5.Text = aiDes[index[4]] ?? ""; lblDes6.Text = aiDes[index[5]] ?? "";

                    lblRw1.Text = "    " + (RW[index[0]]) + " "; lblRw2.Text = "    " + (RW[index[1]]) + " ";
                    lblRw3.Text = "    " + (RW[index[2]]) + " "; lblRw4.Text = "    " + (RW[index[3]]) + " ";
                    lblRw5.Text = "    " + (RW[index[4]]) + " "; lblRw6.Text = "    " + (RW[index[5]]) + " ";

                    if (aiName[index[0]] != "") lblSp1.Text = gs[index[0]].ToString() + " Knt."; if (aiName[index[1]] != "") lblSp2.Text = gs[index[1]].ToString() + " Knt.";
                    if (aiName[index[2]] != "") lblSp3.Text = gs[index[2]].ToString() + " Knt."; if (aiName[index[3]] != "") lblSp4.Text = gs[index[3]].ToString() + " Knt.";
                    if (aiName[index[4]] != "") lblSp5.Text = gs[index[4]].ToString() + " Knt."; if (aiName[index[5]] != "") lblSp6.Text = gs[index[5]].ToString() + " Knt.";
                    if (dist[index[0]] == 100) lblSp1.Text = ""; if (dist[index[1]] == 100) lblSp2.Text = ""; if (dist[index[2]] == 100) lblSp3.Text = "";
                    if (dist[index[3]] == 100) lblSp4.Text = ""; if (dist[index[4]] == 100) lblSp5.Text = ""; if (dist[index[5]] == 100) lblSp6.Text = "";

                    // The model 1 lookups and Com1 capture match the slot1 pass, including the
                    // BinarySearch ordering requirement.
                    if (model == 1)
                    {
                        int mw = 0;
                        label1.Text = "Altitude";
                        lblFrom.Text = "Airport";
                        label2.Text = "Com1";
                        if (aiName[index[0]] != "") lblAlt1.Text = string.Format("{0:N0}", alt[index[0]]) + " Ft.";
                        if (aiName[index[1]] != "") lblAlt2.Text = string.Format("{0:N0}", alt[index[1]]) + " Ft.";
                        if (aiName[index[2]] != "") lblAlt3.Text = string.Format("{0:N0}", alt[index[2]]) + " Ft.";
                        if (aiName[index[3]] != "") lblAlt4.Text = string.Format("{0:N0}", alt[index[3]]) + " Ft.";
                        if (aiName[index[4]] != "") lblAlt5.Text = string.Format("{0:N0}", alt[index[4]]) + " Ft.";
                        if (aiName[index[5]] != "") lblAlt6.Text = string.Format("{0:N0}", alt[index[5]]) + " Ft.";

                        mw = Array.BinarySearch(MainForm.countIcao, lblDep1.Text);
                        if (lblAi1.Text != "") lblCd1.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep2.Text);
                        if (lblAi2.Text != "") lblCd2.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep3.Text);
                        if (lblAi3.Text != "") lblCd3.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep4.Text);
                        if (lblAi4.Text != "") lblCd4.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep5.Text);
                        if (lblAi5.Text != "") lblCd5.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep6.Text);
                        if (lblAi6.Text != "") lblCd6.Text = MainForm.countName[mw];

                        mw = Array.BinarySearch(MainForm.countIcao, lblDes1.Text);
                        if (lblAi1.Text != "") lblCa1.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes2.Text);
                        if (lblAi2.Text != "") lblCa2.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes3.Text);
                        if (lblAi3.Text != "") lblCa3.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes4.Text);
                        if (lblAi4.Text != "") lblCa4.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes5.Text);
                        if (lblAi5.Text != "") lblCa5.Text = MainForm.countName[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes6.Text);
                        if (lblAi6.Text != "") lblCa6.Text = MainForm.countName[mw];

                        if (aiName[index[0]] != "") lblRw1.Text = (com[index[0]]) + " ";
                        comi1 = Convert.ToInt16(com1[index[0]]);
                        if (aiName[index[1]] != "") lblRw2.Text = (com[index[1]]) + " ";
                        comi2 = Convert.ToInt16(com1[index[1]]);
                        if (aiName[index[2]] != "") lblRw3.Text = (com[index[2]]) + " ";
                        comi3 = Convert.ToInt16(com1[index[2]]);
                        if (aiName[index[3]] != "") lblRw4.Text = (com[index[3]]) + " ";
                        comi4 = Convert.ToInt16(com1[index[3]]);
                        if (aiName[index[4]] != "") lblRw5.Text = (com[index[4]]) + " ";
                        comi5 = Convert.ToInt16(com1[index[4]]);
                        if (aiName[index[5]] != "") lblRw6.Text = (com[index[5]]) + " ";
                        comi6 = Convert.ToInt16(com1[index[5]]);

                        if (dist[index[0]] == 100) lblAlt1.Text = "";
                        if (dist[index[1]] == 100) lblAlt2.Text = "";
                        if (dist[index[2]] == 100) lblAlt3.Text = "";
                        if (dist[index[3]] == 100) lblAlt4.Text = "";
                        if (dist[index[4]] == 100) lblAlt5.Text = "";
                        if (dist[index[5]] == 100) lblAlt6.Text = "";
                    }//--------Model 1----------
                    else if (model == 2)
                    {
                        // The magnetic variation handling matches the other pass.
                        int mw = 0;
                        double magVar = 0;
                        label1.Text = "Heading";
                        label2.Text = "RW";
                        lblFrom.Text = "City";
                        mw = Array.BinarySearch(MainForm.countIcao, lbl66.Text);
                        if (lblAi1.Text != "") magVar = MainForm.countMagv[mw];
                        magVar = Math.Round(magVar, MidpointRounding.AwayFromZero);

                        mw = Array.BinarySearch(MainForm.countIcao, lblDep1.Text);
                        if (lblAi1.Text != "") lblCd1.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep2.Text);
                        if (lblAi2.Text != "") lblCd2.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep3.Text);
                        if (lblAi3.Text != "") lblCd3.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep4.Text);
                        if (lblAi4.Text != "") lblCd4.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep5.Text);
                        if (lblAi5.Text != "") lblCd5.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep6.Text);
                        if (lblAi6.Text != "") lblCd6.Text = MainForm.countCity[mw];

                        mw = Array.BinarySearch(MainForm.countIcao, lblDes1.Text);
                        if (lblAi1.Text != "") lblCa1.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes2.Text);
                        if (lblAi2.Text != "") lblCa2.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes3.Text);
                        if (lblAi3.Text != "") lblCa3.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes4.Text);
                        if (lblAi4.Text != "") lblCa4.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes5.Text);
                        if (lblAi5.Text != "") lblCa5.Text = MainForm.countCity[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes6.Text);
                        if (lblAi6.Text != "") lblCa6.Text = MainForm.countCity[mw];

                        if (aiName[index[0]] != "") lblAlt1.Text = string.Format("{0:000}", hdg[index[0]]-magVar) + "°";
                        if (aiName[index[1]] != "") lblAlt2.Text = string.Format("{0:000}", hdg[index[1]] - magVar) + "°";
                        if (aiName[index[2]] != "") lblAlt3.Text = string.Format("{0:000}", hdg[index[2]] - magVar) + "°";
                        if (aiName[index[3]] != "") lblAlt4.Text = string.Format("{0:000}", hdg[index[3]] - magVar) + "°";
                        if (aiName[index[4]] != "") lblAlt5.Text = string.Format("{0:000}", hdg[index[4]] - magVar) + "°";
                        if (aiName[index[5]] != "") lblAlt6.Text = string.Format("{0:000}", hdg[index[5]] - magVar) + "°";

                        lblRw1.Text = "    " + (RW[index[0]]) + " ";
                        lblRw2.Text = "    " + (RW[index[1]]) + " ";
                        lblRw3.Text = "    " + (RW[index[2]]) + " ";
                        lblRw4.Text = "    " + (RW[index[3]]) + " ";
                        lblRw5.Text = "    " + (RW[index[4]]) + " ";
                        lblRw6.Text = "    " + (RW[index[5]]) + " ";

                        if (dist[index[0]] == 100) lblAlt1.Text = "";
                        if (dist[index[1]] == 100) lblAlt2.Text = "";
                        if (dist[index[2]] == 100) lblAlt3.Text = "";
                        if (dist[index[3]] == 100) lblAlt4.Text = "";
                        if (dist[index[4]] == 100) lblAlt5.Text = "";
                        if (dist[index[5]] == 100) lblAlt6.Text = "";
                    }//--------Model 2----------
                    else
                    {
                        // The country columns match the model 5 branch of the other pass.
                        int mw = 0;
                        lblFrom.Text = "Country";
                        label2.Text = "RW";
                        //airports from
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep1.Text);
                        if (lblAi1.Text != "") lblCd1.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep2.Text);
                        if (lblAi2.Text != "") lblCd2.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep3.Text);
                        if (lblAi3.Text != "") lblCd3.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep4.Text);
                        if (lblAi4.Text != "") lblCd4.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep5.Text);
                        if (lblAi5.Text != "") lblCd5.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDep6.Text);
                        if (lblAi6.Text != "") lblCd6.Text = MainForm.countCtry[mw];

                        mw = Array.BinarySearch(MainForm.countIcao, lblDes1.Text);
                        if (lblAi1.Text != "") lblCa1.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes2.Text);
                        if (lblAi2.Text != "") lblCa2.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes3.Text);
                        if (lblAi3.Text != "") lblCa3.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes4.Text);
                        if (lblAi4.Text != "") lblCa4.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes5.Text);
                        if (lblAi5.Text != "") lblCa5.Text = MainForm.countCtry[mw];
                        mw = Array.BinarySearch(MainForm.countIcao, lblDes6.Text);
                        if (lblAi6.Text != "") lblCa6.Text = MainForm.countCtry[mw];

                        label1.Text = "State";
                        lblAlt1.Text = status[index[0]] ?? "";
                        lblAlt2.Text = status[index[1]] ?? "";
                        lblAlt3.Text = status[index[2]] ?? "";
                        lblAlt4.Text = status[index[3]] ?? "";
                        lblAlt5.Text = status[index[4]] ?? "";
                        lblAlt6.Text = status[index[5]] ?? "";

                    }//--------Model 5----------    
                    // Whichever model branch ran, this block sets the header to State and
                    // overwrites the right column with status. In this list the state is what
                    // stays on screen.
                    lblTo.Text = lblFrom.Text;
                    label1.Text = "State";
                    lblAlt1.Text = status[index[0]] ?? "";
                    lblAlt2.Text = status[index[1]] ?? "";
                    lblAlt3.Text = status[index[2]] ?? "";
                    lblAlt4.Text = status[index[3]] ?? "";
                    lblAlt5.Text = status[index[4]] ?? "";
                    lblAlt6.Text = status[index[5]] ?? "";
                }
                catch { }
            }//Airborn------
        }
        /// <summary>
        /// Fills the six airport rows. For any simversion other than "1" it measures the distance
        /// from the user aircraft to every airport in MainForm's lists and shows the nearest in the
        /// lbl66 row and the next five in rows 1 to 5. For "1" it copies nearest-airport codes and
        /// distances that MainForm already holds, and only when the nearest code has changed.
        /// </summary>
        public void StartAirports()
        {
            formOpen = true;
            if (MainForm.simversion != "1")
            {
                int i = 0;
                while (i < MainForm.allAirports)
                {
                    cIcao[i] = MainForm.countIcao[i];
                    cName[i] = MainForm.countName[i];
                    cCity[i] = MainForm.countCity[i];
                    cCtry[i] = MainForm.countCtry[i];
                    // Every airport is measured on every call, so the work grows with
                    // MainForm.allAirports.
                    distance[i] = Distance(MainForm.lattitudeAircraft.Value,
                        MainForm.longitudeAircraft.Value, MainForm.countLat[i], MainForm.countLon[i]);
                    // 10000 nm sorts these airports after every airport closer than that.
                    if (cCity[i] == "City NA") distance[i] = 10000;//If the city is == NA then no photo object in the country directory was found 
                    i++;
                }
                // Each Array.Sort call sorts a fresh copy of the distances as keys and reorders
                // one name array as its items. All four arrays follow the same order, while
                // distance itself stays unsorted until the last call. Example: distances 12, 3, 7
                // reorder each array to the items from positions 1, 2 and 0.
                Array.Sort(distance.ToArray(), cIcao); Array.Sort(distance.ToArray(), cName);
                Array.Sort(distance.ToArray(), cCity); Array.Sort(distance.ToArray(), cCtry);
                Array.Sort(distance);
                int s = Array.FindIndex(distance, row => row.Equals(0.0));
                lbl1d.Text = ""; lbl1.Text = "";
                lblCi1.Text = ""; lblCo1.Text = "";
                // NA is only a placeholder here; cIcao[1] overwrites it a few statements later.
                lbl11.Text = "NA";
                // Index 0, the nearest airport, goes to the lbl66 row. Its code is also what the
                // model 2 traffic columns use for magnetic variation.
                lbl66.Text = cIcao[0];
                // One decimal place, so 3.14 nm shows as "3.1 Nm. ".
                lbl6d.Text = $"{distance[0]:0.0}" + " Nm. ";
                lbl6.Text = cName[0];
                //Write City and Country
                lblCi6.Text = cCity[0];
                lblCo6.Text = cCtry[0];
                //1=======================
                lbl11.Text = cIcao[1];
                lbl1d.Text = $"{distance[1]:0.0}" + " Nm. ";
                lbl1.Text = cName[1];
                //Write City and Country
                lblCi1.Text = cCity[1];
                lblCo1.Text = cCtry[1];
                //2=======================
                lbl22.Text = cIcao[2];
                lbl2d.Text = $"{distance[2]:0.0}" + " Nm. ";
                lbl2.Text = cName[2];
                //Write City and Country
                lblCi2.Text = cCity[2];
                lblCo2.Text = cCtry[2];
                //3=======================
                lbl33.Text = cIcao[3];
                lbl3d.Text = $"{distance[3]:0.0}" + " Nm. ";
                lbl3.Text = cName[3];
                //Write City and Country
                lblCi3.Text = cCity[3];
                lblCo3.Text = cCtry[3];
                //4=======================
                lbl44.Text = cIcao[4];
                lbl4d.Text = $"{distance[4]:0.0}" + " Nm. ";
                lbl4.Text = cName[4];               
                //Write City and Country
                lblCi4.Text = cCity[4];
                lblCo4.Text = cCtry[4];
                //5=======================
                lbl55.Text = cIcao[5];
                lbl5d.Text = $"{distance[5]:0.0}" + " Nm. ";
                lbl5.Text = cName[5];
                //Write City and Country
                lblCi5.Text = cCity[5];
                lblCo5.Text = cCtry[5];
            }
            else
            {
                // With an unchanged nearest code nothing is rewritten, so the names and distances
                // keep their last values.
                if (bufferIcao != MainForm.icaoNear.Value)//Only airport is changed.
                {
                    bufferIcao = MainForm.icaoNear.Value;
                    // Rounded to two decimals, so 12.3456 becomes 12.35.
                    dist1 = Math.Round(MainForm.icaoNear1dist.Value, 2);
                    dist2 = Math.Round(MainForm.icaoNear2dist.Value, 2);
                    dist3 = Math.Round(MainForm.icaoNear3dist.Value, 2);
                    dist4 = Math.Round(MainForm.icaoNear4dist.Value, 2);
                    dist5 = Math.Round(MainForm.icaoNear5dist.Value, 2);
                    dist6 = Math.Round(MainForm.icaoNeardist.Value, 2);
                    // This local x hides the field of the same name for the rest of the block. The
                    // nearest code is found by binary search, and the other five by linear
                    // IndexOf.
                    int x = Array.BinarySearch(MainForm.countIcao, MainForm.icaoNear.Value);
                    lbl6.Text = MainForm.countName[x];
                    //Write City and Country
                    lblCi6.Text = MainForm.countCity[x];
                    lblCo6.Text = MainForm.countCtry[x];
                    // The nearest row's distance is written without the zero check used for rows 1
                    // to 5.
                    lbl6d.Text = dist6.ToString() + " Nm. ";
                    lbl66.Text = MainForm.icaoNear.Value;
                    lbl11.Text = MainForm.icaoNear1.Value;
                    lbl22.Text = MainForm.icaoNear2.Value;
                    lbl33.Text = MainForm.icaoNear3.Value;
                    lbl44.Text = MainForm.icaoNear4.Value;
                    lbl55.Text = MainForm.icaoNear5.Value;
                    // A zero distance means MainForm holds no airport for that row. The row is
                    // blanked and its code label set to NA.
                    if (dist1 != 0) { lbl1d.Text = dist1.ToString() + " Nm. "; }
                    if (dist2 != 0) { lbl2d.Text = dist2.ToString() + " Nm. "; }
                    if (dist3 != 0) { lbl3d.Text = dist3.ToString() + " Nm. "; }
                    if (dist4 != 0) { lbl4d.Text = dist4.ToString() + " Nm. "; }
                    if (dist5 != 0) { lbl5d.Text = dist5.ToString() + " Nm. "; }
                    if (dist1 != 0)
                    {
                        x = Array.IndexOf(MainForm.countIcao, MainForm.icaoNear1.Value);
                        lbl1.Text = MainForm.countName[x];
                        //Write City and Country
                        lblCi1.Text = MainForm.countCity[x];
                        lblCo1.Text = MainForm.countCtry[x];
                    }
                    else { lbl1d.Text = ""; lbl1.Text = ""; lblCi1.Text = ""; lblCo1.Text = ""; lbl11.Text = "NA"; }
                    if (dist2 != 0)
                    {
                        x = Array.IndexOf(MainForm.countIcao, MainForm.icaoNear2.Value);
                        lbl2.Text = MainForm.countName[x];
                        //Write City and Country
                        lblCi2.Text = MainForm.countCity[x];
                        lblCo2.Text = MainForm.countCtry[x];
                    }
                    else { lbl2d.Text = ""; lbl2.Text = ""; lblCi2.Text = ""; lblCo2.Text = ""; lbl22.Text = "NA"; }
                    if (dist3 != 0)
                    {
                        x = Array.IndexOf(MainForm.countIcao, MainForm.icaoNear3.Value);
                        lbl3.Text = MainForm.countName[x];
                        //Write City and Country
                        lblCi3.Text = MainForm.countCity[x];
                        lblCo3.Text = MainForm.countCtry[x];
                    }
                    else { lbl3d.Text = ""; lbl3.Text = ""; lblCi3.Text = ""; lblCo3.Text = ""; lbl33.Text = "NA"; }
                    if (dist4 != 0)
                    {
                        x = Array.IndexOf(MainForm.countIcao, MainForm.icaoNear4.Value);
                        lbl4.Text = MainForm.countName[x];
                        //Write City and Country
                        lblCi4.Text = MainForm.countCity[x];
                        lblCo4.Text = MainForm.countCtry[x];
                    }
                    else { lbl4d.Text = ""; lbl4.Text = ""; lblCi4.Text = ""; lblCo4.Text = ""; lbl44.Text = "NA"; }
                    if (dist5 != 0)
                    {
                        x = Array.IndexOf(MainForm.countIcao, MainForm.icaoNear5.Value);
                        lbl5.Text = MainForm.countName[x];
                        //Write City and Country
                        lblCi5.Text = MainForm.countCity[x];
                        lblCo5.Text = MainForm.countCtry[x];
                    }
                    else { lbl5d.Text = ""; lbl5.Text = ""; lblCi5.Text = ""; lblCo5.Text = ""; lbl55.Text = "NA"; }
                }
            }
        }//Start Airports

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Logs the opening, fills the state-name table and starts timer2 for the first refresh and
        /// timer1 for the bring-to-front check. It then seeds the airport codes from MainForm,
        /// clears the traffic rows, fills the airport box once and turns auto refresh on.
        /// </summary>
        private void FormNear_Load(object sender, EventArgs e)
        {
            date = DateTime.Now.ToString("HH:mm:ss");
            // The log path is relative, so it resolves against the current directory.
            // AppendAllText creates the file if needed but throws if the temp folder does not
            // exist.
            File.AppendAllText("temp\\Log.txt", date + "  Open Nearest traffic " + Environment.NewLine);//Log
            FSUIPC.FSUIPCConnection.Process();
            // Only codes 128 to 146 have names, and two codes can share a text, as 132 and 133
            // both read Pushback.
            stat[128] = "Boarding"; stat[129] = "Sleeping";
            stat[130] = "Fill flight plan"; stat[131] = "Obtain Clearence";
            stat[132] = "Pushback"; stat[133] = "Pushback";
            stat[134] = "Starting up"; stat[135] = "Prepare to taxi";
            stat[136] = "Taxi out"; stat[137] = "Take off";
            stat[138] = "Take off"; stat[139] = "Departing";
            stat[140] = "Enroute"; stat[141] = "Pattern";
            stat[142] = "Landing"; stat[143] = "Rolling out";
            stat[144] = "Go around"; stat[145] = "Taxi in";
            stat[146] = "Shutting down";

            // timer2 fires once: its tick refreshes everything, stops timer2 and starts timer3.
            timer2.Start();
            timer1.Start();
            lbl11.Text = MainForm.icaoNear1.Value;
            lbl22.Text = MainForm.icaoNear2.Value;
            lbl33.Text = MainForm.icaoNear3.Value;
            lbl44.Text = MainForm.icaoNear4.Value;
            lbl55.Text = MainForm.icaoNear5.Value;
            lbl66.Text = MainForm.icaoNear.Value;
            if (dist1 != 0) { lbl1d.Text = dist1.ToString() + " Nm. "; }
            if (dist2 != 0) { lbl2d.Text = dist2.ToString() + " Nm. "; }
            if (dist3 != 0) { lbl3d.Text = dist3.ToString() + " Nm. "; }
            if (dist4 != 0) { lbl4d.Text = dist4.ToString() + " Nm. "; }
            if (dist5 != 0) { lbl5d.Text = dist5.ToString() + " Nm. "; }
            lbl6d.Text = dist6.ToString() + " Nm. ";
            aa = MainForm.icaoNear.Value;
            lbl66.Text = aa;
            // Clearing these rows first keeps the placeholder dots from showing before the first
            // traffic scan.
            lblAi1.Text = ""; lblAi2.Text = ""; lblAi3.Text = ""; lblAi4.Text = ""; lblAi5.Text = ""; lblAi6.Text = "";
            lblAi1D.Text = ""; lblAi2D.Text = ""; lblAi3D.Text = ""; lblAi4D.Text = ""; lblAi5D.Text = ""; lblAi6D.Text = "";
            lblSp1.Text = ""; lblSp2.Text = ""; lblSp3.Text = ""; lblSp4.Text = ""; lblSp5.Text = ""; lblSp6.Text = "";
            lblAlt1.Text = ""; lblAlt2.Text = ""; lblAlt3.Text = ""; lblAlt4.Text = ""; lblAlt5.Text = ""; lblAlt6.Text = "";
            StartAirports();
            // Called while button2 reads "Start Auto Refresh", so it flips the text to "Stop Auto
            // Refresh" and starts timer3 at 5 seconds. This sets timer3's interval before timer2
            // hands over to it.
            button2_Click_1(new object(), new EventArgs());

        }

        /// <summary>
        /// Logs the close and clears the two static flags, so other forms see this window as gone.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            date = DateTime.Now.ToString("HH:mm:ss");
            File.AppendAllText("temp\\Log.txt", date + "  Close Nearest traffic " + Environment.NewLine);//Log
            formOpen = false;
            nearestAirport = false;
        }

        //Manual refresh
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Airports are refreshed before traffic so that model 2 reads the current nearest
            // airport from lbl66 for magnetic variation.
            StartAirports();
            StartTraffic();
        }
        /// <summary>
        /// One-shot first refresh. Each step has its own catch, so a failure in the airport part
        /// still lets traffic load, and then timer3 takes over the periodic refresh.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                StartAirports();
            }
            catch { }
            try
            {
                StartTraffic();
            }
            catch { }
            timer2.Stop();
            timer3.Start();
        }
        /// <summary>
        /// Periodic refresh. A trailing "!" in a box title shows that the last attempt for that box
        /// threw out of its method.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)  //EventArgs e Normal Refresh Screen
        {
            try
            {
                StartAirports();
                groupBox1.Text = "Airports";
            }
            catch { groupBox1.Text = "Airports !"; }
            try
            {
                StartTraffic();
                // The lower box title follows the button, which names the list that is not being
                // shown.
                if (btnTraffic.Text == "Show Airborn Traffic")
                    groupBox2.Text = "Ground Traffic";
                else groupBox2.Text = "Airborn Traffic";
            }
            catch { groupBox2.Text = "Traffic !"; }
        }

        /// <summary>
        /// No Interval is set for timer1, so it ticks at the Windows Forms default of 100 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //TaskBar incorrect working for system tray
            if (formTop)
            {
                BringToFront();//form to the top
                formTop = false;//only once executing
            }
        }

        /// <summary>
        /// Brings the window forward, blanks the six airport names and rebuilds the airport rows.
        /// In the simversion "1" branch names are only rewritten when the nearest code changes, so
        /// they can stay blank until then.
        /// </summary>
        public void button2_Click(object sender, EventArgs e)
        {
            this.BringToFront();
            lbl1.Text = ("");
            lbl2.Text = ("");
            lbl3.Text = ("");
            lbl4.Text = ("");
            lbl5.Text = ("");
            lbl6.Text = ("");
            
            StartAirports();
        }

        private void timer6_Tick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Toggles auto refresh, using the button text as the on/off state, and resets the interval
        /// to 5 seconds each time it is switched on.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (button2.Text == "Start Auto Refresh")
            {
                button2.Text = "Stop Auto Refresh";
                timer3.Interval = 5000;
                timer3.Start();
            }
            else
            {
                button2.Text = "Start Auto Refresh";
                timer3.Stop();
            }
        }

        //Airport info call
        private void lbl66_Click(object sender, EventArgs e)
        {
            // Form10.icaoNearest receives the clicked code before AirportData shows Form7.
            Form10.icaoNearest = lbl66.Text;
            AirportData(lbl66.Text);
        }
        private void lbl11_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lbl11.Text;
            AirportData(lbl11.Text);
        }
        private void lbl22_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lbl22.Text;
            AirportData(lbl22.Text);
        }
        private void lbl33_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lbl33.Text;
            AirportData(lbl33.Text);
        }
        private void lbl44_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lbl44.Text;
            AirportData(lbl44.Text);
        }
        private void lbl55_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lbl55.Text;
            AirportData(lbl55.Text);
        }

        private void lblDep1_Click(object sender, EventArgs e)
        {
            // Departure and destination labels pass their current text, which is empty for rows
            // without an aircraft.
            Form10.icaoNearest = lblDep1.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDep2_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDep2.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDep3_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDep3.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDep4_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDep4.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDep5_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDep5.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDep6_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDep6.Text;
            AirportData(Form10.icaoNearest);
        }

        private void lblDes1_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDes1.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDes2_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDes2.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDes3_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDes3.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDes4_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDes4.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDes5_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDes5.Text;
            AirportData(Form10.icaoNearest);
        }
        private void lblDes6_Click(object sender, EventArgs e)
        {
            Form10.icaoNearest = lblDes6.Text;
            AirportData(Form10.icaoNearest);
        }

        private void button3_Click(object sender, EventArgs e)
        {


        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        //Set com1 in user aircraft
        private void lblRw1_Click(object sender, EventArgs e)
        {
            // Writes the raw Com1 word stored for row 1, the value that label shows formatted in
            // model 1, to MainForm.Com1.
            MainForm.Com1.Value = Convert.ToInt16(comi1);
        }
        private void lblRw2_Click(object sender, EventArgs e)
        {
            MainForm.Com1.Value = Convert.ToInt16(comi2);
        }
        private void lblRw3_Click(object sender, EventArgs e)
        {
            MainForm.Com1.Value = Convert.ToInt16(comi3);
        }
        private void lblRw4_Click(object sender, EventArgs e)
        {
            MainForm.Com1.Value = Convert.ToInt16(comi4);
        }
        private void lblRw5_Click(object sender, EventArgs e)
        {
            MainForm.Com1.Value = Convert.ToInt16(comi5);
        }
        private void lblRw6_Click(object sender, EventArgs e)
        {
            MainForm.Com1.Value = Convert.ToInt16(comi6);
        }

        private void label9_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Closing the form raises FormClosing, which logs and clears the static flags.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)//Close window
        {
            this.Close();
        }

        /// <summary>
        /// Swaps the button text and the box title, then refreshes at once so the list matches the
        /// new title without waiting for timer3.
        /// </summary>
        private void btnTraffic_Click(object sender, EventArgs e)
        {
            if (btnTraffic.Text == "Show Airborn Traffic")
            { groupBox2.Text = "Airborn Traffic"; btnTraffic.Text = "Show Ground Traffic"; }
            else { groupBox2.Text = "Ground Traffic"; btnTraffic.Text = "Show Airborn Traffic"; }
            button1_Click_1(new object(), new EventArgs());
        }

        /// <summary>
        /// Same swap as btnTraffic_Click, followed by an immediate refresh through button1_Click_2.
        /// </summary>
        private void btnTraffic_Click_1(object sender, EventArgs e)
        {
            if (btnTraffic.Text == "Show Airborn Traffic")
            { groupBox2.Text = "Airborn Traffic"; btnTraffic.Text = "Show Ground Traffic"; }
            else { groupBox2.Text = "Ground Traffic"; btnTraffic.Text = "Show Airborn Traffic"; }
            button1_Click_2(new object(), new EventArgs());
        }

        //Manual refresh
        private void button1_Click_2(object sender, EventArgs e)
        {
            // Airports before traffic, for the same magnetic-variation reason as the other manual
            // refresh.
            StartAirports();
            StartTraffic();
        }

        /// <summary>
        /// Same toggle as button2_Click_1; button2 is wired to this one.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            if (button2.Text == "Start Auto Refresh")
            {
                button2.Text = "Stop Auto Refresh";
                timer3.Interval = 5000;
                timer3.Start();
            }
            else
            {
                button2.Text = "Start Auto Refresh";
                timer3.Stop();
            }
        }

        private void button3_Click_2(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Disposes the container that owns the three timers and the tooltip, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two group boxes of labels, the three timers and the tooltip. It wires
        /// btnTraffic to btnTraffic_Click_1, button2 to button2_Click_2 and button1 to
        /// button1_Click_2, plus the click handlers of the ICAO, departure, destination and lblRw
        /// labels and the form's Load and FormClosing events. All data labels start with
        /// placeholder dots until the first refresh replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormNear));
            this.groupBox1 = new GroupBox();
            this.label23 = new Label();
            this.lblCo6 = new Label();
            this.lblCo5 = new Label();
            this.lblCo4 = new Label();
            this.lblCo3 = new Label();
            this.lblCo2 = new Label();
            this.lblCo1 = new Label();
            this.label24 = new Label();
            this.lblCi6 = new Label();
            this.lblCi5 = new Label();
            this.lblCi4 = new Label();
            this.lblCi3 = new Label();
            this.lblCi2 = new Label();
            this.lblCi1 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.lbl66 = new Label();
            this.lbl6d = new Label();
            this.lbl6 = new Label();
            this.lbl55 = new Label();
            this.lbl33 = new Label();
            this.lbl44 = new Label();
            this.lbl22 = new Label();
            this.lbl11 = new Label();
            this.lbl5d = new Label();
            this.lbl4d = new Label();
            this.lbl3d = new Label();
            this.lbl2d = new Label();
            this.lbl1d = new Label();
            this.lbl5 = new Label();
            this.lbl4 = new Label();
            this.lbl3 = new Label();
            this.lbl2 = new Label();
            this.lbl1 = new Label();
            this.timer2 = new Timer(this.components);
            this.timer3 = new Timer(this.components);
            this.timer1 = new Timer(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.lblDep6 = new Label();
            this.lblDep5 = new Label();
            this.lblDep4 = new Label();
            this.lblDep3 = new Label();
            this.lblDep2 = new Label();
            this.lblDep1 = new Label();
            this.lblDes6 = new Label();
            this.lblDes5 = new Label();
            this.lblDes4 = new Label();
            this.lblDes3 = new Label();
            this.lblDes2 = new Label();
            this.lblDes1 = new Label();
            this.lblRw6 = new Label();
            this.lblRw5 = new Label();
            this.lblRw4 = new Label();
            this.lblRw3 = new Label();
            this.lblRw2 = new Label();
            this.lblRw1 = new Label();
            this.btnTraffic = new Button();
            this.button2 = new Button();
            this.lblAi1 = new Label();
            this.lblAi2 = new Label();
            this.lblAi3 = new Label();
            this.lblAi4 = new Label();
            this.lblAi5 = new Label();
            this.lblAi6 = new Label();
            this.lblAi1D = new Label();
            this.lblAi2D = new Label();
            this.lblAi3D = new Label();
            this.lblAi4D = new Label();
            this.lblAi5D = new Label();
            this.lblAi6D = new Label();
            this.lblAlt6 = new Label();
            this.lblAlt5 = new Label();
            this.lblAlt4 = new Label();
            this.lblAlt3 = new Label();
            this.lblAlt2 = new Label();
            this.lblAlt1 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.groupBox2 = new GroupBox();
            this.lblCd1 = new Label();
            this.lblCd2 = new Label();
            this.lblCd3 = new Label();
            this.lblCd4 = new Label();
            this.lblCd5 = new Label();
            this.lblCd6 = new Label();
            this.lblCa1 = new Label();
            this.lblCa2 = new Label();
            this.lblCa3 = new Label();
            this.lblCa4 = new Label();
            this.lblCa5 = new Label();
            this.lblCa6 = new Label();
            this.lblTo = new Label();
            this.lblFrom = new Label();
            this.lblSp1 = new Label();
            this.label11 = new Label();
            this.lblSp2 = new Label();
            this.lblSp3 = new Label();
            this.lblSp4 = new Label();
            this.lblSp5 = new Label();
            this.lblSp6 = new Label();
            this.button1 = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.lblCo6);
            this.groupBox1.Controls.Add(this.lblCo5);
            this.groupBox1.Controls.Add(this.lblCo4);
            this.groupBox1.Controls.Add(this.lblCo3);
            this.groupBox1.Controls.Add(this.lblCo2);
            this.groupBox1.Controls.Add(this.lblCo1);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.lblCi6);
            this.groupBox1.Controls.Add(this.lblCi5);
            this.groupBox1.Controls.Add(this.lblCi4);
            this.groupBox1.Controls.Add(this.lblCi3);
            this.groupBox1.Controls.Add(this.lblCi2);
            this.groupBox1.Controls.Add(this.lblCi1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lbl66);
            this.groupBox1.Controls.Add(this.lbl6d);
            this.groupBox1.Controls.Add(this.lbl6);
            this.groupBox1.Controls.Add(this.lbl55);
            this.groupBox1.Controls.Add(this.lbl33);
            this.groupBox1.Controls.Add(this.lbl44);
            this.groupBox1.Controls.Add(this.lbl22);
            this.groupBox1.Controls.Add(this.lbl11);
            this.groupBox1.Controls.Add(this.lbl5d);
            this.groupBox1.Controls.Add(this.lbl4d);
            this.groupBox1.Controls.Add(this.lbl3d);
            this.groupBox1.Controls.Add(this.lbl2d);
            this.groupBox1.Controls.Add(this.lbl1d);
            this.groupBox1.Controls.Add(this.lbl5);
            this.groupBox1.Controls.Add(this.lbl4);
            this.groupBox1.Controls.Add(this.lbl3);
            this.groupBox1.Controls.Add(this.lbl2);
            this.groupBox1.Controls.Add(this.lbl1);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(17, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(834, 241);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Airports";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Cursor = Cursors.Hand;
            this.label23.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new Point(584, 50);
            this.label23.Name = "label23";
            this.label23.Size = new Size(67, 18);
            this.label23.TabIndex = 43;
            this.label23.Text = "Country";
            this.toolTip1.SetToolTip(this.label23, "Name Airport, City and Country");
            // 
            // lblCo6
            // 
            this.lblCo6.AutoSize = true;
            this.lblCo6.Cursor = Cursors.Hand;
            this.lblCo6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCo6.Location = new Point(586, 87);
            this.lblCo6.Name = "lblCo6";
            this.lblCo6.Size = new Size(22, 13);
            this.lblCo6.TabIndex = 42;
            this.lblCo6.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCo6, "Name Airport, City and Country");
            // 
            // lblCo5
            // 
            this.lblCo5.AutoSize = true;
            this.lblCo5.Cursor = Cursors.Hand;
            this.lblCo5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCo5.Location = new Point(586, 206);
            this.lblCo5.Name = "lblCo5";
            this.lblCo5.Size = new Size(22, 13);
            this.lblCo5.TabIndex = 41;
            this.lblCo5.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCo5, "Name Airport, City and Country");
            // 
            // lblCo4
            // 
            this.lblCo4.AutoSize = true;
            this.lblCo4.Cursor = Cursors.Hand;
            this.lblCo4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCo4.Location = new Point(586, 182);
            this.lblCo4.Name = "lblCo4";
            this.lblCo4.Size = new Size(22, 13);
            this.lblCo4.TabIndex = 40;
            this.lblCo4.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCo4, "Name Airport, City and Country");
            // 
            // lblCo3
            // 
            this.lblCo3.AutoSize = true;
            this.lblCo3.Cursor = Cursors.Hand;
            this.lblCo3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCo3.Location = new Point(586, 158);
            this.lblCo3.Name = "lblCo3";
            this.lblCo3.Size = new Size(22, 13);
            this.lblCo3.TabIndex = 39;
            this.lblCo3.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCo3, "Name Airport, City and Country");
            // 
            // lblCo2
            // 
            this.lblCo2.AutoSize = true;
            this.lblCo2.Cursor = Cursors.Hand;
            this.lblCo2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCo2.Location = new Point(586, 134);
            this.lblCo2.Name = "lblCo2";
            this.lblCo2.Size = new Size(22, 13);
            this.lblCo2.TabIndex = 38;
            this.lblCo2.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCo2, "Name Airport, City and Country");
            // 
            // lblCo1
            // 
            this.lblCo1.AutoSize = true;
            this.lblCo1.Cursor = Cursors.Hand;
            this.lblCo1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCo1.Location = new Point(586, 110);
            this.lblCo1.Name = "lblCo1";
            this.lblCo1.Size = new Size(22, 13);
            this.lblCo1.TabIndex = 37;
            this.lblCo1.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCo1, "Name Airport, City and Country");
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Cursor = Cursors.Hand;
            this.label24.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(400, 50);
            this.label24.Name = "label24";
            this.label24.Size = new Size(37, 18);
            this.label24.TabIndex = 44;
            this.label24.Text = "City";
            this.toolTip1.SetToolTip(this.label24, "Name Airport, City and Country");
            // 
            // lblCi6
            // 
            this.lblCi6.AutoSize = true;
            this.lblCi6.Cursor = Cursors.Hand;
            this.lblCi6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCi6.Location = new Point(401, 87);
            this.lblCi6.Name = "lblCi6";
            this.lblCi6.Size = new Size(22, 13);
            this.lblCi6.TabIndex = 36;
            this.lblCi6.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCi6, "Name Airport, City and Country");
            // 
            // lblCi5
            // 
            this.lblCi5.AutoSize = true;
            this.lblCi5.Cursor = Cursors.Hand;
            this.lblCi5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCi5.Location = new Point(401, 206);
            this.lblCi5.Name = "lblCi5";
            this.lblCi5.Size = new Size(22, 13);
            this.lblCi5.TabIndex = 35;
            this.lblCi5.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCi5, "Name Airport, City and Country");
            // 
            // lblCi4
            // 
            this.lblCi4.AutoSize = true;
            this.lblCi4.Cursor = Cursors.Hand;
            this.lblCi4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCi4.Location = new Point(401, 182);
            this.lblCi4.Name = "lblCi4";
            this.lblCi4.Size = new Size(22, 13);
            this.lblCi4.TabIndex = 34;
            this.lblCi4.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCi4, "Name Airport, City and Country");
            // 
            // lblCi3
            // 
            this.lblCi3.AutoSize = true;
            this.lblCi3.Cursor = Cursors.Hand;
            this.lblCi3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCi3.Location = new Point(401, 158);
            this.lblCi3.Name = "lblCi3";
            this.lblCi3.Size = new Size(22, 13);
            this.lblCi3.TabIndex = 33;
            this.lblCi3.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCi3, "Name Airport, City and Country");
            // 
            // lblCi2
            // 
            this.lblCi2.AutoSize = true;
            this.lblCi2.Cursor = Cursors.Hand;
            this.lblCi2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCi2.Location = new Point(401, 134);
            this.lblCi2.Name = "lblCi2";
            this.lblCi2.Size = new Size(22, 13);
            this.lblCi2.TabIndex = 32;
            this.lblCi2.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCi2, "Name Airport, City and Country");
            // 
            // lblCi1
            // 
            this.lblCi1.AutoSize = true;
            this.lblCi1.Cursor = Cursors.Hand;
            this.lblCi1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCi1.Location = new Point(401, 110);
            this.lblCi1.Name = "lblCi1";
            this.lblCi1.Size = new Size(22, 13);
            this.lblCi1.TabIndex = 31;
            this.lblCi1.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCi1, "Name Airport, City and Country");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = Cursors.Hand;
            this.label7.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(27, 50);
            this.label7.Name = "label7";
            this.label7.Size = new Size(47, 18);
            this.label7.TabIndex = 29;
            this.label7.Text = "ICAO";
            this.toolTip1.SetToolTip(this.label7, "Click for Airport Info. ");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(139, 50);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 18);
            this.label8.TabIndex = 30;
            this.label8.Text = "Distance";
            this.label8.TextAlign = ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = Cursors.Hand;
            this.label9.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(233, 50);
            this.label9.Name = "label9";
            this.label9.Size = new Size(58, 18);
            this.label9.TabIndex = 28;
            this.label9.Text = "Airport";
            this.toolTip1.SetToolTip(this.label9, "Name Airport, City and Country");
            this.label9.Click += new EventHandler(this.label9_Click);
            // 
            // lbl66
            // 
            this.lbl66.AutoSize = true;
            this.lbl66.Cursor = Cursors.Hand;
            this.lbl66.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl66.Location = new Point(26, 81);
            this.lbl66.Name = "lbl66";
            this.lbl66.Size = new Size(54, 19);
            this.lbl66.TabIndex = 26;
            this.lbl66.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl66, "Click for Airport Info. ");
            this.lbl66.Click += new EventHandler(this.lbl66_Click);
            // 
            // lbl6d
            // 
            this.lbl6d.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl6d.Location = new Point(156, 87);
            this.lbl6d.Name = "lbl6d";
            this.lbl6d.Size = new Size(50, 13);
            this.lbl6d.TabIndex = 27;
            this.lbl6d.Text = ".....";
            this.lbl6d.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Cursor = Cursors.Hand;
            this.lbl6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl6.Location = new Point(233, 87);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new Size(22, 13);
            this.lbl6.TabIndex = 25;
            this.lbl6.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl6, "Name Airport, City and Country");
            // 
            // lbl55
            // 
            this.lbl55.AutoSize = true;
            this.lbl55.Cursor = Cursors.Hand;
            this.lbl55.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl55.Location = new Point(26, 199);
            this.lbl55.Name = "lbl55";
            this.lbl55.Size = new Size(54, 19);
            this.lbl55.TabIndex = 19;
            this.lbl55.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl55, "Click for Airport Info. ");
            this.lbl55.Click += new EventHandler(this.lbl55_Click);
            // 
            // lbl33
            // 
            this.lbl33.AutoSize = true;
            this.lbl33.Cursor = Cursors.Hand;
            this.lbl33.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl33.Location = new Point(26, 151);
            this.lbl33.Name = "lbl33";
            this.lbl33.Size = new Size(54, 19);
            this.lbl33.TabIndex = 18;
            this.lbl33.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl33, "Click for Airport Info. ");
            this.lbl33.Click += new EventHandler(this.lbl33_Click);
            // 
            // lbl44
            // 
            this.lbl44.AutoSize = true;
            this.lbl44.Cursor = Cursors.Hand;
            this.lbl44.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl44.Location = new Point(26, 175);
            this.lbl44.Name = "lbl44";
            this.lbl44.Size = new Size(54, 19);
            this.lbl44.TabIndex = 17;
            this.lbl44.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl44, "Click for Airport Info. ");
            this.lbl44.Click += new EventHandler(this.lbl44_Click);
            // 
            // lbl22
            // 
            this.lbl22.AutoSize = true;
            this.lbl22.Cursor = Cursors.Hand;
            this.lbl22.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl22.Location = new Point(26, 127);
            this.lbl22.Name = "lbl22";
            this.lbl22.Size = new Size(54, 19);
            this.lbl22.TabIndex = 16;
            this.lbl22.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl22, "Click for Airport Info. ");
            this.lbl22.Click += new EventHandler(this.lbl22_Click);
            // 
            // lbl11
            // 
            this.lbl11.AutoSize = true;
            this.lbl11.Cursor = Cursors.Hand;
            this.lbl11.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl11.Location = new Point(26, 104);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new Size(54, 19);
            this.lbl11.TabIndex = 15;
            this.lbl11.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl11, "Click for Airport Info. ");
            this.lbl11.Click += new EventHandler(this.lbl11_Click);
            // 
            // lbl5d
            // 
            this.lbl5d.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl5d.Location = new Point(156, 206);
            this.lbl5d.Name = "lbl5d";
            this.lbl5d.Size = new Size(50, 13);
            this.lbl5d.TabIndex = 24;
            this.lbl5d.Text = ".....";
            this.lbl5d.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl4d
            // 
            this.lbl4d.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl4d.Location = new Point(156, 182);
            this.lbl4d.Name = "lbl4d";
            this.lbl4d.Size = new Size(50, 13);
            this.lbl4d.TabIndex = 23;
            this.lbl4d.Text = ".....";
            this.lbl4d.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl3d
            // 
            this.lbl3d.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl3d.Location = new Point(156, 158);
            this.lbl3d.Name = "lbl3d";
            this.lbl3d.Size = new Size(50, 13);
            this.lbl3d.TabIndex = 22;
            this.lbl3d.Text = ".....";
            this.lbl3d.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl2d
            // 
            this.lbl2d.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl2d.Location = new Point(156, 134);
            this.lbl2d.Name = "lbl2d";
            this.lbl2d.Size = new Size(50, 13);
            this.lbl2d.TabIndex = 21;
            this.lbl2d.Text = ".....";
            this.lbl2d.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl1d
            // 
            this.lbl1d.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl1d.Location = new Point(156, 110);
            this.lbl1d.Name = "lbl1d";
            this.lbl1d.Size = new Size(50, 13);
            this.lbl1d.TabIndex = 20;
            this.lbl1d.Text = ".....";
            this.lbl1d.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Cursor = Cursors.Hand;
            this.lbl5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl5.Location = new Point(233, 206);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new Size(22, 13);
            this.lbl5.TabIndex = 14;
            this.lbl5.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl5, "Name Airport, City and Country");
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Cursor = Cursors.Hand;
            this.lbl4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.Location = new Point(233, 182);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new Size(22, 13);
            this.lbl4.TabIndex = 13;
            this.lbl4.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl4, "Name Airport, City and Country");
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Cursor = Cursors.Hand;
            this.lbl3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Location = new Point(233, 158);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new Size(22, 13);
            this.lbl3.TabIndex = 12;
            this.lbl3.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl3, "Name Airport, City and Country");
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Cursor = Cursors.Hand;
            this.lbl2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Location = new Point(233, 134);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new Size(22, 13);
            this.lbl2.TabIndex = 11;
            this.lbl2.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl2, "Name Airport, City and Country");
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Cursor = Cursors.Hand;
            this.lbl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new Point(233, 110);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new Size(22, 13);
            this.lbl1.TabIndex = 10;
            this.lbl1.Text = ".....";
            this.toolTip1.SetToolTip(this.lbl1, "Name Airport, City and Country");
            // 
            // timer2
            // 
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new EventHandler(this.timer3_Tick);
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // lblDep6
            // 
            this.lblDep6.Cursor = Cursors.Hand;
            this.lblDep6.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDep6.Location = new Point(220, 195);
            this.lblDep6.Name = "lblDep6";
            this.lblDep6.Size = new Size(45, 17);
            this.lblDep6.TabIndex = 36;
            this.lblDep6.Text = "....";
            this.lblDep6.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDep6, "Click for info ");
            this.lblDep6.Click += new EventHandler(this.lblDep6_Click);
            // 
            // lblDep5
            // 
            this.lblDep5.Cursor = Cursors.Hand;
            this.lblDep5.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDep5.Location = new Point(220, 171);
            this.lblDep5.Name = "lblDep5";
            this.lblDep5.Size = new Size(45, 17);
            this.lblDep5.TabIndex = 35;
            this.lblDep5.Text = "....";
            this.lblDep5.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDep5, "Click for info ");
            this.lblDep5.Click += new EventHandler(this.lblDep5_Click);
            // 
            // lblDep4
            // 
            this.lblDep4.Cursor = Cursors.Hand;
            this.lblDep4.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDep4.Location = new Point(220, 147);
            this.lblDep4.Name = "lblDep4";
            this.lblDep4.Size = new Size(45, 17);
            this.lblDep4.TabIndex = 34;
            this.lblDep4.Text = "....";
            this.lblDep4.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDep4, "Click for info ");
            this.lblDep4.Click += new EventHandler(this.lblDep4_Click);
            // 
            // lblDep3
            // 
            this.lblDep3.Cursor = Cursors.Hand;
            this.lblDep3.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDep3.Location = new Point(220, 123);
            this.lblDep3.Name = "lblDep3";
            this.lblDep3.Size = new Size(45, 17);
            this.lblDep3.TabIndex = 33;
            this.lblDep3.Text = "....";
            this.lblDep3.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDep3, "Click for info ");
            this.lblDep3.Click += new EventHandler(this.lblDep3_Click);
            // 
            // lblDep2
            // 
            this.lblDep2.Cursor = Cursors.Hand;
            this.lblDep2.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDep2.Location = new Point(220, 100);
            this.lblDep2.Name = "lblDep2";
            this.lblDep2.Size = new Size(45, 17);
            this.lblDep2.TabIndex = 32;
            this.lblDep2.Text = "....";
            this.lblDep2.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDep2, "Click for info ");
            this.lblDep2.Click += new EventHandler(this.lblDep2_Click);
            // 
            // lblDep1
            // 
            this.lblDep1.Cursor = Cursors.Hand;
            this.lblDep1.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDep1.Location = new Point(220, 76);
            this.lblDep1.Name = "lblDep1";
            this.lblDep1.Size = new Size(45, 17);
            this.lblDep1.TabIndex = 31;
            this.lblDep1.Text = "....";
            this.lblDep1.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDep1, "Click for info ");
            this.lblDep1.Click += new EventHandler(this.lblDep1_Click);
            // 
            // lblDes6
            // 
            this.lblDes6.Cursor = Cursors.Hand;
            this.lblDes6.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDes6.Location = new Point(401, 195);
            this.lblDes6.Name = "lblDes6";
            this.lblDes6.Size = new Size(45, 17);
            this.lblDes6.TabIndex = 42;
            this.lblDes6.Text = ".....";
            this.lblDes6.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDes6, "Click for info ");
            this.lblDes6.Click += new EventHandler(this.lblDes6_Click);
            // 
            // lblDes5
            // 
            this.lblDes5.Cursor = Cursors.Hand;
            this.lblDes5.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDes5.Location = new Point(401, 171);
            this.lblDes5.Name = "lblDes5";
            this.lblDes5.Size = new Size(45, 17);
            this.lblDes5.TabIndex = 41;
            this.lblDes5.Text = ".....";
            this.lblDes5.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDes5, "Click for info ");
            this.lblDes5.Click += new EventHandler(this.lblDes5_Click);
            // 
            // lblDes4
            // 
            this.lblDes4.Cursor = Cursors.Hand;
            this.lblDes4.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDes4.Location = new Point(401, 147);
            this.lblDes4.Name = "lblDes4";
            this.lblDes4.Size = new Size(45, 17);
            this.lblDes4.TabIndex = 40;
            this.lblDes4.Text = ".....";
            this.lblDes4.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDes4, "Click for info ");
            this.lblDes4.Click += new EventHandler(this.lblDes4_Click);
            // 
            // lblDes3
            // 
            this.lblDes3.Cursor = Cursors.Hand;
            this.lblDes3.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDes3.Location = new Point(401, 123);
            this.lblDes3.Name = "lblDes3";
            this.lblDes3.Size = new Size(45, 17);
            this.lblDes3.TabIndex = 39;
            this.lblDes3.Text = ".....";
            this.lblDes3.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDes3, "Click for info ");
            this.lblDes3.Click += new EventHandler(this.lblDes3_Click);
            // 
            // lblDes2
            // 
            this.lblDes2.Cursor = Cursors.Hand;
            this.lblDes2.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDes2.Location = new Point(401, 100);
            this.lblDes2.Name = "lblDes2";
            this.lblDes2.Size = new Size(45, 17);
            this.lblDes2.TabIndex = 38;
            this.lblDes2.Text = ".....";
            this.lblDes2.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDes2, "Click for info ");
            this.lblDes2.Click += new EventHandler(this.lblDes2_Click);
            // 
            // lblDes1
            // 
            this.lblDes1.Cursor = Cursors.Hand;
            this.lblDes1.Font = new Font("Consolas", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDes1.Location = new Point(401, 76);
            this.lblDes1.Name = "lblDes1";
            this.lblDes1.Size = new Size(45, 17);
            this.lblDes1.TabIndex = 37;
            this.lblDes1.Text = ".....";
            this.lblDes1.TextAlign = ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblDes1, "Click for info ");
            this.lblDes1.Click += new EventHandler(this.lblDes1_Click);
            // 
            // lblRw6
            // 
            this.lblRw6.Cursor = Cursors.Hand;
            this.lblRw6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRw6.Location = new Point(660, 199);
            this.lblRw6.Name = "lblRw6";
            this.lblRw6.Size = new Size(40, 13);
            this.lblRw6.TabIndex = 48;
            this.lblRw6.Text = ".....";
            this.toolTip1.SetToolTip(this.lblRw6, "Click to set this frequentie in com1 of user aircraft");
            this.lblRw6.Click += new EventHandler(this.lblRw6_Click);
            // 
            // lblRw5
            // 
            this.lblRw5.Cursor = Cursors.Hand;
            this.lblRw5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRw5.Location = new Point(660, 175);
            this.lblRw5.Name = "lblRw5";
            this.lblRw5.Size = new Size(40, 13);
            this.lblRw5.TabIndex = 47;
            this.lblRw5.Text = ".....";
            this.toolTip1.SetToolTip(this.lblRw5, "Click to set this frequentie in com1 of user aircraft");
            this.lblRw5.Click += new EventHandler(this.lblRw5_Click);
            // 
            // lblRw4
            // 
            this.lblRw4.Cursor = Cursors.Hand;
            this.lblRw4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRw4.Location = new Point(660, 151);
            this.lblRw4.Name = "lblRw4";
            this.lblRw4.Size = new Size(40, 13);
            this.lblRw4.TabIndex = 46;
            this.lblRw4.Text = ".....";
            this.toolTip1.SetToolTip(this.lblRw4, "Click to set this frequentie in com1 of user aircraft");
            this.lblRw4.Click += new EventHandler(this.lblRw4_Click);
            // 
            // lblRw3
            // 
            this.lblRw3.Cursor = Cursors.Hand;
            this.lblRw3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRw3.Location = new Point(660, 127);
            this.lblRw3.Name = "lblRw3";
            this.lblRw3.Size = new Size(40, 13);
            this.lblRw3.TabIndex = 45;
            this.lblRw3.Text = ".....";
            this.toolTip1.SetToolTip(this.lblRw3, "Click to set this frequentie in com1 of user aircraft");
            this.lblRw3.Click += new EventHandler(this.lblRw3_Click);
            // 
            // lblRw2
            // 
            this.lblRw2.Cursor = Cursors.Hand;
            this.lblRw2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRw2.Location = new Point(660, 104);
            this.lblRw2.Name = "lblRw2";
            this.lblRw2.Size = new Size(40, 13);
            this.lblRw2.TabIndex = 44;
            this.lblRw2.Text = ".....";
            this.toolTip1.SetToolTip(this.lblRw2, "Click to set this frequentie in com1 of user aircraft");
            this.lblRw2.Click += new EventHandler(this.lblRw2_Click);
            // 
            // lblRw1
            // 
            this.lblRw1.Cursor = Cursors.Hand;
            this.lblRw1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRw1.Location = new Point(660, 80);
            this.lblRw1.Name = "lblRw1";
            this.lblRw1.Size = new Size(40, 13);
            this.lblRw1.TabIndex = 43;
            this.lblRw1.Text = ".....";
            this.toolTip1.SetToolTip(this.lblRw1, "Click to set this frequentie in com1 of user aircraft");
            this.lblRw1.Click += new EventHandler(this.lblRw1_Click);
            // 
            // btnTraffic
            // 
            this.btnTraffic.AutoSize = true;
            this.btnTraffic.Cursor = Cursors.Hand;
            this.btnTraffic.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTraffic.Location = new Point(366, 528);
            this.btnTraffic.Name = "btnTraffic";
            this.btnTraffic.Size = new Size(138, 26);
            this.btnTraffic.TabIndex = 82;
            this.btnTraffic.Text = "Show Ground Traffic";
            this.toolTip1.SetToolTip(this.btnTraffic, "Refresh automatically every 5 seconds. ");
            this.btnTraffic.UseVisualStyleBackColor = true;
            this.btnTraffic.Click += new EventHandler(this.btnTraffic_Click_1);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.Cursor = Cursors.Hand;
            this.button2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new Point(17, 528);
            this.button2.Name = "button2";
            this.button2.Size = new Size(126, 26);
            this.button2.TabIndex = 81;
            this.button2.Text = "Start Auto Refresh";
            this.toolTip1.SetToolTip(this.button2, "Refresh automatically every 5 seconds. ");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click_2);
            // 
            // lblAi1
            // 
            this.lblAi1.AutoSize = true;
            this.lblAi1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi1.Location = new Point(27, 80);
            this.lblAi1.Name = "lblAi1";
            this.lblAi1.Size = new Size(27, 13);
            this.lblAi1.TabIndex = 19;
            this.lblAi1.Text = ".....";
            // 
            // lblAi2
            // 
            this.lblAi2.AutoSize = true;
            this.lblAi2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi2.Location = new Point(27, 104);
            this.lblAi2.Name = "lblAi2";
            this.lblAi2.Size = new Size(27, 13);
            this.lblAi2.TabIndex = 20;
            this.lblAi2.Text = ".....";
            // 
            // lblAi3
            // 
            this.lblAi3.AutoSize = true;
            this.lblAi3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi3.Location = new Point(27, 127);
            this.lblAi3.Name = "lblAi3";
            this.lblAi3.Size = new Size(27, 13);
            this.lblAi3.TabIndex = 21;
            this.lblAi3.Text = ".....";
            // 
            // lblAi4
            // 
            this.lblAi4.AutoSize = true;
            this.lblAi4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi4.Location = new Point(27, 151);
            this.lblAi4.Name = "lblAi4";
            this.lblAi4.Size = new Size(27, 13);
            this.lblAi4.TabIndex = 22;
            this.lblAi4.Text = ".....";
            // 
            // lblAi5
            // 
            this.lblAi5.AutoSize = true;
            this.lblAi5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi5.Location = new Point(27, 175);
            this.lblAi5.Name = "lblAi5";
            this.lblAi5.Size = new Size(27, 13);
            this.lblAi5.TabIndex = 23;
            this.lblAi5.Text = ".....";
            // 
            // lblAi6
            // 
            this.lblAi6.AutoSize = true;
            this.lblAi6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi6.Location = new Point(27, 199);
            this.lblAi6.Name = "lblAi6";
            this.lblAi6.Size = new Size(27, 13);
            this.lblAi6.TabIndex = 24;
            this.lblAi6.Text = ".....";
            // 
            // lblAi1D
            // 
            this.lblAi1D.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi1D.Location = new Point(139, 80);
            this.lblAi1D.Name = "lblAi1D";
            this.lblAi1D.Size = new Size(65, 13);
            this.lblAi1D.TabIndex = 25;
            this.lblAi1D.Text = ".....";
            this.lblAi1D.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAi2D
            // 
            this.lblAi2D.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi2D.Location = new Point(139, 104);
            this.lblAi2D.Name = "lblAi2D";
            this.lblAi2D.Size = new Size(65, 13);
            this.lblAi2D.TabIndex = 26;
            this.lblAi2D.Text = ".....";
            this.lblAi2D.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAi3D
            // 
            this.lblAi3D.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi3D.Location = new Point(139, 127);
            this.lblAi3D.Name = "lblAi3D";
            this.lblAi3D.Size = new Size(65, 13);
            this.lblAi3D.TabIndex = 27;
            this.lblAi3D.Text = ".....";
            this.lblAi3D.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAi4D
            // 
            this.lblAi4D.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi4D.Location = new Point(139, 151);
            this.lblAi4D.Name = "lblAi4D";
            this.lblAi4D.Size = new Size(65, 13);
            this.lblAi4D.TabIndex = 28;
            this.lblAi4D.Text = ".....";
            this.lblAi4D.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAi5D
            // 
            this.lblAi5D.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi5D.Location = new Point(139, 175);
            this.lblAi5D.Name = "lblAi5D";
            this.lblAi5D.Size = new Size(65, 13);
            this.lblAi5D.TabIndex = 29;
            this.lblAi5D.Text = ".....";
            this.lblAi5D.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAi6D
            // 
            this.lblAi6D.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAi6D.Location = new Point(139, 199);
            this.lblAi6D.Name = "lblAi6D";
            this.lblAi6D.Size = new Size(65, 13);
            this.lblAi6D.TabIndex = 30;
            this.lblAi6D.Text = ".....";
            this.lblAi6D.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAlt6
            // 
            this.lblAlt6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt6.Location = new Point(706, 199);
            this.lblAlt6.Name = "lblAlt6";
            this.lblAlt6.Size = new Size(100, 13);
            this.lblAlt6.TabIndex = 54;
            this.lblAlt6.Text = ".....";
            this.lblAlt6.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAlt5
            // 
            this.lblAlt5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt5.Location = new Point(706, 175);
            this.lblAlt5.Name = "lblAlt5";
            this.lblAlt5.Size = new Size(100, 13);
            this.lblAlt5.TabIndex = 53;
            this.lblAlt5.Text = ".....";
            this.lblAlt5.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAlt4
            // 
            this.lblAlt4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt4.Location = new Point(706, 151);
            this.lblAlt4.Name = "lblAlt4";
            this.lblAlt4.Size = new Size(100, 13);
            this.lblAlt4.TabIndex = 52;
            this.lblAlt4.Text = ".....";
            this.lblAlt4.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAlt3
            // 
            this.lblAlt3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt3.Location = new Point(706, 127);
            this.lblAlt3.Name = "lblAlt3";
            this.lblAlt3.Size = new Size(100, 13);
            this.lblAlt3.TabIndex = 51;
            this.lblAlt3.Text = ".....";
            this.lblAlt3.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAlt2
            // 
            this.lblAlt2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt2.Location = new Point(706, 104);
            this.lblAlt2.Name = "lblAlt2";
            this.lblAlt2.Size = new Size(100, 13);
            this.lblAlt2.TabIndex = 50;
            this.lblAlt2.Text = ".....";
            this.lblAlt2.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAlt1
            // 
            this.lblAlt1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt1.Location = new Point(706, 80);
            this.lblAlt1.Name = "lblAlt1";
            this.lblAlt1.Size = new Size(100, 13);
            this.lblAlt1.TabIndex = 49;
            this.lblAlt1.Text = ".....";
            this.lblAlt1.TextAlign = ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(705, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 20);
            this.label1.TabIndex = 61;
            this.label1.Text = "Altitude";
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(636, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 15);
            this.label2.TabIndex = 60;
            this.label2.Text = "RW";
            this.label2.TextAlign = ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(402, 45);
            this.label3.Name = "label3";
            this.label3.Size = new Size(28, 18);
            this.label3.TabIndex = 59;
            this.label3.Text = "To";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(224, 45);
            this.label4.Name = "label4";
            this.label4.Size = new Size(48, 18);
            this.label4.TabIndex = 58;
            this.label4.Text = "From";
            // 
            // label5
            // 
            this.label5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(136, 45);
            this.label5.Name = "label5";
            this.label5.Size = new Size(80, 18);
            this.label5.TabIndex = 57;
            this.label5.Text = "Distance";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(27, 45);
            this.label6.Name = "label6";
            this.label6.Size = new Size(88, 18);
            this.label6.TabIndex = 56;
            this.label6.Text = "AIRCRAFT";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblCd1);
            this.groupBox2.Controls.Add(this.lblCd2);
            this.groupBox2.Controls.Add(this.lblCd3);
            this.groupBox2.Controls.Add(this.lblCd4);
            this.groupBox2.Controls.Add(this.lblCd5);
            this.groupBox2.Controls.Add(this.lblCd6);
            this.groupBox2.Controls.Add(this.lblCa1);
            this.groupBox2.Controls.Add(this.lblCa2);
            this.groupBox2.Controls.Add(this.lblCa3);
            this.groupBox2.Controls.Add(this.lblCa4);
            this.groupBox2.Controls.Add(this.lblCa5);
            this.groupBox2.Controls.Add(this.lblCa6);
            this.groupBox2.Controls.Add(this.lblTo);
            this.groupBox2.Controls.Add(this.lblFrom);
            this.groupBox2.Controls.Add(this.lblSp1);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.lblSp2);
            this.groupBox2.Controls.Add(this.lblSp3);
            this.groupBox2.Controls.Add(this.lblAi1D);
            this.groupBox2.Controls.Add(this.lblSp4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblSp5);
            this.groupBox2.Controls.Add(this.lblAi1);
            this.groupBox2.Controls.Add(this.lblSp6);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lblAi2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblAi3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lblAi4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lblAi5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lblAi6);
            this.groupBox2.Controls.Add(this.lblAlt6);
            this.groupBox2.Controls.Add(this.lblAi2D);
            this.groupBox2.Controls.Add(this.lblAlt5);
            this.groupBox2.Controls.Add(this.lblAi3D);
            this.groupBox2.Controls.Add(this.lblAlt4);
            this.groupBox2.Controls.Add(this.lblAi4D);
            this.groupBox2.Controls.Add(this.lblAlt3);
            this.groupBox2.Controls.Add(this.lblAi5D);
            this.groupBox2.Controls.Add(this.lblAlt2);
            this.groupBox2.Controls.Add(this.lblAi6D);
            this.groupBox2.Controls.Add(this.lblAlt1);
            this.groupBox2.Controls.Add(this.lblDep1);
            this.groupBox2.Controls.Add(this.lblRw6);
            this.groupBox2.Controls.Add(this.lblDep2);
            this.groupBox2.Controls.Add(this.lblRw5);
            this.groupBox2.Controls.Add(this.lblDep3);
            this.groupBox2.Controls.Add(this.lblRw4);
            this.groupBox2.Controls.Add(this.lblDep4);
            this.groupBox2.Controls.Add(this.lblRw3);
            this.groupBox2.Controls.Add(this.lblDep5);
            this.groupBox2.Controls.Add(this.lblRw2);
            this.groupBox2.Controls.Add(this.lblDep6);
            this.groupBox2.Controls.Add(this.lblRw1);
            this.groupBox2.Controls.Add(this.lblDes1);
            this.groupBox2.Controls.Add(this.lblDes6);
            this.groupBox2.Controls.Add(this.lblDes2);
            this.groupBox2.Controls.Add(this.lblDes5);
            this.groupBox2.Controls.Add(this.lblDes3);
            this.groupBox2.Controls.Add(this.lblDes4);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(17, 281);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(834, 241);
            this.groupBox2.TabIndex = 62;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Airborn Traffic";
            // 
            // lblCd1
            // 
            this.lblCd1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCd1.Location = new Point(273, 80);
            this.lblCd1.Name = "lblCd1";
            this.lblCd1.Size = new Size(130, 13);
            this.lblCd1.TabIndex = 73;
            this.lblCd1.Text = ".....";
            // 
            // lblCd2
            // 
            this.lblCd2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCd2.Location = new Point(273, 104);
            this.lblCd2.Name = "lblCd2";
            this.lblCd2.Size = new Size(130, 13);
            this.lblCd2.TabIndex = 74;
            this.lblCd2.Text = ".....";
            // 
            // lblCd3
            // 
            this.lblCd3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCd3.Location = new Point(273, 127);
            this.lblCd3.Name = "lblCd3";
            this.lblCd3.Size = new Size(130, 13);
            this.lblCd3.TabIndex = 75;
            this.lblCd3.Text = ".....";
            // 
            // lblCd4
            // 
            this.lblCd4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCd4.Location = new Point(273, 151);
            this.lblCd4.Name = "lblCd4";
            this.lblCd4.Size = new Size(130, 13);
            this.lblCd4.TabIndex = 76;
            this.lblCd4.Text = ".....";
            // 
            // lblCd5
            // 
            this.lblCd5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCd5.Location = new Point(273, 175);
            this.lblCd5.Name = "lblCd5";
            this.lblCd5.Size = new Size(130, 13);
            this.lblCd5.TabIndex = 77;
            this.lblCd5.Text = ".....";
            // 
            // lblCd6
            // 
            this.lblCd6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCd6.Location = new Point(273, 199);
            this.lblCd6.Name = "lblCd6";
            this.lblCd6.Size = new Size(130, 13);
            this.lblCd6.TabIndex = 78;
            this.lblCd6.Text = ".....";
            // 
            // lblCa1
            // 
            this.lblCa1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCa1.Location = new Point(455, 80);
            this.lblCa1.Name = "lblCa1";
            this.lblCa1.Size = new Size(130, 13);
            this.lblCa1.TabIndex = 67;
            this.lblCa1.Text = ".....";
            // 
            // lblCa2
            // 
            this.lblCa2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCa2.Location = new Point(455, 104);
            this.lblCa2.Name = "lblCa2";
            this.lblCa2.Size = new Size(130, 13);
            this.lblCa2.TabIndex = 68;
            this.lblCa2.Text = ".....";
            // 
            // lblCa3
            // 
            this.lblCa3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCa3.Location = new Point(455, 127);
            this.lblCa3.Name = "lblCa3";
            this.lblCa3.Size = new Size(130, 13);
            this.lblCa3.TabIndex = 69;
            this.lblCa3.Text = ".....";
            // 
            // lblCa4
            // 
            this.lblCa4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCa4.Location = new Point(455, 151);
            this.lblCa4.Name = "lblCa4";
            this.lblCa4.Size = new Size(130, 13);
            this.lblCa4.TabIndex = 70;
            this.lblCa4.Text = ".....";
            // 
            // lblCa5
            // 
            this.lblCa5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCa5.Location = new Point(455, 175);
            this.lblCa5.Name = "lblCa5";
            this.lblCa5.Size = new Size(130, 13);
            this.lblCa5.TabIndex = 71;
            this.lblCa5.Text = ".....";
            // 
            // lblCa6
            // 
            this.lblCa6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCa6.Location = new Point(455, 199);
            this.lblCa6.Name = "lblCa6";
            this.lblCa6.Size = new Size(130, 13);
            this.lblCa6.TabIndex = 72;
            this.lblCa6.Text = ".....";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new Point(453, 45);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(28, 18);
            this.lblTo.TabIndex = 66;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new Point(272, 45);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(48, 18);
            this.lblFrom.TabIndex = 65;
            this.lblFrom.Text = "From";
            // 
            // lblSp1
            // 
            this.lblSp1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSp1.Location = new Point(569, 80);
            this.lblSp1.Name = "lblSp1";
            this.lblSp1.Size = new Size(65, 13);
            this.lblSp1.TabIndex = 58;
            this.lblSp1.Text = ".....";
            this.lblSp1.TextAlign = ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(586, 45);
            this.label11.Name = "label11";
            this.label11.Size = new Size(55, 18);
            this.label11.TabIndex = 64;
            this.label11.Text = "Speed";
            // 
            // lblSp2
            // 
            this.lblSp2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSp2.Location = new Point(569, 104);
            this.lblSp2.Name = "lblSp2";
            this.lblSp2.Size = new Size(65, 13);
            this.lblSp2.TabIndex = 59;
            this.lblSp2.Text = ".....";
            this.lblSp2.TextAlign = ContentAlignment.TopRight;
            // 
            // lblSp3
            // 
            this.lblSp3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSp3.Location = new Point(569, 127);
            this.lblSp3.Name = "lblSp3";
            this.lblSp3.Size = new Size(65, 13);
            this.lblSp3.TabIndex = 60;
            this.lblSp3.Text = ".....";
            this.lblSp3.TextAlign = ContentAlignment.TopRight;
            // 
            // lblSp4
            // 
            this.lblSp4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSp4.Location = new Point(569, 151);
            this.lblSp4.Name = "lblSp4";
            this.lblSp4.Size = new Size(65, 13);
            this.lblSp4.TabIndex = 61;
            this.lblSp4.Text = ".....";
            this.lblSp4.TextAlign = ContentAlignment.TopRight;
            // 
            // lblSp5
            // 
            this.lblSp5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSp5.Location = new Point(569, 175);
            this.lblSp5.Name = "lblSp5";
            this.lblSp5.Size = new Size(65, 13);
            this.lblSp5.TabIndex = 62;
            this.lblSp5.Text = ".....";
            this.lblSp5.TextAlign = ContentAlignment.TopRight;
            // 
            // lblSp6
            // 
            this.lblSp6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSp6.Location = new Point(569, 199);
            this.lblSp6.Name = "lblSp6";
            this.lblSp6.Size = new Size(65, 13);
            this.lblSp6.TabIndex = 63;
            this.lblSp6.Text = ".....";
            this.lblSp6.TextAlign = ContentAlignment.TopRight;
            // 
            // button1
            // 
            this.button1.Cursor = Cursors.Hand;
            this.button1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new Point(776, 528);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 80;
            this.button1.Text = "Refresh";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click_2);
            // 
            // FormNear
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(871, 562);
            this.Controls.Add(this.btnTraffic);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1100, 600);
            this.Name = "FormNear";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Nearest Airports and Traffic";
            this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new EventHandler(this.FormNear_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Builds an arrivals board for the airport named by MainForm.icaoDe out of the simulator's AI
 * traffic tables that MainForm holds: slot1/slotC1 for airborne aircraft and Gslot1/GslotC1 for
 * aircraft on the ground. timer1 and timer2 take turns, and each runs three ticks in which the
 * phase counter (model or Gmodel) steps 0, 1, 2. The 0 tick reads positions, state, route and
 * tail, the 1 tick reads flight number and airline, and the 2 tick reads the aircraft type, calls
 * update() and starts the other timer. Three parallel sets of arrays share the slot index: plain
 * names for airborne aircraft, G-prefixed names for ground aircraft, and E-prefixed names for an
 * archive of aircraft that landed or were dropped. update() writes all three sets into a fixed
 * pool of 200 grid rows, sorts them, restores the user's selection and blanks the rows left over.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;
using PdfSharp;

namespace NorlaNix
{
    /// <summary>
    /// A window that polls the simulator through FSUIPC offsets and MainForm's shared buffers, and
    /// keeps all per-aircraft state in arrays of length slot, indexed by the aircraft's position in
    /// the simulator's slot tables.
    /// </summary>
    public class Traffic : Form
    {
        /// <summary>
        /// The visible board. Traffic_Load adds 200 empty rows, and update() writes into them by
        /// index (Due, Airline, Flight, From, Remarks, Gate, Rw, Aircraft, Registr., Distance,
        /// Altitude, Speed), so it never adds or removes rows itself.
        /// </summary>
        private DataGridView dataGridView1;

        /// <summary>
        /// Drives the airborne pass. Its first tick changes the designer interval to one second,
        /// and it runs until model reaches phase 2, when it hands over to timer2.
        /// </summary>
        private Timer timer1;

        private Timer timer11;

        /// <summary>
        /// Drives the ground pass, the mirror of timer1. It starts when the airborne pass ends or
        /// fails, and it restarts timer1 in the same way.
        /// </summary>
        private Timer timer2;

        private Timer timer33;

        private Panel panel1;

        private Panel panel2;

        private Label label1;

        private Label lblTime;

        private Label lblDate;

        private Label lblAirport;

        private DataGridView dataGridView2;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;

        private Label label2;

        private Label label3;

        private Button button1;

        private DataGridViewTextBoxColumn Due;

        private DataGridViewTextBoxColumn Airline;

        private DataGridViewTextBoxColumn Flight;

        private DataGridViewTextBoxColumn From;

        private DataGridViewTextBoxColumn Remarks;

        private DataGridViewTextBoxColumn Gate1;

        private DataGridViewTextBoxColumn Runway;

        private DataGridViewTextBoxColumn Aircraft;

        private DataGridViewTextBoxColumn Registration;

        private DataGridViewTextBoxColumn Dist;

        private DataGridViewTextBoxColumn Altitude;

        private DataGridViewTextBoxColumn Speed;

        private DataGridViewTextBoxColumn Course;

        /// <summary>
        /// Started on load and fires on its default interval. It brings the window forward whenever
        /// another part of the program sets formTop.
        /// </summary>
        private Timer timerOnTop;

        private Offset<float> latAi1 = new Offset<float>(61572);

        private Offset<float> lonAi1 = new Offset<float>(61576);

        private Offset<float> latAi2 = new Offset<float>(61612);

        private Offset<float> lonAi2 = new Offset<float>(61616);

        private Offset<float> latAi3 = new Offset<float>(61652);

        private Offset<float> lonAi3 = new Offset<float>(61656);

        private Offset<short> PauseR = new Offset<short>(612); //short 2

        /// <summary>
        /// Phase counter for the airborne pass, cycled 0 to 1 to 2 to 0 at the end of each timer1
        /// tick. The same 15-byte text field is read as tail number in phase 0, as flight number
        /// and airline in phase 1 and as aircraft type in phase 2.
        /// </summary>
        private Offset<byte> model = new Offset<byte>(61546);

        /// <summary>
        /// Phase counter for the ground pass, cycled the same way as model. update() also reads it,
        /// so that a record at state 146 shows "Landed" plus its time only when the board is
        /// rebuilt from the ground pass, where Gmodel is still 2.
        /// </summary>
        private Offset<byte> Gmodel = new Offset<byte>(57450);

        private Offset<short> Parkingbrakes = new Offset<short>(3016);

        private Offset<double> Iasg = new Offset<double>(24624);

        private Form f = Application.OpenForms["MainForm"];

        public static FSUIPC.Offset<double> lonAircraft = new Offset<double>(24600);

        public static FSUIPC.Offset<double> latAircraft = new Offset<double>(24592);

        public static FSUIPC.Offset<short> Com1 = new Offset<short>(846);	//short 2

        /// <summary>
        /// Length of every per-slot array. update() scans only the first 96 airborne and ground
        /// slots, but 200 archive slots.
        /// </summary>
        public static int slot = 200;

        /// <summary>
        /// Last window state that timerOnTop saw, "nor" or "max". It tells that timer which state
        /// to return to when the window is found minimized.
        /// </summary>
        private string windowstateMem = "";

        /// <summary>
        /// Static, so other forms can tell whether the board is open. Set in Traffic_Load and
        /// cleared in Form_FormClosing.
        /// </summary>
        public static bool formOpen = false;

        /// <summary>
        /// Request flag that something outside this form sets. timerOnTop handles it once and then
        /// clears it.
        /// </summary>
        public static bool formTop = false;

        /// <summary>
        /// Airport the board was last built for. When MainForm.icaoDe differs, timer1_Tick clears
        /// the board and every estimate and starts again.
        /// </summary>
        public string icao = "";

        private string cityD = "";

        /// <summary>
        /// Index of the row to reselect after each re-sort. It is found again by matching memTime
        /// against the Due column.
        /// </summary>
        private int selectedRow = 0;

        /// <summary>
        /// Result of fstime(): the current sim time plus expectMinut minutes and s seconds, rounded
        /// up to the next five-minute mark.
        /// </summary>
        public DateTime expectTime;

        private string rwas = "";

        private string zz = "";

        private string yy = "";

        private string st = "";

        /// <summary>
        /// Bytes per aircraft record in slot1/Gslot1 (SL) and in slotC1/GslotC1 (CS). Slot 3, for
        /// example, starts at byte 120 of the first buffer and byte 60 of the second.
        /// </summary>
        private int SL = 40;

        private int CS = 20;

        private float latAi = 0f;

        private float lonAi = 0f;

        private double lonDep = 0.0;

        private double latDep = 0.0;

        private double com11 = 0.0;

        private string input = "";

        private int inputN = 0;

        /// <summary>
        /// Increased on each recorded landing and wrapped back to 0 at 500.
        /// </summary>
        private int countSecond = 0;

        private int countIndex = 0;

        /// <summary>
        /// Archive index for landings. It is increased before each write and reset to 0 once it
        /// passes 198, so landings use indices 0 to 198.
        /// </summary>
        private int countLanding = 0;

        /// <summary>
        /// Archive index for cancelled, diverted or untimed aircraft. It starts at 100, is
        /// increased before each write and falls back to 100 once it passes 198, so these records
        /// use indices 101 to 198.
        /// </summary>
        private int countDelayed = 100;

        /// <summary>
        /// Running byte offsets of the current slot in the two buffers (count for slot1/Gslot1,
        /// count2 for slotC1/GslotC1). Each loop advances them by SL and CS and resets them to 0
        /// afterwards.
        /// </summary>
        private int count = 0;

        /// <summary>
        /// Next grid row that update() writes. The blanking at the end starts from it.
        /// </summary>
        private int c = 0;

        /// <summary>
        /// Seconds counter that runs from 0 to 59. It is bumped for each slot and in each fstime()
        /// call, and then added as seconds to expectTime, so estimates made in the same pass
        /// usually differ in their seconds.
        /// </summary>
        private int s = 0;

        private int count2 = 0;

        /// <summary>
        /// Loop index shared by every loop in the ticks and in update(). Each loop assumes it
        /// starts at 0, so every loop is followed by a reset to 0.
        /// </summary>
        private int x = 0;

        /// <summary>
        /// State-byte to display-text table, filled for indices 128 to 146 in Traffic_Load. Other
        /// indices give null, which callers turn into "". A state byte of 150 or more indexes past
        /// the end and throws into the tick's catch.
        /// </summary>
        private string[] stat = new string[150];

        private float[] memLat = new float[100];

        /// <summary>
        /// Great-circle distance in nautical miles from the destination airport to each airborne
        /// slot. update() shows only slots under 100.
        /// </summary>
        private double[] dd = new double[slot];

        private string[] aiName = new string[slot];

        private string[] aiAircraft = new string[slot];

        private string[] aiFlightNr = new string[slot];

        private string[] aiTailNr = new string[slot];

        private string[] aiMem = new string[slot];

        private string[] aiDes = new string[slot];

        /// <summary>
        /// Departure text for the From column: city and airport name, or just the city when the two
        /// match, cut to 25 characters. It is the raw ICAO code when the code isn't found.
        /// </summary>
        private string[] nameD = new string[slot];

        /// <summary>
        /// "HH:mm" of the slot's estimate, or its landing time once landed. An empty string means
        /// no estimate yet, which makes the next phase-0 pass compute one.
        /// </summary>
        private string[] landingTime = new string[slot];

        /// <summary>
        /// Landing time text for ground slots. Empty means none assigned yet, and it is cleared for
        /// every slot when the airport changes.
        /// </summary>
        private string[] GlandingTime = new string[slot];

        private bool[] slotExist = new bool[slot];

        /// <summary>
        /// Set when an archive record has been matched to a ground record for the same flight. From
        /// then on update() hides the archive row, because the ground row shows that flight.
        /// </summary>
        private bool[] Echeck = new bool[slot];

        /// <summary>
        /// One-shot flag per slot, so that each airborne slot is copied into the landing archive
        /// only once.
        /// </summary>
        private bool[] landed = new bool[slot];

        private bool[] delayed = new bool[slot];

        /// <summary>
        /// Due time of each airborne slot. The grid stores these DateTime values in the Due column
        /// and sorts by them.
        /// </summary>
        private DateTime[] expectedLandingTime = new DateTime[slot];

        private DateTime[] EexpectedLandingTime = new DateTime[slot];

        private DateTime[] GexpectedLandingTime = new DateTime[slot];

        /// <summary>
        /// Sim time at which each slot landed. For ground slots on the first pass it is back-dated.
        /// </summary>
        private DateTime[] landingDateTime = new DateTime[slot];

        private DateTime[] ElandingDateTime = new DateTime[slot];

        /// <summary>
        /// Current sim date and time, refreshed by each fstime() call.
        /// </summary>
        private DateTime LaTime = default(DateTime);

        /// <summary>
        /// default(DateTime), which equals DateTime.MinValue. It serves as the "no time set" marker
        /// when expected times are compared.
        /// </summary>
        private DateTime EmptyTime = default(DateTime);

        private string memTime = "";

        /// <summary>
        /// Expected time of the most recent airborne landing, seeded with the current time. Ground
        /// records that arrive after the first ground pass, or that have no expected time, take
        /// this value.
        /// </summary>
        private DateTime transferExpectedLandingTime = default(DateTime);

        /// <summary>
        /// False until the first timer2 tick completes, and reset whenever the airport changes.
        /// While false, ground aircraft already landed or at baggage get back-dated times;
        /// afterwards, new arrivals get the current clock time.
        /// </summary>
        private bool start = false;

        private bool landingtime = false;

        /// <summary>
        /// Minutes ahead of now that fstime() should aim expectTime at. It may be negative for
        /// back-dating.
        /// </summary>
        private int expectMinut = 0;

        private string expect = "";

        private int[] gate = new int[slot];

        private string[] gateS = new string[slot];

        private int[] Agate = new int[slot];

        private string[] AgateS = new string[slot];

        private string[] EgateS = new string[slot];

        /// <summary>
        /// Runway number and designator code read from bytes 16 and 17 of each C record. The code
        /// maps designators 1 to 4 onto L, R, C and W.
        /// </summary>
        private int[] aiRw = new int[slot];

        private int[] aiRwd = new int[slot];

        /// <summary>
        /// Runway text for the Rw column: number plus designator, or "-" when no runway is set and
        /// the aircraft is within 100 nm.
        /// </summary>
        private string[] RW = new string[slot];

        private string[] aiDep = new string[slot];

        private double[] gs = new double[slot];

        private double[] hdg = new double[slot];

        private double[] com1 = new double[slot];

        private float[] alt = new float[slot];

        /// <summary>
        /// Raw state byte from byte 37 of each slot1 record, which indexes stat.
        /// </summary>
        private int[] state = new int[slot];

        /// <summary>
        /// Remarks text, either from stat or overridden with Approach, On time, DELAYED, CANCELED,
        /// DIVERTED or LandedA by the rules in timer1_Tick.
        /// </summary>
        private string[] status = new string[slot];

        private string[] com = new string[100];

        private int[] counterStat = new int[slot];

        private int[] stateMem = new int[slot];

        private int[] counterStatCrew = new int[slot];

        private int[] stateMemCrew = new int[slot];

        private int[] counterStatLanding = new int[slot];

        private int[] stateMemLanding = new int[slot];

        /// <summary>
        /// Ground counterparts of the airborne arrays, filled by timer2_Tick from Gslot1/GslotC1
        /// with the same record layout.
        /// </summary>
        private double[] Gdd = new double[slot];

        private string[] GaiName = new string[slot];

        private string[] GaiAircraft = new string[slot];

        private string[] GaiFlightNr = new string[slot];

        private string[] GaiTailNr = new string[slot];

        private string[] GaiMem = new string[slot];

        private string[] GaiDes = new string[slot];

        private string[] GnameD = new string[slot];

        /// <summary>
        /// Archive records. Landings are copied in at countLanding and dropped flights at
        /// countDelayed, and update() shows them with blank distance, altitude and speed.
        /// </summary>
        private double[] Edd = new double[slot];

        private string[] EaiName = new string[slot];

        private string[] EaiAircraft = new string[slot];

        private string[] EaiFlightNr = new string[slot];

        private string[] EaiTailNr = new string[slot];

        private string[] EaiMem = new string[slot];

        private string[] EaiDes = new string[slot];

        private string[] EnameD = new string[slot];

        private string[] Estatus = new string[slot];

        private int[] GaiRw = new int[slot];

        private int[] GaiRwd = new int[slot];

        private string[] GRW = new string[slot];

        private string[] ERW = new string[slot];

        private string[] GaiDep = new string[slot];

        private double[] Ggs = new double[slot];

        private double[] Ghdg = new double[slot];

        private double[] Gcom1 = new double[slot];

        private float[] Galt = new float[slot];

        private int[] Gstate = new int[slot];

        private string[] Gstatus = new string[slot];

        private string[] Gcom = new string[100];

        private int[] GcounterStat = new int[slot];

        private int[] GstateMem = new int[slot];

        private int[] GcounterStatCrew = new int[slot];

        private int[] GstateMemCrew = new int[slot];

        private int[] GcounterStatLanding = new int[slot];

        private int[] GstateMemLanding = new int[slot];

        private bool startGround = false;

        private string[] cIcao = new string[25000];

        private string[] cName = new string[25000];

        private string[] cCity = new string[25000];

        private string[] cCtry = new string[25000];

        private int[] distance = new int[25000];

        /// <summary>
        /// Counter for adding the 200 pooled rows, both in Traffic_Load and on an airport change.
        /// </summary>
        private int rowIndex = 0;

        private int columnIndex = 0;

        private string value = "";

        private IContainer components = null;

        public Traffic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Converts degrees to radians, so 180 becomes π.
        /// </summary>
        private double toRadian(double val)
        {
            return Math.PI / 180.0 * val;
        }

        /// <summary>
        /// Haversine distance on a sphere of radius 6376.5 km, returned in nautical miles by
        /// dividing by 1.852. For example, one degree of latitude along a meridian gives a central
        /// angle of 0.017453 rad, which is 111.29 km, or about 60.09 nm.
        /// </summary>
        public double DistanceTo(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            double num = 6376.5;
            double deltaLatRad = toRadian(Latitude2 - Latitude1);
            double deltaLonRad = toRadian(Longitude2 - Longitude1);
            // The haversine term: the squared sine of half the latitude change, plus the cosines
            // of both latitudes times the squared sine of half the longitude change.
            double d = Math.Sin(deltaLatRad / 2.0) * Math.Sin(deltaLatRad / 2.0) + Math.Cos(toRadian(Latitude1)) * Math.Cos(toRadian(Latitude2)) * Math.Sin(deltaLonRad / 2.0) * Math.Sin(deltaLonRad / 2.0);
            // Math.Min caps rounding error above 1, which would otherwise make Asin return NaN for
            // nearly antipodal points.
            double centralAngle = 2.0 * Math.Asin(Math.Min(1.0, Math.Sqrt(d)));
            double distanceKm = num * centralAngle;
            // The compound assignment yields the divided value, so the return value is in nautical
            // miles.
            return distanceKm /= 1.852;
        }

        /// <summary>
        /// Reads the sim's local clock from MainForm.fsLocalDateTime (bytes 0 to 2 are hour, minute
        /// and second, bytes 6 and 7 the day of the year, bytes 8 and 9 the year), stores it in
        /// LaTime, derives expectTime and expect from expectMinut, and refreshes both clock labels.
        /// Callers set expectMinut first and read expectTime right after.
        /// </summary>
        public void fstime()
        {
            short year = BitConverter.ToInt16(MainForm.fsLocalDateTime.Value, 8);
            DateTime dtt = new DateTime(year, 1, 1, (int)MainForm.fsLocalDateTime.Value[0], (int)MainForm.fsLocalDateTime.Value[1], (int)MainForm.fsLocalDateTime.Value[2]);
            short ddc = BitConverter.ToInt16(MainForm.fsLocalDateTime.Value, 6);
            // The date is built as 1 January and then moved forward by day-of-year minus 1, so day
            // 1 stays 1 January and day 32 becomes 1 February.
            dtt = dtt.Add(new TimeSpan(ddc - 1, 0, 0, 0));
            LaTime = dtt;
            // Each call also advances the shared seconds counter. Calling fstime() changes s, as
            // well as the loops that bump it themselves.
            s++;
            if (s == 60)
            {
                s = 0;
            }
            expectTime = dtt.AddMinutes((double)expectMinut);
            expectTime = expectTime.AddSeconds((double)s);
            // Always moves forward to the next multiple of five, even from an exact multiple. For
            // example, 14:07:30 with expectMinut 23 and s 12 gives 14:30:42; minute 30 mod 5 is 0,
            // so 5 minutes are added, giving 14:35:42 and expect "14:35".
            expectTime = expectTime.AddMinutes((double)(5 - expectTime.Minute % 5));
            expect = expectTime.ToString("HH:mm");
            lblTime.Text = dtt.ToString("HH:mm");
            lblDate.Text = MainForm.dateTimeFs;
        }

        /// <summary>
        /// Rounds a time up to a whole multiple of d by integer division on ticks. With d of five
        /// minutes, 10:07 becomes 10:10 and 10:10:00 stays 10:10:00.
        /// </summary>
        private DateTime RoundUp(DateTime dt, TimeSpan d)
        {
            return new DateTime((dt.Ticks + d.Ticks - 1) / d.Ticks * d.Ticks, dt.Kind);
        }

        /// <summary>
        /// Rebuilds the board from the three record sets into the pooled rows, starting at row 0.
        /// It runs once per full cycle, at the end of both the airborne and the ground pass. Rows
        /// past the ones it fills are blanked at the end.
        /// </summary>
        public void update()
        {
            DataGridViewSelectedCellCollection dss = dataGridView1.SelectedCells;
            c = 0;
            int q = 0;
            x = 0;
            while (x < 96)
            {
                // A slot is shown when it has an estimate, its type and tail strings differ (two
                // unread null or empty values compare equal, so such a slot is skipped), it is
                // bound for the board's airport, it is within 100 nm and it has an airline name.
                if (expectedLandingTime[x] != EmptyTime && aiAircraft[x] != aiTailNr[x] && aiDes[x] == MainForm.icaoDe && dd[x] < 100.0 && aiName[x] != "")
                {
                    dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Yellow;
                    dataGridView1.Rows[c].Cells["From"].Style.ForeColor = Color.LightCyan;
                    dataGridView1.Rows[c].Cells["Airline"].Style.ForeColor = Color.LightCyan;
                    dataGridView1.Rows[c].Cells["Airline"].Style.BackColor = Color.Blue;
                    // Each shown row gets a new bold-italic font for the Airline cell on every
                    // refresh.
                    dataGridView1.Rows[c].Cells["Airline"].Style.Font = new Font("Consolas", 14f, FontStyle.Italic | FontStyle.Bold);
                    aiName[x] = aiName[x].ToUpper();
                    // The Due cell holds the DateTime itself. The column's "t" format shows it as
                    // a short time, and the sort below compares the DateTime values.
                    dataGridView1.Rows[c].Cells[0].Value = expectedLandingTime[x];
                    dataGridView1.Rows[c].Cells[0].Style.ForeColor = Color.Yellow;
                    dataGridView1.Rows[c].Cells[1].Value = aiName[x];
                    dataGridView1.Rows[c].Cells[2].Value = aiFlightNr[x];
                    dataGridView1.Rows[c].Cells[3].Value = nameD[x];
                    // Remark colours: Approach BurlyWood, Landing DodgerBlue, CANCELED Red,
                    // DELAYED DeepPink, DIVERTED Orange, anything else Yellow.
                    if (status[x] == "Approach")
                    {
                        dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.BurlyWood;
                    }
                    else if (status[x] == "Landing")
                    {
                        dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.DodgerBlue;
                    }
                    else if (status[x] == "CANCELED")
                    {
                        dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Red;
                    }
                    else if (status[x] == "DELAYED")
                    {
                        dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.DeepPink;
                    }
                    else if (status[x] == "DIVERTED")
                    {
                        dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Orange;
                    }
                    else
                    {
                        dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Yellow;
                    }
                    dataGridView1.Rows[c].Cells[4].Value = status[x];
                    // Airborne rows have no gate, so the Gate cell is cleared on every refresh.
                    dataGridView1.Rows[c].Cells[5].Value = "";
                    dataGridView1.Rows[c].Cells[6].Value = RW[x];
                    dataGridView1.Rows[c].Cells[7].Value = aiAircraft[x];
                    dataGridView1.Rows[c].Cells[8].Value = aiTailNr[x];
                    dataGridView1.Rows[c].Cells[9].Value = Math.Round(dd[x], 1);
                    dataGridView1.Rows[c].Cells[10].Value = alt[x];
                    dataGridView1.Rows[c].Cells[11].Value = gs[x];
                    c++;
                }
                x++;
            }
            x = 0;
            while (x < 96)
            {
                // Builds AgateS for the same airborne slots that are shown. The first byte is read
                // as two hex digits, parsed back to a number and shifted by 53 into a character
                // (12 becomes 65, which is 'A'), and the 16-bit value two bytes further on
                // supplies the number.
                if (aiAircraft[x] != aiTailNr[x] && aiDes[x] == MainForm.icaoDe && dd[x] < 100.0 && aiName[x] != "")
                {
                    try
                    {
                        st = BitConverter.ToString(MainForm.slotC1.Value, count2, 1);
                        inputN = short.Parse(st, System.Globalization.NumberStyles.HexNumber);
                        char ch = (char)(inputN + 53);
                        input = ch.ToString();
                        inputN = (int)BitConverter.ToInt16(MainForm.slotC1.Value, 2 + count2);
                        AgateS[x] = input + " - " + inputN.ToString();
                    }
                    catch
                    {
                        // Any failure while building the gate text is only reported in label1, and
                        // the loop goes on to the next slot.
                        label1.Text = "gate crasch";
                    }
                }
                x++;
            }
            x = 0;
            while (x < 96)
            {
                // Ground slots need no estimate and no distance limit, only a type that differs
                // from the tail, the board's airport as destination and an airline name.
                if (GaiAircraft[x] != GaiTailNr[x] && GaiDes[x] == MainForm.icaoDe && GaiName[x] != "")
                {
                    dataGridView1.Rows[c].Cells["From"].Style.ForeColor = Color.LightCyan;
                    dataGridView1.Rows[c].Cells["Airline"].Style.ForeColor = Color.LightCyan;
                    dataGridView1.Rows[c].Cells["Airline"].Style.BackColor = Color.Blue;
                    dataGridView1.Rows[c].Cells["Airline"].Style.Font = new Font("Consolas", 14f, FontStyle.Italic | FontStyle.Bold);
                    GaiName[x] = GaiName[x].ToUpper();
                    TimeSpan tlanding = LaTime.Subtract(landingDateTime[x]);
                    // A ground record that already has a landing time shows its remark in Lime;
                    // one without a time shows Due and Remarks in Yellow.
                    if (GlandingTime[x] != "")
                    {
                        dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Lime;
                    }
                    else
                    {
                        dataGridView1.Rows[c].Cells[0].Style.ForeColor = Color.Yellow;
                        dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Yellow;
                    }
                    // State 146 is "Baggage" in stat, and its remark is shown in Chartreuse
                    // regardless of the colour chosen above.
                    if (Gstate[x] == 146)
                    {
                        dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Chartreuse;
                    }
                    // A ground record without an expected time borrows the expected time of the
                    // most recent airborne landing, so it still sorts into place.
                    if (GexpectedLandingTime[x] == DateTime.MinValue)
                    {
                        GexpectedLandingTime[x] = transferExpectedLandingTime;
                    }
                    dataGridView1.Rows[c].Cells[0].Value = GexpectedLandingTime[x];
                    dataGridView1.Rows[c].Cells[1].Value = GaiName[x];
                    dataGridView1.Rows[c].Cells[2].Value = GaiFlightNr[x];
                    dataGridView1.Rows[c].Cells[3].Value = GnameD[x];
                    // Remark text: any state other than 146 shows the status plus the landing time
                    // (for example "Landed 14:35"); state 146 shows "Landed" plus the time during
                    // the ground pass, and its plain status otherwise.
                    if (Gstate[x] != 146)
                    {
                        dataGridView1.Rows[c].Cells[4].Value = Gstatus[x] + " " + GlandingTime[x];
                    }
                    else if (Gstate[x] == 146 && Gmodel.Value == 2)
                    {
                        dataGridView1.Rows[c].Cells[4].Value = "Landed " + GlandingTime[x];
                    }
                    else
                    {
                        dataGridView1.Rows[c].Cells[4].Value = Gstatus[x];
                    }
                    // A gate text of "5 0" is not written, so the Gate cell keeps whatever that
                    // pooled row held before.
                    if (gateS[x] != "5 0")
                    {
                        dataGridView1.Rows[c].Cells[5].Value = gateS[x];
                    }
                    dataGridView1.Rows[c].Cells[6].Value = GRW[x];
                    dataGridView1.Rows[c].Cells[7].Value = GaiAircraft[x];
                    dataGridView1.Rows[c].Cells[8].Value = GaiTailNr[x];
                    dataGridView1.Rows[c].Cells[9].Value = Math.Round(Gdd[x], 1);
                    dataGridView1.Rows[c].Cells[10].Value = "";
                    // Speed is hidden at state 146 and shown for every other ground state.
                    if (Gstate[x] == 146)
                    {
                        dataGridView1.Rows[c].Cells[11].Value = "";
                    }
                    else
                    {
                        dataGridView1.Rows[c].Cells[11].Value = Ggs[x];
                    }
                    q++;
                    c++;
                }
                x++;
            }
            x = 0;
            while (x < 200)
            {
                // Archive records are shown when they have an expected time, differing type and
                // tail, the board's airport as destination and an airline name, and when no ground
                // record has taken them over.
                if (EexpectedLandingTime[x] != EmptyTime && EaiAircraft[x] != EaiTailNr[x] && EaiDes[x] == MainForm.icaoDe && EaiName[x] != "")
                {
                    dataGridView1.Rows[c].Cells["From"].Style.ForeColor = Color.LightCyan;
                    dataGridView1.Rows[c].Cells["Airline"].Style.ForeColor = Color.LightCyan;
                    dataGridView1.Rows[c].Cells["Airline"].Style.BackColor = Color.Blue;
                    dataGridView1.Rows[c].Cells["Airline"].Style.Font = new Font("Consolas", 14f, FontStyle.Italic | FontStyle.Bold);
                    // This local s hides the field s within this block, so the inner scan does not
                    // disturb the fstime() seconds counter.
                    int s = 0;
                    while (s < 200)
                    {
                        TimeSpan dd2 = LaTime.Subtract(ElandingDateTime[x]);
                        // tt is the ground record's expected time minus the archive landing time.
                        // Only its Minutes component (0 to 59) is tested, so a gap of 6 min 32 s
                        // with the same flight number counts as the same flight.
                        TimeSpan tt = GexpectedLandingTime[s].Subtract(ElandingDateTime[x]);
                        label3.Text = dd2.Seconds.ToString() + "   " + LaTime.ToString() + "     " + ElandingDateTime[x].ToString();
                        if (tt.Minutes < 10 && tt.Minutes > 3 && EaiFlightNr[x] == GaiFlightNr[s])
                        {
                            Echeck[x] = true;
                        }
                        // Once the archive record is more than ten seconds old by these
                        // components, an exact match of expected time and flight number with any
                        // ground record also hides it.
                        if (dd2.Minutes > 0 || dd2.Seconds > 10 || dd2.Hours > 0)
                        {
                            if (EexpectedLandingTime[x] == GexpectedLandingTime[s] && EaiFlightNr[x] == GaiFlightNr[s])
                            {
                                Echeck[x] = true;
                            }
                        }
                        // While comparing with other slots, one of two equal expected times is
                        // pushed one second later. Only the first matching pair in this order is
                        // nudged on each inner step, so repeated refreshes keep equal times apart.
                        if (s != x && (Gstate[x] == 145 || Gstate[x] == 146))
                        {
                            if (EexpectedLandingTime[x] == GexpectedLandingTime[s])
                            {
                                GexpectedLandingTime[x] = GexpectedLandingTime[x].AddSeconds(1.0);
                            }
                            else if (GexpectedLandingTime[x] == GexpectedLandingTime[s])
                            {
                                GexpectedLandingTime[x] = GexpectedLandingTime[x].AddSeconds(1.0);
                            }
                            else if (EexpectedLandingTime[x] == EexpectedLandingTime[s])
                            {
                                EexpectedLandingTime[x] = EexpectedLandingTime[x].AddSeconds(1.0);
                            }
                            else if (expectedLandingTime[x] == expectedLandingTime[s])
                            {
                                expectedLandingTime[x] = expectedLandingTime[x].AddSeconds(1.0);
                            }
                        }
                        s++;
                    }
                    // Only unmatched archive records get a row, and c advances only inside this
                    // branch.
                    if (!Echeck[x])
                    {
                        TimeSpan ld = LaTime.Subtract(ElandingDateTime[x]);
                        if (Estatus[x] == "CANCELED")
                        {
                            EgateS[x] = "";
                            dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Red;
                        }
                        else if (Estatus[x] == "DELAYED")
                        {
                            ERW[x] = "";
                            Estatus[x] = "CANCELED";
                            dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Red;
                        }
                        else if (Estatus[x] == "DIVERTED")
                        {
                            ERW[x] = "";
                            EgateS[x] = "";
                            dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Orange;
                        }
                        else
                        {
                            dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Yellow;
                        }
                        // Landed archive records get a Chartreuse remark. This assumes the stored
                        // status has at least four characters, which holds for the "Landed …", "On
                        // time", "CANCELED" and "DIVERTED" texts that timer1_Tick writes.
                        if (Estatus[x].Substring(0, 4) == "Land")
                        {
                            if ((ld.Minutes > 1 || ld.Hours > 1) && Gmodel.Value == 2)
                            {
                                dataGridView1.Rows[c].Cells[4].Value = "Baggage";
                            }
                            dataGridView1.Rows[c].Cells[4].Style.ForeColor = Color.Chartreuse;
                        }
                        dataGridView1.Rows[c].Cells[0].Value = EexpectedLandingTime[x];
                        dataGridView1.Rows[c].Cells[1].Value = EaiName[x];
                        dataGridView1.Rows[c].Cells[2].Value = EaiFlightNr[x];
                        dataGridView1.Rows[c].Cells[3].Value = EnameD[x];
                        dataGridView1.Rows[c].Cells[4].Value = Estatus[x];
                        // A gate of "0" is shown as an empty cell.
                        if (EgateS[x] == "0")
                        {
                            EgateS[x] = "";
                        }
                        dataGridView1.Rows[c].Cells[5].Value = EgateS[x];

                        dataGridView1.Rows[c].Cells[6].Value = ERW[x];
                        dataGridView1.Rows[c].Cells[7].Value = EaiAircraft[x];
                        dataGridView1.Rows[c].Cells[8].Value = EaiTailNr[x];
                        dataGridView1.Rows[c].Cells[9].Value = "";
                        dataGridView1.Rows[c].Cells[10].Value = "";
                        dataGridView1.Rows[c].Cells[11].Value = "";
                        c++;
                    }
                }
                x++;
            }
            x = 0;
            // Descending order puts the latest time first and the empty rows (Due null) last, which the
            // blanking from c below needs; Mono's column sort would put the empty rows first.
            dataGridView1.Sort(Comparer<DataGridViewRow>.Create((a, b) => Comparer<object>.Default.Compare(b.Cells[0].Value, a.Cells[0].Value)));
            // Shows the remembered row index on the button, overwriting its "Departures" caption.
            button1.Text = selectedRow.ToString() ?? "";
            // Finds the row whose Due text equals the one the user last selected, so the selection
            // follows the flight after the sort. Blank rows have a null Due value, which throws
            // and is skipped; if no row matches, selectedRow keeps its last value.
            while (x < 200)
            {
                try
                {
                    if (memTime == dataGridView1.Rows[x].Cells[0].Value.ToString())
                    {
                        selectedRow = x;
                        break;
                    }
                }
                catch
                {
                }
                x++;
            }
            x = 0;
            // Setting CurrentCell selects the row and scrolls it into view. With FullRowSelect the
            // whole row is highlighted.
            dataGridView1.CurrentCell = dataGridView1.Rows[selectedRow].Cells[x];
            int si = c;
            int els = 1;    //empty line 
            // Clears every row after the last one filled, up to the 200-row pool, giving Due null
            // and the other cells "". Without this, rows would keep flights from earlier
            // refreshes.
            while (si < 200)
            {
                els = 1;
                while (els < 12)
                {
                    dataGridView1.Rows[si].Cells[els].Value = "";
                    dataGridView1.Rows[si].Cells[0].Value = null;
                    els++;
                }
                si++;
            }
        }

        /// <summary>
        /// Marks the form open, styles both grids, builds the 200-row pool and the state table,
        /// resets both phase counters to 0, starts the airborne pass, and seeds the clock labels
        /// and the transferred expected time from the sim clock.
        /// </summary>
        private void Traffic_Load(object sender, EventArgs e)
        {
            formOpen = true;
            windowstateMem = "nor";
            timerOnTop.Start();
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 11f, FontStyle.Bold);
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkBlue;
            dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightCyan;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridView1.EnableHeadersVisualStyles = true;
            dataGridView1.ColumnHeadersHeight = 50;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.Columns[3].DefaultCellStyle.ForeColor = Color.White;
            dataGridView1.Columns[1].DefaultCellStyle.Font = new Font("Arial", 11f, FontStyle.Bold);
            dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;

            dataGridView2.EnableHeadersVisualStyles = false;
            dataGridView2.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 11f, FontStyle.Bold);
            dataGridView2.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkBlue;
            dataGridView2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridView2.ColumnHeadersDefaultCellStyle.ForeColor = Color.LightCyan;
            dataGridView2.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridView2.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridView2.EnableHeadersVisualStyles = true;
            dataGridView2.ColumnHeadersHeight = 50;
            dataGridView2.RowHeadersVisible = false;
            dataGridView2.Columns[3].DefaultCellStyle.ForeColor = Color.White;
            dataGridView2.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            // update() addresses rows only by index, so the full pool must exist before the first
            // timer1 tick.
            while (rowIndex < 200)
            {
                dataGridView1.Rows.Add();
                rowIndex++;
            }
            // Texts for state bytes 128 to 146. 132/133 and 137/138 share a text, and 142 is later
            // refined by distance into Approach or On time.
            stat[128] = "Boarding";
            stat[129] = "Sleeping";
            stat[130] = "Fill flight plan";
            stat[131] = "Obtain Clearence";
            stat[132] = "Pushback";
            stat[133] = "Pushback";
            stat[134] = "Starting up";
            stat[135] = "Prepare to taxi";
            stat[136] = "Taxi out";
            stat[137] = "Take off";
            stat[138] = "Take off";
            stat[139] = "Departing";
            stat[140] = "On time";
            stat[141] = "Pattern";
            stat[142] = "Landing";
            stat[143] = "Rolling out";
            stat[144] = "Go around";
            stat[145] = "Landed";
            stat[146] = "Baggage";
            // Sends the queued FSUIPC reads and writes before the phase counters are set to 0
            // below.
            FSUIPC.FSUIPCConnection.Process();
            Gmodel.Value = (byte)0;
            model.Value = (byte)0;
            timer1.Start();
            // Placeholder texts that the fstime() call right after replaces.
            lblTime.Text = "10:10";
            lblDate.Text = "Sat 12 Oct 2019";
            fstime();
            // Until the first airborne landing, ground records that need a borrowed expected time
            // get the time the form was opened.
            transferExpectedLandingTime = LaTime;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.CurrentCell = dataGridView1.FirstDisplayedCell;
        }

        /// <summary>
        /// Clearing the static flag tells other forms that the board is closed.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            formOpen = false;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One phase of the airborne pass. Every tick refreshes the clock and checks for an airport
        /// change. Phase 0 reads positions, state, route, runway and tail and applies the status
        /// rules. Phase 1 reads flight number and airline, and phase 2 reads the type and rebuilds
        /// the board before handing over to timer2.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            fstime();
            try
            {
                // On an airport change, the board is cleared, the 200-row pool rebuilt and all
                // landing texts emptied, so every slot gets a new estimate. start is reset so the
                // next ground pass back-dates aircraft that are already down.
                if (icao != MainForm.icaoDe)
                {
                    Gmodel.Value = (byte)0;
                    model.Value = (byte)0;
                    countIndex = 0;
                    transferExpectedLandingTime = LaTime;
                    dataGridView1.Rows.Clear();
                    rowIndex = 0;
                    while (rowIndex < 200)
                    {
                        dataGridView1.Rows.Add();
                        landingTime[rowIndex] = "";
                        GlandingTime[rowIndex] = "";
                        start = false;
                        rowIndex++;
                    }
                    icao = MainForm.icaoDe;
                    // Array.BinarySearch needs MainForm.countIcao sorted with the default string
                    // comparer. A code that isn't found gives a negative index, which throws into
                    // the catch below.
                    int find = Array.BinarySearch(MainForm.countIcao, MainForm.icaoDe);
                    input = MainForm.countCity[find] + " " + MainForm.countName[find];
                    if (MainForm.countCity[find] == MainForm.countName[find])
                    {
                        input = MainForm.countCity[find];
                    }
                    // The airport title is cut to 35 characters to fit the header label.
                    if (input.Length > 35)
                    {
                        input = input.Substring(0, 35);
                    }
                    lblAirport.Text = "Arrivels " + input;
                }
                if (icao == "")
                {
                    lblAirport.Text = "No Airports found, make a flightplan!";
                }
                label1.Text = MainForm.slotN.Value.ToString() + " AIR " + model.Value.ToString();
                // Captures the current row's Due text once, so the first refresh has a selection
                // to restore.
                if (memTime == "")
                {
                    try
                    {
                        selectedRow = dataGridView1.CurrentRow.Index;
                        memTime = dataGridView1.Rows[selectedRow].Cells[0].Value.ToString();
                    }
                    catch
                    {
                    }
                }
                timer1.Interval = 1000;
                if (model.Value == 0)
                {
                    // Walks every airborne slot that MainForm reports. x, count and count2 start
                    // at 0 because every loop resets them afterwards.
                    while (x < MainForm.slotN.Value)
                    {
                        s++;
                        if (s == 60)
                        {
                            s = 0;
                        }
                        // Departure code is at bytes 8 to 11 and destination at bytes 12 to 15 of
                        // the 20-byte C record. The regex keeps only word characters and dots,
                        // which strips padding.
                        input = Encoding.UTF8.GetString(MainForm.slotC1.Value, 8 + count2, 4);
                        aiDep[x] = Regex.Replace(input, "[^\\w\\.]", "");
                        input = Encoding.UTF8.GetString(MainForm.slotC1.Value, 12 + count2, 4);
                        aiDes[x] = Regex.Replace(input, "[^\\w\\.]", "");
                        int find = Array.BinarySearch(MainForm.countIcao, MainForm.icaoDe);
                        // Bytes 4, 8 and 12 of each 40-byte record hold latitude, longitude and
                        // altitude as floats. Altitude is rounded to a whole number.
                        alt[x] = Convert.ToInt32(BitConverter.ToSingle(MainForm.slot1.Value, 12 + count));
                        latDep = MainForm.countLat[find];
                        lonDep = MainForm.countLon[find];
                        latAi = BitConverter.ToSingle(MainForm.slot1.Value, 4 + count);
                        lonAi = BitConverter.ToSingle(MainForm.slot1.Value, 8 + count);
                        dd[x] = DistanceTo(latDep, lonDep, latAi, lonAi);
                        // The estimate is made once per slot, at one minute per nautical mile:
                        // 23.4 nm gives expectMinut 23. fstime() then rounds the result up to the
                        // next five-minute mark.
                        if (landingTime[x] == "")
                        {
                            expectMinut = Convert.ToInt16((double)(dd[x] / 1.0 + 0.0));
                            fstime();
                            expectedLandingTime[x] = expectTime;
                            landingTime[x] = expect;
                            countIndex++;
                        }
                        gs[x] = BitConverter.ToInt16(MainForm.slot1.Value, 18 + count);
                        // Heading is a 16-bit fraction of a full circle, scaled in integer
                        // arithmetic, so 32768 gives 32768 × 360 / 65535 = 180.
                        hdg[x] = BitConverter.ToUInt16(MainForm.slot1.Value, 16 + count) * 360 / 65535;
                        com1[x] = BitConverter.ToInt16(MainForm.slot1.Value, 38 + count);
                        // BitConverter.ToString on one byte gives two hex digits such as "1B", and
                        // parsing them with HexNumber turns them back into the byte's value (27).
                        yy = BitConverter.ToString(MainForm.slotC1.Value, 16 + count2, 1);
                        zz = BitConverter.ToString(MainForm.slotC1.Value, 17 + count2, 1);
                        st = BitConverter.ToString(MainForm.slot1.Value, 37 + count, 1);
                        aiRw[x] = short.Parse(yy, System.Globalization.NumberStyles.HexNumber);
                        aiRwd[x] = short.Parse(zz, System.Globalization.NumberStyles.HexNumber);
                        if (status[x] != "DELAYED" || status[x] != "DIVERTED" || status[x] != "CANCELED")
                        {
                            state[x] = short.Parse(st, System.Globalization.NumberStyles.HexNumber);
                            if (state[x] == 143)
                            {
                                Debug.WriteLine("State = rolling out");
                            }
                            // State 142 is split by distance: more than 5 and up to 10 nm reads
                            // Approach, more than 10 nm reads On time, and under 5 nm keeps the
                            // table text Landing.
                            if (state[x] == 142 && dd[x] > 5.0 && dd[x] <= 10.0)
                            {
                                status[x] = "Approach";
                            }
                            else if (state[x] == 142 && dd[x] > 10.0)
                            {
                                status[x] = "On time";
                            }
                            else
                            {
                                status[x] = stat[state[x]] ?? "";
                            }
                        }
                        // A landing is recorded once per slot when the state is 142, the aircraft
                        // is within 5 nm and its altitude is below the airport elevation plus 100.
                        // The slot's details are then copied into the archive at the next
                        // countLanding index.
                        if (landed[x] == false && state[x] == 142 && dd[x] < 5.0 && alt[x] < MainForm.countElev[find] + 100)
                        {
                            landed[x] = true;
                            countLanding++;
                            if (countSecond == 500)
                            {
                                countSecond = 0;
                            }
                            if (countLanding > 198)
                            {
                                countLanding = 0;
                            }
                            fstime();
                            landingTime[x] = LaTime.ToString("HH:mm");
                            // Kept for ground records that appear later and need an expected time.
                            transferExpectedLandingTime = expectedLandingTime[x];
                            EexpectedLandingTime[countLanding] = expectedLandingTime[x];
                            ElandingDateTime[countLanding] = landingDateTime[x] = LaTime;
                            // "LandedA" has no entry in the colour or override rules, so the row
                            // keeps the default Yellow.
                            status[x] = "LandedA";
                            Estatus[countLanding] = "Landed " + landingTime[x];
                            ERW[countLanding] = RW[x];
                            EaiName[countLanding] = aiName[x];
                            EaiAircraft[countLanding] = aiAircraft[x];
                            EaiFlightNr[countLanding] = aiFlightNr[x];
                            EaiTailNr[countLanding] = aiTailNr[x];
                            EaiMem[countLanding] = aiMem[x];
                            EaiDes[countLanding] = aiDes[x];
                            EnameD[countLanding] = nameD[x];
                            countSecond++;
                        }
                        label2.Text = transferExpectedLandingTime.ToString() + "   CL- " + countLanding.ToString() + "   DL- " + countDelayed.ToString();
                        // Designator codes 0 to 4 become "", L, R, C and W. Any other code leaves
                        // zz holding the two hex digits read above, which are then appended to the
                        // runway number.
                        if (aiRwd[x] == 0)
                        {
                            zz = "";
                        }
                        else if (aiRwd[x] == 1)
                        {
                            zz = "L";
                        }
                        else if (aiRwd[x] == 2)
                        {
                            zz = "R";
                        }
                        else if (aiRwd[x] == 3)
                        {
                            zz = "C";
                        }
                        else if (aiRwd[x] == 4)
                        {
                            zz = "W";
                        }
                        // Runway 0 within 100 nm shows "-". Runway 0 beyond 100 nm leaves the
                        // previous text in place.
                        if (aiRw[x] == 0 && dd[x] < 100.0)
                        {
                            RW[x] = "-";
                        }
                        else if (aiRw[x] != 0)
                        {
                            RW[x] = aiRw[x].ToString() + zz;
                        }
                        // An empty departure code is replaced by "1", so nameD keeps its last
                        // value for that slot.
                        if (aiDep[x] != "")
                        {
                            find = Array.BinarySearch(MainForm.countIcao, aiDep[x]);
                            input = find < 0 ? aiDep[x] : MainForm.countCity[find] + " " + MainForm.countName[find];
                            if (find >= 0 && MainForm.countCity[find] == MainForm.countName[find])
                            {
                                input = MainForm.countCity[find];
                            }
                            if (input.Length > 25)
                            {
                                input = input.Substring(0, 25);
                            }
                            nameD[x] = input;
                        }
                        else
                        {
                            aiDep[x] = "1";
                        }
                        // dt is positive once the slot is past its estimate. The rules below test
                        // its Hours and Minutes components separately.
                        TimeSpan dt = LaTime.Subtract(expectedLandingTime[x]);
                        if (status[x] != "CANCELED" || status[x] != "DIVERTED")
                        {
                            // Two or more hours late counts as DELAYED. Within the hour, expected
                            // 14:35 and now 14:27 gives −8 minutes, which counts as DELAYED at 80
                            // nm (more than −10) but not at 50 nm (needs more than −5). Any
                            // positive minute is DELAYED at any distance.
                            if (dt.Hours > 1)
                            {
                                status[x] = "DELAYED";
                            }
                            else if (((dt.Minutes > -10 && dd[x] > 75.0) || (dt.Minutes > -5 && dd[x] > 40.0) || dt.Minutes > 0) && dt.Hours == 0)
                            {
                                status[x] = "DELAYED";
                            }
                        }
                        // With no runway assigned and more than 10 minutes late beyond 10 nm, the
                        // runway is cleared and the flight becomes CANCELED up to 35 nm, or
                        // DIVERTED beyond that.
                        if (RW[x] == "-" && (status[x] != "CANCELED" || status[x] != "DIVERTED"))
                        {
                            if ((dt.Minutes > 10 || dt.Hours > 1) && status[x] != "DIVERTED" && dd[x] > 10.0)
                            {
                                RW[x] = "";
                                if (dd[x] <= 35.0)
                                {
                                    status[x] = "CANCELED";
                                }
                                if (dd[x] > 35.0)
                                {
                                    status[x] = "DIVERTED";
                                }
                            }
                        }
                        // With a runway assigned, more than 10 minutes late beyond 25 nm also
                        // becomes CANCELED.
                        if (RW[x] != "-" && status[x] != "DIVERTED")
                        {
                            if ((dt.Minutes > 10 || dt.Hours > 1) && status[x] != "DIVERTED" && dd[x] > 25.0)
                            {
                                RW[x] = "";
                                status[x] = "CANCELED";
                            }
                        }
                        // An aircraft actually in state 142 near the field overrides these flags:
                        // 5 to 10 nm shows Approach and under 5 nm shows Landing.
                        if (status[x] == "DELAYED" || status[x] == "DIVERTED" || status[x] == "CANCELED")
                        {
                            if (state[x] == 142 && dd[x] > 5.0 && dd[x] <= 10.0)
                            {
                                status[x] = "Approach";
                            }
                            else if (state[x] == 142 && dd[x] < 5.0)
                            {
                                status[x] = "Landing";
                            }
                        }
                        // A flight more than 15 minutes late (by the minutes component, or over an
                        // hour) that is cancelled, diverted or has no estimate, and is not in
                        // state 142 or 143, is copied to the archive at countDelayed. The slot
                        // then starts over with a fresh estimate and On time.
                        if (dt.Minutes > 15 || dt.Hours > 1 || expectedLandingTime[x] == EmptyTime)
                        {
                            if (delayed[x] == false && ((status[x] == "CANCELED" || status[x] == "DIVERTED") || expectedLandingTime[x] == EmptyTime) && state[x] != 142 && state[x] != 143)
                            {
                                delayed[x] = true;
                                countDelayed++;
                                if (countDelayed > 198)
                                {
                                    countDelayed = 100;
                                }
                                EexpectedLandingTime[countDelayed] = expectedLandingTime[x];
                                Estatus[countDelayed] = status[x];
                                ERW[countDelayed] = RW[x];
                                EaiName[countDelayed] = aiName[x];
                                EaiAircraft[countDelayed] = aiAircraft[x];
                                EaiFlightNr[countDelayed] = aiFlightNr[x];
                                EaiTailNr[countDelayed] = aiTailNr[x];
                                EaiMem[countDelayed] = aiMem[x];
                                EaiDes[countDelayed] = aiDes[x];
                                EnameD[countDelayed] = nameD[x];
                                expectMinut = Convert.ToInt16((double)(dd[x] / 1.0 + 0.0));
                                fstime();
                                expectedLandingTime[x] = expectTime;
                                landingTime[x] = expect;
                                status[x] = "On time";
                                delayed[x] = false;
                                countIndex++;
                            }
                        }
                        // Advances to the next slot's records in both buffers.
                        count += SL;
                        count2 += CS;
                        x++;
                    }
                }
                x = 0;
                count = 0;
                count2 = 0;
                if (model.Value == 0)
                {
                    while (x < MainForm.slotN.Value)
                    {
                        // The tail number is the 15-byte text at byte 22, cleaned like the ICAO
                        // codes. A slot whose distance is exactly 100.0 is not read.
                        if (dd[x] != 100.0)
                        {
                            input = Encoding.UTF8.GetString(MainForm.slot1.Value, 22 + count, 15);
                            aiTailNr[x] = Regex.Replace(input, "[^\\w\\.]", "");
                        }
                        count += SL;
                        count2 += CS;
                        x++;
                    }
                }
                x = 0;
                count = 0;
                count2 = 0;
                if (model.Value == 2)
                {
                    while (x < MainForm.slotN.Value)
                    {
                        if (dd[x] != 100.0)
                        {
                            input = Encoding.UTF8.GetString(MainForm.slot1.Value, 22 + count, 15);
                            aiAircraft[x] = Regex.Replace(input, "[^\\w\\.]", "");
                        }
                        count += SL;
                        count2 += CS;
                        x++;
                    }
                }
                x = 0;
                count = 0;
                count2 = 0;
                if (model.Value == 1)
                {
                    while (x < MainForm.slotN.Value)
                    {
                        if (dd[x] != 100.0)
                        {
                            input = Encoding.UTF8.GetString(MainForm.slot1.Value, 22 + count, 15);
                            // Flight number keeps only digits and dots, and the airline keeps
                            // everything except digits, so "ABC123" gives "123" and "ABC".
                            aiFlightNr[x] = Regex.Replace(input, "[^0-9.]", "");
                            aiName[x] = Regex.Replace(input, "[0-9]", "");
                        }
                        count += SL;
                        count2 += CS;
                        x++;
                    }
                }
                x = 0;
                count = 0;
                count2 = 0;
                // The end of the airborne cycle: rebuild the board and hand over to the ground
                // pass.
                if (model.Value == 2)
                {
                    update();
                    timer1.Stop();
                    timer2.Start();
                }
                // Advances the phase 0 to 1 to 2 to 0. This runs after the phase checks above, so
                // each tick handles exactly one phase.
                if (model.Value == 1)
                {
                    model.Value = (byte)2;
                }
                else if (model.Value == 2)
                {
                    model.Value = (byte)0;
                }
                else if (model.Value == 0)
                {
                    model.Value = (byte)1;
                }
            }
            catch
            {
                // Any exception in the tick, for example from an airport code that isn't found or
                // a state index outside the table, resets both phase counters and hands control to
                // the ground pass.
                label1.Text = MainForm.slotN.Value.ToString() + " AIR Crash " + model.Value.ToString();
                Gmodel.Value = (byte)0;
                model.Value = (byte)0;
                timer1.Stop();
                timer2.Start();
            }
        }

        private void timer11_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One phase of the ground pass, the mirror of timer1_Tick over Gslot1/GslotC1. Phase 0
        /// also builds the gate text and assigns landing times. It calls FSUIPCConnection.Process
        /// each tick and sets start once the tick is over.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            label1.Text = MainForm.GslotN.Value.ToString() + " Ground " + Gmodel.Value.ToString();
            try
            {
                fstime();
                FSUIPC.FSUIPCConnection.Process();
                timer2.Interval = 1000;
                if (Gmodel.Value == 0)
                {
                    while (x < MainForm.GslotN.Value)
                    {
                        input = Encoding.UTF8.GetString(MainForm.GslotC1.Value, 8 + count2, 4);
                        GaiDep[x] = Regex.Replace(input, "[^\\w\\.]", "");
                        input = Encoding.UTF8.GetString(MainForm.GslotC1.Value, 12 + count2, 4);
                        GaiDes[x] = Regex.Replace(input, "[^\\w\\.]", "");
                        int find = Array.BinarySearch(MainForm.countIcao, MainForm.icaoDe);
                        latDep = MainForm.countLat[find];
                        lonDep = MainForm.countLon[find];
                        latAi = BitConverter.ToSingle(MainForm.Gslot1.Value, 4 + count);
                        lonAi = BitConverter.ToSingle(MainForm.Gslot1.Value, 8 + count);
                        // Gdd is shown on the board but does not limit which ground slots appear.
                        Gdd[x] = DistanceTo(latDep, lonDep, latAi, lonAi);
                        try
                        {
                            st = BitConverter.ToString(MainForm.GslotC1.Value, count2, 1);
                            inputN = short.Parse(st, System.Globalization.NumberStyles.HexNumber);
                            char ch = (char)(inputN + 53);
                            input = ch.ToString();
                            // The first byte is shifted by 53 into a character (12 gives 'A').
                            // Above 11, the gate is that letter plus the 16-bit number; otherwise
                            // it is the number alone.
                            if (inputN > 11)
                            {
                                inputN = BitConverter.ToInt16(MainForm.GslotC1.Value, 2 + count2);
                                gateS[x] = input + " " + inputN.ToString();
                            }
                            else
                            {
                                inputN = BitConverter.ToInt16(MainForm.GslotC1.Value, 2 + count2);
                                gateS[x] = inputN.ToString() ?? "";
                            }
                        }
                        catch
                        {
                            label1.Text = "gate crasch";
                        }
                        Ggs[x] = BitConverter.ToInt16(MainForm.Gslot1.Value, 18 + count);
                        // Ground slots always have altitude 0, and update() shows an empty
                        // Altitude cell for them.
                        Galt[x] = 0f;
                        yy = BitConverter.ToString(MainForm.GslotC1.Value, 16 + count2, 1);
                        zz = BitConverter.ToString(MainForm.GslotC1.Value, 17 + count2, 1);
                        st = BitConverter.ToString(MainForm.Gslot1.Value, 37 + count, 1);
                        GaiRw[x] = short.Parse(yy, System.Globalization.NumberStyles.HexNumber);
                        GaiRwd[x] = short.Parse(zz, System.Globalization.NumberStyles.HexNumber);
                        Gstate[x] = short.Parse(st, System.Globalization.NumberStyles.HexNumber);
                        Gstatus[x] = stat[Gstate[x]] ?? "";
                        // On the first ground pass, aircraft already landed (145) or at baggage
                        // (146) get times back-dated from their distance. At 0.4 nm, state 145
                        // gives −3 minutes: now 14:07:30 with s 10 gives 14:04:40, rounded to
                        // 14:05:40, and the landing text is 4 minutes earlier, "14:01".
                        if (!start)
                        {
                            s++;
                            if (s == 60)
                            {
                                s = 0;
                            }
                            if (GlandingTime[x] == "" && Gstate[x] == 145)
                            {
                                expectMinut = Convert.ToInt16(Gdd[x] * 5.0 + 1.0) * -1;
                                fstime();
                                GexpectedLandingTime[x] = expectTime;
                                GlandingTime[x] = expect;
                                expectTime = expectTime.AddMinutes(-4.0);
                                GlandingTime[x] = expectTime.ToString("HH:mm");
                                landingDateTime[x] = expectTime;
                                countIndex++;
                            }
                            // State 146 reaches further back: 0.4 nm gives −12 minutes, so
                            // 14:07:30 with s 10 becomes 13:55:40, rounded to 14:00:40, and the
                            // landing text is 8 minutes earlier, "13:52".
                            if (GlandingTime[x] == "" && Gstate[x] == 146)
                            {
                                expectMinut = Convert.ToInt16(Gdd[x] * 5.0 + 10.0) * -1;
                                fstime();
                                GexpectedLandingTime[x] = expectTime;
                                GlandingTime[x] = expect;
                                expectTime = expectTime.AddMinutes(-8.0);
                                GlandingTime[x] = expectTime.ToString("HH:mm");
                                landingDateTime[x] = expectTime;
                                countIndex++;
                            }
                        }
                        // After the first pass, an aircraft newly rolling out (143) or landed
                        // (145) takes the clock label's time as its landing time and the last
                        // airborne landing's expected time as its due time.
                        if (start && GlandingTime[x] == "" && (Gstate[x] == 143 || Gstate[x] == 145))
                        {
                            GlandingTime[x] = lblTime.Text;
                            GexpectedLandingTime[x] = transferExpectedLandingTime;
                            landingDateTime[x] = LaTime;
                        }
                        // Converts the value's decimal text to a hex string and reads that as a
                        // decimal number, then divides by 100 and adds 100. For example, 8528
                        // becomes "2150", then 21.50 + 100, formatted as "121.50".
                        Gcom[x] = Convert.ToString(Gcom1[x]);
                        Gcom[x] = int.Parse(Gcom[x]).ToString("X");
                        com11 = Convert.ToDouble(Gcom[x]);
                        com11 = com11 / 100.0 + 100.0;
                        Gcom[x] = string.Format("{0:0.00}", com11);
                        // Same designator mapping as in the airborne pass.
                        if (GaiRwd[x] == 0)
                        {
                            zz = "";
                        }
                        else if (GaiRwd[x] == 1)
                        {
                            zz = "L";
                        }
                        else if (GaiRwd[x] == 2)
                        {
                            zz = "R";
                        }
                        else if (GaiRwd[x] == 3)
                        {
                            zz = "C";
                        }
                        else if (GaiRwd[x] == 4)
                        {
                            zz = "W";
                        }
                        if (GaiRw[x] == 0 && Gdd[x] < 100.0)
                        {
                            GRW[x] = "-";
                        }
                        else if (GaiRw[x] != 0)
                        {
                            GRW[x] = GaiRw[x].ToString() + zz;
                        }
                        if (GaiDep[x] != "")
                        {
                            find = Array.BinarySearch(MainForm.countIcao, GaiDep[x]);
                            input = find < 0 ? GaiDep[x] : MainForm.countCity[find] + " " + MainForm.countName[find];
                            if (find >= 0 && MainForm.countCity[find] == MainForm.countName[find])
                            {
                                input = MainForm.countCity[find];
                            }
                            if (input.Length > 25)
                            {
                                input = input.Substring(0, 25);
                            }
                            GnameD[x] = input;
                        }
                        else
                        {
                            GaiDep[x] = "1";
                        }
                        count += SL;
                        count2 += CS;
                        x++;
                    }
                }
                x = 0;
                count = 0;
                count2 = 0;
                if (Gmodel.Value == 0)
                {
                    while (x < MainForm.GslotN.Value)
                    {
                        // Same 15-byte field at byte 22 as in the airborne pass, read into the
                        // ground arrays.
                        if (Gdd[x] != 100.0)
                        {
                            input = Encoding.UTF8.GetString(MainForm.Gslot1.Value, 22 + count, 15);
                            GaiTailNr[x] = Regex.Replace(input, "[^\\w\\.]", "");
                        }
                        count += SL;
                        count2 += CS;
                        x++;
                    }
                }
                x = 0;
                count = 0;
                count2 = 0;
                if (Gmodel.Value == 2)
                {
                    while (x < MainForm.GslotN.Value)
                    {
                        if (Gdd[x] != 100.0)
                        {
                            input = Encoding.UTF8.GetString(MainForm.Gslot1.Value, 22 + count, 15);
                            GaiAircraft[x] = Regex.Replace(input, "[^\\w\\.]", "");
                        }
                        count += SL;
                        count2 += CS;
                        x++;
                    }
                }
                x = 0;
                count = 0;
                count2 = 0;
                if (Gmodel.Value == 1)
                {
                    while (x < MainForm.GslotN.Value)
                    {
                        if (Gdd[x] != 100.0)
                        {
                            input = Encoding.UTF8.GetString(MainForm.Gslot1.Value, 22 + count, 15);
                            GaiFlightNr[x] = Regex.Replace(input, "[^0-9.]", "");
                            GaiName[x] = Regex.Replace(input, "[0-9]", "");
                        }
                        count += SL;
                        count2 += CS;
                        x++;
                    }
                }
                x = 0;
                count = 0;
                count2 = 0;
                // The end of the ground cycle: update() runs while Gmodel is still 2, and control
                // returns to the airborne pass.
                if (Gmodel.Value == 2)
                {
                    update();
                    timer2.Stop();
                    timer1.Start();
                }
                if (Gmodel.Value == 1)
                {
                    Gmodel.Value = (byte)2;
                }
                else if (Gmodel.Value == 2)
                {
                    Gmodel.Value = (byte)0;
                }
                else if (Gmodel.Value == 0)
                {
                    Gmodel.Value = (byte)1;
                }
            }
            catch
            {
                // On any failure, both phase counters are reset and the airborne pass takes over.
                label1.Text = MainForm.GslotN.Value.ToString() + " Ground crash " + Gmodel.Value.ToString();
                Gmodel.Value = (byte)0;
                model.Value = (byte)0;
                timer2.Stop();
                timer1.Start();
            }
            // Set after every tick, including one that failed, so only the very first ground tick
            // after load or an airport change back-dates.
            start = true;
        }

        private void timer33_Tick(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Remembers the clicked row and its Due text, so update() can find the same flight again
        /// after the next sort. A click on a blank row has a null Due value, throws and is ignored.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                selectedRow = dataGridView1.CurrentRow.Index;
                memTime = dataGridView1.Rows[selectedRow].Cells[0].Value.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// When formTop is set, minimizing and then restoring the window brings it to the front in
        /// its former state. A window found minimized is restored to the state held in
        /// windowstateMem. The flag is cleared so this happens once per request.
        /// </summary>
        private void timerOnTop_Tick(object sender, EventArgs e)
        {
            if (formTop)
            {
                if (base.WindowState == FormWindowState.Normal)
                {
                    base.WindowState = FormWindowState.Minimized;
                    base.WindowState = FormWindowState.Normal;
                    windowstateMem = "nor";
                }
                if (base.WindowState == FormWindowState.Maximized)
                {
                    base.WindowState = FormWindowState.Minimized;
                    base.WindowState = FormWindowState.Maximized;
                    windowstateMem = "max";
                }
                if (base.WindowState == FormWindowState.Minimized)
                {
                    if (windowstateMem == "nor")
                    {
                        base.WindowState = FormWindowState.Normal;
                    }
                    if (windowstateMem == "max")
                    {
                        base.WindowState = FormWindowState.Maximized;
                    }
                }
                formTop = false;
            }
        }

        /// <summary>
        /// Disposes the designer's components container, which owns the timers, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top header panel with the clock, airport title and status labels, a
        /// filling panel holding dataGridView1 and a hidden dataGridView2 docked at the bottom, 13
        /// read-only columns of which Course is hidden, and the timer and event wiring.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Traffic));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Due = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Airline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Flight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.From = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Runway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aircraft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Registration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Altitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Course = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer11 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer33 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAirport = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timerOnTop = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Yellow;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.MidnightBlue;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Due,
            this.Airline,
            this.Flight,
            this.From,
            this.Remarks,
            this.Gate1,
            this.Runway,
            this.Aircraft,
            this.Registration,
            this.Dist,
            this.Altitude,
            this.Speed,
            this.Course});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.Color.DarkBlue;
            this.dataGridView1.Location = new System.Drawing.Point(0, 100);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Yellow;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridView1.Size = new System.Drawing.Size(984, 862);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            // 
            // Due
            // 
            this.Due.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle18.Format = "t";
            dataGridViewCellStyle18.NullValue = null;
            this.Due.DefaultCellStyle = dataGridViewCellStyle18;
            this.Due.FillWeight = 109.844F;
            this.Due.Frozen = true;
            this.Due.HeaderText = "Due";
            this.Due.MinimumWidth = 60;
            this.Due.Name = "Due";
            this.Due.ReadOnly = true;
            this.Due.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Due.Width = 60;
            // 
            // Airline
            // 
            this.Airline.FillWeight = 106.7052F;
            this.Airline.HeaderText = "Airline";
            this.Airline.MinimumWidth = 140;
            this.Airline.Name = "Airline";
            this.Airline.ReadOnly = true;
            this.Airline.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Flight
            // 
            this.Flight.FillWeight = 101.1415F;
            this.Flight.HeaderText = "Flight";
            this.Flight.MinimumWidth = 50;
            this.Flight.Name = "Flight";
            this.Flight.ReadOnly = true;
            this.Flight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // From
            // 
            this.From.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.LightBlue;
            this.From.DefaultCellStyle = dataGridViewCellStyle19;
            this.From.FillWeight = 197.9696F;
            this.From.HeaderText = "From";
            this.From.MinimumWidth = 100;
            this.From.Name = "From";
            this.From.ReadOnly = true;
            this.From.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Remarks
            // 
            this.Remarks.FillWeight = 94.08856F;
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.MinimumWidth = 110;
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            this.Remarks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Gate1
            // 
            this.Gate1.HeaderText = "Gate";
            this.Gate1.MinimumWidth = 50;
            this.Gate1.Name = "Gate1";
            this.Gate1.ReadOnly = true;
            this.Gate1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Runway
            // 
            this.Runway.FillWeight = 90.66777F;
            this.Runway.HeaderText = "Rw";
            this.Runway.MinimumWidth = 50;
            this.Runway.Name = "Runway";
            this.Runway.ReadOnly = true;
            this.Runway.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Aircraft
            // 
            this.Aircraft.FillWeight = 86.87985F;
            this.Aircraft.HeaderText = "Aircraft";
            this.Aircraft.MinimumWidth = 140;
            this.Aircraft.Name = "Aircraft";
            this.Aircraft.ReadOnly = true;
            this.Aircraft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Registration
            // 
            this.Registration.FillWeight = 84.61986F;
            this.Registration.HeaderText = "Registr.";
            this.Registration.MinimumWidth = 80;
            this.Registration.Name = "Registration";
            this.Registration.ReadOnly = true;
            this.Registration.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Dist
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle20.Format = "N1";
            dataGridViewCellStyle20.NullValue = null;
            this.Dist.DefaultCellStyle = dataGridViewCellStyle20;
            this.Dist.FillWeight = 92.36877F;
            this.Dist.HeaderText = "Distance";
            this.Dist.MinimumWidth = 60;
            this.Dist.Name = "Dist";
            this.Dist.ReadOnly = true;
            this.Dist.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Altitude
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle21.Format = "N0";
            dataGridViewCellStyle21.NullValue = null;
            this.Altitude.DefaultCellStyle = dataGridViewCellStyle21;
            this.Altitude.FillWeight = 82.58676F;
            this.Altitude.HeaderText = "Altitude";
            this.Altitude.MinimumWidth = 60;
            this.Altitude.Name = "Altitude";
            this.Altitude.ReadOnly = true;
            this.Altitude.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Speed
            // 
            this.Speed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.Speed.DefaultCellStyle = dataGridViewCellStyle22;
            this.Speed.FillWeight = 81.7931F;
            this.Speed.HeaderText = "Speed";
            this.Speed.MinimumWidth = 10;
            this.Speed.Name = "Speed";
            this.Speed.ReadOnly = true;
            this.Speed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Speed.Width = 63;
            // 
            // Course
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = null;
            this.Course.DefaultCellStyle = dataGridViewCellStyle23;
            this.Course.FillWeight = 79.00841F;
            this.Course.HeaderText = "Course";
            this.Course.Name = "Course";
            this.Course.ReadOnly = true;
            this.Course.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer11
            // 
            this.timer11.Interval = 2000;
            this.timer11.Tick += new System.EventHandler(this.timer11_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 3000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer33
            // 
            this.timer33.Interval = 2000;
            this.timer33.Tick += new System.EventHandler(this.timer33_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView2);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 100, 0, 0);
            this.panel1.Size = new System.Drawing.Size(984, 962);
            this.panel1.TabIndex = 1;
            // 
            // dataGridView2
            // 
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Yellow;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.Navy;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13});
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView2.GridColor = System.Drawing.Color.DarkBlue;
            this.dataGridView2.Location = new System.Drawing.Point(0, 662);
            this.dataGridView2.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView2.Name = "dataGridView2";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Yellow;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridView2.Size = new System.Drawing.Size(984, 300);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 109.844F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Due";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 106.7052F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Airline";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 130;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 101.1415F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Flight";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.LightBlue;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewTextBoxColumn4.FillWeight = 197.9696F;
            this.dataGridViewTextBoxColumn4.HeaderText = "From";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.FillWeight = 94.08856F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Remarks";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 74;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.FillWeight = 92.32687F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Gate";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.FillWeight = 90.66777F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Rw";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.FillWeight = 86.87985F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Aircraft";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 140;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.FillWeight = 84.61986F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Registration";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTextBoxColumn10.FillWeight = 92.36877F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Distance";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle30.Format = "N0";
            dataGridViewCellStyle30.NullValue = null;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewTextBoxColumn11.FillWeight = 82.58676F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Altitude";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewTextBoxColumn12.FillWeight = 81.7931F;
            this.dataGridViewTextBoxColumn12.HeaderText = "Speed";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 63;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewTextBoxColumn13.FillWeight = 79.00841F;
            this.dataGridViewTextBoxColumn13.HeaderText = "Course";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblAirport);
            this.panel2.Controls.Add(this.lblTime);
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(103);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(100);
            this.panel2.Size = new System.Drawing.Size(984, 100);
            this.panel2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MediumBlue;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Navy;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Yellow;
            this.button1.Location = new System.Drawing.Point(21, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 30);
            this.button1.TabIndex = 5;
            this.button1.Text = "Departures";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Yellow;
            this.label3.Location = new System.Drawing.Point(60, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "label3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Yellow;
            this.label2.Location = new System.Drawing.Point(280, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "label2";
            // 
            // lblAirport
            // 
            this.lblAirport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAirport.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAirport.ForeColor = System.Drawing.Color.Yellow;
            this.lblAirport.Location = new System.Drawing.Point(114, 35);
            this.lblAirport.Name = "lblAirport";
            this.lblAirport.Size = new System.Drawing.Size(736, 32);
            this.lblAirport.TabIndex = 1;
            this.lblAirport.Text = "Arrivels";
            this.lblAirport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.Color.Yellow;
            this.lblTime.Location = new System.Drawing.Point(892, 40);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(80, 30);
            this.lblTime.TabIndex = 2;
            this.lblTime.Text = "label3";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Yellow;
            this.lblDate.Location = new System.Drawing.Point(822, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(150, 20);
            this.lblDate.TabIndex = 1;
            this.lblDate.Text = "label2";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(652, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // timerOnTop
            // 
            this.timerOnTop.Tick += new System.EventHandler(this.timerOnTop_Tick);
            // 
            // Traffic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 962);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Traffic";
            this.Text = "Traffic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Traffic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

/*
 * Shows airport details and moves the simulator aircraft onto a chosen runway or gate of that
 * airport. The geometry helpers give great-circle results: loc stores a point, offset by a
 * distance along a bearing, in the latitude and longitude fields, and CalCourse returns the
 * initial bearing between two points. teleport reads the current sim state through FSUIPC and asks
 * the user to confirm. On Yes it writes position, heading and altitude values into shared MainForm
 * offsets, sets an on-ground flag through SimConnect, and waits for a second confirmation before
 * turning slew off. Its state is spread across instance fields and static MainForm values, which
 * the runway and gate arrays must fill before teleport is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Media;
using System.Management;
using System.Data.SQLite;
using System.Threading;
using Microsoft.FlightSimulator.SimConnect;

namespace NorlaNix
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Designer-style constructor: InitializeComponent builds the controls declared below, so
        /// none of them can be used before it has run.
        /// </summary>
        public Form7()
        {
            InitializeComponent();
        }
        private SQLiteConnection connection;
        //connection with database
        String connectionstring = $"Data Source={currenthPath}pilotlogbook.db; Version =3;";

        /// <summary>
        /// Looks up the open main window by its form name; OpenForms returns null when no form of
        /// that name is open, so f is null in that case.
        /// </summary>
        MainForm f = (MainForm)Application.OpenForms["MainForm"];
        /// <summary>
        /// A fresh Form10 instance is built along with every Form7, whether or not it is ever
        /// shown.
        /// </summary>
        Form10 obj = new Form10();

        string loadingMetar = "Loading Metar.....";

        /// <summary>
        /// Chooses the teleport target: false uses the runway arrays at the given row, true uses
        /// the gate arrays; teleport resets it to false once it has finished or been cancelled.
        /// </summary>
        bool telePortGate = false;
        string Gate = "";

        int alt = 0;

        private string METARdecoded = "";

        bool teleAir = false;
        bool button3Click = false;

        double latAirport = 0.0;
        double lonAirport = 0.0;
        double altitudePlane = 0.0;

        private Stopwatch stopWatch = new Stopwatch();
        bool permissionTeleport = false;
        /// <summary>
        /// Snapshot of the crash setting, taken once when the form's fields are initialized, not
        /// refreshed later.
        /// </summary>
        byte crashMem = MainForm.crash.Value;
        /// <summary>
        /// Holds the pause value read at the start of teleport, so the cancel path can restore
        /// exactly that value.
        /// </summary>
        Int16 pausMem = 0;

        //Teleport variabls
        private static string currenthPath;
        /// <summary>
        /// Created inside teleport on each confirmed move; it stays unassigned if SimConnect
        /// construction throws.
        /// </summary>
        private SimConnect my_simconnect = null;

        private string output;
        private int response;
        /// <summary>
        /// Window message id handed to SimConnect at creation (WM_USER plus 2), through which the
        /// sim's notifications are posted to this form's handle.
        /// </summary>
        private const int WM_USER_SIMCONNECT = 0x0402;

        int elevSC = 11;

        /// <summary>
        /// Departure and destination details are copied from MainForm's statics once, at
        /// construction; later changes in MainForm are not seen here.
        /// </summary>
        string DepName = MainForm.DepName;
        string DesName = MainForm.DesName;
        string DepCity = MainForm.DepCity;
        string DesCity = MainForm.DesCity;
        string DepCountry = MainForm.DepCountry;
        string DesCountry = MainForm.DesCountry;
        string country = "";
        string city = "";
        double elevDep = MainForm.elevDep;
        double elevDes = MainForm.elevDes;
        double latitude = 0.0;
        double longitude = 0.0;
        /// <summary>
        /// Magnetic variation in degrees; loc and teleport add it to headings and bearings before
        /// use.
        /// </summary>
        double magvar = 0.0;
        /// <summary>
        /// Sized to MainForm.allAirports at construction, so each entry can hold one airport's
        /// distance or ICAO code.
        /// </summary>
        double[] distanceWs = new double[MainForm.allAirports];
        string[] icaoWs = new string[MainForm.allAirports];
        /// <summary>
        /// Per-runway tables with one row per runway; teleport reads column 1 of info (runway id in
        /// the log), column 4 of hdg, column 15 of rwlat and column 16 of rwlon for the row it is
        /// given.
        /// </summary>
        string[,] info = new string[20, 20];
        double[,] rwlat = new double[20, 20];
        double[,] rwlon = new double[20, 20];
        double[,] hdg = new double[20, 20];

        /// <summary>
        /// Elevation in feet for the teleport target; teleport converts it to meters before writing
        /// the altitude offset.
        /// </summary>
        double elev = 0;
        double elevTeleport = 0;
        int count = 0;
        int county = 0;
        bool icaofind = false;
        bool start = true;
        double distance = 0.0;

        /// <summary>
        /// Folder of the running executable, set per instance; separate from the static
        /// currenthPath.
        /// </summary>
        string currentPath = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// Designer-managed controls; most labels form a grid of runway rows (heading, ILS, length,
        /// width, surface, elevation, lights) plus radio frequencies and METAR text.
        /// </summary>
        private GroupBox groupBox1;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label lblilsf2;
        private Label lblilsf1;
        private Label lblHdg2;
        private Label lblHdg1;
        private Label lblRw2;
        private Label lblRw1;
        private Label label11;
        private Label lblCountry;
        private Label lblCity;
        private Label lblName;
        private Label lblicao;
        private Label lblSurface2;
        private Label lblSurface1;
        private Label lblRwLen2;
        private Label lblRwLen1;
        private Label lblilsId2;
        private Label lblilsId1;
        private Label lblGls2;
        private Label lblGls1;
        private Label lblSurface10;
        private Label lblSurface9;
        private Label lblRwLen10;
        private Label lblRwLen9;
        private Label lblilsId10;
        private Label lblilsId9;
        private Label lblGls10;
        private Label lblGls9;
        private Label lblilsf10;
        private Label lblilsf9;
        private Label lblHdg10;
        private Label lblHdg9;
        private Label lblRw10;
        private Label lblRw9;
        private Label lblSurface8;
        private Label lblSurface7;
        private Label lblRwLen8;
        private Label lblRwLen7;
        private Label lblilsId8;
        private Label lblilsId7;
        private Label lblGls8;
        private Label lblGls7;
        private Label lblilsf8;
        private Label lblilsf7;
        private Label lblHdg8;
        private Label lblHdg7;
        private Label lblRw8;
        private Label lblRw7;
        private Label lblSurface6;
        private Label lblSurface5;
        private Label lblRwLen6;
        private Label lblRwLen5;
        private Label lblilsId6;
        private Label lblilsId5;
        private Label lblGls6;
        private Label lblGls5;
        private Label lblilsf6;
        private Label lblilsf5;
        private Label lblHdg6;
        private Label lblHdg5;
        private Label lblRw6;
        private Label lblRw5;
        private Label lblSurface4;
        private Label lblSurface3;
        private Label lblRwLen4;
        private Label lblRwLen3;
        private Label lblilsId4;
        private Label lblilsId3;
        private Label lblGls4;
        private Label lblGls3;
        private Label lblilsf4;
        private Label lblilsf3;
        private Label lblHdg4;
        private Label lblHdg3;
        private Label lblRw4;
        private Label lblRw3;
        private Button button1;
        private Label lblSurface14;
        private Label lblGls11;
        private Label lblilsf12;
        private Label lblSurface13;
        private Label lblGls12;
        private Label lblilsf11;
        private Label lblRwLen14;
        private Label lblilsId11;
        private Label lblHdg12;
        private Label lblRwLen13;
        private Label lblilsId12;
        private Label lblHdg13;
        private Label lblHdg11;
        private Label lblHdg14;
        private Label lblilsId14;
        private Label lblRwLen11;
        private Label lblRw12;
        private Label lblRw14;
        private Label lblilsf13;
        private Label lblilsId13;
        private Label lblRwLen12;
        private Label lblRw11;
        private Label lblRw13;
        private Label lblGls14;
        private Label lblilsf14;
        private Label lblSurface11;
        private Label lblGls13;
        private Label lblSurface12;
        private Label label13;
        private Label lblElev;
        private TextBox txtIcao;
        private Button button2;
        private Label label14;
        private Label lblApproach;
        private Label label16;
        private Label lblTower;
        private Label lblGround;
        private Label lblAtis;
        private Label label20;
        private Label label21;
        private Label lblDistance;
        private Label label18;
        private Label label17;
        private Label lblDepartA;
        private Label label19;
        private Label lblArrivelA;
        private Label label15;
        private Label lblDeparture;
        private Button button3;
        private Button button4;
        private System.Windows.Forms.Timer timerForm7;
        private ToolTip toolTip1;
        private Label label22;
        private System.Windows.Forms.Timer timerTeleport;
        private GroupBox groupBox2;
        private Button button5;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        private TextBox txtSpd;
        private Label label24;
        private Label label23;
        private TextBox txtAlt;
        private TextBox txtDis;
        private Label label12;
        private Label lblRws;
        private Label lblRwW14;
        private Label lblRwW13;
        private Label lblRwW11;
        private Label lblRwW12;
        private Label lblRwW10;
        private Label lblRwW9;
        private Label label35;
        private Label lblRwW3;
        private Label lblRwW1;
        private Label lblRwW4;
        private Label lblRwW7;
        private Label lblRwW6;
        private Label lblRwW2;
        private Label lblRwW5;
        private Label lblRwW8;
        private Label lblArrCo;
        private Label lblArrCi;
        private Label lblDepCo;
        private Label lblDepCi;
        private Label label32;
        private Label label30;
        private Label lblMagVar;
        private Label label29;
        private Label lblRwW16;
        private Label lblRwW15;
        private Label lblSurface16;
        private Label lblSurface15;
        private Label lblilsId15;
        private Label lblRwLen16;
        private Label lblilsId16;
        private Label lblRwLen15;
        private Label lblHdg15;
        private Label lblHdg16;
        private Label lblRw16;
        private Label lblilsf15;
        private Label lblRw15;
        private Label lblGls16;
        private Label lblilsf16;
        private Label lblGls15;
        private System.Windows.Forms.Timer timerFormOpen;
        private Label label49;
        private Label lblElev16;
        private Label lblElev15;
        private Label lblElev14;
        private Label lblElev13;
        private Label lblElev11;
        private Label lblElev12;
        private Label lblElev10;
        private Label lblElev9;
        private Label lblElev3;
        private Label lblElev1;
        private Label lblElev4;
        private Label lblElev7;
        private Label lblElev6;
        private Label lblElev2;
        private Label lblElev5;
        private Label lblElev8;
        private Label lblHeading;
        private Label lblHead;
        private Label lblTower4;
        private Label lblTower3;
        private Label lblTower2;
        private Label lblTower6;
        private Label lblTower5;
        private Label label34;
        private Label label36;
        private Label label38;
        private Label lblUnicom;
        private Label label33;
        private Label lblClearTax3;
        private Label lblClearTax2;
        private Label lblClearTax;
        private Label lblClearance3;
        private Label lblCentre3;
        private Label lblClearance2;
        private Label lblCentre2;
        private Label lblClearance;
        private Label lblCentre;
        private Label lblApproach6;
        private Label lblApproach5;
        private Label lblApproach4;
        private Label lblApproach3;
        private Label lblApproach2;
        private Label lblDeparture6;
        private Label lblDeparture5;
        private Label lblDeparture4;
        private Label lblDeparture3;
        private Label lblDeparture2;
        private Label lblGround6;
        private Label lblGround5;
        private Label lblGround4;
        private Label lblGround3;
        private Label lblGround2;
        private Label label54;
        private Label lblVasi16;
        private Label lblVasi15;
        private Label lblVasi14;
        private Label lblVasi13;
        private Label lblVasi11;
        private Label lblVasi12;
        private Label lblVasi10;
        private Label lblVasi1;
        private Label lblVasi3;
        private Label lblVasi9;
        private Label lblVasi4;
        private Label lblVasi2;
        private Label lblVasi7;
        private Label lblVasi5;
        private Label lblVasi8;
        private Label lblVasi6;
        private Label label31;
        private Label lblStro16;
        private Label lblStro15;
        private Label lblStro12;
        private Label lblStro14;
        private Label lblStro11;
        private Label lblStro13;
        private Label lblStro1;
        private Label lblStro2;
        private Label lblStro8;
        private Label lblStro10;
        private Label lblStro7;
        private Label lblStro4;
        private Label lblStro9;
        private Label lblStro6;
        private Label lblStro3;
        private Label lblStro5;
        private Label lblQuerryAirports;
        private ComboBox cbAirports;
        private Label lblDateDesLast;
        private Label lblDateDesFirst;
        private Label lblDateDepLast;
        private Label lblDateDepFirst;
        private Label label39;
        private Label label37;
        private RichTextBox richMetar;
        private Label label40;
        private Button btnFlightAware;
        private Button btnFltPlan;
        private Button btnSkyVector;
        private Button btnGoogleEarth;
        private Button btnSimBrief;
        private Label lblGates;
        private ComboBox cbGates;
        private IContainer components = null;
        
        /// <summary>
        /// Degree to radian conversion: 180 becomes π.
        /// </summary>
        private double toRadian(double val)
        {
            return (Math.PI / 180) * val;
        }
        private double toDegree(double val)
        {
            return (180 / Math.PI) * val;
        }

        /// <summary>
        /// Destination-point formula on a sphere of radius 6378.1 km; the result goes into the
        /// latitude and longitude fields, not a return value.
        /// </summary>
        public void loc(double lat1, double lon1, double d, double brng)
        {
            double R = 6378.1;

            // Distance arrives in nautical miles and becomes kilometers via 1.852; the sign flip
            // moves the point opposite to the bearing, e.g. d = 2 gives −3.704 km, a point 2 nm
            // behind the start along that heading.
            d = (d * -1) * 1.852;
            // Bearing is shifted by magvar and then converted to radians; the trig below needs
            // radians throughout.
            brng = brng + magvar;
            brng = (Math.PI / 180) * brng;

            lat1 = toRadian(lat1);
            lon1 = toRadian(lon1);

            double lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(d / R) + Math.Cos(lat1)
            * Math.Sin(d / R) * Math.Cos(brng));

            // Longitude is not wrapped, so a result past ±180° stays outside that range after
            // conversion back to degrees.
            double lon2 = lon1 + Math.Atan2(Math.Sin(brng) * Math.Sin(d / R)
           * Math.Cos(lat1), Math.Cos(d / R) - Math.Sin(lat1) * Math.Sin(lat2));

            latitude = toDegree(lat2);
            longitude = toDegree(lon2);
        }
        /// <summary>
        /// Initial great-circle course from point 1 to point 2 in degrees, normalized to 0 up to
        /// but not including 360.
        /// </summary>
        public static double CalCourse(double lat1, double long1, double lat2, double long2)
        {
            double Lat1 = (lat1 * Math.PI / 180);
            double Lon1 = (long1 * Math.PI / 180);
            double Lat2 = (lat2 * Math.PI / 180);
            double Lon2 = (long2 * Math.PI / 180);

            // When the east-west term is exactly zero (same meridian), the course is 0 if point 2
            // lies further north, otherwise 180; identical points therefore give 180.
            if ((Math.Cos(Lat2) * Math.Sin(Lon2 - Lon1)) == 0)
                if (Lat2 > Lat1)
                    return 0;
                else
                    return 180;
            else
            {
                double brngg = Math.Atan2(Math.Cos(Lat2) * Math.Sin(Lon2 - Lon1), Math.Sin(Lat2) * Math.Cos(Lat1) - Math.Sin(Lat1) * Math.Cos(Lat2) * Math.Cos(Lon2 - Lon1));
                // Adding 360 before the modulo folds atan2's negative results: from (0,0) to (0,1)
                // atan2 gives 90°, but to (0,−1) it gives −90°, which becomes 270.
                return (((brngg * 180 / Math.PI) + 360) % 360);
            }
        }

        /// <summary>
        /// The count parameter selects the runway or gate row and hides the count field; the reset
        /// at the end affects only this local copy.
        /// </summary>
        public void teleport(int count)
        {
            // Refreshes the FSUIPC offsets so the pause value read next is current; the writes
            // queued below are sent on a later Process call.
            FSUIPC.FSUIPCConnection.Process();
            pausMem = MainForm.PauseR.Value;
            MainForm.PauseW.Value = 0;

            if (MainForm.simversion == "FS2020" | MainForm.simversion != "FS2020")
            {
                
                string rw = "Runway: ";
                string txt2 = "";
                string timeLog = DateTime.Now.ToString("HH:mm:ss");

                // Avoids repeating the city in the confirmation text when the airport name already
                // contains it.
                if (Name.Contains(city))
                {
                    txt2 = Name + "\n";
                }
                else
                {
                    txt2 = city + "\n" + Name + "\n";
                }

                if (telePortGate == false)
                {
                    // Log path is relative to the working directory; AppendAllText creates the
                    // file but throws if the temp folder does not exist.
                    File.AppendAllText(@"temp\Log.txt", timeLog + " Teleport to: " + lblicao.Text + " - RW: " + info[count, 1] + Environment.NewLine);
                    rw = rw + info[count, 1];
                    File.AppendAllText(@"temp\Log.txt", timeLog + " Teleport: " + Form4.takeOffActive.ToString() + " " + Form4.teleportrw + Environment.NewLine);
                }
                else
                {
                    File.AppendAllText(@"temp\Log.txt", timeLog + " Teleport to: " + lblicao.Text + " - Gate: " + Gate + Environment.NewLine);
                    rw = "Gate: ";
                    rw = rw + Gate;
                    
                }

                if (telePortGate == false | telePortGate == true)
                {
                   

                    // First confirmation; the ownerless TopMost form keeps the dialog above the
                    // simulator window.
                    DialogResult result = MessageBox.Show(new Form { TopMost = true }, "Your Aircraft will be moved to:\n\n" + lblicao.Text + "\n" + txt2 + "\n" + rw, "Teleporting Aircraft", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    
                    MainForm.simrate.Value = 256;//to prevent red Lights
                    if (result == DialogResult.Yes)
                    {
                        MainForm.Buttonlog("teleportrunway");

                        File.AppendAllText(@"temp\Log.txt", timeLog + " User confirm Teleport " + Environment.NewLine);

                        // Zeroes speed, pitch and bank and turns slew on, so the aircraft does not
                        // carry motion into the new position.
                        MainForm.Asg.Value = 0;
                       MainForm.Ias.Value = 0;
                       MainForm.Pitch2.Value = 0;
                       MainForm.BankR.Value = 0;
                       MainForm.slew.Value = 1;

                        double trueHeading = 0.0;
                        // 2^32, the number of units one full circle is split into for the heading
                        // value written below.
                        double calculation = (4294967296.0);
                        
                            
                        timeLog = DateTime.Now.ToString("HH:mm:ss");
                            
                            if (telePortGate == false)
                            {
                                teleportRwGate = true;
                                teleportrw = true;

                                // Adds magvar to the runway heading and folds the result into
                                // range: 355 with magvar 10 gives 365, reduced to 5; 5 with magvar
                                // −10 gives −5, raised to 355. Exactly 360 is left unchanged.
                                trueHeading = hdg[count, 4] + magvar;

                                if (trueHeading < 0)
                                {
                                    trueHeading = trueHeading + 360;
                                }
                                if (trueHeading > 360)
                                {
                                    trueHeading = trueHeading - 360;
                                }

                                File.AppendAllText(@"temp\Log.txt", timeLog + " Mag Heading: " + trueHeading.ToString()  + "  True Heading: " + hdg[count, 4].ToString() + Environment.NewLine);

                            // Latitude and longitude are divided by fixed scale factors into
                            // 64-bit integers; the longitude factor is 360 over 2^32·2^64.
                            MainForm.latTeleport.Value = Convert.ToInt64(rwlat[count, 15] / 2.0951091487837895E-15);
                            MainForm.lonTeleport.Value = Convert.ToInt64(rwlon[count, 16] / (360.0 / (calculation * 65536.0 * 65536.0)));
                            // Heading in 2^32 units minus one, wrapped by adding and taking modulo
                            // 2^32: 90° gives 1073741824 − 1 = 1073741823; 0° gives −1, which
                            // wraps to 4294967295 and so fits UInt32.
                            MainForm.hdgTeleport.Value = Convert.ToUInt32((Math.Round(trueHeading / (360.0 / calculation)) - 1 + calculation) % calculation);


                        }
                        if (telePortGate == true)
                        {
                            teleportRwGate = true;
                            teleportrw = false;

                            // Gate positions come from the gate arrays at the same row and are
                            // used as given, with no magvar added.
                            trueHeading = GateHdg[count];

                            File.AppendAllText(@"temp\Log.txt", timeLog + " Gate True Heading: " + trueHeading.ToString()  + Environment.NewLine);

                            MainForm.latTeleport.Value = Convert.ToInt64(GateLat[count] / 2.0951091487837895E-15);
                            MainForm.lonTeleport.Value = Convert.ToInt64(GateLon[count] / (360.0 / (calculation * 65536.0 * 65536.0)));
                            MainForm.hdgTeleport.Value = Convert.ToUInt32((Math.Round(trueHeading / (360.0 / calculation)) - 1 + calculation) % calculation);
                        }

                        // The timer starts before the blocking dialogs below; WinForms timers keep
                        // ticking while a MessageBox runs its modal loop.
                        timerTeleport.Start();
                        count = 0;
                        try
                        {
                            // Opens a SimConnect client bound to this form's handle and registers
                            // one FLOAT64 field for the on-ground flag; any exception here is
                            // swallowed, and the move still goes ahead without that flag.
                            my_simconnect = new SimConnect("SetData", this.Handle, WM_USER_SIMCONNECT, null, 0);
                            my_simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "SIM SHOULD SET ON GROUND", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                            my_simconnect.RegisterDataDefineStruct<Struct1>(DEFINITIONS.Struct1);
                        }
                        catch
                        {

                        }
                        MainForm.PauseW.Value = 0;
                        if (MainForm.simversion == "FS2020" | MainForm.simversion != "FS2020")
                        {
                            MainForm.PauseW.Value = 0;
                            // Elevation in feet becomes meters by dividing by 3.2808399, then
                            // rounds: 1000 ft gives 304.8, written as 305.
                            MainForm.altTeleport.Value = Convert.ToInt32(Math.Round(elev / 3.2808399));
                            try
                            {
                                Struct1 dummy;
                                dummy = new Struct1();
                                dummy.onGround = 1.0;
                                // Sets the on-ground flag on the user aircraft; if the client was
                                // not created, the call throws and the catch lets the teleport
                                // continue.
                                my_simconnect.SetDataOnSimObject(DEFINITIONS.Struct1, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, dummy);
                            }
                            catch
                            {

                            }

                            string tr = "Treshold and Runway are";
                            if (telePortGate == true)
                                tr = "Gate is";

                            // Blocks until the user confirms the scenery has loaded; slew stays on
                            // until then, keeping the aircraft held at the new position.
                            MessageBox.Show(new Form { TopMost = true }, "Click OK when the " + tr +" Clearly visible and displayed properly." +
                                "\nThis can take some time.\n\nWhen you click to soon the Aircraft could be crash on the ground.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            timeLog = DateTime.Now.ToString("HH:mm:ss");
                            File.AppendAllText(@"temp\Log.txt", timeLog + " User cliked ok " + Environment.NewLine);
                            // After OK, timers stop and slew is cleared so the aircraft is
                            // released at the new spot; teleportAircraft signals the completed
                            // move to other code that reads it.
                            stopWatch.Stop();
                            timerTeleport.Stop();
                            MainForm.Ias.Value = 0;
                            MainForm.slew.Value = 0;
                            MainForm.PauseW.Value = 0;
                            MainForm.Ias.Value = 0;
                        teleportAircraft = true;
                            permissionTeleport = false;
                            telePortGate = false;


                        }
                        else
                        {
                            MainForm.PauseW.Value = pausMem;
                        }

                        // Runs after the confirmed path, so permissionTeleport ends true even
                        // though it was set false a few lines earlier.
                        permissionTeleport = true;
                    }
                    else
                    {
                        // Cancel path: turns slew off, restores the saved pause value and sim
                        // rate, and resets gate mode so the next call targets runways by default.
                        MainForm.slew.Value = 0;
                        MainForm.PauseW.Value = pausMem;
                        MainForm.simrate.Value = 256;
                        telePortGate = false;
                        File.AppendAllText(@"temp\Log.txt", timeLog + " User canceled Teleport to " + rw + Environment.NewLine);
                    }
                }
            }
        }
    }
}

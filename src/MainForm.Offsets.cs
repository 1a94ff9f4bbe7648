/*
 * Declares the shared static state of MainForm: a large set of FSUIPC Offset fields that each map
 * a typed value onto an address in the FSUIPC data area, plus plain static fields for settings,
 * airport and waypoint lookups, failure flags and window layout. The fields are static with
 * initializers, so every Offset is created once when the MainForm type initializes, and the FSUIPC
 * client library registers each one with its group as it is constructed. Offsets with no group
 * name refresh only when FSUIPCConnection.Process() runs with no argument. The named groups
 * "Saveflight", "Loadflight", "ICAO" and "Message" move only on their own Process call. Many
 * fields share an address or overlap, so they show the same bytes under different names and types.
 */
using System;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO.Compression;
using System.Speech.Synthesis;
using System.Windows.Forms.VisualStyles;

using FSUIPC;

using Microsoft.FlightSimulator.SimConnect;


namespace NorlaNix
{
    public partial class MainForm : Form
    {
        // Command line profiles
        private static bool permissionLogbutton = true;
        public static string aProfile = "";
        /// <summary>
        /// Each key=value string and its show flag are separate fields with different starting
        /// values: showpdf and showlog start true while their strings end in "no". Reading one
        /// tells nothing about the other, so code that changes one must set the other itself.
        /// </summary>
        public static string pdf = "pdf=no";
        public static string pic = "pic=no";
        public static string log = "log=no";
        public static string sim = "sim=no";
        public static bool showpdf = true;
        public static bool showpic = false;
        public static bool showlog = true;
        public static bool showsim = false;
        public static string ipFScom = "";
        /// <summary>
        /// Offset&lt;T&gt; takes its byte count from T: this double reads 8 bytes from 0x2DF0 to
        /// 0x2DF7, a short reads 2 and an sbyte 1. It has no group name, so it is in the default
        /// group and changes only when Process() runs without an argument.
        /// </summary>
        public static Offset<double> Visibility = new Offset<double>(0x2DF0);
        public static Offset<short> VisibilityNM = new Offset<short>(0x04C0);
        /// <summary>
        /// Int16 is signed, so values run from -32768 to 32767; a raw 0xFFFF reads as -1.
        /// </summary>
        public static Offset<Int16> Temperature = new Offset<Int16>(0x0E8C);
        public static Offset<Int16> Runwayheading = new Offset<Int16>(0x0870);
        /// <summary>
        /// sbyte gives -128 to 127, unlike the byte fields, which give 0 to 255 for the same raw
        /// bits; a raw 0x80 reads as -128 here.
        /// </summary>
        public static Offset<sbyte> Locneedle = new Offset<sbyte>(0x0C48);
        public static Offset<Int16> Glideslope = new Offset<Int16>(0x0872);
        public static Offset<sbyte> Glideneedle = new Offset<sbyte>(0x0C49);
        public static Offset<Int16> NavIls = new Offset<Int16>(0x0350);
        public static Offset<Int16> NavIls2 = new Offset<Int16>(0x0352);
        /// <summary>
        /// Savingflight and Loadingflight both sit at 0x3F00 in the default group, so one Process()
        /// reads the same two bytes into both fields.
        /// </summary>
        public static Offset<Int16> Savingflight = new Offset<Int16>(0x3F00);
        /// <summary>
        /// The first argument is a group name, so this field moves only on Process("Saveflight").
        /// Its 252 bytes span 0x3F04 to 0x3FFF (0x3F04 + 0xFC = 0x4000). Loadflight covers the same
        /// span in its own group, and fligh covers it in the default group with 256 bytes.
        /// </summary>
        public static Offset<string> Saveflight = new Offset<string>("Saveflight", 0x3F04, 252);
        public static Offset<int> SurfaceCond = new Offset<int>(0x31EC);
        public static Offset<double> Omarkerlat = new Offset<double>(0x1118);
        public static Offset<double> Omarkerlon = new Offset<double>(0x111C);
        public static Offset<double> Mmarkerlat = new Offset<double>(0x110C);
        public static Offset<double> Mmarkerlon = new Offset<double>(0x1110);
        public static Offset<double> Imarkerlat = new Offset<double>(0x1100);
        public static Offset<double> Imarkerlon = new Offset<double>(0x1104);
        public static Offset<Int16> OmarkerActive = new Offset<Int16>(0x0BB0);
        public static Offset<Int16> MmarkerActive = new Offset<Int16>(0x0BAE);
        public static Offset<Int16> ImarkerActive = new Offset<Int16>(0x0BAC);
        public static Offset<byte> PrecipRate = new Offset<byte>(0x04CB);
        public static Offset<byte> PrecipCond = new Offset<byte>(0x04CC);
        public static Offset<byte> cloud = new Offset<byte>(0x04CE);
        public static Offset<Int32> PushBack = new Offset<Int32>(0x31F0);
        public static Offset<Int16> DewPoint = new Offset<Int16>(0x04C8);

        /// <summary>
        /// Strings are fixed-length: 8 bytes from 0x60A4 end at 0x60AB, just before latWayP at
        /// 0x60AC.
        /// </summary>
        public static Offset<string> NameWayPoint = new Offset<string>(0x60A4, 8);
        /// <summary>
        /// Covers 0x6081 to 0x6088; latPrevWayP starts at 0x608C, so the three bytes in between
        /// belong to no field here.
        /// </summary>
        public static Offset<string> PrevNameWayPoint = new Offset<string>(0x6081, 8);
        public static Offset<double> DisWayPoint = new Offset<double>(0x6048);
        public static Offset<double> Dis2WayPoints = new Offset<double>(0x60F4);
        public static Offset<double> latPrevWayP = new Offset<double>(0x608C);
        public static Offset<double> lonPrevWayP = new Offset<double>(0x6094);
        public static Offset<double> latWayP = new Offset<double>(0x60AC);
        public static Offset<double> lonWayP = new Offset<double>(0x60B4);
        public static Offset<byte> RwWayPoint = new Offset<byte>(0x6108);
        /// <summary>
        /// ApproachName covers 0x6140 to 0x6147 and ApproachTrans covers 0x6154 to 0x615B;
        /// ApproachType starts at 0x6160.
        /// </summary>
        public static Offset<string> ApproachName = new Offset<string>(0x6140, 8);
        public static Offset<string> ApproachTrans = new Offset<string>(0x6154, 8);
        public static Offset<Int32> ApproachType = new Offset<Int32>(0x6160);
        public static Offset<Int32> ApproachMode = new Offset<Int32>(0x60FC);
        public static Offset<Int32> totalWayPoints = new Offset<Int32>(0x6120);
        public static Offset<Int32> countWayPoints = new Offset<Int32>(0x616C);

        public static Offset<string> icaoNearWeather = new Offset<string>(0x0E80, 4);

        /// <summary>
        /// Six 4-byte strings in a 20-byte stride: 0x0658, 0x066C (0x0658 + 0x14), 0x0680 and on to
        /// 0x06BC.
        /// </summary>
        public static Offset<string> icaoNear = new Offset<string>(0x0658, 4);
        public static Offset<string> icaoNear1 = new Offset<string>(0x066C, 4);
        public static Offset<string> icaoNear2 = new Offset<string>(0x0680, 4);
        public static Offset<string> icaoNear3 = new Offset<string>(0x0694, 4);
        public static Offset<string> icaoNear4 = new Offset<string>(0x06A8, 4);
        public static Offset<string> icaoNear5 = new Offset<string>(0x06BC, 4);

        /// <summary>
        /// Each distance sits 0x10 into the same 20-byte stride as its string: 0x0658 + 0x10 =
        /// 0x0668, and 0x066C + 0x10 = 0x067C. icaoNearalt (0x0664) is declared only for the first
        /// entry.
        /// </summary>
        public static Offset<float> icaoNeardist = new Offset<float>(0x0668);
        public static Offset<float> icaoNear1dist = new Offset<float>(0x067C);
        public static Offset<float> icaoNear2dist = new Offset<float>(0x0690);
        public static Offset<float> icaoNear3dist = new Offset<float>(0x06A4);
        public static Offset<float> icaoNear4dist = new Offset<float>(0x06B8);
        public static Offset<float> icaoNear5dist = new Offset<float>(0x06CC);

        /// <summary>
        /// Six 15-byte strings spaced 0x28 (40) bytes apart, from 0xF096 to 0xF15E. Each lies
        /// inside slot1's range (0xF080 to 0xFF7F), so after a Process() the same bytes appear both
        /// here and inside slot1.Value.
        /// </summary>
        public static Offset<string> ai1 = new Offset<string>(0xF096, 15);
        public static Offset<string> ai2 = new Offset<string>(0xF0BE, 15);
        public static Offset<string> ai3 = new Offset<string>(0xF0E6, 15);
        public static Offset<string> ai4 = new Offset<string>(0xF10E, 15);
        public static Offset<string> ai5 = new Offset<string>(0xF136, 15);
        public static Offset<string> ai6 = new Offset<string>(0xF15E, 15);
        /// <summary>
        /// The float pairs follow the same 40-byte spacing: 0xF084 and 0xF088 sit 4 and 8 bytes
        /// past 0xF080, and the next pair starts at 0xF0AC. Pairs exist only for ai1 to ai3, not
        /// for ai4 to ai6.
        /// </summary>
        public static Offset<float> latAi1 = new Offset<float>(0xF084);
        public static Offset<float> lonAi1 = new Offset<float>(0xF088);
        public static Offset<float> latAi2 = new Offset<float>(0xF0AC);
        public static Offset<float> lonAi2 = new Offset<float>(0xF0B0);
        public static Offset<float> latAi3 = new Offset<float>(0xF0D4);
        public static Offset<float> lonAi3 = new Offset<float>(0xF0D8);



        public static Offset<int> Navlon1 = new Offset<int>(0x864);
        public static Offset<int> Navlat1 = new Offset<int>(0x85C);
        public static Offset<int> Navlat2 = new Offset<int>(0x84C);
        public static Offset<int> Navlat1Check = new Offset<int>(0x874);
        public static Offset<int> Navlon1Check = new Offset<int>(0x878);
        public static Offset<int> Navhold = new Offset<int>(0x7C4);
        public static Offset<int> Apphold = new Offset<int>(0x800);
        public static Offset<int> Bcrhold = new Offset<int>(0x004);
        public static Offset<int> Elevation = new Offset<int>(0x86C);
        // Modern Jets add ons
        public static Offset<byte> HDgF = new Offset<byte>(0x0B69);
        /// <summary>
        /// AsiF, AltF, AttF, VsiF, EngF and PitF use the same addresses as Asi, Alt, Att, Vsi, Eng
        /// and Pit under "systems". Both sets are in the default group, so each refresh reads the
        /// same byte into two fields.
        /// </summary>
        public static Offset<byte> AsiF = new Offset<byte>(0x0B65);
        public static Offset<byte> AltF = new Offset<byte>(0x0B66);
        public static Offset<byte> AttF = new Offset<byte>(0x0B67);
        public static Offset<byte> VsiF = new Offset<byte>(0x0B6E);
        public static Offset<byte> EngF = new Offset<byte>(0x0B6B);
        public static Offset<byte> PitF = new Offset<byte>(0x0B71);
        /// <summary>
        /// Same address as groundTeleport (0x55C); both read the same 4 bytes.
        /// </summary>
        public static Offset<Int32> Ground2 = new Offset<Int32>(0x055C);

        public static Offset<Int32> Surface = new Offset<Int32>(0x31E8);

        public static Offset<Int16> Com1 = new Offset<Int16>(0x034E);

        public static Offset<byte> GearLever737 = new Offset<byte>(0x6576);
        public static Offset<byte> GearLever747 = new Offset<byte>(0x65D8);
        public static Offset<byte> AutoPilotPmdg20737 = new Offset<byte>(0x65E5);
        public static Offset<byte> AutoSpeedPmdg20737 = new Offset<byte>(0x65DC);
        public static Offset<float> FlapPmdg20737 = new Offset<float>(0x660C);
        public static Offset<byte> StrobePmdg20737 = new Offset<byte>(0x65A0);
        public static Offset<byte> WingPmdg20737 = new Offset<byte>(0x65A2);
        /// <summary>
        /// Shares 0x65FD with FlapPmdg737 below; the two names read one byte.
        /// </summary>
        public static Offset<byte> SpoilerArmedPmdg20737 = new Offset<byte>(0x65FD);
        public static Offset<byte> SpoilerExtendedPmdg20737 = new Offset<byte>(0x65FF);


        public static Offset<byte> AutoPilotPmdg737 = new Offset<byte>(0x6537);
        public static Offset<byte> AutoPilotPmdg747 = new Offset<byte>(0x65A9);
        /// <summary>
        /// A 2-byte Int16 covering 0x6570 to 0x6571; AutoSpeedPmdg777 follows immediately at
        /// 0x6572.
        /// </summary>
        public static Offset<Int16> AutoPilotPmdg777 = new Offset<Int16>(0x6570);
        public static Offset<byte> AutoSpeedPmdg737 = new Offset<byte>(0x653C);
        /// <summary>
        /// Same address as AutoSpeedPmdg737 (0x653C), so both fields always hold the same byte
        /// after a refresh.
        /// </summary>
        public static Offset<byte> AutoSpeedPmdg747 = new Offset<byte>(0x653C);
        public static Offset<byte> AutoSpeedPmdg777 = new Offset<byte>(0x6572);
        public static Offset<byte> GearPmdg = new Offset<byte>(0x643C);
        public static Offset<byte> FlapPmdg737 = new Offset<byte>(0x65FD);
        public static Offset<byte> FlapPmdg737Takeoff = new Offset<byte>(0x65F9);
        public static Offset<byte> FlapPmdg747 = new Offset<byte>(0x6C81);
        public static Offset<byte> FlapPmdg777 = new Offset<byte>(0x65B1);
        public static Offset<byte> SpoilerPmdgArm777 = new Offset<byte>(0x65B0);
        public static Offset<byte> SpoilerPmdgArm = new Offset<byte>(0x6558);

        public static Offset<byte> FromTo = new Offset<byte>(0x0C4B);
        public static Offset<byte> GsAlive = new Offset<byte>(0x0C4C);
        public static Offset<byte> LocVor = new Offset<byte>(0x0C4D);
        /// <summary>
        /// A raw block of 3840 bytes, 0xF080 to 0xFF7F (0xF080 + 0xF00 - 1). At the 40-byte spacing
        /// seen in ai1 to ai6, that is 96 blocks. slotN (0xF004) and model (0xF06A) sit just before
        /// it.
        /// </summary>
        public static Offset<byte[]> slot1 = new Offset<byte[]>(0xF080, 3840);
        /// <summary>
        /// 1920 bytes (0x780) from 0xD840 to 0xDFBF.
        /// </summary>
        public static Offset<byte[]> slotC1 = new Offset<byte[]>(0xD840, 1920);

        /// <summary>
        /// Gslot1, GslotN and Gmodel repeat the slot1, slotN and model layout exactly 0x1000 lower:
        /// 0xE080, 0xE004 and 0xE06A against 0xF080, 0xF004 and 0xF06A. GslotC1 (0xD040 + 0x780)
        /// ends at 0xD7BF, just before slotC1 starts.
        /// </summary>
        public static Offset<byte[]> Gslot1 = new Offset<byte[]>(0xe080, 3840);
        public static Offset<byte[]> GslotC1 = new Offset<byte[]>(0xD040, 1920);
        public static Offset<double> gpsAlt = new Offset<double>(0x6020);
        public static Offset<Int32> Ias = new Offset<Int32>(0x02BC);
        public static Offset<Int32> Asg = new Offset<Int32>(0x02B4);
        public static Offset<double> Iasg = new Offset<double>(0x6030);
        public static Offset<double> Throttle = new Offset<double>(0x3AE8);
        public static Offset<double> Dheight = new Offset<double>(0x3428);
        public static Offset<Int32> Vst = new Offset<Int32>(0x030C);
        public static Offset<Int32> Vsp = new Offset<Int32>(0x02C8);
        public static Offset<double> Reverser = new Offset<double>(0x207C);
        public static Offset<Int32> Spoilers = new Offset<Int32>(0x0BD0);
        /// <summary>
        /// A 4-byte float at 0xAF04, directly after the three single bytes ApAddOn1, ApAddOn2 and
        /// AtAddOn at 0xAF01 to 0xAF03.
        /// </summary>
        public static Offset<float> SpoilersAB = new Offset<float>(0xAF04);
        public static Offset<Int32> Spoilersarmed = new Offset<Int32>(0x0BCC);
        /// <summary>
        /// Pitch and Bank are 8-byte doubles. Pitch2 and Pitchf share 0x0578, and Bank2, BankR and
        /// Bankf share 0x057C, so three names read one Int32.
        /// </summary>
        public static Offset<double> Pitch = new Offset<double>(0x2F70);
        public static Offset<Int32> Pitch2 = new Offset<Int32>(0x0578);
        public static Offset<double> Bank = new Offset<double>(0x2F78);
        public static Offset<Int32> Bank2 = new Offset<Int32>(0x057C);
        public static Offset<Int16> ElevTrim = new Offset<Int16>(0x0BC0);
        /// <summary>
        /// Elevator and elevator (below) differ only in case, which C# treats as two fields; both
        /// read 0x0BB2.
        /// </summary>
        public static Offset<Int16> Elevator = new Offset<Int16>(0x0BB2);
        public static Offset<Int32> BankR = new Offset<Int32>(0x057C);
        public static Offset<Int16> Throt = new Offset<Int16>(0x088C);
        /// <summary>
        /// Koll and QNH read the same Int16 at 0x0330.
        /// </summary>
        public static Offset<Int16> Koll = new Offset<Int16>(0x0330);
        public static Offset<Int16> UnitMtrOrFt = new Offset<Int16>(0x0C18);
        /// <summary>
        /// Ialt and AircraftATC read the same Int32 at 0x3324.
        /// </summary>
        public static Offset<Int32> Ialt = new Offset<Int32>(0x3324);
        public static Offset<Int32> Ialt2 = new Offset<Int32>(0x3544);
        public static Offset<Int16> Rud = new Offset<Int16>(0x0BBC);
        public static Offset<Int16> aileron = new Offset<Int16>(0x0BB6);
        public static Offset<Int16> elevator = new Offset<Int16>(0x0BB2);
        public static Offset<byte> phase = new Offset<byte>(0x66666);
        public static Offset<Int16> Fsversion = new Offset<Int16>(0x3308);
        public static Offset<byte> FSversionNumber = new Offset<byte>(0x3124);
        public static Offset<Int16> Fsuipcversion = new Offset<Int16>(0x3306);
        /// <summary>
        /// The 10 bytes run from 0x0238 to 0x0241 and overlap single fields. Index 0 is LocalHour,
        /// 1 LocalMinut, 2 second, 3 zuluHour, 4 zuluMinut and 5 da; 6 to 7 are DayYear and 8 to 9
        /// are Year. So fsLocalDateTime.Value[3] equals zuluHour.Value after the same Process().
        /// </summary>
        public static Offset<byte[]> fsLocalDateTime = new Offset<byte[]>(0x0238, 10);
        /// <summary>
        /// Runs from 0x023B to 0x0244: index 0 is zuluHour, index 8 is weekDay (0x0243) and index 9
        /// is mont (0x0244).
        /// </summary>
        public static Offset<byte[]> fsZuluDateTime = new Offset<byte[]>(0x023B, 10);
        public static Offset<Int16> FsuipcversionLetter = new Offset<Int16>(0x3304);
        public static Offset<Int16> Wideserverversion = new Offset<Int16>(0x3322);
        public static Offset<byte> statusFS = new Offset<byte>(0x3365);
        public static Offset<byte> LoadingstatusFS = new Offset<byte>(0x3364);
        public static Offset<byte> statusFS2020 = new Offset<byte>(0x062B);
        public static Offset<Int16> DayYear = new Offset<Int16>(0x023E);
        public static Offset<Int16> Year = new Offset<Int16>(0x0240);
        /// <summary>
        /// yea and Year read the same two bytes as unsigned and signed. A raw 0x8000 gives 32768 in
        /// yea and -32768 in Year; below 0x8000 the two agree.
        /// </summary>
        public static Offset<ushort> yea = new Offset<ushort>(0x0240);
        /// <summary>
        /// An 8-byte double from 0x0230 to 0x0237, ending just before LocalHour at 0x0238.
        /// </summary>
        public static Offset<double> Absotime = new Offset<double>(0x0230);
        public static Offset<Int16> Parkingbrakes = new Offset<Int16>(0x0BC8);

        public static Offset<byte> weekDay = new Offset<byte>(0x0243);
        public static Offset<byte> mont = new Offset<byte>(0x0244);
        public static Offset<byte> da = new Offset<byte>(0x023D);
        /// <summary>
        /// PauseW and PauseR are two adjacent Int16 addresses, 0x0262 and 0x0264.
        /// </summary>
        public static Offset<Int16> PauseW = new Offset<Int16>(0x0262);
        public static Offset<Int16> PauseR = new Offset<Int16>(0x0264);

        /// <summary>
        /// crash (byte, 0x0832) and Crash (Int16, 0x0840) differ only in case and read different
        /// addresses.
        /// </summary>
        public static Offset<byte> crash = new Offset<byte>(0x0832);
        /// <summary>
        /// Icao and IcaoGpsDes make up the "ICAO" group and move together on Process("ICAO").
        /// IcaoGpsDes reads 5 bytes at 0x6137, and icaoDES reads 4 bytes at the same start in the
        /// default group.
        /// </summary>
        public static Offset<string> Icao = new Offset<string>("ICAO", 0xD004, 5);
        public static Offset<string> IcaoGpsDes = new Offset<string>("ICAO", 0x6137, 5);
        /// <summary>
        /// 256 bytes from 0x3E00 to 0x3EFF; PathAircraft covers 0x3C00 to 0x3CFF, and aircraftName
        /// starts at 0x3D00 between them.
        /// </summary>
        public static Offset<string> Pathexe = new Offset<string>(0x3E00, 256);
        // airline/aircraft data
        public static Offset<string> PathAircraft = new Offset<string>(0x3C00, 256);
        /// <summary>
        /// airlin and genera are consecutive single bytes at 0x0250 and 0x0251.
        /// </summary>
        public static Offset<byte> airlin = new Offset<byte>(0x0250);
        public static Offset<byte> genera = new Offset<byte>(0x0251);
        public static Offset<Int16> simrate = new Offset<Int16>(0x0C1A);
        public static Offset<byte> zuluHour = new Offset<byte>(0x023B);
        public static Offset<byte> zuluMinut = new Offset<byte>(0x023C);
        public static Offset<byte> LocalHour = new Offset<byte>(0x0238);
        public static Offset<byte> LocalMinut = new Offset<byte>(0x0239);
        public static Offset<byte> second = new Offset<byte>(0x023A);
        public static Offset<Int32> howManySta = new Offset<Int32>(0x13FC);
        public static Offset<Int16> Ground = new Offset<Int16>(0x0366);
        // fuel and weight
        public static Offset<double> fuelFlow1 = new Offset<double>(0x0918);
        public static Offset<double> fuelFlow2 = new Offset<double>(0x09B0);
        public static Offset<double> fuelFlow3 = new Offset<double>(0x0A48);
        public static Offset<double> fuelFlow4 = new Offset<double>(0x0AE0);
        public static Offset<Int16> FuelWpG = new Offset<Int16>(0x0AF4);
        public static Offset<Int32> FueltotalCapGal = new Offset<Int32>(0x1240);
        public static Offset<Int32> Fueltotal = new Offset<Int32>(0x1264);
        public static Offset<Int32> FueltotalLBS = new Offset<Int32>(0x126C);
        public static Offset<Int32> MaxGrossW = new Offset<Int32>(0x1334);
        public static Offset<Int32> EmptyW = new Offset<Int32>(0x1330);
        /// <summary>
        /// 0x3BFC directly follows the two Int16 fields Numberflaps (0x3BF8) and NumberflapsAlter
        /// (0x3BFA).
        /// </summary>
        public static Offset<Int32> Payload = new Offset<Int32>(0x3BFC);
        // flight info
        public static Offset<string> icaoDES = new Offset<string>(0x6137, 4);
        public static Offset<string> aircraftName = new Offset<string>(0x3D00, 30);
        /// <summary>
        /// airlineName spans 0x3148 to 0x315F and nameAircraftFligh spans 0x3130 to 0x3147.
        /// aircraftTail (0x313C to 0x3153) overlaps both: its first 12 bytes are the last 12 of
        /// nameAircraftFligh, and its last 12 are the first 12 of airlineName.
        /// </summary>
        public static Offset<string> airlineName = new Offset<string>(0x3148, 24);
        public static Offset<string> nameAircraftFligh = new Offset<string>(0x3130, 24);
        public static Offset<string> aircraftTail = new Offset<string>(0x313C, 24);
        /// <summary>
        /// 256 bytes from 0x0130 to 0x022F, ending right before Absotime at 0x0230.
        /// </summary>
        public static Offset<string> flightpla = new Offset<string>(0x0130, 256);
        /// <summary>
        /// The 256 bytes from 0x3F04 reach 0x4003, four bytes past the 252-byte Saveflight and
        /// Loadflight groups that start at the same address.
        /// </summary>
        public static Offset<string> fligh = new Offset<string>(0x3F04, 256);
        public static Offset<string> lastFlightSaved = new Offset<string>(0x0400, 128);
        public static Offset<float> icaoNearalt = new Offset<float>(0x0664);
        /// <summary>
        /// These sit in a run of 8-byte doubles: lattitudeAircraft 0x6010, longitudeAircraft
        /// 0x6018, gpsAlt 0x6020, Iasg 0x6030, Heading 0x6038, Course 0x6040, DisWayPoint 0x6048.
        /// </summary>
        public static Offset<double> longitudeAircraft = new Offset<double>(0x6018);
        public static Offset<double> lattitudeAircraft = new Offset<double>(0x6010);

        // teleport
        public static Offset<Int32> groundTeleport = new Offset<Int32>(0x55C);
        /// <summary>
        /// The teleport fields pack from 0x558 upward: spd 0x558, ground 0x55C, lat 0x560 to 0x567,
        /// lon 0x568 to 0x56F, altLow 0x570, alt 0x574, then Pitch2 0x578, Bank 0x57C and hdg
        /// 0x580.
        /// </summary>
        public static Offset<Int32> spdTeleport = new Offset<Int32>(0x558);
        public static Offset<long> latTeleport = new Offset<long>(0x560);
        public static Offset<long> lonTeleport = new Offset<long>(0x568);
        /// <summary>
        /// AltChart reads the same Int32 at 0x0574.
        /// </summary>
        public static Offset<Int32> altTeleport = new Offset<Int32>(0x574);
        public static Offset<Int32> altTeleportLow = new Offset<Int32>(0x570);

        /// <summary>
        /// A UInt32 from 0x580 to 0x583, so raw values above 0x7FFFFFFF stay positive.
        /// </summary>
        public static Offset<UInt32> hdgTeleport = new Offset<UInt32>(0x580);
        public static Offset<Int16> slew = new Offset<Int16>(0x05DC);
        public static Offset<double> windD = new Offset<double>(0x2DE0);
        public static Offset<double> windS = new Offset<double>(0x2DE8);
        public static Offset<byte> freeze = new Offset<byte>(0x3541);
        public static Offset<Int32> AircraftATC = new Offset<Int32>(0x3324);
        /// <summary>
        /// latTeleport2 and lonTeleport2 repeat latTeleport and lonTeleport at the same addresses,
        /// so all four refresh from the same bytes.
        /// </summary>
        public static Offset<long> latTeleport2 = new Offset<long>(0x560);
        public static Offset<long> lonTeleport2 = new Offset<long>(0x568);
        // systems
        public static Offset<byte> Asi = new Offset<byte>(0x0B65);
        public static Offset<byte> Alt = new Offset<byte>(0x0B66);
        public static Offset<byte> Att = new Offset<byte>(0x0B67);
        public static Offset<byte> Vsi = new Offset<byte>(0x0B6E);
        public static Offset<byte> Eng = new Offset<byte>(0x0B6B);
        /// <summary>
        /// 0x0AEC is the address named in the comment on the plain double fuelWpG.
        /// </summary>
        public static Offset<Int32> NumEng = new Offset<Int32>(0x0AEC);
        public static Offset<byte> Pit = new Offset<byte>(0x0B71);
        public static Offset<byte> FlapsPos = new Offset<byte>(0x0BFC);
        public static Offset<byte> Flapfail = new Offset<byte>(0x32F8);
        public static Offset<byte> Flapfail2 = new Offset<byte>(0x341A);
        public static Offset<Int16> Flaps = new Offset<Int16>(0x30F0);
        public static Offset<Int16> Numberflaps = new Offset<Int16>(0x3BF8);
        public static Offset<Int16> NumberflapsAlter = new Offset<Int16>(0x3BFA);
        public static Offset<Int32> Flapfull = new Offset<Int32>(0x0BDC);
        /// <summary>
        /// FlapsL (0x30E0) and FlapsR (0x30E4) are 2-byte values 4 bytes apart, so 0x30E2 belongs
        /// to neither.
        /// </summary>
        public static Offset<Int16> FlapsL = new Offset<Int16>(0x30E0);
        public static Offset<Int16> FlapsR = new Offset<Int16>(0x30E4);
        public static Offset<byte> FlapSpeedExceed = new Offset<byte>(0x0B4E);
        public static Offset<byte> GearSpeedExceed = new Offset<byte>(0x0B4F);
        /// <summary>
        /// Gear, GearN, GearR and GearL are contiguous Int32 fields at 0x0BE8, 0x0BEC, 0x0BF0 and
        /// 0x0BF4, ending where FlapsPos starts at 0x0BFC.
        /// </summary>
        public static Offset<Int32> Gear = new Offset<Int32>(0x0BE8);
        public static Offset<Int32> GearN = new Offset<Int32>(0x0BEC);
        public static Offset<Int32> GearR = new Offset<Int32>(0x0BF0);
        public static Offset<Int32> GearL = new Offset<Int32>(0x0BF4);
        /// <summary>
        /// Galt shares 0x31E4 with Galt4. Surface, SurfaceCond and PushBack follow at 0x31E8,
        /// 0x31EC and 0x31F0 in 4-byte steps.
        /// </summary>
        public static Offset<Int32> Galt = new Offset<Int32>(0x31E4);
        public static Offset<ushort> GaltChart = new Offset<ushort>(0x20);
        public static Offset<Int32> Ap = new Offset<Int32>(0x07BC);

        public static Offset<byte> ApAddOn1 = new Offset<byte>(0xAF01);
        public static Offset<byte> ApAddOn2 = new Offset<byte>(0xAF02);
        public static Offset<byte> AtAddOn = new Offset<byte>(0xAF03);

        public static Offset<Int32> At = new Offset<Int32>(0x07DC);

        public static Offset<Int32> Apaltitude = new Offset<Int32>(0x07D4);
        public static Offset<Int32> Apaltitude2 = new Offset<Int32>(0x0798);
        /// <summary>
        /// Two unsigned 16-bit values at 0x0E90 and 0x0E92, so they range from 0 to 65535.
        /// </summary>
        public static Offset<UInt16> Windaircraft = new Offset<UInt16>(0x0E90);
        public static Offset<UInt16> Winddirection = new Offset<UInt16>(0x0E92);
        public static Offset<Int32> ETA = new Offset<Int32>(0x619C);
        public static Offset<Int32> ETE = new Offset<Int32>(0x6198);
        // warning
        public static Offset<byte> Stall = new Offset<byte>(0x036C);
        public static Offset<byte> Overspeed = new Offset<byte>(0x036D);
        // G force
        public static Offset<Int16> GforceTD = new Offset<Int16>(0x11B8);
        /// <summary>
        /// Gforcemax (0x34D0) and Gforcemin (0x34D8) are adjacent 8-byte doubles, with max at the
        /// lower address.
        /// </summary>
        public static Offset<double> Gforcemin = new Offset<double>(0x34D8);
        public static Offset<double> Gforcemax = new Offset<double>(0x34D0);
        public static Offset<Int16> Gforce = new Offset<Int16>(0x11BA);
        public static Offset<Int16> AOA = new Offset<Int16>(0x11BE);
        public static Offset<Int32> Bankf = new Offset<Int32>(0x057C);
        public static Offset<Int32> Pitchf = new Offset<Int32>(0x0578);
        /// <summary>
        /// Aoa (double, 0x2ED0) and AOA (Int16, 0x11BE) differ only in case and read different
        /// addresses.
        /// </summary>
        public static Offset<double> Aoa = new Offset<double>(0x2ED0);
        /// <summary>
        /// The group "Message" plus the true flag make this write-only: Process("Message") writes
        /// the 128 bytes (0x3380 to 0x33FF) and MessageTime without reading them back, and
        /// default-group processing never touches them.
        /// </summary>
        public static Offset<string> Message = new Offset<string>("Message", 0x3380, 128, true);
        public static Offset<Int16> MessageTime = new Offset<Int16>("Message", 0x32FA, true);
        public static Offset<double> Course = new Offset<double>(0x6040);
        public static Offset<Int16> Mheading = new Offset<Int16>(0x02A0);
        public static Offset<double> Heading = new Offset<double>(0x6038);
        public static Offset<Int16> Loadingflight = new Offset<Int16>(0x3F00);
        /// <summary>
        /// Same 252 bytes as Saveflight but in group "Loadflight", so Process("Loadflight") and
        /// Process("Saveflight") each move only their own field.
        /// </summary>
        public static Offset<string> Loadflight = new Offset<string>("Loadflight", 0x3F04, 252);
        public static Offset<Int16> FrameRate = new Offset<Int16>(0x274);
        public static Offset<Int16> slotN = new Offset<Int16>(0xF004);
        public static Offset<Int16> GslotN = new Offset<Int16>(0xe004);
        public static Offset<byte> model = new Offset<byte>(0xF06A);
        public static Offset<byte> Gmodel = new Offset<byte>(0xe06a);
        /// <summary>
        /// Autobrake and AutobrakeAB read the same byte at 0x2F80.
        /// </summary>
        public static Offset<byte> Autobrake = new Offset<byte>(0x2F80);
        public static Offset<byte> AutobrakeAB = new Offset<byte>(0x2F80);
        public static Offset<int> AltChart = new Offset<int>(0x0574);
        public static Offset<short> QNH = new Offset<short>(0x0330);
        public static Offset<short> driftQNH = new Offset<short>(0x04BC);
        public static Offset<short> pressQNH = new Offset<short>(0x0F48);

        public static Offset<Int32> Galt4 = new Offset<Int32>(0x31E4);
        /// <summary>
        /// Galt3 covers 0x0B4C to 0x0B4D; FlapSpeedExceed (0x0B4E) and GearSpeedExceed (0x0B4F)
        /// follow directly.
        /// </summary>
        public static Offset<Int16> Galt3 = new Offset<Int16>(0x0B4C);
        public static Offset<Int16> Brakes = new Offset<Int16>(0x0BC4);
        public static Offset<Int16> Windknots = new Offset<Int16>(0x04D8);

        public static Offset<Int32> lights = new Offset<Int32>(0x0D0C);
        public static Offset<byte> timeofday = new Offset<byte>(0x115E);

        public static Offset<Int16> Engine1Start = new Offset<Int16>(0x0894);
        public static Offset<Int16> Engine2Start = new Offset<Int16>(0x092C);
        public static Offset<Int16> Engine3Start = new Offset<Int16>(0x09C4);
        public static Offset<Int16> Engine4Start = new Offset<Int16>(0x0A5C);
        /// <summary>
        /// Brakingright sits at 0x0C00 and Brakingleft one byte above at 0x0C01.
        /// </summary>
        public static Offset<byte> Brakingleft = new Offset<byte>(0x0C01);
        public static Offset<byte> Brakingright = new Offset<byte>(0x0C00);
        public static Offset<byte> Retractablegear = new Offset<byte>(0x060C);
        /// <summary>
        /// The wheel Int16 fields step by 2 with nose first: 0x0266 nose, 0x0268 left, 0x026A
        /// right. They follow PauseR at 0x0264.
        /// </summary>
        public static Offset<Int16> Wheelleft = new Offset<Int16>(0x0268);
        public static Offset<Int16> Wheelnose = new Offset<Int16>(0x0266);
        public static Offset<Int16> Wheelright = new Offset<Int16>(0x026A);
        /// <summary>
        /// Fsuipc and Wideserverversion read the same Int16 at 0x3322.
        /// </summary>
        public static Offset<Int16> Fsuipc = new Offset<Int16>(0x3322);
        public static Offset<Int16> Crash = new Offset<Int16>(0x0840);

        /// <summary>
        /// Statusfs and statusFS read the same byte at 0x3365, and LoadingstatusFS reads the byte
        /// before it.
        /// </summary>
        public static Offset<byte> Statusfs = new Offset<byte>(0x3365);
        public static Offset<Int32> Replay = new Offset<Int32>(0x0628);
        public static Offset<Int32> Am = new Offset<Int32>(0x07E4);
        public static Offset<Int32> spoilerEquip = new Offset<Int32>(0x078C);
        public static Offset<Int16> reversEquip = new Offset<Int16>(0x333A);

        /// <summary>
        /// From here on the fields are plain process-wide values with no locking; every MainForm
        /// instance and thread sees the same copy.
        /// </summary>
        static bool shutdown = false;
        public static bool backup = false;

        /// <summary>
        /// The plain double fuelWpG and the Offset FuelWpG differ only in case and are unrelated
        /// fields.
        /// </summary>
        public static double fuelWpG = 0.00;//0x0AEC
        public static string gateFlightPlan = "";
        public static bool findwaypoints = false;
        public static string U = "";
        public static string php = ".php";
        public static string NorlaNixPath = "";
        public static double rwMaxlength = 4000.0;
        public static double rwMinlength = 15000.0;
        public static double rwDistance = 300.0;
        public static double rwDistance2 = 400.0;
        public static double rwAirportElev = 0.0;
        public static double rwAirportElev2 = 20000.0;
        public static bool north = true;
        public static bool south = true;
        public static bool west = true;
        public static bool east = true;
        public static bool ils = true;
        public static bool sur = true;
        public static bool tower = true;
        public static bool wasInMenu = false;

        public static string updateMessage = "";
        /// <summary>
        /// Starts at 0 and is read by the airportsCriteriaDist initializer further down.
        /// </summary>
        public static int allAirports = 0;
        public static bool onTop = false;
        public static bool onRw = false;
        public static double gForce = 0.0;
        public static bool simconnected = false;
        public static string flightrules = "";
        public static int counterstart = 1;
        public static string flightplanMem = "";
        public static bool bgwstarted = false;
        public static double totalMem = 0.0;
        public static string icaoDepMem = String.Empty;
        public static int icaoNearestElev = 0;
        public static String icaoNearest = String.Empty;
        public static String icaoNearest2 = String.Empty;
        public static string datelog = "";
        public static string runwaysfile = "";
        public static bool erroroccur = false;
        public static bool pmdg737 = false;
        public static bool pmdg20737 = false;
        public static bool pmdg747 = false;
        public static bool pmdg777 = false;
        public static bool fbw = false;
        public static byte memAirline = 0x00;
        public static byte memGeneral = 0x00;
        public static bool remote = false;
        public static string aircraftpicture = "";
        public static String OSversion = "";
        public static bool IcaoNearLabel = false;
        public static string IcaoNearLbl = "";

        public static string icaoDe = "";
        public static string datefs = "";
        /// <summary>
        /// Declares two separate fields, VN and vn, that differ only in case.
        /// </summary>
        public static string VN = "", vn = "";//for update
        /// <summary>
        /// A relative path, so .NET file APIs resolve it against the current working directory. Its
        /// "776" repeats the version value, but nothing here derives one from the other.
        /// </summary>
        public static string updatePath = "updates\\Update_NorlaNix776\\sound";

        /// <summary>
        /// version and FsQCversion hold the same digits in two forms; both are literals, so
        /// changing one leaves the other as it was.
        /// </summary>
        public static string version = "776";
        public static string FsQCversion = "7.76";
        public static string simversion = "FS";//7- 9 - v - X - P3D4 - P3D3 - P3DV5 - FSW - FS2020
        public static string simversionfull = "";
        public static string fsuipc = "";
        public static string widefs = "";
        public static int simMem = 0;
        public static double fueltotalgal = 0.0;
        public static string dateform4 = "";

        public static string nameAircraft = "Loading";//to show fuel flow text box with aircraft condition
        public static double payLoad = 0.0;//to show fuel flow text box with aircraft condition
        public static string locationAircraftIcao = "";
        public static bool windowform4 = false;
        public static bool windowform1 = false;
        public static bool restart = false;
        public static bool restore2 = false;
        public static bool access1 = false;
        public static double dist = 0.0;
        public static string dateTimeFs = "";
        public static string SetValueForText1 = "";
        public static bool firstStart = false;
        public static bool form4isstarted = false;
        public static bool virusaccess = true;
        public static bool connectToFSUIPC = false;
        public static string pathfsexe = "";
        public static String DepName = "";
        public static String DesName = "";
        public static String DepCity = "";
        public static String DesCity = "";
        public static String DepCountry = "";
        public static String DesCountry = "";
        public static String runwayname = "";
        /// <summary>
        /// Both elevations start at 33000 and both magnetic variations at 0 until something assigns
        /// them.
        /// </summary>
        public static double elevDes = 33000.0;
        public static double elevDep = 33000.0;
        public static double magvarDes = 0.00;
        public static double magvarDep = 0.00;
        public static int airportsLoaded = 0;
        public static double wichEngine = 0.00;
        public static double wichgear = 0.00;
        public static double wichTank = 0.00;
        public static byte flaps = 0x00;
        public static string flightplan = "";
        public static string flight = "";
        public static bool failOccur = false;
        // Fail
        public static bool fuelleak = false;
        /// <summary>
        /// Each failure flag has a matching Info string by name, ten of each. All the flags start
        /// false and all the Info strings start empty.
        /// </summary>
        public static bool gearfail = false;
        public static bool flapfail = false;
        public static bool enginefail = false;
        public static bool headingfail = false;
        public static bool altimeterfail = false;
        public static bool verticalfail = false;
        public static bool attitudefail = false;
        public static bool airspeedfail = false;
        public static bool pitotfail = false;
        public static string fuelleakInfo = "";
        public static string gearfailInfo = "";
        public static string flapfailInfo = "";
        public static string enginefailInfo = "";
        public static string headingfailInfo = "";
        public static string altimeterfailInfo = "";
        public static string verticalfailInfo = "";
        public static string attitudefailInfo = "";
        public static string airspeedfailInfo = "";
        public static string pitotfailInfo = "";

        public static string currentName = "";
        public static string currentCity = "";
        public static string currentCountry = "";
        public static int cccount = 1;
        /// <summary>
        /// Each array has 45 slots, indexes 0 to 44; index 45 throws IndexOutOfRangeException.
        /// String slots start null rather than empty, numeric slots start at 0 and bool slots start
        /// false.
        /// </summary>
        public static string[] countIcaoA = new string[45];
        public static string[] countNameA = new string[45];
        public static string[] countName = new string[45];
        public static string[] countCity = new string[45];
        public static string[] countCtry = new string[45];
        public static string[] countStat = new string[45];
        public static string[] uniqueCity = new string[45];
        public static string[] countIcao = new string[45];
        public static string[] airportsCriteria = new string[45];
        /// <summary>
        /// Static initializers run in textual order, so allAirports is still 0 here and this
        /// creates a zero-length array. Raising allAirports later does not resize it; a new array
        /// must be assigned.
        /// </summary>
        public static double[] airportsCriteriaDist = new double[allAirports];
        public static string[] countPapi = new string[45];
        public static int[] countLine = new int[45];
        public static double[] countMagv = new double[45];
        public static double[] countLon = new double[45];
        public static double[] countLat = new double[45];
        public static int[] countLen = new int[45];
        public static int[] countSur = new int[45];
        public static int[] countIls = new int[45];
        public static int[] countRw = new int[45];
        public static int[] countElev = new int[45];
        public static string[] citty = new string[45];
        public static string[] counttry = new string[45];
        public static string[] countCtryCity = new string[45];
        public static string[] statte = new string[45];
        public static string[] icaao = new string[45];
        public static bool runwaysLoaded = false;
        //Way point and point of Interest
        public static double[] latWayPoint = new double[45];
        public static double[] lonWayPoint = new double[45];
        public static double[] disWayPoint = new double[45];
        public static double[] disMemWayPoint = new double[45];
        public static bool[] boolWayPoint = new bool[45];
        public static string[] nameWayPoint = new string[45];
        public static string[] typeWayPoint = new string[45];
        public static int countWayPoint = 0;
        public static int countPoi = 0;


        // To save form settings: location, Size etc...
        public static bool form1Show = false;//for .minimize form 1
        public static bool restore4 = false;//for formClouser 4
        public static bool form4Normal = false;//for formClouser 4
        public static bool form1Setting = false;//for form1setting.Focus();
        
        /// <summary>
        /// These hold the starting size and placement for the form these fields are named after:
        /// 1001 by 1100 pixels at point 0,0. Form4Max starts false and Form4Min starts true.
        /// </summary>
        public static Size Form4Size = new Size(1001, 1100);
        public static Point Form4Location = new Point(0,0);
        public static bool Form4Max = false;
        public static bool Form4Min = true;

        private static string appGuid = "c0a76b5a-12ab-45c5-b9d9-d693faa6e7b9";

    }
}

// Stand-in for the FSUIPC client library's connection (FSUIPC.dll): FSUIPCConnection, AITrafficServices and
// FsRunwayID, only what the program calls. The simulator is the state file named by NORLANIX_SIM (see
// ../StateFile.cs); without it Open, Process and ReadLVar throw an exception whose message starts "FSUIPC".
//
// Memory: one sparse byte memory of the offset address space, so an address written with one type can be read
// with another. Each Process: 1) reads the state file and puts into memory each offset line whose text changed
// since it was last applied (a person's edit wins, and what the program wrote stays until the file sets that
// address again); 2) writes the offsets of the processed group whose Value the program set since the last
// Process, each also added as a line to writes.log beside the state file; 3) reads every offset of that group
// that is not write-only. Process() is the default group, Process(name) the named one.
// A pause the program writes to 0x0262 pauses the simulator: 0x0264 reads it back until the file sets 0x0264.
// AI traffic: the 15-byte text at +22 of each 40-byte slot of the airborne (0xF080) and ground (0xE080) tables
// holds, for each slot the file gives texts for (T: lines), its text of the kind the selector byte 0xF06A or
// 0xE06A asks for (0 tail number, 1 airline and flight number, 2 aircraft type ...; empty for a kind not given).
// The memory starts empty again when NORLANIX_SIM names another file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using NorlaNixStandIn;

namespace FSUIPC
{
    public static class FSUIPCConnection
    {
        const int PauseControl = 0x0262, PauseIndicator = 0x0264;
        static readonly object sync = new object();
        static readonly Dictionary<string, List<IOffset>> groups = new Dictionary<string, List<IOffset>>();
        static readonly Dictionary<int, byte> memory = new Dictionary<int, byte>();
        static readonly Dictionary<string, string> applied = new Dictionary<string, string>();
        static readonly Regex offsetLine = new Regex(@"^(\S+)\s+(\S+)(?:\s+(.*))?$");
        static Dictionary<string, double> lvars = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
        static List<string[]> runways = new List<string[]>();
        static List<string[]> traffic = new List<string[]>();
        static readonly AITrafficServices aiTraffic = new AITrafficServices();
        static string loadedPath;
        static bool open;

        internal static void Register(string group, IOffset offset)
        {
            lock (sync)
            {
                List<IOffset> list;
                if (!groups.TryGetValue(group, out list)) groups[group] = list = new List<IOffset>();
                list.Add(offset);
            }
        }

        public static void Open()
        {
            lock (sync)
            {
                Load();
                open = true;
            }
        }

        public static void Close()
        {
            lock (sync) open = false;
        }

        public static void Process()
        {
            Process("");
        }

        public static void Process(string group)
        {
            lock (sync)
            {
                string path = Connected();
                List<IOffset> list;
                if (!groups.TryGetValue(group ?? "", out list)) return;
                foreach (IOffset o in list)
                {
                    if (!o.Pending) continue;
                    o.Pending = false;
                    byte[] b = o.GetBytes();
                    for (int i = 0; i < b.Length; i++) memory[o.Address + i] = b[i];
                    if (o.Address == PauseControl)
                        for (int i = 0; i < b.Length; i++) memory[PauseIndicator + i] = b[i];
                    StateFile.LogWrite(path, o.LogLine());
                }
                foreach (string[] t in traffic)
                {
                    bool ground = t[0].Equals("ground", StringComparison.OrdinalIgnoreCase);
                    int table = ground ? 0xE080 : 0xF080;
                    byte kind;
                    memory.TryGetValue(ground ? 0xE06A : 0xF06A, out kind);
                    byte[] text = Codec.Encode(typeof(string), kind + 2 < t.Length ? t[kind + 2] : "", 15);
                    for (int i = 0; i < text.Length; i++) memory[table + 40 * int.Parse(t[1]) + 22 + i] = text[i];
                }
                foreach (IOffset o in list)
                {
                    if (o.WriteOnly) continue;
                    byte[] b = new byte[o.Length];
                    for (int i = 0; i < b.Length; i++) memory.TryGetValue(o.Address + i, out b[i]);
                    o.SetBytes(b);
                }
            }
        }

        /// <summary>The L: variable's value from the state file, 0 when it has none.</summary>
        public static double ReadLVar(string name)
        {
            lock (sync)
            {
                Connected();
                if (!name.StartsWith("L:", StringComparison.OrdinalIgnoreCase)) name = "L:" + name;
                double v;
                return lvars.TryGetValue(name, out v) ? v : 0;
            }
        }

        public static AITrafficServices AITrafficServices => aiTraffic;

        /// <summary>The runways in use, each { icao, "arrival" or "departure", runway }.</summary>
        internal static List<string[]> RunwaysInUse()
        {
            lock (sync)
            {
                Connected();
                return new List<string[]>(runways);
            }
        }

        static string Connected()
        {
            if (!open) throw new Exception("FSUIPC: the connection is not open");
            return Load();
        }

        /// <summary>Reads the state file into memory, L: variables and runways; throws when there is none.</summary>
        static string Load()
        {
            string path = StateFile.Find();
            if (path == null)
                throw new Exception("FSUIPC: no simulator is running (no state file named by " + StateFile.Variable + ")");
            if (path != loadedPath)
            {
                memory.Clear();
                applied.Clear();
                loadedPath = path;
            }
            var newLvars = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
            var newRunways = new List<string[]>();
            var newTraffic = new List<string[]>();
            foreach (string line in StateFile.ReadEntries(path))
            {
                try
                {
                    if (line.StartsWith("S:", StringComparison.OrdinalIgnoreCase)) continue;
                    if (line.StartsWith("L:", StringComparison.OrdinalIgnoreCase))
                    {
                        string[] p = StateFile.StripComment(line).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        newLvars[p[0]] = double.Parse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture);
                    }
                    else if (line.StartsWith("R:", StringComparison.OrdinalIgnoreCase))
                    {
                        string[] p = StateFile.StripComment(line.Substring(2)).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        if (p.Length != 3) throw new FormatException();
                        newRunways.Add(p);
                    }
                    else if (line.StartsWith("T:", StringComparison.OrdinalIgnoreCase))
                    {
                        string[] p = StateFile.StripComment(line.Substring(2)).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        if (p.Length < 3 || !Regex.IsMatch(p[0], "^(airborne|ground)$", RegexOptions.IgnoreCase) || int.Parse(p[1]) < 0) throw new FormatException();
                        newTraffic.Add(p);
                    }
                    else ApplyOffset(line);
                }
                catch (Exception)
                {
                    StateFile.Bad(path, line);
                }
            }
            lvars = newLvars;
            runways = newRunways;
            traffic = newTraffic;
            return path;
        }

        static void ApplyOffset(string line)
        {
            Match m = offsetLine.Match(line);
            if (!m.Success) throw new FormatException();
            string a = m.Groups[1].Value;
            int address = a.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.Parse(a.Substring(2), NumberStyles.HexNumber)
                : int.Parse(a, CultureInfo.InvariantCulture);
            Type t = Codec.TypeOf(m.Groups[2].Value);
            string value = t == typeof(string) ? m.Groups[3].Value : StateFile.StripComment(m.Groups[3].Value);
            string key = address + " " + t.Name;
            string old;
            if (applied.TryGetValue(key, out old) && old == value) return;
            byte[] b = Codec.Parse(t, value);
            for (int i = 0; i < b.Length; i++) memory[address + i] = b[i];
            applied[key] = value;
        }
    }

    public class AITrafficServices
    {
        List<string[]> runways = new List<string[]>();

        internal AITrafficServices() { }

        /// <summary>Takes the runways in use from the state file's R: lines.</summary>
        public void RefreshAITrafficInformation()
        {
            runways = FSUIPCConnection.RunwaysInUse();
        }

        public List<FsRunwayID> GetArrivalRunwaysInUse(string icao) => InUse(icao, "arrival");

        public List<FsRunwayID> GetDepartureRunwaysInUse(string icao) => InUse(icao, "departure");

        List<FsRunwayID> InUse(string icao, string kind)
        {
            var list = new List<FsRunwayID>();
            foreach (string[] r in runways)
                if (string.Equals(r[0], icao, StringComparison.OrdinalIgnoreCase) && string.Equals(r[1], kind, StringComparison.OrdinalIgnoreCase))
                    list.Add(new FsRunwayID(r[2]));
            return list;
        }
    }

    public class FsRunwayID
    {
        readonly string runway;

        internal FsRunwayID(string runway)
        {
            this.runway = runway;
        }

        /// <summary>The runway, e.g. "03R".</summary>
        public override string ToString() => runway;
    }
}

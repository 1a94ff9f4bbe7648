using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorlaNix.Tests
{
    /// <summary>
    /// Shared by the tests: the working folder the program expects (the output folder, as the start makes it),
    /// and the stand-in simulator's state file, a copy of sim/state.txt named by NORLANIX_SIM.
    /// </summary>
    public static class TestSupport
    {
        public static readonly string Home = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Working folder and the folders the start creates (Program.Main).</summary>
        public static void InProgramFolder()
        {
            Directory.SetCurrentDirectory(Home);
            foreach (string folder in new[] { "temp", "updates", "Flight Reports", "Flight Reports\\Pictures", "Flight Reports\\Gpx" })
                Directory.CreateDirectory(folder);
        }

        /// <summary>The shipped, empty logbook in place of pilotlogbook.db (tests that save flights change it).</summary>
        public static void FreshLogbook()
        {
            InProgramFolder();
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Copy(Path.Combine(Home, "clean", "pilotlogbook.db"), Path.Combine(Home, "pilotlogbook.db"), true);
        }

        /// <summary>A fresh copy of the example state file in its own folder, named by NORLANIX_SIM; returns its path.</summary>
        public static string StartSim()
        {
            InProgramFolder();
            string dir = Path.Combine(Path.GetTempPath(), "norlanix-sim-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string state = Path.Combine(dir, "state.txt");
            File.Copy(Path.Combine(Home, "sim", "state.txt"), state);
            Environment.SetEnvironmentVariable("NORLANIX_SIM", state);
            return state;
        }

        public static void StopSim() => Environment.SetEnvironmentVariable("NORLANIX_SIM", null);

        /// <summary>
        /// Sets entries of the state file, as a person editing it would: each entry replaces the line with the
        /// same key (offset address, L:name, S:name) or is added. E.g. Set("0x0366 short 1", "S:SIM ON GROUND=1").
        /// </summary>
        public static void Set(params string[] entries)
        {
            string state = Environment.GetEnvironmentVariable("NORLANIX_SIM");
            List<string> lines = File.ReadAllLines(state).ToList();
            foreach (string entry in entries)
            {
                string key = Key(entry);
                int at = lines.FindIndex(l => Key(l) == key);
                if (at >= 0) lines[at] = entry; else lines.Add(entry);
            }
            File.WriteAllLines(state, lines);
        }

        /// <summary>The lines the program wrote to the simulator (writes.log beside the state file).</summary>
        public static string[] Writes()
        {
            string log = Path.Combine(Path.GetDirectoryName(Environment.GetEnvironmentVariable("NORLANIX_SIM")), "writes.log");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        static string Key(string line)
        {
            string t = line.Trim();
            if (t.StartsWith("S:")) return t.Split('=')[0].Trim().ToUpperInvariant();
            if (t.StartsWith("R:")) return t;
            if (t.StartsWith("T:")) return string.Join(" ", t.Split(' ').Take(2));
            string first = t.Split(' ')[0];
            if (first.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return Convert.ToInt32(first.Substring(2), 16).ToString();
            return first;
        }
    }
}

// Stand-in simulator: the state file that stands in for a running flight simulator. Compiled into both
// stand-ins, FSUIPC (offsets, L: variables, runways in use) and SimConnect (simulation variables).
//
// The environment variable NORLANIX_SIM names the file. Plain text, one entry a line; blank lines and lines
// starting with # are skipped; " #" starts a comment at the end of a line, except on string values, which
// run to the end of the line.
//   0x0560 long 123456789    FSUIPC offset: address (0x hex or decimal), type, value. Types: byte sbyte short
//                            ushort int uint long float double string bytes (bytes = hex digits, e.g. 0A0B0C)
//   L:A32NX_AUTOPILOT_1_ACTIVE 1   L: variable (FSUIPCConnection.ReadLVar)
//   S:PLANE ALTITUDE=1000    SimConnect simulation variable: name up to '=', matched case-insensitively;
//                            value a number, a string, or for a LATLONALT three numbers "lat lon alt"
//   R:LGAV arrival 03R       runway in use at an airport, "arrival" or "departure" (AITrafficServices)
//   T:airborne 0 SX-DGA OAL123 A320   texts of AI traffic slot 0 (or ground) by kind: tail, airline and flight, type
// What the program writes is added in the same format to writes.log beside the state file.
using System;
using System.Collections.Generic;
using System.IO;

namespace NorlaNixStandIn
{
    internal static class StateFile
    {
        public const string Variable = "NORLANIX_SIM";

        static readonly HashSet<string> reported = new HashSet<string>();

        /// <summary>The state file's full path, or null when the variable is unset or the file is missing.</summary>
        public static string Find()
        {
            string path = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            return Path.GetFullPath(path);
        }

        /// <summary>The file's entries, trimmed, without blank and comment lines.</summary>
        public static List<string> ReadEntries(string path)
        {
            var entries = new List<string>();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length > 0 && !line.StartsWith("#")) entries.Add(line);
            }
            return entries;
        }

        /// <summary>Text before a " #" comment, trimmed.</summary>
        public static string StripComment(string text)
        {
            for (int i = 1; i < text.Length; i++)
                if (text[i] == '#' && char.IsWhiteSpace(text[i - 1])) return text.Substring(0, i).Trim();
            return text.Trim();
        }

        /// <summary>Adds a line to writes.log beside the state file.</summary>
        public static void LogWrite(string path, string line)
        {
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(path), "writes.log"), line + Environment.NewLine);
        }

        /// <summary>Notes once in writes.log a line of the state file that could not be read.</summary>
        public static void Bad(string path, string line)
        {
            lock (reported)
                if (reported.Add(line)) LogWrite(path, "# not understood: " + line);
        }
    }
}

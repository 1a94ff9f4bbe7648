using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    /// <summary>
    /// Settings dialog (menu Settings). It edits the lines of settings.ini that MainForm.FindSet
    /// reads after the dialog closes, in the format saveSettingsfile writes: weight=, thousend=
    /// and systemdate= hold "1" or "0"; fsfl=, fsxcfg= and fsexe= hold the simulator's flight,
    /// cfg and exe folders. Every other line (email=, code=) is kept as it is.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            cbWeight.Checked = ReadSetting("settings.ini", "weight=") == "1";
            cbThousend.Checked = ReadSetting("settings.ini", "thousend=") == "1";
            cbSystemDate.Checked = ReadSetting("settings.ini", "systemdate=") == "1";
            txtFsfl.Text = ReadSetting("settings.ini", "fsfl=");
            txtFsxcfg.Text = ReadSetting("settings.ini", "fsxcfg=");
            txtFsexe.Text = ReadSetting("settings.ini", "fsexe=");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveSettings("settings.ini",
                "weight=" + (cbWeight.Checked ? "1" : "0"),
                "thousend=" + (cbThousend.Checked ? "1" : "0"),
                "systemdate=" + (cbSystemDate.Checked ? "1" : "0"),
                "fsfl=" + txtFsfl.Text,
                "fsxcfg=" + txtFsxcfg.Text,
                "fsexe=" + txtFsexe.Text);
            Close();
        }

        /// <summary>
        /// The value of the first line of the file that starts with key ("weight="), or "" when
        /// the file or the line is missing.
        /// </summary>
        public static string ReadSetting(string file, string key)
        {
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.StartsWith(key))
                    {
                        return line.Substring(key.Length);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Writes each "key=value" line over the line of the file with the same key, or adds it
        /// at the end; the other lines stay as they are.
        /// </summary>
        public static void SaveSettings(string file, params string[] settings)
        {
            List<string> lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
            foreach (string setting in settings)
            {
                string key = setting.Substring(0, setting.IndexOf('=') + 1);
                int at = lines.FindIndex(l => l.StartsWith(key));
                if (at >= 0) { lines[at] = setting; } else { lines.Add(setting); }
            }
            File.WriteAllLines(file, lines);
        }
    }
}

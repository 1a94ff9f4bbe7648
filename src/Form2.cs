/*
 * Reads four scenery and traffic density values from NorlaNix.cfg into text boxes and writes them
 * back on Save. Form2_Load finds the file and fills the boxes. btnSave_Click rereads the file,
 * swaps in the edited lines and writes it again. Save depends on the path that Load stored.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace NorlaNix
{
    /// <summary>
    /// Simulator settings (menu Settings, "FSX"): the scenery and traffic densities that
    /// MainForm.callFindATC_clearence also rewrites, in NorlaNix.cfg of the simulator's cfg folder
    /// (fsxcfg= in settings.ini, set in Form1). Lines are replaced in place, code page 1252 as
    /// lineChanger writes them.
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// Set in Form2_Load and read again by btnSave_Click.
        /// </summary>
        string file = "";

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // When settings.ini has no fsxcfg= line, ReadSetting returns "", and Path.Combine
            // yields just "NorlaNix.cfg", relative to the working directory.
            file = Path.Combine(Form1.ReadSetting("settings.ini", "fsxcfg="), "NorlaNix.cfg");
            if (!File.Exists(file))
            {
                MessageBox.Show("NorlaNix.CFG file is missing.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Keeps btnSave_Click from reading a file that does not exist.
                btnSave.Enabled = false;
                return;
            }
            foreach (string line in File.ReadAllLines(file, Encoding.GetEncoding(1252)))
            {
                // Each Substring length equals its key's length, e.g. 24 for
                // "AIRPORT_SCENERY_DENSITY=". If a key repeats, the last line wins.
                if (line.StartsWith("AIRPORT_SCENERY_DENSITY=")) { txtAirportScenery.Text = line.Substring(24); }
                if (line.StartsWith("FreewayDensity=")) { txtFreeway.Text = line.Substring(15); }
                if (line.StartsWith("ShipsAndFerriesDensity=")) { txtShips.Text = line.Substring(23); }
                if (line.StartsWith("LeisureBoatsDensity=")) { txtBoats.Text = line.Substring(20); }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding(1252));
            // A key missing from the file is never added; only existing lines change.
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].StartsWith("AIRPORT_SCENERY_DENSITY=")) { lines[i] = "AIRPORT_SCENERY_DENSITY=" + txtAirportScenery.Text; }
                if (lines[i].StartsWith("FreewayDensity=")) { lines[i] = "FreewayDensity=" + txtFreeway.Text; }
                if (lines[i].StartsWith("ShipsAndFerriesDensity=")) { lines[i] = "ShipsAndFerriesDensity=" + txtShips.Text; }
                if (lines[i].StartsWith("LeisureBoatsDensity=")) { lines[i] = "LeisureBoatsDensity=" + txtBoats.Text; }
            }
            File.WriteAllLines(file, lines, Encoding.GetEncoding(1252));
            Close();
        }
    }
}

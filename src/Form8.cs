using System;
using System.Windows.Forms;

namespace NorlaNix
{
    /// <summary>
    /// Loading window, shown while the main window loads the airports (bgwFindAirports). It sets
    /// fsqcloaded once runways.xml is loaded and closes when fsqcloaded is set (MainForm also sets
    /// it when runways.xml is missing). date names the day's log (MainForm.MakeLog: datelog).
    /// </summary>
    public partial class Form8 : Form
    {
        public static bool fsqcloaded = false;
        public static string date = DateTime.Now.ToString("yyyy-MM-dd");

        public Form8()
        {
            InitializeComponent();
        }

        private void Form8_Load(object sender, EventArgs e)
        {
            lblLoading.Text = "Loading NorlaNix V" + MainForm.FsQCversion + " ...";
            timerLoaded.Start();
        }

        private void timerLoaded_Tick(object sender, EventArgs e)
        {
            if (MainForm.runwaysLoaded)
            {
                fsqcloaded = true;
            }
            if (fsqcloaded)
            {
                timerLoaded.Stop();
                Close();
            }
        }
    }
}

// Failure settings file: failure.ini in the working folder, one key=value line each:
//   heading=yes|no  airspeed=  altimeter=  attitude=  verticalspeed=  pitot=  engine=  fuel=
//   flap=  gear=    the kinds of failure that may happen
//   multiple=yes|no more than one failure a flight
//   failmin=10      earliest minute of the flight for a failure
//   failmax=60      latest minute of the flight for a failure
// MainForm.FindFailureSettings reads it back after this dialog closes.
using System;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    /// <summary>
    /// Failure settings (menu Settings, Failures): which random failures may happen, whether more
    /// than one, and the window of minutes in which they come.
    /// </summary>
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        private CheckBox[] Kinds()
        {
            return new CheckBox[] { cbHeading, cbAirspeed, cbAltimeter, cbAttitude, cbVerticalspeed, cbPitot, cbEngine, cbFuel, cbFlap, cbGear, cbMultiple };
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            foreach (CheckBox cb in Kinds())
            {
                cb.Checked = Form1.ReadSetting("failure.ini", cb.Tag + "=") == "yes";
            }
            txtFailMin.Text = Form1.ReadSetting("failure.ini", "failmin=");
            txtFailMax.Text = Form1.ReadSetting("failure.ini", "failmax=");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (StreamWriter sw = new StreamWriter("failure.ini"))
            {
                foreach (CheckBox cb in Kinds())
                {
                    sw.WriteLine(cb.Tag + "=" + (cb.Checked ? "yes" : "no"));
                }
                sw.WriteLine("failmin=" + txtFailMin.Text);
                sw.WriteLine("failmax=" + txtFailMax.Text);
            }
            Close();
        }
    }
}

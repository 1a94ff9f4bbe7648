using System;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    /// <summary>
    /// ATC log of a logged flight: shows "Flight Reports\Atc\&lt;report&gt;.txt", which Form4 writes
    /// for FSX flights, with the flight the logbook handed over in its Form6 values.
    /// </summary>
    public partial class Atc : Form
    {
        public Atc()
        {
            InitializeComponent();
        }

        private void Atc_Load(object sender, EventArgs e)
        {
            Text = "ATC - Flight Nr. " + Form6.flightnr + "  " + Form6.icaoLogDep + " - " + Form6.icaoLogDes;
            lblFlight.Text = "Date: " + Form6.simdate + "   Departed: " + Form6.timeDep + "   Arrived: " + Form6.timeDes + "   Flight Time: " + Form6.flighttime;
            txtAtc.Text = File.ReadAllText("Flight Reports\\Atc\\" + Form6.atcrapport);
            txtAtc.SelectionStart = 0;
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class FlightChart : Form
    {
        /// <summary>
        /// Opens the live chart: the chart bitmap gets its full width, one pixel column per frame up
        /// to the 65000 frames the chart can hold (the view crops it past 32600 frames). Mono's GDI+
        /// draws on images at most 32767 px wide, but copies out of one that wide come out blank
        /// and saving it fails, so there the chart holds 32766. Then the
        /// drawing timer and the watcher of the window start.
        /// </summary>
        private void FlightChart_Load(object sender, EventArgs e)
        {
            formOpen = true;
            imagechart = new System.Drawing.Bitmap(Type.GetType("Mono.Runtime") == null ? 65000 : 32766, 825);
            timerChart2.Start();
            timerFormOpen.Start();
        }

        /// <summary>
        /// Every 500 ms while the window is open: hands the two "increase flight time" options to
        /// Form4's sampling, brings the window to the front when asked (formTop), and closes the
        /// window once the flight analysis it charts has closed, as the landing recorder does.
        /// </summary>
        private void timerFormOpen_Tick(object sender, EventArgs e)
        {
            increase15 = chkBox15.Checked;
            increase8 = chkBox8.Checked;
            if (formTop)
            {
                // Minimising and then restoring brings the window to the front.
                WindowState = FormWindowState.Minimized;
                WindowState = FormWindowState.Normal;
                formTop = false;
            }
            if (!Form4.form4open)
            {
                closepermitted = true;
                Close();
            }
        }

        /// <summary>
        /// The hidden "Play" button: replays the flight file as button3 does, with the touchdown
        /// marker that button3_Click draws while play is set.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            play = true;
            button3_Click(sender, e);
        }

        // Nothing starts timerChart, timer1 or timer2, and button1, hScrollBar1 and SB1 are hidden:
        // the designer wires them, but no work of theirs is left in the code.
        private void timerChart_Tick(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void SB1_Scroll(object sender, ScrollEventArgs e)
        {
        }
    }
}

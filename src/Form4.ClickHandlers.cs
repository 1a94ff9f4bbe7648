/*
 * Event handlers for Form4's controls, most of them empty; the others open Form7, send a
 * save-flight request through the FSUIPC connection using MainForm's offsets, and blank a flap
 * label. GetAngle computes the direction from one point to another.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Diagnostics;




namespace NorlaNix
{
    public partial class Form4 : Form
    {
        private void label80_Click(object sender, EventArgs e)
        {

        }
        private void lblTaxioutDur_Click(object sender, EventArgs e)
        {

        }
        private void groupBox8_Enter(object sender, EventArgs e)
        {

        }
        private void groupBox6_Enter_1(object sender, EventArgs e)
        {

        }
        private void button3_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("airport");

            teleportVisible = false;

           
            // A new Form7 is created only when none is open, but the bring-to-top flag is set
            // either way.
            if (!Form7.formOpen)
            {
                Visits.FormVisits = false;
                Form7 M = new Form7();
                M.Show();
            }
            Form7.formTop7 = true;
          
        }
        private void lblwind500_Click(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {

            string Stitle = "NorlaNix last flight";
            string Stitle2 = "This file is automatic saved bY NorlaNix when the flight is finished and parking brakes are set. Each time this file will overwrites itself.";
            // The NUL character separates the title from the description inside the single string
            // offset.
            char nl = Convert.ToChar(0);
            MainForm.Saveflight.Value = Stitle + nl + Stitle2;

            // The text is sent in its own "Saveflight" group first, so it is in place before the
            // trigger value of 257 goes out with the default group.
            FSUIPC.FSUIPCConnection.Process("Saveflight");
            MainForm.Savingflight.Value = 257;
            FSUIPC.FSUIPCConnection.Process();
        }

        private void lblFueldescent_Click(object sender, EventArgs e)
        {

        }



 

   
        private void groupBox9_Enter(object sender, EventArgs e)
        {

        }

        private void label94_Click(object sender, EventArgs e)
        {

        }

        private void lblf5_Click(object sender, EventArgs e)
        {
            // The label is cleared only when the aircraft reports fewer than five flap positions.
            if (MainForm.Numberflaps.Value <5)
            {
                lblf5.Text = "";
            }
        }

        /// <summary>
        /// Returns the angle in [0, 360), counterclockwise from the positive x axis. For example,
        /// dx=1, dy=-1 gives atan -45, then +180 and -180 cancel, and +360 yields 315.
        /// </summary>
        private static double GetAngle(double x1, double y1, double x2, double y2)
        {
            double deltaX = x2 - x1;
            double deltaY = y2 - y1;
            // A vertical delta divides by zero to give ±90 degrees, so dy=-1 ends as 270.
            double angleInDegrees = deltaX == 0 && deltaY == 0 ? 0 : Math.Atan(deltaY / deltaX) / Math.PI * 180;
            if (deltaX < 0 || (deltaY < 0 && deltaX > 0))
            {
                angleInDegrees += 180;
            }
            if (deltaX > 0 && deltaY < 0)
            {
                angleInDegrees -= 180;
            }
            if (angleInDegrees < 0)
            {
                angleInDegrees = angleInDegrees + 360;
            }
            return angleInDegrees % 360;
        }


    }
}

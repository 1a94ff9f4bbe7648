using System;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class MainForm : Form
    {
        private void trafficToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Traffic().Show();
        }

        private void dataBaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormDataBase().Show();
        }
    }
}

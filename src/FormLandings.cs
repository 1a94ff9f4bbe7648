using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    /// <summary>
    /// Additional landings of a logged flight, opened from FormTO: the pictures FormTO counts,
    /// "Flight Reports\Pictures\&lt;report&gt;_L1..L3.png", or _T1.._T3.png where a slot has no _L file.
    /// </summary>
    public partial class FormLandings : Form
    {
        public static bool formOpen = false;

        public FormLandings()
        {
            InitializeComponent();
        }

        private void FormLandings_Load(object sender, EventArgs e)
        {
            formOpen = true;
            PictureBox[] boxes = { pictureBox1, pictureBox2, pictureBox3 };
            // Same name as FormTO builds: the report file without its four-character extension.
            string name = "Flight Reports\\Pictures\\" + Form6.landings;
            name = name.Remove(name.Length - 4);
            for (int i = 0; i < boxes.Length; i++)
            {
                string file = name + "_L" + (i + 1) + ".png";
                if (!File.Exists(file))
                {
                    file = name + "_T" + (i + 1) + ".png";
                }
                if (File.Exists(file))
                {
                    // A copy, so the file is not held open while the window shows it.
                    using (Image image = Image.FromFile(file))
                    {
                        boxes[i].Image = new Bitmap(image);
                    }
                }
            }
        }

        private void FormLandings_FormClosed(object sender, FormClosedEventArgs e)
        {
            formOpen = false;
        }
    }
}

using System;
using System.Windows.Forms;

namespace NorlaNix
{
    /// <summary>
    /// Landing analysis of a logged flight, opened from the logbook's landing column. It reads the
    /// same Form6 values and pictures as FormTO, the takeoff chart, so it is that window under the
    /// landing captions.
    /// </summary>
    public partial class Form9 : FormTO
    {
        public static new bool formOpen = false;

        public Form9()
        {
            InitializeComponent();
        }

        private void Form9_Load(object sender, EventArgs e)
        {
            formOpen = true;
        }

        private void Form9_FormClosed(object sender, FormClosedEventArgs e)
        {
            formOpen = false;
        }
    }
}

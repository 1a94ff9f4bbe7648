using System;
using System.Windows.Forms;

namespace NorlaNix
{
    /// <summary>
    /// Activation (menu Activation): stores the e-mail address and the code the user types in the
    /// email= and code= lines of settings.ini, which Form4_Load reads. The check of them stays in
    /// Form4.
    /// </summary>
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            txtEmail.Text = Form1.ReadSetting("settings.ini", "email=");
            txtCode.Text = Form1.ReadSetting("settings.ini", "code=");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Form1.SaveSettings("settings.ini", "email=" + txtEmail.Text.Trim(), "code=" + txtCode.Text.Trim());
            Close();
        }
    }
}

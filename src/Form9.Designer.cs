namespace NorlaNix
{
    partial class Form9
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox3, FormTO's data group
            // 
            this.Controls["groupBox3"].Text = "Landing Data";
            // 
            // FormTO's landing items, which its takeoff layout hides: the landing data, the
            // number of landings and the buttons to the additional landings and the replay
            // 
            foreach (System.Windows.Forms.Control item in this.Controls["groupBox3"].Controls)
                item.Visible = true;
            foreach (string name in new[] { "label22", "lblLandings", "button1" })
                this.Controls["groupBox2"].Controls[name].Visible = true;
            this.Controls["groupBox1"].Controls["button2"].Visible = true;
            // 
            // Form9
            // 
            this.Name = "Form9";
            this.Text = "Landing Chart ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form9_FormClosed);
            this.Load += new System.EventHandler(this.Form9_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

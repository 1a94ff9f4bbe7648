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

namespace NorlaNix
{
    partial class Atc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblFlight = new System.Windows.Forms.Label();
            this.txtAtc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblFlight
            // 
            this.lblFlight.AutoSize = true;
            this.lblFlight.Location = new System.Drawing.Point(12, 9);
            this.lblFlight.Name = "lblFlight";
            this.lblFlight.TabIndex = 0;
            this.lblFlight.Text = "";
            // 
            // txtAtc
            // 
            this.txtAtc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAtc.Location = new System.Drawing.Point(12, 30);
            this.txtAtc.Multiline = true;
            this.txtAtc.Name = "txtAtc";
            this.txtAtc.ReadOnly = true;
            this.txtAtc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAtc.Size = new System.Drawing.Size(600, 420);
            this.txtAtc.TabIndex = 1;
            // 
            // Atc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 462);
            this.Controls.Add(this.txtAtc);
            this.Controls.Add(this.lblFlight);
            this.Name = "Atc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ATC";
            this.Load += new System.EventHandler(this.Atc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFlight;
        private System.Windows.Forms.TextBox txtAtc;
    }
}

namespace NorlaNix
{
    partial class Form2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtAirportScenery = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFreeway = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtShips = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBoats = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "AIRPORT_SCENERY_DENSITY";
            // 
            // txtAirportScenery
            // 
            this.txtAirportScenery.Location = new System.Drawing.Point(200, 12);
            this.txtAirportScenery.Name = "txtAirportScenery";
            this.txtAirportScenery.Size = new System.Drawing.Size(60, 20);
            this.txtAirportScenery.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "FreewayDensity";
            // 
            // txtFreeway
            // 
            this.txtFreeway.Location = new System.Drawing.Point(200, 38);
            this.txtFreeway.Name = "txtFreeway";
            this.txtFreeway.Size = new System.Drawing.Size(60, 20);
            this.txtFreeway.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "ShipsAndFerriesDensity";
            // 
            // txtShips
            // 
            this.txtShips.Location = new System.Drawing.Point(200, 64);
            this.txtShips.Name = "txtShips";
            this.txtShips.Size = new System.Drawing.Size(60, 20);
            this.txtShips.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "LeisureBoatsDensity";
            // 
            // txtBoats
            // 
            this.txtBoats.Location = new System.Drawing.Point(200, 90);
            this.txtBoats.Name = "txtBoats";
            this.txtBoats.Size = new System.Drawing.Size(60, 20);
            this.txtBoats.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(185, 118);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAirportScenery);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFreeway);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtShips);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBoats);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FS Settings";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAirportScenery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFreeway;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtShips;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtBoats;
        private System.Windows.Forms.Button btnSave;
    }
}

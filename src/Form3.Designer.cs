namespace NorlaNix
{
    partial class Form3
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
            this.cbHeading = new System.Windows.Forms.CheckBox();
            this.cbAirspeed = new System.Windows.Forms.CheckBox();
            this.cbAltimeter = new System.Windows.Forms.CheckBox();
            this.cbAttitude = new System.Windows.Forms.CheckBox();
            this.cbVerticalspeed = new System.Windows.Forms.CheckBox();
            this.cbPitot = new System.Windows.Forms.CheckBox();
            this.cbEngine = new System.Windows.Forms.CheckBox();
            this.cbFuel = new System.Windows.Forms.CheckBox();
            this.cbFlap = new System.Windows.Forms.CheckBox();
            this.cbGear = new System.Windows.Forms.CheckBox();
            this.cbMultiple = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFailMin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFailMax = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbHeading
            // 
            this.cbHeading.AutoSize = true;
            this.cbHeading.Location = new System.Drawing.Point(12, 12);
            this.cbHeading.Name = "cbHeading";
            this.cbHeading.Size = new System.Drawing.Size(200, 17);
            this.cbHeading.TabIndex = 0;
            this.cbHeading.Text = "Heading indicator";
            this.cbHeading.Tag = "heading";
            this.cbHeading.UseVisualStyleBackColor = true;
            // 
            // cbAirspeed
            // 
            this.cbAirspeed.AutoSize = true;
            this.cbAirspeed.Location = new System.Drawing.Point(12, 35);
            this.cbAirspeed.Name = "cbAirspeed";
            this.cbAirspeed.Size = new System.Drawing.Size(200, 17);
            this.cbAirspeed.TabIndex = 1;
            this.cbAirspeed.Text = "Airspeed indicator";
            this.cbAirspeed.Tag = "airspeed";
            this.cbAirspeed.UseVisualStyleBackColor = true;
            // 
            // cbAltimeter
            // 
            this.cbAltimeter.AutoSize = true;
            this.cbAltimeter.Location = new System.Drawing.Point(12, 58);
            this.cbAltimeter.Name = "cbAltimeter";
            this.cbAltimeter.Size = new System.Drawing.Size(200, 17);
            this.cbAltimeter.TabIndex = 2;
            this.cbAltimeter.Text = "Altimeter";
            this.cbAltimeter.Tag = "altimeter";
            this.cbAltimeter.UseVisualStyleBackColor = true;
            // 
            // cbAttitude
            // 
            this.cbAttitude.AutoSize = true;
            this.cbAttitude.Location = new System.Drawing.Point(12, 81);
            this.cbAttitude.Name = "cbAttitude";
            this.cbAttitude.Size = new System.Drawing.Size(200, 17);
            this.cbAttitude.TabIndex = 3;
            this.cbAttitude.Text = "Attitude indicator";
            this.cbAttitude.Tag = "attitude";
            this.cbAttitude.UseVisualStyleBackColor = true;
            // 
            // cbVerticalspeed
            // 
            this.cbVerticalspeed.AutoSize = true;
            this.cbVerticalspeed.Location = new System.Drawing.Point(12, 104);
            this.cbVerticalspeed.Name = "cbVerticalspeed";
            this.cbVerticalspeed.Size = new System.Drawing.Size(200, 17);
            this.cbVerticalspeed.TabIndex = 4;
            this.cbVerticalspeed.Text = "Vertical speed indicator";
            this.cbVerticalspeed.Tag = "verticalspeed";
            this.cbVerticalspeed.UseVisualStyleBackColor = true;
            // 
            // cbPitot
            // 
            this.cbPitot.AutoSize = true;
            this.cbPitot.Location = new System.Drawing.Point(12, 127);
            this.cbPitot.Name = "cbPitot";
            this.cbPitot.Size = new System.Drawing.Size(200, 17);
            this.cbPitot.TabIndex = 5;
            this.cbPitot.Text = "Pitot";
            this.cbPitot.Tag = "pitot";
            this.cbPitot.UseVisualStyleBackColor = true;
            // 
            // cbEngine
            // 
            this.cbEngine.AutoSize = true;
            this.cbEngine.Location = new System.Drawing.Point(12, 150);
            this.cbEngine.Name = "cbEngine";
            this.cbEngine.Size = new System.Drawing.Size(200, 17);
            this.cbEngine.TabIndex = 6;
            this.cbEngine.Text = "Engine";
            this.cbEngine.Tag = "engine";
            this.cbEngine.UseVisualStyleBackColor = true;
            // 
            // cbFuel
            // 
            this.cbFuel.AutoSize = true;
            this.cbFuel.Location = new System.Drawing.Point(12, 173);
            this.cbFuel.Name = "cbFuel";
            this.cbFuel.Size = new System.Drawing.Size(200, 17);
            this.cbFuel.TabIndex = 7;
            this.cbFuel.Text = "Fuel leak";
            this.cbFuel.Tag = "fuel";
            this.cbFuel.UseVisualStyleBackColor = true;
            // 
            // cbFlap
            // 
            this.cbFlap.AutoSize = true;
            this.cbFlap.Location = new System.Drawing.Point(12, 196);
            this.cbFlap.Name = "cbFlap";
            this.cbFlap.Size = new System.Drawing.Size(200, 17);
            this.cbFlap.TabIndex = 8;
            this.cbFlap.Text = "Flaps";
            this.cbFlap.Tag = "flap";
            this.cbFlap.UseVisualStyleBackColor = true;
            // 
            // cbGear
            // 
            this.cbGear.AutoSize = true;
            this.cbGear.Location = new System.Drawing.Point(12, 219);
            this.cbGear.Name = "cbGear";
            this.cbGear.Size = new System.Drawing.Size(200, 17);
            this.cbGear.TabIndex = 9;
            this.cbGear.Text = "Gear";
            this.cbGear.Tag = "gear";
            this.cbGear.UseVisualStyleBackColor = true;
            // 
            // cbMultiple
            // 
            this.cbMultiple.AutoSize = true;
            this.cbMultiple.Location = new System.Drawing.Point(12, 242);
            this.cbMultiple.Name = "cbMultiple";
            this.cbMultiple.Size = new System.Drawing.Size(200, 17);
            this.cbMultiple.TabIndex = 10;
            this.cbMultiple.Text = "More than one failure a flight";
            this.cbMultiple.Tag = "multiple";
            this.cbMultiple.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Earliest minute";
            // 
            // txtFailMin
            // 
            this.txtFailMin.Location = new System.Drawing.Point(200, 275);
            this.txtFailMin.Name = "txtFailMin";
            this.txtFailMin.Size = new System.Drawing.Size(60, 20);
            this.txtFailMin.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 304);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Latest minute";
            // 
            // txtFailMax
            // 
            this.txtFailMax.Location = new System.Drawing.Point(200, 301);
            this.txtFailMax.Name = "txtFailMax";
            this.txtFailMax.Size = new System.Drawing.Size(60, 20);
            this.txtFailMax.TabIndex = 14;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(185, 330);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 355);
            this.Controls.Add(this.cbHeading);
            this.Controls.Add(this.cbAirspeed);
            this.Controls.Add(this.cbAltimeter);
            this.Controls.Add(this.cbAttitude);
            this.Controls.Add(this.cbVerticalspeed);
            this.Controls.Add(this.cbPitot);
            this.Controls.Add(this.cbEngine);
            this.Controls.Add(this.cbFuel);
            this.Controls.Add(this.cbFlap);
            this.Controls.Add(this.cbGear);
            this.Controls.Add(this.cbMultiple);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFailMin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFailMax);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Failures";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbHeading;
        private System.Windows.Forms.CheckBox cbAirspeed;
        private System.Windows.Forms.CheckBox cbAltimeter;
        private System.Windows.Forms.CheckBox cbAttitude;
        private System.Windows.Forms.CheckBox cbVerticalspeed;
        private System.Windows.Forms.CheckBox cbPitot;
        private System.Windows.Forms.CheckBox cbEngine;
        private System.Windows.Forms.CheckBox cbFuel;
        private System.Windows.Forms.CheckBox cbFlap;
        private System.Windows.Forms.CheckBox cbGear;
        private System.Windows.Forms.CheckBox cbMultiple;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFailMin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFailMax;
        private System.Windows.Forms.Button btnSave;
    }
}

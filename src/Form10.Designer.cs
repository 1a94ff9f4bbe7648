namespace NorlaNix
{
    partial class Form10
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDeparture = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCruiseAlt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMinDist = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMaxDist = new System.Windows.Forms.TextBox();
            this.btnRandom = new System.Windows.Forms.Button();
            this.btnNearest = new System.Windows.Forms.Button();
            this.btnSetPlan = new System.Windows.Forms.Button();
            this.timerDestination = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Departure";
            // 
            // txtDeparture
            // 
            this.txtDeparture.Location = new System.Drawing.Point(120, 12);
            this.txtDeparture.Name = "txtDeparture";
            this.txtDeparture.Size = new System.Drawing.Size(80, 20);
            this.txtDeparture.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Destination";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(120, 38);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(80, 20);
            this.txtDestination.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Cruise altitude (Ft)";
            // 
            // txtCruiseAlt
            // 
            this.txtCruiseAlt.Location = new System.Drawing.Point(120, 64);
            this.txtCruiseAlt.Name = "txtCruiseAlt";
            this.txtCruiseAlt.Size = new System.Drawing.Size(80, 20);
            this.txtCruiseAlt.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Distance from (Nm)";
            // 
            // txtMinDist
            // 
            this.txtMinDist.Location = new System.Drawing.Point(120, 97);
            this.txtMinDist.Name = "txtMinDist";
            this.txtMinDist.Size = new System.Drawing.Size(60, 20);
            this.txtMinDist.TabIndex = 7;
            this.txtMinDist.Text = "50";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(190, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "to (Nm)";
            // 
            // txtMaxDist
            // 
            this.txtMaxDist.Location = new System.Drawing.Point(240, 97);
            this.txtMaxDist.Name = "txtMaxDist";
            this.txtMaxDist.Size = new System.Drawing.Size(60, 20);
            this.txtMaxDist.TabIndex = 9;
            this.txtMaxDist.Text = "300";
            // 
            // btnRandom
            // 
            this.btnRandom.Location = new System.Drawing.Point(12, 130);
            this.btnRandom.Name = "btnRandom";
            this.btnRandom.Size = new System.Drawing.Size(140, 23);
            this.btnRandom.TabIndex = 10;
            this.btnRandom.Text = "Random Destination";
            this.btnRandom.UseVisualStyleBackColor = true;
            this.btnRandom.Click += new System.EventHandler(this.btnRandom_Click);
            // 
            // btnNearest
            // 
            this.btnNearest.Location = new System.Drawing.Point(160, 130);
            this.btnNearest.Name = "btnNearest";
            this.btnNearest.Size = new System.Drawing.Size(140, 23);
            this.btnNearest.TabIndex = 11;
            this.btnNearest.Text = "Nearest Airport";
            this.btnNearest.UseVisualStyleBackColor = true;
            this.btnNearest.Click += new System.EventHandler(this.btnNearest_Click);
            // 
            // btnSetPlan
            // 
            this.btnSetPlan.Location = new System.Drawing.Point(160, 175);
            this.btnSetPlan.Name = "btnSetPlan";
            this.btnSetPlan.Size = new System.Drawing.Size(140, 23);
            this.btnSetPlan.TabIndex = 12;
            this.btnSetPlan.Text = "Set Flight Plan";
            this.btnSetPlan.UseVisualStyleBackColor = true;
            this.btnSetPlan.Click += new System.EventHandler(this.btnSetPlan_Click);
            // 
            // timerDestination
            // 
            this.timerDestination.Interval = 500;
            this.timerDestination.Tick += new System.EventHandler(this.timerDestination_Tick);
            // 
            // Form10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 215);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDeparture);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCruiseAlt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMinDist);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtMaxDist);
            this.Controls.Add(this.btnRandom);
            this.Controls.Add(this.btnNearest);
            this.Controls.Add(this.btnSetPlan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Flight Planner";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form10_FormClosed);
            this.Load += new System.EventHandler(this.Form10_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDeparture;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCruiseAlt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMinDist;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMaxDist;
        private System.Windows.Forms.Button btnRandom;
        private System.Windows.Forms.Button btnNearest;
        private System.Windows.Forms.Button btnSetPlan;
        private System.Windows.Forms.Timer timerDestination;
    }
}

namespace NorlaNix
{
    partial class Form1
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
            this.cbWeight = new System.Windows.Forms.CheckBox();
            this.cbThousend = new System.Windows.Forms.CheckBox();
            this.cbSystemDate = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFsfl = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFsxcfg = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFsexe = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbWeight
            // 
            this.cbWeight.AutoSize = true;
            this.cbWeight.Location = new System.Drawing.Point(12, 12);
            this.cbWeight.Name = "cbWeight";
            this.cbWeight.Size = new System.Drawing.Size(120, 17);
            this.cbWeight.TabIndex = 0;
            this.cbWeight.Text = "Weight in kilograms";
            this.cbWeight.UseVisualStyleBackColor = true;
            // 
            // cbThousend
            // 
            this.cbThousend.AutoSize = true;
            this.cbThousend.Location = new System.Drawing.Point(12, 35);
            this.cbThousend.Name = "cbThousend";
            this.cbThousend.Size = new System.Drawing.Size(180, 17);
            this.cbThousend.TabIndex = 1;
            this.cbThousend.Text = "Thousands separator (1,000)";
            this.cbThousend.UseVisualStyleBackColor = true;
            // 
            // cbSystemDate
            // 
            this.cbSystemDate.AutoSize = true;
            this.cbSystemDate.Location = new System.Drawing.Point(12, 58);
            this.cbSystemDate.Name = "cbSystemDate";
            this.cbSystemDate.Size = new System.Drawing.Size(220, 17);
            this.cbSystemDate.TabIndex = 2;
            this.cbSystemDate.Text = "Set the simulator to the system date at start";
            this.cbSystemDate.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Flight files folder";
            // 
            // txtFsfl
            // 
            this.txtFsfl.Location = new System.Drawing.Point(130, 85);
            this.txtFsfl.Name = "txtFsfl";
            this.txtFsfl.Size = new System.Drawing.Size(300, 20);
            this.txtFsfl.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Simulator cfg folder";
            // 
            // txtFsxcfg
            // 
            this.txtFsxcfg.Location = new System.Drawing.Point(130, 111);
            this.txtFsxcfg.Name = "txtFsxcfg";
            this.txtFsxcfg.Size = new System.Drawing.Size(300, 20);
            this.txtFsxcfg.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Simulator exe folder";
            // 
            // txtFsexe
            // 
            this.txtFsexe.Location = new System.Drawing.Point(130, 137);
            this.txtFsexe.Name = "txtFsexe";
            this.txtFsexe.Size = new System.Drawing.Size(300, 20);
            this.txtFsexe.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(355, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 205);
            this.Controls.Add(this.cbWeight);
            this.Controls.Add(this.cbThousend);
            this.Controls.Add(this.cbSystemDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFsfl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFsxcfg);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFsexe);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NorlaNix Settings";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbWeight;
        private System.Windows.Forms.CheckBox cbThousend;
        private System.Windows.Forms.CheckBox cbSystemDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFsfl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFsxcfg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFsexe;
        private System.Windows.Forms.Button btnSave;
    }
}

/*
 * Lays out the flight summary panels, fuel table, timers and chart controls, wiring tooltips and
 * handlers.
 */
using NorlaNix;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    partial class Form4
    {
        #region Windows Form Designer

        /// <summary>
        /// Only assigns properties, so every control it touches must already be constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            this.label60.Size = new System.Drawing.Size(140, 13);
            this.label60.TabIndex = 117;
            this.label60.Text = "Climb Duration :";
            this.label60.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label32
            //
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(37, 222);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(120, 13);
            this.label32.TabIndex = 123;
            this.label32.Text = "Leveling at :";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label32, "Latest leveling or CDA (Continuously Descent Approach)");
            //
            // lblLevel
            //
            this.lblLevel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLevel.AutoSize = true;
            this.lblLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevel.Location = new System.Drawing.Point(156, 223);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(22, 13);
            this.lblLevel.TabIndex = 124;
            this.lblLevel.Text = ".....";
            this.toolTip1.SetToolTip(this.lblLevel, "Latest leveling or CDA (Continuously Descent Approach)\r\n");
            //
            // groupBox7
            //
            this.groupBox7.Controls.Add(this.richMetarLanding);
            this.groupBox7.Controls.Add(this.richMetarTakeOff);
            this.groupBox7.Controls.Add(this.pb50);
            this.groupBox7.Controls.Add(this.ckbAutoRefreshGE);
            this.groupBox7.Controls.Add(this.PBcrs);
            this.groupBox7.Controls.Add(this.btnGoogleEarth);
            this.groupBox7.Controls.Add(this.lblHeadingCourse);
            this.groupBox7.Controls.Add(this.label89);
            this.groupBox7.Controls.Add(this.label94);
            this.groupBox7.Controls.Add(this.label83);
            this.groupBox7.Controls.Add(this.lblDescentspeed);
            this.groupBox7.Controls.Add(this.lblCrsAlt);
            this.groupBox7.Controls.Add(this.lblDD);
            this.groupBox7.Controls.Add(this.lblCD);
            this.groupBox7.Controls.Add(this.label88);
            this.groupBox7.Controls.Add(this.lblClimbspeed);
            this.groupBox7.Controls.Add(this.lblCruisedur);
            this.groupBox7.Controls.Add(this.label79);
            this.groupBox7.Controls.Add(this.lblLevelDistance);
            this.groupBox7.Controls.Add(this.lblCruisespeed);
            this.groupBox7.Controls.Add(this.label40);
            this.groupBox7.Controls.Add(this.lbl50);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.lblCruisereached);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.lblDescentstart);
            this.groupBox7.Controls.Add(this.lblWindcruise);
            this.groupBox7.Controls.Add(this.lblLevel);
            this.groupBox7.Controls.Add(this.label67);
            this.groupBox7.Controls.Add(this.label60);
            this.groupBox7.Controls.Add(this.label64);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(15, 277);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(327, 244);
            this.groupBox7.TabIndex = 105;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Climb Cruise and Descent";
            //
            // richMetarLanding
            // 
            this.richMetarLanding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richMetarLanding.Location = new System.Drawing.Point(220, 170);
            this.richMetarLanding.Name = "richMetarLanding";
            this.richMetarLanding.Size = new System.Drawing.Size(50, 50);
            this.richMetarLanding.TabIndex = 146;
            this.richMetarLanding.Text = "Metar Landing";
            this.richMetarLanding.Visible = false;
            //
            // richMetarTakeOff
            // 
            this.richMetarTakeOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richMetarTakeOff.Location = new System.Drawing.Point(186, 160);
            this.richMetarTakeOff.Name = "richMetarTakeOff";
            this.richMetarTakeOff.Size = new System.Drawing.Size(50, 50);
            this.richMetarTakeOff.TabIndex = 145;
            this.richMetarTakeOff.Text = "Metar TakeOff";
            this.richMetarTakeOff.Visible = false;
            // 
            // pb50
            // 
            this.pb50.Image = ((System.Drawing.Image)(resources.GetObject("pb50.Image")));
            this.pb50.Location = new System.Drawing.Point(267, 22);
            this.pb50.MaximumSize = new System.Drawing.Size(50, 50);
            this.pb50.Name = "pb50";
            this.pb50.Size = new System.Drawing.Size(50, 50);
            this.pb50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb50.TabIndex = 144;
            this.pb50.TabStop = false;
            this.pb50.Visible = false;
            // 
            // ckbAutoRefreshGE
            // 
            this.ckbAutoRefreshGE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckbAutoRefreshGE.Location = new System.Drawing.Point(282, 205);
            this.ckbAutoRefreshGE.Name = "ckbAutoRefreshGE";
            this.ckbAutoRefreshGE.Size = new System.Drawing.Size(40, 17);
            this.ckbAutoRefreshGE.TabIndex = 172;
            this.ckbAutoRefreshGE.Text = "Auto Refresh";
            this.toolTip1.SetToolTip(this.ckbAutoRefreshGE, "Auto Refresh in Google Earth\r\nevery 2 seconds");
            this.ckbAutoRefreshGE.UseVisualStyleBackColor = true;
            this.ckbAutoRefreshGE.Visible = false;
            this.ckbAutoRefreshGE.CheckedChanged += new System.EventHandler(this.ckbAutoRefreshGE_CheckedChanged);
            // 
            // PBcrs
            // 
            this.PBcrs.Image = ((System.Drawing.Image)(resources.GetObject("PBcrs.Image")));
            this.PBcrs.Location = new System.Drawing.Point(267, 85);
            this.PBcrs.MaximumSize = new System.Drawing.Size(50, 50);
            this.PBcrs.Name = "PBcrs";
            this.PBcrs.Size = new System.Drawing.Size(50, 50);
            this.PBcrs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBcrs.TabIndex = 137;
            this.PBcrs.TabStop = false;
            // 
            // btnGoogleEarth
            // 
            this.btnGoogleEarth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGoogleEarth.Location = new System.Drawing.Point(281, 160);
            this.btnGoogleEarth.Name = "btnGoogleEarth";
            this.btnGoogleEarth.Size = new System.Drawing.Size(40, 23);
            this.btnGoogleEarth.TabIndex = 171;
            this.btnGoogleEarth.Text = "Follow Plane In Google Earth";
            this.toolTip1.SetToolTip(this.btnGoogleEarth, "Refresh Only");
            this.btnGoogleEarth.UseVisualStyleBackColor = true;
            this.btnGoogleEarth.Visible = false;
            this.btnGoogleEarth.Click += new System.EventHandler(this.btnGoogleEarth_Click);
            // 
            // lblHeadingCourse
            // 
            this.lblHeadingCourse.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHeadingCourse.AutoSize = true;
            this.lblHeadingCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHeadingCourse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadingCourse.Location = new System.Drawing.Point(156, 63);
            this.lblHeadingCourse.Name = "lblHeadingCourse";
            this.lblHeadingCourse.Size = new System.Drawing.Size(22, 13);
            this.lblHeadingCourse.TabIndex = 136;
            this.lblHeadingCourse.Text = ".....";
            this.toolTip1.SetToolTip(this.lblHeadingCourse, "Average Magnetic Heading \r\nAverage Magnetic Track");
            // 
            // label89
            // 
            this.label89.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(21, 168);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(135, 13);
            this.label89.TabIndex = 142;
            this.label89.Text = "Avg. Gsp at Descent :";
            this.label89.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label94
            // 
            this.label94.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label94.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(17, 62);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(140, 13);
            this.label94.TabIndex = 135;
            this.label94.Text = "Avg. Track at Cruise :";
            this.label94.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label94, "Average Magnetic Heading \r\nAverage Magnetic Track");
            this.label94.Click += new System.EventHandler(this.label94_Click);
            // 
            // label83
            // 
            this.label83.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label83.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(16, 29);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(140, 13);
            this.label83.TabIndex = 138;
            this.label83.Text = "Cruise Alt and Course :";
            this.label83.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label83, "Cruise Altitude\r\nInitial Magnetic Course\r\nFinal Magnetic Course");
            // 
            // lblDescentspeed
            // 
            this.lblDescentspeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDescentspeed.AutoSize = true;
            this.lblDescentspeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescentspeed.Location = new System.Drawing.Point(156, 169);
            this.lblDescentspeed.Name = "lblDescentspeed";
            this.lblDescentspeed.Size = new System.Drawing.Size(22, 13);
            this.lblDescentspeed.TabIndex = 143;
            this.lblDescentspeed.Text = ".....";
            // 
            // lblCrsAlt
            // 
            this.lblCrsAlt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCrsAlt.AutoSize = true;
            this.lblCrsAlt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCrsAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrsAlt.Location = new System.Drawing.Point(156, 30);
            this.lblCrsAlt.Name = "lblCrsAlt";
            this.lblCrsAlt.Size = new System.Drawing.Size(22, 13);
            this.lblCrsAlt.TabIndex = 139;
            this.lblCrsAlt.Text = ".....";
            this.toolTip1.SetToolTip(this.lblCrsAlt, "Cruise Altitude\r\nInitial Magnetic Course\r\nFinal Magnetic Course");
            // 
            // lblDD
            // 
            this.lblDD.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDD.AutoSize = true;
            this.lblDD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDD.Location = new System.Drawing.Point(156, 115);
            this.lblDD.Name = "lblDD";
            this.lblDD.Size = new System.Drawing.Size(22, 13);
            this.lblDD.TabIndex = 135;
            this.lblDD.Text = ".....";
            // 
            // lblCD
            // 
            this.lblCD.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCD.AutoSize = true;
            this.lblCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCD.Location = new System.Drawing.Point(156, 80);
            this.lblCD.Name = "lblCD";
            this.lblCD.Size = new System.Drawing.Size(22, 13);
            this.lblCD.TabIndex = 134;
            this.lblCD.Text = ".....";
            // 
            // label88
            // 
            this.label88.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(17, 132);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(140, 13);
            this.label88.TabIndex = 140;
            this.label88.Text = "Avg. Gsp at Climb :";
            this.label88.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblClimbspeed
            // 
            this.lblClimbspeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblClimbspeed.AutoSize = true;
            this.lblClimbspeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClimbspeed.Location = new System.Drawing.Point(156, 133);
            this.lblClimbspeed.Name = "lblClimbspeed";
            this.lblClimbspeed.Size = new System.Drawing.Size(22, 13);
            this.lblClimbspeed.TabIndex = 141;
            this.lblClimbspeed.Text = ".....";
            // 
            // lblCruisedur
            // 
            this.lblCruisedur.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCruisedur.AutoSize = true;
            this.lblCruisedur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCruisedur.Location = new System.Drawing.Point(156, 98);
            this.lblCruisedur.Name = "lblCruisedur";
            this.lblCruisedur.Size = new System.Drawing.Size(22, 13);
            this.lblCruisedur.TabIndex = 133;
            this.lblCruisedur.Text = ".....";
            // 
            // label79
            // 
            this.label79.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(17, 150);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(140, 13);
            this.label79.TabIndex = 136;
            this.label79.Text = "Avg. Gsp at Cruise :";
            this.label79.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLevelDistance
            // 
            this.lblLevelDistance.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLevelDistance.AutoSize = true;
            this.lblLevelDistance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLevelDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelDistance.Location = new System.Drawing.Point(254, 221);
            this.lblLevelDistance.Name = "lblLevelDistance";
            this.lblLevelDistance.Size = new System.Drawing.Size(22, 13);
            this.lblLevelDistance.TabIndex = 127;
            this.lblLevelDistance.Text = ".....";
            this.toolTip1.SetToolTip(this.lblLevelDistance, "Latest leveling or CDA (Continuously Descent Approach)");
            // 
            // lblCruisespeed
            // 
            this.lblCruisespeed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCruisespeed.AutoSize = true;
            this.lblCruisespeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCruisespeed.Location = new System.Drawing.Point(156, 151);
            this.lblCruisespeed.Name = "lblCruisespeed";
            this.lblCruisespeed.Size = new System.Drawing.Size(22, 13);
            this.lblCruisespeed.TabIndex = 137;
            this.lblCruisespeed.Text = ".....";
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(37, 115);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(120, 13);
            this.label40.TabIndex = 117;
            this.label40.Text = "Descent Duration :";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(17, 46);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(140, 13);
            this.label33.TabIndex = 125;
            this.label33.Text = "Avg. Wind at Cruise :";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWindcruise
            // 
            this.lblWindcruise.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblWindcruise.AutoSize = true;
            this.lblWindcruise.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindcruise.Location = new System.Drawing.Point(156, 47);
            this.lblWindcruise.Name = "lblWindcruise";
            this.lblWindcruise.Size = new System.Drawing.Size(22, 13);
            this.lblWindcruise.TabIndex = 126;
            this.lblWindcruise.Text = ".....";
            // 
            // timerAnalyzer
            // 
            this.timerAnalyzer.Interval = 50;
            this.timerAnalyzer.Tick += new System.EventHandler(this.timerAnalyzer_Tick);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.lblMaxSpeed);
            this.groupBox8.Controls.Add(this.label57);
            this.groupBox8.Controls.Add(this.label66);
            this.groupBox8.Controls.Add(this.label43);
            this.groupBox8.Controls.Add(this.label75);
            this.groupBox8.Controls.Add(this.label76);
            this.groupBox8.Controls.Add(this.lblVerticalmin);
            this.groupBox8.Controls.Add(this.lblVerticalmax);
            this.groupBox8.Controls.Add(this.lblForcemin);
            this.groupBox8.Controls.Add(this.label72);
            this.groupBox8.Controls.Add(this.lblForcemax);
            this.groupBox8.Controls.Add(this.label62);
            this.groupBox8.Controls.Add(this.label59);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.label38);
            this.groupBox8.Controls.Add(this.lblOverspeed);
            this.groupBox8.Controls.Add(this.lblAOA);
            this.groupBox8.Controls.Add(this.lblStall);
            this.groupBox8.Controls.Add(this.lblGforceMin);
            this.groupBox8.Controls.Add(this.lblLandingAttempt);
            this.groupBox8.Controls.Add(this.lblBankspeed);
            this.groupBox8.Controls.Add(this.lblPitchmin);
            this.groupBox8.Controls.Add(this.label61);
            this.groupBox8.Controls.Add(this.lblPitchmax);
            this.groupBox8.Controls.Add(this.lblGforce);
            this.groupBox8.Controls.Add(this.lblBankmax);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(990, 14);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(312, 241);
            this.groupBox8.TabIndex = 106;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Forces and Controls";
            this.groupBox8.Enter += new System.EventHandler(this.groupBox8_Enter);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(142, 219);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(107, 13);
            this.label25.TabIndex = 202;
            this.label25.Text = "10,000 Ft. Spd Limit :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label25, "When longer then 5 seconds above the 250 knt. \r\nSpeed Limit Restriction, then you" +
        "r speed is recorded.  ");
            // 
            // lblMaxSpeed
            // 
            this.lblMaxSpeed.AutoSize = true;
            this.lblMaxSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMaxSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxSpeed.Location = new System.Drawing.Point(253, 219);
            this.lblMaxSpeed.Name = "lblMaxSpeed";
            this.lblMaxSpeed.Size = new System.Drawing.Size(27, 13);
            this.lblMaxSpeed.TabIndex = 201;
            this.lblMaxSpeed.Text = ".....";
            this.toolTip1.SetToolTip(this.lblMaxSpeed, "When longer then 5 seconds above the 250 knt. \r\nSpeed Limit Restriction, then you" +
        "r speed is recorded.  ");
            // 
            // label57
            // 
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(7, 48);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(95, 13);
            this.label57.TabIndex = 141;
            this.label57.Text = "Max. Pitch Up :";
            this.label57.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(27, 30);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(75, 13);
            this.label66.TabIndex = 127;
            this.label66.Text = "Max. Bank :";
            this.label66.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(7, 67);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(95, 13);
            this.label43.TabIndex = 133;
            this.label43.Text = "Max. Pitch Dn :";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(174, 49);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(60, 13);
            this.label75.TabIndex = 200;
            this.label75.Text = "Max. Vs :";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(177, 67);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(57, 13);
            this.label76.TabIndex = 148;
            this.label76.Text = "Min. Vs :";
            // 
            // lblVerticalmin
            // 
            this.lblVerticalmin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVerticalmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerticalmin.Location = new System.Drawing.Point(224, 67);
            this.lblVerticalmin.Name = "lblVerticalmin";
            this.lblVerticalmin.Size = new System.Drawing.Size(80, 13);
            this.lblVerticalmin.TabIndex = 149;
            this.lblVerticalmin.Text = ".....";
            this.lblVerticalmin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVerticalmax
            // 
            this.lblVerticalmax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVerticalmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerticalmax.Location = new System.Drawing.Point(224, 49);
            this.lblVerticalmax.Name = "lblVerticalmax";
            this.lblVerticalmax.Size = new System.Drawing.Size(80, 13);
            this.lblVerticalmax.TabIndex = 200;
            this.lblVerticalmax.Text = ".....";
            this.lblVerticalmax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblForcemin
            // 
            this.lblForcemin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblForcemin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblForcemin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForcemin.Location = new System.Drawing.Point(10, 162);
            this.lblForcemin.Name = "lblForcemin";
            this.lblForcemin.Size = new System.Drawing.Size(290, 13);
            this.lblForcemin.TabIndex = 146;
            this.lblForcemin.Text = ".....";
            this.lblForcemin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblForcemin, "Latest Occurrency");
            // 
            // label72
            // 
            this.label72.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(14, 143);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(88, 13);
            this.label72.TabIndex = 144;
            this.label72.Text = "Min. G-Force :";
            this.label72.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label72, "Latest Occurrency");
            // 
            // lblForcemax
            // 
            this.lblForcemax.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblForcemax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblForcemax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForcemax.Location = new System.Drawing.Point(10, 123);
            this.lblForcemax.Name = "lblForcemax";
            this.lblForcemax.Size = new System.Drawing.Size(290, 13);
            this.lblForcemax.TabIndex = 145;
            this.lblForcemax.Text = ".....";
            this.lblForcemax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblForcemax, "Latest Occurrency");
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label62.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(4, 218);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(118, 13);
            this.label62.TabIndex = 143;
            this.label62.Text = "Landing Attempts :";
            this.label62.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label62, "If lower than 1500 Ft. and about 3.3 Nm.\r\nfrom the runway a landing attempt will " +
        "be established.\r\nWhen the runway is not detected\r\nthen the landing attempt is e" +
        "stablished when lower than 1050 ft.");
            // 
            // label59
            // 
            this.label59.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(10, 181);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(113, 13);
            this.label59.TabIndex = 142;
            this.label59.Text = "Overspeed :";
            this.label59.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label59, "Latest Occurrence");
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(9, 200);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(113, 13);
            this.label42.TabIndex = 133;
            this.label42.Text = "Stall :";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label42, "Latest Occurrence");
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(31, 85);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(71, 13);
            this.label38.TabIndex = 140;
            this.label38.Text = "Max. AOA :";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label38, "Angle Of Attack:\r\nIn normal steady flight: 1.0 is Normal \r\n8.0 or higher is Dan" +
        "ger\r\n10 is Stalling");
            // 
            // lblOverspeed
            // 
            this.lblOverspeed.AutoSize = true;
            this.lblOverspeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOverspeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverspeed.Location = new System.Drawing.Point(124, 182);
            this.lblOverspeed.Name = "lblOverspeed";
            this.lblOverspeed.Size = new System.Drawing.Size(22, 13);
            this.lblOverspeed.TabIndex = 136;
            this.lblOverspeed.Text = ".....";
            this.toolTip1.SetToolTip(this.lblOverspeed, "Latest Occurrence");
            this.lblOverspeed.Click += new System.EventHandler(this.lblOverspeed_Click);
            // 
            // lblAOA
            // 
            this.lblAOA.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAOA.AutoSize = true;
            this.lblAOA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAOA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAOA.Location = new System.Drawing.Point(102, 86);
            this.lblAOA.Name = "lblAOA";
            this.lblAOA.Size = new System.Drawing.Size(22, 13);
            this.lblAOA.TabIndex = 139;
            this.lblAOA.Text = ".....";
            this.lblAOA.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblAOA, "Angle Of Attack:\r\nIn normal steady flight: 1.0 is Normal \r\n8.0 or higher is Dan" +
        "ger\r\n10 is Stalling");
            // 
            // lblStall
            // 
            this.lblStall.AutoSize = true;
            this.lblStall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStall.Location = new System.Drawing.Point(124, 200);
            this.lblStall.Name = "lblStall";
            this.lblStall.Size = new System.Drawing.Size(22, 13);
            this.lblStall.TabIndex = 134;
            this.lblStall.Text = ".....";
            this.toolTip1.SetToolTip(this.lblStall, "Latest Occurrence");
            this.lblStall.Click += new System.EventHandler(this.lblStall_Click);
            // 
            // lblGforceMin
            // 
            this.lblGforceMin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblGforceMin.AutoSize = true;
            this.lblGforceMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGforceMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGforceMin.Location = new System.Drawing.Point(102, 144);
            this.lblGforceMin.Name = "lblGforceMin";
            this.lblGforceMin.Size = new System.Drawing.Size(22, 13);
            this.lblGforceMin.TabIndex = 138;
            this.lblGforceMin.Text = ".....";
            this.lblGforceMin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblGforceMin, "Latest Occurrency");
            // 
            // lblLandingAttempt
            // 
            this.lblLandingAttempt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLandingAttempt.AutoSize = true;
            this.lblLandingAttempt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLandingAttempt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLandingAttempt.Location = new System.Drawing.Point(124, 219);
            this.lblLandingAttempt.Name = "lblLandingAttempt";
            this.lblLandingAttempt.Size = new System.Drawing.Size(13, 13);
            this.lblLandingAttempt.TabIndex = 132;
            this.lblLandingAttempt.Text = "0";
            this.toolTip1.SetToolTip(this.lblLandingAttempt, "If lower than 1500 Ft. and about 3.3 Nm.\r\nfrom the runway a landing attempt will " +
        "be established.\r\nWhen the runway is not detected\r\nthen the landing attempt is e" +
        "stablished when lower than 1050 ft.");
            // 
            // lblBankspeed
            // 
            this.lblBankspeed.AutoSize = true;
            this.lblBankspeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankspeed.Location = new System.Drawing.Point(132, 30);
            this.lblBankspeed.Name = "lblBankspeed";
            this.lblBankspeed.Size = new System.Drawing.Size(22, 13);
            this.lblBankspeed.TabIndex = 135;
            this.lblBankspeed.Text = ".....";
            // 
            // lblPitchmin
            // 
            this.lblPitchmin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPitchmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPitchmin.Location = new System.Drawing.Point(90, 48);
            this.lblPitchmin.Name = "lblPitchmin";
            this.lblPitchmin.Size = new System.Drawing.Size(40, 13);
            this.lblPitchmin.TabIndex = 131;
            this.lblPitchmin.Text = ".....";
            this.lblPitchmin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label61.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(11, 104);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(91, 13);
            this.label61.TabIndex = 125;
            this.label61.Text = "Max. G-Force :";
            this.label61.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label61, "Latest Occurrency");
            // 
            // lblPitchmax
            // 
            this.lblPitchmax.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPitchmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPitchmax.Location = new System.Drawing.Point(90, 67);
            this.lblPitchmax.Name = "lblPitchmax";
            this.lblPitchmax.Size = new System.Drawing.Size(40, 13);
            this.lblPitchmax.TabIndex = 134;
            this.lblPitchmax.Text = ".....";
            this.lblPitchmax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGforce
            // 
            this.lblGforce.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblGforce.AutoSize = true;
            this.lblGforce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGforce.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGforce.Location = new System.Drawing.Point(102, 105);
            this.lblGforce.Name = "lblGforce";
            this.lblGforce.Size = new System.Drawing.Size(22, 13);
            this.lblGforce.TabIndex = 126;
            this.lblGforce.Text = ".....";
            this.lblGforce.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblGforce, "Latest Occurrency");
            // 
            // lblBankmax
            // 
            this.lblBankmax.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBankmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankmax.Location = new System.Drawing.Point(90, 30);
            this.lblBankmax.Name = "lblBankmax";
            this.lblBankmax.Size = new System.Drawing.Size(40, 13);
            this.lblBankmax.TabIndex = 128;
            this.lblBankmax.Text = ".....";
            this.lblBankmax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rbKilo);
            this.groupBox9.Controls.Add(this.lblRemainDist);
            this.groupBox9.Controls.Add(this.rbLbs);
            this.groupBox9.Controls.Add(this.lblTotalDist);
            this.groupBox9.Controls.Add(this.rbGal);
            this.groupBox9.Controls.Add(this.lblTaxiInDist);
            this.groupBox9.Controls.Add(this.lblTaxioutDist);
            this.groupBox9.Controls.Add(this.lblCldist);
            this.groupBox9.Controls.Add(this.lblRemainT);
            this.groupBox9.Controls.Add(this.lblCrdist);
            this.groupBox9.Controls.Add(this.lblDedist);
            this.groupBox9.Controls.Add(this.lblTotalDur);
            this.groupBox9.Controls.Add(this.label91);
            this.groupBox9.Controls.Add(this.lblRemainF);
            this.groupBox9.Controls.Add(this.lblClimbDur);
            this.groupBox9.Controls.Add(this.lblTaxioutDur);
            this.groupBox9.Controls.Add(this.lblCruisedurminuts);
            this.groupBox9.Controls.Add(this.lblDescentDur);
            this.groupBox9.Controls.Add(this.lblTaxiinDur);
            this.groupBox9.Controls.Add(this.label78);
            this.groupBox9.Controls.Add(this.lblFueltotal);
            this.groupBox9.Controls.Add(this.label65);
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.lblFuelclimb);
            this.groupBox9.Controls.Add(this.lblFueltaxout);
            this.groupBox9.Controls.Add(this.lblFuelcruise);
            this.groupBox9.Controls.Add(this.label73);
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this.lblFueldescent);
            this.groupBox9.Controls.Add(this.lblFueltaxin);
            this.groupBox9.Controls.Add(this.label77);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(662, 452);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(312, 171);
            this.groupBox9.TabIndex = 104;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Fuel Consumption";
            this.groupBox9.Enter += new System.EventHandler(this.groupBox9_Enter);
            // 
            // rbKilo
            // 
            this.rbKilo.AutoSize = true;
            this.rbKilo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbKilo.Location = new System.Drawing.Point(269, 9);
            this.rbKilo.Name = "rbKilo";
            this.rbKilo.Size = new System.Drawing.Size(42, 17);
            this.rbKilo.TabIndex = 2;
            this.rbKilo.Text = "Kilo";
            this.rbKilo.UseVisualStyleBackColor = true;
            this.rbKilo.CheckedChanged += new System.EventHandler(this.rbKilo_CheckedChanged);
            // 
            // lblRemainDist
            // 
            this.lblRemainDist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRemainDist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblRemainDist.Location = new System.Drawing.Point(246, 148);
            this.lblRemainDist.Name = "lblRemainDist";
            this.lblRemainDist.Size = new System.Drawing.Size(60, 13);
            this.lblRemainDist.TabIndex = 204;
            this.lblRemainDist.Text = ".....";
            this.lblRemainDist.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblRemainDist, "Remaining Fuel and Estimated Time and Distance\r\non Touchdown");
            // 
            // rbLbs
            // 
            this.rbLbs.AutoSize = true;
            this.rbLbs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLbs.Location = new System.Drawing.Point(212, 9);
            this.rbLbs.Name = "rbLbs";
            this.rbLbs.Size = new System.Drawing.Size(42, 17);
            this.rbLbs.TabIndex = 1;
            this.rbLbs.Text = "Lbs";
            this.rbLbs.UseVisualStyleBackColor = true;
            this.rbLbs.CheckedChanged += new System.EventHandler(this.rbLbs_CheckedChanged);
            // 
            // lblTotalDist
            // 
            this.lblTotalDist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTotalDist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDist.Location = new System.Drawing.Point(246, 124);
            this.lblTotalDist.Name = "lblTotalDist";
            this.lblTotalDist.Size = new System.Drawing.Size(60, 13);
            this.lblTotalDist.TabIndex = 203;
            this.lblTotalDist.Text = ".....";
            this.lblTotalDist.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblTotalDist, "Total: Fuel, Time and Distance");
            // 
            // rbGal
            // 
            this.rbGal.AutoSize = true;
            this.rbGal.Checked = true;
            this.rbGal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGal.Location = new System.Drawing.Point(142, 9);
            this.rbGal.Name = "rbGal";
            this.rbGal.Size = new System.Drawing.Size(55, 17);
            this.rbGal.TabIndex = 0;
            this.rbGal.TabStop = true;
            this.rbGal.Text = "Gallon";
            this.rbGal.UseVisualStyleBackColor = true;
            this.rbGal.CheckedChanged += new System.EventHandler(this.rbGal_CheckedChanged);
            // 
            // lblTaxiInDist
            // 
            this.lblTaxiInDist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTaxiInDist.Location = new System.Drawing.Point(246, 106);
            this.lblTaxiInDist.Name = "lblTaxiInDist";
            this.lblTaxiInDist.Size = new System.Drawing.Size(60, 13);
            this.lblTaxiInDist.TabIndex = 202;
            this.lblTaxiInDist.Text = ".....";
            this.lblTaxiInDist.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTaxioutDist
            // 
            this.lblTaxioutDist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTaxioutDist.Location = new System.Drawing.Point(246, 33);
            this.lblTaxioutDist.Name = "lblTaxioutDist";
            this.lblTaxioutDist.Size = new System.Drawing.Size(60, 13);
            this.lblTaxioutDist.TabIndex = 201;
            this.lblTaxioutDist.Text = ".....";
            this.lblTaxioutDist.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCldist
            // 
            this.lblCldist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCldist.Location = new System.Drawing.Point(246, 51);
            this.lblCldist.Name = "lblCldist";
            this.lblCldist.Size = new System.Drawing.Size(60, 13);
            this.lblCldist.TabIndex = 165;
            this.lblCldist.Text = ".....";
            this.lblCldist.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRemainT
            // 
            this.lblRemainT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRemainT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblRemainT.Location = new System.Drawing.Point(177, 147);
            this.lblRemainT.Name = "lblRemainT";
            this.lblRemainT.Size = new System.Drawing.Size(60, 13);
            this.lblRemainT.TabIndex = 112;
            this.lblRemainT.Text = ".....";
            this.lblRemainT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblRemainT, "Remaining Fuel and Estimated Time and Distance\r\non Touchdown");
            // 
            // lblCrdist
            // 
            this.lblCrdist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCrdist.Location = new System.Drawing.Point(246, 69);
            this.lblCrdist.Name = "lblCrdist";
            this.lblCrdist.Size = new System.Drawing.Size(60, 13);
            this.lblCrdist.TabIndex = 163;
            this.lblCrdist.Text = ".....";
            this.lblCrdist.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDedist
            // 
            this.lblDedist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDedist.Location = new System.Drawing.Point(246, 87);
            this.lblDedist.Name = "lblDedist";
            this.lblDedist.Size = new System.Drawing.Size(60, 13);
            this.lblDedist.TabIndex = 164;
            this.lblDedist.Text = ".....";
            this.lblDedist.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalDur
            // 
            this.lblTotalDur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTotalDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDur.Location = new System.Drawing.Point(177, 124);
            this.lblTotalDur.Name = "lblTotalDur";
            this.lblTotalDur.Size = new System.Drawing.Size(60, 13);
            this.lblTotalDur.TabIndex = 107;
            this.lblTotalDur.Text = ".....";
            this.lblTotalDur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblTotalDur, "Total: Fuel, Time and Distance");
            // 
            // label91
            // 
            this.label91.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(6, 146);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(80, 13);
            this.label91.TabIndex = 110;
            this.label91.Text = "Remaining :";
            this.label91.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label91, "Remaining Fuel and Estimated Time and Distance\r\non Touchdown");
            // 
            // lblRemainF
            // 
            this.lblRemainF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRemainF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblRemainF.Location = new System.Drawing.Point(86, 147);
            this.lblRemainF.Name = "lblRemainF";
            this.lblRemainF.Size = new System.Drawing.Size(80, 13);
            this.lblRemainF.TabIndex = 111;
            this.lblRemainF.Text = ".....";
            this.lblRemainF.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblRemainF, "Remaining Fuel and Estimated Time and Distance\r\non Touchdown");
            // 
            // lblClimbDur
            // 
            this.lblClimbDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblClimbDur.Location = new System.Drawing.Point(177, 51);
            this.lblClimbDur.Name = "lblClimbDur";
            this.lblClimbDur.Size = new System.Drawing.Size(60, 13);
            this.lblClimbDur.TabIndex = 106;
            this.lblClimbDur.Text = ".....";
            this.lblClimbDur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTaxioutDur
            // 
            this.lblTaxioutDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTaxioutDur.Location = new System.Drawing.Point(177, 33);
            this.lblTaxioutDur.Name = "lblTaxioutDur";
            this.lblTaxioutDur.Size = new System.Drawing.Size(60, 13);
            this.lblTaxioutDur.TabIndex = 102;
            this.lblTaxioutDur.Text = ".....";
            this.lblTaxioutDur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTaxioutDur.Click += new System.EventHandler(this.lblTaxioutDur_Click);
            // 
            // lblCruisedurminuts
            // 
            this.lblCruisedurminuts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCruisedurminuts.Location = new System.Drawing.Point(177, 69);
            this.lblCruisedurminuts.Name = "lblCruisedurminuts";
            this.lblCruisedurminuts.Size = new System.Drawing.Size(60, 13);
            this.lblCruisedurminuts.TabIndex = 103;
            this.lblCruisedurminuts.Text = ".....";
            this.lblCruisedurminuts.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDescentDur
            // 
            this.lblDescentDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDescentDur.Location = new System.Drawing.Point(177, 87);
            this.lblDescentDur.Name = "lblDescentDur";
            this.lblDescentDur.Size = new System.Drawing.Size(60, 13);
            this.lblDescentDur.TabIndex = 105;
            this.lblDescentDur.Text = ".....";
            this.lblDescentDur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTaxiinDur
            // 
            this.lblTaxiinDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTaxiinDur.Location = new System.Drawing.Point(177, 105);
            this.lblTaxiinDur.Name = "lblTaxiinDur";
            this.lblTaxiinDur.Size = new System.Drawing.Size(60, 13);
            this.lblTaxiinDur.TabIndex = 104;
            this.lblTaxiinDur.Text = ".....";
            this.lblTaxiinDur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label78
            // 
            this.label78.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(6, 124);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(80, 13);
            this.label78.TabIndex = 100;
            this.label78.Text = "TOTAL :";
            this.label78.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label78, "Total: Fuel, Time and Distance");
            // 
            // lblFueltotal
            // 
            this.lblFueltotal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFueltotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFueltotal.Location = new System.Drawing.Point(86, 124);
            this.lblFueltotal.Name = "lblFueltotal";
            this.lblFueltotal.Size = new System.Drawing.Size(80, 13);
            this.lblFueltotal.TabIndex = 101;
            this.lblFueltotal.Text = ".....";
            this.lblFueltotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblFueltotal, "Total: Fuel, Time and Distance");
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(6, 68);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(80, 13);
            this.label65.TabIndex = 92;
            this.label65.Text = "Cruise :";
            this.label65.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(6, 32);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(80, 13);
            this.label68.TabIndex = 90;
            this.label68.Text = "Taxi Out :";
            this.label68.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFuelclimb
            // 
            this.lblFuelclimb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFuelclimb.Location = new System.Drawing.Point(86, 51);
            this.lblFuelclimb.Name = "lblFuelclimb";
            this.lblFuelclimb.Size = new System.Drawing.Size(80, 13);
            this.lblFuelclimb.TabIndex = 99;
            this.lblFuelclimb.Text = ".....";
            this.lblFuelclimb.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFueltaxout
            // 
            this.lblFueltaxout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFueltaxout.Location = new System.Drawing.Point(86, 33);
            this.lblFueltaxout.Name = "lblFueltaxout";
            this.lblFueltaxout.Size = new System.Drawing.Size(80, 13);
            this.lblFueltaxout.TabIndex = 91;
            this.lblFueltaxout.Text = ".....";
            this.lblFueltaxout.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFuelcruise
            // 
            this.lblFuelcruise.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFuelcruise.Location = new System.Drawing.Point(86, 69);
            this.lblFuelcruise.Name = "lblFuelcruise";
            this.lblFuelcruise.Size = new System.Drawing.Size(80, 13);
            this.lblFuelcruise.TabIndex = 93;
            this.lblFuelcruise.Text = ".....";
            this.lblFuelcruise.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label73
            // 
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(6, 50);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(80, 13);
            this.label73.TabIndex = 98;
            this.label73.Text = "Climb :";
            this.label73.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(6, 104);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(80, 13);
            this.label74.TabIndex = 94;
            this.label74.Text = "Taxi In :";
            this.label74.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFueldescent
            // 
            this.lblFueldescent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFueldescent.Location = new System.Drawing.Point(86, 87);
            this.lblFueldescent.Name = "lblFueldescent";
            this.lblFueldescent.Size = new System.Drawing.Size(80, 13);
            this.lblFueldescent.TabIndex = 97;
            this.lblFueldescent.Text = ".....";
            this.lblFueldescent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFueldescent.Click += new System.EventHandler(this.lblFueldescent_Click);
            // 
            // lblFueltaxin
            // 
            this.lblFueltaxin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFueltaxin.Location = new System.Drawing.Point(86, 105);
            this.lblFueltaxin.Name = "lblFueltaxin";
            this.lblFueltaxin.Size = new System.Drawing.Size(80, 13);
            this.lblFueltaxin.TabIndex = 95;
            this.lblFueltaxin.Text = ".....";
            this.lblFueltaxin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label77
            // 
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(6, 86);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(80, 13);
            this.label77.TabIndex = 96;
            this.label77.Text = "Descent :";
            this.label77.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // hide
            // 
            this.hide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hide.Location = new System.Drawing.Point(730, 628);
            this.hide.Name = "hide";
            this.hide.Size = new System.Drawing.Size(38, 23);
            this.hide.TabIndex = 107;
            this.hide.Text = "Hide";
            this.hide.UseVisualStyleBackColor = true;
            this.hide.Click += new System.EventHandler(this.hide_Click);
            // 
            // timerMinimize
            // 
            this.timerMinimize.Enabled = true;
            this.timerMinimize.Interval = 200;
            this.timerMinimize.Tick += new System.EventHandler(this.timerMinimize_Tick);
            this.timerChart.Tick += new System.EventHandler(this.timerChart_Tick);
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox10.Controls.Add(this.pBoxAircraft);
            this.groupBox10.Controls.Add(this.PBbackgroundFC);
            this.groupBox10.Controls.Add(this.pbChartTakeOffLeft);
            this.groupBox10.Controls.Add(this.pbChartTakeOffRight);
            this.groupBox10.Controls.Add(this.pictureBox1);
            this.groupBox10.Controls.Add(this.pbPathRight);
            this.groupBox10.Controls.Add(this.pbFeet);
            this.groupBox10.Controls.Add(this.lblApproaches);
            this.groupBox10.Controls.Add(this.PBarrowCrs);
            this.groupBox10.Controls.Add(this.PBarrowHdg);
            this.groupBox10.Controls.Add(this.PBarrow);
            this.groupBox10.Controls.Add(this.lblilsAlive);
            this.groupBox10.Controls.Add(this.PBSpeedSlow);
            this.groupBox10.Controls.Add(this.PBSpeedMedium);
            this.groupBox10.Controls.Add(this.PBSpeedHigh);
            this.groupBox10.Controls.Add(this.textBox2);
            this.groupBox10.Controls.Add(this.lblGlideslope);
            this.groupBox10.Controls.Add(this.PBplaneC);
            this.groupBox10.Controls.Add(this.PBplanechart);
            this.groupBox10.Controls.Add(this.PBarrowchart);
            this.groupBox10.Controls.Add(this.PBgreen);
            this.groupBox10.Controls.Add(this.PBglideslope);
            this.groupBox10.Controls.Add(this.PBlb);
            this.groupBox10.Controls.Add(this.PBchart);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.groupBox10.Location = new System.Drawing.Point(15, 657);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(1287, 202);
            this.groupBox10.TabIndex = 108;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "TakeOff Chart Vertical Path";
            // 
            // pBoxAircraft
            // 
            this.pBoxAircraft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBoxAircraft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxAircraft.Image = ((System.Drawing.Image)(resources.GetObject("pBoxAircraft.Image")));
            this.pBoxAircraft.InitialImage = null;
            this.pBoxAircraft.Location = new System.Drawing.Point(575, 146);
            this.pBoxAircraft.Name = "pBoxAircraft";
            this.pBoxAircraft.Size = new System.Drawing.Size(140, 70);
            this.pBoxAircraft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxAircraft.TabIndex = 275;
            this.pBoxAircraft.TabStop = false;
            this.pBoxAircraft.Visible = false;
            // 
            // PBbackgroundFC
            // 
            this.PBbackgroundFC.Image = ((System.Drawing.Image)(resources.GetObject("PBbackgroundFC.Image")));
            this.PBbackgroundFC.Location = new System.Drawing.Point(84, 58);
            this.PBbackgroundFC.Name = "PBbackgroundFC";
            this.PBbackgroundFC.Size = new System.Drawing.Size(100, 100);
            this.PBbackgroundFC.TabIndex = 163;
            this.PBbackgroundFC.TabStop = false;
            this.PBbackgroundFC.Visible = false;
            // 
            // pbChartTakeOffLeft
            // 
            this.pbChartTakeOffLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbChartTakeOffLeft.BackColor = System.Drawing.SystemColors.Control;
            this.pbChartTakeOffLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbChartTakeOffLeft.BackgroundImage")));
            this.pbChartTakeOffLeft.Image = ((System.Drawing.Image)(resources.GetObject("pbChartTakeOffLeft.Image")));
        }

        #endregion
    }
}

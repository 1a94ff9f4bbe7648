/*
 * Builds the Approach and Departure group boxes of Form4 by adding their labels and picture boxes,
 * laying them out and wiring tooltips and handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Resources;
using System.Speech.Synthesis;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using System.Data.SQLite;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Picture box images come from Form4's resources, keyed like "PB1.Image".
        /// </summary>
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4)); // create ressource for Picturebox that can refer to the resources file
            // from groupBox1
            groupBox1.Controls.Add(lblInfoDebrief);
            groupBox1.Controls.Add(rbInfoDebrief);
            groupBox1.Controls.Add(btnDebrief);
            groupBox1.Controls.Add(button5);
            groupBox1.Controls.Add(this.PBpitch);
            groupBox1.Controls.Add(this.lbl1000pitch);
            groupBox1.Controls.Add(this.label45);
            groupBox1.Controls.Add(this.lblgdpitch);
            groupBox1.Controls.Add(this.lbl10000pitch);
            groupBox1.Controls.Add(this.lbl2500pitch);
            groupBox1.Controls.Add(this.PBplane);
            groupBox1.Controls.Add(this.lbl5000pitch);
            groupBox1.Controls.Add(this.PBdotgreen);
            groupBox1.Controls.Add(this.PBdotterrain);
            groupBox1.Controls.Add(this.PBdotlong);
            groupBox1.Controls.Add(this.PBdotGspeed);
            groupBox1.Controls.Add(this.PBdotspeed);
            groupBox1.Controls.Add(this.PBdot);
            groupBox1.Controls.Add(this.PB3);
            groupBox1.Controls.Add(this.PB2);
            groupBox1.Controls.Add(this.PB1);
            groupBox1.Controls.Add(this.lblf6);
            groupBox1.Controls.Add(this.lblf8);
            groupBox1.Controls.Add(this.lblFlap8);
            groupBox1.Controls.Add(this.lblf5);
            groupBox1.Controls.Add(this.lblf7);
            groupBox1.Controls.Add(this.lblFlap5);
            groupBox1.Controls.Add(this.lblFlap6);
            groupBox1.Controls.Add(this.lblFlap7);
            groupBox1.Controls.Add(this.lblCrs1000);
            groupBox1.Controls.Add(this.lblCrsgear);
            groupBox1.Controls.Add(this.lblCrs10000);
            groupBox1.Controls.Add(this.lblCrs2500);
            groupBox1.Controls.Add(this.lblCrs5000);
            groupBox1.Controls.Add(this.lblHdg1000);
            groupBox1.Controls.Add(this.label92);
            groupBox1.Controls.Add(this.lblHdggear);
            groupBox1.Controls.Add(this.lblHdg10000);
            groupBox1.Controls.Add(this.lblHdg2500);
            groupBox1.Controls.Add(this.lblHdg5000);
            groupBox1.Controls.Add(this.label54);
            groupBox1.Controls.Add(this.lblAthrottle);
            groupBox1.Controls.Add(this.lblf2);
            groupBox1.Controls.Add(this.lblf4);
            groupBox1.Controls.Add(this.label53);
            groupBox1.Controls.Add(this.lblFlap4);
            groupBox1.Controls.Add(this.lblAp);
            groupBox1.Controls.Add(this.lblf1);
            groupBox1.Controls.Add(this.lblf3);
            groupBox1.Controls.Add(this.lblFlap1);
            groupBox1.Controls.Add(this.lblFlap2);
            groupBox1.Controls.Add(this.lblFlap3);
            groupBox1.Controls.Add(this.label49);
            groupBox1.Controls.Add(this.label1);
            groupBox1.Controls.Add(this.lblAlt1000);
            groupBox1.Controls.Add(this.label20);
            groupBox1.Controls.Add(this.lblGearDown);
            groupBox1.Controls.Add(this.label50);
            groupBox1.Controls.Add(this.label48);
            groupBox1.Controls.Add(this.lblAlt10000);
            groupBox1.Controls.Add(this.lblAlt5000);
            groupBox1.Controls.Add(this.lblAlt2500);
            groupBox1.Controls.Add(this.lblDist2500);
            groupBox1.Controls.Add(this.lblwind1000);
            groupBox1.Controls.Add(this.lblDist5000);
            groupBox1.Controls.Add(this.label27);
            groupBox1.Controls.Add(this.lblDist10000);
            groupBox1.Controls.Add(this.lblwindgear);
            groupBox1.Controls.Add(this.lblDistgear);
            groupBox1.Controls.Add(this.lblwind10000);
            groupBox1.Controls.Add(this.label28);
            groupBox1.Controls.Add(this.lblwind2500);
            groupBox1.Controls.Add(this.lblwind5000);
            groupBox1.Controls.Add(this.lblDist1000);
            groupBox1.Cursor = Cursors.Hand;
            groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, (FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, 0);
            groupBox1.Location = new System.Drawing.Point(357, 14);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(617, 254);
            groupBox1.TabIndex = 100;
            groupBox1.TabStop = false;
            groupBox1.Text = "Approach";
            toolTip1.SetToolTip(groupBox1, "Altitudes in AGL Runway\r\nFlaps in MSL");
            groupBox1.Enter += new EventHandler(groupBox1_Enter);
            //
            // txtTest
            //
            this.txtTest.Location = new System.Drawing.Point(17, 53);
            this.txtTest.Name = "txtTest";
            this.txtTest.Size = new System.Drawing.Size(63, 22);
            this.txtTest.TabIndex = 167;
            //
            // btnTakeoffLanding
            //
            btnTakeoffLanding.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnTakeoffLanding.Location = new Point(320, 97);
            btnTakeoffLanding.Name = "btnTakeoffLanding";
            btnTakeoffLanding.Size = new Size(160, 23);
            btnTakeoffLanding.TabIndex = 166;
            btnTakeoffLanding.Text = "Info TakeOff and Landing";
            btnTakeoffLanding.TextAlign = ContentAlignment.BottomCenter;
            btnTakeoffLanding.UseVisualStyleBackColor = true;
            btnTakeoffLanding.Click += new System.EventHandler(btnTakeoffLanding_Click);
            //
            // lblInfoDebrief
            //
            this.lblInfoDebrief.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblInfoDebrief.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblInfoDebrief.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoDebrief.Location = new System.Drawing.Point(159, 123);
            this.lblInfoDebrief.Name = "lblInfoDebrief";
            this.lblInfoDebrief.Size = new System.Drawing.Size(52, 15);
            this.lblInfoDebrief.TabIndex = 165;
            this.lblInfoDebrief.Text = "Info ";
            this.lblInfoDebrief.Click += new System.EventHandler(this.lblInfoDebrief_Click);
            btnDebrief.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDebrief.Location = new System.Drawing.Point(509, 97);
            btnDebrief.Name = "btnDebrief";
            btnDebrief.Size = new System.Drawing.Size(99, 23);
            btnDebrief.TabIndex = 164;
            btnDebrief.Text = "Info DeBrief";
            btnDebrief.TextAlign = ContentAlignment.BottomCenter;
            btnDebrief.UseVisualStyleBackColor = true;
            btnDebrief.Click += new System.EventHandler(btnDebrief_Click);
            //
            // button5
            //
            button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button5.Location = new System.Drawing.Point(10, 25);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(75, 23);
            button5.TabIndex = 163;
            button5.Text = "Test";
            button5.UseVisualStyleBackColor = true;
            button5.Click += new System.EventHandler(this.button5_Click);
            //
            // PBpitch
            //
            PBpitch.Image = ((System.Drawing.Image)(resources.GetObject("PBpitch.Image")));
            PBpitch.Location = new Point(531, 30);
            PBpitch.Name = "PBpitch";
            PBpitch.Size = new Size(17, 23);
            PBpitch.SizeMode = PictureBoxSizeMode.CenterImage;
            PBpitch.TabIndex = 162;
            PBpitch.TabStop = false;
            PBpitch.Visible = false;
            //
            // lbl1000pitch
            //
            this.lbl1000pitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1000pitch.Location = new System.Drawing.Point(324, 224);
            this.lbl1000pitch.Name = "lbl1000pitch";
            this.lbl1000pitch.Size = new System.Drawing.Size(30, 13);
            this.lbl1000pitch.TabIndex = 156;
            this.lbl1000pitch.Text = ".....";
            this.lbl1000pitch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label45
            //
            this.label45.Anchor = AnchorStyles.Right;
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(320, 123);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(44, 13);
            this.label45.TabIndex = 157;
            this.label45.Text = "Pitch :";
            this.label45.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblgdpitch
            //
            this.lblgdpitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblgdpitch.Location = new System.Drawing.Point(324, 141);
            this.lblgdpitch.Name = "lblgdpitch";
            this.lblgdpitch.Size = new System.Drawing.Size(30, 13);
            this.lblgdpitch.TabIndex = 158;
            this.lblgdpitch.Text = ".....";
            this.lblgdpitch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl10000pitch
            //
            this.lbl10000pitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl10000pitch.Location = new System.Drawing.Point(324, 161);
            this.lbl10000pitch.Name = "lbl10000pitch";
            this.lbl10000pitch.Size = new System.Drawing.Size(30, 13);
            this.lbl10000pitch.TabIndex = 159;
            this.lbl10000pitch.Text = ".....";
            this.lbl10000pitch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl2500pitch
            //
            this.lbl2500pitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2500pitch.Location = new System.Drawing.Point(324, 203);
            this.lbl2500pitch.Name = "lbl2500pitch";
            this.lbl2500pitch.Size = new System.Drawing.Size(30, 13);
            this.lbl2500pitch.TabIndex = 161;
            this.lbl2500pitch.Text = ".....";
            this.lbl2500pitch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl5000pitch
            //
            this.lbl5000pitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5000pitch.Location = new System.Drawing.Point(324, 182);
            this.lbl5000pitch.Name = "lbl5000pitch";
            this.lbl5000pitch.Size = new System.Drawing.Size(30, 13);
            this.lbl5000pitch.TabIndex = 160;
            this.lbl5000pitch.Text = ".....";
            this.lbl5000pitch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // PBdotgreen
            //
            this.PBdotgreen.Image = ((System.Drawing.Image)(resources.GetObject("PBdotgreen.Image")));
            this.PBdotgreen.Location = new System.Drawing.Point(17, 85);
            this.PBdotgreen.Name = "PBdotgreen";
            this.PBdotgreen.Size = new System.Drawing.Size(24, 24);
            this.PBdotgreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBdotgreen.TabIndex = 141;
            this.PBdotgreen.TabStop = false;
            this.PBdotgreen.Visible = false;
            // PBdotterrain
            //
            this.PBdotterrain.Image = ((System.Drawing.Image)(resources.GetObject("PBdotterrain.Image")));
            this.PBdotterrain.Location = new System.Drawing.Point(271, 70);
            this.PBdotterrain.Name = "PBdotterrain";
            this.PBdotterrain.Size = new System.Drawing.Size(17, 23);
            this.PBdotterrain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBdotterrain.TabIndex = 140;
            this.PBdotterrain.TabStop = false;
            this.PBdotterrain.Visible = false;
            // PBdotlong
            //
            this.PBdotlong.Image = ((System.Drawing.Image)(resources.GetObject("PBdotlong.Image")));
            this.PBdotlong.Location = new System.Drawing.Point(269, 27);
            this.PBdotlong.Name = "PBdotlong";
            this.PBdotlong.Size = new System.Drawing.Size(24, 24);
            this.PBdotlong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBdotlong.TabIndex = 140;
            this.PBdotlong.TabStop = false;
            this.PBdotlong.Visible = false;
            // PBdotGspeed
            //
            this.PBdotGspeed.Image = ((System.Drawing.Image)(resources.GetObject("PBdotGspeed.Image")));
            this.PBdotGspeed.Location = new System.Drawing.Point(276, 160);
            this.PBdotGspeed.Name = "PBdotGspeed";
            this.PBdotGspeed.Size = new System.Drawing.Size(17, 23);
            this.PBdotGspeed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBdotGspeed.TabIndex = 139;
            this.PBdotGspeed.TabStop = false;
            this.PBdotGspeed.Visible = false;
            // PBdotspeed
            //
            this.PBdotspeed.Image = ((System.Drawing.Image)(resources.GetObject("PBdotspeed.Image")));
            this.PBdotspeed.Location = new System.Drawing.Point(269, 116);
            this.PBdotspeed.Name = "PBdotspeed";
            this.PBdotspeed.Size = new System.Drawing.Size(17, 23);
            this.PBdotspeed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBdotspeed.TabIndex = 139;
            this.PBdotspeed.TabStop = false;
            this.PBdotspeed.Visible = false;
            // PBdot
            //
            this.PBdot.Image = ((System.Drawing.Image)(resources.GetObject("PBdot.Image")));
            this.PBdot.Location = new System.Drawing.Point(276, 203);
            this.PBdot.Name = "PBdot";
            this.PBdot.Size = new System.Drawing.Size(17, 23);
            this.PBdot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBdot.TabIndex = 137;
            this.PBdot.TabStop = false;
            this.PBdot.Visible = false;
            // PB3
            //
            this.PB3.Image = ((System.Drawing.Image)(resources.GetObject("PB3.Image")));
            this.PB3.InitialImage = null;
            this.PB3.Location = new System.Drawing.Point(212, 100);
            this.PB3.Name = "PB3";
            this.PB3.Size = new System.Drawing.Size(50, 50);
            this.PB3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB3.TabIndex = 131;
            this.PB3.TabStop = false;
            this.PB3.Visible = false;
            // PB2
            //
            this.PB2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PB2.ErrorImage = null;
            this.PB2.Image = ((System.Drawing.Image)(resources.GetObject("PB2.Image")));
            this.PB2.InitialImage = null;
            this.PB2.Location = new System.Drawing.Point(212, 19);
            this.PB2.MaximumSize = new System.Drawing.Size(50, 50);
            this.PB2.Name = "PB2";
            this.PB2.Size = new System.Drawing.Size(50, 50);
            this.PB2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB2.TabIndex = 130;
            this.PB2.TabStop = false;
            this.PB2.Visible = false;
            // PB1
            //
            this.PB1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PB1.Image = ((System.Drawing.Image)(resources.GetObject("PB1.Image")));
            this.PB1.InitialImage = null;
            this.PB1.Location = new System.Drawing.Point(212, 180);
            this.PB1.MaximumSize = new System.Drawing.Size(50, 50);
            this.PB1.Name = "PB1";
            this.PB1.Size = new System.Drawing.Size(50, 50);
            this.PB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB1.TabIndex = 129;
            this.PB1.TabStop = false;
            this.PB1.Visible = false;
            //
            // lblf6
            //
            this.lblf6.Anchor = AnchorStyles.Right;
            this.lblf6.AutoSize = true;
            this.lblf6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblf6.Location = new System.Drawing.Point(360, 40);
            this.lblf6.Name = "lblf6";
            this.lblf6.Size = new System.Drawing.Size(52, 13);
            this.lblf6.TabIndex = 124;
            this.lblf6.Text = "Flaps 6 ";
            //
            // lblf8
            //
            this.lblf8.Anchor = AnchorStyles.Right;
            this.lblf8.AutoSize = true;
            this.lblf8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblf8.Location = new System.Drawing.Point(360, 80);
            this.lblf8.Name = "lblf8";
            this.lblf8.Size = new System.Drawing.Size(52, 13);
            this.lblf8.TabIndex = 121;
            this.lblf8.Text = "Flaps 8 ";
            //
            // lblFlap8
            //
            this.lblFlap8.Anchor = AnchorStyles.Right;
            this.lblFlap8.AutoSize = true;
            this.lblFlap8.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlap8.Location = new System.Drawing.Point(402, 80);
            this.lblFlap8.Name = "lblFlap8";
            this.lblFlap8.Size = new System.Drawing.Size(21, 14);
            this.lblFlap8.TabIndex = 122;
            this.lblFlap8.Text = "..";
            //
            // lblf5
            //
            this.lblf5.Anchor = AnchorStyles.Right;
            this.lblf5.AutoSize = true;
            this.lblf5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblf5.Location = new System.Drawing.Point(360, 20);
            this.lblf5.Name = "lblf5";
            this.lblf5.Size = new System.Drawing.Size(52, 13);
            this.lblf5.TabIndex = 123;
            this.lblf5.Text = "Flaps 5 ";
            this.lblf5.Click += new System.EventHandler(this.lblf5_Click);
            //
            // lblf7
            //
            this.lblf7.Anchor = AnchorStyles.Right;
            this.lblf7.AutoSize = true;
            this.lblf7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblf7.Location = new System.Drawing.Point(360, 60);
            this.lblf7.Name = "lblf7";
            this.lblf7.Size = new System.Drawing.Size(52, 13);
            this.lblf7.TabIndex = 125;
            this.lblf7.Text = "Flaps 7 ";
            //
            // lblFlap5
            //
            this.lblFlap5.Anchor = AnchorStyles.Right;
            this.lblFlap5.AutoSize = true;
            this.lblFlap5.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlap5.Location = new System.Drawing.Point(402, 20);
            this.lblFlap5.Name = "lblFlap5";
            this.lblFlap5.Size = new System.Drawing.Size(21, 14);
            this.lblFlap5.TabIndex = 126;
            this.lblFlap5.Text = "..";
            //
            // lblFlap6
            //
            this.lblFlap6.Anchor = AnchorStyles.Right;
            this.lblFlap6.AutoSize = true;
            this.lblFlap6.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlap6.Location = new System.Drawing.Point(402, 40);
            this.lblFlap6.Name = "lblFlap6";
            this.lblFlap6.Size = new System.Drawing.Size(21, 14);
            this.lblFlap6.TabIndex = 127;
            this.lblFlap6.Text = "..";
            //
            // lblFlap7
            //
            this.lblFlap7.Anchor = AnchorStyles.Right;
            this.lblFlap7.AutoSize = true;
            this.lblFlap7.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlap7.Location = new System.Drawing.Point(402, 60);
            this.lblFlap7.Name = "lblFlap7";
            this.lblFlap7.Size = new System.Drawing.Size(21, 14);
            this.lblFlap7.TabIndex = 128;
            this.lblFlap7.Text = "..";
            //
            // lblCrs1000
            //
            this.lblCrs1000.Anchor = AnchorStyles.Right;
            this.lblCrs1000.AutoSize = true;
            this.lblCrs1000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrs1000.Location = new System.Drawing.Point(408, 223);
            this.lblCrs1000.Name = "lblCrs1000";
            this.lblCrs1000.Size = new System.Drawing.Size(22, 13);
            this.lblCrs1000.TabIndex = 116;
            this.lblCrs1000.Text = ".....";
            //
            // lblCrsgear
            //
            this.lblCrsgear.Anchor = AnchorStyles.Right;
            this.lblCrsgear.AutoSize = true;
            this.lblCrsgear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrsgear.Location = new System.Drawing.Point(408, 141);
            this.lblCrsgear.Name = "lblCrsgear";
            this.lblCrsgear.Size = new System.Drawing.Size(22, 13);
            this.lblCrsgear.TabIndex = 117;
            this.lblCrsgear.Text = ".....";
            //
            // lblCrs10000
            //
            this.lblCrs10000.Anchor = AnchorStyles.Right;
            this.lblCrs10000.AutoSize = true;
            this.lblCrs10000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrs10000.Location = new System.Drawing.Point(408, 161);
            this.lblCrs10000.Name = "lblCrs10000";
            this.lblCrs10000.Size = new System.Drawing.Size(22, 13);
            this.lblCrs10000.TabIndex = 118;
            this.lblCrs10000.Text = ".....";
            //
            // lblCrs2500
            //
            this.lblCrs2500.Anchor = AnchorStyles.Right;
            this.lblCrs2500.AutoSize = true;
            this.lblCrs2500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrs2500.Location = new System.Drawing.Point(408, 203);
            this.lblCrs2500.Name = "lblCrs2500";
            this.lblCrs2500.Size = new System.Drawing.Size(22, 13);
            this.lblCrs2500.TabIndex = 120;
            this.lblCrs2500.Text = ".....";
            //
            // lblCrs5000
            //
            this.lblCrs5000.Anchor = AnchorStyles.Right;
            this.lblCrs5000.AutoSize = true;
            this.lblCrs5000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrs5000.Location = new System.Drawing.Point(408, 183);
            this.lblCrs5000.Name = "lblCrs5000";
            this.lblCrs5000.Size = new System.Drawing.Size(22, 13);
            this.lblCrs5000.TabIndex = 119;
            this.lblCrs5000.Text = ".....";
            //
            // lblHdg1000
            //
            this.lblHdg1000.Anchor = AnchorStyles.Right;
            this.lblHdg1000.AutoSize = true;
            this.lblHdg1000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdg1000.Location = new System.Drawing.Point(370, 223);
            this.lblHdg1000.Name = "lblHdg1000";
            this.lblHdg1000.Size = new System.Drawing.Size(22, 13);
            this.lblHdg1000.TabIndex = 110;
            this.lblHdg1000.Text = ".....";
            //
            // label92
            //
            this.label92.Anchor = AnchorStyles.Right;
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.Location = new System.Drawing.Point(370, 123);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(76, 13);
            this.label92.TabIndex = 111;
            this.label92.Text = "Hdg :   Crs :";
            this.label92.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblHdggear
            //
            this.lblHdggear.Anchor = AnchorStyles.Right;
            this.lblHdggear.AutoSize = true;
            this.lblHdggear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdggear.Location = new System.Drawing.Point(370, 141);
            this.lblHdggear.Name = "lblHdggear";
            this.lblHdggear.Size = new System.Drawing.Size(22, 13);
            this.lblHdggear.TabIndex = 112;
            this.lblHdggear.Text = ".....";
            //
            // lblHdg10000
            //
            this.lblHdg10000.Anchor = AnchorStyles.Right;
            this.lblHdg10000.AutoSize = true;
            this.lblHdg10000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdg10000.Location = new System.Drawing.Point(370, 161);
            this.lblHdg10000.Name = "lblHdg10000";
            this.lblHdg10000.Size = new System.Drawing.Size(22, 13);
            this.lblHdg10000.TabIndex = 113;
            this.lblHdg10000.Text = ".....";
            //
            // lblHdg2500
            //
            this.lblHdg2500.Anchor = AnchorStyles.Right;
            this.lblHdg2500.AutoSize = true;
            this.lblHdg2500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdg2500.Location = new System.Drawing.Point(370, 203);
            this.lblHdg2500.Name = "lblHdg2500";
            this.lblHdg2500.Size = new System.Drawing.Size(22, 13);
            this.lblHdg2500.TabIndex = 115;
            this.lblHdg2500.Text = ".....";
            //
            // lblHdg5000
            //
            this.lblHdg5000.Anchor = AnchorStyles.Right;
            this.lblHdg5000.AutoSize = true;
            this.lblHdg5000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdg5000.Location = new System.Drawing.Point(370, 182);
            this.lblHdg5000.Name = "lblHdg5000";
            this.lblHdg5000.Size = new System.Drawing.Size(22, 13);
            this.lblHdg5000.TabIndex = 114;
            this.lblHdg5000.Text = ".....";
            //
            // label54
            //
            this.label54.Anchor = AnchorStyles.Right;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(9, 120);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(150, 13);
            this.label54.TabIndex = 100;
            this.label54.Text = "Auto Speed Hold Off at :";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblAthrottle
            //
            this.lblAthrottle.Anchor = AnchorStyles.Right;
            this.lblAthrottle.AutoSize = true;
            this.lblAthrottle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAthrottle.Location = new System.Drawing.Point(160, 121);
            this.lblAthrottle.Name = "lblAthrottle";
            this.lblAthrottle.Size = new System.Drawing.Size(22, 13);
            this.lblAthrottle.TabIndex = 101;
            this.lblAthrottle.Text = ".....";
            //
            // lblf2
            //
            this.lblf2.Anchor = AnchorStyles.Right;
            this.lblf2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblf2.Location = new System.Drawing.Point(39, 40);
            this.lblf2.Name = "lblf2";
            this.lblf2.Size = new System.Drawing.Size(120, 13);
            this.lblf2.TabIndex = 92;
            this.lblf2.Text = "Flaps 2 :";
            this.lblf2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblf4
            //
            this.lblf4.Anchor = AnchorStyles.Right;
            this.lblf4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblf4.Location = new System.Drawing.Point(39, 80);
            this.lblf4.Name = "lblf4";
            this.lblf4.Size = new System.Drawing.Size(120, 13);
            this.lblf4.TabIndex = 89;
            this.lblf4.Text = "Flaps 4 :";
            this.lblf4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label53
            //
            this.label53.Anchor = AnchorStyles.Right;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(39, 100);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(120, 13);
            this.label53.TabIndex = 98;
            this.label53.Text = "Auto Pilot Off at :";
            this.label53.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblFlap4
            //
            this.lblFlap4.Anchor = AnchorStyles.Right;
            this.lblFlap4.AutoSize = true;
            this.lblFlap4.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlap4.Location = new System.Drawing.Point(160, 80);
            this.lblFlap4.Name = "lblFlap4";
            this.lblFlap4.Size = new System.Drawing.Size(21, 14);
            this.lblFlap4.TabIndex = 90;
            this.lblFlap4.Text = "..";
            //
            // lblAp
            //
            this.lblAp.Anchor = AnchorStyles.Right;
            this.lblAp.AutoSize = true;
            this.lblAp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAp.Location = new System.Drawing.Point(160, 101);
            this.lblAp.Name = "lblAp";
            this.lblAp.Size = new System.Drawing.Size(22, 13);
            this.lblAp.TabIndex = 99;
            this.lblAp.Text = ".....";
            //
            // lblf1
            //
            this.lblf1.Anchor = AnchorStyles.Right;
            this.lblf1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblf1.Location = new System.Drawing.Point(39, 20);
            this.lblf1.Name = "lblf1";
            this.lblf1.Size = new System.Drawing.Size(120, 13);
            this.lblf1.TabIndex = 91;
            this.lblf1.Text = "Flaps 1 :";
            this.lblf1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblf3
            //
            this.lblf3.Anchor = AnchorStyles.Right;
            this.lblf3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblf3.Location = new System.Drawing.Point(39, 60);
            this.lblf3.Name = "lblf3";
            this.lblf3.Size = new System.Drawing.Size(120, 13);
            this.lblf3.TabIndex = 93;
            this.lblf3.Text = "Flaps 3 :";
            this.lblf3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblFlap1
            //
            this.lblFlap1.Anchor = AnchorStyles.Right;
            this.lblFlap1.AutoSize = true;
            this.lblFlap1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlap1.Location = new System.Drawing.Point(160, 21);
            this.lblFlap1.Name = "lblFlap1";
            this.lblFlap1.Size = new System.Drawing.Size(21, 14);
            this.lblFlap1.TabIndex = 94;
            this.lblFlap1.Text = "..";
            //
            // lblFlap2
            //
            this.lblFlap2.Anchor = AnchorStyles.Right;
            this.lblFlap2.AutoSize = true;
            this.lblFlap2.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlap2.Location = new System.Drawing.Point(160, 41);
            this.lblFlap2.Name = "lblFlap2";
            this.lblFlap2.Size = new System.Drawing.Size(21, 14);
            this.lblFlap2.TabIndex = 95;
            this.lblFlap2.Text = "..";
            //
            // lblFlap3
            //
            this.lblFlap3.Anchor = AnchorStyles.Right;
            this.lblFlap3.AutoSize = true;
            this.lblFlap3.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlap3.Location = new System.Drawing.Point(160, 60);
            this.lblFlap3.Name = "lblFlap3";
            this.lblFlap3.Size = new System.Drawing.Size(21, 14);
            this.lblFlap3.TabIndex = 96;
            this.lblFlap3.Text = "..";
            // button4
            //
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(541, 455);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 23);
            this.button4.TabIndex = 138;
            this.button4.Text = "Flight Chart";
            toolTip1.SetToolTip(this.button4, "Graphical Chart of the entire flight.\r\nTo open an existing Flight Chart go to \r\nthe Logbook and double click on the Distance cell.");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            //
            // button3
            //
            this.button3.AutoSize = true;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(449, 455);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 23);
            this.button3.TabIndex = 108;
            this.button3.Text = "Airport Info";
            toolTip1.SetToolTip(this.button3, "Airport Info");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // label86
            //
            this.label86.Anchor = AnchorStyles.Right;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(21, 142);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(140, 13);
            this.label86.TabIndex = 102;
            this.label86.Text = "TakeOff Weight :";
            this.label86.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTakeoffW
            // 
            this.lblTakeoffW.Anchor = AnchorStyles.Right;
            this.lblTakeoffW.AutoSize = true;
            this.lblTakeoffW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTakeoffW.Location = new System.Drawing.Point(162, 144);
            this.lblTakeoffW.Name = "lblTakeoffW";
            this.lblTakeoffW.Size = new System.Drawing.Size(22, 13);
            this.lblTakeoffW.TabIndex = 104;
            this.lblTakeoffW.Text = ".....";
            this.groupBox6.Controls.Add(this.lblPrecipTaxiOut);
            this.groupBox6.Controls.Add(this.lblDevTakeOff);
            this.groupBox6.Controls.Add(this.lblEngineStart);
            this.groupBox6.Controls.Add(this.lblGateDep);
            this.groupBox6.Controls.Add(this.label100);
            this.groupBox6.Controls.Add(this.label96);
            this.groupBox6.Controls.Add(this.lbl101);
            this.groupBox6.Controls.Add(this.PBborder);
            this.groupBox6.Controls.Add(this.PBrw);
            this.groupBox6.Controls.Add(this.lblThrustPr);
            this.groupBox6.Controls.Add(this.lbl100);
            this.groupBox6.Controls.Add(this.lblCrsdepart);
            this.groupBox6.Controls.Add(this.label86);
            this.groupBox6.Controls.Add(this.label84);
            this.groupBox6.Controls.Add(this.lblTakeoffW);
            this.groupBox6.Controls.Add(this.lblTakeoffroll);
            this.groupBox6.Controls.Add(this.label69);
            this.groupBox6.Controls.Add(this.lblTaxiout);
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Controls.Add(this.lblWindrunway);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.lblAt);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.lblApon);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.lblflap);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.lblThrust);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.lblFlapup);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.lblTakeoff2);
            this.groupBox6.Controls.Add(this.lblStartroll);
            this.groupBox6.Controls.Add(this.lblGearup);
            this.groupBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(15, 14);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(327, 254);
            this.groupBox6.TabIndex = 104;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Departure";
            toolTip1.SetToolTip(this.groupBox6, "Altitudes in AGL Runway");
            this.groupBox6.Enter += new System.EventHandler(this.groupBox6_Enter_1);
            //
            // lblPrecipTaxiOut
            //
            this.lblPrecipTaxiOut.Anchor = AnchorStyles.Right;
            this.lblPrecipTaxiOut.AutoSize = true;
            this.lblPrecipTaxiOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrecipTaxiOut.Location = new System.Drawing.Point(223, 37);
            this.lblPrecipTaxiOut.Name = "lblPrecipTaxiOut";
            this.lblPrecipTaxiOut.Size = new System.Drawing.Size(27, 13);
            this.lblPrecipTaxiOut.TabIndex = 147;
            this.lblPrecipTaxiOut.Text = ".....";
            this.lblPrecipTaxiOut.Visible = false;
            //
            // lblDevTakeOff
            //
            toolTip1.SetToolTip(this.lblDevTakeOff, "Measured from 40% Thrust or more to Airborn");
            this.lblDevTakeOff.Anchor = AnchorStyles.Right;
            this.lblDevTakeOff.AutoSize = true;
            this.lblDevTakeOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevTakeOff.Location = new System.Drawing.Point(264, 162);
            this.lblDevTakeOff.Name = "lblDevTakeOff";
            this.lblDevTakeOff.Size = new System.Drawing.Size(22, 13);
            this.lblDevTakeOff.TabIndex = 146;
            this.lblDevTakeOff.Text = ".....";
            //
            // lblEngineStart
            //
            this.lblEngineStart.Anchor = AnchorStyles.Right;
            this.lblEngineStart.AutoSize = true;
            this.lblEngineStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEngineStart.Location = new System.Drawing.Point(162, 21);
            this.lblEngineStart.Name = "lblEngineStart";
            this.lblEngineStart.Size = new System.Drawing.Size(22, 13);
            this.lblEngineStart.TabIndex = 139;
            this.lblEngineStart.Text = ".....";
            //
            // lblGateDep
            //
            this.lblGateDep.AutoSize = true;
            this.lblGateDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGateDep.Location = new System.Drawing.Point(267, 20);
            this.lblGateDep.Name = "lblGateDep";
            this.lblGateDep.Size = new System.Drawing.Size(19, 13);
            this.lblGateDep.TabIndex = 145;
            this.lblGateDep.Text = "....";
            //
            // label100
            //
            this.label100.Anchor = AnchorStyles.Right;
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(223, 20);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(42, 13);
            this.label100.TabIndex = 144;
            this.label100.Text = "Gate :";
            this.label100.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label96
            //
            this.label96.Anchor = AnchorStyles.Right;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label96.Location = new System.Drawing.Point(31, 20);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(130, 13);
            this.label96.TabIndex = 138;
            this.label96.Text = "Engine Started at :";
            this.label96.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl101
            // 
            toolTip1.SetToolTip(this.lbl101, "Set the Thrust to minimal 40% \r\nto record the start rolling");
            this.lbl101.AutoSize = true;
            this.lbl101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl101.Location = new System.Drawing.Point(235, 108);
            this.lbl101.Name = "lbl101";
            this.lbl101.Size = new System.Drawing.Size(60, 13);
            this.lbl101.TabIndex = 136;
            this.lbl101.Text = "Runway :";
            // 
            // PBborder
            // 
            this.PBborder.Image = ((System.Drawing.Image)(resources.GetObject("PBborder.Image")));
            this.PBborder.Location = new System.Drawing.Point(253, 181);
            this.PBborder.Name = "PBborder";
            this.PBborder.Size = new System.Drawing.Size(50, 50);
            this.PBborder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBborder.TabIndex = 137;
            this.PBborder.TabStop = false;
            this.PBborder.Visible = false;
            // 
            // PBrw
            // 
            this.PBrw.Image = ((System.Drawing.Image)(resources.GetObject("PBrw.Image")));
            this.PBrw.Location = new System.Drawing.Point(264, 37);
            this.PBrw.MaximumSize = new System.Drawing.Size(50, 50);
            this.PBrw.Name = "PBrw";
            this.PBrw.Size = new System.Drawing.Size(50, 50);
            this.PBrw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBrw.TabIndex = 132;
            this.PBrw.TabStop = false;
            // 
            // lblThrustPr
            // 
            toolTip1.SetToolTip(this.lblThrustPr, "Set the Thrust to minimal 40% \r\nto record the start rolling");
            this.lblThrustPr.AutoSize = true;
            this.lblThrustPr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThrustPr.Location = new System.Drawing.Point(292, 90);
            this.lblThrustPr.Name = "lblThrustPr";
            this.lblThrustPr.Size = new System.Drawing.Size(22, 13);
            this.lblThrustPr.TabIndex = 135;
            this.lblThrustPr.Text = ".....";
            // 
            // lbl100
            // 
            toolTip1.SetToolTip(this.lbl100, "Set the Thrust to minimal 40% \r\nto record the start rolling");
            this.lbl100.AutoSize = true;
            this.lbl100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl100.Location = new System.Drawing.Point(244, 90);
            this.lbl100.Name = "lbl100";
            this.lbl100.Size = new System.Drawing.Size(51, 13);
            this.lbl100.TabIndex = 134;
            this.lbl100.Text = "Thrust :";
            // 
            // lblCrsdepart
            // 
            toolTip1.SetToolTip(this.lblCrsdepart, "Set the Thrust to minimal 40% \r\nto record the start rolling");
            this.lblCrsdepart.AutoSize = true;
            this.lblCrsdepart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrsdepart.Location = new System.Drawing.Point(292, 108);
            this.lblCrsdepart.Name = "lblCrsdepart";
            this.lblCrsdepart.Size = new System.Drawing.Size(22, 13);
            this.lblCrsdepart.TabIndex = 133;
            this.lblCrsdepart.Text = ".....";
            // 
            // label84
            // 
            this.label84.Anchor = AnchorStyles.Right;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(41, 161);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(120, 13);
            this.label84.TabIndex = 131;
            this.label84.Text = "TakeOff Roll :";
            this.label84.TextAlign = System.Drawing.ContentAlignment.TopRight;
            toolTip1.SetToolTip(this.label84, "Measured from 40% Thrust or more to Airborn");
            // 
            // lblTakeoffroll
            // 
            toolTip1.SetToolTip(this.lblTakeoffroll, "Measured from 40% Thrust or more to Airborn");
            this.lblTakeoffroll.Anchor = AnchorStyles.Right;
            this.lblTakeoffroll.AutoSize = true;
            this.lblTakeoffroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTakeoffroll.Location = new System.Drawing.Point(162, 162);
            this.lblTakeoffroll.Name = "lblTakeoffroll";
            this.lblTakeoffroll.Size = new System.Drawing.Size(22, 13);
            this.lblTakeoffroll.TabIndex = 132;
            this.lblTakeoffroll.Text = ".....";
            // 
            // label69
            // 
            this.label69.Anchor = AnchorStyles.Right;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label69.Location = new System.Drawing.Point(41, 37);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(120, 13);
            this.label69.TabIndex = 129;
            this.label69.Text = "Taxi Out at :";
            this.label69.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // lblTaxiout
            // 
            this.lblTaxiout.Anchor = AnchorStyles.Right;
            this.lblTaxiout.AutoSize = true;
            this.lblTaxiout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxiout.Location = new System.Drawing.Point(162, 38);
            this.lblTaxiout.Name = "lblTaxiout";
            this.lblTaxiout.Size = new System.Drawing.Size(22, 13);
            this.lblTaxiout.TabIndex = 130;
            this.lblTaxiout.Text = ".....";
            // 
            // label37
            // 
            this.label37.Anchor = AnchorStyles.Right;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(41, 54);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(120, 13);
            this.label37.TabIndex = 127;
            this.label37.Text = "Wind at Runway :";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWindrunway
            // 
            this.lblWindrunway.Anchor = AnchorStyles.Right;
            this.lblWindrunway.AutoSize = true;
            this.lblWindrunway.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindrunway.Location = new System.Drawing.Point(162, 55);
            this.lblWindrunway.Name = "lblWindrunway";
            this.lblWindrunway.Size = new System.Drawing.Size(22, 13);
            this.lblWindrunway.TabIndex = 128;
            this.lblWindrunway.Text = ".....";
            // 
            // label31
            // 
            this.label31.Anchor = AnchorStyles.Right;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(11, 234);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 13);
            this.label31.TabIndex = 121;
            this.label31.Text = "Auto Speed Hold On at :";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAt
            // 
            this.lblAt.Anchor = AnchorStyles.Right;
            this.lblAt.AutoSize = true;
            this.lblAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAt.Location = new System.Drawing.Point(162, 234);
            this.lblAt.Name = "lblAt";
            this.lblAt.Size = new System.Drawing.Size(22, 13);
            this.lblAt.TabIndex = 122;
            this.lblAt.Text = ".....";
            // 
            // label22
            // 
            this.label22.Anchor = AnchorStyles.Right;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(21, 215);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(140, 13);
            this.label22.TabIndex = 119;
            this.label22.Text = "Auto Pilot On at :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblApon
            // 
            this.lblApon.Anchor = AnchorStyles.Right;
            this.lblApon.AutoSize = true;
            this.lblApon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApon.Location = new System.Drawing.Point(162, 216);
            this.lblApon.Name = "lblApon";
            this.lblApon.Size = new System.Drawing.Size(22, 13);
            this.lblApon.TabIndex = 120;
            this.lblApon.Text = ".....";
            // 
            // label44
            // 
            this.label44.Anchor = AnchorStyles.Right;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(41, 71);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(120, 13);
            this.label44.TabIndex = 111;
            this.label44.Text = "Flaps at Takeoff :";
            this.label44.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblflap
            // 
            this.lblflap.Anchor = AnchorStyles.Right;
            this.lblflap.AutoSize = true;
            this.lblflap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblflap.Location = new System.Drawing.Point(162, 72);
            this.lblflap.Name = "lblflap";
            this.lblflap.Size = new System.Drawing.Size(22, 13);
            this.lblflap.TabIndex = 112;
            this.lblflap.Text = ".....";
            // 
            // label36
            // 
            toolTip1.SetToolTip(this.label36, "Set the Thrust to minimal 40% \r\nto record the start rolling");
            this.label36.Anchor = AnchorStyles.Right;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(21, 89);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(140, 13);
            this.label36.TabIndex = 105;
            this.label36.Text = "TakeOff Thrust Set at :";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblThrust
            // 
            toolTip1.SetToolTip(this.lblThrust, "Set the Thrust to minimal 40% \r\nto record the start rolling");
            this.lblThrust.Anchor = AnchorStyles.Right;
            this.lblThrust.AutoSize = true;
            this.lblThrust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThrust.Location = new System.Drawing.Point(162, 90);
            this.lblThrust.Name = "lblThrust";
            this.lblThrust.Size = new System.Drawing.Size(22, 13);
            this.lblThrust.TabIndex = 106;
            this.lblThrust.Text = ".....";
            // 
            // label19
            // 
            toolTip1.SetToolTip(this.label19, "Set the Thrust to minimal 40% \r\nto record the start rolling");
            this.label19.Anchor = AnchorStyles.Right;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(41, 106);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(120, 13);
            this.label19.TabIndex = 100;
            this.label19.Text = "Start Rolling at :";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Right;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(41, 197);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 13);
            this.label21.TabIndex = 97;
            this.label21.Text = "Flaps Up at :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFlapup
            // 
            this.lblFlapup.Anchor = AnchorStyles.Right;
            this.lblFlapup.AutoSize = true;
            this.lblFlapup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlapup.Location = new System.Drawing.Point(162, 198);
            this.lblFlapup.Name = "lblFlapup";
            this.lblFlapup.Size = new System.Drawing.Size(22, 13);
            this.lblFlapup.TabIndex = 98;
            this.lblFlapup.Text = ".....";
            // 
            // label24
            // 
            this.label24.Anchor = AnchorStyles.Right;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(41, 124);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 13);
            this.label24.TabIndex = 99;
            this.label24.Text = "Airborn at :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label26
            // 
            this.label26.Anchor = AnchorStyles.Right;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(31, 179);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 13);
            this.label26.TabIndex = 101;
            this.label26.Text = "Landing Gear Up at :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTakeoff2
            // 
            this.lblTakeoff2.Anchor = AnchorStyles.Right;
            this.lblTakeoff2.AutoSize = true;
            this.lblTakeoff2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTakeoff2.Location = new System.Drawing.Point(162, 125);
            this.lblTakeoff2.Name = "lblTakeoff2";
            this.lblTakeoff2.Size = new System.Drawing.Size(22, 13);
            this.lblTakeoff2.TabIndex = 102;
            this.lblTakeoff2.Text = ".....";
            // 
            // lblStartroll
            // 
            toolTip1.SetToolTip(this.lblStartroll, "Set the Thrust to minimal 40% \r\nto record the start rolling");
            this.lblStartroll.Anchor = AnchorStyles.Right;
            this.lblStartroll.AutoSize = true;
            this.lblStartroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartroll.Location = new System.Drawing.Point(162, 107);
            this.lblStartroll.Name = "lblStartroll";
            this.lblStartroll.Size = new System.Drawing.Size(22, 13);
            this.lblStartroll.TabIndex = 103;
            this.lblStartroll.Text = ".....";
            // 
            // lblGearup
            // 
            this.lblGearup.Anchor = AnchorStyles.Right;
            this.lblGearup.AutoSize = true;
            this.lblGearup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGearup.Location = new System.Drawing.Point(162, 180);
            this.lblGearup.Name = "lblGearup";
            this.lblGearup.Size = new System.Drawing.Size(22, 13);
            this.lblGearup.TabIndex = 104;
            this.lblGearup.Text = ".....";
            this.lbl50.Anchor = AnchorStyles.Right;
            this.lbl50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl50.Location = new System.Drawing.Point(17, 186);
            this.lbl50.Name = "lbl50";
            this.lbl50.Size = new System.Drawing.Size(140, 13);
            this.lbl50.TabIndex = 107;
            this.lbl50.Text = "Cruise Alt Reach at :";
            this.lbl50.TextAlign = System.Drawing.ContentAlignment.TopRight;
            toolTip1.SetToolTip(this.lbl50, "Time and Distance from Departure");
            // 
            // lblCruisereached
            // 
            this.lblCruisereached.Anchor = AnchorStyles.Right;
            this.lblCruisereached.AutoSize = true;
            this.lblCruisereached.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCruisereached.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCruisereached.Location = new System.Drawing.Point(156, 187);
            this.lblCruisereached.Name = "lblCruisereached";
            this.lblCruisereached.Size = new System.Drawing.Size(22, 13);
            this.lblCruisereached.TabIndex = 108;
            this.lblCruisereached.Text = ".....";
            toolTip1.SetToolTip(this.lblCruisereached, "Time and Distance from Departure");
            // 
            // label67
            // 
            this.label67.Anchor = AnchorStyles.Right;
            this.label67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.Location = new System.Drawing.Point(37, 204);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(120, 13);
            this.label67.TabIndex = 109;
            this.label67.Text = "Start Descent at :";
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopRight;
            toolTip1.SetToolTip(this.label67, "Time and Distance from Destination");
            // 
            // lblDescentstart
            // 
            this.lblDescentstart.Anchor = AnchorStyles.Right;
            this.lblDescentstart.AutoSize = true;
            this.lblDescentstart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDescentstart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescentstart.Location = new System.Drawing.Point(156, 205);
            this.lblDescentstart.Name = "lblDescentstart";
            this.lblDescentstart.Size = new System.Drawing.Size(22, 13);
            this.lblDescentstart.TabIndex = 110;
            this.lblDescentstart.Text = ".....";
            toolTip1.SetToolTip(this.lblDescentstart, "Time and Distance from Destination");
            // 
            // label64
            // 
            this.label64.Anchor = AnchorStyles.Right;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(37, 97);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(120, 13);
            this.label64.TabIndex = 115;
            this.label64.Text = "Cruise Duration :";
            this.label64.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label60
            // 
            this.label60.Anchor = AnchorStyles.Right;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(17, 79);
            this.label60.Name = "label60";
        }
    }
}

/*
 * Configures the form's approach, runway and schedule display controls: their placement, fonts,
 * images, tooltips, click handlers and which group boxes hold them.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NorlaNix;
using Microsoft.FlightSimulator.SimConnect;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Security;
using System.Linq;
using System.Management;
using Microsoft.Win32;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Only sets properties on existing control fields and never creates them, so each control
        /// must be constructed before this method runs.
        /// </summary>
        private void InitializeComponentPart2() 
        {            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            this.toolTip1.SetToolTip(this.groupBox2, "Altitudes in AGL Runway");
            this.PBplaneL.Image = ((System.Drawing.Image)(resources.GetObject("PBplaneL.Image")));
            this.PBplaneL.Location = new System.Drawing.Point(499, 76);
            this.PBplaneL.Name = "PBplaneL";
            this.PBplaneL.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.PBplaneL.Size = new System.Drawing.Size(50, 50);
            this.PBplaneL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBplaneL.TabIndex = 157;
            this.PBplaneL.TabStop = false;
            this.PBplaneL.Visible = false;

            this.PBlandingplane.Image = ((System.Drawing.Image)(resources.GetObject("PBlandingplane.Image")));
            this.PBlandingplane.Location = new System.Drawing.Point(10, 24);
            this.PBlandingplane.Name = "PBlandingplane";
            this.PBlandingplane.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.PBlandingplane.Size = new System.Drawing.Size(50, 50);
            this.PBlandingplane.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBlandingplane.TabIndex = 156;
            this.PBlandingplane.TabStop = false;
            this.lbllandingpitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllandingpitch.Location = new System.Drawing.Point(324, 141);
            this.lbllandingpitch.Name = "lbllandingpitch";
            this.lbllandingpitch.Size = new System.Drawing.Size(30, 13);
            this.lbllandingpitch.TabIndex = 155;
            this.lbllandingpitch.Text = ".....";          
            this.lbllandingpitch.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblidlepitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblidlepitch.Location = new System.Drawing.Point(324, 121);
            this.lblidlepitch.Name = "lblidlepitch";
            this.lblidlepitch.Size = new System.Drawing.Size(30, 13);
            this.lblidlepitch.TabIndex = 149;
            this.lblidlepitch.Text = ".....";
            this.lblidlepitch.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(320, 18);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(44, 13);
            this.label47.TabIndex = 150;
            this.label47.Text = "Pitch :";
            this.label47.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lbl500pitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl500pitch.Location = new System.Drawing.Point(324, 39);
            this.lbl500pitch.Name = "lbl500pitch";
            this.lbl500pitch.Size = new System.Drawing.Size(30, 13);
            this.lbl500pitch.TabIndex = 151;
            this.lbl500pitch.Text = ".....";
            this.lbl500pitch.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lbl300pitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl300pitch.Location = new System.Drawing.Point(324, 59);
            this.lbl300pitch.Name = "lbl300pitch";
            this.lbl300pitch.Size = new System.Drawing.Size(30, 13);
            this.lbl300pitch.TabIndex = 152;
            this.lbl300pitch.Text = ".....";
            this.lbl300pitch.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lbl50pitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl50pitch.Location = new System.Drawing.Point(324, 101);
            this.lbl50pitch.Name = "lbl50pitch";
            this.lbl50pitch.Size = new System.Drawing.Size(30, 13);
            this.lbl50pitch.TabIndex = 154;
            this.lbl50pitch.Text = ".....";
            this.lbl50pitch.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lbl100pitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl100pitch.Location = new System.Drawing.Point(324, 80);
            this.lbl100pitch.Name = "lbl100pitch";
            this.lbl100pitch.Size = new System.Drawing.Size(30, 13);
            this.lbl100pitch.TabIndex = 153;
            this.lbl100pitch.Text = ".....";
            this.lbl100pitch.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.PBdotblack.Image = ((System.Drawing.Image)(resources.GetObject("PBdotblack.Image")));
            this.PBdotblack.Location = new System.Drawing.Point(255, 22);
            this.PBdotblack.Name = "PBdotblack";
            this.PBdotblack.Size = new System.Drawing.Size(17, 23);
            this.PBdotblack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBdotblack.TabIndex = 148;
            this.PBdotblack.TabStop = false;
            this.PBdotblack.Visible = false;

            this.PBdotvs.Image = ((System.Drawing.Image)(resources.GetObject("PBdotvs.Image")));
            this.PBdotvs.Location = new System.Drawing.Point(211, 22);
            this.PBdotvs.Name = "PBdotvs";
            this.PBdotvs.Size = new System.Drawing.Size(17, 23);
            this.PBdotvs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PBdotvs.TabIndex = 147;
            this.PBdotvs.TabStop = false;
            this.PBdotvs.Visible = false;

            this.PBland.ErrorImage = null;
            this.PBland.Image = ((System.Drawing.Image)(resources.GetObject("PBland.Image")));
            this.PBland.Location = new System.Drawing.Point(10, 89);
            this.PBland.MaximumSize = new System.Drawing.Size(50, 50);
            this.PBland.Name = "PBland";
            this.PBland.Size = new System.Drawing.Size(50, 50);
            this.PBland.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBland.TabIndex = 138;
            this.PBland.TabStop = false;
            this.PBland.Click += new System.EventHandler(this.PBland_Click);

            this.lblCrsls.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCrsls.AutoSize = true;
            this.lblCrsls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrsls.Location = new System.Drawing.Point(408, 142);
            this.lblCrsls.Name = "lblCrsls";
            this.lblCrsls.Size = new System.Drawing.Size(22, 13);
            this.lblCrsls.TabIndex = 128;
            this.lblCrsls.Text = ".....";

            this.lblHdgls.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHdgls.AutoSize = true;
            this.lblHdgls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdgls.Location = new System.Drawing.Point(370, 142);
            this.lblHdgls.Name = "lblHdgls";
            this.lblHdgls.Size = new System.Drawing.Size(22, 13);
            this.lblHdgls.TabIndex = 122;
            this.lblHdgls.Text = ".....";

            this.lblCrsidle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCrsidle.AutoSize = true;
            this.lblCrsidle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrsidle.Location = new System.Drawing.Point(408, 122);
            this.lblCrsidle.Name = "lblCrsidle";
            this.lblCrsidle.Size = new System.Drawing.Size(22, 13);
            this.lblCrsidle.TabIndex = 123;
            this.lblCrsidle.Text = ".....";

            this.lblHdgidle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHdgidle.AutoSize = true;
            this.lblHdgidle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdgidle.Location = new System.Drawing.Point(370, 122);
            this.lblHdgidle.Name = "lblHdgidle";
            this.lblHdgidle.Size = new System.Drawing.Size(22, 13);
            this.lblHdgidle.TabIndex = 116;
            this.lblHdgidle.Text = ".....";

            this.lblCrs500.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCrs500.AutoSize = true;
            this.lblCrs500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrs500.Location = new System.Drawing.Point(408, 39);
            this.lblCrs500.Name = "lblCrs500";
            this.lblCrs500.Size = new System.Drawing.Size(22, 13);
            this.lblCrs500.TabIndex = 124;
            this.lblCrs500.Text = ".....";

            this.lblCrs300.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCrs300.AutoSize = true;
            this.lblCrs300.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrs300.Location = new System.Drawing.Point(408, 60);
            this.lblCrs300.Name = "lblCrs300";
            this.lblCrs300.Size = new System.Drawing.Size(22, 13);
            this.lblCrs300.TabIndex = 125;
            this.lblCrs300.Text = ".....";

            this.label93.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(370, 18);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(76, 13);
            this.label93.TabIndex = 117;
            this.label93.Text = "Hdg :   Crs :";
            this.label93.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblCrs50.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCrs50.AutoSize = true;
            this.lblCrs50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrs50.Location = new System.Drawing.Point(408, 102);
            this.lblCrs50.Name = "lblCrs50";
            this.lblCrs50.Size = new System.Drawing.Size(22, 13);
            this.lblCrs50.TabIndex = 127;
            this.lblCrs50.Text = ".....";

            this.lblHdg500.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHdg500.AutoSize = true;
            this.lblHdg500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdg500.Location = new System.Drawing.Point(370, 39);
            this.lblHdg500.Name = "lblHdg500";
            this.lblHdg500.Size = new System.Drawing.Size(22, 13);
            this.lblHdg500.TabIndex = 118;
            this.lblHdg500.Text = ".....";

            this.lblCrs100.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCrs100.AutoSize = true;
            this.lblCrs100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrs100.Location = new System.Drawing.Point(408, 81);
            this.lblCrs100.Name = "lblCrs100";
            this.lblCrs100.Size = new System.Drawing.Size(22, 13);
            this.lblCrs100.TabIndex = 126;
            this.lblCrs100.Text = ".....";

            this.lblHdg300.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHdg300.AutoSize = true;
            this.lblHdg300.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdg300.Location = new System.Drawing.Point(370, 60);
            this.lblHdg300.Name = "lblHdg300";
            this.lblHdg300.Size = new System.Drawing.Size(22, 13);
            this.lblHdg300.TabIndex = 119;
            this.lblHdg300.Text = ".....";

            this.lblHdg50.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHdg50.AutoSize = true;
            this.lblHdg50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdg50.Location = new System.Drawing.Point(370, 102);
            this.lblHdg50.Name = "lblHdg50";
            this.lblHdg50.Size = new System.Drawing.Size(22, 13);
            this.lblHdg50.TabIndex = 121;
            this.lblHdg50.Text = ".....";

            this.lblHdg100.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHdg100.AutoSize = true;
            this.lblHdg100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdg100.Location = new System.Drawing.Point(370, 81);
            this.lblHdg100.Name = "lblHdg100";
            this.lblHdg100.Size = new System.Drawing.Size(22, 13);
            this.lblHdg100.TabIndex = 120;
            this.lblHdg100.Text = ".....";

            this.lblwindidle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblwindidle.AutoSize = true;
            this.lblwindidle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwindidle.Location = new System.Drawing.Point(457, 122);
            this.lblwindidle.Name = "lblwindidle";
            this.lblwindidle.Size = new System.Drawing.Size(22, 13);
            this.lblwindidle.TabIndex = 70;
            this.lblwindidle.Text = ".....";

            this.lblDistIdle.Text = ".....";
            this.lblDistIdle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDistIdle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistIdle.Location = new System.Drawing.Point(527, 122);
            this.lblDistIdle.Name = "lblDistIdle";
            this.lblDistIdle.Size = new System.Drawing.Size(70, 13);
            this.lblDistIdle.TabIndex = 69;
                        
            this.lblFlapsA.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFlapsA.AutoSize = true;
            this.lblFlapsA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlapsA.Location = new System.Drawing.Point(161, 19);
            this.lblFlapsA.Name = "lblFlapsA";
            this.lblFlapsA.Size = new System.Drawing.Size(22, 13);
            this.lblFlapsA.TabIndex = 68;
            this.lblFlapsA.Text = ".....";

            label52.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(39, 19);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(120, 13);
            this.label52.TabIndex = 67;
            this.label52.Text = "Flaps :";            
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblDist50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDist50.Location = new System.Drawing.Point(527, 102);
            this.lblDist50.Name = "lblDist50";
            this.lblDist50.Size = new System.Drawing.Size(70, 13);
            this.lblDist50.TabIndex = 66;
            this.lblDist50.Text = ".....";
            this.lblDist50.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblDist100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDist100.Location = new System.Drawing.Point(527, 81);
            this.lblDist100.Name = "lblDist100";
            this.lblDist100.Size = new System.Drawing.Size(70, 13);
            this.lblDist100.TabIndex = 65;
            this.lblDist100.Text = ".....";
            this.lblDist100.TextAlign = System.Drawing.ContentAlignment.TopRight; 

            this.lblDist300.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDist300.Location = new System.Drawing.Point(527, 60);
            this.lblDist300.Name = "lblDist300";
            this.lblDist300.Size = new System.Drawing.Size(70, 13);
            this.lblDist300.TabIndex = 64;
            this.lblDist300.Text = ".....";
            this.lblDist300.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblDist500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDist500.Location = new System.Drawing.Point(527, 39);
            this.lblDist500.Name = "lblDist500";
            this.lblDist500.Size = new System.Drawing.Size(70, 13);
            this.lblDist500.TabIndex = 63;
            this.lblDist500.Text = ".....";
            this.lblDist500.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.panel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.proBar1);
            this.panel1.Controls.Add(this.lblProgres);
            this.panel1.Location = new System.Drawing.Point(175, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(141, 60);
            this.panel1.TabIndex = 158;
            this.panel1.Visible = false;

            this.proBar1.Location = new System.Drawing.Point(20, 42);
            this.proBar1.Name = "proBar1";
            this.proBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.proBar1.Size = new System.Drawing.Size(100, 5);
            this.proBar1.TabIndex = 1;
            this.proBar1.Visible = false;           

            this.lblProgres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgres.Location = new System.Drawing.Point(12, 6);
            this.lblProgres.Name = "lblProgres";
            this.lblProgres.Size = new System.Drawing.Size(120, 16);
            this.lblProgres.TabIndex = 0;
            this.lblProgres.Text = "Report in Process";            

            this.PBplane.Image = ((System.Drawing.Image)(resources.GetObject("PBplane.Image")));
            this.PBplane.Location = new System.Drawing.Point(12, 179);
            this.PBplane.Name = "PBplane";
            this.PBplane.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.PBplane.Size = new System.Drawing.Size(50, 50);
            this.PBplane.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBplane.TabIndex = 146;
            this.PBplane.TabStop = false;
            this.PBplane.Visible = false;

            this.rbInfoDebrief.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.rbInfoDebrief.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbInfoDebrief.Location = new System.Drawing.Point(158, 123);
            this.rbInfoDebrief.Name = "rbInfoDebrief";
            this.rbInfoDebrief.Size = new System.Drawing.Size(53, 43);
            this.rbInfoDebrief.TabIndex = 158;
            this.rbInfoDebrief.Text = "";
            this.rbInfoDebrief.Visible = false;
            this.rbInfoDebrief.TextChanged += new System.EventHandler(this.rbInfoDebrief_TextChanged);

            // On the Runway groupbox
            this.groupBox3.Controls.Add(this.lblGateDes);
            this.groupBox3.Controls.Add(this.label99);
            this.groupBox3.Controls.Add(this.label97);
            this.groupBox3.Controls.Add(this.lblEngine1Shut);
            this.groupBox3.Controls.Add(this.lblPitch);
            this.groupBox3.Controls.Add(this.lblBounceDist);
            this.groupBox3.Controls.Add(this.label95);
            this.groupBox3.Controls.Add(this.lblBouncing);
            this.groupBox3.Controls.Add(this.lblNoseTD);
            this.groupBox3.Controls.Add(this.lblWheel);
            this.groupBox3.Controls.Add(this.label87);
            this.groupBox3.Controls.Add(this.lblTotalwarrivel);
            this.groupBox3.Controls.Add(this.label85);
            this.groupBox3.Controls.Add(this.lblLandingroll);
            this.groupBox3.Controls.Add(this.label70);
            this.groupBox3.Controls.Add(this.lblFlapsup);
            this.groupBox3.Controls.Add(this.lblSpoilersin);
            this.groupBox3.Controls.Add(this.label71);
            this.groupBox3.Controls.Add(this.lblTaxiin);
            this.groupBox3.Controls.Add(this.label82);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.lblGforceTDR);
            this.groupBox3.Controls.Add(this.lblVerticalTouch);
            this.groupBox3.Controls.Add(this.lblBank);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label15);            
            this.groupBox3.Controls.Add(this.lblSpoilersArmed);
            this.groupBox3.Controls.Add(this.label14);            
            this.groupBox3.Controls.Add(this.lblCancelRevers);
            this.groupBox3.Controls.Add(this.lblReverser);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.lblSpoilers);
            this.groupBox3.Controls.Add(this.lblFlaps);
            this.groupBox3.Controls.Add(this.lblManualBrakes);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(990, 264);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(312, 359);
            this.groupBox3.TabIndex = 102;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "On the Runway";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            
            this.lblGateDes.AutoSize = true;
            this.lblGateDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGateDes.Location = new System.Drawing.Point(251, 341);
            this.lblGateDes.Name = "lblGateDes";
            this.lblGateDes.Size = new System.Drawing.Size(19, 13);
            this.lblGateDes.TabIndex = 143;
            this.lblGateDes.Text = "....";
                      
            this.label99.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(206, 341);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(45, 13);
            this.label99.TabIndex = 142;
            this.label99.Text = "Gate :";
            this.label99.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.label97.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(-1, 341);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(145, 13);
            this.label97.TabIndex = 140;
            this.label97.Text = "Engine Shut Down at :";
            this.label97.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblEngine1Shut.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblEngine1Shut.AutoSize = true;
            this.lblEngine1Shut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEngine1Shut.Location = new System.Drawing.Point(146, 342);
            this.lblEngine1Shut.Name = "lblEngine1Shut";
            this.lblEngine1Shut.Size = new System.Drawing.Size(22, 13);
            this.lblEngine1Shut.TabIndex = 141;
            this.lblEngine1Shut.Text = ".....";
            
            this.lblPitch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPitch.AutoSize = true;
            this.lblPitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPitch.Location = new System.Drawing.Point(145, 67);
            this.lblPitch.Name = "lblPitch";
            this.lblPitch.Size = new System.Drawing.Size(22, 13);
            this.lblPitch.TabIndex = 42;
            this.lblPitch.Text = ".....";
                      
            this.lblBounceDist.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBounceDist.Location = new System.Drawing.Point(156, 66);
            this.lblBounceDist.Name = "lblBounceDist";
            this.lblBounceDist.Size = new System.Drawing.Size(150, 13);
            this.lblBounceDist.TabIndex = 139;
            this.lblBounceDist.Text = ".....";
            this.lblBounceDist.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label95.Location = new System.Drawing.Point(184, 49);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(120, 13);
            this.label95.TabIndex = 138;
            this.label95.Text = "Bouncing :";
            this.label95.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblNoseTD.AutoSize = true;
            this.lblNoseTD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoseTD.Location = new System.Drawing.Point(145, 106);
            this.lblNoseTD.Name = "lblNoseTD";
            this.lblNoseTD.Size = new System.Drawing.Size(22, 13);
            this.lblNoseTD.TabIndex = 137;
            this.lblNoseTD.Text = ".....";

            this.lblWheel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblWheel.AutoSize = true;
            this.lblWheel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWheel.Location = new System.Drawing.Point(167, 87);
            this.lblWheel.Name = "lblWheel";
            this.lblWheel.Size = new System.Drawing.Size(22, 13);
            this.lblWheel.TabIndex = 135;
            this.lblWheel.Text = ".....";

            this.label87.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(6, 163);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(138, 13);
            this.label87.TabIndex = 103;
            this.label87.Text = "Landing Weight :";
            this.label87.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblTotalwarrivel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalwarrivel.AutoSize = true;
            this.lblTotalwarrivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalwarrivel.Location = new System.Drawing.Point(146, 163);
            this.lblTotalwarrivel.Name = "lblTotalwarrivel";
            this.lblTotalwarrivel.Size = new System.Drawing.Size(22, 13);
            this.lblTotalwarrivel.TabIndex = 105;
            this.lblTotalwarrivel.Text = ".....";

            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label85.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(6, 262);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(138, 13);
            this.label85.TabIndex = 133;
            this.label85.Text = "Landing Roll :";
            this.label85.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label85, "In meters and feet, deviation in feet and duration in seconds");

            this.lblLandingroll.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLandingroll.AutoSize = true;
            this.lblLandingroll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLandingroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLandingroll.Location = new System.Drawing.Point(146, 262);
            this.lblLandingroll.Name = "lblLandingroll";
            this.lblLandingroll.Size = new System.Drawing.Size(22, 13);
            this.lblLandingroll.TabIndex = 134;
            this.lblLandingroll.Text = ".....";
            this.toolTip1.SetToolTip(this.lblLandingroll, "In meters and feet, deviation in feet and duration in seconds");

            this.label70.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(6, 302);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(138, 13);
            this.label70.TabIndex = 44;
            this.label70.Text = "Spoilers Retracted at :";
            this.label70.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblFlapsup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFlapsup.AutoSize = true;
            this.lblFlapsup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlapsup.Location = new System.Drawing.Point(146, 282);
            this.lblFlapsup.Name = "lblFlapsup";
            this.lblFlapsup.Size = new System.Drawing.Size(22, 13);
            this.lblFlapsup.TabIndex = 47;
            this.lblFlapsup.Text = ".....";

            this.lblSpoilersin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSpoilersin.AutoSize = true;
            this.lblSpoilersin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpoilersin.Location = new System.Drawing.Point(146, 302);
            this.lblSpoilersin.Name = "lblSpoilersin";
            this.lblSpoilersin.Size = new System.Drawing.Size(22, 13);
            this.lblSpoilersin.TabIndex = 45;
            this.lblSpoilersin.Text = ".....";

            this.label71.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(6, 322);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(138, 13);
            this.label71.TabIndex = 131;
            this.label71.Text = "Taxi In at :";
            this.label71.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblTaxiin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTaxiin.AutoSize = true;
            this.lblTaxiin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxiin.Location = new System.Drawing.Point(146, 323);
            this.lblTaxiin.Name = "lblTaxiin";
            this.lblTaxiin.Size = new System.Drawing.Size(22, 13);
            this.lblTaxiin.TabIndex = 132;
            this.lblTaxiin.Text = ".....";

            this.label82.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(6, 282);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(138, 13);
            this.label82.TabIndex = 46;
            this.label82.Text = "Flaps Up at :";
            this.label82.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "Vertical Speed at TD :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(6, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(138, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "Pitch at TD :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 87);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(138, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "Bank and Gear at TD :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
                        
            this.lblVerticalTouch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVerticalTouch.AutoSize = true;
            this.lblVerticalTouch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerticalTouch.Location = new System.Drawing.Point(145, 28);
            this.lblVerticalTouch.Name = "lblVerticalTouch";
            this.lblVerticalTouch.Size = new System.Drawing.Size(22, 13);
            this.lblVerticalTouch.TabIndex = 41;
            this.lblVerticalTouch.Text = ".....";

            this.lblBank.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBank.AutoSize = true;
            this.lblBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBank.Location = new System.Drawing.Point(145, 87);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(22, 13);
            this.lblBank.TabIndex = 43;
            this.lblBank.Text = ".....";
                        
            // Groupbox Schedule
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label63);
            this.groupBox4.Controls.Add(this.lblArrivel);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.lblETA);
            this.groupBox4.Controls.Add(this.lblDeparture);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.lblETE);
            this.groupBox4.Controls.Add(this.lblLanded);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.lblFlightduration);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(15, 531);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(630, 93);
            this.groupBox4.TabIndex = 103;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Schedule";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);

            this.groupBox5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox5.Controls.Add(this.lblVScurrent);
            this.groupBox5.Controls.Add(this.lblTimefs);
            this.groupBox5.Controls.Add(this.lblSpeedcur);
            this.groupBox5.Controls.Add(this.lblAltcur);
            this.groupBox5.Controls.Add(this.lblWindcur);
            this.groupBox5.Controls.Add(this.lblDistcur);
            this.groupBox5.Controls.Add(this.lblTemp);
            this.groupBox5.Controls.Add(this.label80);
            this.groupBox5.Controls.Add(this.label81);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.label55);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(327, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(303, 93);
            this.groupBox5.TabIndex = 97;
            this.groupBox5.TabStop = false;
                       
            this.lblVScurrent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVScurrent.AutoSize = true;
            this.lblVScurrent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVScurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVScurrent.Location = new System.Drawing.Point(61, 67);
            this.lblVScurrent.Name = "lblVScurrent";
            this.lblVScurrent.Size = new System.Drawing.Size(73, 13);
            this.lblVScurrent.TabIndex = 105;
            this.lblVScurrent.Text = "1.800 Ft/m.";
            this.toolTip1.SetToolTip(this.lblVScurrent, "Current Vertical Speed");

            this.lblTimefs.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTimefs.AutoSize = true;
            this.lblTimefs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTimefs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimefs.Location = new System.Drawing.Point(61, 19);
            this.lblTimefs.Name = "lblTimefs";
            this.lblTimefs.Size = new System.Drawing.Size(27, 13);
            this.lblTimefs.TabIndex = 103;
            this.lblTimefs.Text = ".....";            
            this.toolTip1.SetToolTip(this.lblTimefs, "Local Time");

            this.lblSpeedcur.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSpeedcur.AutoSize = true;
            this.lblSpeedcur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSpeedcur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeedcur.Location = new System.Drawing.Point(61, 43);
            this.lblSpeedcur.Name = "lblSpeedcur";
            this.lblSpeedcur.Size = new System.Drawing.Size(27, 13);
            this.lblSpeedcur.TabIndex = 99;
            this.lblSpeedcur.Text = ".....";          
            this.toolTip1.SetToolTip(this.lblSpeedcur, "Current Ground Speed");

            this.lblAltcur.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAltcur.AutoSize = true;
            this.lblAltcur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAltcur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAltcur.Location = new System.Drawing.Point(189, 19);
            this.lblAltcur.Name = "lblAltcur";
            this.lblAltcur.Size = new System.Drawing.Size(27, 13);
            this.lblAltcur.TabIndex = 76;
            this.lblAltcur.Text = ".....";            
            this.toolTip1.SetToolTip(this.lblAltcur, "When higher than 2100 Feet above Runway Height\r\nit will be change to MSL Real Altitude\r\nwith or without Kollsman setting");
            this.lblAltcur.Click += new System.EventHandler(this.lblAltcur_Click);

            this.lblWindcur.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblWindcur.AutoSize = true;
            this.lblWindcur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWindcur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindcur.Location = new System.Drawing.Point(189, 43);
            this.lblWindcur.Name = "lblWindcur";
            this.lblWindcur.Size = new System.Drawing.Size(71, 13);
            this.lblWindcur.TabIndex = 99;
            this.lblWindcur.Text = "189' 12 knt";
            this.toolTip1.SetToolTip(this.lblWindcur, "Wind From and Strength");

            this.lblDistcur.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDistcur.AutoSize = true;
            this.lblDistcur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDistcur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistcur.Location = new System.Drawing.Point(190, 67);
            this.lblDistcur.Name = "lblDistcur";
            this.lblDistcur.Size = new System.Drawing.Size(27, 13);
            this.lblDistcur.TabIndex = 101;
            this.lblDistcur.Text = ".....";            
            this.toolTip1.SetToolTip(this.lblDistcur, "Distance from Destination");
            this.lblDistcur.Click += new System.EventHandler(this.lblDistcur_Click);

            this.lblTemp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemp.Location = new System.Drawing.Point(254, 42);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(45, 20);
            this.lblTemp.TabIndex = 106;
            this.lblTemp.Text = "-501C";
            this.lblTemp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.lblTemp, "Current Temperature");

            this.label80.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label80.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(13, 16);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(50, 20);
            this.label80.TabIndex = 102;
            this.label80.Text = "Time :";
            this.label80.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label80, "Local Time");

            this.label81.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label81.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(8, 65);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(55, 20);
            this.label81.TabIndex = 104;
            this.label81.Text = "Vspeed :";
            this.label81.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label81, "Current Vertical Speed");

            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(13, 40);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(50, 20);
            this.label58.TabIndex = 98;
            this.label58.Text = "Speed :";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label58, "Current Ground Speed");

            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(131, 16);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(60, 20);
            this.label56.TabIndex = 75;
            this.label56.Text = "Altitude :";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopRight;            
            this.toolTip1.SetToolTip(this.label56, "When higher then 2000 Feet above\r\nRW height it will be change to MSL");

            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(147, 41);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(44, 20);
            this.label46.TabIndex = 98;
            this.label46.Text = "Wind :";
            this.label46.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label46, "Wind From and Strength");

            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(131, 65);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(61, 20);
            this.label55.TabIndex = 100;
            this.label55.Text = "Distance :";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label55, "Distance from Destination");

            this.label29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(5, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(118, 13);
            this.label29.TabIndex = 109;
            this.label29.Text = "Departed :";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label29, "Local time");

            this.label63.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(169, 64);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(100, 13);
            this.label63.TabIndex = 107;
            this.label63.Text = "Flight Duration :";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.label63, "Time from airborn \r\nto touchdown");

            this.lblArrivel.AutoSize = true;
            this.lblArrivel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblArrivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArrivel.Location = new System.Drawing.Point(273, 24);
            this.lblArrivel.Name = "lblArrivel";
            this.lblArrivel.Size = new System.Drawing.Size(22, 13);
            this.lblArrivel.TabIndex = 108;
            this.lblArrivel.Text = ".....";            
            this.toolTip1.SetToolTip(this.lblArrivel, "To Generate the Flight Report:\r\n\r\nSet Your Parking Brakes at the Gate\r\nor ShutDown all Engines and turn Beacon Lights Off\r\nSee the Options and Failures in the Menubar Settings\r\n");

            this.lblDist1000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDist1000.Location = new System.Drawing.Point(527, 223);
            this.lblDist1000.Name = "lblDist1000";
            this.lblDist1000.Size = new System.Drawing.Size(70, 13);
            this.lblDist1000.TabIndex = 62;
            this.lblDist1000.Text = ".....";
            this.lblDist1000.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblwind5000.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblwind5000.AutoSize = true;
            this.lblwind5000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwind5000.Location = new System.Drawing.Point(457, 182);
            this.lblwind5000.Name = "lblwind5000";
            this.lblwind5000.Size = new System.Drawing.Size(22, 13);
            this.lblwind5000.TabIndex = 81;
            this.lblwind5000.Text = ".....";

            this.lblwind2500.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblwind2500.AutoSize = true;
            this.lblwind2500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwind2500.Location = new System.Drawing.Point(457, 203);
            this.lblwind2500.Name = "lblwind2500";
            this.lblwind2500.Size = new System.Drawing.Size(22, 13);
            this.lblwind2500.TabIndex = 82;
            this.lblwind2500.Text = ".....";

            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(497, 123);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 13);
            this.label28.TabIndex = 69;
            this.label28.Text = "Dist. to Airport :";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblwind10000.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblwind10000.AutoSize = true;
            this.lblwind10000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwind10000.Location = new System.Drawing.Point(457, 161);
            this.lblwind10000.Name = "lblwind10000";
            this.lblwind10000.Size = new System.Drawing.Size(22, 13);
            this.lblwind10000.TabIndex = 80;
            this.lblwind10000.Text = ".....";

            this.lblDistgear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistgear.Location = new System.Drawing.Point(527, 141);
            this.lblDistgear.Name = "lblDistgear";
            this.lblDistgear.Size = new System.Drawing.Size(70, 13);
            this.lblDistgear.TabIndex = 70;
            this.lblDistgear.Text = ".....";
            this.lblDistgear.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblwindgear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblwindgear.AutoSize = true;
            this.lblwindgear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwindgear.Location = new System.Drawing.Point(457, 141);
            this.lblwindgear.Name = "lblwindgear";
            this.lblwindgear.Size = new System.Drawing.Size(22, 13);
            this.lblwindgear.TabIndex = 56;
            this.lblwindgear.Text = ".....";

            this.lblDist10000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDist10000.Location = new System.Drawing.Point(527, 161);
            this.lblDist10000.Name = "lblDist10000";
            this.lblDist10000.Size = new System.Drawing.Size(70, 13);
            this.lblDist10000.TabIndex = 86;
            this.lblDist10000.Text = ".....";
            this.lblDist10000.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(457, 123);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 13);
            this.label27.TabIndex = 55;
            this.label27.Text = "Wind :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblDist5000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDist5000.Location = new System.Drawing.Point(527, 182);
            this.lblDist5000.Name = "lblDist5000";
            this.lblDist5000.Size = new System.Drawing.Size(70, 13);
            this.lblDist5000.TabIndex = 87;
            this.lblDist5000.Text = ".....";
            this.lblDist5000.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblwind1000.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblwind1000.AutoSize = true;
            this.lblwind1000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwind1000.Location = new System.Drawing.Point(457, 223);
            this.lblwind1000.Name = "lblwind1000";
            this.lblwind1000.Size = new System.Drawing.Size(22, 13);
            this.lblwind1000.TabIndex = 48;
            this.lblwind1000.Text = ".....";

            this.lblDist2500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDist2500.Location = new System.Drawing.Point(527, 203);
            this.lblDist2500.Name = "lblDist2500";
            this.lblDist2500.Size = new System.Drawing.Size(70, 13);
            this.lblDist2500.TabIndex = 88;
            this.lblDist2500.Text = ".....";
            this.lblDist2500.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblAlt2500.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAlt2500.AutoSize = true;
            this.lblAlt2500.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt2500.Location = new System.Drawing.Point(160, 202);
            this.lblAlt2500.Name = "lblAlt2500";
            this.lblAlt2500.Size = new System.Drawing.Size(22, 13);
            this.lblAlt2500.TabIndex = 76;
            this.lblAlt2500.Text = ".....";

            this.lblAlt5000.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAlt5000.AutoSize = true;
            this.lblAlt5000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt5000.Location = new System.Drawing.Point(160, 182);
            this.lblAlt5000.Name = "lblAlt5000";
            this.lblAlt5000.Size = new System.Drawing.Size(22, 13);
            this.lblAlt5000.TabIndex = 75;
            this.lblAlt5000.Text = ".....";

            this.lblAlt10000.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAlt10000.AutoSize = true;
            this.lblAlt10000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt10000.Location = new System.Drawing.Point(160, 161);
            this.lblAlt10000.Name = "lblAlt10000";
            this.lblAlt10000.Size = new System.Drawing.Size(22, 13);
            this.lblAlt10000.TabIndex = 74;
            this.lblAlt10000.Text = ".....";

            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(39, 202);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(120, 13);
            this.label48.TabIndex = 73;
            this.label48.Text = "At 2,500 Ft :";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(39, 160);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(120, 13);
            this.label50.TabIndex = 71;
            this.label50.Text = "At 10,000 Ft :";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblGearDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblGearDown.AutoSize = true;
            this.lblGearDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGearDown.Location = new System.Drawing.Point(160, 141);
            this.lblGearDown.Name = "lblGearDown";
            this.lblGearDown.Size = new System.Drawing.Size(22, 13);
            this.lblGearDown.TabIndex = 39;
            this.lblGearDown.Text = ".....";

            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(9, 140);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(150, 13);
            this.label20.TabIndex = 38;
            this.label20.Text = "Landing Gear Down  at :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblAlt1000.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAlt1000.AutoSize = true;
            this.lblAlt1000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlt1000.Location = new System.Drawing.Point(160, 222);
            this.lblAlt1000.Name = "lblAlt1000";
            this.lblAlt1000.Size = new System.Drawing.Size(22, 13);
            this.lblAlt1000.TabIndex = 15;
            this.lblAlt1000.Text = ".....";

            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(39, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "At 1,000 Ft :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(39, 181);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(120, 13);
            this.label49.TabIndex = 72;
            this.label49.Text = "At 5,000 Ft :";
            this.label49.TextAlign = System.Drawing.ContentAlignment.TopRight;
           
            groupBox1.Controls.Add(txtTest);
            groupBox1.Controls.Add(btnTakeoffLanding);          
        }
    }
}

using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class FlightChart : System.Windows.Forms.Form
	{
        /// <summary>
        /// Designer layout; Activated runs button6_Click, so refocusing the window triggers the
        /// left-panel refresh.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlightChart));
            timerChart = new System.Windows.Forms.Timer(components);
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            timerFormOpen = new System.Windows.Forms.Timer(components);
            timerChart2 = new System.Windows.Forms.Timer(components);
            button5 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            button7 = new System.Windows.Forms.Button();
            button8 = new System.Windows.Forms.Button();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            panel1 = new System.Windows.Forms.Panel();
            pbPlaneBlack = new System.Windows.Forms.PictureBox();
            pbPlaneR = new System.Windows.Forms.PictureBox();
            pbPlaneL = new System.Windows.Forms.PictureBox();
            txtRange = new System.Windows.Forms.TextBox();
            txtTilt = new System.Windows.Forms.TextBox();
            pbSnow13 = new System.Windows.Forms.PictureBox();
            pbRain9 = new System.Windows.Forms.PictureBox();
            pbSnow6 = new System.Windows.Forms.PictureBox();
            pbSnow2 = new System.Windows.Forms.PictureBox();
            pbSnow1 = new System.Windows.Forms.PictureBox();
            pbSnow3 = new System.Windows.Forms.PictureBox();
            pbRain6 = new System.Windows.Forms.PictureBox();
            pbRain2 = new System.Windows.Forms.PictureBox();
            pbRain1 = new System.Windows.Forms.PictureBox();
            pbRain3 = new System.Windows.Forms.PictureBox();
            pbImarker = new System.Windows.Forms.PictureBox();
            pbMmarker = new System.Windows.Forms.PictureBox();
            pbOmarker = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            button4 = new System.Windows.Forms.Button();
            PBinfo = new System.Windows.Forms.PictureBox();
            PBline = new System.Windows.Forms.PictureBox();
            hScrollBar1 = new System.Windows.Forms.HScrollBar();
            button2 = new System.Windows.Forms.Button();
            SB1 = new System.Windows.Forms.HScrollBar();
            PBFlightChart = new System.Windows.Forms.PictureBox();
            button3 = new System.Windows.Forms.Button();
            PBarrowCrs = new System.Windows.Forms.PictureBox();
            PBarrowHdg = new System.Windows.Forms.PictureBox();
            PBarrow = new System.Windows.Forms.PictureBox();
            button1 = new System.Windows.Forms.Button();
            txtB = new System.Windows.Forms.TextBox();
            pbVor = new System.Windows.Forms.PictureBox();
            pbIntersection = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            button9 = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            txtIcaoDepDes = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            lblFrame = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            label5 = new System.Windows.Forms.Label();
            chkBox8 = new System.Windows.Forms.CheckBox();
            chkBox15 = new System.Windows.Forms.CheckBox();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            txtWp = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            ckbAutoStart = new System.Windows.Forms.CheckBox();
            btnGoogleEarth = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            lblGsp = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            lblIas = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lblAlt = new System.Windows.Forms.Label();
            button10 = new System.Windows.Forms.Button();
            lblVsp = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            lblDist = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            button11 = new System.Windows.Forms.Button();
            btnAnalysis = new System.Windows.Forms.Button();
            btnMain = new System.Windows.Forms.Button();
            txtFrameRates = new System.Windows.Forms.TextBox();
            label51 = new System.Windows.Forms.Label();
            btnAirportInfo = new System.Windows.Forms.Button();
            button12 = new System.Windows.Forms.Button();
            pbVorNdb = new System.Windows.Forms.PictureBox();
            pbNdb = new System.Windows.Forms.PictureBox();
            label11 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            pbOther = new System.Windows.Forms.PictureBox();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            txtWaypoint = new System.Windows.Forms.TextBox();
            pbIVN = new System.Windows.Forms.PictureBox();
            label21 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label25 = new System.Windows.Forms.Label();
            pbAirport = new System.Windows.Forms.PictureBox();
            label26 = new System.Windows.Forms.Label();
            pbCustom = new System.Windows.Forms.PictureBox();
            pbAtcTakeoff = new System.Windows.Forms.PictureBox();
            pbAtcLanding = new System.Windows.Forms.PictureBox();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            pbOffRw = new System.Windows.Forms.PictureBox();
            pbOnRw = new System.Windows.Forms.PictureBox();
            label31 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            timerGE = new System.Windows.Forms.Timer(components);
            lblTilt = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            lblRange = new System.Windows.Forms.Label();
            tbTilt = new System.Windows.Forms.TrackBar();
            tbRange = new System.Windows.Forms.TrackBar();
            label37 = new System.Windows.Forms.Label();
            pbBackground = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbPlaneBlack).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPlaneR).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPlaneL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRain9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRain6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRain2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRain1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRain3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbImarker).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbMmarker).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbOmarker).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PBinfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PBline).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PBFlightChart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PBarrowCrs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PBarrowHdg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PBarrow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbVor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbIntersection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbVorNdb).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbNdb).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbOther).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbIVN).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbAirport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbCustom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAtcTakeoff).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAtcLanding).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbOffRw).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbOnRw).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbTilt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbRange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbBackground).BeginInit();
            SuspendLayout();
            // 
            // timerChart
            // 
            timerChart.Interval = 1000;
            timerChart.Tick += timerChart_Tick;
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // timer2
            // 
            timer2.Tick += timer2_Tick;
            // 
            // timerFormOpen
            // 
            timerFormOpen.Interval = 500;
            timerFormOpen.Tick += timerFormOpen_Tick;
            // 
            // timerChart2
            // 
            timerChart2.Tick += timerChart2_Tick;
            // 
            // button5
            // 
            button5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button5.Cursor = Cursors.Hand;
            button5.Location = new Point(1330, 835);
            button5.Name = "button5";
            button5.Size = new Size(52, 23);
            button5.TabIndex = 16;
            button5.Text = "Hide";
            button5.UseVisualStyleBackColor = true;
            button5.Click += button5_Click;
            // 
            // button6
            // 
            button6.Cursor = Cursors.Hand;
            button6.Location = new Point(3, 812);
            button6.Name = "button6";
            button6.Size = new Size(52, 23);
            button6.TabIndex = 17;
            button6.Text = "Refresh";
            button6.UseVisualStyleBackColor = true;
            button6.Click += button6_Click;
            // 
            // button7
            // 
            button7.Cursor = Cursors.Hand;
            button7.Location = new Point(3, 835);
            button7.Name = "button7";
            button7.Size = new Size(52, 23);
            button7.TabIndex = 17;
            button7.Text = "Hide";
            button7.UseVisualStyleBackColor = true;
            button7.Click += button7_Click;
            // 
            // button8
            // 
            button8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button8.Cursor = Cursors.Hand;
            button8.Location = new Point(1330, 812);
            button8.Name = "button8";
            button8.Size = new Size(52, 23);
            button8.TabIndex = 18;
            button8.Text = "Refresh";
            button8.UseVisualStyleBackColor = true;
            button8.Click += button8_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(5, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(52, 820);
            pictureBox1.TabIndex = 14;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(1329, 5);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(55, 820);
            pictureBox2.TabIndex = 15;
            pictureBox2.TabStop = false;
            // 
            // panel1
            // 
            panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            panel1.AutoScroll = true;
            panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            panel1.Controls.Add(pbBackground);
            panel1.Controls.Add(pbPlaneBlack);
            panel1.Controls.Add(pbPlaneR);
            panel1.Controls.Add(pbPlaneL);
            panel1.Controls.Add(txtRange);
            panel1.Controls.Add(txtTilt);
            panel1.Controls.Add(pbSnow13);
            panel1.Controls.Add(pbRain9);
            panel1.Controls.Add(pbSnow6);
            panel1.Controls.Add(pbSnow2);
            panel1.Controls.Add(pbSnow1);
            panel1.Controls.Add(pbSnow3);
            panel1.Controls.Add(pbRain6);
            panel1.Controls.Add(pbRain2);
            panel1.Controls.Add(pbRain1);
            panel1.Controls.Add(pbRain3);
            panel1.Controls.Add(pbImarker);
            panel1.Controls.Add(pbMmarker);
            panel1.Controls.Add(pbOmarker);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(button4);
            panel1.Controls.Add(PBinfo);
            panel1.Controls.Add(PBline);
            panel1.Controls.Add(hScrollBar1);
            panel1.Controls.Add(button2);
            panel1.Controls.Add(SB1);
            panel1.Controls.Add(PBFlightChart);
            panel1.Controls.Add(button3);
            panel1.Controls.Add(PBarrowCrs);
            panel1.Controls.Add(PBarrowHdg);
            panel1.Controls.Add(PBarrow);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(txtB);
            panel1.Cursor = Cursors.Default;
            panel1.Location = new Point(56, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(1274, 860);
            panel1.TabIndex = 0;
            panel1.Paint += panel1_Paint;
            // 
            // pbPlaneBlack
            // 
            pbPlaneBlack.Image = (Image)resources.GetObject("pbPlaneBlack.Image");
            pbPlaneBlack.Location = new Point(432, 654);
            pbPlaneBlack.Name = "pbPlaneBlack";
            pbPlaneBlack.Size = new Size(25, 25);
            pbPlaneBlack.TabIndex = 216;
            pbPlaneBlack.TabStop = false;
            pbPlaneBlack.Visible = false;
            // 
            // pbPlaneR
            // 
            pbPlaneR.Image = (Image)resources.GetObject("pbPlaneR.Image");
            pbPlaneR.Location = new Point(361, 643);
            pbPlaneR.Name = "pbPlaneR";
            pbPlaneR.Size = new Size(25, 25);
            pbPlaneR.TabIndex = 211;
            pbPlaneR.TabStop = false;
            pbPlaneR.Visible = false;
            // 
            // pbPlaneL
            // 
            pbPlaneL.Image = (Image)resources.GetObject("pbPlaneL.Image");
            pbPlaneL.Location = new Point(313, 640);
            pbPlaneL.Name = "pbPlaneL";
            pbPlaneL.Size = new Size(25, 25);
            pbPlaneL.TabIndex = 210;
            pbPlaneL.TabStop = false;
            pbPlaneL.Visible = false;
            // 
            // txtRange
            // 
            txtRange.Location = new Point(633, 749);
            txtRange.Name = "txtRange";
            txtRange.Size = new Size(60, 20);
            txtRange.TabIndex = 215;
            txtRange.Text = "100000000";
            txtRange.TextAlign = HorizontalAlignment.Right;
            txtRange.Visible = false;
            // 
            // txtTilt
            // 
            txtTilt.Location = new Point(785, 750);
            txtTilt.Name = "txtTilt";
            txtTilt.Size = new Size(20, 20);
            txtTilt.TabIndex = 214;
            txtTilt.Text = "65";
            txtTilt.TextAlign = HorizontalAlignment.Right;
            txtTilt.Visible = false;
            // 
            // pbSnow13
            // 
            pbSnow13.Image = (Image)resources.GetObject("pbSnow13.Image");
            pbSnow13.Location = new Point(737, 473);
            pbSnow13.Name = "pbSnow13";
            pbSnow13.Size = new Size(24, 24);
            pbSnow13.SizeMode = PictureBoxSizeMode.StretchImage;
            pbSnow13.TabIndex = 209;
            pbSnow13.TabStop = false;
            // 
            // pbRain9
            // 
            pbRain9.Image = (Image)resources.GetObject("pbRain9.Image");
            pbRain9.Location = new Point(715, 423);
            pbRain9.Name = "pbRain9";
            pbRain9.Size = new Size(24, 24);
            pbRain9.SizeMode = PictureBoxSizeMode.StretchImage;
            pbRain9.TabIndex = 208;
            pbRain9.TabStop = false;
            // 
            // pbSnow6
            // 
            pbSnow6.Image = (Image)resources.GetObject("pbSnow6.Image");
            pbSnow6.Location = new Point(688, 472);
            pbSnow6.Name = "pbSnow6";
            pbSnow6.Size = new Size(24, 24);
            pbSnow6.SizeMode = PictureBoxSizeMode.StretchImage;
            pbSnow6.TabIndex = 207;
            pbSnow6.TabStop = false;
            // 
            // pbSnow2
            // 
            pbSnow2.Image = (Image)resources.GetObject("pbSnow2.Image");
            pbSnow2.Location = new Point(608, 472);
            pbSnow2.Name = "pbSnow2";
            pbSnow2.Size = new Size(24, 24);
            pbSnow2.SizeMode = PictureBoxSizeMode.StretchImage;
            pbSnow2.TabIndex = 206;
            pbSnow2.TabStop = false;
            // 
            // pbSnow1
            // 
            pbSnow1.Image = (Image)resources.GetObject("pbSnow1.Image");
            pbSnow1.Location = new Point(578, 472);
            pbSnow1.Name = "pbSnow1";
            pbSnow1.Size = new Size(24, 24);
            pbSnow1.SizeMode = PictureBoxSizeMode.StretchImage;
            pbSnow1.TabIndex = 205;
            pbSnow1.TabStop = false;
            // 
            // pbSnow3
            // 
            pbSnow3.Image = (Image)resources.GetObject("pbSnow3.Image");
            pbSnow3.Location = new Point(649, 472);
            pbSnow3.Name = "pbSnow3";
            pbSnow3.Size = new Size(24, 24);
            pbSnow3.SizeMode = PictureBoxSizeMode.StretchImage;
            pbSnow3.TabIndex = 204;
            pbSnow3.TabStop = false;
            // 
            // pbRain6
            // 
            pbRain6.Image = (Image)resources.GetObject("pbRain6.Image");
            pbRain6.Location = new Point(669, 423);
            pbRain6.Name = "pbRain6";
            pbRain6.Size = new Size(24, 24);
            pbRain6.SizeMode = PictureBoxSizeMode.StretchImage;
            pbRain6.TabIndex = 203;
            pbRain6.TabStop = false;
            // 
            // pbRain2
            // 
            pbRain2.Image = (Image)resources.GetObject("pbRain2.Image");
            pbRain2.Location = new Point(589, 423);
            pbRain2.Name = "pbRain2";
            pbRain2.Size = new Size(24, 24);
            pbRain2.SizeMode = PictureBoxSizeMode.StretchImage;
            pbRain2.TabIndex = 202;
            pbRain2.TabStop = false;
            // 
            // pbRain1
            // 
            pbRain1.Image = (Image)resources.GetObject("pbRain1.Image");
            pbRain1.Location = new Point(559, 423);
            pbRain1.Name = "pbRain1";
            pbRain1.Size = new Size(24, 24);
            pbRain1.SizeMode = PictureBoxSizeMode.StretchImage;
            pbRain1.TabIndex = 201;
            pbRain1.TabStop = false;
            // 
            // pbRain3
            // 
            pbRain3.Image = (Image)resources.GetObject("pbRain3.Image");
            pbRain3.Location = new Point(630, 423);
            pbRain3.Name = "pbRain3";
            pbRain3.Size = new Size(24, 24);
            pbRain3.SizeMode = PictureBoxSizeMode.StretchImage;
            pbRain3.TabIndex = 200;
            pbRain3.TabStop = false;
            // 
            // pbImarker
            // 
            pbImarker.Image = (Image)resources.GetObject("pbImarker.Image");
            pbImarker.Location = new Point(462, 835);
            pbImarker.Name = "pbImarker";
            pbImarker.Size = new Size(14, 14);
            pbImarker.TabIndex = 199;
            pbImarker.TabStop = false;
            pbImarker.Visible = false;
            // 
            // pbMmarker
            // 
            pbMmarker.Image = (Image)resources.GetObject("pbMmarker.Image");
            pbMmarker.Location = new Point(462, 807);
            pbMmarker.Name = "pbMmarker";
            pbMmarker.Size = new Size(14, 14);
            pbMmarker.TabIndex = 198;
            pbMmarker.TabStop = false;
            pbMmarker.Visible = false;
            // 
            // pbOmarker
            // 
            pbOmarker.Image = (Image)resources.GetObject("pbOmarker.Image");
            pbOmarker.Location = new Point(462, 779);
            pbOmarker.Name = "pbOmarker";
            pbOmarker.Size = new Size(14, 14);
            pbOmarker.TabIndex = 197;
            pbOmarker.TabStop = false;
            pbOmarker.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(278, 281);
            label2.Name = "label2";
            label2.Size = new Size(35, 13);
            label2.TabIndex = 20;
            label2.Text = "label2";
            label2.Visible = false;
            // 
            // button4
            // 
            button4.Location = new Point(401, 473);
            button4.Name = "button4";
            button4.Size = new Size(75, 23);
            button4.TabIndex = 13;
            button4.Text = "Play";
            button4.UseVisualStyleBackColor = true;
            button4.Visible = false;
            button4.Click += button4_Click;
            // 
            // PBinfo
            // 
            PBinfo.Location = new Point(842, 491);
            PBinfo.Name = "PBinfo";
            PBinfo.Size = new Size(200, 200);
            PBinfo.TabIndex = 15;
            PBinfo.TabStop = false;
            // 
            // PBline
            // 
            PBline.BackColor = SystemColors.ScrollBar;
            PBline.Location = new Point(165, 7);
            PBline.Name = "PBline";
            PBline.Size = new Size(5, 800);
            PBline.TabIndex = 14;
            PBline.TabStop = false;
            // 
            // hScrollBar1
            // 
            hScrollBar1.LargeChange = 1;
            hScrollBar1.Location = new Point(281, 551);
            hScrollBar1.Maximum = 10;
            hScrollBar1.Minimum = 1;
            hScrollBar1.Name = "hScrollBar1";
            hScrollBar1.Size = new Size(213, 23);
            hScrollBar1.TabIndex = 6;
            hScrollBar1.Value = 1;
            hScrollBar1.Visible = false;
            hScrollBar1.Scroll += hScrollBar1_Scroll;
            // 
            // button2
            // 
            button2.Location = new Point(318, 614);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 5;
            button2.Text = "Play";
            button2.UseVisualStyleBackColor = true;
            button2.Visible = false;
            button2.Click += button2_Click;
            // 
            // SB1
            // 
            SB1.LargeChange = 100;
            SB1.Location = new Point(479, 614);
            SB1.Name = "SB1";
            SB1.Size = new Size(524, 23);
            SB1.TabIndex = 3;
            SB1.Visible = false;
            SB1.Scroll += SB1_Scroll;
            // 
            // PBFlightChart
            // 
            PBFlightChart.BackColor = SystemColors.Info;
            PBFlightChart.BackgroundImage = (Image)resources.GetObject("PBFlightChart.BackgroundImage");
            PBFlightChart.Image = (Image)resources.GetObject("PBFlightChart.Image");
            PBFlightChart.Location = new Point(224, 7);
            PBFlightChart.Name = "PBFlightChart";
            PBFlightChart.Size = new Size(190, 190);
            PBFlightChart.TabIndex = 0;
            PBFlightChart.TabStop = false;
            // 
            // button3
            // 
            button3.Location = new Point(281, 473);
            button3.Name = "button3";
            button3.Size = new Size(75, 23);
            button3.TabIndex = 12;
            button3.Text = "button3";
            button3.UseVisualStyleBackColor = true;
            button3.Visible = false;
            button3.Click += button3_Click;
            // 
            // PBarrowCrs
            // 
            PBarrowCrs.Image = (Image)resources.GetObject("PBarrowCrs.Image");
            PBarrowCrs.Location = new Point(432, 374);
            PBarrowCrs.Name = "PBarrowCrs";
            PBarrowCrs.Size = new Size(25, 25);
            PBarrowCrs.TabIndex = 11;
            PBarrowCrs.TabStop = false;
            // 
            // PBarrowHdg
            // 
            PBarrowHdg.Image = (Image)resources.GetObject("PBarrowHdg.Image");
            PBarrowHdg.Location = new Point(266, 384);
            PBarrowHdg.Name = "PBarrowHdg";
            PBarrowHdg.Size = new Size(15, 15);
            PBarrowHdg.TabIndex = 10;
            PBarrowHdg.TabStop = false;
            // 
            // PBarrow
            // 
            PBarrow.Image = (Image)resources.GetObject("PBarrow.Image");
            PBarrow.Location = new Point(318, 372);
            PBarrow.Name = "PBarrow";
            PBarrow.Size = new Size(15, 15);
            PBarrow.TabIndex = 9;
            PBarrow.TabStop = false;
            // 
            // button1
            // 
            button1.Location = new Point(165, 473);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += button1_Click;
            // 
            // txtB
            // 
            txtB.Location = new Point(553, 372);
            txtB.Name = "txtB";
            txtB.Size = new Size(100, 20);
            txtB.TabIndex = 4;
            txtB.Visible = false;
            // 
            // pbVor
            // 
            pbVor.Image = (Image)resources.GetObject("pbVor.Image");
            pbVor.Location = new Point(275, 21);
            pbVor.Name = "pbVor";
            pbVor.Size = new Size(14, 14);
            pbVor.TabIndex = 191;
            pbVor.TabStop = false;
            // 
            // pbIntersection
            // 
            pbIntersection.Image = (Image)resources.GetObject("pbIntersection.Image");
            pbIntersection.Location = new Point(159, 40);
            pbIntersection.Name = "pbIntersection";
            pbIntersection.Size = new Size(14, 14);
            pbIntersection.TabIndex = 190;
            pbIntersection.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 987);
            label1.Name = "label1";
            label1.Size = new Size(16, 13);
            label1.TabIndex = 2;
            label1.Text = "...";
            // 
            // button9
            // 
            button9.Cursor = Cursors.Hand;
            button9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button9.Location = new Point(1099, 878);
            button9.Name = "button9";
            button9.Size = new Size(230, 23);
            button9.TabIndex = 19;
            button9.Text = "Open Flight Chart with extended Data";
            button9.UseVisualStyleBackColor = true;
            button9.Click += button9_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(214, 882);
            label4.Name = "label4";
            label4.Size = new Size(70, 13);
            label4.TabIndex = 161;
            label4.Text = "Flightplan :";
            // 
            // txtIcaoDepDes
            // 
            txtIcaoDepDes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtIcaoDepDes.Location = new Point(285, 880);
            txtIcaoDepDes.Name = "txtIcaoDepDes";
            txtIcaoDepDes.ReadOnly = true;
            txtIcaoDepDes.Size = new Size(240, 20);
            txtIcaoDepDes.TabIndex = 160;
            txtIcaoDepDes.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(28, 883);
            label10.Name = "label10";
            label10.Size = new Size(140, 13);
            label10.TabIndex = 166;
            label10.Text = "Recorded Frames :";
            label10.TextAlign = ContentAlignment.TopRight;
            // 
            // lblFrame
            // 
            lblFrame.AutoSize = true;
            lblFrame.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFrame.Location = new Point(167, 883);
            lblFrame.Name = "lblFrame";
            lblFrame.Size = new Size(14, 13);
            lblFrame.TabIndex = 165;
            lblFrame.Text = "0";
            // 
            // toolTip1
            // 
            toolTip1.AutomaticDelay = 100;
            toolTip1.AutoPopDelay = 20000;
            toolTip1.InitialDelay = 100;
            toolTip1.ReshowDelay = 20;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Cursor = Cursors.Hand;
            label5.Location = new Point(415, 1036);
            label5.Name = "label5";
            label5.Size = new Size(562, 13);
            label5.TabIndex = 168;
            label5.Text = "When above 10,000 feet with 'normal' climb and descent gives a maximum flight time of 12 hours (minus Taxi minutes).";
            toolTip1.SetToolTip(label5, "Normal: \r\nclimb 6 minutes to 10,000 feet and \r\ndescent  20 minutes from 10.000 feet to touchdown");
            // 
            // chkBox8
            // 
            chkBox8.AutoSize = true;
            chkBox8.Cursor = Cursors.Hand;
            chkBox8.Location = new Point(16, 1063);
            chkBox8.Name = "chkBox8";
            chkBox8.Size = new Size(346, 17);
            chkBox8.TabIndex = 169;
            chkBox8.Text = "Increase flight time with 4 hours( but you must fly above 10,000 feet)";
            toolTip1.SetToolTip(chkBox8, "Click Info button for explanation");
            chkBox8.UseVisualStyleBackColor = true;
            chkBox8.Visible = false;
            // 
            // chkBox15
            // 
            chkBox15.AutoSize = true;
            chkBox15.Cursor = Cursors.Hand;
            chkBox15.Location = new Point(16, 1040);
            chkBox15.Name = "chkBox15";
            chkBox15.Size = new Size(338, 17);
            chkBox15.TabIndex = 170;
            chkBox15.Text = "Increase flight time with 1.5 hours (when you fly under 10,000 feet)";
            toolTip1.SetToolTip(chkBox15, "Click Info button for explanation");
            chkBox15.UseVisualStyleBackColor = true;
            chkBox15.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Cursor = Cursors.Hand;
            label6.Location = new Point(415, 1053);
            label6.Name = "label6";
            label6.Size = new Size(591, 13);
            label6.TabIndex = 171;
            label6.Text = "Increasing flight time will slightly reduce detailed info. Recommended is not increase flight time or only use the 4 hours option.";
            toolTip1.SetToolTip(label6, "Normal: \r\nclimb 6 minutes to 10,000 feet and \r\ndescent  20 minutes from 10.000 feet to touchdown");
            label6.Click += label6_Click;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Cursor = Cursors.Hand;
            label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.Location = new Point(415, 1069);
            label7.Name = "label7";
            label7.Size = new Size(230, 13);
            label7.TabIndex = 172;
            label7.Text = "Maximum recorded frames are 65000 !!!";
            toolTip1.SetToolTip(label7, "Normal: \r\nclimb 6 minutes to 10,000 feet and \r\ndescent  20 minutes from 10.000 feet to touchdown");
            // 
            // txtWp
            // 
            txtWp.BackColor = SystemColors.Control;
            txtWp.Cursor = Cursors.Hand;
            txtWp.Location = new Point(997, 880);
            txtWp.Name = "txtWp";
            txtWp.Size = new Size(30, 20);
            txtWp.TabIndex = 201;
            txtWp.TextAlign = HorizontalAlignment.Center;
            toolTip1.SetToolTip(txtWp, "Number of waypoints in Flightplan");
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Cursor = Cursors.Hand;
            label22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label22.Location = new Point(921, 883);
            label22.Name = "label22";
            label22.Size = new Size(75, 13);
            label22.TabIndex = 200;
            label22.Text = "WayPoints :";
            toolTip1.SetToolTip(label22, "Number of waypoints in Flightplan");
            // 
            // ckbAutoStart
            // 
            ckbAutoStart.AutoSize = true;
            ckbAutoStart.Cursor = Cursors.Hand;
            ckbAutoStart.Location = new Point(562, 943);
            ckbAutoStart.Name = "ckbAutoStart";
            ckbAutoStart.RightToLeft = RightToLeft.Yes;
            ckbAutoStart.Size = new Size(73, 17);
            ckbAutoStart.TabIndex = 213;
            ckbAutoStart.Text = "Auto Start";
            toolTip1.SetToolTip(ckbAutoStart, "Follow Plane at StartUp");
            ckbAutoStart.UseVisualStyleBackColor = true;
            ckbAutoStart.CheckedChanged += ckbAutoRefreshGE_CheckedChanged;
            // 
            // btnGoogleEarth
            // 
            btnGoogleEarth.Cursor = Cursors.Hand;
            btnGoogleEarth.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGoogleEarth.Location = new Point(636, 940);
            btnGoogleEarth.Name = "btnGoogleEarth";
            btnGoogleEarth.Size = new Size(268, 23);
            btnGoogleEarth.TabIndex = 212;
            btnGoogleEarth.Text = "Follow Plane in Google Earth";
            toolTip1.SetToolTip(btnGoogleEarth, "View in Google Earth :\r\n\r\nFollow Plane\r\nFlightPlan\r\n\r\nWhen not showing up :\r\nClick again when Google Earth is Loaded\r\n");
            btnGoogleEarth.UseVisualStyleBackColor = true;
            btnGoogleEarth.Click += btnGoogleEarth_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = Color.Black;
            label3.Location = new Point(415, 1018);
            label3.Name = "label3";
            label3.Size = new Size(463, 13);
            label3.TabIndex = 167;
            label3.Text = "Entire flight flying under 10,000 feet gives a maximum flight time of 4.5 hours (minus Taxi minutes).";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.Location = new Point(527, 910);
            label8.Name = "label8";
            label8.Size = new Size(56, 13);
            label8.TabIndex = 173;
            label8.Text = "Current :";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(582, 911);
            label9.Name = "label9";
            label9.Size = new Size(29, 13);
            label9.TabIndex = 174;
            label9.Text = "GSP";
            // 
            // lblGsp
            // 
            lblGsp.AutoSize = true;
            lblGsp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGsp.Location = new Point(609, 911);
            lblGsp.Name = "lblGsp";
            lblGsp.Size = new Size(23, 13);
            lblGsp.TabIndex = 175;
            lblGsp.Text = "....";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(642, 911);
            label12.Name = "label12";
            label12.Size = new Size(24, 13);
            label12.TabIndex = 176;
            label12.Text = "IAS";
            // 
            // lblIas
            // 
            lblIas.AutoSize = true;
            lblIas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblIas.Location = new Point(665, 911);
            lblIas.Name = "lblIas";
            lblIas.Size = new Size(23, 13);
            lblIas.TabIndex = 177;
            lblIas.Text = "....";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(831, 911);
            label14.Name = "label14";
            label14.Size = new Size(27, 13);
            label14.TabIndex = 178;
            label14.Text = "ALT";
            // 
            // lblAlt
            // 
            lblAlt.AutoSize = true;
            lblAlt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAlt.Location = new Point(857, 911);
            lblAlt.Name = "lblAlt";
            lblAlt.Size = new Size(23, 13);
            lblAlt.TabIndex = 179;
            lblAlt.Text = "....";
            // 
            // button10
            // 
            button10.Cursor = Cursors.Hand;
            button10.Location = new Point(16, 1015);
            button10.Name = "button10";
            button10.Size = new Size(75, 23);
            button10.TabIndex = 180;
            button10.Text = "Info";
            button10.UseVisualStyleBackColor = true;
            button10.Click += button10_Click;
            // 
            // lblVsp
            // 
            lblVsp.AutoSize = true;
            lblVsp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVsp.Location = new Point(726, 911);
            lblVsp.Name = "lblVsp";
            lblVsp.Size = new Size(23, 13);
            lblVsp.TabIndex = 182;
            lblVsp.Text = "....";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(700, 911);
            label13.Name = "label13";
            label13.Size = new Size(28, 13);
            label13.TabIndex = 181;
            label13.Text = "VSP";
            // 
            // lblDist
            // 
            lblDist.AutoSize = true;
            lblDist.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDist.Location = new Point(794, 911);
            lblDist.Name = "lblDist";
            lblDist.Size = new Size(23, 13);
            lblDist.TabIndex = 184;
            lblDist.Text = "....";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(763, 911);
            label15.Name = "label15";
            label15.Size = new Size(32, 13);
            label15.TabIndex = 183;
            label15.Text = "DIST";
            // 
            // button11
            // 
            button11.Cursor = Cursors.Hand;
            button11.Location = new Point(1099, 906);
            button11.Name = "button11";
            button11.Size = new Size(230, 23);
            button11.TabIndex = 185;
            button11.Text = "Additional Info";
            button11.UseVisualStyleBackColor = true;
            button11.Click += button11_Click;
            // 
            // btnAnalysis
            // 
            btnAnalysis.Cursor = Cursors.Hand;
            btnAnalysis.Location = new Point(1229, 934);
            btnAnalysis.Name = "btnAnalysis";
            btnAnalysis.Size = new Size(100, 23);
            btnAnalysis.TabIndex = 186;
            btnAnalysis.Text = "Flight Analysis";
            btnAnalysis.UseVisualStyleBackColor = true;
            btnAnalysis.Click += btnAnalysis_Click;
            // 
            // btnMain
            // 
            btnMain.Cursor = Cursors.Hand;
            btnMain.Location = new Point(1099, 934);
            btnMain.Name = "btnMain";
            btnMain.Size = new Size(100, 23);
            btnMain.TabIndex = 187;
            btnMain.Text = "Main Form";
            btnMain.UseVisualStyleBackColor = true;
            btnMain.Click += btnMain_Click;
            // 
            // txtFrameRates
            // 
            txtFrameRates.BackColor = SystemColors.Control;
            txtFrameRates.Location = new Point(997, 908);
            txtFrameRates.Name = "txtFrameRates";
            txtFrameRates.Size = new Size(30, 20);
            txtFrameRates.TabIndex = 166;
            txtFrameRates.TextAlign = HorizontalAlignment.Center;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label51.Location = new Point(910, 911);
            label51.Name = "label51";
            label51.Size = new Size(86, 13);
            label51.TabIndex = 165;
            label51.Text = "Frame Rates :";
            // 
            // btnAirportInfo
            // 
            btnAirportInfo.Cursor = Cursors.Hand;
            btnAirportInfo.Location = new Point(1099, 963);
            btnAirportInfo.Name = "btnAirportInfo";
            btnAirportInfo.Size = new Size(100, 23);
            btnAirportInfo.TabIndex = 188;
            btnAirportInfo.Text = "Airport Info";
            btnAirportInfo.UseVisualStyleBackColor = true;
            btnAirportInfo.Click += btnAirportInfo_Click;
            // 
            // button12
            // 
            button12.Cursor = Cursors.Hand;
            button12.Location = new Point(1229, 963);
            button12.Name = "button12";
            button12.Size = new Size(100, 23);
            button12.TabIndex = 189;
            button12.Text = "Landing Shots";
            button12.UseVisualStyleBackColor = true;
            button12.Click += button12_Click;
            // 
            // pbVorNdb
            // 
            pbVorNdb.Image = (Image)resources.GetObject("pbVorNdb.Image");
            pbVorNdb.Location = new Point(159, 21);
            pbVorNdb.Name = "pbVorNdb";
            pbVorNdb.Size = new Size(14, 14);
            pbVorNdb.TabIndex = 192;
            pbVorNdb.TabStop = false;
            // 
            // pbNdb
            // 
            pbNdb.Image = (Image)resources.GetObject("pbNdb.Image");
            pbNdb.Location = new Point(275, 40);
            pbNdb.Name = "pbNdb";
            pbNdb.Size = new Size(14, 14);
            pbNdb.TabIndex = 193;
            pbNdb.TabStop = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(85, 21);
            label11.Name = "label11";
            label11.Size = new Size(68, 13);
            label11.TabIndex = 194;
            label11.Text = "VOR or NDB";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(91, 40);
            label16.Name = "label16";
            label16.Size = new Size(62, 13);
            label16.TabIndex = 168;
            label16.Text = "Intersection";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(239, 40);
            label17.Name = "label17";
            label17.Size = new Size(30, 13);
            label17.TabIndex = 169;
            label17.Text = "NDB";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(239, 21);
            label18.Name = "label18";
            label18.Size = new Size(30, 13);
            label18.TabIndex = 170;
            label18.Text = "VOR";
            // 
            // pbOther
            // 
            pbOther.Image = (Image)resources.GetObject("pbOther.Image");
            pbOther.Location = new Point(275, 81);
            pbOther.Name = "pbOther";
            pbOther.Size = new Size(14, 14);
            pbOther.TabIndex = 196;
            pbOther.TabStop = false;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.Location = new Point(15, 60);
            label19.Name = "label19";
            label19.Size = new Size(138, 13);
            label19.TabIndex = 195;
            label19.Text = "VOR or NDB or Intersection";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label20.Location = new Point(560, 880);
            label20.Name = "label20";
            label20.Size = new Size(73, 15);
            label20.TabIndex = 198;
            label20.Text = "Waypoint :";
            // 
            // txtWaypoint
            // 
            txtWaypoint.Cursor = Cursors.Default;
            txtWaypoint.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtWaypoint.Location = new Point(636, 879);
            txtWaypoint.Name = "txtWaypoint";
            txtWaypoint.ReadOnly = true;
            txtWaypoint.Size = new Size(268, 20);
            txtWaypoint.TabIndex = 197;
            txtWaypoint.TextAlign = HorizontalAlignment.Center;
            // 
            // pbIVN
            // 
            pbIVN.Image = (Image)resources.GetObject("pbIVN.Image");
            pbIVN.Location = new Point(159, 60);
            pbIVN.Name = "pbIVN";
            pbIVN.Size = new Size(14, 14);
            pbIVN.TabIndex = 199;
            pbIVN.TabStop = false;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.Location = new Point(236, 81);
            label21.Name = "label21";
            label21.Size = new Size(33, 13);
            label21.TabIndex = 200;
            label21.Text = "Other";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label25);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(pbAirport);
            groupBox1.Controls.Add(label21);
            groupBox1.Controls.Add(label26);
            groupBox1.Controls.Add(pbCustom);
            groupBox1.Controls.Add(pbIVN);
            groupBox1.Controls.Add(pbVorNdb);
            groupBox1.Controls.Add(pbVor);
            groupBox1.Controls.Add(label16);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(pbIntersection);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(pbOther);
            groupBox1.Controls.Add(pbNdb);
            groupBox1.Controls.Add(label17);
            groupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            groupBox1.Location = new Point(65, 913);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(300, 100);
            groupBox1.TabIndex = 200;
            groupBox1.TabStop = false;
            groupBox1.Text = "WayPoints";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.Location = new Point(227, 61);
            label25.Name = "label25";
            label25.Size = new Size(42, 13);
            label25.TabIndex = 204;
            label25.Text = "Custom";
            // 
            // pbAirport
            // 
            pbAirport.Image = (Image)resources.GetObject("pbAirport.Image");
            pbAirport.Location = new Point(159, 80);
            pbAirport.Name = "pbAirport";
            pbAirport.Size = new Size(14, 14);
            pbAirport.TabIndex = 203;
            pbAirport.TabStop = false;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.Location = new Point(116, 80);
            label26.Name = "label26";
            label26.Size = new Size(37, 13);
            label26.TabIndex = 201;
            label26.Text = "Airport";
            // 
            // pbCustom
            // 
            pbCustom.Image = (Image)resources.GetObject("pbCustom.Image");
            pbCustom.Location = new Point(275, 61);
            pbCustom.Name = "pbCustom";
            pbCustom.Size = new Size(14, 14);
            pbCustom.TabIndex = 202;
            pbCustom.TabStop = false;
            // 
            // pbAtcTakeoff
            // 
            pbAtcTakeoff.Image = (Image)resources.GetObject("pbAtcTakeoff.Image");
            pbAtcTakeoff.Location = new Point(503, 933);
            pbAtcTakeoff.Name = "pbAtcTakeoff";
            pbAtcTakeoff.Size = new Size(14, 14);
            pbAtcTakeoff.TabIndex = 200;
            pbAtcTakeoff.TabStop = false;
            // 
            // pbAtcLanding
            // 
            pbAtcLanding.Image = (Image)resources.GetObject("pbAtcLanding.Image");
            pbAtcLanding.Location = new Point(503, 953);
            pbAtcLanding.Name = "pbAtcLanding";
            pbAtcLanding.Size = new Size(14, 14);
            pbAtcLanding.TabIndex = 201;
            pbAtcLanding.TabStop = false;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.Location = new Point(396, 934);
            label23.Name = "label23";
            label23.Size = new Size(100, 13);
            label23.TabIndex = 203;
            label23.Text = "Cleared for TakeOff";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.Location = new Point(414, 954);
            label24.Name = "label24";
            label24.Size = new Size(82, 13);
            label24.TabIndex = 202;
            label24.Text = "Cleared to Land";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label28.Location = new Point(428, 973);
            label28.Name = "label28";
            label28.Size = new Size(68, 13);
            label28.TabIndex = 207;
            label28.Text = "Entering RW";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.Location = new Point(429, 993);
            label29.Name = "label29";
            label29.Size = new Size(67, 13);
            label29.TabIndex = 206;
            label29.Text = "Clearing RW";
            // 
            // pbOffRw
            // 
            pbOffRw.Image = (Image)resources.GetObject("pbOffRw.Image");
            pbOffRw.Location = new Point(503, 994);
            pbOffRw.Name = "pbOffRw";
            pbOffRw.Size = new Size(14, 14);
            pbOffRw.TabIndex = 205;
            pbOffRw.TabStop = false;
            // 
            // pbOnRw
            // 
            pbOnRw.Image = (Image)resources.GetObject("pbOnRw.Image");
            pbOnRw.Location = new Point(503, 974);
            pbOnRw.Name = "pbOnRw";
            pbOnRw.Size = new Size(14, 14);
            pbOnRw.TabIndex = 204;
            pbOnRw.TabStop = false;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.Location = new Point(532, 993);
            label31.Name = "label31";
            label31.Size = new Size(56, 13);
            label31.TabIndex = 209;
            label31.Text = "User Input";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.ForeColor = Color.Blue;
            label33.Location = new Point(591, 991);
            label33.Name = "label33";
            label33.Size = new Size(17, 16);
            label33.TabIndex = 210;
            label33.Text = "|>";
            // 
            // timerGE
            // 
            timerGE.Tick += timerGE_Tick;
            // 
            // lblTilt
            // 
            lblTilt.AutoSize = true;
            lblTilt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTilt.Location = new Point(995, 946);
            lblTilt.Name = "lblTilt";
            lblTilt.Size = new Size(19, 13);
            lblTilt.TabIndex = 247;
            lblTilt.Text = "90";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label36.Location = new Point(828, 1000);
            label36.Name = "label36";
            label36.Size = new Size(52, 13);
            label36.TabIndex = 244;
            label36.Text = "Range :";
            // 
            // lblRange
            // 
            lblRange.AutoSize = true;
            lblRange.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblRange.Location = new Point(879, 1001);
            lblRange.Name = "lblRange";
            lblRange.Size = new Size(76, 13);
            lblRange.TabIndex = 245;
            lblRange.Text = "100.000 Meter";
            // 
            // tbTilt
            // 
            tbTilt.Location = new Point(1013, 940);
            tbTilt.Maximum = 90;
            tbTilt.Name = "tbTilt";
            tbTilt.Orientation = Orientation.Vertical;
            tbTilt.Size = new Size(45, 75);
            tbTilt.TabIndex = 248;
            tbTilt.Value = 65;
            // 
            // tbRange
            // 
            tbRange.Location = new Point(634, 970);
            tbRange.Maximum = 110;
            tbRange.Minimum = 10;
            tbRange.Name = "tbRange";
            tbRange.RightToLeft = RightToLeft.No;
            tbRange.Size = new Size(362, 45);
            tbRange.TabIndex = 246;
            tbRange.Value = 23;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label37.Location = new Point(966, 946);
            label37.Name = "label37";
            label37.Size = new Size(33, 13);
            label37.TabIndex = 243;
            label37.Text = "Tilt :";
            // 
            // pbBackground
            // 
            pbBackground.BackColor = SystemColors.Info;
            pbBackground.Image = (Image)resources.GetObject("pbBackground.Image");
            pbBackground.Location = new Point(529, 32);
            pbBackground.Name = "pbBackground";
            pbBackground.Size = new Size(190, 190);
            pbBackground.TabIndex = 217;
            pbBackground.TabStop = false;
            pbBackground.Visible = false;
            // 
            // FlightChart
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(1384, 1112);
            Controls.Add(lblTilt);
            Controls.Add(label36);
            Controls.Add(lblRange);
            Controls.Add(tbTilt);
            Controls.Add(tbRange);
            Controls.Add(label37);
            Controls.Add(btnGoogleEarth);
            Controls.Add(label33);
            Controls.Add(ckbAutoStart);
            Controls.Add(label31);
            Controls.Add(button8);
            Controls.Add(pictureBox2);
            Controls.Add(label28);
            Controls.Add(label29);
            Controls.Add(label23);
            Controls.Add(pbOffRw);
            Controls.Add(label24);
            Controls.Add(pbAtcLanding);
            Controls.Add(pbOnRw);
            Controls.Add(txtWp);
            Controls.Add(pbAtcTakeoff);
            Controls.Add(groupBox1);
            Controls.Add(label22);
            Controls.Add(label20);
            Controls.Add(txtWaypoint);
            Controls.Add(button12);
            Controls.Add(btnAirportInfo);
            Controls.Add(label3);
            Controls.Add(label5);
            Controls.Add(txtFrameRates);
            Controls.Add(label6);
            Controls.Add(btnMain);
            Controls.Add(label7);
            Controls.Add(label51);
            Controls.Add(btnAnalysis);
            Controls.Add(button11);
            Controls.Add(lblDist);
            Controls.Add(label15);
            Controls.Add(lblVsp);
            Controls.Add(chkBox15);
            Controls.Add(chkBox8);
            Controls.Add(label13);
            Controls.Add(button10);
            Controls.Add(lblAlt);
            Controls.Add(label14);
            Controls.Add(lblIas);
            Controls.Add(label12);
            Controls.Add(lblGsp);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(label10);
            Controls.Add(lblFrame);
            Controls.Add(label4);
            Controls.Add(label1);
            Controls.Add(txtIcaoDepDes);
            Controls.Add(button9);
            Controls.Add(button7);
            Controls.Add(button6);
            Controls.Add(button5);
            Controls.Add(pictureBox1);
            Controls.Add(panel1);
            Cursor = Cursors.Default;
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(16, 800);
            Name = "FlightChart";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Flight Chart";
            WindowState = FormWindowState.Minimized;
            Activated += button6_Click;
            FormClosing += Form_FormClosing;
            Load += FlightChart_Load;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbPlaneBlack).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPlaneR).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPlaneL).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow13).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRain9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbSnow3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRain6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRain2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRain1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRain3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbImarker).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbMmarker).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbOmarker).EndInit();
            ((System.ComponentModel.ISupportInitialize)PBinfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)PBline).EndInit();
            ((System.ComponentModel.ISupportInitialize)PBFlightChart).EndInit();
            ((System.ComponentModel.ISupportInitialize)PBarrowCrs).EndInit();
            ((System.ComponentModel.ISupportInitialize)PBarrowHdg).EndInit();
            ((System.ComponentModel.ISupportInitialize)PBarrow).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbVor).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbIntersection).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbVorNdb).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbNdb).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbOther).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbIVN).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbAirport).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbCustom).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAtcTakeoff).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAtcLanding).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbOffRw).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbOnRw).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbTilt).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbRange).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbBackground).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

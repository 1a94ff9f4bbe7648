namespace NorlaNix
{
    partial class FormRecordLog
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRecordLog));
            this.timerPlay = new System.Windows.Forms.Timer(this.components);
            this.btnPlay = new System.Windows.Forms.Button();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.btnX = new System.Windows.Forms.Button();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.PBgreen = new System.Windows.Forms.PictureBox();
            this.PBSpeedMedium = new System.Windows.Forms.PictureBox();
            this.PBchart = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.btnPaus = new System.Windows.Forms.Button();
            this.lblVVsp = new System.Windows.Forms.Label();
            this.lblPPit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAAlt = new System.Windows.Forms.Label();
            this.lblIIas = new System.Windows.Forms.Label();
            this.lblGGsp = new System.Windows.Forms.Label();
            this.lblGsp = new System.Windows.Forms.Label();
            this.lblIas = new System.Windows.Forms.Label();
            this.lblAlt = new System.Windows.Forms.Label();
            this.lblThr = new System.Windows.Forms.Label();
            this.lblPit = new System.Windows.Forms.Label();
            this.lblVsp = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.lblAs = new System.Windows.Forms.Label();
            this.lblAp = new System.Windows.Forms.Label();
            this.lblDist = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblGear = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tBar = new System.Windows.Forms.TrackBar();
            this.lblPlaySpeed = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRecord = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.lblAgl = new System.Windows.Forms.Label();
            this.lblAAgl = new System.Windows.Forms.Label();
            this.lblFrame = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblFrameChart = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblGforce = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.timerOnTop = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnInfo = new System.Windows.Forms.Button();
            this.lblFrameFlightChart = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.pbGreen2 = new System.Windows.Forms.PictureBox();
            this.pbLandingPath = new System.Windows.Forms.PictureBox();
            this.pbRightPath = new System.Windows.Forms.PictureBox();
            this.lblDev = new System.Windows.Forms.Label();
            this.lblRud = new System.Windows.Forms.Label();
            this.lblDDev = new System.Windows.Forms.Label();
            this.lblRRud = new System.Windows.Forms.Label();
            this.lblAil = new System.Windows.Forms.Label();
            this.lblElev = new System.Windows.Forms.Label();
            this.lblAAil = new System.Windows.Forms.Label();
            this.lblEElev = new System.Windows.Forms.Label();
            this.ckBox = new System.Windows.Forms.CheckBox();
            this.pbOff = new System.Windows.Forms.PictureBox();
            this.pbAt = new System.Windows.Forms.PictureBox();
            this.pbGear = new System.Windows.Forms.PictureBox();
            this.pbAp = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBgreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBSpeedMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBchart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGreen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLandingPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAp)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPlay
            // 
            this.timerPlay.Interval = 1;
            this.timerPlay.Tick += new System.EventHandler(this.timerPlay_Tick);
            // 
            // btnPlay
            // 
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlay.Location = new System.Drawing.Point(31, 423);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(100, 23);
            this.btnPlay.TabIndex = 0;
            this.btnPlay.Text = "Play";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // txt1
            // 
            this.txt1.Location = new System.Drawing.Point(75, 583);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(70, 20);
            this.txt1.TabIndex = 2;
            // 
            // btnX
            // 
            this.btnX.Location = new System.Drawing.Point(286, 581);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(75, 23);
            this.btnX.TabIndex = 3;
            this.btnX.Text = "x";
            this.btnX.UseVisualStyleBackColor = true;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // txt2
            // 
            this.txt2.Location = new System.Drawing.Point(175, 583);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(100, 20);
            this.txt2.TabIndex = 4;
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Location = new System.Drawing.Point(41, 154);
            this.trackBar1.Maximum = 1207;
            this.trackBar1.Minimum = 31;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(1197, 20);
            this.trackBar1.TabIndex = 5;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = 31;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.PBgreen);
            this.groupBox10.Controls.Add(this.PBSpeedMedium);
            this.groupBox10.Controls.Add(this.PBchart);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
            this.groupBox10.Location = new System.Drawing.Point(12, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(1287, 202);
            this.groupBox10.TabIndex = 109;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Landing Chart Vertical Path";
            this.groupBox10.Enter += new System.EventHandler(this.groupBox10_Enter);
            // 
            // PBgreen
            // 
            this.PBgreen.Image = ((System.Drawing.Image)(resources.GetObject("PBgreen.Image")));
            this.PBgreen.Location = new System.Drawing.Point(425, 37);
            this.PBgreen.Name = "PBgreen";
            this.PBgreen.Size = new System.Drawing.Size(5, 100);
            this.PBgreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBgreen.TabIndex = 161;
            this.PBgreen.TabStop = false;
            // 
            // PBSpeedMedium
            // 
            this.PBSpeedMedium.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PBSpeedMedium.BackgroundImage")));
            this.PBSpeedMedium.Image = ((System.Drawing.Image)(resources.GetObject("PBSpeedMedium.Image")));
            this.PBSpeedMedium.Location = new System.Drawing.Point(1230, 24);
            this.PBSpeedMedium.Name = "PBSpeedMedium";
            this.PBSpeedMedium.Size = new System.Drawing.Size(41, 137);
            this.PBSpeedMedium.TabIndex = 160;
            this.PBSpeedMedium.TabStop = false;
            // 
            // PBchart
            // 
            this.PBchart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PBchart.BackgroundImage")));
            this.PBchart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PBchart.Image = ((System.Drawing.Image)(resources.GetObject("PBchart.Image")));
            this.PBchart.Location = new System.Drawing.Point(19, 21);
            this.PBchart.Name = "PBchart";
            this.PBchart.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.PBchart.Size = new System.Drawing.Size(1255, 165);
            this.PBchart.TabIndex = 132;
            this.PBchart.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Location = new System.Drawing.Point(701, 423);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.button1.TabIndex = 110;
            this.button1.Text = "Go Back to Parking Spot";
            this.toolTip1.SetToolTip(this.button1, "Plane will be teleported to the parking place.\r\n\r\nWhen Landing Analysis is open from the logbook the plane will be \r\nteleported to the parking place from the starting up place.");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txt3
            // 
            this.txt3.Location = new System.Drawing.Point(367, 580);
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(100, 20);
            this.txt3.TabIndex = 112;
            // 
            // btnPaus
            // 
            this.btnPaus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaus.Location = new System.Drawing.Point(135, 423);
            this.btnPaus.Name = "btnPaus";
            this.btnPaus.Size = new System.Drawing.Size(100, 23);
            this.btnPaus.TabIndex = 113;
            this.btnPaus.Text = "Pause";
            this.btnPaus.UseVisualStyleBackColor = true;
            this.btnPaus.Click += new System.EventHandler(this.btnPaus_Click);
            // 
            // lblVVsp
            // 
            this.lblVVsp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVVsp.Location = new System.Drawing.Point(773, 471);
            this.lblVVsp.Name = "lblVVsp";
            this.lblVVsp.Size = new System.Drawing.Size(90, 13);
            this.lblVVsp.TabIndex = 114;
            this.lblVVsp.Text = "V Speed :";
            this.lblVVsp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPPit
            // 
            this.lblPPit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPPit.Location = new System.Drawing.Point(793, 496);
            this.lblPPit.Name = "lblPPit";
            this.lblPPit.Size = new System.Drawing.Size(70, 13);
            this.lblPPit.TabIndex = 115;
            this.lblPPit.Text = "Pitch :";
            this.lblPPit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(959, 472);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 116;
            this.label3.Text = "Thrust :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAAlt
            // 
            this.lblAAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAAlt.Location = new System.Drawing.Point(480, 521);
            this.lblAAlt.Name = "lblAAlt";
            this.lblAAlt.Size = new System.Drawing.Size(60, 13);
            this.lblAAlt.TabIndex = 117;
            this.lblAAlt.Text = "Alt MSL :";
            this.lblAAlt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblIIas
            // 
            this.lblIIas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIIas.Location = new System.Drawing.Point(638, 471);
            this.lblIIas.Name = "lblIIas";
            this.lblIIas.Size = new System.Drawing.Size(60, 13);
            this.lblIIas.TabIndex = 118;
            this.lblIIas.Text = "IAS :";
            this.lblIIas.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGGsp
            // 
            this.lblGGsp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGGsp.Location = new System.Drawing.Point(480, 471);
            this.lblGGsp.Name = "lblGGsp";
            this.lblGGsp.Size = new System.Drawing.Size(60, 13);
            this.lblGGsp.TabIndex = 119;
            this.lblGGsp.Text = "GSP :";
            this.lblGGsp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGsp
            // 
            this.lblGsp.AutoSize = true;
            this.lblGsp.Location = new System.Drawing.Point(541, 471);
            this.lblGsp.Name = "lblGsp";
            this.lblGsp.Size = new System.Drawing.Size(19, 13);
            this.lblGsp.TabIndex = 125;
            this.lblGsp.Text = "....";
            // 
            // lblIas
            // 
            this.lblIas.AutoSize = true;
            this.lblIas.Location = new System.Drawing.Point(698, 471);
            this.lblIas.Name = "lblIas";
            this.lblIas.Size = new System.Drawing.Size(19, 13);
            this.lblIas.TabIndex = 124;
            this.lblIas.Text = "....";
            // 
            // lblAlt
            // 
            this.lblAlt.AutoSize = true;
            this.lblAlt.Location = new System.Drawing.Point(541, 521);
            this.lblAlt.Name = "lblAlt";
            this.lblAlt.Size = new System.Drawing.Size(19, 13);
            this.lblAlt.TabIndex = 123;
            this.lblAlt.Text = "....";
            // 
            // lblThr
            // 
            this.lblThr.AutoSize = true;
            this.lblThr.Location = new System.Drawing.Point(1020, 472);
            this.lblThr.Name = "lblThr";
            this.lblThr.Size = new System.Drawing.Size(19, 13);
            this.lblThr.TabIndex = 122;
            this.lblThr.Text = "....";
            // 
            // lblPit
            // 
            this.lblPit.AutoSize = true;
            this.lblPit.Location = new System.Drawing.Point(864, 496);
            this.lblPit.Name = "lblPit";
            this.lblPit.Size = new System.Drawing.Size(19, 13);
            this.lblPit.TabIndex = 121;
            this.lblPit.Text = "....";
            // 
            // lblVsp
            // 
            this.lblVsp.AutoSize = true;
            this.lblVsp.Location = new System.Drawing.Point(864, 471);
            this.lblVsp.Name = "lblVsp";
            this.lblVsp.Size = new System.Drawing.Size(19, 13);
            this.lblVsp.TabIndex = 120;
            this.lblVsp.Text = "....";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button3.Location = new System.Drawing.Point(497, 583);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 126;
            this.button3.Text = "Hide";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lblAs
            // 
            this.lblAs.AutoSize = true;
            this.lblAs.Location = new System.Drawing.Point(1059, 495);
            this.lblAs.Name = "lblAs";
            this.lblAs.Size = new System.Drawing.Size(19, 13);
            this.lblAs.TabIndex = 133;
            this.lblAs.Text = "....";
            this.lblAs.Visible = false;
            // 
            // lblAp
            // 
            this.lblAp.AutoSize = true;
            this.lblAp.Location = new System.Drawing.Point(1059, 470);
            this.lblAp.Name = "lblAp";
            this.lblAp.Size = new System.Drawing.Size(19, 13);
            this.lblAp.TabIndex = 132;
            this.lblAp.Text = "....";
            this.lblAp.Visible = false;
            // 
            // lblDist
            // 
            this.lblDist.AutoSize = true;
            this.lblDist.Location = new System.Drawing.Point(341, 521);
            this.lblDist.Name = "lblDist";
            this.lblDist.Size = new System.Drawing.Size(19, 13);
            this.lblDist.TabIndex = 131;
            this.lblDist.Text = "....";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(1101, 495);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 130;
            this.label10.Text = "AutoThrust";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(1101, 470);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = "AutoPilot";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(241, 521);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 128;
            this.label12.Text = "Distance :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGear
            // 
            this.lblGear.AutoSize = true;
            this.lblGear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGear.Location = new System.Drawing.Point(1101, 520);
            this.lblGear.Name = "lblGear";
            this.lblGear.Size = new System.Drawing.Size(37, 13);
            this.lblGear.TabIndex = 135;
            this.lblGear.Text = "Fixed";
            this.lblGear.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(1136, 520);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 134;
            this.label8.Text = "Gear";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tBar
            // 
            this.tBar.AutoSize = false;
            this.tBar.Location = new System.Drawing.Point(512, 429);
            this.tBar.Maximum = 100;
            this.tBar.Minimum = 1;
            this.tBar.Name = "tBar";
            this.tBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tBar.RightToLeftLayout = true;
            this.tBar.Size = new System.Drawing.Size(100, 20);
            this.tBar.TabIndex = 136;
            this.tBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBar.Value = 50;
            this.tBar.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // lblPlaySpeed
            // 
            this.lblPlaySpeed.AutoSize = true;
            this.lblPlaySpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlaySpeed.Location = new System.Drawing.Point(386, 428);
            this.lblPlaySpeed.Name = "lblPlaySpeed";
            this.lblPlaySpeed.Size = new System.Drawing.Size(79, 13);
            this.lblPlaySpeed.TabIndex = 137;
            this.lblPlaySpeed.Text = "Play Speed :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(478, 428);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 138;
            this.label7.Text = "slow";
            // 
            // txtRecord
            // 
            this.txtRecord.BackColor = System.Drawing.SystemColors.Control;
            this.txtRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecord.Location = new System.Drawing.Point(994, 560);
            this.txtRecord.Name = "txtRecord";
            this.txtRecord.Size = new System.Drawing.Size(180, 20);
            this.txtRecord.TabIndex = 139;
            this.txtRecord.Text = "Recorder StandBy";
            this.txtRecord.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRecord.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(618, 428);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 13);
            this.label9.TabIndex = 140;
            this.label9.Text = "fast";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(597, 586);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(173, 20);
            this.textBox1.TabIndex = 141;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(804, 585);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(173, 20);
            this.textBox2.TabIndex = 142;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(598, 560);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(173, 20);
            this.textBox3.TabIndex = 143;
            this.textBox3.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(805, 559);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(173, 20);
            this.textBox4.TabIndex = 144;
            this.textBox4.Visible = false;
            // 
            // timer2
            // 
            this.timer2.Interval = 1;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // lblAgl
            // 
            this.lblAgl.AutoSize = true;
            this.lblAgl.Location = new System.Drawing.Point(341, 471);
            this.lblAgl.Name = "lblAgl";
            this.lblAgl.Size = new System.Drawing.Size(19, 13);
            this.lblAgl.TabIndex = 146;
            this.lblAgl.Text = "....";
            // 
            // lblAAgl
            // 
            this.lblAAgl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAAgl.Location = new System.Drawing.Point(251, 471);
            this.lblAAgl.Name = "lblAAgl";
            this.lblAAgl.Size = new System.Drawing.Size(90, 13);
            this.lblAAgl.TabIndex = 145;
            this.lblAAgl.Text = "Alt AGL RW :";
            this.lblAAgl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFrame
            // 
            this.lblFrame.AutoSize = true;
            this.lblFrame.Location = new System.Drawing.Point(165, 472);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Size = new System.Drawing.Size(19, 13);
            this.lblFrame.TabIndex = 148;
            this.lblFrame.Text = "....";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(63, 471);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 13);
            this.label15.TabIndex = 147;
            this.label15.Text = "Frame :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFrameChart
            // 
            this.lblFrameChart.AutoSize = true;
            this.lblFrameChart.Location = new System.Drawing.Point(165, 496);
            this.lblFrameChart.Name = "lblFrameChart";
            this.lblFrameChart.Size = new System.Drawing.Size(19, 13);
            this.lblFrameChart.TabIndex = 150;
            this.lblFrameChart.Text = "....";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(63, 495);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 13);
            this.label16.TabIndex = 149;
            this.label16.Text = "Frame Chart :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGforce
            // 
            this.lblGforce.AutoSize = true;
            this.lblGforce.Location = new System.Drawing.Point(699, 521);
            this.lblGforce.Name = "lblGforce";
            this.lblGforce.Size = new System.Drawing.Size(19, 13);
            this.lblGforce.TabIndex = 152;
            this.lblGforce.Text = "....";
            this.lblGforce.Visible = false;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(628, 521);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 13);
            this.label17.TabIndex = 151;
            this.label17.Text = "G-Force :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label17.Visible = false;
            // 
            // timerOnTop
            // 
            this.timerOnTop.Interval = 500;
            this.timerOnTop.Tick += new System.EventHandler(this.timerOnTop_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 15000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // btnInfo
            // 
            this.btnInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfo.Location = new System.Drawing.Point(909, 423);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(150, 23);
            this.btnInfo.TabIndex = 153;
            this.btnInfo.Text = "Info";
            this.toolTip1.SetToolTip(this.btnInfo, "\r");
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // lblFrameFlightChart
            // 
            this.lblFrameFlightChart.AutoSize = true;
            this.lblFrameFlightChart.Location = new System.Drawing.Point(165, 519);
            this.lblFrameFlightChart.Name = "lblFrameFlightChart";
            this.lblFrameFlightChart.Size = new System.Drawing.Size(19, 13);
            this.lblFrameFlightChart.TabIndex = 155;
            this.lblFrameFlightChart.Text = "....";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(33, 519);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 13);
            this.label18.TabIndex = 154;
            this.label18.Text = "Frame Flight Chart :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.pbGreen2);
            this.groupBox11.Controls.Add(this.trackBar1);
            this.groupBox11.Controls.Add(this.pbLandingPath);
            this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(12, 220);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(1287, 180);
            this.groupBox11.TabIndex = 166;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Landing Chart Horizontal Path";
            // 
            // pbGreen2
            // 
            this.pbGreen2.Image = ((System.Drawing.Image)(resources.GetObject("pbGreen2.Image")));
            this.pbGreen2.Location = new System.Drawing.Point(641, 35);
            this.pbGreen2.Name = "pbGreen2";
            this.pbGreen2.Size = new System.Drawing.Size(5, 100);
            this.pbGreen2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGreen2.TabIndex = 169;
            this.pbGreen2.TabStop = false;
            // 
            // pbLandingPath
            // 
            this.pbLandingPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbLandingPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbLandingPath.BackgroundImage")));
            this.pbLandingPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbLandingPath.Image = ((System.Drawing.Image)(resources.GetObject("pbLandingPath.Image")));
            this.pbLandingPath.Location = new System.Drawing.Point(19, 21);
            this.pbLandingPath.Name = "pbLandingPath";
            this.pbLandingPath.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pbLandingPath.Size = new System.Drawing.Size(1255, 129);
            this.pbLandingPath.TabIndex = 133;
            this.pbLandingPath.TabStop = false;
            // 
            // pbRightPath
            // 
            this.pbRightPath.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pbRightPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbRightPath.BackgroundImage")));
            this.pbRightPath.Image = ((System.Drawing.Image)(resources.GetObject("pbRightPath.Image")));
            this.pbRightPath.Location = new System.Drawing.Point(1270, 406);
            this.pbRightPath.Name = "pbRightPath";
            this.pbRightPath.Size = new System.Drawing.Size(42, 137);
            this.pbRightPath.TabIndex = 168;
            this.pbRightPath.TabStop = false;
            this.pbRightPath.Visible = false;
            // 
            // lblDev
            // 
            this.lblDev.AutoSize = true;
            this.lblDev.Location = new System.Drawing.Point(341, 496);
            this.lblDev.Name = "lblDev";
            this.lblDev.Size = new System.Drawing.Size(19, 13);
            this.lblDev.TabIndex = 172;
            this.lblDev.Text = "....";
            // 
            // lblRud
            // 
            this.lblRud.AutoSize = true;
            this.lblRud.Location = new System.Drawing.Point(1020, 496);
            this.lblRud.Name = "lblRud";
            this.lblRud.Size = new System.Drawing.Size(19, 13);
            this.lblRud.TabIndex = 171;
            this.lblRud.Text = "....";
            // 
            // lblDDev
            // 
            this.lblDDev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDDev.Location = new System.Drawing.Point(221, 496);
            this.lblDDev.Name = "lblDDev";
            this.lblDDev.Size = new System.Drawing.Size(120, 13);
            this.lblDDev.TabIndex = 170;
            this.lblDDev.Text = "Deviation :";
            this.lblDDev.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRRud
            // 
            this.lblRRud.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRRud.Location = new System.Drawing.Point(899, 496);
            this.lblRRud.Name = "lblRRud";
            this.lblRRud.Size = new System.Drawing.Size(120, 13);
            this.lblRRud.TabIndex = 169;
            this.lblRRud.Text = "Rudder :";
            this.lblRRud.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAil
            // 
            this.lblAil.AutoSize = true;
            this.lblAil.Location = new System.Drawing.Point(541, 496);
            this.lblAil.Name = "lblAil";
            this.lblAil.Size = new System.Drawing.Size(19, 13);
            this.lblAil.TabIndex = 176;
            this.lblAil.Text = "....";
            // 
            // lblElev
            // 
            this.lblElev.AutoSize = true;
            this.lblElev.Location = new System.Drawing.Point(698, 496);
            this.lblElev.Name = "lblElev";
            this.lblElev.Size = new System.Drawing.Size(19, 13);
            this.lblElev.TabIndex = 175;
            this.lblElev.Text = "....";
            // 
            // lblAAil
            // 
            this.lblAAil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAAil.Location = new System.Drawing.Point(460, 496);
            this.lblAAil.Name = "lblAAil";
            this.lblAAil.Size = new System.Drawing.Size(80, 13);
            this.lblAAil.TabIndex = 174;
            this.lblAAil.Text = "Aileron :";
            this.lblAAil.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblEElev
            // 
            this.lblEElev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEElev.Location = new System.Drawing.Point(618, 496);
            this.lblEElev.Name = "lblEElev";
            this.lblEElev.Size = new System.Drawing.Size(80, 13);
            this.lblEElev.TabIndex = 173;
            this.lblEElev.Text = "Elevator :";
            this.lblEElev.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ckBox
            // 
            this.ckBox.AutoSize = true;
            this.ckBox.Location = new System.Drawing.Point(255, 427);
            this.ckBox.Name = "ckBox";
            this.ckBox.Size = new System.Drawing.Size(86, 17);
            this.ckBox.TabIndex = 178;
            this.ckBox.Text = "Colored Text";
            this.ckBox.UseVisualStyleBackColor = true;
            this.ckBox.CheckedChanged += new System.EventHandler(this.checkBoxChanged);
            // 
            // pbOff
            // 
            this.pbOff.Image = ((System.Drawing.Image)(resources.GetObject("pbOff.Image")));
            this.pbOff.Location = new System.Drawing.Point(1030, 315);
            this.pbOff.Name = "pbOff";
            this.pbOff.Size = new System.Drawing.Size(12, 12);
            this.pbOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOff.TabIndex = 174;
            this.pbOff.TabStop = false;
            this.pbOff.Visible = false;
            // 
            // pbAt
            // 
            this.pbAt.Image = ((System.Drawing.Image)(resources.GetObject("pbAt.Image")));
            this.pbAt.Location = new System.Drawing.Point(1177, 496);
            this.pbAt.Name = "pbAt";
            this.pbAt.Size = new System.Drawing.Size(12, 12);
            this.pbAt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAt.TabIndex = 176;
            this.pbAt.TabStop = false;
            // 
            // pbGear
            // 
            this.pbGear.Image = ((System.Drawing.Image)(resources.GetObject("pbGear.Image")));
            this.pbGear.Location = new System.Drawing.Point(1177, 521);
            this.pbGear.Name = "pbGear";
            this.pbGear.Size = new System.Drawing.Size(12, 12);
            this.pbGear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGear.TabIndex = 173;
            this.pbGear.TabStop = false;
            // 
            // pbAp
            // 
            this.pbAp.Image = ((System.Drawing.Image)(resources.GetObject("pbAp.Image")));
            this.pbAp.Location = new System.Drawing.Point(1177, 471);
            this.pbAp.Name = "pbAp";
            this.pbAp.Size = new System.Drawing.Size(12, 12);
            this.pbAp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAp.TabIndex = 175;
            this.pbAp.TabStop = false;
            // 
            // FormRecordLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 551);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pbOff);
            this.Controls.Add(this.ckBox);
            this.Controls.Add(this.pbAt);
            this.Controls.Add(this.lblPit);
            this.Controls.Add(this.pbGear);
            this.Controls.Add(this.lblVsp);
            this.Controls.Add(this.pbAp);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblPPit);
            this.Controls.Add(this.lblAil);
            this.Controls.Add(this.lblVVsp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblElev);
            this.Controls.Add(this.lblThr);
            this.Controls.Add(this.lblAAil);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblEElev);
            this.Controls.Add(this.lblAp);
            this.Controls.Add(this.lblDev);
            this.Controls.Add(this.lblAs);
            this.Controls.Add(this.lblRud);
            this.Controls.Add(this.lblGear);
            this.Controls.Add(this.lblDDev);
            this.Controls.Add(this.lblRRud);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.lblFrameFlightChart);
            this.Controls.Add(this.pbRightPath);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.lblGforce);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblFrameChart);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblFrame);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblAgl);
            this.Controls.Add(this.lblAAgl);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtRecord);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblPlaySpeed);
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.lblDist);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.lblGsp);
            this.Controls.Add(this.lblIas);
            this.Controls.Add(this.lblAlt);
            this.Controls.Add(this.lblGGsp);
            this.Controls.Add(this.lblIIas);
            this.Controls.Add(this.lblAAlt);
            this.Controls.Add(this.btnPaus);
            this.Controls.Add(this.txt3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.btnX);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.btnPlay);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1340, 590);
            this.Name = "FormRecordLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Landing Analysis";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.FormRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBgreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBSpeedMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBchart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbGreen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLandingPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timerPlay;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Button btnX;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.PictureBox PBSpeedMedium;
        private System.Windows.Forms.PictureBox PBchart;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.PictureBox PBgreen;
        private System.Windows.Forms.Button btnPaus;
        private System.Windows.Forms.Label lblVVsp;
        private System.Windows.Forms.Label lblPPit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblAAlt;
        private System.Windows.Forms.Label lblIIas;
        private System.Windows.Forms.Label lblGGsp;
        private System.Windows.Forms.Label lblGsp;
        private System.Windows.Forms.Label lblIas;
        private System.Windows.Forms.Label lblAlt;
        private System.Windows.Forms.Label lblThr;
        private System.Windows.Forms.Label lblPit;
        private System.Windows.Forms.Label lblVsp;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblAs;
        private System.Windows.Forms.Label lblAp;
        private System.Windows.Forms.Label lblDist;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblGear;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TrackBar tBar;
        private System.Windows.Forms.Label lblPlaySpeed;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRecord;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label lblAgl;
        private System.Windows.Forms.Label lblAAgl;
        private System.Windows.Forms.Label lblFrame;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblFrameChart;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblGforce;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Timer timerOnTop;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Label lblFrameFlightChart;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.PictureBox pbGreen2;
        private System.Windows.Forms.PictureBox pbRightPath;
        private System.Windows.Forms.PictureBox pbLandingPath;
        private System.Windows.Forms.Label lblDev;
        private System.Windows.Forms.Label lblRud;
        private System.Windows.Forms.Label lblDDev;
        private System.Windows.Forms.Label lblRRud;
        private System.Windows.Forms.Label lblAil;
        private System.Windows.Forms.Label lblElev;
        private System.Windows.Forms.Label lblAAil;
        private System.Windows.Forms.Label lblEElev;
        private System.Windows.Forms.CheckBox ckBox;
        private System.Windows.Forms.PictureBox pbOff;
        private System.Windows.Forms.PictureBox pbAt;
        private System.Windows.Forms.PictureBox pbGear;
        private System.Windows.Forms.PictureBox pbAp;
    }
}

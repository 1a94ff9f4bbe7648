/*
 * Builds the flight chart window's controls, sets their sizes, places and anchors, and hooks the
 * timers, the data background worker and the button handlers to their methods. The chart sits in
 * panel1 as PBFlightChart and pb1, with PBline and PBline2 as child boxes lying over them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class FlightChartLog : Form
    {
        /// <summary>
        /// Row of data under the cursor (set by scroll()); FormRecordLog reads and sets it to follow
        /// the chart.
        /// </summary>
        public static int tbv;
        /// <summary>
        /// Pitch and vertical speed at the cursor, shown by FormRecordLog.
        /// </summary>
        public static double pit;
        public static string vsp = "";
        /// <summary>
        /// True while this chart is replayed or scrolled by hand; FormRecordLog then follows the
        /// slider.
        /// </summary>
        public static bool playy;
        /// <summary>
        /// This window's Google Earth view. The live chart has its own flag, FlightChart.GEactive;
        /// each window stops its view when the other one's flag is set.
        /// </summary>
        public static bool GEactive;
        /// <summary>
        /// Frames advanced per replay tick, from trackBar2 (never below 1).
        /// </summary>
        private int play = 1;

        /// <summary>
        /// BeginInit and SuspendLayout at the start pair with EndInit and ResumeLayout at the end,
        /// so layout runs once, after all properties are set. pb1 starts hidden and is shown only
        /// when a wide chart is split.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FlightChartLog));
            timer1 = new Timer(components);
            timer2 = new Timer(components);
            timer3 = new Timer(components);
            timerOnTop = new Timer(components);
            timerGE = new Timer(components);
            bgwData = new BackgroundWorker();
            toolTip1 = new ToolTip(components);
            panel1 = new Panel();
            PBFlightChart = new PictureBox();
            pb1 = new PictureBox();
            PBgreen = new PictureBox();
            PBline = new PictureBox();
            PBline2 = new PictureBox();
            trackBar1 = new TrackBar();
            label1 = new Label();
            lblFrame = new Label();
            label3 = new Label();
            lblTotFrame = new Label();
            button3 = new Button();
            btnPlay = new Button();
            button4 = new Button();
            label4 = new Label();
            trackBar2 = new TrackBar();
            btnTop = new Button();
            btnCruise = new Button();
            button5 = new Button();
            button6 = new Button();
            button1 = new Button();
            lblBottum = new Label();
            label2 = new Label();
            label15 = new Label();
            pbAircraft = new PictureBox();
            lblAircraft = new Label();
            pbPlane = new PictureBox();
            PBlandingplane = new PictureBox();
            label5 = new Label();
            lblDir = new Label();
            lblWind = new Label();
            label6 = new Label();
            lblHdg = new Label();
            label7 = new Label();
            lblpit = new Label();
            pbAp = new PictureBox();
            label8 = new Label();
            pbAt = new PictureBox();
            label9 = new Label();
            pbGear = new PictureBox();
            label10 = new Label();
            pbStall = new PictureBox();
            label11 = new Label();
            pbOverspeed = new PictureBox();
            label12 = new Label();
            pbQnh = new PictureBox();
            label13 = new Label();
            txtQnh = new TextBox();
            label17 = new Label();
            txtAtis = new TextBox();
            lblQnh = new Label();
            bntQnh = new Button();
            label14 = new Label();
            txtTime = new TextBox();
            label16 = new Label();
            txtLat = new TextBox();
            label26 = new Label();
            txtLon = new TextBox();
            groupBox2 = new GroupBox();
            label32 = new Label();
            rbLbs = new RadioButton();
            lblLbs = new Label();
            rbGallons = new RadioButton();
            lblGal = new Label();
            rbKilos = new RadioButton();
            lblKilo = new Label();
            rbLiters = new RadioButton();
            lblLiter = new Label();
            label30 = new Label();
            lblFuelWpG = new Label();
            label35 = new Label();
            cbDisKm = new CheckBox();
            cbAltMeter = new CheckBox();
            cbWindKm = new CheckBox();
            label33 = new Label();
            btnAgl = new Button();
            btnColorLine = new Button();
            label34 = new Label();
            button2 = new Button();
            button7 = new Button();
            label36 = new Label();
            tbRange = new TrackBar();
            lblRange = new Label();
            txtRange = new TextBox();
            label37 = new Label();
            tbTilt = new TrackBar();
            lblTilt = new Label();
            txtTilt = new TextBox();
            groupBox1 = new GroupBox();
            pbAirport = new PictureBox();
            label18 = new Label();
            pbCustom = new PictureBox();
            label19 = new Label();
            pbIVN = new PictureBox();
            label20 = new Label();
            pbVorNdb = new PictureBox();
            label21 = new Label();
            pbVor = new PictureBox();
            label22 = new Label();
            pbIntersection = new PictureBox();
            label23 = new Label();
            pbOther = new PictureBox();
            label27 = new Label();
            pbNdb = new PictureBox();
            label31 = new Label();
            pbAtcTakeoff = new PictureBox();
            label24 = new Label();
            pbAtcLanding = new PictureBox();
            label25 = new Label();
            pbOffRw = new PictureBox();
            label28 = new Label();
            pbOnRw = new PictureBox();
            label29 = new Label();
            PB11 = new PictureBox();
            PB2 = new PictureBox();
            PB3 = new PictureBox();
            PBborder = new PictureBox();
            PBplaneL = new PictureBox();
            pbLanding = new PictureBox();
            pbOff = new PictureBox();
            pbGreenOn = new PictureBox();
            pbRedoff = new PictureBox();
            pbRedOn = new PictureBox();
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            pictureBox3 = new PictureBox();
            ((ISupportInitialize)PBFlightChart).BeginInit();
            ((ISupportInitialize)pb1).BeginInit();
            ((ISupportInitialize)PBgreen).BeginInit();
            ((ISupportInitialize)PBline).BeginInit();
            ((ISupportInitialize)PBline2).BeginInit();
            ((ISupportInitialize)trackBar1).BeginInit();
            ((ISupportInitialize)trackBar2).BeginInit();
            ((ISupportInitialize)pbAircraft).BeginInit();
            ((ISupportInitialize)pbPlane).BeginInit();
            ((ISupportInitialize)PBlandingplane).BeginInit();
            ((ISupportInitialize)pbAp).BeginInit();
            ((ISupportInitialize)pbAt).BeginInit();
            ((ISupportInitialize)pbGear).BeginInit();
            ((ISupportInitialize)pbStall).BeginInit();
            ((ISupportInitialize)pbOverspeed).BeginInit();
            ((ISupportInitialize)pbQnh).BeginInit();
            ((ISupportInitialize)tbRange).BeginInit();
            ((ISupportInitialize)tbTilt).BeginInit();
            ((ISupportInitialize)pbAirport).BeginInit();
            ((ISupportInitialize)pbCustom).BeginInit();
            ((ISupportInitialize)pbIVN).BeginInit();
            ((ISupportInitialize)pbVorNdb).BeginInit();
            ((ISupportInitialize)pbVor).BeginInit();
            ((ISupportInitialize)pbIntersection).BeginInit();
            ((ISupportInitialize)pbOther).BeginInit();
            ((ISupportInitialize)pbNdb).BeginInit();
            ((ISupportInitialize)pbAtcTakeoff).BeginInit();
            ((ISupportInitialize)pbAtcLanding).BeginInit();
            ((ISupportInitialize)pbOffRw).BeginInit();
            ((ISupportInitialize)pbOnRw).BeginInit();
            ((ISupportInitialize)PB11).BeginInit();
            ((ISupportInitialize)PB2).BeginInit();
            ((ISupportInitialize)PB3).BeginInit();
            ((ISupportInitialize)PBborder).BeginInit();
            ((ISupportInitialize)PBplaneL).BeginInit();
            ((ISupportInitialize)pbLanding).BeginInit();
            ((ISupportInitialize)pbOff).BeginInit();
            ((ISupportInitialize)pbGreenOn).BeginInit();
            ((ISupportInitialize)pbRedoff).BeginInit();
            ((ISupportInitialize)pbRedOn).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Interval = 100;
            timer1.Tick += timer1_Tick;
            // 
            // timer2
            // 
            timer2.Interval = 100;
            timer2.Tick += timer2_Tick;
            // 
            // timer3
            // 
            timer3.Interval = 100;
            timer3.Tick += timer3_Tick;
            // 
            // timerOnTop
            // 
            timerOnTop.Interval = 100;
            timerOnTop.Tick += timerOnTop_Tick;
            // 
            // timerGE
            // 
            timerGE.Interval = 50;
            timerGE.Tick += timerGE_Tick;
            // 
            // bgwData
            // 
            bgwData.DoWork += bgwData_DoWork;
            bgwData.RunWorkerCompleted += bgwData_RunWorkerCompleted;
            // 
            // panel1
            // 
            panel1.Controls.Add(PBFlightChart);
            panel1.Controls.Add(pb1);
            panel1.Controls.Add(PBgreen);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1150, 860);
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.AutoScroll = true;
            panel1.BackColor = Color.White;
            panel1.Paint += panel1_Paint;
            // 
            // PBFlightChart
            // 
            PBFlightChart.Controls.Add(PBline);
            PBFlightChart.Location = new Point(0, 0);
            PBFlightChart.Name = "PBFlightChart";
            PBFlightChart.Size = new Size(1000, 825);
            PBFlightChart.TabStop = false;
            // 
            // pb1
            // 
            pb1.Controls.Add(PBline2);
            pb1.Location = new Point(1000, 0);
            pb1.Name = "pb1";
            pb1.Size = new Size(100, 825);
            pb1.TabStop = false;
            pb1.Visible = false;
            // 
            // PBgreen
            // 
            PBgreen.Location = new Point(0, 0);
            PBgreen.Name = "PBgreen";
            PBgreen.Size = new Size(1, 800);
            PBgreen.TabStop = false;
            // 
            // PBline
            // 
            PBline.Location = new Point(0, 0);
            PBline.Name = "PBline";
            PBline.Size = new Size(400, 807);
            PBline.TabStop = false;
            PBline.Image = (Image)resources.GetObject("PBline.Image");
            // 
            // PBline2
            // 
            PBline2.Location = new Point(0, 0);
            PBline2.Name = "PBline2";
            PBline2.Size = new Size(400, 807);
            PBline2.TabStop = false;
            // 
            // trackBar1
            // 
            trackBar1.Location = new Point(0, 862);
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new Size(1150, 45);
            trackBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trackBar1.Minimum = 1;
            trackBar1.TickStyle = TickStyle.None;
            trackBar1.Value = 1;
            trackBar1.Scroll += trackBar1_Scroll;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(5, 905);
            label1.Name = "label1";
            label1.Size = new Size(45, 13);
            label1.Text = "Frame :";
            // 
            // lblFrame
            // 
            lblFrame.AutoSize = true;
            lblFrame.Location = new Point(50, 905);
            lblFrame.Name = "lblFrame";
            lblFrame.Size = new Size(40, 13);
            lblFrame.Text = "0";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(90, 905);
            label3.Name = "label3";
            label3.Size = new Size(20, 13);
            label3.Text = "of";
            // 
            // lblTotFrame
            // 
            lblTotFrame.AutoSize = true;
            lblTotFrame.Location = new Point(110, 905);
            lblTotFrame.Name = "lblTotFrame";
            lblTotFrame.Size = new Size(60, 13);
            lblTotFrame.Text = "0";
            // 
            // button3
            // 
            button3.Location = new Point(180, 900);
            button3.Name = "button3";
            button3.Size = new Size(40, 23);
            button3.Text = "|<";
            button3.UseVisualStyleBackColor = true;
            button3.Click += button3_Click_1;
            // 
            // btnPlay
            // 
            btnPlay.Location = new Point(225, 900);
            btnPlay.Name = "btnPlay";
            btnPlay.Size = new Size(90, 23);
            btnPlay.Text = "Play";
            btnPlay.UseVisualStyleBackColor = true;
            btnPlay.Click += button3_Click;
            // 
            // button4
            // 
            button4.Location = new Point(320, 900);
            button4.Name = "button4";
            button4.Size = new Size(40, 23);
            button4.Text = ">|";
            button4.UseVisualStyleBackColor = true;
            button4.Click += button4_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(370, 905);
            label4.Name = "label4";
            label4.Size = new Size(40, 13);
            label4.Text = "Speed";
            // 
            // trackBar2
            // 
            trackBar2.Location = new Point(410, 898);
            trackBar2.Name = "trackBar2";
            trackBar2.Size = new Size(150, 45);
            trackBar2.Maximum = 50;
            trackBar2.Minimum = 1;
            trackBar2.TickStyle = TickStyle.None;
            trackBar2.Value = 5;
            trackBar2.Scroll += trackBar2_Scroll;
            // 
            // btnTop
            // 
            btnTop.Location = new Point(570, 900);
            btnTop.Name = "btnTop";
            btnTop.Size = new Size(110, 23);
            btnTop.Text = "Top of Descent";
            btnTop.UseVisualStyleBackColor = true;
            btnTop.Click += btnTop_Click;
            // 
            // btnCruise
            // 
            btnCruise.Location = new Point(685, 900);
            btnCruise.Name = "btnCruise";
            btnCruise.Size = new Size(80, 23);
            btnCruise.Text = "Cruise";
            btnCruise.UseVisualStyleBackColor = true;
            btnCruise.Click += btnCruise_Click;
            // 
            // button5
            // 
            button5.Location = new Point(775, 900);
            button5.Name = "button5";
            button5.Size = new Size(130, 23);
            button5.Text = "Landing Analysis";
            button5.UseVisualStyleBackColor = true;
            button5.Click += button5_Click;
            // 
            // button6
            // 
            button6.Location = new Point(910, 900);
            button6.Name = "button6";
            button6.Size = new Size(23, 23);
            button6.Text = "?";
            button6.UseVisualStyleBackColor = true;
            button6.Click += button6_Click;
            // 
            // button1
            // 
            button1.Location = new Point(940, 900);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += button1_Click;
            // 
            // lblBottum
            // 
            lblBottum.AutoSize = true;
            lblBottum.Location = new Point(5, 935);
            lblBottum.Name = "lblBottum";
            lblBottum.Size = new Size(600, 13);
            lblBottum.Text = " ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(620, 935);
            label2.Name = "label2";
            label2.Size = new Size(200, 13);
            label2.Text = "Loading data ...";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(830, 935);
            label15.Name = "label15";
            label15.Size = new Size(100, 13);
            label15.Text = "";
            label15.Visible = false;
            // 
            // pbAircraft
            // 
            pbAircraft.Location = new Point(1160, 5);
            pbAircraft.Name = "pbAircraft";
            pbAircraft.Size = new Size(100, 50);
            pbAircraft.TabStop = false;
            pbAircraft.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // lblAircraft
            // 
            lblAircraft.AutoSize = true;
            lblAircraft.Location = new Point(1265, 20);
            lblAircraft.Name = "lblAircraft";
            lblAircraft.Size = new Size(300, 13);
            lblAircraft.Text = "";
            lblAircraft.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblAircraft.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            // 
            // pbPlane
            // 
            pbPlane.Location = new Point(1160, 60);
            pbPlane.Name = "pbPlane";
            pbPlane.Size = new Size(151, 151);
            pbPlane.TabStop = false;
            pbPlane.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // PBlandingplane
            // 
            PBlandingplane.Location = new Point(1320, 60);
            PBlandingplane.Name = "PBlandingplane";
            PBlandingplane.Size = new Size(151, 151);
            PBlandingplane.TabStop = false;
            PBlandingplane.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(1160, 215);
            label5.Name = "label5";
            label5.Size = new Size(35, 13);
            label5.Text = "Wind";
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // lblDir
            // 
            lblDir.AutoSize = true;
            lblDir.Location = new Point(1195, 215);
            lblDir.Name = "lblDir";
            lblDir.Size = new Size(45, 13);
            lblDir.Text = "";
            lblDir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // lblWind
            // 
            lblWind.AutoSize = true;
            lblWind.Location = new Point(1240, 215);
            lblWind.Name = "lblWind";
            lblWind.Size = new Size(70, 13);
            lblWind.Text = "";
            lblWind.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(1160, 232);
            label6.Name = "label6";
            label6.Size = new Size(35, 13);
            label6.Text = "HDG";
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // lblHdg
            // 
            lblHdg.AutoSize = true;
            lblHdg.Location = new Point(1195, 232);
            lblHdg.Name = "lblHdg";
            lblHdg.Size = new Size(45, 13);
            lblHdg.Text = "";
            lblHdg.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(1320, 215);
            label7.Name = "label7";
            label7.Size = new Size(35, 13);
            label7.Text = "Pitch";
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // lblpit
            // 
            lblpit.AutoSize = true;
            lblpit.Location = new Point(1360, 215);
            lblpit.Name = "lblpit";
            lblpit.Size = new Size(50, 13);
            lblpit.Text = "";
            lblpit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // pbAp
            // 
            pbAp.Location = new Point(1160, 255);
            pbAp.Name = "pbAp";
            pbAp.Size = new Size(20, 20);
            pbAp.TabStop = false;
            pbAp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(1182, 258);
            label8.Name = "label8";
            label8.Size = new Size(42, 13);
            label8.Text = "AP";
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // pbAt
            // 
            pbAt.Location = new Point(1225, 255);
            pbAt.Name = "pbAt";
            pbAt.Size = new Size(20, 20);
            pbAt.TabStop = false;
            pbAt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(1247, 258);
            label9.Name = "label9";
            label9.Size = new Size(42, 13);
            label9.Text = "AT";
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // pbGear
            // 
            pbGear.Location = new Point(1290, 255);
            pbGear.Name = "pbGear";
            pbGear.Size = new Size(20, 20);
            pbGear.TabStop = false;
            pbGear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(1312, 258);
            label10.Name = "label10";
            label10.Size = new Size(42, 13);
            label10.Text = "Gear";
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // pbStall
            // 
            pbStall.Location = new Point(1355, 255);
            pbStall.Name = "pbStall";
            pbStall.Size = new Size(20, 20);
            pbStall.TabStop = false;
            pbStall.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(1377, 258);
            label11.Name = "label11";
            label11.Size = new Size(42, 13);
            label11.Text = "Stall";
            label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // pbOverspeed
            // 
            pbOverspeed.Location = new Point(1420, 255);
            pbOverspeed.Name = "pbOverspeed";
            pbOverspeed.Size = new Size(20, 20);
            pbOverspeed.TabStop = false;
            pbOverspeed.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(1442, 258);
            label12.Name = "label12";
            label12.Size = new Size(42, 13);
            label12.Text = "Overspeed";
            label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // pbQnh
            // 
            pbQnh.Location = new Point(1160, 285);
            pbQnh.Name = "pbQnh";
            pbQnh.Size = new Size(20, 20);
            pbQnh.TabStop = false;
            pbQnh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(1182, 288);
            label13.Name = "label13";
            label13.Size = new Size(62, 13);
            label13.Text = "QNH Plane";
            label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // txtQnh
            // 
            txtQnh.Location = new Point(1245, 285);
            txtQnh.Name = "txtQnh";
            txtQnh.Size = new Size(50, 20);
            txtQnh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(1300, 288);
            label17.Name = "label17";
            label17.Size = new Size(58, 13);
            label17.Text = "QNH ATIS";
            label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // txtAtis
            // 
            txtAtis.Location = new Point(1360, 285);
            txtAtis.Name = "txtAtis";
            txtAtis.Size = new Size(50, 20);
            txtAtis.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // lblQnh
            // 
            lblQnh.AutoSize = true;
            lblQnh.Location = new Point(1415, 288);
            lblQnh.Name = "lblQnh";
            lblQnh.Size = new Size(32, 13);
            lblQnh.Text = "hPa";
            lblQnh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // bntQnh
            // 
            bntQnh.Location = new Point(1450, 283);
            bntQnh.Name = "bntQnh";
            bntQnh.Size = new Size(90, 23);
            bntQnh.Text = "Show inHg";
            bntQnh.UseVisualStyleBackColor = true;
            bntQnh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bntQnh.Click += bntQnh_Click;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(1160, 318);
            label14.Name = "label14";
            label14.Size = new Size(45, 13);
            label14.Text = "Z-Time";
            label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // txtTime
            // 
            txtTime.Location = new Point(1205, 315);
            txtTime.Name = "txtTime";
            txtTime.Size = new Size(90, 20);
            txtTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(1300, 318);
            label16.Name = "label16";
            label16.Size = new Size(25, 13);
            label16.Text = "Lat";
            label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // txtLat
            // 
            txtLat.Location = new Point(1325, 315);
            txtLat.Name = "txtLat";
            txtLat.Size = new Size(95, 20);
            txtLat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(1425, 318);
            label26.Name = "label26";
            label26.Size = new Size(25, 13);
            label26.Text = "Lon";
            label26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // txtLon
            // 
            txtLon.Location = new Point(1450, 315);
            txtLon.Name = "txtLon";
            txtLon.Size = new Size(95, 20);
            txtLon.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label32);
            groupBox2.Controls.Add(rbLbs);
            groupBox2.Controls.Add(lblLbs);
            groupBox2.Controls.Add(rbGallons);
            groupBox2.Controls.Add(lblGal);
            groupBox2.Controls.Add(rbKilos);
            groupBox2.Controls.Add(lblKilo);
            groupBox2.Controls.Add(rbLiters);
            groupBox2.Controls.Add(lblLiter);
            groupBox2.Controls.Add(label30);
            groupBox2.Controls.Add(lblFuelWpG);
            groupBox2.Location = new Point(1160, 345);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(420, 95);
            groupBox2.Text = "Fuel";
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(10, 16);
            label32.Name = "label32";
            label32.Size = new Size(120, 13);
            label32.Text = "Fuel at start :";
            // 
            // rbLbs
            // 
            rbLbs.AutoSize = true;
            rbLbs.Location = new Point(10, 33);
            rbLbs.Name = "rbLbs";
            rbLbs.Size = new Size(75, 17);
            rbLbs.Text = "Lbs";
            rbLbs.UseVisualStyleBackColor = true;
            rbLbs.Checked = true;
            // 
            // lblLbs
            // 
            lblLbs.AutoSize = true;
            lblLbs.Location = new Point(90, 35);
            lblLbs.Name = "lblLbs";
            lblLbs.Size = new Size(100, 13);
            lblLbs.Text = "";
            // 
            // rbGallons
            // 
            rbGallons.AutoSize = true;
            rbGallons.Location = new Point(10, 53);
            rbGallons.Name = "rbGallons";
            rbGallons.Size = new Size(75, 17);
            rbGallons.Text = "Gallons";
            rbGallons.UseVisualStyleBackColor = true;
            // 
            // lblGal
            // 
            lblGal.AutoSize = true;
            lblGal.Location = new Point(90, 55);
            lblGal.Name = "lblGal";
            lblGal.Size = new Size(100, 13);
            lblGal.Text = "";
            // 
            // rbKilos
            // 
            rbKilos.AutoSize = true;
            rbKilos.Location = new Point(210, 33);
            rbKilos.Name = "rbKilos";
            rbKilos.Size = new Size(75, 17);
            rbKilos.Text = "Kilos";
            rbKilos.UseVisualStyleBackColor = true;
            // 
            // lblKilo
            // 
            lblKilo.AutoSize = true;
            lblKilo.Location = new Point(290, 35);
            lblKilo.Name = "lblKilo";
            lblKilo.Size = new Size(100, 13);
            lblKilo.Text = "";
            // 
            // rbLiters
            // 
            rbLiters.AutoSize = true;
            rbLiters.Location = new Point(210, 53);
            rbLiters.Name = "rbLiters";
            rbLiters.Size = new Size(75, 17);
            rbLiters.Text = "Liters";
            rbLiters.UseVisualStyleBackColor = true;
            // 
            // lblLiter
            // 
            lblLiter.AutoSize = true;
            lblLiter.Location = new Point(290, 55);
            lblLiter.Name = "lblLiter";
            lblLiter.Size = new Size(100, 13);
            lblLiter.Text = "";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(10, 74);
            label30.Name = "label30";
            label30.Size = new Size(120, 13);
            label30.Text = "Weight per gallon :";
            label30.Click += label30_Click;
            // 
            // lblFuelWpG
            // 
            lblFuelWpG.AutoSize = true;
            lblFuelWpG.Location = new Point(130, 74);
            lblFuelWpG.Name = "lblFuelWpG";
            lblFuelWpG.Size = new Size(100, 13);
            lblFuelWpG.Text = "";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(1160, 447);
            label35.Name = "label35";
            label35.Size = new Size(40, 13);
            label35.Text = "Units";
            label35.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // cbDisKm
            // 
            cbDisKm.AutoSize = true;
            cbDisKm.Location = new Point(1205, 445);
            cbDisKm.Name = "cbDisKm";
            cbDisKm.Size = new Size(110, 17);
            cbDisKm.Text = "Distance in Km";
            cbDisKm.UseVisualStyleBackColor = true;
            cbDisKm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // cbAltMeter
            // 
            cbAltMeter.AutoSize = true;
            cbAltMeter.Location = new Point(1320, 445);
            cbAltMeter.Name = "cbAltMeter";
            cbAltMeter.Size = new Size(120, 17);
            cbAltMeter.Text = "Altitude in Meter";
            cbAltMeter.UseVisualStyleBackColor = true;
            cbAltMeter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // cbWindKm
            // 
            cbWindKm.AutoSize = true;
            cbWindKm.Location = new Point(1445, 445);
            cbWindKm.Name = "cbWindKm";
            cbWindKm.Size = new Size(110, 17);
            cbWindKm.Text = "Wind in Km/h";
            cbWindKm.UseVisualStyleBackColor = true;
            cbWindKm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(1160, 475);
            label33.Name = "label33";
            label33.Size = new Size(70, 13);
            label33.Text = "Ground line";
            label33.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // btnAgl
            // 
            btnAgl.Location = new Point(1235, 470);
            btnAgl.Name = "btnAgl";
            btnAgl.Size = new Size(120, 23);
            btnAgl.Text = "Show AGL line";
            btnAgl.UseVisualStyleBackColor = true;
            btnAgl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAgl.Click += btnAgl_Click;
            // 
            // btnColorLine
            // 
            btnColorLine.Location = new Point(1360, 470);
            btnColorLine.Name = "btnColorLine";
            btnColorLine.Size = new Size(90, 23);
            btnColorLine.Text = "Line Colour";
            btnColorLine.UseVisualStyleBackColor = true;
            btnColorLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnColorLine.Click += btnColorLine_Click;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(1160, 505);
            label34.Name = "label34";
            label34.Size = new Size(75, 13);
            label34.Text = "Google Earth";
            label34.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // button2
            // 
            button2.Location = new Point(1235, 500);
            button2.Name = "button2";
            button2.Size = new Size(200, 23);
            button2.Text = "View in Google Earth";
            button2.UseVisualStyleBackColor = true;
            button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button2.Click += button2_Click;
            // 
            // button7
            // 
            button7.Location = new Point(1440, 500);
            button7.Name = "button7";
            button7.Size = new Size(23, 23);
            button7.Text = "?";
            button7.UseVisualStyleBackColor = true;
            button7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button7.Click += button7_Click;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(1160, 535);
            label36.Name = "label36";
            label36.Size = new Size(40, 13);
            label36.Text = "Range";
            label36.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // tbRange
            // 
            tbRange.Location = new Point(1200, 530);
            tbRange.Name = "tbRange";
            tbRange.Size = new Size(250, 45);
            tbRange.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbRange.Maximum = 110;
            tbRange.Minimum = 10;
            tbRange.Value = 23;
            // 
            // lblRange
            // 
            lblRange.AutoSize = true;
            lblRange.Location = new Point(1455, 535);
            lblRange.Name = "lblRange";
            lblRange.Size = new Size(80, 13);
            lblRange.Text = "";
            lblRange.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // txtRange
            // 
            txtRange.Location = new Point(1535, 532);
            txtRange.Name = "txtRange";
            txtRange.Size = new Size(45, 20);
            txtRange.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(1160, 580);
            label37.Name = "label37";
            label37.Size = new Size(40, 13);
            label37.Text = "Tilt";
            label37.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // tbTilt
            // 
            tbTilt.Location = new Point(1200, 575);
            tbTilt.Name = "tbTilt";
            tbTilt.Size = new Size(250, 45);
            tbTilt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbTilt.Maximum = 90;
            tbTilt.Value = 65;
            // 
            // lblTilt
            // 
            lblTilt.AutoSize = true;
            lblTilt.Location = new Point(1455, 580);
            lblTilt.Name = "lblTilt";
            lblTilt.Size = new Size(40, 13);
            lblTilt.Text = "";
            lblTilt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // txtTilt
            // 
            txtTilt.Location = new Point(1535, 577);
            txtTilt.Name = "txtTilt";
            txtTilt.Size = new Size(45, 20);
            txtTilt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(pbAirport);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(pbCustom);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(pbIVN);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(pbVorNdb);
            groupBox1.Controls.Add(label21);
            groupBox1.Controls.Add(pbVor);
            groupBox1.Controls.Add(label22);
            groupBox1.Controls.Add(pbIntersection);
            groupBox1.Controls.Add(label23);
            groupBox1.Controls.Add(pbOther);
            groupBox1.Controls.Add(label27);
            groupBox1.Controls.Add(pbNdb);
            groupBox1.Controls.Add(label31);
            groupBox1.Controls.Add(pbAtcTakeoff);
            groupBox1.Controls.Add(label24);
            groupBox1.Controls.Add(pbAtcLanding);
            groupBox1.Controls.Add(label25);
            groupBox1.Controls.Add(pbOffRw);
            groupBox1.Controls.Add(label28);
            groupBox1.Controls.Add(pbOnRw);
            groupBox1.Controls.Add(label29);
            groupBox1.Location = new Point(1160, 625);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(420, 150);
            groupBox1.Text = "Legend";
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 
            // pbAirport
            // 
            pbAirport.Location = new Point(10, 20);
            pbAirport.Name = "pbAirport";
            pbAirport.Size = new Size(14, 14);
            pbAirport.TabStop = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(28, 21);
            label18.Name = "label18";
            label18.Size = new Size(105, 13);
            label18.Text = "Airport";
            // 
            // pbCustom
            // 
            pbCustom.Location = new Point(140, 20);
            pbCustom.Name = "pbCustom";
            pbCustom.Size = new Size(14, 14);
            pbCustom.TabStop = false;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(158, 21);
            label19.Name = "label19";
            label19.Size = new Size(105, 13);
            label19.Text = "Custom";
            // 
            // pbIVN
            // 
            pbIVN.Location = new Point(270, 20);
            pbIVN.Name = "pbIVN";
            pbIVN.Size = new Size(14, 14);
            pbIVN.TabStop = false;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(288, 21);
            label20.Name = "label20";
            label20.Size = new Size(105, 13);
            label20.Text = "ILS / VOR / NDB";
            // 
            // pbVorNdb
            // 
            pbVorNdb.Location = new Point(10, 45);
            pbVorNdb.Name = "pbVorNdb";
            pbVorNdb.Size = new Size(14, 14);
            pbVorNdb.TabStop = false;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(28, 46);
            label21.Name = "label21";
            label21.Size = new Size(105, 13);
            label21.Text = "VOR / NDB";
            // 
            // pbVor
            // 
            pbVor.Location = new Point(140, 45);
            pbVor.Name = "pbVor";
            pbVor.Size = new Size(14, 14);
            pbVor.TabStop = false;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(158, 46);
            label22.Name = "label22";
            label22.Size = new Size(105, 13);
            label22.Text = "VOR";
            // 
            // pbIntersection
            // 
            pbIntersection.Location = new Point(270, 45);
            pbIntersection.Name = "pbIntersection";
            pbIntersection.Size = new Size(14, 14);
            pbIntersection.TabStop = false;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(288, 46);
            label23.Name = "label23";
            label23.Size = new Size(105, 13);
            label23.Text = "Intersection";
            // 
            // pbOther
            // 
            pbOther.Location = new Point(10, 70);
            pbOther.Name = "pbOther";
            pbOther.Size = new Size(14, 14);
            pbOther.TabStop = false;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(28, 71);
            label27.Name = "label27";
            label27.Size = new Size(105, 13);
            label27.Text = "Other";
            // 
            // pbNdb
            // 
            pbNdb.Location = new Point(140, 70);
            pbNdb.Name = "pbNdb";
            pbNdb.Size = new Size(14, 14);
            pbNdb.TabStop = false;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(158, 71);
            label31.Name = "label31";
            label31.Size = new Size(105, 13);
            label31.Text = "NDB";
            // 
            // pbAtcTakeoff
            // 
            pbAtcTakeoff.Location = new Point(10, 95);
            pbAtcTakeoff.Name = "pbAtcTakeoff";
            pbAtcTakeoff.Size = new Size(14, 14);
            pbAtcTakeoff.TabStop = false;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(28, 96);
            label24.Name = "label24";
            label24.Size = new Size(105, 13);
            label24.Text = "ATC Takeoff";
            // 
            // pbAtcLanding
            // 
            pbAtcLanding.Location = new Point(140, 95);
            pbAtcLanding.Name = "pbAtcLanding";
            pbAtcLanding.Size = new Size(14, 14);
            pbAtcLanding.TabStop = false;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(158, 96);
            label25.Name = "label25";
            label25.Size = new Size(105, 13);
            label25.Text = "ATC Landing";
            // 
            // pbOffRw
            // 
            pbOffRw.Location = new Point(10, 120);
            pbOffRw.Name = "pbOffRw";
            pbOffRw.Size = new Size(14, 14);
            pbOffRw.TabStop = false;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(28, 121);
            label28.Name = "label28";
            label28.Size = new Size(105, 13);
            label28.Text = "Off Runway";
            // 
            // pbOnRw
            // 
            pbOnRw.Location = new Point(140, 120);
            pbOnRw.Name = "pbOnRw";
            pbOnRw.Size = new Size(14, 14);
            pbOnRw.TabStop = false;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(158, 121);
            label29.Name = "label29";
            label29.Size = new Size(105, 13);
            label29.Text = "On Runway";
            // 
            // PB11
            // 
            PB11.Location = new Point(1160, 780);
            PB11.Name = "PB11";
            PB11.Size = new Size(151, 151);
            PB11.TabStop = false;
            PB11.Image = (Image)resources.GetObject("PB11.Image");
            PB11.Visible = false;
            // 
            // PB2
            // 
            PB2.Location = new Point(1160, 780);
            PB2.Name = "PB2";
            PB2.Size = new Size(151, 151);
            PB2.TabStop = false;
            PB2.Image = (Image)resources.GetObject("PB2.Image");
            PB2.Visible = false;
            // 
            // PB3
            // 
            PB3.Location = new Point(1160, 780);
            PB3.Name = "PB3";
            PB3.Size = new Size(151, 151);
            PB3.TabStop = false;
            PB3.Image = (Image)resources.GetObject("PB3.Image");
            PB3.Visible = false;
            // 
            // PBborder
            // 
            PBborder.Location = new Point(1160, 780);
            PBborder.Name = "PBborder";
            PBborder.Size = new Size(151, 151);
            PBborder.TabStop = false;
            PBborder.Image = (Image)resources.GetObject("PBborder.Image");
            PBborder.Visible = false;
            // 
            // PBplaneL
            // 
            PBplaneL.Location = new Point(1160, 780);
            PBplaneL.Name = "PBplaneL";
            PBplaneL.Size = new Size(151, 151);
            PBplaneL.TabStop = false;
            PBplaneL.Image = (Image)resources.GetObject("PBplaneL.Image");
            PBplaneL.Visible = false;
            // 
            // pbLanding
            // 
            pbLanding.Location = new Point(1160, 780);
            pbLanding.Name = "pbLanding";
            pbLanding.Size = new Size(20, 20);
            pbLanding.TabStop = false;
            pbLanding.Image = (Image)resources.GetObject("pbLanding.Image");
            pbLanding.Visible = false;
            // 
            // pbOff
            // 
            pbOff.Location = new Point(1185, 780);
            pbOff.Name = "pbOff";
            pbOff.Size = new Size(20, 20);
            pbOff.TabStop = false;
            pbOff.Image = (Image)resources.GetObject("pbOff.Image");
            pbOff.Visible = false;
            // 
            // pbGreenOn
            // 
            pbGreenOn.Location = new Point(1210, 780);
            pbGreenOn.Name = "pbGreenOn";
            pbGreenOn.Size = new Size(20, 20);
            pbGreenOn.TabStop = false;
            pbGreenOn.Image = (Image)resources.GetObject("pbGreenOn.Image");
            pbGreenOn.Visible = false;
            // 
            // pbRedoff
            // 
            pbRedoff.Location = new Point(1235, 780);
            pbRedoff.Name = "pbRedoff";
            pbRedoff.Size = new Size(20, 20);
            pbRedoff.TabStop = false;
            pbRedoff.Image = (Image)resources.GetObject("pbRedoff.Image");
            pbRedoff.Visible = false;
            // 
            // pbRedOn
            // 
            pbRedOn.Location = new Point(1260, 780);
            pbRedOn.Name = "pbRedOn";
            pbRedOn.Size = new Size(20, 20);
            pbRedOn.TabStop = false;
            pbRedOn.Image = (Image)resources.GetObject("pbRedOn.Image");
            pbRedOn.Visible = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new Point(1160, 780);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(10, 10);
            pictureBox1.TabStop = false;
            pictureBox1.Visible = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Location = new Point(1160, 780);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(10, 10);
            pictureBox2.TabStop = false;
            pictureBox2.Visible = false;
            // 
            // pictureBox3
            // 
            pictureBox3.Location = new Point(1160, 780);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(10, 10);
            pictureBox3.TabStop = false;
            pictureBox3.Visible = false;
            // 
            // FlightChartLog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1584, 961);
            Controls.Add(panel1);
            Controls.Add(trackBar1);
            Controls.Add(label1);
            Controls.Add(lblFrame);
            Controls.Add(label3);
            Controls.Add(lblTotFrame);
            Controls.Add(button3);
            Controls.Add(btnPlay);
            Controls.Add(button4);
            Controls.Add(label4);
            Controls.Add(trackBar2);
            Controls.Add(btnTop);
            Controls.Add(btnCruise);
            Controls.Add(button5);
            Controls.Add(button6);
            Controls.Add(button1);
            Controls.Add(lblBottum);
            Controls.Add(label2);
            Controls.Add(label15);
            Controls.Add(pbAircraft);
            Controls.Add(lblAircraft);
            Controls.Add(pbPlane);
            Controls.Add(PBlandingplane);
            Controls.Add(label5);
            Controls.Add(lblDir);
            Controls.Add(lblWind);
            Controls.Add(label6);
            Controls.Add(lblHdg);
            Controls.Add(label7);
            Controls.Add(lblpit);
            Controls.Add(pbAp);
            Controls.Add(label8);
            Controls.Add(pbAt);
            Controls.Add(label9);
            Controls.Add(pbGear);
            Controls.Add(label10);
            Controls.Add(pbStall);
            Controls.Add(label11);
            Controls.Add(pbOverspeed);
            Controls.Add(label12);
            Controls.Add(pbQnh);
            Controls.Add(label13);
            Controls.Add(txtQnh);
            Controls.Add(label17);
            Controls.Add(txtAtis);
            Controls.Add(lblQnh);
            Controls.Add(bntQnh);
            Controls.Add(label14);
            Controls.Add(txtTime);
            Controls.Add(label16);
            Controls.Add(txtLat);
            Controls.Add(label26);
            Controls.Add(txtLon);
            Controls.Add(groupBox2);
            Controls.Add(label35);
            Controls.Add(cbDisKm);
            Controls.Add(cbAltMeter);
            Controls.Add(cbWindKm);
            Controls.Add(label33);
            Controls.Add(btnAgl);
            Controls.Add(btnColorLine);
            Controls.Add(label34);
            Controls.Add(button2);
            Controls.Add(button7);
            Controls.Add(label36);
            Controls.Add(tbRange);
            Controls.Add(lblRange);
            Controls.Add(txtRange);
            Controls.Add(label37);
            Controls.Add(tbTilt);
            Controls.Add(lblTilt);
            Controls.Add(txtTilt);
            Controls.Add(groupBox1);
            Controls.Add(PB11);
            Controls.Add(PB2);
            Controls.Add(PB3);
            Controls.Add(PBborder);
            Controls.Add(PBplaneL);
            Controls.Add(pbLanding);
            Controls.Add(pbOff);
            Controls.Add(pbGreenOn);
            Controls.Add(pbRedoff);
            Controls.Add(pbRedOn);
            Controls.Add(pictureBox1);
            Controls.Add(pictureBox2);
            Controls.Add(pictureBox3);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FlightChartLog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Flight Chart";
            FormClosing += Form_FormClosing;
            Load += FlightChartLog_Load;
            ((ISupportInitialize)PBFlightChart).EndInit();
            ((ISupportInitialize)pb1).EndInit();
            ((ISupportInitialize)PBgreen).EndInit();
            ((ISupportInitialize)PBline).EndInit();
            ((ISupportInitialize)PBline2).EndInit();
            ((ISupportInitialize)trackBar1).EndInit();
            ((ISupportInitialize)trackBar2).EndInit();
            ((ISupportInitialize)pbAircraft).EndInit();
            ((ISupportInitialize)pbPlane).EndInit();
            ((ISupportInitialize)PBlandingplane).EndInit();
            ((ISupportInitialize)pbAp).EndInit();
            ((ISupportInitialize)pbAt).EndInit();
            ((ISupportInitialize)pbGear).EndInit();
            ((ISupportInitialize)pbStall).EndInit();
            ((ISupportInitialize)pbOverspeed).EndInit();
            ((ISupportInitialize)pbQnh).EndInit();
            ((ISupportInitialize)tbRange).EndInit();
            ((ISupportInitialize)tbTilt).EndInit();
            ((ISupportInitialize)pbAirport).EndInit();
            ((ISupportInitialize)pbCustom).EndInit();
            ((ISupportInitialize)pbIVN).EndInit();
            ((ISupportInitialize)pbVorNdb).EndInit();
            ((ISupportInitialize)pbVor).EndInit();
            ((ISupportInitialize)pbIntersection).EndInit();
            ((ISupportInitialize)pbOther).EndInit();
            ((ISupportInitialize)pbNdb).EndInit();
            ((ISupportInitialize)pbAtcTakeoff).EndInit();
            ((ISupportInitialize)pbAtcLanding).EndInit();
            ((ISupportInitialize)pbOffRw).EndInit();
            ((ISupportInitialize)pbOnRw).EndInit();
            ((ISupportInitialize)PB11).EndInit();
            ((ISupportInitialize)PB2).EndInit();
            ((ISupportInitialize)PB3).EndInit();
            ((ISupportInitialize)PBborder).EndInit();
            ((ISupportInitialize)PBplaneL).EndInit();
            ((ISupportInitialize)pbLanding).EndInit();
            ((ISupportInitialize)pbOff).EndInit();
            ((ISupportInitialize)pbGreenOn).EndInit();
            ((ISupportInitialize)pbRedoff).EndInit();
            ((ISupportInitialize)pbRedOn).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

namespace NorlaNix
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form4 : Form
    {
        void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form4));
            label6 = new Label();
            label9 = new Label();
            label8 = new Label();
            label10 = new Label();
            label11 = new Label();
            label15 = new Label();
            lblAlt500 = new Label();
            lblAlt300 = new Label();
            lblAlt100 = new Label();
            lblAlt50 = new Label();
            lblTouch = new Label();
            lblBouncing = new Label();
            lblGforceTDR = new Label();
            lblReverser = new Label();
            lblSpoilers = new Label();
            lblManualBrakes = new Label();
            button1 = new Button();
            textBox1 = new TextBox();
            label16 = new Label();
            lblFlaps = new Label();
            label17 = new Label();
            lblCancelRevers = new Label();
            label14 = new Label();
            lblSpoilersArmed = new Label();
            button2 = new Button();
            label18 = new Label();
            lbl_Idle = new Label();
            label2 = new Label();
            label3 = new Label();
            lpl100pitch = new Label();
            label5 = new Label();
            label23 = new Label();
            lblwind50 = new Label();
            lblwind100 = new Label();
            lblwind300 = new Label();
            lblwind500 = new Label();
            lblwindtd = new Label();
            label39 = new Label();
            textBox2 = new TextBox();
            lblDeparture = new Label();
            lblLanded = new Label();
            label30 = new Label();
            lblFlightduration = new Label();
            label34 = new Label();
            lblETE = new Label();
            label35 = new Label();
            lblETA = new Label();
            label41 = new Label();
            groupBox2 = new GroupBox();
            PBplaneL = new PictureBox();
            PBlandingplane = new PictureBox();
            lbllandingpitch = new Label();
            lblidlepitch = new Label();
            label47 = new Label();
            lbl500pitch = new Label();
            lbl300pitch = new Label();
            lbl50pitch = new Label();
            lbl100pitch = new Label();
            PBdotblack = new PictureBox();
            PBdotvs = new PictureBox();
            PBland = new PictureBox();
            lblCrsls = new Label();
            lblHdgls = new Label();
            lblCrsidle = new Label();
            lblHdgidle = new Label();
            lblCrs500 = new Label();
            lblCrs300 = new Label();
            label93 = new Label();
            lblCrs50 = new Label();
            lblHdg500 = new Label();
            lblCrs100 = new Label();
            lblHdg300 = new Label();
            lblHdg50 = new Label();
            lblHdg100 = new Label();
            lblwindidle = new Label();
            lblDistIdle = new Label();
            lblFlapsA = new Label();
            label52 = new Label();
            lblDist50 = new Label();
            lblDist100 = new Label();
            lblDist300 = new Label();
            lblDist500 = new Label();
            panel1 = new Panel();
            proBar1 = new ProgressBar();
            lblProgres = new Label();
            PBplane = new PictureBox();
            rbInfoDebrief = new RichTextBox();
            groupBox3 = new GroupBox();
            lblGateDes = new Label();
            label99 = new Label();
            label97 = new Label();
            lblEngine1Shut = new Label();
            lblPitch = new Label();
            lblBounceDist = new Label();
            label95 = new Label();
            lblNoseTD = new Label();
            lblWheel = new Label();
            label87 = new Label();
            lblTotalwarrivel = new Label();
            label85 = new Label();
            lblLandingroll = new Label();
            label70 = new Label();
            lblFlapsup = new Label();
            lblSpoilersin = new Label();
            label71 = new Label();
            lblTaxiin = new Label();
            label82 = new Label();
            label7 = new Label();
            label12 = new Label();
            label13 = new Label();
            lblVerticalTouch = new Label();
            lblBank = new Label();
            groupBox4 = new GroupBox();
            groupBox5 = new GroupBox();
            lblVScurrent = new Label();
            lblTimefs = new Label();
            lblSpeedcur = new Label();
            lblAltcur = new Label();
            lblWindcur = new Label();
            lblDistcur = new Label();
            lblTemp = new Label();
            label80 = new Label();
            label81 = new Label();
            label58 = new Label();
            label56 = new Label();
            label46 = new Label();
            label55 = new Label();
            label29 = new Label();
            label63 = new Label();
            lblArrivel = new Label();
            lblDist1000 = new Label();
            lblwind5000 = new Label();
            lblwind2500 = new Label();
            label28 = new Label();
            lblwind10000 = new Label();
            lblDistgear = new Label();
            lblwindgear = new Label();
            lblDist10000 = new Label();
            label27 = new Label();
            lblDist5000 = new Label();
            lblwind1000 = new Label();
            lblDist2500 = new Label();
            lblAlt2500 = new Label();
            lblAlt5000 = new Label();
            lblAlt10000 = new Label();
            label48 = new Label();
            label50 = new Label();
            lblGearDown = new Label();
            label20 = new Label();
            lblAlt1000 = new Label();
            label1 = new Label();
            label49 = new Label();
            groupBox1 = new GroupBox();
            txtTest = new TextBox();
            btnTakeoffLanding = new Button();
            lblInfoDebrief = new Label();
            btnDebrief = new Button();
            button5 = new Button();
            PBpitch = new PictureBox();
            lbl1000pitch = new Label();
            label45 = new Label();
            lblgdpitch = new Label();
            lbl10000pitch = new Label();
            lbl2500pitch = new Label();
            lbl5000pitch = new Label();
            PBdotgreen = new PictureBox();
            PBdotterrain = new PictureBox();
            PBdotlong = new PictureBox();
            PBdotGspeed = new PictureBox();
            PBdotspeed = new PictureBox();
            PBdot = new PictureBox();
            PB3 = new PictureBox();
            PB2 = new PictureBox();
            PB1 = new PictureBox();
            lblf6 = new Label();
            lblf8 = new Label();
            lblFlap8 = new Label();
            lblf5 = new Label();
            lblf7 = new Label();
            lblFlap5 = new Label();
            lblFlap6 = new Label();
            lblFlap7 = new Label();
            lblCrs1000 = new Label();
            lblCrsgear = new Label();
            lblCrs10000 = new Label();
            lblCrs2500 = new Label();
            lblCrs5000 = new Label();
            lblHdg1000 = new Label();
            label92 = new Label();
            lblHdggear = new Label();
            lblHdg10000 = new Label();
            lblHdg2500 = new Label();
            lblHdg5000 = new Label();
            label54 = new Label();
            lblAthrottle = new Label();
            lblf2 = new Label();
            lblf4 = new Label();
            label53 = new Label();
            lblFlap4 = new Label();
            lblAp = new Label();
            lblf1 = new Label();
            lblf3 = new Label();
            lblFlap1 = new Label();
            lblFlap2 = new Label();
            lblFlap3 = new Label();
            button4 = new Button();
            button3 = new Button();
            label86 = new Label();
            lblTakeoffW = new Label();
            groupBox6 = new GroupBox();
            lblPrecipTaxiOut = new Label();
            lblDevTakeOff = new Label();
            lblEngineStart = new Label();
            lblGateDep = new Label();
            label100 = new Label();
            label96 = new Label();
            lbl101 = new Label();
            PBborder = new PictureBox();
            PBrw = new PictureBox();
            lblThrustPr = new Label();
            lbl100 = new Label();
            lblCrsdepart = new Label();
            label84 = new Label();
            lblTakeoffroll = new Label();
            label69 = new Label();
            lblTaxiout = new Label();
            label37 = new Label();
            lblWindrunway = new Label();
            label31 = new Label();
            lblAt = new Label();
            label22 = new Label();
            lblApon = new Label();
            label44 = new Label();
            lblflap = new Label();
            label36 = new Label();
            lblThrust = new Label();
            label19 = new Label();
            label21 = new Label();
            lblFlapup = new Label();
            label24 = new Label();
            label26 = new Label();
            lblTakeoff2 = new Label();
            lblStartroll = new Label();
            lblGearup = new Label();
            lbl50 = new Label();
            lblCruisereached = new Label();
            label67 = new Label();
            lblDescentstart = new Label();
            label64 = new Label();
            label60 = new Label();
            label32 = new Label();
            lblLevel = new Label();
            groupBox7 = new GroupBox();
            richMetarLanding = new RichTextBox();
            richMetarTakeOff = new RichTextBox();
            pb50 = new PictureBox();
            ckbAutoRefreshGE = new CheckBox();
            PBcrs = new PictureBox();
            btnGoogleEarth = new Button();
            lblHeadingCourse = new Label();
            label89 = new Label();
            label94 = new Label();
            label83 = new Label();
            lblDescentspeed = new Label();
            lblCrsAlt = new Label();
            lblDD = new Label();
            lblCD = new Label();
            label88 = new Label();
            lblClimbspeed = new Label();
            lblCruisedur = new Label();
            label79 = new Label();
            lblLevelDistance = new Label();
            lblCruisespeed = new Label();
            label40 = new Label();
            label33 = new Label();
            lblWindcruise = new Label();
            timerAnalyzer = new Timer(components);
            groupBox8 = new GroupBox();
            label25 = new Label();
            lblMaxSpeed = new Label();
            label57 = new Label();
            label66 = new Label();
            label43 = new Label();
            label75 = new Label();
            label76 = new Label();
            lblVerticalmin = new Label();
            lblVerticalmax = new Label();
            lblForcemin = new Label();
            label72 = new Label();
            lblForcemax = new Label();
            label62 = new Label();
            label59 = new Label();
            label42 = new Label();
            label38 = new Label();
            lblOverspeed = new Label();
            lblAOA = new Label();
            lblStall = new Label();
            lblGforceMin = new Label();
            lblLandingAttempt = new Label();
            lblBankspeed = new Label();
            lblPitchmin = new Label();
            label61 = new Label();
            lblPitchmax = new Label();
            lblGforce = new Label();
            lblBankmax = new Label();
            groupBox9 = new GroupBox();
            rbKilo = new RadioButton();
            lblRemainDist = new Label();
            rbLbs = new RadioButton();
            lblTotalDist = new Label();
            rbGal = new RadioButton();
            lblTaxiInDist = new Label();
            lblTaxioutDist = new Label();
            lblCldist = new Label();
            lblRemainT = new Label();
            lblCrdist = new Label();
            lblDedist = new Label();
            lblTotalDur = new Label();
            label91 = new Label();
            lblRemainF = new Label();
            lblClimbDur = new Label();
            lblTaxioutDur = new Label();
            lblCruisedurminuts = new Label();
            lblDescentDur = new Label();
            lblTaxiinDur = new Label();
            label78 = new Label();
            lblFueltotal = new Label();
            label65 = new Label();
            label68 = new Label();
            lblFuelclimb = new Label();
            lblFueltaxout = new Label();
            lblFuelcruise = new Label();
            label73 = new Label();
            label74 = new Label();
            lblFueldescent = new Label();
            lblFueltaxin = new Label();
            label77 = new Label();
            hide = new Button();
            timerMinimize = new Timer(components);
            timerChart = new Timer(components);
            groupBox10 = new GroupBox();
            pBoxAircraft = new PictureBox();
            PBbackgroundFC = new PictureBox();
            pbChartTakeOffLeft = new PictureBox();
            pbChartTakeOffRight = new PictureBox();
            pictureBox1 = new PictureBox();
            pbPathRight = new PictureBox();
            pbFeet = new PictureBox();
            lblApproaches = new Label();
            PBarrowCrs = new PictureBox();
            PBarrowHdg = new PictureBox();
            PBarrow = new PictureBox();
            lblilsAlive = new Label();
            PBSpeedSlow = new PictureBox();
            PBSpeedMedium = new PictureBox();
            PBSpeedHigh = new PictureBox();
            lblGlideslope = new Label();
            PBplaneC = new PictureBox();
            PBplanechart = new PictureBox();
            PBarrowchart = new PictureBox();
            PBgreen = new PictureBox();
            PBglideslope = new PictureBox();
            PBlb = new PictureBox();
            PBchart = new PictureBox();
            btnScreenShot = new Button();
            timerDistance = new Timer(components);
            timerChartNoILS = new Timer(components);
            timerLimits = new Timer(components);
            toolTip1 = new ToolTip(components);
            button6 = new Button();
            cbRaas = new CheckBox();
            cbTaxi = new CheckBox();
            cbGate = new CheckBox();
            cbTaxiApp = new CheckBox();
            pbRightPath = new PictureBox();
            txtIcaoDepDes = new TextBox();
            timerFindLatLon = new Timer(components);
            timerGpx = new Timer(components);
            timerFlightChart = new Timer(components);
            timerBouncing = new Timer(components);
            timerReady = new Timer(components);
            timerBlinc = new Timer(components);
            timerFindRw = new Timer(components);
            btnMain = new Button();
            timerLatLon = new Timer(components);
            label51 = new Label();
            txtFrameRates = new TextBox();
            groupBox11 = new GroupBox();
            pbAirport = new PictureBox();
            pbEmpty = new PictureBox();
            pbSnow13 = new PictureBox();
            pbRain9 = new PictureBox();
            pbSnow6 = new PictureBox();
            pbSnow2 = new PictureBox();
            pbSnow1 = new PictureBox();
            pbSnow3 = new PictureBox();
            pbRain6 = new PictureBox();
            pbRain2 = new PictureBox();
            pbRain1 = new PictureBox();
            pbRain3 = new PictureBox();
            lblWind = new Label();
            lblWeather = new Label();
            pbRunwaySand = new PictureBox();
            pbRunwayWater = new PictureBox();
            pbRunwayGray = new PictureBox();
            pbRunwayBrown = new PictureBox();
            pbRunwayGreen = new PictureBox();
            lblRwlength = new Label();
            pbNorth = new PictureBox();
            pbGreen2 = new PictureBox();
            pbPlaneBlue = new PictureBox();
            pbRunwayEnd = new PictureBox();
            pbRunway = new PictureBox();
            pbHorizontalPath = new PictureBox();
            label90 = new Label();
            timerWayPoint = new Timer(components);
            label4 = new Label();
            txtWaypoint = new TextBox();
            bgwSendFile = new System.ComponentModel.BackgroundWorker();
            btnMissingFiles = new Button();
            lblMissingFiles = new Label();
            timerTakeOff = new Timer(components);
            toolTip2 = new ToolTip(components);
            toolTip3 = new ToolTip(components);
            timerGE = new Timer(components);
            timerTouchDown = new Timer(components);
            timerSound = new Timer(components);
            bgwSound = new System.ComponentModel.BackgroundWorker();
            bgwTaxi = new System.ComponentModel.BackgroundWorker();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)PBplaneL).BeginInit();
            ((ISupportInitialize)PBlandingplane).BeginInit();
            ((ISupportInitialize)PBdotblack).BeginInit();
            ((ISupportInitialize)PBdotvs).BeginInit();
            ((ISupportInitialize)PBland).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)PBplane).BeginInit();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)PBpitch).BeginInit();
            ((ISupportInitialize)PBdotgreen).BeginInit();
            ((ISupportInitialize)PBdotterrain).BeginInit();
            ((ISupportInitialize)PBdotlong).BeginInit();
            ((ISupportInitialize)PBdotGspeed).BeginInit();
            ((ISupportInitialize)PBdotspeed).BeginInit();
            ((ISupportInitialize)PBdot).BeginInit();
            ((ISupportInitialize)PB3).BeginInit();
            ((ISupportInitialize)PB2).BeginInit();
            ((ISupportInitialize)PB1).BeginInit();
            groupBox6.SuspendLayout();
            ((ISupportInitialize)PBborder).BeginInit();
            ((ISupportInitialize)PBrw).BeginInit();
            groupBox7.SuspendLayout();
            ((ISupportInitialize)pb50).BeginInit();
            ((ISupportInitialize)PBcrs).BeginInit();
            groupBox8.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox10.SuspendLayout();
            ((ISupportInitialize)pBoxAircraft).BeginInit();
            ((ISupportInitialize)PBbackgroundFC).BeginInit();
            ((ISupportInitialize)pbChartTakeOffLeft).BeginInit();
            ((ISupportInitialize)pbChartTakeOffRight).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pbPathRight).BeginInit();
            ((ISupportInitialize)pbFeet).BeginInit();
            ((ISupportInitialize)PBarrowCrs).BeginInit();
            ((ISupportInitialize)PBarrowHdg).BeginInit();
            ((ISupportInitialize)PBarrow).BeginInit();
            ((ISupportInitialize)PBSpeedSlow).BeginInit();
            ((ISupportInitialize)PBSpeedMedium).BeginInit();
            ((ISupportInitialize)PBSpeedHigh).BeginInit();
            ((ISupportInitialize)PBplaneC).BeginInit();
            ((ISupportInitialize)PBplanechart).BeginInit();
            ((ISupportInitialize)PBarrowchart).BeginInit();
            ((ISupportInitialize)PBgreen).BeginInit();
            ((ISupportInitialize)PBglideslope).BeginInit();
            ((ISupportInitialize)PBlb).BeginInit();
            ((ISupportInitialize)PBchart).BeginInit();
            ((ISupportInitialize)pbRightPath).BeginInit();
            groupBox11.SuspendLayout();
            ((ISupportInitialize)pbAirport).BeginInit();
            ((ISupportInitialize)pbEmpty).BeginInit();
            ((ISupportInitialize)pbSnow13).BeginInit();
            ((ISupportInitialize)pbRain9).BeginInit();
            ((ISupportInitialize)pbSnow6).BeginInit();
            ((ISupportInitialize)pbSnow2).BeginInit();
            ((ISupportInitialize)pbSnow1).BeginInit();
            ((ISupportInitialize)pbSnow3).BeginInit();
            ((ISupportInitialize)pbRain6).BeginInit();
            ((ISupportInitialize)pbRain2).BeginInit();
            ((ISupportInitialize)pbRain1).BeginInit();
            ((ISupportInitialize)pbRain3).BeginInit();
            ((ISupportInitialize)pbRunwaySand).BeginInit();
            ((ISupportInitialize)pbRunwayWater).BeginInit();
            ((ISupportInitialize)pbRunwayGray).BeginInit();
            ((ISupportInitialize)pbRunwayBrown).BeginInit();
            ((ISupportInitialize)pbRunwayGreen).BeginInit();
            ((ISupportInitialize)pbNorth).BeginInit();
            ((ISupportInitialize)pbGreen2).BeginInit();
            ((ISupportInitialize)pbPlaneBlue).BeginInit();
            ((ISupportInitialize)pbRunwayEnd).BeginInit();
            ((ISupportInitialize)pbRunway).BeginInit();
            ((ISupportInitialize)pbHorizontalPath).BeginInit();
            SuspendLayout();
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Right;
            label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new Point(39, 142);
            label6.Name = "label6";
            label6.Size = new Size(120, 13);
            label6.TabIndex = 5;
            label6.Text = "Landing Speed  :";
            label6.TextAlign = ContentAlignment.TopRight;
            label6.Click += lblTouchD_Click;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Right;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.Location = new Point(6, 106);
            label9.Name = "label9";
            label9.Size = new Size(138, 13);
            label9.TabIndex = 7;
            label9.Text = "Nose Down at :";
            label9.TextAlign = ContentAlignment.TopRight;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Right;
            label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.Location = new Point(6, 47);
            label8.Name = "label8";
            label8.Size = new Size(138, 13);
            label8.TabIndex = 8;
            label8.Text = "G-force at TD :";
            label8.TextAlign = ContentAlignment.TopRight;
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Right;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.Location = new Point(6, 125);
            label10.Name = "label10";
            label10.Size = new Size(138, 13);
            label10.TabIndex = 9;
            label10.Text = "Reverser Set at :";
            label10.TextAlign = ContentAlignment.TopRight;
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Right;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.Location = new Point(6, 203);
            label11.Name = "label11";
            label11.Size = new Size(138, 13);
            label11.TabIndex = 10;
            label11.Text = "Spoilers Deployed at :";
            label11.TextAlign = ContentAlignment.TopRight;
            // 
            // label15
            // 
            label15.Anchor = AnchorStyles.Right;
            label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label15.Location = new Point(6, 243);
            label15.Name = "label15";
            label15.Size = new Size(138, 13);
            label15.TabIndex = 14;
            label15.Text = "Toe Brakes at :";
            label15.TextAlign = ContentAlignment.TopRight;
            // 
            // lblAlt500
            // 
            lblAlt500.Anchor = AnchorStyles.Right;
            lblAlt500.AutoSize = true;
            lblAlt500.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAlt500.Location = new Point(161, 39);
            lblAlt500.Name = "lblAlt500";
            lblAlt500.Size = new Size(22, 13);
            lblAlt500.TabIndex = 16;
            lblAlt500.Text = ".....";
            // 
            // lblAlt300
            // 
            lblAlt300.Anchor = AnchorStyles.Right;
            lblAlt300.AutoSize = true;
            lblAlt300.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAlt300.Location = new Point(161, 60);
            lblAlt300.Name = "lblAlt300";
            lblAlt300.Size = new Size(22, 13);
            lblAlt300.TabIndex = 17;
            lblAlt300.Text = ".....";
            // 
            // lblAlt100
            // 
            lblAlt100.Anchor = AnchorStyles.Right;
            lblAlt100.AutoSize = true;
            lblAlt100.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAlt100.Location = new Point(161, 81);
            lblAlt100.Name = "lblAlt100";
            lblAlt100.Size = new Size(22, 13);
            lblAlt100.TabIndex = 18;
            lblAlt100.Text = ".....";
            // 
            // lblAlt50
            // 
            lblAlt50.Anchor = AnchorStyles.Right;
            lblAlt50.AutoSize = true;
            lblAlt50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAlt50.Location = new Point(161, 102);
            lblAlt50.Name = "lblAlt50";
            lblAlt50.Size = new Size(22, 13);
            lblAlt50.TabIndex = 19;
            lblAlt50.Text = ".....";
            // 
            // lblTouch
            // 
            lblTouch.Anchor = AnchorStyles.Right;
            lblTouch.AutoSize = true;
            lblTouch.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTouch.Location = new Point(161, 142);
            lblTouch.Name = "lblTouch";
            lblTouch.Size = new Size(22, 13);
            lblTouch.TabIndex = 20;
            lblTouch.Text = ".....";
            // 
            // lblBouncing
            // 
            lblBouncing.Anchor = AnchorStyles.Right;
            lblBouncing.AutoSize = true;
            lblBouncing.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblBouncing.Location = new Point(278, 17);
            lblBouncing.Name = "lblBouncing";
            lblBouncing.Size = new Size(22, 13);
            lblBouncing.TabIndex = 24;
            lblBouncing.Text = ".....";
            lblBouncing.Visible = false;
            // 
            // lblGforceTDR
            // 
            lblGforceTDR.Anchor = AnchorStyles.Right;
            lblGforceTDR.AutoSize = true;
            lblGforceTDR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblGforceTDR.Location = new Point(145, 47);
            lblGforceTDR.Name = "lblGforceTDR";
            lblGforceTDR.Size = new Size(22, 13);
            lblGforceTDR.TabIndex = 25;
            lblGforceTDR.Text = ".....";
            // 
            // lblReverser
            // 
            lblReverser.Anchor = AnchorStyles.Right;
            lblReverser.AutoSize = true;
            lblReverser.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblReverser.Location = new Point(146, 125);
            lblReverser.Name = "lblReverser";
            lblReverser.Size = new Size(22, 13);
            lblReverser.TabIndex = 26;
            lblReverser.Text = ".....";
            // 
            // lblSpoilers
            // 
            lblSpoilers.Anchor = AnchorStyles.Right;
            lblSpoilers.AutoSize = true;
            lblSpoilers.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSpoilers.Location = new Point(146, 203);
            lblSpoilers.Name = "lblSpoilers";
            lblSpoilers.Size = new Size(22, 13);
            lblSpoilers.TabIndex = 27;
            lblSpoilers.Text = ".....";
            // 
            // lblManualBrakes
            // 
            lblManualBrakes.Anchor = AnchorStyles.Right;
            lblManualBrakes.AutoSize = true;
            lblManualBrakes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblManualBrakes.Location = new Point(146, 243);
            lblManualBrakes.Name = "lblManualBrakes";
            lblManualBrakes.Size = new Size(22, 13);
            lblManualBrakes.TabIndex = 29;
            lblManualBrakes.Text = ".....";
            // 
            // button1
            // 
            button1.Cursor = Cursors.Hand;
            button1.Location = new Point(662, 628);
            button1.Name = "button1";
            button1.Size = new Size(52, 23);
            button1.TabIndex = 30;
            button1.Text = "ReStart";
            toolTip1.SetToolTip(button1, resources.GetString("button1.ToolTip"));
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // textBox1
            // 
            textBox1.Location = new Point(19, 1039);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(936, 20);
            textBox1.TabIndex = 31;
            textBox1.Visible = false;
            textBox1.TextChanged += textBox1_TextChanged;
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Right;
            label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label16.Location = new Point(6, 223);
            label16.Name = "label16";
            label16.Size = new Size(138, 13);
            label16.TabIndex = 32;
            label16.Text = "Flaps :";
            label16.TextAlign = ContentAlignment.TopRight;
            // 
            // lblFlaps
            // 
            lblFlaps.Anchor = AnchorStyles.Right;
            lblFlaps.AutoSize = true;
            lblFlaps.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFlaps.Location = new Point(146, 223);
            lblFlaps.Name = "lblFlaps";
            lblFlaps.Size = new Size(22, 13);
            lblFlaps.TabIndex = 33;
            lblFlaps.Text = ".....";
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.Right;
            label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label17.Location = new Point(-1, 144);
            label17.Name = "label17";
            label17.Size = new Size(145, 13);
            label17.TabIndex = 34;
            label17.Text = "Reverser Cancelled at :";
            label17.TextAlign = ContentAlignment.TopRight;
            // 
            // lblCancelRevers
            // 
            lblCancelRevers.Anchor = AnchorStyles.Right;
            lblCancelRevers.AutoSize = true;
            lblCancelRevers.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCancelRevers.Location = new Point(146, 144);
            lblCancelRevers.Name = "lblCancelRevers";
            lblCancelRevers.Size = new Size(22, 13);
            lblCancelRevers.TabIndex = 35;
            lblCancelRevers.Text = ".....";
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Right;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.Location = new Point(6, 183);
            label14.Name = "label14";
            label14.Size = new Size(138, 13);
            label14.TabIndex = 36;
            label14.Text = "Spoilers Armed :";
            label14.TextAlign = ContentAlignment.TopRight;
            // 
            // lblSpoilersArmed
            // 
            lblSpoilersArmed.Anchor = AnchorStyles.Right;
            lblSpoilersArmed.AutoSize = true;
            lblSpoilersArmed.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSpoilersArmed.Location = new Point(146, 183);
            lblSpoilersArmed.Name = "lblSpoilersArmed";
            lblSpoilersArmed.Size = new Size(22, 13);
            lblSpoilersArmed.TabIndex = 37;
            lblSpoilersArmed.Text = ".....";
            // 
            // button2
            // 
            button2.Cursor = Cursors.Hand;
            button2.Location = new Point(784, 628);
            button2.Name = "button2";
            button2.Size = new Size(70, 23);
            button2.TabIndex = 40;
            button2.Text = "Pause";
            toolTip1.SetToolTip(button2, "Pause NorlaNix (but not the simulator)");
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Right;
            label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label18.Location = new Point(39, 122);
            label18.Name = "label18";
            label18.Size = new Size(120, 13);
            label18.TabIndex = 41;
            label18.Text = "Idle at :";
            label18.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl_Idle
            // 
            lbl_Idle.Anchor = AnchorStyles.Right;
            lbl_Idle.AutoSize = true;
            lbl_Idle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_Idle.Location = new Point(161, 122);
            lbl_Idle.Name = "lbl_Idle";
            lbl_Idle.Size = new Size(22, 13);
            lbl_Idle.TabIndex = 42;
            lbl_Idle.Text = ".....";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Right;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(39, 39);
            label2.Name = "label2";
            label2.Size = new Size(120, 13);
            label2.TabIndex = 1;
            label2.Text = "At 500 Ft :";
            label2.TextAlign = ContentAlignment.TopRight;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Right;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(39, 60);
            label3.Name = "label3";
            label3.Size = new Size(120, 13);
            label3.TabIndex = 2;
            label3.Text = "At 300 Ft :";
            label3.TextAlign = ContentAlignment.TopRight;
            // 
            // lpl100pitch
            // 
            lpl100pitch.Anchor = AnchorStyles.Right;
            lpl100pitch.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lpl100pitch.Location = new Point(39, 81);
            lpl100pitch.Name = "lpl100pitch";
            lpl100pitch.Size = new Size(120, 13);
            lpl100pitch.TabIndex = 3;
            lpl100pitch.Text = "At 100 Ft :";
            lpl100pitch.TextAlign = ContentAlignment.TopRight;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Right;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.Location = new Point(39, 102);
            label5.Name = "label5";
            label5.Size = new Size(120, 13);
            label5.TabIndex = 4;
            label5.Text = "At 50 Ft :";
            label5.TextAlign = ContentAlignment.TopRight;
            // 
            // label23
            // 
            label23.Anchor = AnchorStyles.Right;
            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label23.Location = new Point(457, 18);
            label23.Name = "label23";
            label23.Size = new Size(44, 13);
            label23.TabIndex = 44;
            label23.Text = "Wind :";
            label23.TextAlign = ContentAlignment.TopRight;
            // 
            // lblwind50
            // 
            lblwind50.Anchor = AnchorStyles.Right;
            lblwind50.AutoSize = true;
            lblwind50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblwind50.Location = new Point(457, 102);
            lblwind50.Name = "lblwind50";
            lblwind50.Size = new Size(22, 13);
            lblwind50.TabIndex = 52;
            lblwind50.Text = ".....";
            // 
            // lblwind100
            // 
            lblwind100.Anchor = AnchorStyles.Right;
            lblwind100.AutoSize = true;
            lblwind100.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblwind100.Location = new Point(457, 81);
            lblwind100.Name = "lblwind100";
            lblwind100.Size = new Size(22, 13);
            lblwind100.TabIndex = 51;
            lblwind100.Text = ".....";
            // 
            // lblwind300
            // 
            lblwind300.Anchor = AnchorStyles.Right;
            lblwind300.AutoSize = true;
            lblwind300.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblwind300.Location = new Point(457, 60);
            lblwind300.Name = "lblwind300";
            lblwind300.Size = new Size(22, 13);
            lblwind300.TabIndex = 50;
            lblwind300.Text = ".....";
            // 
            // lblwind500
            // 
            lblwind500.Anchor = AnchorStyles.Right;
            lblwind500.AutoSize = true;
            lblwind500.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblwind500.Location = new Point(457, 39);
            lblwind500.Name = "lblwind500";
            lblwind500.Size = new Size(22, 13);
            lblwind500.TabIndex = 49;
            lblwind500.Text = ".....";
            lblwind500.Click += lblwind500_Click;
            // 
            // lblwindtd
            // 
            lblwindtd.Anchor = AnchorStyles.Right;
            lblwindtd.AutoSize = true;
            lblwindtd.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblwindtd.Location = new Point(457, 142);
            lblwindtd.Name = "lblwindtd";
            lblwindtd.Size = new Size(22, 13);
            lblwindtd.TabIndex = 54;
            lblwindtd.Text = ".....";
            // 
            // label39
            // 
            label39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label39.Location = new Point(497, 18);
            label39.Name = "label39";
            label39.Size = new Size(100, 13);
            label39.TabIndex = 58;
            label39.Text = "Dist. to Airport :";
            label39.TextAlign = ContentAlignment.TopRight;
            // 
            // textBox2
            // 
            textBox2.Location = new Point(140, 115);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(170, 22);
            textBox2.TabIndex = 89;
            textBox2.Visible = false;
            textBox2.TextChanged += textBox2_TextChanged;
            // 
            // lblDeparture
            // 
            lblDeparture.AutoSize = true;
            lblDeparture.Cursor = Cursors.Hand;
            lblDeparture.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDeparture.Location = new Point(127, 24);
            lblDeparture.Name = "lblDeparture";
            lblDeparture.Size = new Size(22, 13);
            lblDeparture.TabIndex = 91;
            lblDeparture.Text = ".....";
            toolTip1.SetToolTip(lblDeparture, "Local time");
            // 
            // lblLanded
            // 
            lblLanded.AutoSize = true;
            lblLanded.Cursor = Cursors.Hand;
            lblLanded.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblLanded.Location = new Point(273, 44);
            lblLanded.Name = "lblLanded";
            lblLanded.Size = new Size(22, 13);
            lblLanded.TabIndex = 93;
            lblLanded.Text = ".....";
            toolTip1.SetToolTip(lblLanded, "Time at Touch Down");
            // 
            // label30
            // 
            label30.Cursor = Cursors.Hand;
            label30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label30.Location = new Point(169, 44);
            label30.Name = "label30";
            label30.Size = new Size(100, 13);
            label30.TabIndex = 92;
            label30.Text = "Landed :";
            label30.TextAlign = ContentAlignment.TopRight;
            toolTip1.SetToolTip(label30, "Time at Touch Down");
            // 
            // lblFlightduration
            // 
            lblFlightduration.AutoSize = true;
            lblFlightduration.Cursor = Cursors.Hand;
            lblFlightduration.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFlightduration.Location = new Point(273, 64);
            lblFlightduration.Name = "lblFlightduration";
            lblFlightduration.Size = new Size(22, 13);
            lblFlightduration.TabIndex = 95;
            lblFlightduration.Text = ".....";
            toolTip1.SetToolTip(lblFlightduration, "Time from airborn \r\nto touchdown");
            // 
            // label34
            // 
            label34.Cursor = Cursors.Hand;
            label34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label34.Location = new Point(169, 24);
            label34.Name = "label34";
            label34.Size = new Size(100, 13);
            label34.TabIndex = 94;
            label34.Text = "At the Gate :";
            label34.TextAlign = ContentAlignment.TopRight;
            toolTip1.SetToolTip(label34, "To Generate the Flight Report:\r\n\r\nSet Your Parking Brakes at the Gate\r\nor ShutDown all Engines and turn Beacon Lights Off\r\nSee the Options and Failures in the Menubar Settings");
            label34.Click += label34_Click;
            // 
            // lblETE
            // 
            lblETE.AutoSize = true;
            lblETE.Cursor = Cursors.Hand;
            lblETE.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblETE.Location = new Point(127, 64);
            lblETE.Name = "lblETE";
            lblETE.Size = new Size(22, 13);
            lblETE.TabIndex = 97;
            lblETE.Text = ".....";
            toolTip1.SetToolTip(lblETE, "The estimated flight time, \r\ncalculated from climb to \r\nseveral minuts in cruise");
            // 
            // label35
            // 
            label35.Cursor = Cursors.Hand;
            label35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label35.Location = new Point(9, 64);
            label35.Name = "label35";
            label35.Size = new Size(114, 13);
            label35.TabIndex = 96;
            label35.Text = "ETE at Departure :";
            label35.TextAlign = ContentAlignment.TopRight;
            toolTip1.SetToolTip(label35, "The estimated flight time, \r\ncalculated from climb to \r\nseveral minuts in cruise");
            // 
            // lblETA
            // 
            lblETA.AutoSize = true;
            lblETA.Cursor = Cursors.Hand;
            lblETA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblETA.Location = new Point(127, 44);
            lblETA.Name = "lblETA";
            lblETA.Size = new Size(22, 13);
            lblETA.TabIndex = 99;
            lblETA.Text = ".....";
            toolTip1.SetToolTip(lblETA, "Local Time ,\r\nthe time will change during flight\r\naccording the time zones");
            // 
            // label41
            // 
            label41.Cursor = Cursors.Hand;
            label41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label41.Location = new Point(5, 44);
            label41.Name = "label41";
            label41.Size = new Size(118, 13);
            label41.TabIndex = 98;
            label41.Text = "ETA at Departure :";
            label41.TextAlign = ContentAlignment.TopRight;
            toolTip1.SetToolTip(label41, "Local Time ,\r\nthe time will change during flight\r\naccording the time zones");
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(PBplaneL);
            groupBox2.Controls.Add(PBlandingplane);
            groupBox2.Controls.Add(lbllandingpitch);
            groupBox2.Controls.Add(lblidlepitch);
            groupBox2.Controls.Add(label47);
            groupBox2.Controls.Add(lbl500pitch);
            groupBox2.Controls.Add(lbl300pitch);
            groupBox2.Controls.Add(lbl50pitch);
            groupBox2.Controls.Add(lbl100pitch);
            groupBox2.Controls.Add(PBdotblack);
            groupBox2.Controls.Add(PBdotvs);
            groupBox2.Controls.Add(PBland);
            groupBox2.Controls.Add(lblCrsls);
            groupBox2.Controls.Add(lblHdgls);
            groupBox2.Controls.Add(lblCrsidle);
            groupBox2.Controls.Add(lblHdgidle);
            groupBox2.Controls.Add(lblCrs500);
            groupBox2.Controls.Add(lblCrs300);
            groupBox2.Controls.Add(label93);
            groupBox2.Controls.Add(lblCrs50);
            groupBox2.Controls.Add(lblHdg500);
            groupBox2.Controls.Add(lblCrs100);
            groupBox2.Controls.Add(lblHdg300);
            groupBox2.Controls.Add(lblHdg50);
            groupBox2.Controls.Add(lblHdg100);
            groupBox2.Controls.Add(lblwindidle);
            groupBox2.Controls.Add(lblDistIdle);
            groupBox2.Controls.Add(lblFlapsA);
            groupBox2.Controls.Add(label52);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(lpl100pitch);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(lblAlt500);
            groupBox2.Controls.Add(lblAlt300);
            groupBox2.Controls.Add(lblAlt100);
            groupBox2.Controls.Add(lblAlt50);
            groupBox2.Controls.Add(lblTouch);
            groupBox2.Controls.Add(lblDist50);
            groupBox2.Controls.Add(lblDist100);
            groupBox2.Controls.Add(lblDist300);
            groupBox2.Controls.Add(lblDist500);
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(lbl_Idle);
            groupBox2.Controls.Add(label23);
            groupBox2.Controls.Add(label39);
            groupBox2.Controls.Add(lblwindtd);
            groupBox2.Controls.Add(lblwind500);
            groupBox2.Controls.Add(lblwind50);
            groupBox2.Controls.Add(lblwind300);
            groupBox2.Controls.Add(lblwind100);
            groupBox2.Cursor = Cursors.Hand;
            groupBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            groupBox2.Location = new Point(357, 276);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(617, 167);
            groupBox2.TabIndex = 101;
            groupBox2.TabStop = false;
            groupBox2.Text = "Landing";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}

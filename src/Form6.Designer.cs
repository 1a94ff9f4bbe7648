namespace NorlaNix
{
    partial class Form6
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form6));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.logBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblLandings = new System.Windows.Forms.Label();
            this.lblHours = new System.Windows.Forms.Label();
            this.lblFuel = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.lblLand = new System.Windows.Forms.Label();
            this.lblBurn = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblStall = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblOverspeed = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblBounce = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPayload = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTaxihour = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDistance = new System.Windows.Forms.Label();
            this.lblHour = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOpenWind = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.logBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.lblDepartA = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblAircraft = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblArrivelA = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblWind = new System.Windows.Forms.Label();
            this.lblHdg = new System.Windows.Forms.Label();
            this.lblCrs = new System.Windows.Forms.Label();
            this.lblWinddir = new System.Windows.Forms.Label();
            this.lblWindstrength = new System.Windows.Forms.Label();
            this.textBoxflght = new System.Windows.Forms.TextBox();
            this.textBoxflightdur = new System.Windows.Forms.TextBox();
            this.textBoxtaxidur = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label13 = new System.Windows.Forms.Label();
            this.lblMost = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblCountryDep = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblCountryDes = new System.Windows.Forms.Label();
            this.textBoxDep = new System.Windows.Forms.TextBox();
            this.textBoxDes = new System.Windows.Forms.TextBox();
            this.btnMostVisit = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.gbTransfer = new System.Windows.Forms.GroupBox();
            this.lblTogo = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblTnr = new System.Windows.Forms.Label();
            this.lblPR = new System.Windows.Forms.Label();
            this.lblToFlights = new System.Windows.Forms.Label();
            this.lblTF = new System.Windows.Forms.Label();
            this.lblSkip = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblTransferred = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerFormOpen = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.button9 = new System.Windows.Forms.Button();
            this.cbAirportDes = new System.Windows.Forms.ComboBox();
            this.cbCityDes = new System.Windows.Forms.ComboBox();
            this.cbAirportDep = new System.Windows.Forms.ComboBox();
            this.cbCityDep = new System.Windows.Forms.ComboBox();
            this.cbCountryDes = new System.Windows.Forms.ComboBox();
            this.cbCountryDep = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.btnResetFilter = new System.Windows.Forms.Button();
            this.rbSortRank = new System.Windows.Forms.RadioButton();
            this.rbSortAlphabet = new System.Windows.Forms.RadioButton();
            this.rbYellow = new System.Windows.Forms.RadioButton();
            this.rbGreen = new System.Windows.Forms.RadioButton();
            this.rbBlue = new System.Windows.Forms.RadioButton();
            this.rbBrown = new System.Windows.Forms.RadioButton();
            this.rbGray = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbRed = new System.Windows.Forms.RadioButton();
            this.lblEdge = new System.Windows.Forms.Label();
            this.rbKilo = new System.Windows.Forms.RadioButton();
            this.rbLbs = new System.Windows.Forms.RadioButton();
            this.rbGal = new System.Windows.Forms.RadioButton();
            this.gbFuel = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.timerStart = new System.Windows.Forms.Timer(this.components);
            this.bgwDataLogbook = new System.ComponentModel.BackgroundWorker();
            this.lblLoading = new System.Windows.Forms.Label();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Citydeparture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Citydestination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.distanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Runway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rwlength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.landingspeedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpeedGSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verticalspeedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gfor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Roll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CenterL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Centerlineroll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bouncing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Flap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fuel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remainfuell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flighttimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remaintime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Overspeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportfileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Course = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Heading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Winddir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Taxitime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Taxdur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Totdur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payloa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reverser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReverserCancel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spoiler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Countrydepart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountryDestination = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AirportNameDep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AirportNameDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuelweight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbTransfer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbFuel.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1212, 630);
            this.button1.Size = new System.Drawing.Size(20, 25);
            this.button1.Text = "Test";
            this.button1.Visible = false;
            this.button1.Name = "button1";
            this.button1.TabIndex = 0;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(762, 630);
            this.button2.Size = new System.Drawing.Size(144, 25);
            this.button2.Text = "Import FSX Logbook";
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Name = "button2";
            this.button2.TabIndex = 1;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1062, 630);
            this.button3.Size = new System.Drawing.Size(144, 25);
            this.button3.Text = "Delete all Flights";
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button3.Name = "button3";
            this.button3.TabIndex = 2;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // logBindingSource
            // 
            // 
            // lblLandings
            // 
            this.lblLandings.Location = new System.Drawing.Point(8, 18);
            this.lblLandings.Size = new System.Drawing.Size(112, 15);
            this.lblLandings.Text = "Landings :";
            this.lblLandings.Name = "lblLandings";
            this.lblLandings.TabIndex = 3;
            // 
            // lblHours
            // 
            this.lblHours.Location = new System.Drawing.Point(8, 38);
            this.lblHours.Size = new System.Drawing.Size(112, 15);
            this.lblHours.Text = "Flight Hours :";
            this.lblHours.Name = "lblHours";
            this.lblHours.TabIndex = 4;
            // 
            // lblFuel
            // 
            this.lblFuel.Location = new System.Drawing.Point(178, 18);
            this.lblFuel.Size = new System.Drawing.Size(112, 15);
            this.lblFuel.Text = "Fuel Burn :";
            this.lblFuel.Name = "lblFuel";
            this.lblFuel.TabIndex = 5;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(162, 630);
            this.button4.Size = new System.Drawing.Size(144, 25);
            this.button4.Text = "Most Visited";
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button4.Name = "button4";
            this.button4.TabIndex = 6;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblLand
            // 
            this.lblLand.Location = new System.Drawing.Point(120, 18);
            this.lblLand.Size = new System.Drawing.Size(56, 15);
            this.lblLand.Text = "-";
            this.lblLand.Name = "lblLand";
            this.lblLand.TabIndex = 7;
            // 
            // lblBurn
            // 
            this.lblBurn.Location = new System.Drawing.Point(290, 18);
            this.lblBurn.Size = new System.Drawing.Size(56, 15);
            this.lblBurn.Text = "-";
            this.lblBurn.Name = "lblBurn";
            this.lblBurn.TabIndex = 8;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(1212, 660);
            this.button5.Size = new System.Drawing.Size(20, 25);
            this.button5.Text = "Pilot";
            this.button5.Visible = false;
            this.button5.Name = "button5";
            this.button5.TabIndex = 9;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(912, 630);
            this.button6.Size = new System.Drawing.Size(144, 25);
            this.button6.Text = "Reset Pilot Totals";
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button6.Name = "button6";
            this.button6.TabIndex = 10;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblLandings);
            this.groupBox1.Controls.Add(this.lblLand);
            this.groupBox1.Controls.Add(this.lblHours);
            this.groupBox1.Controls.Add(this.lblHour);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblTaxihour);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblDistance);
            this.groupBox1.Controls.Add(this.lblFuel);
            this.groupBox1.Controls.Add(this.lblBurn);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblPayload);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblBounce);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblStall);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblOverspeed);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblDepartA);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblArrivelA);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblAircraft);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.lblCountryDep);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.lblCountryDes);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.lblMost);
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Size = new System.Drawing.Size(688, 100);
            this.groupBox1.Text = "Totals";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 11;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(178, 78);
            this.label7.Size = new System.Drawing.Size(112, 15);
            this.label7.Text = "Stalls :";
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            // 
            // lblStall
            // 
            this.lblStall.Location = new System.Drawing.Point(290, 78);
            this.lblStall.Size = new System.Drawing.Size(56, 15);
            this.lblStall.Text = "-";
            this.lblStall.Name = "lblStall";
            this.lblStall.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(348, 18);
            this.label9.Size = new System.Drawing.Size(112, 15);
            this.label9.Text = "Overspeeds :";
            this.label9.Name = "label9";
            this.label9.TabIndex = 14;
            // 
            // lblOverspeed
            // 
            this.lblOverspeed.Location = new System.Drawing.Point(460, 18);
            this.lblOverspeed.Size = new System.Drawing.Size(56, 15);
            this.lblOverspeed.Text = "-";
            this.lblOverspeed.Name = "lblOverspeed";
            this.lblOverspeed.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(178, 58);
            this.label11.Size = new System.Drawing.Size(112, 15);
            this.label11.Text = "Bounces :";
            this.label11.Name = "label11";
            this.label11.TabIndex = 16;
            // 
            // lblBounce
            // 
            this.lblBounce.Location = new System.Drawing.Point(290, 58);
            this.lblBounce.Size = new System.Drawing.Size(56, 15);
            this.lblBounce.Text = "-";
            this.lblBounce.Name = "lblBounce";
            this.lblBounce.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(178, 38);
            this.label5.Size = new System.Drawing.Size(112, 15);
            this.label5.Text = "Payload :";
            this.label5.Name = "label5";
            this.label5.TabIndex = 18;
            // 
            // lblPayload
            // 
            this.lblPayload.Location = new System.Drawing.Point(290, 38);
            this.lblPayload.Size = new System.Drawing.Size(56, 15);
            this.lblPayload.Text = "-";
            this.lblPayload.Name = "lblPayload";
            this.lblPayload.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 58);
            this.label3.Size = new System.Drawing.Size(112, 15);
            this.label3.Text = "Taxi Hours :";
            this.label3.Name = "label3";
            this.label3.TabIndex = 20;
            // 
            // lblTaxihour
            // 
            this.lblTaxihour.Location = new System.Drawing.Point(120, 58);
            this.lblTaxihour.Size = new System.Drawing.Size(56, 15);
            this.lblTaxihour.Text = "-";
            this.lblTaxihour.Name = "lblTaxihour";
            this.lblTaxihour.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 78);
            this.label1.Size = new System.Drawing.Size(112, 15);
            this.label1.Text = "Distance :";
            this.label1.Name = "label1";
            this.label1.TabIndex = 22;
            // 
            // lblDistance
            // 
            this.lblDistance.Location = new System.Drawing.Point(120, 78);
            this.lblDistance.Size = new System.Drawing.Size(56, 15);
            this.lblDistance.Text = "-";
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.TabIndex = 23;
            // 
            // lblHour
            // 
            this.lblHour.Location = new System.Drawing.Point(120, 38);
            this.lblHour.Size = new System.Drawing.Size(56, 15);
            this.lblHour.Text = "-";
            this.lblHour.Name = "lblHour";
            this.lblHour.TabIndex = 24;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(1035, 12);
            this.pictureBox1.Size = new System.Drawing.Size(90, 90);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 25;
            // 
            // btnOpenWind
            // 
            this.btnOpenWind.Location = new System.Drawing.Point(462, 630);
            this.btnOpenWind.Size = new System.Drawing.Size(144, 25);
            this.btnOpenWind.Text = "Preview Report";
            this.btnOpenWind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpenWind.Name = "btnOpenWind";
            this.btnOpenWind.TabIndex = 26;
            this.btnOpenWind.Click += new System.EventHandler(this.btnOpenWind_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(962, 30);
            this.lblInfo.Size = new System.Drawing.Size(70, 80);
            this.lblInfo.Text = "Click a Flight to see its Report and Wind";
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.TabIndex = 27;
            this.lblInfo.Click += new System.EventHandler(this.lblInfo_Click);
            // 
            // logBindingSource1
            // 
            // 
            // lblDepartA
            // 
            this.lblDepartA.Location = new System.Drawing.Point(460, 38);
            this.lblDepartA.Size = new System.Drawing.Size(56, 15);
            this.lblDepartA.Text = "-";
            this.lblDepartA.Name = "lblDepartA";
            this.lblDepartA.TabIndex = 28;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(348, 38);
            this.label8.Size = new System.Drawing.Size(112, 15);
            this.label8.Text = "Departure Airports :";
            this.label8.Name = "label8";
            this.label8.TabIndex = 29;
            // 
            // lblAircraft
            // 
            this.lblAircraft.Location = new System.Drawing.Point(460, 78);
            this.lblAircraft.Size = new System.Drawing.Size(56, 15);
            this.lblAircraft.Text = "-";
            this.lblAircraft.Name = "lblAircraft";
            this.lblAircraft.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(348, 78);
            this.label4.Size = new System.Drawing.Size(112, 15);
            this.label4.Text = "Aircraft :";
            this.label4.Name = "label4";
            this.label4.TabIndex = 31;
            // 
            // lblArrivelA
            // 
            this.lblArrivelA.Location = new System.Drawing.Point(460, 58);
            this.lblArrivelA.Size = new System.Drawing.Size(56, 15);
            this.lblArrivelA.Text = "-";
            this.lblArrivelA.Name = "lblArrivelA";
            this.lblArrivelA.TabIndex = 32;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(348, 58);
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.Text = "Arrival Airports :";
            this.label2.Name = "label2";
            this.label2.TabIndex = 33;
            // 
            // lblWind
            // 
            this.lblWind.AutoSize = true;
            this.lblWind.Location = new System.Drawing.Point(1132, 12);
            this.lblWind.Text = "";
            this.lblWind.Visible = false;
            this.lblWind.Name = "lblWind";
            this.lblWind.TabIndex = 34;
            // 
            // lblHdg
            // 
            this.lblHdg.AutoSize = true;
            this.lblHdg.Location = new System.Drawing.Point(1132, 66);
            this.lblHdg.Text = "";
            this.lblHdg.Visible = false;
            this.lblHdg.Name = "lblHdg";
            this.lblHdg.TabIndex = 35;
            // 
            // lblCrs
            // 
            this.lblCrs.AutoSize = true;
            this.lblCrs.Location = new System.Drawing.Point(1132, 48);
            this.lblCrs.Text = "";
            this.lblCrs.Visible = false;
            this.lblCrs.Name = "lblCrs";
            this.lblCrs.TabIndex = 36;
            // 
            // lblWinddir
            // 
            this.lblWinddir.AutoSize = true;
            this.lblWinddir.Location = new System.Drawing.Point(1132, 84);
            this.lblWinddir.Text = "";
            this.lblWinddir.Visible = false;
            this.lblWinddir.Name = "lblWinddir";
            this.lblWinddir.TabIndex = 37;
            // 
            // lblWindstrength
            // 
            this.lblWindstrength.AutoSize = true;
            this.lblWindstrength.Location = new System.Drawing.Point(1132, 30);
            this.lblWindstrength.Text = "";
            this.lblWindstrength.Visible = false;
            this.lblWindstrength.Name = "lblWindstrength";
            this.lblWindstrength.TabIndex = 38;
            // 
            // textBoxflght
            // 
            this.textBoxflght.Location = new System.Drawing.Point(1040, 660);
            this.textBoxflght.Size = new System.Drawing.Size(40, 20);
            this.textBoxflght.Visible = false;
            this.textBoxflght.Name = "textBoxflght";
            this.textBoxflght.TabIndex = 39;
            // 
            // textBoxflightdur
            // 
            this.textBoxflightdur.Location = new System.Drawing.Point(1040, 680);
            this.textBoxflightdur.Size = new System.Drawing.Size(40, 20);
            this.textBoxflightdur.Visible = false;
            this.textBoxflightdur.Name = "textBoxflightdur";
            this.textBoxflightdur.TabIndex = 40;
            // 
            // textBoxtaxidur
            // 
            this.textBoxtaxidur.Location = new System.Drawing.Point(1040, 700);
            this.textBoxtaxidur.Size = new System.Drawing.Size(40, 20);
            this.textBoxtaxidur.Visible = false;
            this.textBoxtaxidur.Name = "textBoxtaxidur";
            this.textBoxtaxidur.TabIndex = 41;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1000, 660);
            this.label6.Text = "";
            this.label6.Visible = false;
            this.label6.Name = "label6";
            this.label6.TabIndex = 42;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1000, 680);
            this.label10.Text = "";
            this.label10.Visible = false;
            this.label10.Name = "label10";
            this.label10.TabIndex = 43;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1000, 700);
            this.label12.Text = "";
            this.label12.Visible = false;
            this.label12.Name = "label12";
            this.label12.TabIndex = 44;
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(518, 58);
            this.label13.Size = new System.Drawing.Size(112, 15);
            this.label13.Text = "Most Visited :";
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.Name = "label13";
            this.label13.TabIndex = 45;
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // lblMost
            // 
            this.lblMost.Location = new System.Drawing.Point(630, 58);
            this.lblMost.Size = new System.Drawing.Size(56, 15);
            this.lblMost.Text = "-";
            this.lblMost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMost.Name = "lblMost";
            this.lblMost.TabIndex = 46;
            this.lblMost.Click += new System.EventHandler(this.lblMost_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(518, 18);
            this.label15.Size = new System.Drawing.Size(112, 15);
            this.label15.Text = "Countries Departure :";
            this.label15.Name = "label15";
            this.label15.TabIndex = 47;
            // 
            // lblCountryDep
            // 
            this.lblCountryDep.Location = new System.Drawing.Point(630, 18);
            this.lblCountryDep.Size = new System.Drawing.Size(56, 15);
            this.lblCountryDep.Text = "-";
            this.lblCountryDep.Name = "lblCountryDep";
            this.lblCountryDep.TabIndex = 48;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(518, 38);
            this.label17.Size = new System.Drawing.Size(112, 15);
            this.label17.Text = "Countries Destination :";
            this.label17.Name = "label17";
            this.label17.TabIndex = 49;
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // lblCountryDes
            // 
            this.lblCountryDes.Location = new System.Drawing.Point(630, 38);
            this.lblCountryDes.Size = new System.Drawing.Size(56, 15);
            this.lblCountryDes.Text = "-";
            this.lblCountryDes.Name = "lblCountryDes";
            this.lblCountryDes.TabIndex = 50;
            // 
            // textBoxDep
            // 
            this.textBoxDep.Location = new System.Drawing.Point(1100, 660);
            this.textBoxDep.Size = new System.Drawing.Size(40, 20);
            this.textBoxDep.Visible = false;
            this.textBoxDep.Name = "textBoxDep";
            this.textBoxDep.TabIndex = 51;
            // 
            // textBoxDes
            // 
            this.textBoxDes.Location = new System.Drawing.Point(1100, 680);
            this.textBoxDes.Size = new System.Drawing.Size(40, 20);
            this.textBoxDes.Visible = false;
            this.textBoxDes.Name = "textBoxDes";
            this.textBoxDes.TabIndex = 52;
            // 
            // btnMostVisit
            // 
            this.btnMostVisit.Location = new System.Drawing.Point(12, 630);
            this.btnMostVisit.Size = new System.Drawing.Size(144, 25);
            this.btnMostVisit.Text = "Statistics";
            this.btnMostVisit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMostVisit.Name = "btnMostVisit";
            this.btnMostVisit.TabIndex = 53;
            this.btnMostVisit.Click += new System.EventHandler(this.btnMostVisit_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(612, 630);
            this.button7.Size = new System.Drawing.Size(144, 25);
            this.button7.Text = "Fill in Location Names";
            this.button7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button7.Name = "button7";
            this.button7.TabIndex = 54;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // gbTransfer
            // 
            this.gbTransfer.Controls.Add(this.lblTF);
            this.gbTransfer.Controls.Add(this.lblToFlights);
            this.gbTransfer.Controls.Add(this.lblPR);
            this.gbTransfer.Controls.Add(this.lblTnr);
            this.gbTransfer.Controls.Add(this.label21);
            this.gbTransfer.Controls.Add(this.lblTransferred);
            this.gbTransfer.Controls.Add(this.label19);
            this.gbTransfer.Controls.Add(this.lblSkip);
            this.gbTransfer.Controls.Add(this.label20);
            this.gbTransfer.Controls.Add(this.lblTogo);
            this.gbTransfer.Controls.Add(this.button8);
            this.gbTransfer.Location = new System.Drawing.Point(450, 260);
            this.gbTransfer.Size = new System.Drawing.Size(270, 150);
            this.gbTransfer.Text = "Transfer";
            this.gbTransfer.Visible = false;
            this.gbTransfer.Name = "gbTransfer";
            this.gbTransfer.TabIndex = 55;
            // 
            // lblTogo
            // 
            this.lblTogo.Location = new System.Drawing.Point(125, 100);
            this.lblTogo.Size = new System.Drawing.Size(60, 15);
            this.lblTogo.Text = "0";
            this.lblTogo.Name = "lblTogo";
            this.lblTogo.TabIndex = 56;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 100);
            this.label20.Size = new System.Drawing.Size(110, 15);
            this.label20.Text = "To go :";
            this.label20.Name = "label20";
            this.label20.TabIndex = 57;
            // 
            // lblTnr
            // 
            this.lblTnr.Location = new System.Drawing.Point(125, 40);
            this.lblTnr.Size = new System.Drawing.Size(60, 15);
            this.lblTnr.Text = "0";
            this.lblTnr.Name = "lblTnr";
            this.lblTnr.TabIndex = 58;
            // 
            // lblPR
            // 
            this.lblPR.Location = new System.Drawing.Point(10, 40);
            this.lblPR.Size = new System.Drawing.Size(110, 15);
            this.lblPR.Text = "Transfer nr. :";
            this.lblPR.Name = "lblPR";
            this.lblPR.TabIndex = 59;
            // 
            // lblToFlights
            // 
            this.lblToFlights.Location = new System.Drawing.Point(125, 20);
            this.lblToFlights.Size = new System.Drawing.Size(60, 15);
            this.lblToFlights.Text = "0";
            this.lblToFlights.Name = "lblToFlights";
            this.lblToFlights.TabIndex = 60;
            // 
            // lblTF
            // 
            this.lblTF.Location = new System.Drawing.Point(10, 20);
            this.lblTF.Size = new System.Drawing.Size(110, 15);
            this.lblTF.Text = "Total flights :";
            this.lblTF.Name = "lblTF";
            this.lblTF.TabIndex = 61;
            // 
            // lblSkip
            // 
            this.lblSkip.Location = new System.Drawing.Point(125, 80);
            this.lblSkip.Size = new System.Drawing.Size(60, 15);
            this.lblSkip.Text = "0";
            this.lblSkip.Name = "lblSkip";
            this.lblSkip.TabIndex = 62;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 80);
            this.label19.Size = new System.Drawing.Size(110, 15);
            this.label19.Text = "Skipped :";
            this.label19.Name = "label19";
            this.label19.TabIndex = 63;
            // 
            // lblTransferred
            // 
            this.lblTransferred.Location = new System.Drawing.Point(125, 60);
            this.lblTransferred.Size = new System.Drawing.Size(60, 15);
            this.lblTransferred.Text = "0";
            this.lblTransferred.Name = "lblTransferred";
            this.lblTransferred.TabIndex = 64;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 60);
            this.label21.Size = new System.Drawing.Size(110, 15);
            this.label21.Text = "Transferred :";
            this.label21.Name = "label21";
            this.label21.TabIndex = 65;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(185, 118);
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.Text = "Cancel";
            this.button8.Name = "button8";
            this.button8.TabIndex = 66;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // toolTip1
            // 
            // 
            // timerFormOpen
            // 
            this.timerFormOpen.Interval = 200;
            this.timerFormOpen.Tick += new System.EventHandler(this.timerFormOpen_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbSortRank);
            this.panel1.Controls.Add(this.rbSortAlphabet);
            this.panel1.Location = new System.Drawing.Point(1000, 156);
            this.panel1.Size = new System.Drawing.Size(200, 22);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 67;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(312, 630);
            this.button9.Size = new System.Drawing.Size(144, 25);
            this.button9.Text = "Alter / Delete Flights";
            this.button9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button9.Name = "button9";
            this.button9.TabIndex = 68;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // cbAirportDes
            // 
            this.cbAirportDes.Location = new System.Drawing.Point(912, 132);
            this.cbAirportDes.Size = new System.Drawing.Size(174, 21);
            this.cbAirportDes.Text = "Airport Destination";
            this.cbAirportDes.FormattingEnabled = true;
            this.cbAirportDes.MaxDropDownItems = 20;
            this.cbAirportDes.Name = "cbAirportDes";
            this.cbAirportDes.TabIndex = 69;
            this.cbAirportDes.SelectedIndexChanged += new System.EventHandler(this.cbAirportDes_SelectedIndexChanged);
            // 
            // cbCityDes
            // 
            this.cbCityDes.Location = new System.Drawing.Point(552, 132);
            this.cbCityDes.Size = new System.Drawing.Size(174, 21);
            this.cbCityDes.Text = "City Destination";
            this.cbCityDes.FormattingEnabled = true;
            this.cbCityDes.MaxDropDownItems = 20;
            this.cbCityDes.Name = "cbCityDes";
            this.cbCityDes.TabIndex = 70;
            this.cbCityDes.SelectedIndexChanged += new System.EventHandler(this.cbCityDes_SelectedIndexChanged);
            // 
            // cbAirportDep
            // 
            this.cbAirportDep.Location = new System.Drawing.Point(732, 132);
            this.cbAirportDep.Size = new System.Drawing.Size(174, 21);
            this.cbAirportDep.Text = "Airport Departure";
            this.cbAirportDep.FormattingEnabled = true;
            this.cbAirportDep.MaxDropDownItems = 20;
            this.cbAirportDep.Name = "cbAirportDep";
            this.cbAirportDep.TabIndex = 71;
            this.cbAirportDep.SelectedIndexChanged += new System.EventHandler(this.cbAirportDep_SelectedIndexChanged);
            // 
            // cbCityDep
            // 
            this.cbCityDep.Location = new System.Drawing.Point(372, 132);
            this.cbCityDep.Size = new System.Drawing.Size(174, 21);
            this.cbCityDep.Text = "City Departure";
            this.cbCityDep.FormattingEnabled = true;
            this.cbCityDep.MaxDropDownItems = 20;
            this.cbCityDep.Name = "cbCityDep";
            this.cbCityDep.TabIndex = 72;
            this.cbCityDep.SelectedIndexChanged += new System.EventHandler(this.cbCityDep_SelectedIndexChanged);
            // 
            // cbCountryDes
            // 
            this.cbCountryDes.Location = new System.Drawing.Point(192, 132);
            this.cbCountryDes.Size = new System.Drawing.Size(174, 21);
            this.cbCountryDes.Text = "Country Destination";
            this.cbCountryDes.FormattingEnabled = true;
            this.cbCountryDes.MaxDropDownItems = 20;
            this.cbCountryDes.Name = "cbCountryDes";
            this.cbCountryDes.TabIndex = 73;
            this.cbCountryDes.SelectedIndexChanged += new System.EventHandler(this.cbCountryDes_SelectedIndexChanged);
            // 
            // cbCountryDep
            // 
            this.cbCountryDep.Location = new System.Drawing.Point(12, 132);
            this.cbCountryDep.Size = new System.Drawing.Size(174, 21);
            this.cbCountryDep.Text = "Country Departure";
            this.cbCountryDep.FormattingEnabled = true;
            this.cbCountryDep.MaxDropDownItems = 20;
            this.cbCountryDep.Name = "cbCountryDep";
            this.cbCountryDep.TabIndex = 74;
            this.cbCountryDep.SelectedIndexChanged += new System.EventHandler(this.cbCountryDep_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 160);
            this.label14.Text = "Filter :";
            this.label14.Name = "label14";
            this.label14.TabIndex = 75;
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(60, 160);
            this.lblFilter.Text = "";
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.TabIndex = 76;
            // 
            // btnResetFilter
            // 
            this.btnResetFilter.Location = new System.Drawing.Point(1096, 131);
            this.btnResetFilter.Size = new System.Drawing.Size(100, 23);
            this.btnResetFilter.Text = "Reset Filter";
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.TabIndex = 77;
            this.btnResetFilter.Click += new System.EventHandler(this.btnResetFilter_Click);
            // 
            // rbSortRank
            // 
            this.rbSortRank.Location = new System.Drawing.Point(3, 2);
            this.rbSortRank.Size = new System.Drawing.Size(75, 17);
            this.rbSortRank.Text = "Rank";
            this.rbSortRank.Checked = true;
            this.rbSortRank.Name = "rbSortRank";
            this.rbSortRank.TabIndex = 78;
            this.rbSortRank.CheckedChanged += new System.EventHandler(this.rbSortRank_CheckedChanged);
            // 
            // rbSortAlphabet
            // 
            this.rbSortAlphabet.Location = new System.Drawing.Point(80, 2);
            this.rbSortAlphabet.Size = new System.Drawing.Size(90, 17);
            this.rbSortAlphabet.Text = "Alphabet";
            this.rbSortAlphabet.Name = "rbSortAlphabet";
            this.rbSortAlphabet.TabIndex = 79;
            // 
            // rbYellow
            // 
            this.rbYellow.Location = new System.Drawing.Point(8, 18);
            this.rbYellow.Size = new System.Drawing.Size(70, 17);
            this.rbYellow.Text = "Yellow";
            this.rbYellow.Checked = true;
            this.rbYellow.Name = "rbYellow";
            this.rbYellow.TabIndex = 80;
            this.rbYellow.CheckedChanged += new System.EventHandler(this.rbYellow_CheckedChanged);
            // 
            // rbGreen
            // 
            this.rbGreen.Location = new System.Drawing.Point(8, 40);
            this.rbGreen.Size = new System.Drawing.Size(70, 17);
            this.rbGreen.Text = "Green";
            this.rbGreen.Name = "rbGreen";
            this.rbGreen.TabIndex = 81;
            this.rbGreen.CheckedChanged += new System.EventHandler(this.rbGreen_CheckedChanged);
            // 
            // rbBlue
            // 
            this.rbBlue.Location = new System.Drawing.Point(8, 62);
            this.rbBlue.Size = new System.Drawing.Size(70, 17);
            this.rbBlue.Text = "Blue";
            this.rbBlue.Name = "rbBlue";
            this.rbBlue.TabIndex = 82;
            this.rbBlue.CheckedChanged += new System.EventHandler(this.rbBlue_CheckedChanged);
            // 
            // rbBrown
            // 
            this.rbBrown.Location = new System.Drawing.Point(82, 18);
            this.rbBrown.Size = new System.Drawing.Size(70, 17);
            this.rbBrown.Text = "Brown";
            this.rbBrown.Name = "rbBrown";
            this.rbBrown.TabIndex = 83;
            this.rbBrown.CheckedChanged += new System.EventHandler(this.rbBrown_CheckedChanged);
            // 
            // rbGray
            // 
            this.rbGray.Location = new System.Drawing.Point(82, 40);
            this.rbGray.Size = new System.Drawing.Size(70, 17);
            this.rbGray.Text = "Gray";
            this.rbGray.Name = "rbGray";
            this.rbGray.TabIndex = 84;
            this.rbGray.CheckedChanged += new System.EventHandler(this.rbGray_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbYellow);
            this.groupBox2.Controls.Add(this.rbGreen);
            this.groupBox2.Controls.Add(this.rbBlue);
            this.groupBox2.Controls.Add(this.rbBrown);
            this.groupBox2.Controls.Add(this.rbGray);
            this.groupBox2.Controls.Add(this.rbRed);
            this.groupBox2.Location = new System.Drawing.Point(796, 24);
            this.groupBox2.Size = new System.Drawing.Size(160, 100);
            this.groupBox2.Text = "Colour";
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 85;
            // 
            // rbRed
            // 
            this.rbRed.Location = new System.Drawing.Point(82, 62);
            this.rbRed.Size = new System.Drawing.Size(70, 17);
            this.rbRed.Text = "Red";
            this.rbRed.Name = "rbRed";
            this.rbRed.TabIndex = 86;
            this.rbRed.CheckedChanged += new System.EventHandler(this.rbRed_CheckedChanged);
            // 
            // lblEdge
            // 
            this.lblEdge.AutoSize = true;
            this.lblEdge.Location = new System.Drawing.Point(900, 160);
            this.lblEdge.Text = "";
            this.lblEdge.Name = "lblEdge";
            this.lblEdge.TabIndex = 87;
            // 
            // rbKilo
            // 
            this.rbKilo.Location = new System.Drawing.Point(8, 62);
            this.rbKilo.Size = new System.Drawing.Size(65, 17);
            this.rbKilo.Text = "Kilo";
            this.rbKilo.Name = "rbKilo";
            this.rbKilo.TabIndex = 88;
            this.rbKilo.CheckedChanged += new System.EventHandler(this.rbKilo_CheckedChanged);
            // 
            // rbLbs
            // 
            this.rbLbs.Location = new System.Drawing.Point(8, 40);
            this.rbLbs.Size = new System.Drawing.Size(65, 17);
            this.rbLbs.Text = "Lbs";
            this.rbLbs.Name = "rbLbs";
            this.rbLbs.TabIndex = 89;
            this.rbLbs.CheckedChanged += new System.EventHandler(this.rbLbs_CheckedChanged);
            // 
            // rbGal
            // 
            this.rbGal.Location = new System.Drawing.Point(8, 18);
            this.rbGal.Size = new System.Drawing.Size(65, 17);
            this.rbGal.Text = "Gallon";
            this.rbGal.Checked = true;
            this.rbGal.Name = "rbGal";
            this.rbGal.TabIndex = 90;
            this.rbGal.CheckedChanged += new System.EventHandler(this.rbGal_CheckedChanged);
            // 
            // gbFuel
            // 
            this.gbFuel.Controls.Add(this.rbGal);
            this.gbFuel.Controls.Add(this.rbLbs);
            this.gbFuel.Controls.Add(this.rbKilo);
            this.gbFuel.Location = new System.Drawing.Point(708, 24);
            this.gbFuel.Size = new System.Drawing.Size(80, 100);
            this.gbFuel.Text = "Fuel";
            this.gbFuel.Name = "gbFuel";
            this.gbFuel.TabIndex = 91;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Citydeparture,
            this.Citydestination,
            this.distanceDataGridViewTextBoxColumn,
            this.Runway,
            this.rwlength,
            this.landingspeedDataGridViewTextBoxColumn,
            this.SpeedGSP,
            this.verticalspeedDataGridViewTextBoxColumn,
            this.Gfor,
            this.Roll,
            this.CenterL,
            this.Centerlineroll,
            this.Bouncing,
            this.Flap,
            this.Fuel,
            this.Remainfuell,
            this.Wind,
            this.departedDataGridViewTextBoxColumn,
            this.arrivedDataGridViewTextBoxColumn,
            this.flighttimeDataGridViewTextBoxColumn,
            this.Remaintime,
            this.Overspeed,
            this.Stall,
            this.reportfileDataGridViewTextBoxColumn,
            this.Date,
            this.Course,
            this.Heading,
            this.Winddir,
            this.Taxitime,
            this.Taxdur,
            this.Totdur,
            this.Payloa,
            this.Reverser,
            this.ReverserCancel,
            this.Spoiler,
            this.Countrydepart,
            this.CountryDestination,
            this.AirportNameDep,
            this.AirportNameDes,
            this.Result,
            this.fuelweight});
            this.dataGridView1.Location = new System.Drawing.Point(12, 180);
            this.dataGridView1.Size = new System.Drawing.Size(1226, 440);
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.TabIndex = 92;
            this.dataGridView1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseEnter);
            this.dataGridView1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseLeave);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.btnOpenWind_Click);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.btnloadpdf_Click);
            // 
            // timerStart
            // 
            this.timerStart.Interval = 100;
            this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
            // 
            // bgwDataLogbook
            // 
            this.bgwDataLogbook.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataLogbook_DoWork);
            this.bgwDataLogbook.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDataLogbook_RunWorkerCompleted);
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.Location = new System.Drawing.Point(12, 8);
            this.lblLoading.Text = "Loading the Logbook, please wait ...";
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.TabIndex = 93;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.HeaderText = "Nr.";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Aircraft";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Departure";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Arrival";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // Citydeparture
            // 
            this.Citydeparture.HeaderText = "City Departure";
            this.Citydeparture.ReadOnly = true;
            this.Citydeparture.Name = "Citydeparture";
            // 
            // Citydestination
            // 
            this.Citydestination.HeaderText = "City Destination";
            this.Citydestination.ReadOnly = true;
            this.Citydestination.Name = "Citydestination";
            // 
            // distanceDataGridViewTextBoxColumn
            // 
            this.distanceDataGridViewTextBoxColumn.HeaderText = "Distance";
            this.distanceDataGridViewTextBoxColumn.ReadOnly = true;
            this.distanceDataGridViewTextBoxColumn.Name = "distanceDataGridViewTextBoxColumn";
            // 
            // Runway
            // 
            this.Runway.HeaderText = "Runway";
            this.Runway.ReadOnly = true;
            this.Runway.Name = "Runway";
            // 
            // rwlength
            // 
            this.rwlength.HeaderText = "Runway Length";
            this.rwlength.ReadOnly = true;
            this.rwlength.Name = "rwlength";
            // 
            // landingspeedDataGridViewTextBoxColumn
            // 
            this.landingspeedDataGridViewTextBoxColumn.HeaderText = "Landing Speed";
            this.landingspeedDataGridViewTextBoxColumn.ReadOnly = true;
            this.landingspeedDataGridViewTextBoxColumn.Name = "landingspeedDataGridViewTextBoxColumn";
            // 
            // SpeedGSP
            // 
            this.SpeedGSP.HeaderText = "Speed GSP";
            this.SpeedGSP.ReadOnly = true;
            this.SpeedGSP.Name = "SpeedGSP";
            // 
            // verticalspeedDataGridViewTextBoxColumn
            // 
            this.verticalspeedDataGridViewTextBoxColumn.HeaderText = "Vertical Speed";
            this.verticalspeedDataGridViewTextBoxColumn.ReadOnly = true;
            this.verticalspeedDataGridViewTextBoxColumn.Name = "verticalspeedDataGridViewTextBoxColumn";
            // 
            // Gfor
            // 
            this.Gfor.HeaderText = "G Force";
            this.Gfor.ReadOnly = true;
            this.Gfor.Name = "Gfor";
            // 
            // Roll
            // 
            this.Roll.HeaderText = "Landing Roll";
            this.Roll.ReadOnly = true;
            this.Roll.Name = "Roll";
            // 
            // CenterL
            // 
            this.CenterL.HeaderText = "Centerline";
            this.CenterL.ReadOnly = true;
            this.CenterL.Name = "CenterL";
            // 
            // Centerlineroll
            // 
            this.Centerlineroll.HeaderText = "Centerline Roll";
            this.Centerlineroll.ReadOnly = true;
            this.Centerlineroll.Name = "Centerlineroll";
            // 
            // Bouncing
            // 
            this.Bouncing.HeaderText = "Bouncing";
            this.Bouncing.ReadOnly = true;
            this.Bouncing.Name = "Bouncing";
            // 
            // Flap
            // 
            this.Flap.HeaderText = "Flaps";
            this.Flap.ReadOnly = true;
            this.Flap.Name = "Flap";
            // 
            // Fuel
            // 
            this.Fuel.HeaderText = "Fuel Burn";
            this.Fuel.ReadOnly = true;
            this.Fuel.Name = "Fuel";
            // 
            // Remainfuell
            // 
            this.Remainfuell.HeaderText = "Remain Fuel";
            this.Remainfuell.ReadOnly = true;
            this.Remainfuell.Name = "Remainfuell";
            // 
            // Wind
            // 
            this.Wind.HeaderText = "Wind";
            this.Wind.ReadOnly = true;
            this.Wind.Name = "Wind";
            // 
            // departedDataGridViewTextBoxColumn
            // 
            this.departedDataGridViewTextBoxColumn.HeaderText = "Departed";
            this.departedDataGridViewTextBoxColumn.ReadOnly = true;
            this.departedDataGridViewTextBoxColumn.Name = "departedDataGridViewTextBoxColumn";
            // 
            // arrivedDataGridViewTextBoxColumn
            // 
            this.arrivedDataGridViewTextBoxColumn.HeaderText = "Arrived";
            this.arrivedDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivedDataGridViewTextBoxColumn.Name = "arrivedDataGridViewTextBoxColumn";
            // 
            // flighttimeDataGridViewTextBoxColumn
            // 
            this.flighttimeDataGridViewTextBoxColumn.HeaderText = "Flight Time";
            this.flighttimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.flighttimeDataGridViewTextBoxColumn.Name = "flighttimeDataGridViewTextBoxColumn";
            // 
            // Remaintime
            // 
            this.Remaintime.HeaderText = "Time Left";
            this.Remaintime.ReadOnly = true;
            this.Remaintime.Name = "Remaintime";
            // 
            // Overspeed
            // 
            this.Overspeed.HeaderText = "Overspeed";
            this.Overspeed.ReadOnly = true;
            this.Overspeed.Name = "Overspeed";
            // 
            // Stall
            // 
            this.Stall.HeaderText = "Stall";
            this.Stall.ReadOnly = true;
            this.Stall.Name = "Stall";
            // 
            // reportfileDataGridViewTextBoxColumn
            // 
            this.reportfileDataGridViewTextBoxColumn.HeaderText = "Report File";
            this.reportfileDataGridViewTextBoxColumn.ReadOnly = true;
            this.reportfileDataGridViewTextBoxColumn.Name = "reportfileDataGridViewTextBoxColumn";
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.ReadOnly = true;
            this.Date.Name = "Date";
            // 
            // Course
            // 
            this.Course.HeaderText = "Course";
            this.Course.ReadOnly = true;
            this.Course.Name = "Course";
            // 
            // Heading
            // 
            this.Heading.HeaderText = "Heading";
            this.Heading.ReadOnly = true;
            this.Heading.Name = "Heading";
            // 
            // Winddir
            // 
            this.Winddir.HeaderText = "Wind Dir.";
            this.Winddir.ReadOnly = true;
            this.Winddir.Name = "Winddir";
            // 
            // Taxitime
            // 
            this.Taxitime.HeaderText = "Taxi Time";
            this.Taxitime.ReadOnly = true;
            this.Taxitime.Name = "Taxitime";
            // 
            // Taxdur
            // 
            this.Taxdur.HeaderText = "Taxi Duration";
            this.Taxdur.ReadOnly = true;
            this.Taxdur.Name = "Taxdur";
            // 
            // Totdur
            // 
            this.Totdur.HeaderText = "Total Duration";
            this.Totdur.ReadOnly = true;
            this.Totdur.Name = "Totdur";
            // 
            // Payloa
            // 
            this.Payloa.HeaderText = "Payload";
            this.Payloa.ReadOnly = true;
            this.Payloa.Name = "Payloa";
            // 
            // Reverser
            // 
            this.Reverser.HeaderText = "Reverser";
            this.Reverser.ReadOnly = true;
            this.Reverser.Name = "Reverser";
            // 
            // ReverserCancel
            // 
            this.ReverserCancel.HeaderText = "Reverser Cancel";
            this.ReverserCancel.ReadOnly = true;
            this.ReverserCancel.Name = "ReverserCancel";
            // 
            // Spoiler
            // 
            this.Spoiler.HeaderText = "Spoiler";
            this.Spoiler.ReadOnly = true;
            this.Spoiler.Name = "Spoiler";
            // 
            // Countrydepart
            // 
            this.Countrydepart.HeaderText = "Country Departure";
            this.Countrydepart.ReadOnly = true;
            this.Countrydepart.Name = "Countrydepart";
            // 
            // CountryDestination
            // 
            this.CountryDestination.HeaderText = "Country Destination";
            this.CountryDestination.ReadOnly = true;
            this.CountryDestination.Name = "CountryDestination";
            // 
            // AirportNameDep
            // 
            this.AirportNameDep.HeaderText = "Airport Departure";
            this.AirportNameDep.ReadOnly = true;
            this.AirportNameDep.Name = "AirportNameDep";
            // 
            // AirportNameDes
            // 
            this.AirportNameDes.HeaderText = "Airport Destination";
            this.AirportNameDes.ReadOnly = true;
            this.AirportNameDes.Name = "AirportNameDes";
            // 
            // Result
            // 
            this.Result.HeaderText = "Result";
            this.Result.ReadOnly = true;
            this.Result.Name = "Result";
            // 
            // fuelweight
            // 
            this.fuelweight.HeaderText = "Fuel Weight";
            this.fuelweight.ReadOnly = true;
            this.fuelweight.Name = "fuelweight";
            // 
            // Form6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 665);
            this.Controls.Add(this.gbTransfer);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbFuel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblWind);
            this.Controls.Add(this.lblWindstrength);
            this.Controls.Add(this.lblCrs);
            this.Controls.Add(this.lblHdg);
            this.Controls.Add(this.lblWinddir);
            this.Controls.Add(this.cbCountryDep);
            this.Controls.Add(this.cbCountryDes);
            this.Controls.Add(this.cbCityDep);
            this.Controls.Add(this.cbCityDes);
            this.Controls.Add(this.cbAirportDep);
            this.Controls.Add(this.cbAirportDes);
            this.Controls.Add(this.btnResetFilter);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.lblEdge);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnMostVisit);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.btnOpenWind);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxflght);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxflightdur);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBoxtaxidur);
            this.Controls.Add(this.textBoxDep);
            this.Controls.Add(this.textBoxDes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "Form6";
            this.Text = "Logbook";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form6_FormClosing);
            this.Load += new System.EventHandler(this.Form6_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbTransfer.ResumeLayout(false);
            this.gbTransfer.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbFuel.ResumeLayout(false);
            this.gbFuel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace NorlaNix
{
    partial class Form7
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form7));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblilsf2 = new System.Windows.Forms.Label();
            this.lblilsf1 = new System.Windows.Forms.Label();
            this.lblHdg2 = new System.Windows.Forms.Label();
            this.lblHdg1 = new System.Windows.Forms.Label();
            this.lblRw2 = new System.Windows.Forms.Label();
            this.lblRw1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblicao = new System.Windows.Forms.Label();
            this.lblSurface2 = new System.Windows.Forms.Label();
            this.lblSurface1 = new System.Windows.Forms.Label();
            this.lblRwLen2 = new System.Windows.Forms.Label();
            this.lblRwLen1 = new System.Windows.Forms.Label();
            this.lblilsId2 = new System.Windows.Forms.Label();
            this.lblilsId1 = new System.Windows.Forms.Label();
            this.lblGls2 = new System.Windows.Forms.Label();
            this.lblGls1 = new System.Windows.Forms.Label();
            this.lblSurface10 = new System.Windows.Forms.Label();
            this.lblSurface9 = new System.Windows.Forms.Label();
            this.lblRwLen10 = new System.Windows.Forms.Label();
            this.lblRwLen9 = new System.Windows.Forms.Label();
            this.lblilsId10 = new System.Windows.Forms.Label();
            this.lblilsId9 = new System.Windows.Forms.Label();
            this.lblGls10 = new System.Windows.Forms.Label();
            this.lblGls9 = new System.Windows.Forms.Label();
            this.lblilsf10 = new System.Windows.Forms.Label();
            this.lblilsf9 = new System.Windows.Forms.Label();
            this.lblHdg10 = new System.Windows.Forms.Label();
            this.lblHdg9 = new System.Windows.Forms.Label();
            this.lblRw10 = new System.Windows.Forms.Label();
            this.lblRw9 = new System.Windows.Forms.Label();
            this.lblSurface8 = new System.Windows.Forms.Label();
            this.lblSurface7 = new System.Windows.Forms.Label();
            this.lblRwLen8 = new System.Windows.Forms.Label();
            this.lblRwLen7 = new System.Windows.Forms.Label();
            this.lblilsId8 = new System.Windows.Forms.Label();
            this.lblilsId7 = new System.Windows.Forms.Label();
            this.lblGls8 = new System.Windows.Forms.Label();
            this.lblGls7 = new System.Windows.Forms.Label();
            this.lblilsf8 = new System.Windows.Forms.Label();
            this.lblilsf7 = new System.Windows.Forms.Label();
            this.lblHdg8 = new System.Windows.Forms.Label();
            this.lblHdg7 = new System.Windows.Forms.Label();
            this.lblRw8 = new System.Windows.Forms.Label();
            this.lblRw7 = new System.Windows.Forms.Label();
            this.lblSurface6 = new System.Windows.Forms.Label();
            this.lblSurface5 = new System.Windows.Forms.Label();
            this.lblRwLen6 = new System.Windows.Forms.Label();
            this.lblRwLen5 = new System.Windows.Forms.Label();
            this.lblilsId6 = new System.Windows.Forms.Label();
            this.lblilsId5 = new System.Windows.Forms.Label();
            this.lblGls6 = new System.Windows.Forms.Label();
            this.lblGls5 = new System.Windows.Forms.Label();
            this.lblilsf6 = new System.Windows.Forms.Label();
            this.lblilsf5 = new System.Windows.Forms.Label();
            this.lblHdg6 = new System.Windows.Forms.Label();
            this.lblHdg5 = new System.Windows.Forms.Label();
            this.lblRw6 = new System.Windows.Forms.Label();
            this.lblRw5 = new System.Windows.Forms.Label();
            this.lblSurface4 = new System.Windows.Forms.Label();
            this.lblSurface3 = new System.Windows.Forms.Label();
            this.lblRwLen4 = new System.Windows.Forms.Label();
            this.lblRwLen3 = new System.Windows.Forms.Label();
            this.lblilsId4 = new System.Windows.Forms.Label();
            this.lblilsId3 = new System.Windows.Forms.Label();
            this.lblGls4 = new System.Windows.Forms.Label();
            this.lblGls3 = new System.Windows.Forms.Label();
            this.lblilsf4 = new System.Windows.Forms.Label();
            this.lblilsf3 = new System.Windows.Forms.Label();
            this.lblHdg4 = new System.Windows.Forms.Label();
            this.lblHdg3 = new System.Windows.Forms.Label();
            this.lblRw4 = new System.Windows.Forms.Label();
            this.lblRw3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lblSurface14 = new System.Windows.Forms.Label();
            this.lblGls11 = new System.Windows.Forms.Label();
            this.lblilsf12 = new System.Windows.Forms.Label();
            this.lblSurface13 = new System.Windows.Forms.Label();
            this.lblGls12 = new System.Windows.Forms.Label();
            this.lblilsf11 = new System.Windows.Forms.Label();
            this.lblRwLen14 = new System.Windows.Forms.Label();
            this.lblilsId11 = new System.Windows.Forms.Label();
            this.lblHdg12 = new System.Windows.Forms.Label();
            this.lblRwLen13 = new System.Windows.Forms.Label();
            this.lblilsId12 = new System.Windows.Forms.Label();
            this.lblHdg13 = new System.Windows.Forms.Label();
            this.lblHdg11 = new System.Windows.Forms.Label();
            this.lblHdg14 = new System.Windows.Forms.Label();
            this.lblilsId14 = new System.Windows.Forms.Label();
            this.lblRwLen11 = new System.Windows.Forms.Label();
            this.lblRw12 = new System.Windows.Forms.Label();
            this.lblRw14 = new System.Windows.Forms.Label();
            this.lblilsf13 = new System.Windows.Forms.Label();
            this.lblilsId13 = new System.Windows.Forms.Label();
            this.lblRwLen12 = new System.Windows.Forms.Label();
            this.lblRw11 = new System.Windows.Forms.Label();
            this.lblRw13 = new System.Windows.Forms.Label();
            this.lblGls14 = new System.Windows.Forms.Label();
            this.lblilsf14 = new System.Windows.Forms.Label();
            this.lblSurface11 = new System.Windows.Forms.Label();
            this.lblGls13 = new System.Windows.Forms.Label();
            this.lblSurface12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblElev = new System.Windows.Forms.Label();
            this.txtIcao = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.lblApproach = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblTower = new System.Windows.Forms.Label();
            this.lblGround = new System.Windows.Forms.Label();
            this.lblAtis = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblDistance = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblDepartA = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblArrivelA = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblDeparture = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.timerForm7 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.timerTeleport = new System.Windows.Forms.Timer(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSpd = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtAlt = new System.Windows.Forms.TextBox();
            this.txtDis = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblRws = new System.Windows.Forms.Label();
            this.lblRwW14 = new System.Windows.Forms.Label();
            this.lblRwW13 = new System.Windows.Forms.Label();
            this.lblRwW11 = new System.Windows.Forms.Label();
            this.lblRwW12 = new System.Windows.Forms.Label();
            this.lblRwW10 = new System.Windows.Forms.Label();
            this.lblRwW9 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblRwW3 = new System.Windows.Forms.Label();
            this.lblRwW1 = new System.Windows.Forms.Label();
            this.lblRwW4 = new System.Windows.Forms.Label();
            this.lblRwW7 = new System.Windows.Forms.Label();
            this.lblRwW6 = new System.Windows.Forms.Label();
            this.lblRwW2 = new System.Windows.Forms.Label();
            this.lblRwW5 = new System.Windows.Forms.Label();
            this.lblRwW8 = new System.Windows.Forms.Label();
            this.lblArrCo = new System.Windows.Forms.Label();
            this.lblArrCi = new System.Windows.Forms.Label();
            this.lblDepCo = new System.Windows.Forms.Label();
            this.lblDepCi = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblMagVar = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblRwW16 = new System.Windows.Forms.Label();
            this.lblRwW15 = new System.Windows.Forms.Label();
            this.lblSurface16 = new System.Windows.Forms.Label();
            this.lblSurface15 = new System.Windows.Forms.Label();
            this.lblilsId15 = new System.Windows.Forms.Label();
            this.lblRwLen16 = new System.Windows.Forms.Label();
            this.lblilsId16 = new System.Windows.Forms.Label();
            this.lblRwLen15 = new System.Windows.Forms.Label();
            this.lblHdg15 = new System.Windows.Forms.Label();
            this.lblHdg16 = new System.Windows.Forms.Label();
            this.lblRw16 = new System.Windows.Forms.Label();
            this.lblilsf15 = new System.Windows.Forms.Label();
            this.lblRw15 = new System.Windows.Forms.Label();
            this.lblGls16 = new System.Windows.Forms.Label();
            this.lblilsf16 = new System.Windows.Forms.Label();
            this.lblGls15 = new System.Windows.Forms.Label();
            this.timerFormOpen = new System.Windows.Forms.Timer(this.components);
            this.label49 = new System.Windows.Forms.Label();
            this.lblElev16 = new System.Windows.Forms.Label();
            this.lblElev15 = new System.Windows.Forms.Label();
            this.lblElev14 = new System.Windows.Forms.Label();
            this.lblElev13 = new System.Windows.Forms.Label();
            this.lblElev11 = new System.Windows.Forms.Label();
            this.lblElev12 = new System.Windows.Forms.Label();
            this.lblElev10 = new System.Windows.Forms.Label();
            this.lblElev9 = new System.Windows.Forms.Label();
            this.lblElev3 = new System.Windows.Forms.Label();
            this.lblElev1 = new System.Windows.Forms.Label();
            this.lblElev4 = new System.Windows.Forms.Label();
            this.lblElev7 = new System.Windows.Forms.Label();
            this.lblElev6 = new System.Windows.Forms.Label();
            this.lblElev2 = new System.Windows.Forms.Label();
            this.lblElev5 = new System.Windows.Forms.Label();
            this.lblElev8 = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblHead = new System.Windows.Forms.Label();
            this.lblTower4 = new System.Windows.Forms.Label();
            this.lblTower3 = new System.Windows.Forms.Label();
            this.lblTower2 = new System.Windows.Forms.Label();
            this.lblTower6 = new System.Windows.Forms.Label();
            this.lblTower5 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lblUnicom = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblClearTax3 = new System.Windows.Forms.Label();
            this.lblClearTax2 = new System.Windows.Forms.Label();
            this.lblClearTax = new System.Windows.Forms.Label();
            this.lblClearance3 = new System.Windows.Forms.Label();
            this.lblCentre3 = new System.Windows.Forms.Label();
            this.lblClearance2 = new System.Windows.Forms.Label();
            this.lblCentre2 = new System.Windows.Forms.Label();
            this.lblClearance = new System.Windows.Forms.Label();
            this.lblCentre = new System.Windows.Forms.Label();
            this.lblApproach6 = new System.Windows.Forms.Label();
            this.lblApproach5 = new System.Windows.Forms.Label();
            this.lblApproach4 = new System.Windows.Forms.Label();
            this.lblApproach3 = new System.Windows.Forms.Label();
            this.lblApproach2 = new System.Windows.Forms.Label();
            this.lblDeparture6 = new System.Windows.Forms.Label();
            this.lblDeparture5 = new System.Windows.Forms.Label();
            this.lblDeparture4 = new System.Windows.Forms.Label();
            this.lblDeparture3 = new System.Windows.Forms.Label();
            this.lblDeparture2 = new System.Windows.Forms.Label();
            this.lblGround6 = new System.Windows.Forms.Label();
            this.lblGround5 = new System.Windows.Forms.Label();
            this.lblGround4 = new System.Windows.Forms.Label();
            this.lblGround3 = new System.Windows.Forms.Label();
            this.lblGround2 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblVasi16 = new System.Windows.Forms.Label();
            this.lblVasi15 = new System.Windows.Forms.Label();
            this.lblVasi14 = new System.Windows.Forms.Label();
            this.lblVasi13 = new System.Windows.Forms.Label();
            this.lblVasi11 = new System.Windows.Forms.Label();
            this.lblVasi12 = new System.Windows.Forms.Label();
            this.lblVasi10 = new System.Windows.Forms.Label();
            this.lblVasi1 = new System.Windows.Forms.Label();
            this.lblVasi3 = new System.Windows.Forms.Label();
            this.lblVasi9 = new System.Windows.Forms.Label();
            this.lblVasi4 = new System.Windows.Forms.Label();
            this.lblVasi2 = new System.Windows.Forms.Label();
            this.lblVasi7 = new System.Windows.Forms.Label();
            this.lblVasi5 = new System.Windows.Forms.Label();
            this.lblVasi8 = new System.Windows.Forms.Label();
            this.lblVasi6 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblStro16 = new System.Windows.Forms.Label();
            this.lblStro15 = new System.Windows.Forms.Label();
            this.lblStro12 = new System.Windows.Forms.Label();
            this.lblStro14 = new System.Windows.Forms.Label();
            this.lblStro11 = new System.Windows.Forms.Label();
            this.lblStro13 = new System.Windows.Forms.Label();
            this.lblStro1 = new System.Windows.Forms.Label();
            this.lblStro2 = new System.Windows.Forms.Label();
            this.lblStro8 = new System.Windows.Forms.Label();
            this.lblStro10 = new System.Windows.Forms.Label();
            this.lblStro7 = new System.Windows.Forms.Label();
            this.lblStro4 = new System.Windows.Forms.Label();
            this.lblStro9 = new System.Windows.Forms.Label();
            this.lblStro6 = new System.Windows.Forms.Label();
            this.lblStro3 = new System.Windows.Forms.Label();
            this.lblStro5 = new System.Windows.Forms.Label();
            this.lblQuerryAirports = new System.Windows.Forms.Label();
            this.cbAirports = new System.Windows.Forms.ComboBox();
            this.lblDateDesLast = new System.Windows.Forms.Label();
            this.lblDateDesFirst = new System.Windows.Forms.Label();
            this.lblDateDepLast = new System.Windows.Forms.Label();
            this.lblDateDepFirst = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.richMetar = new System.Windows.Forms.RichTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.btnFlightAware = new System.Windows.Forms.Button();
            this.btnFltPlan = new System.Windows.Forms.Button();
            this.btnSkyVector = new System.Windows.Forms.Button();
            this.btnGoogleEarth = new System.Windows.Forms.Button();
            this.btnSimBrief = new System.Windows.Forms.Button();
            this.lblGates = new System.Windows.Forms.Label();
            this.cbGates = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblicao);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblCity);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblCountry);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblElev);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblRws);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblMagVar);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.lblDistance);
            this.groupBox1.Controls.Add(this.lblHead);
            this.groupBox1.Controls.Add(this.lblHeading);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Location = new System.Drawing.Point(12, 40);
            this.groupBox1.Size = new System.Drawing.Size(290, 290);
            this.groupBox1.Text = "Airport";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 38);
            this.label10.Size = new System.Drawing.Size(88, 15);
            this.label10.Text = "Airport :";
            this.label10.Name = "label10";
            this.label10.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(190, 18);
            this.label9.Size = new System.Drawing.Size(85, 15);
            this.label9.Text = "Arrivals";
            this.label9.Name = "label9";
            this.label9.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(100, 18);
            this.label8.Size = new System.Drawing.Size(85, 15);
            this.label8.Text = "Departures";
            this.label8.Name = "label8";
            this.label8.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 152);
            this.label7.Size = new System.Drawing.Size(75, 15);
            this.label7.Text = "Mag. Var. :";
            this.label7.Name = "label7";
            this.label7.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 130);
            this.label6.Size = new System.Drawing.Size(75, 15);
            this.label6.Text = "Runways :";
            this.label6.Name = "label6";
            this.label6.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 108);
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.Text = "Elevation :";
            this.label5.Name = "label5";
            this.label5.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 86);
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.Text = "Country :";
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 64);
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.Text = "City :";
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.Text = "Airport :";
            this.label2.Name = "label2";
            this.label2.TabIndex = 9;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.Text = "ICAO :";
            this.label1.Name = "label1";
            this.label1.TabIndex = 10;
            // 
            // lblilsf2
            // 
            this.lblilsf2.Location = new System.Drawing.Point(575, 48);
            this.lblilsf2.Size = new System.Drawing.Size(60, 15);
            this.lblilsf2.Text = "";
            this.lblilsf2.Name = "lblilsf2";
            this.lblilsf2.TabIndex = 11;
            // 
            // lblilsf1
            // 
            this.lblilsf1.Location = new System.Drawing.Point(575, 30);
            this.lblilsf1.Size = new System.Drawing.Size(60, 15);
            this.lblilsf1.Text = "";
            this.lblilsf1.Name = "lblilsf1";
            this.lblilsf1.TabIndex = 12;
            // 
            // lblHdg2
            // 
            this.lblHdg2.Location = new System.Drawing.Point(520, 48);
            this.lblHdg2.Size = new System.Drawing.Size(50, 15);
            this.lblHdg2.Text = "";
            this.lblHdg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg2.Name = "lblHdg2";
            this.lblHdg2.TabIndex = 13;
            this.lblHdg2.Click += new System.EventHandler(this.lblHdg2_Click);
            // 
            // lblHdg1
            // 
            this.lblHdg1.Location = new System.Drawing.Point(520, 30);
            this.lblHdg1.Size = new System.Drawing.Size(50, 15);
            this.lblHdg1.Text = "";
            this.lblHdg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg1.Name = "lblHdg1";
            this.lblHdg1.TabIndex = 14;
            this.lblHdg1.Click += new System.EventHandler(this.lblHdg1_Click);
            // 
            // lblRw2
            // 
            this.lblRw2.Location = new System.Drawing.Point(315, 48);
            this.lblRw2.Size = new System.Drawing.Size(50, 15);
            this.lblRw2.Text = "";
            this.lblRw2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw2.Name = "lblRw2";
            this.lblRw2.TabIndex = 15;
            this.lblRw2.Click += new System.EventHandler(this.lblRw2_Click);
            // 
            // lblRw1
            // 
            this.lblRw1.Location = new System.Drawing.Point(315, 30);
            this.lblRw1.Size = new System.Drawing.Size(50, 15);
            this.lblRw1.Text = "";
            this.lblRw1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw1.Name = "lblRw1";
            this.lblRw1.TabIndex = 16;
            this.lblRw1.Click += new System.EventHandler(this.lblRw1_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 56);
            this.label11.Size = new System.Drawing.Size(88, 15);
            this.label11.Text = "Country :";
            this.label11.Name = "label11";
            this.label11.TabIndex = 17;
            // 
            // lblCountry
            // 
            this.lblCountry.Location = new System.Drawing.Point(85, 86);
            this.lblCountry.Size = new System.Drawing.Size(198, 15);
            this.lblCountry.Text = "-";
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.TabIndex = 18;
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(85, 64);
            this.lblCity.Size = new System.Drawing.Size(198, 15);
            this.lblCity.Text = "-";
            this.lblCity.Name = "lblCity";
            this.lblCity.TabIndex = 19;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(85, 42);
            this.lblName.Size = new System.Drawing.Size(198, 15);
            this.lblName.Text = "-";
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 20;
            // 
            // lblicao
            // 
            this.lblicao.Location = new System.Drawing.Point(85, 20);
            this.lblicao.Size = new System.Drawing.Size(198, 15);
            this.lblicao.Text = "-";
            this.lblicao.Name = "lblicao";
            this.lblicao.TabIndex = 21;
            // 
            // lblSurface2
            // 
            this.lblSurface2.Location = new System.Drawing.Point(435, 48);
            this.lblSurface2.Size = new System.Drawing.Size(80, 15);
            this.lblSurface2.Text = "";
            this.lblSurface2.Name = "lblSurface2";
            this.lblSurface2.TabIndex = 22;
            // 
            // lblSurface1
            // 
            this.lblSurface1.Location = new System.Drawing.Point(435, 30);
            this.lblSurface1.Size = new System.Drawing.Size(80, 15);
            this.lblSurface1.Text = "";
            this.lblSurface1.Name = "lblSurface1";
            this.lblSurface1.TabIndex = 23;
            // 
            // lblRwLen2
            // 
            this.lblRwLen2.Location = new System.Drawing.Point(370, 48);
            this.lblRwLen2.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen2.Text = "";
            this.lblRwLen2.Name = "lblRwLen2";
            this.lblRwLen2.TabIndex = 24;
            // 
            // lblRwLen1
            // 
            this.lblRwLen1.Location = new System.Drawing.Point(370, 30);
            this.lblRwLen1.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen1.Text = "";
            this.lblRwLen1.Name = "lblRwLen1";
            this.lblRwLen1.TabIndex = 25;
            // 
            // lblilsId2
            // 
            this.lblilsId2.Location = new System.Drawing.Point(640, 48);
            this.lblilsId2.Size = new System.Drawing.Size(50, 15);
            this.lblilsId2.Text = "";
            this.lblilsId2.Name = "lblilsId2";
            this.lblilsId2.TabIndex = 26;
            // 
            // lblilsId1
            // 
            this.lblilsId1.Location = new System.Drawing.Point(640, 30);
            this.lblilsId1.Size = new System.Drawing.Size(50, 15);
            this.lblilsId1.Text = "";
            this.lblilsId1.Name = "lblilsId1";
            this.lblilsId1.TabIndex = 27;
            // 
            // lblGls2
            // 
            this.lblGls2.Location = new System.Drawing.Point(695, 48);
            this.lblGls2.Size = new System.Drawing.Size(45, 15);
            this.lblGls2.Text = "";
            this.lblGls2.Name = "lblGls2";
            this.lblGls2.TabIndex = 28;
            // 
            // lblGls1
            // 
            this.lblGls1.Location = new System.Drawing.Point(695, 30);
            this.lblGls1.Size = new System.Drawing.Size(45, 15);
            this.lblGls1.Text = "";
            this.lblGls1.Name = "lblGls1";
            this.lblGls1.TabIndex = 29;
            // 
            // lblSurface10
            // 
            this.lblSurface10.Location = new System.Drawing.Point(435, 192);
            this.lblSurface10.Size = new System.Drawing.Size(80, 15);
            this.lblSurface10.Text = "";
            this.lblSurface10.Name = "lblSurface10";
            this.lblSurface10.TabIndex = 30;
            // 
            // lblSurface9
            // 
            this.lblSurface9.Location = new System.Drawing.Point(435, 174);
            this.lblSurface9.Size = new System.Drawing.Size(80, 15);
            this.lblSurface9.Text = "";
            this.lblSurface9.Name = "lblSurface9";
            this.lblSurface9.TabIndex = 31;
            // 
            // lblRwLen10
            // 
            this.lblRwLen10.Location = new System.Drawing.Point(370, 192);
            this.lblRwLen10.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen10.Text = "";
            this.lblRwLen10.Name = "lblRwLen10";
            this.lblRwLen10.TabIndex = 32;
            // 
            // lblRwLen9
            // 
            this.lblRwLen9.Location = new System.Drawing.Point(370, 174);
            this.lblRwLen9.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen9.Text = "";
            this.lblRwLen9.Name = "lblRwLen9";
            this.lblRwLen9.TabIndex = 33;
            // 
            // lblilsId10
            // 
            this.lblilsId10.Location = new System.Drawing.Point(640, 192);
            this.lblilsId10.Size = new System.Drawing.Size(50, 15);
            this.lblilsId10.Text = "";
            this.lblilsId10.Name = "lblilsId10";
            this.lblilsId10.TabIndex = 34;
            // 
            // lblilsId9
            // 
            this.lblilsId9.Location = new System.Drawing.Point(640, 174);
            this.lblilsId9.Size = new System.Drawing.Size(50, 15);
            this.lblilsId9.Text = "";
            this.lblilsId9.Name = "lblilsId9";
            this.lblilsId9.TabIndex = 35;
            // 
            // lblGls10
            // 
            this.lblGls10.Location = new System.Drawing.Point(695, 192);
            this.lblGls10.Size = new System.Drawing.Size(45, 15);
            this.lblGls10.Text = "";
            this.lblGls10.Name = "lblGls10";
            this.lblGls10.TabIndex = 36;
            // 
            // lblGls9
            // 
            this.lblGls9.Location = new System.Drawing.Point(695, 174);
            this.lblGls9.Size = new System.Drawing.Size(45, 15);
            this.lblGls9.Text = "";
            this.lblGls9.Name = "lblGls9";
            this.lblGls9.TabIndex = 37;
            // 
            // lblilsf10
            // 
            this.lblilsf10.Location = new System.Drawing.Point(575, 192);
            this.lblilsf10.Size = new System.Drawing.Size(60, 15);
            this.lblilsf10.Text = "";
            this.lblilsf10.Name = "lblilsf10";
            this.lblilsf10.TabIndex = 38;
            // 
            // lblilsf9
            // 
            this.lblilsf9.Location = new System.Drawing.Point(575, 174);
            this.lblilsf9.Size = new System.Drawing.Size(60, 15);
            this.lblilsf9.Text = "";
            this.lblilsf9.Name = "lblilsf9";
            this.lblilsf9.TabIndex = 39;
            // 
            // lblHdg10
            // 
            this.lblHdg10.Location = new System.Drawing.Point(520, 192);
            this.lblHdg10.Size = new System.Drawing.Size(50, 15);
            this.lblHdg10.Text = "";
            this.lblHdg10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg10.Name = "lblHdg10";
            this.lblHdg10.TabIndex = 40;
            this.lblHdg10.Click += new System.EventHandler(this.lblHdg10_Click);
            // 
            // lblHdg9
            // 
            this.lblHdg9.Location = new System.Drawing.Point(520, 174);
            this.lblHdg9.Size = new System.Drawing.Size(50, 15);
            this.lblHdg9.Text = "";
            this.lblHdg9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg9.Name = "lblHdg9";
            this.lblHdg9.TabIndex = 41;
            this.lblHdg9.Click += new System.EventHandler(this.lblHdg9_Click);
            // 
            // lblRw10
            // 
            this.lblRw10.Location = new System.Drawing.Point(315, 192);
            this.lblRw10.Size = new System.Drawing.Size(50, 15);
            this.lblRw10.Text = "";
            this.lblRw10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw10.Name = "lblRw10";
            this.lblRw10.TabIndex = 42;
            this.lblRw10.Click += new System.EventHandler(this.lblRw10_Click);
            // 
            // lblRw9
            // 
            this.lblRw9.Location = new System.Drawing.Point(315, 174);
            this.lblRw9.Size = new System.Drawing.Size(50, 15);
            this.lblRw9.Text = "";
            this.lblRw9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw9.Name = "lblRw9";
            this.lblRw9.TabIndex = 43;
            this.lblRw9.Click += new System.EventHandler(this.lblRw9_Click);
            // 
            // lblSurface8
            // 
            this.lblSurface8.Location = new System.Drawing.Point(435, 156);
            this.lblSurface8.Size = new System.Drawing.Size(80, 15);
            this.lblSurface8.Text = "";
            this.lblSurface8.Name = "lblSurface8";
            this.lblSurface8.TabIndex = 44;
            // 
            // lblSurface7
            // 
            this.lblSurface7.Location = new System.Drawing.Point(435, 138);
            this.lblSurface7.Size = new System.Drawing.Size(80, 15);
            this.lblSurface7.Text = "";
            this.lblSurface7.Name = "lblSurface7";
            this.lblSurface7.TabIndex = 45;
            // 
            // lblRwLen8
            // 
            this.lblRwLen8.Location = new System.Drawing.Point(370, 156);
            this.lblRwLen8.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen8.Text = "";
            this.lblRwLen8.Name = "lblRwLen8";
            this.lblRwLen8.TabIndex = 46;
            // 
            // lblRwLen7
            // 
            this.lblRwLen7.Location = new System.Drawing.Point(370, 138);
            this.lblRwLen7.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen7.Text = "";
            this.lblRwLen7.Name = "lblRwLen7";
            this.lblRwLen7.TabIndex = 47;
            // 
            // lblilsId8
            // 
            this.lblilsId8.Location = new System.Drawing.Point(640, 156);
            this.lblilsId8.Size = new System.Drawing.Size(50, 15);
            this.lblilsId8.Text = "";
            this.lblilsId8.Name = "lblilsId8";
            this.lblilsId8.TabIndex = 48;
            // 
            // lblilsId7
            // 
            this.lblilsId7.Location = new System.Drawing.Point(640, 138);
            this.lblilsId7.Size = new System.Drawing.Size(50, 15);
            this.lblilsId7.Text = "";
            this.lblilsId7.Name = "lblilsId7";
            this.lblilsId7.TabIndex = 49;
            // 
            // lblGls8
            // 
            this.lblGls8.Location = new System.Drawing.Point(695, 156);
            this.lblGls8.Size = new System.Drawing.Size(45, 15);
            this.lblGls8.Text = "";
            this.lblGls8.Name = "lblGls8";
            this.lblGls8.TabIndex = 50;
            // 
            // lblGls7
            // 
            this.lblGls7.Location = new System.Drawing.Point(695, 138);
            this.lblGls7.Size = new System.Drawing.Size(45, 15);
            this.lblGls7.Text = "";
            this.lblGls7.Name = "lblGls7";
            this.lblGls7.TabIndex = 51;
            // 
            // lblilsf8
            // 
            this.lblilsf8.Location = new System.Drawing.Point(575, 156);
            this.lblilsf8.Size = new System.Drawing.Size(60, 15);
            this.lblilsf8.Text = "";
            this.lblilsf8.Name = "lblilsf8";
            this.lblilsf8.TabIndex = 52;
            // 
            // lblilsf7
            // 
            this.lblilsf7.Location = new System.Drawing.Point(575, 138);
            this.lblilsf7.Size = new System.Drawing.Size(60, 15);
            this.lblilsf7.Text = "";
            this.lblilsf7.Name = "lblilsf7";
            this.lblilsf7.TabIndex = 53;
            // 
            // lblHdg8
            // 
            this.lblHdg8.Location = new System.Drawing.Point(520, 156);
            this.lblHdg8.Size = new System.Drawing.Size(50, 15);
            this.lblHdg8.Text = "";
            this.lblHdg8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg8.Name = "lblHdg8";
            this.lblHdg8.TabIndex = 54;
            this.lblHdg8.Click += new System.EventHandler(this.lblHdg8_Click);
            // 
            // lblHdg7
            // 
            this.lblHdg7.Location = new System.Drawing.Point(520, 138);
            this.lblHdg7.Size = new System.Drawing.Size(50, 15);
            this.lblHdg7.Text = "";
            this.lblHdg7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg7.Name = "lblHdg7";
            this.lblHdg7.TabIndex = 55;
            this.lblHdg7.Click += new System.EventHandler(this.lblHdg7_Click);
            // 
            // lblRw8
            // 
            this.lblRw8.Location = new System.Drawing.Point(315, 156);
            this.lblRw8.Size = new System.Drawing.Size(50, 15);
            this.lblRw8.Text = "";
            this.lblRw8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw8.Name = "lblRw8";
            this.lblRw8.TabIndex = 56;
            this.lblRw8.Click += new System.EventHandler(this.lblRw8_Click);
            // 
            // lblRw7
            // 
            this.lblRw7.Location = new System.Drawing.Point(315, 138);
            this.lblRw7.Size = new System.Drawing.Size(50, 15);
            this.lblRw7.Text = "";
            this.lblRw7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw7.Name = "lblRw7";
            this.lblRw7.TabIndex = 57;
            this.lblRw7.Click += new System.EventHandler(this.lblRw7_Click);
            // 
            // lblSurface6
            // 
            this.lblSurface6.Location = new System.Drawing.Point(435, 120);
            this.lblSurface6.Size = new System.Drawing.Size(80, 15);
            this.lblSurface6.Text = "";
            this.lblSurface6.Name = "lblSurface6";
            this.lblSurface6.TabIndex = 58;
            // 
            // lblSurface5
            // 
            this.lblSurface5.Location = new System.Drawing.Point(435, 102);
            this.lblSurface5.Size = new System.Drawing.Size(80, 15);
            this.lblSurface5.Text = "";
            this.lblSurface5.Name = "lblSurface5";
            this.lblSurface5.TabIndex = 59;
            // 
            // lblRwLen6
            // 
            this.lblRwLen6.Location = new System.Drawing.Point(370, 120);
            this.lblRwLen6.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen6.Text = "";
            this.lblRwLen6.Name = "lblRwLen6";
            this.lblRwLen6.TabIndex = 60;
            // 
            // lblRwLen5
            // 
            this.lblRwLen5.Location = new System.Drawing.Point(370, 102);
            this.lblRwLen5.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen5.Text = "";
            this.lblRwLen5.Name = "lblRwLen5";
            this.lblRwLen5.TabIndex = 61;
            // 
            // lblilsId6
            // 
            this.lblilsId6.Location = new System.Drawing.Point(640, 120);
            this.lblilsId6.Size = new System.Drawing.Size(50, 15);
            this.lblilsId6.Text = "";
            this.lblilsId6.Name = "lblilsId6";
            this.lblilsId6.TabIndex = 62;
            // 
            // lblilsId5
            // 
            this.lblilsId5.Location = new System.Drawing.Point(640, 102);
            this.lblilsId5.Size = new System.Drawing.Size(50, 15);
            this.lblilsId5.Text = "";
            this.lblilsId5.Name = "lblilsId5";
            this.lblilsId5.TabIndex = 63;
            // 
            // lblGls6
            // 
            this.lblGls6.Location = new System.Drawing.Point(695, 120);
            this.lblGls6.Size = new System.Drawing.Size(45, 15);
            this.lblGls6.Text = "";
            this.lblGls6.Name = "lblGls6";
            this.lblGls6.TabIndex = 64;
            // 
            // lblGls5
            // 
            this.lblGls5.Location = new System.Drawing.Point(695, 102);
            this.lblGls5.Size = new System.Drawing.Size(45, 15);
            this.lblGls5.Text = "";
            this.lblGls5.Name = "lblGls5";
            this.lblGls5.TabIndex = 65;
            // 
            // lblilsf6
            // 
            this.lblilsf6.Location = new System.Drawing.Point(575, 120);
            this.lblilsf6.Size = new System.Drawing.Size(60, 15);
            this.lblilsf6.Text = "";
            this.lblilsf6.Name = "lblilsf6";
            this.lblilsf6.TabIndex = 66;
            // 
            // lblilsf5
            // 
            this.lblilsf5.Location = new System.Drawing.Point(575, 102);
            this.lblilsf5.Size = new System.Drawing.Size(60, 15);
            this.lblilsf5.Text = "";
            this.lblilsf5.Name = "lblilsf5";
            this.lblilsf5.TabIndex = 67;
            // 
            // lblHdg6
            // 
            this.lblHdg6.Location = new System.Drawing.Point(520, 120);
            this.lblHdg6.Size = new System.Drawing.Size(50, 15);
            this.lblHdg6.Text = "";
            this.lblHdg6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg6.Name = "lblHdg6";
            this.lblHdg6.TabIndex = 68;
            this.lblHdg6.Click += new System.EventHandler(this.lblHdg6_Click);
            // 
            // lblHdg5
            // 
            this.lblHdg5.Location = new System.Drawing.Point(520, 102);
            this.lblHdg5.Size = new System.Drawing.Size(50, 15);
            this.lblHdg5.Text = "";
            this.lblHdg5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg5.Name = "lblHdg5";
            this.lblHdg5.TabIndex = 69;
            this.lblHdg5.Click += new System.EventHandler(this.lblHdg5_Click);
            // 
            // lblRw6
            // 
            this.lblRw6.Location = new System.Drawing.Point(315, 120);
            this.lblRw6.Size = new System.Drawing.Size(50, 15);
            this.lblRw6.Text = "";
            this.lblRw6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw6.Name = "lblRw6";
            this.lblRw6.TabIndex = 70;
            this.lblRw6.Click += new System.EventHandler(this.lblRw6_Click);
            // 
            // lblRw5
            // 
            this.lblRw5.Location = new System.Drawing.Point(315, 102);
            this.lblRw5.Size = new System.Drawing.Size(50, 15);
            this.lblRw5.Text = "";
            this.lblRw5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw5.Name = "lblRw5";
            this.lblRw5.TabIndex = 71;
            this.lblRw5.Click += new System.EventHandler(this.lblRw5_Click);
            // 
            // lblSurface4
            // 
            this.lblSurface4.Location = new System.Drawing.Point(435, 84);
            this.lblSurface4.Size = new System.Drawing.Size(80, 15);
            this.lblSurface4.Text = "";
            this.lblSurface4.Name = "lblSurface4";
            this.lblSurface4.TabIndex = 72;
            // 
            // lblSurface3
            // 
            this.lblSurface3.Location = new System.Drawing.Point(435, 66);
            this.lblSurface3.Size = new System.Drawing.Size(80, 15);
            this.lblSurface3.Text = "";
            this.lblSurface3.Name = "lblSurface3";
            this.lblSurface3.TabIndex = 73;
            // 
            // lblRwLen4
            // 
            this.lblRwLen4.Location = new System.Drawing.Point(370, 84);
            this.lblRwLen4.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen4.Text = "";
            this.lblRwLen4.Name = "lblRwLen4";
            this.lblRwLen4.TabIndex = 74;
            // 
            // lblRwLen3
            // 
            this.lblRwLen3.Location = new System.Drawing.Point(370, 66);
            this.lblRwLen3.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen3.Text = "";
            this.lblRwLen3.Name = "lblRwLen3";
            this.lblRwLen3.TabIndex = 75;
            // 
            // lblilsId4
            // 
            this.lblilsId4.Location = new System.Drawing.Point(640, 84);
            this.lblilsId4.Size = new System.Drawing.Size(50, 15);
            this.lblilsId4.Text = "";
            this.lblilsId4.Name = "lblilsId4";
            this.lblilsId4.TabIndex = 76;
            // 
            // lblilsId3
            // 
            this.lblilsId3.Location = new System.Drawing.Point(640, 66);
            this.lblilsId3.Size = new System.Drawing.Size(50, 15);
            this.lblilsId3.Text = "";
            this.lblilsId3.Name = "lblilsId3";
            this.lblilsId3.TabIndex = 77;
            // 
            // lblGls4
            // 
            this.lblGls4.Location = new System.Drawing.Point(695, 84);
            this.lblGls4.Size = new System.Drawing.Size(45, 15);
            this.lblGls4.Text = "";
            this.lblGls4.Name = "lblGls4";
            this.lblGls4.TabIndex = 78;
            // 
            // lblGls3
            // 
            this.lblGls3.Location = new System.Drawing.Point(695, 66);
            this.lblGls3.Size = new System.Drawing.Size(45, 15);
            this.lblGls3.Text = "";
            this.lblGls3.Name = "lblGls3";
            this.lblGls3.TabIndex = 79;
            // 
            // lblilsf4
            // 
            this.lblilsf4.Location = new System.Drawing.Point(575, 84);
            this.lblilsf4.Size = new System.Drawing.Size(60, 15);
            this.lblilsf4.Text = "";
            this.lblilsf4.Name = "lblilsf4";
            this.lblilsf4.TabIndex = 80;
            // 
            // lblilsf3
            // 
            this.lblilsf3.Location = new System.Drawing.Point(575, 66);
            this.lblilsf3.Size = new System.Drawing.Size(60, 15);
            this.lblilsf3.Text = "";
            this.lblilsf3.Name = "lblilsf3";
            this.lblilsf3.TabIndex = 81;
            // 
            // lblHdg4
            // 
            this.lblHdg4.Location = new System.Drawing.Point(520, 84);
            this.lblHdg4.Size = new System.Drawing.Size(50, 15);
            this.lblHdg4.Text = "";
            this.lblHdg4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg4.Name = "lblHdg4";
            this.lblHdg4.TabIndex = 82;
            this.lblHdg4.Click += new System.EventHandler(this.lblHdg4_Click);
            // 
            // lblHdg3
            // 
            this.lblHdg3.Location = new System.Drawing.Point(520, 66);
            this.lblHdg3.Size = new System.Drawing.Size(50, 15);
            this.lblHdg3.Text = "";
            this.lblHdg3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg3.Name = "lblHdg3";
            this.lblHdg3.TabIndex = 83;
            this.lblHdg3.Click += new System.EventHandler(this.lblHdg3_Click);
            // 
            // lblRw4
            // 
            this.lblRw4.Location = new System.Drawing.Point(315, 84);
            this.lblRw4.Size = new System.Drawing.Size(50, 15);
            this.lblRw4.Text = "";
            this.lblRw4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw4.Name = "lblRw4";
            this.lblRw4.TabIndex = 84;
            this.lblRw4.Click += new System.EventHandler(this.lblRw4_Click);
            // 
            // lblRw3
            // 
            this.lblRw3.Location = new System.Drawing.Point(315, 66);
            this.lblRw3.Size = new System.Drawing.Size(50, 15);
            this.lblRw3.Text = "";
            this.lblRw3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw3.Name = "lblRw3";
            this.lblRw3.TabIndex = 85;
            this.lblRw3.Click += new System.EventHandler(this.lblRw3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 222);
            this.button1.Size = new System.Drawing.Size(150, 25);
            this.button1.Text = "Destination Airport";
            this.button1.Name = "button1";
            this.button1.TabIndex = 86;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblSurface14
            // 
            this.lblSurface14.Location = new System.Drawing.Point(435, 264);
            this.lblSurface14.Size = new System.Drawing.Size(80, 15);
            this.lblSurface14.Text = "";
            this.lblSurface14.Name = "lblSurface14";
            this.lblSurface14.TabIndex = 87;
            // 
            // lblGls11
            // 
            this.lblGls11.Location = new System.Drawing.Point(695, 210);
            this.lblGls11.Size = new System.Drawing.Size(45, 15);
            this.lblGls11.Text = "";
            this.lblGls11.Name = "lblGls11";
            this.lblGls11.TabIndex = 88;
            // 
            // lblilsf12
            // 
            this.lblilsf12.Location = new System.Drawing.Point(575, 228);
            this.lblilsf12.Size = new System.Drawing.Size(60, 15);
            this.lblilsf12.Text = "";
            this.lblilsf12.Name = "lblilsf12";
            this.lblilsf12.TabIndex = 89;
            // 
            // lblSurface13
            // 
            this.lblSurface13.Location = new System.Drawing.Point(435, 246);
            this.lblSurface13.Size = new System.Drawing.Size(80, 15);
            this.lblSurface13.Text = "";
            this.lblSurface13.Name = "lblSurface13";
            this.lblSurface13.TabIndex = 90;
            // 
            // lblGls12
            // 
            this.lblGls12.Location = new System.Drawing.Point(695, 228);
            this.lblGls12.Size = new System.Drawing.Size(45, 15);
            this.lblGls12.Text = "";
            this.lblGls12.Name = "lblGls12";
            this.lblGls12.TabIndex = 91;
            // 
            // lblilsf11
            // 
            this.lblilsf11.Location = new System.Drawing.Point(575, 210);
            this.lblilsf11.Size = new System.Drawing.Size(60, 15);
            this.lblilsf11.Text = "";
            this.lblilsf11.Name = "lblilsf11";
            this.lblilsf11.TabIndex = 92;
            // 
            // lblRwLen14
            // 
            this.lblRwLen14.Location = new System.Drawing.Point(370, 264);
            this.lblRwLen14.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen14.Text = "";
            this.lblRwLen14.Name = "lblRwLen14";
            this.lblRwLen14.TabIndex = 93;
            // 
            // lblilsId11
            // 
            this.lblilsId11.Location = new System.Drawing.Point(640, 210);
            this.lblilsId11.Size = new System.Drawing.Size(50, 15);
            this.lblilsId11.Text = "";
            this.lblilsId11.Name = "lblilsId11";
            this.lblilsId11.TabIndex = 94;
            // 
            // lblHdg12
            // 
            this.lblHdg12.Location = new System.Drawing.Point(520, 228);
            this.lblHdg12.Size = new System.Drawing.Size(50, 15);
            this.lblHdg12.Text = "";
            this.lblHdg12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg12.Name = "lblHdg12";
            this.lblHdg12.TabIndex = 95;
            this.lblHdg12.Click += new System.EventHandler(this.lblHdg12_Click);
            // 
            // lblRwLen13
            // 
            this.lblRwLen13.Location = new System.Drawing.Point(370, 246);
            this.lblRwLen13.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen13.Text = "";
            this.lblRwLen13.Name = "lblRwLen13";
            this.lblRwLen13.TabIndex = 96;
            // 
            // lblilsId12
            // 
            this.lblilsId12.Location = new System.Drawing.Point(640, 228);
            this.lblilsId12.Size = new System.Drawing.Size(50, 15);
            this.lblilsId12.Text = "";
            this.lblilsId12.Name = "lblilsId12";
            this.lblilsId12.TabIndex = 97;
            // 
            // lblHdg13
            // 
            this.lblHdg13.Location = new System.Drawing.Point(520, 246);
            this.lblHdg13.Size = new System.Drawing.Size(50, 15);
            this.lblHdg13.Text = "";
            this.lblHdg13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg13.Name = "lblHdg13";
            this.lblHdg13.TabIndex = 98;
            this.lblHdg13.Click += new System.EventHandler(this.lblHdg13_Click);
            // 
            // lblHdg11
            // 
            this.lblHdg11.Location = new System.Drawing.Point(520, 210);
            this.lblHdg11.Size = new System.Drawing.Size(50, 15);
            this.lblHdg11.Text = "";
            this.lblHdg11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg11.Name = "lblHdg11";
            this.lblHdg11.TabIndex = 99;
            this.lblHdg11.Click += new System.EventHandler(this.lblHdg11_Click);
            // 
            // lblHdg14
            // 
            this.lblHdg14.Location = new System.Drawing.Point(520, 264);
            this.lblHdg14.Size = new System.Drawing.Size(50, 15);
            this.lblHdg14.Text = "";
            this.lblHdg14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg14.Name = "lblHdg14";
            this.lblHdg14.TabIndex = 100;
            this.lblHdg14.Click += new System.EventHandler(this.lblHdg14_Click);
            // 
            // lblilsId14
            // 
            this.lblilsId14.Location = new System.Drawing.Point(640, 264);
            this.lblilsId14.Size = new System.Drawing.Size(50, 15);
            this.lblilsId14.Text = "";
            this.lblilsId14.Name = "lblilsId14";
            this.lblilsId14.TabIndex = 101;
            // 
            // lblRwLen11
            // 
            this.lblRwLen11.Location = new System.Drawing.Point(370, 210);
            this.lblRwLen11.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen11.Text = "";
            this.lblRwLen11.Name = "lblRwLen11";
            this.lblRwLen11.TabIndex = 102;
            // 
            // lblRw12
            // 
            this.lblRw12.Location = new System.Drawing.Point(315, 228);
            this.lblRw12.Size = new System.Drawing.Size(50, 15);
            this.lblRw12.Text = "";
            this.lblRw12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw12.Name = "lblRw12";
            this.lblRw12.TabIndex = 103;
            this.lblRw12.Click += new System.EventHandler(this.lblRw12_Click);
            // 
            // lblRw14
            // 
            this.lblRw14.Location = new System.Drawing.Point(315, 264);
            this.lblRw14.Size = new System.Drawing.Size(50, 15);
            this.lblRw14.Text = "";
            this.lblRw14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw14.Name = "lblRw14";
            this.lblRw14.TabIndex = 104;
            this.lblRw14.Click += new System.EventHandler(this.lblRw14_Click);
            // 
            // lblilsf13
            // 
            this.lblilsf13.Location = new System.Drawing.Point(575, 246);
            this.lblilsf13.Size = new System.Drawing.Size(60, 15);
            this.lblilsf13.Text = "";
            this.lblilsf13.Name = "lblilsf13";
            this.lblilsf13.TabIndex = 105;
            // 
            // lblilsId13
            // 
            this.lblilsId13.Location = new System.Drawing.Point(640, 246);
            this.lblilsId13.Size = new System.Drawing.Size(50, 15);
            this.lblilsId13.Text = "";
            this.lblilsId13.Name = "lblilsId13";
            this.lblilsId13.TabIndex = 106;
            // 
            // lblRwLen12
            // 
            this.lblRwLen12.Location = new System.Drawing.Point(370, 228);
            this.lblRwLen12.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen12.Text = "";
            this.lblRwLen12.Name = "lblRwLen12";
            this.lblRwLen12.TabIndex = 107;
            // 
            // lblRw11
            // 
            this.lblRw11.Location = new System.Drawing.Point(315, 210);
            this.lblRw11.Size = new System.Drawing.Size(50, 15);
            this.lblRw11.Text = "";
            this.lblRw11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw11.Name = "lblRw11";
            this.lblRw11.TabIndex = 108;
            this.lblRw11.Click += new System.EventHandler(this.lblRw11_Click);
            // 
            // lblRw13
            // 
            this.lblRw13.Location = new System.Drawing.Point(315, 246);
            this.lblRw13.Size = new System.Drawing.Size(50, 15);
            this.lblRw13.Text = "";
            this.lblRw13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw13.Name = "lblRw13";
            this.lblRw13.TabIndex = 109;
            this.lblRw13.Click += new System.EventHandler(this.lblRw13_Click);
            // 
            // lblGls14
            // 
            this.lblGls14.Location = new System.Drawing.Point(695, 264);
            this.lblGls14.Size = new System.Drawing.Size(45, 15);
            this.lblGls14.Text = "";
            this.lblGls14.Name = "lblGls14";
            this.lblGls14.TabIndex = 110;
            // 
            // lblilsf14
            // 
            this.lblilsf14.Location = new System.Drawing.Point(575, 264);
            this.lblilsf14.Size = new System.Drawing.Size(60, 15);
            this.lblilsf14.Text = "";
            this.lblilsf14.Name = "lblilsf14";
            this.lblilsf14.TabIndex = 111;
            // 
            // lblSurface11
            // 
            this.lblSurface11.Location = new System.Drawing.Point(435, 210);
            this.lblSurface11.Size = new System.Drawing.Size(80, 15);
            this.lblSurface11.Text = "";
            this.lblSurface11.Name = "lblSurface11";
            this.lblSurface11.TabIndex = 112;
            // 
            // lblGls13
            // 
            this.lblGls13.Location = new System.Drawing.Point(695, 246);
            this.lblGls13.Size = new System.Drawing.Size(45, 15);
            this.lblGls13.Text = "";
            this.lblGls13.Name = "lblGls13";
            this.lblGls13.TabIndex = 113;
            // 
            // lblSurface12
            // 
            this.lblSurface12.Location = new System.Drawing.Point(435, 228);
            this.lblSurface12.Size = new System.Drawing.Size(80, 15);
            this.lblSurface12.Text = "";
            this.lblSurface12.Name = "lblSurface12";
            this.lblSurface12.TabIndex = 114;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 92);
            this.label13.Size = new System.Drawing.Size(88, 15);
            this.label13.Text = "First Visit :";
            this.label13.Name = "label13";
            this.label13.TabIndex = 115;
            // 
            // lblElev
            // 
            this.lblElev.Location = new System.Drawing.Point(85, 108);
            this.lblElev.Size = new System.Drawing.Size(198, 15);
            this.lblElev.Text = "-";
            this.lblElev.Name = "lblElev";
            this.lblElev.TabIndex = 116;
            // 
            // txtIcao
            // 
            this.txtIcao.Location = new System.Drawing.Point(12, 12);
            this.txtIcao.Size = new System.Drawing.Size(60, 20);
            this.txtIcao.Text = "";
            this.txtIcao.Name = "txtIcao";
            this.txtIcao.TabIndex = 117;
            this.txtIcao.Click += new System.EventHandler(this.txtIcao_TextClick);
            this.txtIcao.TextChanged += new System.EventHandler(this.txtIcao_TextChanged);
            this.txtIcao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxIcao_KeyDown);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(78, 10);
            this.button2.Size = new System.Drawing.Size(70, 23);
            this.button2.Text = "Search";
            this.button2.Name = "button2";
            this.button2.TabIndex = 118;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.TextChanged += new System.EventHandler(this.button2_TextChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 110);
            this.label14.Size = new System.Drawing.Size(88, 15);
            this.label14.Text = "Last Visit :";
            this.label14.Name = "label14";
            this.label14.TabIndex = 119;
            // 
            // lblApproach
            // 
            this.lblApproach.Location = new System.Drawing.Point(415, 384);
            this.lblApproach.Size = new System.Drawing.Size(68, 15);
            this.lblApproach.Text = "-";
            this.lblApproach.Name = "lblApproach";
            this.lblApproach.TabIndex = 120;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(370, 12);
            this.label16.Size = new System.Drawing.Size(60, 15);
            this.label16.Text = "Length";
            this.label16.Name = "label16";
            this.label16.TabIndex = 121;
            // 
            // lblTower
            // 
            this.lblTower.Location = new System.Drawing.Point(415, 366);
            this.lblTower.Size = new System.Drawing.Size(68, 15);
            this.lblTower.Text = "-";
            this.lblTower.Name = "lblTower";
            this.lblTower.TabIndex = 122;
            // 
            // lblGround
            // 
            this.lblGround.Location = new System.Drawing.Point(415, 348);
            this.lblGround.Size = new System.Drawing.Size(68, 15);
            this.lblGround.Text = "-";
            this.lblGround.Name = "lblGround";
            this.lblGround.TabIndex = 123;
            // 
            // lblAtis
            // 
            this.lblAtis.Location = new System.Drawing.Point(415, 330);
            this.lblAtis.Size = new System.Drawing.Size(68, 15);
            this.lblAtis.Text = "-";
            this.lblAtis.Name = "lblAtis";
            this.lblAtis.TabIndex = 124;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(575, 12);
            this.label20.Size = new System.Drawing.Size(60, 15);
            this.label20.Text = "ILS Freq.";
            this.label20.Name = "label20";
            this.label20.TabIndex = 125;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(640, 12);
            this.label21.Size = new System.Drawing.Size(50, 15);
            this.label21.Text = "ILS Id";
            this.label21.Name = "label21";
            this.label21.TabIndex = 126;
            // 
            // lblDistance
            // 
            this.lblDistance.Location = new System.Drawing.Point(85, 174);
            this.lblDistance.Size = new System.Drawing.Size(198, 15);
            this.lblDistance.Text = "-";
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.TabIndex = 127;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 174);
            this.label18.Size = new System.Drawing.Size(75, 15);
            this.label18.Text = "Distance :";
            this.label18.Name = "label18";
            this.label18.TabIndex = 128;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(435, 12);
            this.label17.Size = new System.Drawing.Size(80, 15);
            this.label17.Text = "Surface";
            this.label17.Name = "label17";
            this.label17.TabIndex = 129;
            // 
            // lblDepartA
            // 
            this.lblDepartA.Location = new System.Drawing.Point(100, 38);
            this.lblDepartA.Size = new System.Drawing.Size(85, 15);
            this.lblDepartA.Text = "-";
            this.lblDepartA.Name = "lblDepartA";
            this.lblDepartA.TabIndex = 130;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(520, 12);
            this.label19.Size = new System.Drawing.Size(50, 15);
            this.label19.Text = "Heading";
            this.label19.Name = "label19";
            this.label19.TabIndex = 131;
            // 
            // lblArrivelA
            // 
            this.lblArrivelA.Location = new System.Drawing.Point(190, 38);
            this.lblArrivelA.Size = new System.Drawing.Size(85, 15);
            this.lblArrivelA.Text = "-";
            this.lblArrivelA.Name = "lblArrivelA";
            this.lblArrivelA.TabIndex = 132;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(315, 12);
            this.label15.Size = new System.Drawing.Size(50, 15);
            this.label15.Text = "Runway";
            this.label15.Name = "label15";
            this.label15.TabIndex = 133;
            // 
            // lblDeparture
            // 
            this.lblDeparture.Location = new System.Drawing.Point(415, 402);
            this.lblDeparture.Size = new System.Drawing.Size(68, 15);
            this.lblDeparture.Text = "-";
            this.lblDeparture.Name = "lblDeparture";
            this.lblDeparture.TabIndex = 134;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(154, 10);
            this.button3.Size = new System.Drawing.Size(110, 23);
            this.button3.Text = "Current Flight";
            this.button3.Name = "button3";
            this.button3.TabIndex = 135;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(8, 134);
            this.button4.Size = new System.Drawing.Size(150, 25);
            this.button4.Text = "Alter Logbook";
            this.button4.Name = "button4";
            this.button4.TabIndex = 136;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // timerForm7
            // 
            this.timerForm7.Interval = 100;
            this.timerForm7.Tick += new System.EventHandler(this.timerForm7_Tick);
            // 
            // toolTip1
            // 
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(695, 12);
            this.label22.Size = new System.Drawing.Size(45, 15);
            this.label22.Text = "Slope";
            this.label22.Name = "label22";
            this.label22.TabIndex = 137;
            // 
            // timerTeleport
            // 
            this.timerTeleport.Interval = 1000;
            this.timerTeleport.Tick += new System.EventHandler(this.timerTeleport_Tick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lblDepartA);
            this.groupBox2.Controls.Add(this.lblArrivelA);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.lblDepCo);
            this.groupBox2.Controls.Add(this.lblArrCo);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.lblDepCi);
            this.groupBox2.Controls.Add(this.lblArrCi);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.lblDateDepFirst);
            this.groupBox2.Controls.Add(this.lblDateDesFirst);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.lblDateDepLast);
            this.groupBox2.Controls.Add(this.lblDateDesLast);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Location = new System.Drawing.Point(12, 378);
            this.groupBox2.Size = new System.Drawing.Size(290, 168);
            this.groupBox2.Text = "Logbook";
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 138;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(164, 222);
            this.button5.Size = new System.Drawing.Size(118, 25);
            this.button5.Text = "Teleport Help";
            this.button5.Name = "button5";
            this.button5.TabIndex = 139;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(315, 348);
            this.label28.Size = new System.Drawing.Size(95, 15);
            this.label28.Text = "Ground :";
            this.label28.Name = "label28";
            this.label28.TabIndex = 140;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(315, 330);
            this.label27.Size = new System.Drawing.Size(95, 15);
            this.label27.Text = "ATIS :";
            this.label27.Name = "label27";
            this.label27.TabIndex = 141;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(975, 12);
            this.label26.Size = new System.Drawing.Size(60, 15);
            this.label26.Text = "Elevation";
            this.label26.Name = "label26";
            this.label26.TabIndex = 142;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(920, 12);
            this.label25.Size = new System.Drawing.Size(50, 15);
            this.label25.Text = "Width";
            this.label25.Name = "label25";
            this.label25.TabIndex = 143;
            // 
            // txtSpd
            // 
            this.txtSpd.Location = new System.Drawing.Point(672, 500);
            this.txtSpd.Size = new System.Drawing.Size(40, 20);
            this.txtSpd.Text = "100";
            this.txtSpd.Name = "txtSpd";
            this.txtSpd.TabIndex = 144;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(860, 12);
            this.label24.Size = new System.Drawing.Size(55, 15);
            this.label24.Text = "Strobes";
            this.label24.Name = "label24";
            this.label24.TabIndex = 145;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(745, 12);
            this.label23.Size = new System.Drawing.Size(110, 15);
            this.label23.Text = "VASI";
            this.label23.Name = "label23";
            this.label23.TabIndex = 146;
            // 
            // txtAlt
            // 
            this.txtAlt.Location = new System.Drawing.Point(542, 500);
            this.txtAlt.Size = new System.Drawing.Size(50, 20);
            this.txtAlt.Text = "2000";
            this.txtAlt.Name = "txtAlt";
            this.txtAlt.TabIndex = 147;
            // 
            // txtDis
            // 
            this.txtDis.Location = new System.Drawing.Point(397, 500);
            this.txtDis.Size = new System.Drawing.Size(40, 20);
            this.txtDis.Text = "6";
            this.txtDis.Name = "txtDis";
            this.txtDis.TabIndex = 148;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 74);
            this.label12.Size = new System.Drawing.Size(88, 15);
            this.label12.Text = "City :";
            this.label12.Name = "label12";
            this.label12.TabIndex = 149;
            // 
            // lblRws
            // 
            this.lblRws.Location = new System.Drawing.Point(85, 130);
            this.lblRws.Size = new System.Drawing.Size(198, 15);
            this.lblRws.Text = "-";
            this.lblRws.Name = "lblRws";
            this.lblRws.TabIndex = 150;
            // 
            // lblRwW14
            // 
            this.lblRwW14.Location = new System.Drawing.Point(920, 264);
            this.lblRwW14.Size = new System.Drawing.Size(50, 15);
            this.lblRwW14.Text = "";
            this.lblRwW14.Name = "lblRwW14";
            this.lblRwW14.TabIndex = 151;
            // 
            // lblRwW13
            // 
            this.lblRwW13.Location = new System.Drawing.Point(920, 246);
            this.lblRwW13.Size = new System.Drawing.Size(50, 15);
            this.lblRwW13.Text = "";
            this.lblRwW13.Name = "lblRwW13";
            this.lblRwW13.TabIndex = 152;
            // 
            // lblRwW11
            // 
            this.lblRwW11.Location = new System.Drawing.Point(920, 210);
            this.lblRwW11.Size = new System.Drawing.Size(50, 15);
            this.lblRwW11.Text = "";
            this.lblRwW11.Name = "lblRwW11";
            this.lblRwW11.TabIndex = 153;
            // 
            // lblRwW12
            // 
            this.lblRwW12.Location = new System.Drawing.Point(920, 228);
            this.lblRwW12.Size = new System.Drawing.Size(50, 15);
            this.lblRwW12.Text = "";
            this.lblRwW12.Name = "lblRwW12";
            this.lblRwW12.TabIndex = 154;
            // 
            // lblRwW10
            // 
            this.lblRwW10.Location = new System.Drawing.Point(920, 192);
            this.lblRwW10.Size = new System.Drawing.Size(50, 15);
            this.lblRwW10.Text = "";
            this.lblRwW10.Name = "lblRwW10";
            this.lblRwW10.TabIndex = 155;
            // 
            // lblRwW9
            // 
            this.lblRwW9.Location = new System.Drawing.Point(920, 174);
            this.lblRwW9.Size = new System.Drawing.Size(50, 15);
            this.lblRwW9.Text = "";
            this.lblRwW9.Name = "lblRwW9";
            this.lblRwW9.TabIndex = 156;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(315, 474);
            this.label35.Size = new System.Drawing.Size(95, 15);
            this.label35.Text = "Unicom :";
            this.label35.Name = "label35";
            this.label35.TabIndex = 157;
            // 
            // lblRwW3
            // 
            this.lblRwW3.Location = new System.Drawing.Point(920, 66);
            this.lblRwW3.Size = new System.Drawing.Size(50, 15);
            this.lblRwW3.Text = "";
            this.lblRwW3.Name = "lblRwW3";
            this.lblRwW3.TabIndex = 158;
            // 
            // lblRwW1
            // 
            this.lblRwW1.Location = new System.Drawing.Point(920, 30);
            this.lblRwW1.Size = new System.Drawing.Size(50, 15);
            this.lblRwW1.Text = "";
            this.lblRwW1.Name = "lblRwW1";
            this.lblRwW1.TabIndex = 159;
            // 
            // lblRwW4
            // 
            this.lblRwW4.Location = new System.Drawing.Point(920, 84);
            this.lblRwW4.Size = new System.Drawing.Size(50, 15);
            this.lblRwW4.Text = "";
            this.lblRwW4.Name = "lblRwW4";
            this.lblRwW4.TabIndex = 160;
            // 
            // lblRwW7
            // 
            this.lblRwW7.Location = new System.Drawing.Point(920, 138);
            this.lblRwW7.Size = new System.Drawing.Size(50, 15);
            this.lblRwW7.Text = "";
            this.lblRwW7.Name = "lblRwW7";
            this.lblRwW7.TabIndex = 161;
            // 
            // lblRwW6
            // 
            this.lblRwW6.Location = new System.Drawing.Point(920, 120);
            this.lblRwW6.Size = new System.Drawing.Size(50, 15);
            this.lblRwW6.Text = "";
            this.lblRwW6.Name = "lblRwW6";
            this.lblRwW6.TabIndex = 162;
            // 
            // lblRwW2
            // 
            this.lblRwW2.Location = new System.Drawing.Point(920, 48);
            this.lblRwW2.Size = new System.Drawing.Size(50, 15);
            this.lblRwW2.Text = "";
            this.lblRwW2.Name = "lblRwW2";
            this.lblRwW2.TabIndex = 163;
            // 
            // lblRwW5
            // 
            this.lblRwW5.Location = new System.Drawing.Point(920, 102);
            this.lblRwW5.Size = new System.Drawing.Size(50, 15);
            this.lblRwW5.Text = "";
            this.lblRwW5.Name = "lblRwW5";
            this.lblRwW5.TabIndex = 164;
            // 
            // lblRwW8
            // 
            this.lblRwW8.Location = new System.Drawing.Point(920, 156);
            this.lblRwW8.Size = new System.Drawing.Size(50, 15);
            this.lblRwW8.Text = "";
            this.lblRwW8.Name = "lblRwW8";
            this.lblRwW8.TabIndex = 165;
            // 
            // lblArrCo
            // 
            this.lblArrCo.Location = new System.Drawing.Point(190, 56);
            this.lblArrCo.Size = new System.Drawing.Size(85, 15);
            this.lblArrCo.Text = "-";
            this.lblArrCo.Name = "lblArrCo";
            this.lblArrCo.TabIndex = 166;
            // 
            // lblArrCi
            // 
            this.lblArrCi.Location = new System.Drawing.Point(190, 74);
            this.lblArrCi.Size = new System.Drawing.Size(85, 15);
            this.lblArrCi.Text = "-";
            this.lblArrCi.Name = "lblArrCi";
            this.lblArrCi.TabIndex = 167;
            // 
            // lblDepCo
            // 
            this.lblDepCo.Location = new System.Drawing.Point(100, 56);
            this.lblDepCo.Size = new System.Drawing.Size(85, 15);
            this.lblDepCo.Text = "-";
            this.lblDepCo.Name = "lblDepCo";
            this.lblDepCo.TabIndex = 168;
            // 
            // lblDepCi
            // 
            this.lblDepCi.Location = new System.Drawing.Point(100, 74);
            this.lblDepCi.Size = new System.Drawing.Size(85, 15);
            this.lblDepCi.Text = "-";
            this.lblDepCi.Name = "lblDepCi";
            this.lblDepCi.TabIndex = 169;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(315, 420);
            this.label32.Size = new System.Drawing.Size(95, 15);
            this.label32.Text = "Clearance :";
            this.label32.Name = "label32";
            this.label32.TabIndex = 170;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(315, 384);
            this.label30.Size = new System.Drawing.Size(95, 15);
            this.label30.Text = "Approach :";
            this.label30.Name = "label30";
            this.label30.TabIndex = 171;
            // 
            // lblMagVar
            // 
            this.lblMagVar.Location = new System.Drawing.Point(85, 152);
            this.lblMagVar.Size = new System.Drawing.Size(198, 15);
            this.lblMagVar.Text = "-";
            this.lblMagVar.Name = "lblMagVar";
            this.lblMagVar.TabIndex = 172;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(315, 366);
            this.label29.Size = new System.Drawing.Size(95, 15);
            this.label29.Text = "Tower :";
            this.label29.Name = "label29";
            this.label29.TabIndex = 173;
            // 
            // lblRwW16
            // 
            this.lblRwW16.Location = new System.Drawing.Point(920, 300);
            this.lblRwW16.Size = new System.Drawing.Size(50, 15);
            this.lblRwW16.Text = "";
            this.lblRwW16.Name = "lblRwW16";
            this.lblRwW16.TabIndex = 174;
            // 
            // lblRwW15
            // 
            this.lblRwW15.Location = new System.Drawing.Point(920, 282);
            this.lblRwW15.Size = new System.Drawing.Size(50, 15);
            this.lblRwW15.Text = "";
            this.lblRwW15.Name = "lblRwW15";
            this.lblRwW15.TabIndex = 175;
            // 
            // lblSurface16
            // 
            this.lblSurface16.Location = new System.Drawing.Point(435, 300);
            this.lblSurface16.Size = new System.Drawing.Size(80, 15);
            this.lblSurface16.Text = "";
            this.lblSurface16.Name = "lblSurface16";
            this.lblSurface16.TabIndex = 176;
            // 
            // lblSurface15
            // 
            this.lblSurface15.Location = new System.Drawing.Point(435, 282);
            this.lblSurface15.Size = new System.Drawing.Size(80, 15);
            this.lblSurface15.Text = "";
            this.lblSurface15.Name = "lblSurface15";
            this.lblSurface15.TabIndex = 177;
            // 
            // lblilsId15
            // 
            this.lblilsId15.Location = new System.Drawing.Point(640, 282);
            this.lblilsId15.Size = new System.Drawing.Size(50, 15);
            this.lblilsId15.Text = "";
            this.lblilsId15.Name = "lblilsId15";
            this.lblilsId15.TabIndex = 178;
            // 
            // lblRwLen16
            // 
            this.lblRwLen16.Location = new System.Drawing.Point(370, 300);
            this.lblRwLen16.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen16.Text = "";
            this.lblRwLen16.Name = "lblRwLen16";
            this.lblRwLen16.TabIndex = 179;
            // 
            // lblilsId16
            // 
            this.lblilsId16.Location = new System.Drawing.Point(640, 300);
            this.lblilsId16.Size = new System.Drawing.Size(50, 15);
            this.lblilsId16.Text = "";
            this.lblilsId16.Name = "lblilsId16";
            this.lblilsId16.TabIndex = 180;
            // 
            // lblRwLen15
            // 
            this.lblRwLen15.Location = new System.Drawing.Point(370, 282);
            this.lblRwLen15.Size = new System.Drawing.Size(60, 15);
            this.lblRwLen15.Text = "";
            this.lblRwLen15.Name = "lblRwLen15";
            this.lblRwLen15.TabIndex = 181;
            // 
            // lblHdg15
            // 
            this.lblHdg15.Location = new System.Drawing.Point(520, 282);
            this.lblHdg15.Size = new System.Drawing.Size(50, 15);
            this.lblHdg15.Text = "";
            this.lblHdg15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg15.Name = "lblHdg15";
            this.lblHdg15.TabIndex = 182;
            this.lblHdg15.Click += new System.EventHandler(this.lblHdg15_Click);
            // 
            // lblHdg16
            // 
            this.lblHdg16.Location = new System.Drawing.Point(520, 300);
            this.lblHdg16.Size = new System.Drawing.Size(50, 15);
            this.lblHdg16.Text = "";
            this.lblHdg16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHdg16.Name = "lblHdg16";
            this.lblHdg16.TabIndex = 183;
            this.lblHdg16.Click += new System.EventHandler(this.lblHdg16_Click);
            // 
            // lblRw16
            // 
            this.lblRw16.Location = new System.Drawing.Point(315, 300);
            this.lblRw16.Size = new System.Drawing.Size(50, 15);
            this.lblRw16.Text = "";
            this.lblRw16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw16.Name = "lblRw16";
            this.lblRw16.TabIndex = 184;
            this.lblRw16.Click += new System.EventHandler(this.lblRw16_Click);
            // 
            // lblilsf15
            // 
            this.lblilsf15.Location = new System.Drawing.Point(575, 282);
            this.lblilsf15.Size = new System.Drawing.Size(60, 15);
            this.lblilsf15.Text = "";
            this.lblilsf15.Name = "lblilsf15";
            this.lblilsf15.TabIndex = 185;
            // 
            // lblRw15
            // 
            this.lblRw15.Location = new System.Drawing.Point(315, 282);
            this.lblRw15.Size = new System.Drawing.Size(50, 15);
            this.lblRw15.Text = "";
            this.lblRw15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRw15.Name = "lblRw15";
            this.lblRw15.TabIndex = 186;
            this.lblRw15.Click += new System.EventHandler(this.lblRw15_Click);
            // 
            // lblGls16
            // 
            this.lblGls16.Location = new System.Drawing.Point(695, 300);
            this.lblGls16.Size = new System.Drawing.Size(45, 15);
            this.lblGls16.Text = "";
            this.lblGls16.Name = "lblGls16";
            this.lblGls16.TabIndex = 187;
            // 
            // lblilsf16
            // 
            this.lblilsf16.Location = new System.Drawing.Point(575, 300);
            this.lblilsf16.Size = new System.Drawing.Size(60, 15);
            this.lblilsf16.Text = "";
            this.lblilsf16.Name = "lblilsf16";
            this.lblilsf16.TabIndex = 188;
            // 
            // lblGls15
            // 
            this.lblGls15.Location = new System.Drawing.Point(695, 282);
            this.lblGls15.Size = new System.Drawing.Size(45, 15);
            this.lblGls15.Text = "";
            this.lblGls15.Name = "lblGls15";
            this.lblGls15.TabIndex = 189;
            // 
            // timerFormOpen
            // 
            this.timerFormOpen.Interval = 200;
            this.timerFormOpen.Tick += new System.EventHandler(this.timerFormOpen_Tick);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(0, 0);
            this.label49.Text = "";
            this.label49.Visible = false;
            this.label49.Name = "label49";
            this.label49.TabIndex = 190;
            // 
            // lblElev16
            // 
            this.lblElev16.Location = new System.Drawing.Point(975, 300);
            this.lblElev16.Size = new System.Drawing.Size(60, 15);
            this.lblElev16.Text = "";
            this.lblElev16.Name = "lblElev16";
            this.lblElev16.TabIndex = 191;
            // 
            // lblElev15
            // 
            this.lblElev15.Location = new System.Drawing.Point(975, 282);
            this.lblElev15.Size = new System.Drawing.Size(60, 15);
            this.lblElev15.Text = "";
            this.lblElev15.Name = "lblElev15";
            this.lblElev15.TabIndex = 192;
            // 
            // lblElev14
            // 
            this.lblElev14.Location = new System.Drawing.Point(975, 264);
            this.lblElev14.Size = new System.Drawing.Size(60, 15);
            this.lblElev14.Text = "";
            this.lblElev14.Name = "lblElev14";
            this.lblElev14.TabIndex = 193;
            // 
            // lblElev13
            // 
            this.lblElev13.Location = new System.Drawing.Point(975, 246);
            this.lblElev13.Size = new System.Drawing.Size(60, 15);
            this.lblElev13.Text = "";
            this.lblElev13.Name = "lblElev13";
            this.lblElev13.TabIndex = 194;
            // 
            // lblElev11
            // 
            this.lblElev11.Location = new System.Drawing.Point(975, 210);
            this.lblElev11.Size = new System.Drawing.Size(60, 15);
            this.lblElev11.Text = "";
            this.lblElev11.Name = "lblElev11";
            this.lblElev11.TabIndex = 195;
            // 
            // lblElev12
            // 
            this.lblElev12.Location = new System.Drawing.Point(975, 228);
            this.lblElev12.Size = new System.Drawing.Size(60, 15);
            this.lblElev12.Text = "";
            this.lblElev12.Name = "lblElev12";
            this.lblElev12.TabIndex = 196;
            // 
            // lblElev10
            // 
            this.lblElev10.Location = new System.Drawing.Point(975, 192);
            this.lblElev10.Size = new System.Drawing.Size(60, 15);
            this.lblElev10.Text = "";
            this.lblElev10.Name = "lblElev10";
            this.lblElev10.TabIndex = 197;
            // 
            // lblElev9
            // 
            this.lblElev9.Location = new System.Drawing.Point(975, 174);
            this.lblElev9.Size = new System.Drawing.Size(60, 15);
            this.lblElev9.Text = "";
            this.lblElev9.Name = "lblElev9";
            this.lblElev9.TabIndex = 198;
            // 
            // lblElev3
            // 
            this.lblElev3.Location = new System.Drawing.Point(975, 66);
            this.lblElev3.Size = new System.Drawing.Size(60, 15);
            this.lblElev3.Text = "";
            this.lblElev3.Name = "lblElev3";
            this.lblElev3.TabIndex = 199;
            // 
            // lblElev1
            // 
            this.lblElev1.Location = new System.Drawing.Point(975, 30);
            this.lblElev1.Size = new System.Drawing.Size(60, 15);
            this.lblElev1.Text = "";
            this.lblElev1.Name = "lblElev1";
            this.lblElev1.TabIndex = 200;
            // 
            // lblElev4
            // 
            this.lblElev4.Location = new System.Drawing.Point(975, 84);
            this.lblElev4.Size = new System.Drawing.Size(60, 15);
            this.lblElev4.Text = "";
            this.lblElev4.Name = "lblElev4";
            this.lblElev4.TabIndex = 201;
            // 
            // lblElev7
            // 
            this.lblElev7.Location = new System.Drawing.Point(975, 138);
            this.lblElev7.Size = new System.Drawing.Size(60, 15);
            this.lblElev7.Text = "";
            this.lblElev7.Name = "lblElev7";
            this.lblElev7.TabIndex = 202;
            // 
            // lblElev6
            // 
            this.lblElev6.Location = new System.Drawing.Point(975, 120);
            this.lblElev6.Size = new System.Drawing.Size(60, 15);
            this.lblElev6.Text = "";
            this.lblElev6.Name = "lblElev6";
            this.lblElev6.TabIndex = 203;
            // 
            // lblElev2
            // 
            this.lblElev2.Location = new System.Drawing.Point(975, 48);
            this.lblElev2.Size = new System.Drawing.Size(60, 15);
            this.lblElev2.Text = "";
            this.lblElev2.Name = "lblElev2";
            this.lblElev2.TabIndex = 204;
            // 
            // lblElev5
            // 
            this.lblElev5.Location = new System.Drawing.Point(975, 102);
            this.lblElev5.Size = new System.Drawing.Size(60, 15);
            this.lblElev5.Text = "";
            this.lblElev5.Name = "lblElev5";
            this.lblElev5.TabIndex = 205;
            // 
            // lblElev8
            // 
            this.lblElev8.Location = new System.Drawing.Point(975, 156);
            this.lblElev8.Size = new System.Drawing.Size(60, 15);
            this.lblElev8.Text = "";
            this.lblElev8.Name = "lblElev8";
            this.lblElev8.TabIndex = 206;
            // 
            // lblHeading
            // 
            this.lblHeading.Location = new System.Drawing.Point(130, 196);
            this.lblHeading.Size = new System.Drawing.Size(150, 15);
            this.lblHeading.Text = "-";
            this.lblHeading.Visible = false;
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.TabIndex = 207;
            // 
            // lblHead
            // 
            this.lblHead.Location = new System.Drawing.Point(8, 196);
            this.lblHead.Size = new System.Drawing.Size(120, 15);
            this.lblHead.Text = "Heading :";
            this.lblHead.Visible = false;
            this.lblHead.Name = "lblHead";
            this.lblHead.TabIndex = 208;
            // 
            // lblTower4
            // 
            this.lblTower4.Location = new System.Drawing.Point(625, 366);
            this.lblTower4.Size = new System.Drawing.Size(68, 15);
            this.lblTower4.Text = "-";
            this.lblTower4.Name = "lblTower4";
            this.lblTower4.TabIndex = 209;
            // 
            // lblTower3
            // 
            this.lblTower3.Location = new System.Drawing.Point(555, 366);
            this.lblTower3.Size = new System.Drawing.Size(68, 15);
            this.lblTower3.Text = "-";
            this.lblTower3.Name = "lblTower3";
            this.lblTower3.TabIndex = 210;
            // 
            // lblTower2
            // 
            this.lblTower2.Location = new System.Drawing.Point(485, 366);
            this.lblTower2.Size = new System.Drawing.Size(68, 15);
            this.lblTower2.Text = "-";
            this.lblTower2.Name = "lblTower2";
            this.lblTower2.TabIndex = 211;
            // 
            // lblTower6
            // 
            this.lblTower6.Location = new System.Drawing.Point(765, 366);
            this.lblTower6.Size = new System.Drawing.Size(68, 15);
            this.lblTower6.Text = "-";
            this.lblTower6.Name = "lblTower6";
            this.lblTower6.TabIndex = 212;
            // 
            // lblTower5
            // 
            this.lblTower5.Location = new System.Drawing.Point(695, 366);
            this.lblTower5.Size = new System.Drawing.Size(68, 15);
            this.lblTower5.Text = "-";
            this.lblTower5.Name = "lblTower5";
            this.lblTower5.TabIndex = 213;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(315, 456);
            this.label34.Size = new System.Drawing.Size(95, 15);
            this.label34.Text = "Centre :";
            this.label34.Name = "label34";
            this.label34.TabIndex = 214;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(315, 503);
            this.label36.Size = new System.Drawing.Size(80, 15);
            this.label36.Text = "Distance Nm :";
            this.label36.Name = "label36";
            this.label36.TabIndex = 215;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(600, 503);
            this.label38.Size = new System.Drawing.Size(70, 15);
            this.label38.Text = "Speed Knt :";
            this.label38.Name = "label38";
            this.label38.TabIndex = 216;
            // 
            // lblUnicom
            // 
            this.lblUnicom.Location = new System.Drawing.Point(415, 474);
            this.lblUnicom.Size = new System.Drawing.Size(68, 15);
            this.lblUnicom.Text = "-";
            this.lblUnicom.Name = "lblUnicom";
            this.lblUnicom.TabIndex = 217;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(315, 438);
            this.label33.Size = new System.Drawing.Size(95, 15);
            this.label33.Text = "Clearance 14 :";
            this.label33.Name = "label33";
            this.label33.TabIndex = 218;
            // 
            // lblClearTax3
            // 
            this.lblClearTax3.Location = new System.Drawing.Point(555, 438);
            this.lblClearTax3.Size = new System.Drawing.Size(68, 15);
            this.lblClearTax3.Text = "-";
            this.lblClearTax3.Name = "lblClearTax3";
            this.lblClearTax3.TabIndex = 219;
            // 
            // lblClearTax2
            // 
            this.lblClearTax2.Location = new System.Drawing.Point(485, 438);
            this.lblClearTax2.Size = new System.Drawing.Size(68, 15);
            this.lblClearTax2.Text = "-";
            this.lblClearTax2.Name = "lblClearTax2";
            this.lblClearTax2.TabIndex = 220;
            // 
            // lblClearTax
            // 
            this.lblClearTax.Location = new System.Drawing.Point(415, 438);
            this.lblClearTax.Size = new System.Drawing.Size(68, 15);
            this.lblClearTax.Text = "-";
            this.lblClearTax.Name = "lblClearTax";
            this.lblClearTax.TabIndex = 221;
            // 
            // lblClearance3
            // 
            this.lblClearance3.Location = new System.Drawing.Point(555, 420);
            this.lblClearance3.Size = new System.Drawing.Size(68, 15);
            this.lblClearance3.Text = "-";
            this.lblClearance3.Name = "lblClearance3";
            this.lblClearance3.TabIndex = 222;
            // 
            // lblCentre3
            // 
            this.lblCentre3.Location = new System.Drawing.Point(555, 456);
            this.lblCentre3.Size = new System.Drawing.Size(68, 15);
            this.lblCentre3.Text = "-";
            this.lblCentre3.Name = "lblCentre3";
            this.lblCentre3.TabIndex = 223;
            // 
            // lblClearance2
            // 
            this.lblClearance2.Location = new System.Drawing.Point(485, 420);
            this.lblClearance2.Size = new System.Drawing.Size(68, 15);
            this.lblClearance2.Text = "-";
            this.lblClearance2.Name = "lblClearance2";
            this.lblClearance2.TabIndex = 224;
            // 
            // lblCentre2
            // 
            this.lblCentre2.Location = new System.Drawing.Point(485, 456);
            this.lblCentre2.Size = new System.Drawing.Size(68, 15);
            this.lblCentre2.Text = "-";
            this.lblCentre2.Name = "lblCentre2";
            this.lblCentre2.TabIndex = 225;
            // 
            // lblClearance
            // 
            this.lblClearance.Location = new System.Drawing.Point(415, 420);
            this.lblClearance.Size = new System.Drawing.Size(68, 15);
            this.lblClearance.Text = "-";
            this.lblClearance.Name = "lblClearance";
            this.lblClearance.TabIndex = 226;
            // 
            // lblCentre
            // 
            this.lblCentre.Location = new System.Drawing.Point(415, 456);
            this.lblCentre.Size = new System.Drawing.Size(68, 15);
            this.lblCentre.Text = "-";
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.TabIndex = 227;
            // 
            // lblApproach6
            // 
            this.lblApproach6.Location = new System.Drawing.Point(765, 384);
            this.lblApproach6.Size = new System.Drawing.Size(68, 15);
            this.lblApproach6.Text = "-";
            this.lblApproach6.Name = "lblApproach6";
            this.lblApproach6.TabIndex = 228;
            // 
            // lblApproach5
            // 
            this.lblApproach5.Location = new System.Drawing.Point(695, 384);
            this.lblApproach5.Size = new System.Drawing.Size(68, 15);
            this.lblApproach5.Text = "-";
            this.lblApproach5.Name = "lblApproach5";
            this.lblApproach5.TabIndex = 229;
            // 
            // lblApproach4
            // 
            this.lblApproach4.Location = new System.Drawing.Point(625, 384);
            this.lblApproach4.Size = new System.Drawing.Size(68, 15);
            this.lblApproach4.Text = "-";
            this.lblApproach4.Name = "lblApproach4";
            this.lblApproach4.TabIndex = 230;
            // 
            // lblApproach3
            // 
            this.lblApproach3.Location = new System.Drawing.Point(555, 384);
            this.lblApproach3.Size = new System.Drawing.Size(68, 15);
            this.lblApproach3.Text = "-";
            this.lblApproach3.Name = "lblApproach3";
            this.lblApproach3.TabIndex = 231;
            // 
            // lblApproach2
            // 
            this.lblApproach2.Location = new System.Drawing.Point(485, 384);
            this.lblApproach2.Size = new System.Drawing.Size(68, 15);
            this.lblApproach2.Text = "-";
            this.lblApproach2.Name = "lblApproach2";
            this.lblApproach2.TabIndex = 232;
            // 
            // lblDeparture6
            // 
            this.lblDeparture6.Location = new System.Drawing.Point(765, 402);
            this.lblDeparture6.Size = new System.Drawing.Size(68, 15);
            this.lblDeparture6.Text = "-";
            this.lblDeparture6.Name = "lblDeparture6";
            this.lblDeparture6.TabIndex = 233;
            // 
            // lblDeparture5
            // 
            this.lblDeparture5.Location = new System.Drawing.Point(695, 402);
            this.lblDeparture5.Size = new System.Drawing.Size(68, 15);
            this.lblDeparture5.Text = "-";
            this.lblDeparture5.Name = "lblDeparture5";
            this.lblDeparture5.TabIndex = 234;
            // 
            // lblDeparture4
            // 
            this.lblDeparture4.Location = new System.Drawing.Point(625, 402);
            this.lblDeparture4.Size = new System.Drawing.Size(68, 15);
            this.lblDeparture4.Text = "-";
            this.lblDeparture4.Name = "lblDeparture4";
            this.lblDeparture4.TabIndex = 235;
            // 
            // lblDeparture3
            // 
            this.lblDeparture3.Location = new System.Drawing.Point(555, 402);
            this.lblDeparture3.Size = new System.Drawing.Size(68, 15);
            this.lblDeparture3.Text = "-";
            this.lblDeparture3.Name = "lblDeparture3";
            this.lblDeparture3.TabIndex = 236;
            // 
            // lblDeparture2
            // 
            this.lblDeparture2.Location = new System.Drawing.Point(485, 402);
            this.lblDeparture2.Size = new System.Drawing.Size(68, 15);
            this.lblDeparture2.Text = "-";
            this.lblDeparture2.Name = "lblDeparture2";
            this.lblDeparture2.TabIndex = 237;
            // 
            // lblGround6
            // 
            this.lblGround6.Location = new System.Drawing.Point(765, 348);
            this.lblGround6.Size = new System.Drawing.Size(68, 15);
            this.lblGround6.Text = "-";
            this.lblGround6.Name = "lblGround6";
            this.lblGround6.TabIndex = 238;
            // 
            // lblGround5
            // 
            this.lblGround5.Location = new System.Drawing.Point(695, 348);
            this.lblGround5.Size = new System.Drawing.Size(68, 15);
            this.lblGround5.Text = "-";
            this.lblGround5.Name = "lblGround5";
            this.lblGround5.TabIndex = 239;
            // 
            // lblGround4
            // 
            this.lblGround4.Location = new System.Drawing.Point(625, 348);
            this.lblGround4.Size = new System.Drawing.Size(68, 15);
            this.lblGround4.Text = "-";
            this.lblGround4.Name = "lblGround4";
            this.lblGround4.TabIndex = 240;
            // 
            // lblGround3
            // 
            this.lblGround3.Location = new System.Drawing.Point(555, 348);
            this.lblGround3.Size = new System.Drawing.Size(68, 15);
            this.lblGround3.Text = "-";
            this.lblGround3.Name = "lblGround3";
            this.lblGround3.TabIndex = 241;
            // 
            // lblGround2
            // 
            this.lblGround2.Location = new System.Drawing.Point(485, 348);
            this.lblGround2.Size = new System.Drawing.Size(68, 15);
            this.lblGround2.Text = "-";
            this.lblGround2.Name = "lblGround2";
            this.lblGround2.TabIndex = 242;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(0, 0);
            this.label54.Text = "";
            this.label54.Visible = false;
            this.label54.Name = "label54";
            this.label54.TabIndex = 243;
            // 
            // lblVasi16
            // 
            this.lblVasi16.Location = new System.Drawing.Point(745, 300);
            this.lblVasi16.Size = new System.Drawing.Size(110, 15);
            this.lblVasi16.Text = "";
            this.lblVasi16.Name = "lblVasi16";
            this.lblVasi16.TabIndex = 244;
            // 
            // lblVasi15
            // 
            this.lblVasi15.Location = new System.Drawing.Point(745, 282);
            this.lblVasi15.Size = new System.Drawing.Size(110, 15);
            this.lblVasi15.Text = "";
            this.lblVasi15.Name = "lblVasi15";
            this.lblVasi15.TabIndex = 245;
            // 
            // lblVasi14
            // 
            this.lblVasi14.Location = new System.Drawing.Point(745, 264);
            this.lblVasi14.Size = new System.Drawing.Size(110, 15);
            this.lblVasi14.Text = "";
            this.lblVasi14.Name = "lblVasi14";
            this.lblVasi14.TabIndex = 246;
            // 
            // lblVasi13
            // 
            this.lblVasi13.Location = new System.Drawing.Point(745, 246);
            this.lblVasi13.Size = new System.Drawing.Size(110, 15);
            this.lblVasi13.Text = "";
            this.lblVasi13.Name = "lblVasi13";
            this.lblVasi13.TabIndex = 247;
            // 
            // lblVasi11
            // 
            this.lblVasi11.Location = new System.Drawing.Point(745, 210);
            this.lblVasi11.Size = new System.Drawing.Size(110, 15);
            this.lblVasi11.Text = "";
            this.lblVasi11.Name = "lblVasi11";
            this.lblVasi11.TabIndex = 248;
            // 
            // lblVasi12
            // 
            this.lblVasi12.Location = new System.Drawing.Point(745, 228);
            this.lblVasi12.Size = new System.Drawing.Size(110, 15);
            this.lblVasi12.Text = "";
            this.lblVasi12.Name = "lblVasi12";
            this.lblVasi12.TabIndex = 249;
            // 
            // lblVasi10
            // 
            this.lblVasi10.Location = new System.Drawing.Point(745, 192);
            this.lblVasi10.Size = new System.Drawing.Size(110, 15);
            this.lblVasi10.Text = "";
            this.lblVasi10.Name = "lblVasi10";
            this.lblVasi10.TabIndex = 250;
            // 
            // lblVasi1
            // 
            this.lblVasi1.Location = new System.Drawing.Point(745, 30);
            this.lblVasi1.Size = new System.Drawing.Size(110, 15);
            this.lblVasi1.Text = "";
            this.lblVasi1.Name = "lblVasi1";
            this.lblVasi1.TabIndex = 251;
            // 
            // lblVasi3
            // 
            this.lblVasi3.Location = new System.Drawing.Point(745, 66);
            this.lblVasi3.Size = new System.Drawing.Size(110, 15);
            this.lblVasi3.Text = "";
            this.lblVasi3.Name = "lblVasi3";
            this.lblVasi3.TabIndex = 252;
            // 
            // lblVasi9
            // 
            this.lblVasi9.Location = new System.Drawing.Point(745, 174);
            this.lblVasi9.Size = new System.Drawing.Size(110, 15);
            this.lblVasi9.Text = "";
            this.lblVasi9.Name = "lblVasi9";
            this.lblVasi9.TabIndex = 253;
            // 
            // lblVasi4
            // 
            this.lblVasi4.Location = new System.Drawing.Point(745, 84);
            this.lblVasi4.Size = new System.Drawing.Size(110, 15);
            this.lblVasi4.Text = "";
            this.lblVasi4.Name = "lblVasi4";
            this.lblVasi4.TabIndex = 254;
            // 
            // lblVasi2
            // 
            this.lblVasi2.Location = new System.Drawing.Point(745, 48);
            this.lblVasi2.Size = new System.Drawing.Size(110, 15);
            this.lblVasi2.Text = "";
            this.lblVasi2.Name = "lblVasi2";
            this.lblVasi2.TabIndex = 255;
            // 
            // lblVasi7
            // 
            this.lblVasi7.Location = new System.Drawing.Point(745, 138);
            this.lblVasi7.Size = new System.Drawing.Size(110, 15);
            this.lblVasi7.Text = "";
            this.lblVasi7.Name = "lblVasi7";
            this.lblVasi7.TabIndex = 256;
            // 
            // lblVasi5
            // 
            this.lblVasi5.Location = new System.Drawing.Point(745, 102);
            this.lblVasi5.Size = new System.Drawing.Size(110, 15);
            this.lblVasi5.Text = "";
            this.lblVasi5.Name = "lblVasi5";
            this.lblVasi5.TabIndex = 257;
            // 
            // lblVasi8
            // 
            this.lblVasi8.Location = new System.Drawing.Point(745, 156);
            this.lblVasi8.Size = new System.Drawing.Size(110, 15);
            this.lblVasi8.Text = "";
            this.lblVasi8.Name = "lblVasi8";
            this.lblVasi8.TabIndex = 258;
            // 
            // lblVasi6
            // 
            this.lblVasi6.Location = new System.Drawing.Point(745, 120);
            this.lblVasi6.Size = new System.Drawing.Size(110, 15);
            this.lblVasi6.Text = "";
            this.lblVasi6.Name = "lblVasi6";
            this.lblVasi6.TabIndex = 259;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(315, 402);
            this.label31.Size = new System.Drawing.Size(95, 15);
            this.label31.Text = "Departure :";
            this.label31.Name = "label31";
            this.label31.TabIndex = 260;
            // 
            // lblStro16
            // 
            this.lblStro16.Location = new System.Drawing.Point(860, 300);
            this.lblStro16.Size = new System.Drawing.Size(55, 15);
            this.lblStro16.Text = "";
            this.lblStro16.Name = "lblStro16";
            this.lblStro16.TabIndex = 261;
            // 
            // lblStro15
            // 
            this.lblStro15.Location = new System.Drawing.Point(860, 282);
            this.lblStro15.Size = new System.Drawing.Size(55, 15);
            this.lblStro15.Text = "";
            this.lblStro15.Name = "lblStro15";
            this.lblStro15.TabIndex = 262;
            // 
            // lblStro12
            // 
            this.lblStro12.Location = new System.Drawing.Point(860, 228);
            this.lblStro12.Size = new System.Drawing.Size(55, 15);
            this.lblStro12.Text = "";
            this.lblStro12.Name = "lblStro12";
            this.lblStro12.TabIndex = 263;
            // 
            // lblStro14
            // 
            this.lblStro14.Location = new System.Drawing.Point(860, 264);
            this.lblStro14.Size = new System.Drawing.Size(55, 15);
            this.lblStro14.Text = "";
            this.lblStro14.Name = "lblStro14";
            this.lblStro14.TabIndex = 264;
            // 
            // lblStro11
            // 
            this.lblStro11.Location = new System.Drawing.Point(860, 210);
            this.lblStro11.Size = new System.Drawing.Size(55, 15);
            this.lblStro11.Text = "";
            this.lblStro11.Name = "lblStro11";
            this.lblStro11.TabIndex = 265;
            // 
            // lblStro13
            // 
            this.lblStro13.Location = new System.Drawing.Point(860, 246);
            this.lblStro13.Size = new System.Drawing.Size(55, 15);
            this.lblStro13.Text = "";
            this.lblStro13.Name = "lblStro13";
            this.lblStro13.TabIndex = 266;
            // 
            // lblStro1
            // 
            this.lblStro1.Location = new System.Drawing.Point(860, 30);
            this.lblStro1.Size = new System.Drawing.Size(55, 15);
            this.lblStro1.Text = "";
            this.lblStro1.Name = "lblStro1";
            this.lblStro1.TabIndex = 267;
            // 
            // lblStro2
            // 
            this.lblStro2.Location = new System.Drawing.Point(860, 48);
            this.lblStro2.Size = new System.Drawing.Size(55, 15);
            this.lblStro2.Text = "";
            this.lblStro2.Name = "lblStro2";
            this.lblStro2.TabIndex = 268;
            // 
            // lblStro8
            // 
            this.lblStro8.Location = new System.Drawing.Point(860, 156);
            this.lblStro8.Size = new System.Drawing.Size(55, 15);
            this.lblStro8.Text = "";
            this.lblStro8.Name = "lblStro8";
            this.lblStro8.TabIndex = 269;
            // 
            // lblStro10
            // 
            this.lblStro10.Location = new System.Drawing.Point(860, 192);
            this.lblStro10.Size = new System.Drawing.Size(55, 15);
            this.lblStro10.Text = "";
            this.lblStro10.Name = "lblStro10";
            this.lblStro10.TabIndex = 270;
            // 
            // lblStro7
            // 
            this.lblStro7.Location = new System.Drawing.Point(860, 138);
            this.lblStro7.Size = new System.Drawing.Size(55, 15);
            this.lblStro7.Text = "";
            this.lblStro7.Name = "lblStro7";
            this.lblStro7.TabIndex = 271;
            // 
            // lblStro4
            // 
            this.lblStro4.Location = new System.Drawing.Point(860, 84);
            this.lblStro4.Size = new System.Drawing.Size(55, 15);
            this.lblStro4.Text = "";
            this.lblStro4.Name = "lblStro4";
            this.lblStro4.TabIndex = 272;
            // 
            // lblStro9
            // 
            this.lblStro9.Location = new System.Drawing.Point(860, 174);
            this.lblStro9.Size = new System.Drawing.Size(55, 15);
            this.lblStro9.Text = "";
            this.lblStro9.Name = "lblStro9";
            this.lblStro9.TabIndex = 273;
            // 
            // lblStro6
            // 
            this.lblStro6.Location = new System.Drawing.Point(860, 120);
            this.lblStro6.Size = new System.Drawing.Size(55, 15);
            this.lblStro6.Text = "";
            this.lblStro6.Name = "lblStro6";
            this.lblStro6.TabIndex = 274;
            // 
            // lblStro3
            // 
            this.lblStro3.Location = new System.Drawing.Point(860, 66);
            this.lblStro3.Size = new System.Drawing.Size(55, 15);
            this.lblStro3.Text = "";
            this.lblStro3.Name = "lblStro3";
            this.lblStro3.TabIndex = 275;
            // 
            // lblStro5
            // 
            this.lblStro5.Location = new System.Drawing.Point(860, 102);
            this.lblStro5.Size = new System.Drawing.Size(55, 15);
            this.lblStro5.Text = "";
            this.lblStro5.Name = "lblStro5";
            this.lblStro5.TabIndex = 276;
            // 
            // lblQuerryAirports
            // 
            this.lblQuerryAirports.AutoSize = true;
            this.lblQuerryAirports.Location = new System.Drawing.Point(9, 336);
            this.lblQuerryAirports.Text = "Query Airports";
            this.lblQuerryAirports.Visible = false;
            this.lblQuerryAirports.Name = "lblQuerryAirports";
            this.lblQuerryAirports.TabIndex = 277;
            this.lblQuerryAirports.Click += new System.EventHandler(this.lblQuerryAirports_Click);
            // 
            // cbAirports
            // 
            this.cbAirports.Location = new System.Drawing.Point(9, 349);
            this.cbAirports.Size = new System.Drawing.Size(290, 21);
            this.cbAirports.Visible = false;
            this.cbAirports.FormattingEnabled = true;
            this.cbAirports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAirports.Name = "cbAirports";
            this.cbAirports.TabIndex = 278;
            this.cbAirports.SelectedIndexChanged += new System.EventHandler(this.cbAirports_SelectedIndexChanged);
            // 
            // lblDateDesLast
            // 
            this.lblDateDesLast.Location = new System.Drawing.Point(190, 110);
            this.lblDateDesLast.Size = new System.Drawing.Size(85, 15);
            this.lblDateDesLast.Text = "-";
            this.lblDateDesLast.Name = "lblDateDesLast";
            this.lblDateDesLast.TabIndex = 279;
            // 
            // lblDateDesFirst
            // 
            this.lblDateDesFirst.Location = new System.Drawing.Point(190, 92);
            this.lblDateDesFirst.Size = new System.Drawing.Size(85, 15);
            this.lblDateDesFirst.Text = "-";
            this.lblDateDesFirst.Name = "lblDateDesFirst";
            this.lblDateDesFirst.TabIndex = 280;
            // 
            // lblDateDepLast
            // 
            this.lblDateDepLast.Location = new System.Drawing.Point(100, 110);
            this.lblDateDepLast.Size = new System.Drawing.Size(85, 15);
            this.lblDateDepLast.Text = "-";
            this.lblDateDepLast.Name = "lblDateDepLast";
            this.lblDateDepLast.TabIndex = 281;
            // 
            // lblDateDepFirst
            // 
            this.lblDateDepFirst.Location = new System.Drawing.Point(100, 92);
            this.lblDateDepFirst.Size = new System.Drawing.Size(85, 15);
            this.lblDateDepFirst.Text = "-";
            this.lblDateDepFirst.Name = "lblDateDepFirst";
            this.lblDateDepFirst.TabIndex = 282;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(640, 530);
            this.label39.Text = "Metar :";
            this.label39.Name = "label39";
            this.label39.TabIndex = 283;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(445, 503);
            this.label37.Size = new System.Drawing.Size(95, 15);
            this.label37.Text = "Altitude Ft AGL :";
            this.label37.Name = "label37";
            this.label37.TabIndex = 284;
            // 
            // richMetar
            // 
            this.richMetar.Location = new System.Drawing.Point(640, 548);
            this.richMetar.Size = new System.Drawing.Size(450, 70);
            this.richMetar.Text = "";
            this.richMetar.ReadOnly = true;
            this.richMetar.Name = "richMetar";
            this.richMetar.TabIndex = 285;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(0, 0);
            this.label40.Text = "";
            this.label40.Visible = false;
            this.label40.Name = "label40";
            this.label40.TabIndex = 286;
            // 
            // btnFlightAware
            // 
            this.btnFlightAware.Location = new System.Drawing.Point(158, 556);
            this.btnFlightAware.Size = new System.Drawing.Size(70, 25);
            this.btnFlightAware.Text = "FlightAware";
            this.btnFlightAware.Name = "btnFlightAware";
            this.btnFlightAware.TabIndex = 287;
            this.btnFlightAware.Click += new System.EventHandler(this.btnFlightAware_Click);
            // 
            // btnFltPlan
            // 
            this.btnFltPlan.Location = new System.Drawing.Point(85, 556);
            this.btnFltPlan.Size = new System.Drawing.Size(70, 25);
            this.btnFltPlan.Text = "FltPlan";
            this.btnFltPlan.Name = "btnFltPlan";
            this.btnFltPlan.TabIndex = 288;
            this.btnFltPlan.Click += new System.EventHandler(this.btnFltPlan_Click);
            // 
            // btnSkyVector
            // 
            this.btnSkyVector.Location = new System.Drawing.Point(12, 556);
            this.btnSkyVector.Size = new System.Drawing.Size(70, 25);
            this.btnSkyVector.Text = "SkyVector";
            this.btnSkyVector.Name = "btnSkyVector";
            this.btnSkyVector.TabIndex = 289;
            this.btnSkyVector.Click += new System.EventHandler(this.btnSkyVector_Click);
            // 
            // btnGoogleEarth
            // 
            this.btnGoogleEarth.Location = new System.Drawing.Point(12, 586);
            this.btnGoogleEarth.Size = new System.Drawing.Size(142, 25);
            this.btnGoogleEarth.Text = "Google Earth";
            this.btnGoogleEarth.Name = "btnGoogleEarth";
            this.btnGoogleEarth.TabIndex = 290;
            this.btnGoogleEarth.Click += new System.EventHandler(this.btnGoogleEarth_Click);
            // 
            // btnSimBrief
            // 
            this.btnSimBrief.Location = new System.Drawing.Point(231, 556);
            this.btnSimBrief.Size = new System.Drawing.Size(70, 25);
            this.btnSimBrief.Text = "SimBrief";
            this.btnSimBrief.Name = "btnSimBrief";
            this.btnSimBrief.TabIndex = 291;
            this.btnSimBrief.Click += new System.EventHandler(this.btnSimBrief_Click);
            // 
            // lblGates
            // 
            this.lblGates.AutoSize = true;
            this.lblGates.Location = new System.Drawing.Point(315, 530);
            this.lblGates.Text = "Gates";
            this.lblGates.Visible = false;
            this.lblGates.Name = "lblGates";
            this.lblGates.TabIndex = 292;
            // 
            // cbGates
            // 
            this.cbGates.Location = new System.Drawing.Point(315, 548);
            this.cbGates.Size = new System.Drawing.Size(300, 21);
            this.cbGates.FormattingEnabled = true;
            this.cbGates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGates.Name = "cbGates";
            this.cbGates.TabIndex = 293;
            this.cbGates.SelectedIndexChanged += new System.EventHandler(this.cbGates_SelectedIndexChanged);
            // 
            // Form7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 625);
            this.Controls.Add(this.txtIcao);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblQuerryAirports);
            this.Controls.Add(this.cbAirports);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSkyVector);
            this.Controls.Add(this.btnFltPlan);
            this.Controls.Add(this.btnFlightAware);
            this.Controls.Add(this.btnSimBrief);
            this.Controls.Add(this.btnGoogleEarth);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblRw1);
            this.Controls.Add(this.lblRw2);
            this.Controls.Add(this.lblRw3);
            this.Controls.Add(this.lblRw4);
            this.Controls.Add(this.lblRw5);
            this.Controls.Add(this.lblRw6);
            this.Controls.Add(this.lblRw7);
            this.Controls.Add(this.lblRw8);
            this.Controls.Add(this.lblRw9);
            this.Controls.Add(this.lblRw10);
            this.Controls.Add(this.lblRw11);
            this.Controls.Add(this.lblRw12);
            this.Controls.Add(this.lblRw13);
            this.Controls.Add(this.lblRw14);
            this.Controls.Add(this.lblRw15);
            this.Controls.Add(this.lblRw16);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lblRwLen1);
            this.Controls.Add(this.lblRwLen2);
            this.Controls.Add(this.lblRwLen3);
            this.Controls.Add(this.lblRwLen4);
            this.Controls.Add(this.lblRwLen5);
            this.Controls.Add(this.lblRwLen6);
            this.Controls.Add(this.lblRwLen7);
            this.Controls.Add(this.lblRwLen8);
            this.Controls.Add(this.lblRwLen9);
            this.Controls.Add(this.lblRwLen10);
            this.Controls.Add(this.lblRwLen11);
            this.Controls.Add(this.lblRwLen12);
            this.Controls.Add(this.lblRwLen13);
            this.Controls.Add(this.lblRwLen14);
            this.Controls.Add(this.lblRwLen15);
            this.Controls.Add(this.lblRwLen16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblSurface1);
            this.Controls.Add(this.lblSurface2);
            this.Controls.Add(this.lblSurface3);
            this.Controls.Add(this.lblSurface4);
            this.Controls.Add(this.lblSurface5);
            this.Controls.Add(this.lblSurface6);
            this.Controls.Add(this.lblSurface7);
            this.Controls.Add(this.lblSurface8);
            this.Controls.Add(this.lblSurface9);
            this.Controls.Add(this.lblSurface10);
            this.Controls.Add(this.lblSurface11);
            this.Controls.Add(this.lblSurface12);
            this.Controls.Add(this.lblSurface13);
            this.Controls.Add(this.lblSurface14);
            this.Controls.Add(this.lblSurface15);
            this.Controls.Add(this.lblSurface16);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblHdg1);
            this.Controls.Add(this.lblHdg2);
            this.Controls.Add(this.lblHdg3);
            this.Controls.Add(this.lblHdg4);
            this.Controls.Add(this.lblHdg5);
            this.Controls.Add(this.lblHdg6);
            this.Controls.Add(this.lblHdg7);
            this.Controls.Add(this.lblHdg8);
            this.Controls.Add(this.lblHdg9);
            this.Controls.Add(this.lblHdg10);
            this.Controls.Add(this.lblHdg11);
            this.Controls.Add(this.lblHdg12);
            this.Controls.Add(this.lblHdg13);
            this.Controls.Add(this.lblHdg14);
            this.Controls.Add(this.lblHdg15);
            this.Controls.Add(this.lblHdg16);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lblilsf1);
            this.Controls.Add(this.lblilsf2);
            this.Controls.Add(this.lblilsf3);
            this.Controls.Add(this.lblilsf4);
            this.Controls.Add(this.lblilsf5);
            this.Controls.Add(this.lblilsf6);
            this.Controls.Add(this.lblilsf7);
            this.Controls.Add(this.lblilsf8);
            this.Controls.Add(this.lblilsf9);
            this.Controls.Add(this.lblilsf10);
            this.Controls.Add(this.lblilsf11);
            this.Controls.Add(this.lblilsf12);
            this.Controls.Add(this.lblilsf13);
            this.Controls.Add(this.lblilsf14);
            this.Controls.Add(this.lblilsf15);
            this.Controls.Add(this.lblilsf16);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.lblilsId1);
            this.Controls.Add(this.lblilsId2);
            this.Controls.Add(this.lblilsId3);
            this.Controls.Add(this.lblilsId4);
            this.Controls.Add(this.lblilsId5);
            this.Controls.Add(this.lblilsId6);
            this.Controls.Add(this.lblilsId7);
            this.Controls.Add(this.lblilsId8);
            this.Controls.Add(this.lblilsId9);
            this.Controls.Add(this.lblilsId10);
            this.Controls.Add(this.lblilsId11);
            this.Controls.Add(this.lblilsId12);
            this.Controls.Add(this.lblilsId13);
            this.Controls.Add(this.lblilsId14);
            this.Controls.Add(this.lblilsId15);
            this.Controls.Add(this.lblilsId16);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lblGls1);
            this.Controls.Add(this.lblGls2);
            this.Controls.Add(this.lblGls3);
            this.Controls.Add(this.lblGls4);
            this.Controls.Add(this.lblGls5);
            this.Controls.Add(this.lblGls6);
            this.Controls.Add(this.lblGls7);
            this.Controls.Add(this.lblGls8);
            this.Controls.Add(this.lblGls9);
            this.Controls.Add(this.lblGls10);
            this.Controls.Add(this.lblGls11);
            this.Controls.Add(this.lblGls12);
            this.Controls.Add(this.lblGls13);
            this.Controls.Add(this.lblGls14);
            this.Controls.Add(this.lblGls15);
            this.Controls.Add(this.lblGls16);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.lblVasi1);
            this.Controls.Add(this.lblVasi2);
            this.Controls.Add(this.lblVasi3);
            this.Controls.Add(this.lblVasi4);
            this.Controls.Add(this.lblVasi5);
            this.Controls.Add(this.lblVasi6);
            this.Controls.Add(this.lblVasi7);
            this.Controls.Add(this.lblVasi8);
            this.Controls.Add(this.lblVasi9);
            this.Controls.Add(this.lblVasi10);
            this.Controls.Add(this.lblVasi11);
            this.Controls.Add(this.lblVasi12);
            this.Controls.Add(this.lblVasi13);
            this.Controls.Add(this.lblVasi14);
            this.Controls.Add(this.lblVasi15);
            this.Controls.Add(this.lblVasi16);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lblStro1);
            this.Controls.Add(this.lblStro2);
            this.Controls.Add(this.lblStro3);
            this.Controls.Add(this.lblStro4);
            this.Controls.Add(this.lblStro5);
            this.Controls.Add(this.lblStro6);
            this.Controls.Add(this.lblStro7);
            this.Controls.Add(this.lblStro8);
            this.Controls.Add(this.lblStro9);
            this.Controls.Add(this.lblStro10);
            this.Controls.Add(this.lblStro11);
            this.Controls.Add(this.lblStro12);
            this.Controls.Add(this.lblStro13);
            this.Controls.Add(this.lblStro14);
            this.Controls.Add(this.lblStro15);
            this.Controls.Add(this.lblStro16);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lblRwW1);
            this.Controls.Add(this.lblRwW2);
            this.Controls.Add(this.lblRwW3);
            this.Controls.Add(this.lblRwW4);
            this.Controls.Add(this.lblRwW5);
            this.Controls.Add(this.lblRwW6);
            this.Controls.Add(this.lblRwW7);
            this.Controls.Add(this.lblRwW8);
            this.Controls.Add(this.lblRwW9);
            this.Controls.Add(this.lblRwW10);
            this.Controls.Add(this.lblRwW11);
            this.Controls.Add(this.lblRwW12);
            this.Controls.Add(this.lblRwW13);
            this.Controls.Add(this.lblRwW14);
            this.Controls.Add(this.lblRwW15);
            this.Controls.Add(this.lblRwW16);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.lblElev1);
            this.Controls.Add(this.lblElev2);
            this.Controls.Add(this.lblElev3);
            this.Controls.Add(this.lblElev4);
            this.Controls.Add(this.lblElev5);
            this.Controls.Add(this.lblElev6);
            this.Controls.Add(this.lblElev7);
            this.Controls.Add(this.lblElev8);
            this.Controls.Add(this.lblElev9);
            this.Controls.Add(this.lblElev10);
            this.Controls.Add(this.lblElev11);
            this.Controls.Add(this.lblElev12);
            this.Controls.Add(this.lblElev13);
            this.Controls.Add(this.lblElev14);
            this.Controls.Add(this.lblElev15);
            this.Controls.Add(this.lblElev16);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.lblAtis);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.lblGround);
            this.Controls.Add(this.lblGround2);
            this.Controls.Add(this.lblGround3);
            this.Controls.Add(this.lblGround4);
            this.Controls.Add(this.lblGround5);
            this.Controls.Add(this.lblGround6);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.lblTower);
            this.Controls.Add(this.lblTower2);
            this.Controls.Add(this.lblTower3);
            this.Controls.Add(this.lblTower4);
            this.Controls.Add(this.lblTower5);
            this.Controls.Add(this.lblTower6);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.lblApproach);
            this.Controls.Add(this.lblApproach2);
            this.Controls.Add(this.lblApproach3);
            this.Controls.Add(this.lblApproach4);
            this.Controls.Add(this.lblApproach5);
            this.Controls.Add(this.lblApproach6);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.lblDeparture);
            this.Controls.Add(this.lblDeparture2);
            this.Controls.Add(this.lblDeparture3);
            this.Controls.Add(this.lblDeparture4);
            this.Controls.Add(this.lblDeparture5);
            this.Controls.Add(this.lblDeparture6);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.lblClearance);
            this.Controls.Add(this.lblClearance2);
            this.Controls.Add(this.lblClearance3);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.lblClearTax);
            this.Controls.Add(this.lblClearTax2);
            this.Controls.Add(this.lblClearTax3);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.lblCentre);
            this.Controls.Add(this.lblCentre2);
            this.Controls.Add(this.lblCentre3);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.lblUnicom);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtDis);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.txtAlt);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.txtSpd);
            this.Controls.Add(this.lblGates);
            this.Controls.Add(this.cbGates);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.richMetar);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label54);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "Form7";
            this.Text = "Airport Info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Form7_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

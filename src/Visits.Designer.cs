namespace NorlaNix
{
    partial class Visits
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Visits));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCdepvisit5 = new System.Windows.Forms.Label();
            this.lblCdepvisit4 = new System.Windows.Forms.Label();
            this.lblCdepvisit3 = new System.Windows.Forms.Label();
            this.lblCdepvisit2 = new System.Windows.Forms.Label();
            this.lblCdepvisit1 = new System.Windows.Forms.Label();
            this.lblCdep1 = new System.Windows.Forms.Label();
            this.lblCdep2 = new System.Windows.Forms.Label();
            this.lblCdep3 = new System.Windows.Forms.Label();
            this.lblCdep4 = new System.Windows.Forms.Label();
            this.lblCdep5 = new System.Windows.Forms.Label();
            this.lblDep5 = new System.Windows.Forms.Label();
            this.lblDep4 = new System.Windows.Forms.Label();
            this.lblDep3 = new System.Windows.Forms.Label();
            this.lblDep2 = new System.Windows.Forms.Label();
            this.lblDep1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblAdepvisit5 = new System.Windows.Forms.Label();
            this.lblAdepvisit4 = new System.Windows.Forms.Label();
            this.lblAdepvisit3 = new System.Windows.Forms.Label();
            this.lblAdepvisit2 = new System.Windows.Forms.Label();
            this.lblAdepvisit1 = new System.Windows.Forms.Label();
            this.lblAdep1 = new System.Windows.Forms.Label();
            this.lblAdep2 = new System.Windows.Forms.Label();
            this.lblAdep3 = new System.Windows.Forms.Label();
            this.lblAdep4 = new System.Windows.Forms.Label();
            this.lblAdep5 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblAdesvisit5 = new System.Windows.Forms.Label();
            this.lblAdesvisit4 = new System.Windows.Forms.Label();
            this.lblAdesvisit3 = new System.Windows.Forms.Label();
            this.lblAdesvisit2 = new System.Windows.Forms.Label();
            this.lblAdesvisit1 = new System.Windows.Forms.Label();
            this.lblAdes1 = new System.Windows.Forms.Label();
            this.lblAdes2 = new System.Windows.Forms.Label();
            this.lblAdes3 = new System.Windows.Forms.Label();
            this.lblAdes4 = new System.Windows.Forms.Label();
            this.lblAdes5 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblCydepvisit5 = new System.Windows.Forms.Label();
            this.lblCydepvisit4 = new System.Windows.Forms.Label();
            this.lblCydepvisit3 = new System.Windows.Forms.Label();
            this.lblCydepvisit2 = new System.Windows.Forms.Label();
            this.lblCydepvisit1 = new System.Windows.Forms.Label();
            this.lblCydep1 = new System.Windows.Forms.Label();
            this.lblCydep2 = new System.Windows.Forms.Label();
            this.lblCydep3 = new System.Windows.Forms.Label();
            this.lblCydep4 = new System.Windows.Forms.Label();
            this.lblCydep5 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblCydepvisit55 = new System.Windows.Forms.Label();
            this.lblCydepvisit44 = new System.Windows.Forms.Label();
            this.lblCydepvisit33 = new System.Windows.Forms.Label();
            this.lblCydepvisit22 = new System.Windows.Forms.Label();
            this.lblCydepvisit11 = new System.Windows.Forms.Label();
            this.lblCydesvisit55 = new System.Windows.Forms.Label();
            this.lblCydesvisit44 = new System.Windows.Forms.Label();
            this.lblCydesvisit33 = new System.Windows.Forms.Label();
            this.lblCydesvisit22 = new System.Windows.Forms.Label();
            this.lblCydesvisit11 = new System.Windows.Forms.Label();
            this.lblCydesvisit5 = new System.Windows.Forms.Label();
            this.lblCydesvisit4 = new System.Windows.Forms.Label();
            this.lblCydesvisit3 = new System.Windows.Forms.Label();
            this.lblCydesvisit2 = new System.Windows.Forms.Label();
            this.lblCydesvisit1 = new System.Windows.Forms.Label();
            this.lblCydes1 = new System.Windows.Forms.Label();
            this.lblCydes2 = new System.Windows.Forms.Label();
            this.lblCydes3 = new System.Windows.Forms.Label();
            this.lblCydes4 = new System.Windows.Forms.Label();
            this.lblCydes5 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCdesvisit5 = new System.Windows.Forms.Label();
            this.lblCdesvisit4 = new System.Windows.Forms.Label();
            this.lblCdesvisit3 = new System.Windows.Forms.Label();
            this.lblCdesvisit2 = new System.Windows.Forms.Label();
            this.lblCdesvisit1 = new System.Windows.Forms.Label();
            this.lblCdes1 = new System.Windows.Forms.Label();
            this.lblCdes2 = new System.Windows.Forms.Label();
            this.lblCdes3 = new System.Windows.Forms.Label();
            this.lblCdes4 = new System.Windows.Forms.Label();
            this.lblCdes5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAdesC5 = new System.Windows.Forms.Label();
            this.lblAdesC4 = new System.Windows.Forms.Label();
            this.lblAdesC3 = new System.Windows.Forms.Label();
            this.lblAdesC2 = new System.Windows.Forms.Label();
            this.lblAdesC1 = new System.Windows.Forms.Label();
            this.lblAdesN5 = new System.Windows.Forms.Label();
            this.lblAdesN4 = new System.Windows.Forms.Label();
            this.lblAdesN3 = new System.Windows.Forms.Label();
            this.lblAdesN2 = new System.Windows.Forms.Label();
            this.lblAdesN1 = new System.Windows.Forms.Label();
            this.lblAdepC5 = new System.Windows.Forms.Label();
            this.lblAdepC4 = new System.Windows.Forms.Label();
            this.lblAdepC3 = new System.Windows.Forms.Label();
            this.lblAdepC2 = new System.Windows.Forms.Label();
            this.lblAdepC1 = new System.Windows.Forms.Label();
            this.lblAdepN5 = new System.Windows.Forms.Label();
            this.lblAdepN4 = new System.Windows.Forms.Label();
            this.lblAdepN3 = new System.Windows.Forms.Label();
            this.lblAdepN2 = new System.Windows.Forms.Label();
            this.lblAdepN1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.lblCountryDep = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblCountryDes = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblAircraft = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblArrivelA = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.lblDepartA = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lblStall = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.lblOverspeed = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lblBounce = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lblPayload = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.lblTaxihour = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblDistance = new System.Windows.Forms.Label();
            this.lblLandings = new System.Windows.Forms.Label();
            this.lblHours = new System.Windows.Forms.Label();
            this.lblFuel = new System.Windows.Forms.Label();
            this.lblBurn = new System.Windows.Forms.Label();
            this.lblLand = new System.Windows.Forms.Label();
            this.lblHour = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.lblCityDes = new System.Windows.Forms.Label();
            this.lblCityDep = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblBurnAv = new System.Windows.Forms.Label();
            this.lblHourAv = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblPayloadAv = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblDistanceAv = new System.Windows.Forms.Label();
            this.cbCountryDep = new System.Windows.Forms.ComboBox();
            this.cbCountryDes = new System.Windows.Forms.ComboBox();
            this.cbCityDep = new System.Windows.Forms.ComboBox();
            this.cbAirportDep = new System.Windows.Forms.ComboBox();
            this.cbCityDes = new System.Windows.Forms.ComboBox();
            this.cbAirportDes = new System.Windows.Forms.ComboBox();
            this.cbNotVisitDep = new System.Windows.Forms.ComboBox();
            this.cbNotVisitDes = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblPerformance = new System.Windows.Forms.Label();
            this.lblPerfor = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblPrevious = new System.Windows.Forms.Label();
            this.txtPrevious = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtFocus = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbCountryDep);
            this.groupBox1.Controls.Add(this.lblDep1);
            this.groupBox1.Controls.Add(this.lblCdep1);
            this.groupBox1.Controls.Add(this.lblCdepvisit1);
            this.groupBox1.Controls.Add(this.lblDep2);
            this.groupBox1.Controls.Add(this.lblCdep2);
            this.groupBox1.Controls.Add(this.lblCdepvisit2);
            this.groupBox1.Controls.Add(this.lblDep3);
            this.groupBox1.Controls.Add(this.lblCdep3);
            this.groupBox1.Controls.Add(this.lblCdepvisit3);
            this.groupBox1.Controls.Add(this.lblDep4);
            this.groupBox1.Controls.Add(this.lblCdep4);
            this.groupBox1.Controls.Add(this.lblCdepvisit4);
            this.groupBox1.Controls.Add(this.lblDep5);
            this.groupBox1.Controls.Add(this.lblCdep5);
            this.groupBox1.Controls.Add(this.lblCdepvisit5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbCountryDes);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblCdes1);
            this.groupBox1.Controls.Add(this.lblCdesvisit1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.lblCdes2);
            this.groupBox1.Controls.Add(this.lblCdesvisit2);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.lblCdes3);
            this.groupBox1.Controls.Add(this.lblCdesvisit3);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.lblCdes4);
            this.groupBox1.Controls.Add(this.lblCdesvisit4);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.lblCdes5);
            this.groupBox1.Controls.Add(this.lblCdesvisit5);
            this.groupBox1.Location = new System.Drawing.Point(500, 12);
            this.groupBox1.Size = new System.Drawing.Size(490, 160);
            this.groupBox1.Text = "Countries";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // lblCdepvisit5
            // 
            this.lblCdepvisit5.Location = new System.Drawing.Point(193, 134);
            this.lblCdepvisit5.Size = new System.Drawing.Size(50, 15);
            this.lblCdepvisit5.Text = "";
            this.lblCdepvisit5.Name = "lblCdepvisit5";
            this.lblCdepvisit5.TabIndex = 1;
            // 
            // lblCdepvisit4
            // 
            this.lblCdepvisit4.Location = new System.Drawing.Point(193, 116);
            this.lblCdepvisit4.Size = new System.Drawing.Size(50, 15);
            this.lblCdepvisit4.Text = "";
            this.lblCdepvisit4.Name = "lblCdepvisit4";
            this.lblCdepvisit4.TabIndex = 2;
            // 
            // lblCdepvisit3
            // 
            this.lblCdepvisit3.Location = new System.Drawing.Point(193, 98);
            this.lblCdepvisit3.Size = new System.Drawing.Size(50, 15);
            this.lblCdepvisit3.Text = "";
            this.lblCdepvisit3.Name = "lblCdepvisit3";
            this.lblCdepvisit3.TabIndex = 3;
            // 
            // lblCdepvisit2
            // 
            this.lblCdepvisit2.Location = new System.Drawing.Point(193, 80);
            this.lblCdepvisit2.Size = new System.Drawing.Size(50, 15);
            this.lblCdepvisit2.Text = "";
            this.lblCdepvisit2.Name = "lblCdepvisit2";
            this.lblCdepvisit2.TabIndex = 4;
            // 
            // lblCdepvisit1
            // 
            this.lblCdepvisit1.Location = new System.Drawing.Point(193, 62);
            this.lblCdepvisit1.Size = new System.Drawing.Size(50, 15);
            this.lblCdepvisit1.Text = "";
            this.lblCdepvisit1.Name = "lblCdepvisit1";
            this.lblCdepvisit1.TabIndex = 5;
            // 
            // lblCdep1
            // 
            this.lblCdep1.Location = new System.Drawing.Point(30, 62);
            this.lblCdep1.Size = new System.Drawing.Size(160, 15);
            this.lblCdep1.Text = "";
            this.lblCdep1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdep1.Name = "lblCdep1";
            this.lblCdep1.TabIndex = 6;
            this.lblCdep1.Click += new System.EventHandler(this.lblCdep1_Click);
            // 
            // lblCdep2
            // 
            this.lblCdep2.Location = new System.Drawing.Point(30, 80);
            this.lblCdep2.Size = new System.Drawing.Size(160, 15);
            this.lblCdep2.Text = "";
            this.lblCdep2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdep2.Name = "lblCdep2";
            this.lblCdep2.TabIndex = 7;
            this.lblCdep2.Click += new System.EventHandler(this.lblCdep2_Click);
            // 
            // lblCdep3
            // 
            this.lblCdep3.Location = new System.Drawing.Point(30, 98);
            this.lblCdep3.Size = new System.Drawing.Size(160, 15);
            this.lblCdep3.Text = "";
            this.lblCdep3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdep3.Name = "lblCdep3";
            this.lblCdep3.TabIndex = 8;
            this.lblCdep3.Click += new System.EventHandler(this.lblCdep3_Click);
            // 
            // lblCdep4
            // 
            this.lblCdep4.Location = new System.Drawing.Point(30, 116);
            this.lblCdep4.Size = new System.Drawing.Size(160, 15);
            this.lblCdep4.Text = "";
            this.lblCdep4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdep4.Name = "lblCdep4";
            this.lblCdep4.TabIndex = 9;
            this.lblCdep4.Click += new System.EventHandler(this.lblCdep4_Click);
            // 
            // lblCdep5
            // 
            this.lblCdep5.Location = new System.Drawing.Point(30, 134);
            this.lblCdep5.Size = new System.Drawing.Size(160, 15);
            this.lblCdep5.Text = "";
            this.lblCdep5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdep5.Name = "lblCdep5";
            this.lblCdep5.TabIndex = 10;
            this.lblCdep5.Click += new System.EventHandler(this.lblCdep5_Click);
            // 
            // lblDep5
            // 
            this.lblDep5.Location = new System.Drawing.Point(8, 134);
            this.lblDep5.Size = new System.Drawing.Size(20, 15);
            this.lblDep5.Text = "5.";
            this.lblDep5.Name = "lblDep5";
            this.lblDep5.TabIndex = 11;
            // 
            // lblDep4
            // 
            this.lblDep4.Location = new System.Drawing.Point(8, 116);
            this.lblDep4.Size = new System.Drawing.Size(20, 15);
            this.lblDep4.Text = "4.";
            this.lblDep4.Name = "lblDep4";
            this.lblDep4.TabIndex = 12;
            this.lblDep4.Click += new System.EventHandler(this.lblDep4_Click);
            // 
            // lblDep3
            // 
            this.lblDep3.Location = new System.Drawing.Point(8, 98);
            this.lblDep3.Size = new System.Drawing.Size(20, 15);
            this.lblDep3.Text = "3.";
            this.lblDep3.Name = "lblDep3";
            this.lblDep3.TabIndex = 13;
            // 
            // lblDep2
            // 
            this.lblDep2.Location = new System.Drawing.Point(8, 80);
            this.lblDep2.Size = new System.Drawing.Size(20, 15);
            this.lblDep2.Text = "2.";
            this.lblDep2.Name = "lblDep2";
            this.lblDep2.TabIndex = 14;
            // 
            // lblDep1
            // 
            this.lblDep1.Location = new System.Drawing.Point(8, 62);
            this.lblDep1.Size = new System.Drawing.Size(20, 15);
            this.lblDep1.Text = "1.";
            this.lblDep1.Name = "lblDep1";
            this.lblDep1.TabIndex = 15;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cbCityDep);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.lblCydep1);
            this.groupBox2.Controls.Add(this.lblCydepvisit11);
            this.groupBox2.Controls.Add(this.lblCydepvisit1);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.lblCydep2);
            this.groupBox2.Controls.Add(this.lblCydepvisit22);
            this.groupBox2.Controls.Add(this.lblCydepvisit2);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.lblCydep3);
            this.groupBox2.Controls.Add(this.lblCydepvisit33);
            this.groupBox2.Controls.Add(this.lblCydepvisit3);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.lblCydep4);
            this.groupBox2.Controls.Add(this.lblCydepvisit44);
            this.groupBox2.Controls.Add(this.lblCydepvisit4);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.lblCydep5);
            this.groupBox2.Controls.Add(this.lblCydepvisit55);
            this.groupBox2.Controls.Add(this.lblCydepvisit5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbCityDes);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.lblCydes1);
            this.groupBox2.Controls.Add(this.lblCydesvisit11);
            this.groupBox2.Controls.Add(this.lblCydesvisit1);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.lblCydes2);
            this.groupBox2.Controls.Add(this.lblCydesvisit22);
            this.groupBox2.Controls.Add(this.lblCydesvisit2);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.lblCydes3);
            this.groupBox2.Controls.Add(this.lblCydesvisit33);
            this.groupBox2.Controls.Add(this.lblCydesvisit3);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.lblCydes4);
            this.groupBox2.Controls.Add(this.lblCydesvisit44);
            this.groupBox2.Controls.Add(this.lblCydesvisit4);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.lblCydes5);
            this.groupBox2.Controls.Add(this.lblCydesvisit55);
            this.groupBox2.Controls.Add(this.lblCydesvisit5);
            this.groupBox2.Location = new System.Drawing.Point(500, 180);
            this.groupBox2.Size = new System.Drawing.Size(490, 160);
            this.groupBox2.Text = "Cities";
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 16;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbAirportDep);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.lblAdep1);
            this.groupBox3.Controls.Add(this.lblAdepvisit1);
            this.groupBox3.Controls.Add(this.lblAdepN1);
            this.groupBox3.Controls.Add(this.lblAdepC1);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.lblAdep2);
            this.groupBox3.Controls.Add(this.lblAdepvisit2);
            this.groupBox3.Controls.Add(this.lblAdepN2);
            this.groupBox3.Controls.Add(this.lblAdepC2);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.lblAdep3);
            this.groupBox3.Controls.Add(this.lblAdepvisit3);
            this.groupBox3.Controls.Add(this.lblAdepN3);
            this.groupBox3.Controls.Add(this.lblAdepC3);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.lblAdep4);
            this.groupBox3.Controls.Add(this.lblAdepvisit4);
            this.groupBox3.Controls.Add(this.lblAdepN4);
            this.groupBox3.Controls.Add(this.lblAdepC4);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.lblAdep5);
            this.groupBox3.Controls.Add(this.lblAdepvisit5);
            this.groupBox3.Controls.Add(this.lblAdepN5);
            this.groupBox3.Controls.Add(this.lblAdepC5);
            this.groupBox3.Location = new System.Drawing.Point(12, 400);
            this.groupBox3.Size = new System.Drawing.Size(978, 150);
            this.groupBox3.Text = "Airports Departure";
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 17;
            // 
            // lblAdepvisit5
            // 
            this.lblAdepvisit5.Location = new System.Drawing.Point(85, 118);
            this.lblAdepvisit5.Size = new System.Drawing.Size(40, 15);
            this.lblAdepvisit5.Text = "";
            this.lblAdepvisit5.Name = "lblAdepvisit5";
            this.lblAdepvisit5.TabIndex = 18;
            // 
            // lblAdepvisit4
            // 
            this.lblAdepvisit4.Location = new System.Drawing.Point(85, 100);
            this.lblAdepvisit4.Size = new System.Drawing.Size(40, 15);
            this.lblAdepvisit4.Text = "";
            this.lblAdepvisit4.Name = "lblAdepvisit4";
            this.lblAdepvisit4.TabIndex = 19;
            // 
            // lblAdepvisit3
            // 
            this.lblAdepvisit3.Location = new System.Drawing.Point(85, 82);
            this.lblAdepvisit3.Size = new System.Drawing.Size(40, 15);
            this.lblAdepvisit3.Text = "";
            this.lblAdepvisit3.Name = "lblAdepvisit3";
            this.lblAdepvisit3.TabIndex = 20;
            // 
            // lblAdepvisit2
            // 
            this.lblAdepvisit2.Location = new System.Drawing.Point(85, 64);
            this.lblAdepvisit2.Size = new System.Drawing.Size(40, 15);
            this.lblAdepvisit2.Text = "";
            this.lblAdepvisit2.Name = "lblAdepvisit2";
            this.lblAdepvisit2.TabIndex = 21;
            // 
            // lblAdepvisit1
            // 
            this.lblAdepvisit1.Location = new System.Drawing.Point(85, 46);
            this.lblAdepvisit1.Size = new System.Drawing.Size(40, 15);
            this.lblAdepvisit1.Text = "";
            this.lblAdepvisit1.Name = "lblAdepvisit1";
            this.lblAdepvisit1.TabIndex = 22;
            // 
            // lblAdep1
            // 
            this.lblAdep1.Location = new System.Drawing.Point(30, 46);
            this.lblAdep1.Size = new System.Drawing.Size(50, 15);
            this.lblAdep1.Text = "";
            this.lblAdep1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdep1.Name = "lblAdep1";
            this.lblAdep1.TabIndex = 23;
            this.lblAdep1.Click += new System.EventHandler(this.lblAdep1_Click);
            // 
            // lblAdep2
            // 
            this.lblAdep2.Location = new System.Drawing.Point(30, 64);
            this.lblAdep2.Size = new System.Drawing.Size(50, 15);
            this.lblAdep2.Text = "";
            this.lblAdep2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdep2.Name = "lblAdep2";
            this.lblAdep2.TabIndex = 24;
            this.lblAdep2.Click += new System.EventHandler(this.lblAdep2_Click);
            // 
            // lblAdep3
            // 
            this.lblAdep3.Location = new System.Drawing.Point(30, 82);
            this.lblAdep3.Size = new System.Drawing.Size(50, 15);
            this.lblAdep3.Text = "";
            this.lblAdep3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdep3.Name = "lblAdep3";
            this.lblAdep3.TabIndex = 25;
            this.lblAdep3.Click += new System.EventHandler(this.lblAdep3_Click);
            // 
            // lblAdep4
            // 
            this.lblAdep4.Location = new System.Drawing.Point(30, 100);
            this.lblAdep4.Size = new System.Drawing.Size(50, 15);
            this.lblAdep4.Text = "";
            this.lblAdep4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdep4.Name = "lblAdep4";
            this.lblAdep4.TabIndex = 26;
            this.lblAdep4.Click += new System.EventHandler(this.lblAdep4_Click);
            // 
            // lblAdep5
            // 
            this.lblAdep5.Location = new System.Drawing.Point(30, 118);
            this.lblAdep5.Size = new System.Drawing.Size(50, 15);
            this.lblAdep5.Text = "";
            this.lblAdep5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdep5.Name = "lblAdep5";
            this.lblAdep5.TabIndex = 27;
            this.lblAdep5.Click += new System.EventHandler(this.lblAdep5_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 46);
            this.label26.Size = new System.Drawing.Size(20, 15);
            this.label26.Text = "1.";
            this.label26.Name = "label26";
            this.label26.TabIndex = 28;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 64);
            this.label27.Size = new System.Drawing.Size(20, 15);
            this.label27.Text = "2.";
            this.label27.Name = "label27";
            this.label27.TabIndex = 29;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 82);
            this.label28.Size = new System.Drawing.Size(20, 15);
            this.label28.Text = "3.";
            this.label28.Name = "label28";
            this.label28.TabIndex = 30;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 100);
            this.label29.Size = new System.Drawing.Size(20, 15);
            this.label29.Text = "4.";
            this.label29.Name = "label29";
            this.label29.TabIndex = 31;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 118);
            this.label30.Size = new System.Drawing.Size(20, 15);
            this.label30.Text = "5.";
            this.label30.Name = "label30";
            this.label30.TabIndex = 32;
            // 
            // lblAdesvisit5
            // 
            this.lblAdesvisit5.Location = new System.Drawing.Point(85, 118);
            this.lblAdesvisit5.Size = new System.Drawing.Size(40, 15);
            this.lblAdesvisit5.Text = "";
            this.lblAdesvisit5.Name = "lblAdesvisit5";
            this.lblAdesvisit5.TabIndex = 33;
            // 
            // lblAdesvisit4
            // 
            this.lblAdesvisit4.Location = new System.Drawing.Point(85, 100);
            this.lblAdesvisit4.Size = new System.Drawing.Size(40, 15);
            this.lblAdesvisit4.Text = "";
            this.lblAdesvisit4.Name = "lblAdesvisit4";
            this.lblAdesvisit4.TabIndex = 34;
            // 
            // lblAdesvisit3
            // 
            this.lblAdesvisit3.Location = new System.Drawing.Point(85, 82);
            this.lblAdesvisit3.Size = new System.Drawing.Size(40, 15);
            this.lblAdesvisit3.Text = "";
            this.lblAdesvisit3.Name = "lblAdesvisit3";
            this.lblAdesvisit3.TabIndex = 35;
            // 
            // lblAdesvisit2
            // 
            this.lblAdesvisit2.Location = new System.Drawing.Point(85, 64);
            this.lblAdesvisit2.Size = new System.Drawing.Size(40, 15);
            this.lblAdesvisit2.Text = "";
            this.lblAdesvisit2.Name = "lblAdesvisit2";
            this.lblAdesvisit2.TabIndex = 36;
            // 
            // lblAdesvisit1
            // 
            this.lblAdesvisit1.Location = new System.Drawing.Point(85, 46);
            this.lblAdesvisit1.Size = new System.Drawing.Size(40, 15);
            this.lblAdesvisit1.Text = "";
            this.lblAdesvisit1.Name = "lblAdesvisit1";
            this.lblAdesvisit1.TabIndex = 37;
            // 
            // lblAdes1
            // 
            this.lblAdes1.Location = new System.Drawing.Point(30, 46);
            this.lblAdes1.Size = new System.Drawing.Size(50, 15);
            this.lblAdes1.Text = "";
            this.lblAdes1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdes1.Name = "lblAdes1";
            this.lblAdes1.TabIndex = 38;
            this.lblAdes1.Click += new System.EventHandler(this.lblAdes1_Click);
            // 
            // lblAdes2
            // 
            this.lblAdes2.Location = new System.Drawing.Point(30, 64);
            this.lblAdes2.Size = new System.Drawing.Size(50, 15);
            this.lblAdes2.Text = "";
            this.lblAdes2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdes2.Name = "lblAdes2";
            this.lblAdes2.TabIndex = 39;
            this.lblAdes2.Click += new System.EventHandler(this.lblAdes2_Click);
            // 
            // lblAdes3
            // 
            this.lblAdes3.Location = new System.Drawing.Point(30, 82);
            this.lblAdes3.Size = new System.Drawing.Size(50, 15);
            this.lblAdes3.Text = "";
            this.lblAdes3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdes3.Name = "lblAdes3";
            this.lblAdes3.TabIndex = 40;
            this.lblAdes3.Click += new System.EventHandler(this.lblAdes3_Click);
            // 
            // lblAdes4
            // 
            this.lblAdes4.Location = new System.Drawing.Point(30, 100);
            this.lblAdes4.Size = new System.Drawing.Size(50, 15);
            this.lblAdes4.Text = "";
            this.lblAdes4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdes4.Name = "lblAdes4";
            this.lblAdes4.TabIndex = 41;
            this.lblAdes4.Click += new System.EventHandler(this.lblAdes4_Click);
            // 
            // lblAdes5
            // 
            this.lblAdes5.Location = new System.Drawing.Point(30, 118);
            this.lblAdes5.Size = new System.Drawing.Size(50, 15);
            this.lblAdes5.Text = "";
            this.lblAdes5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdes5.Name = "lblAdes5";
            this.lblAdes5.TabIndex = 42;
            this.lblAdes5.Click += new System.EventHandler(this.lblAdes5_Click);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 46);
            this.label31.Size = new System.Drawing.Size(20, 15);
            this.label31.Text = "1.";
            this.label31.Name = "label31";
            this.label31.TabIndex = 43;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 64);
            this.label32.Size = new System.Drawing.Size(20, 15);
            this.label32.Text = "2.";
            this.label32.Name = "label32";
            this.label32.TabIndex = 44;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 82);
            this.label33.Size = new System.Drawing.Size(20, 15);
            this.label33.Text = "3.";
            this.label33.Name = "label33";
            this.label33.TabIndex = 45;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 100);
            this.label34.Size = new System.Drawing.Size(20, 15);
            this.label34.Text = "4.";
            this.label34.Name = "label34";
            this.label34.TabIndex = 46;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 118);
            this.label35.Size = new System.Drawing.Size(20, 15);
            this.label35.Text = "5.";
            this.label35.Name = "label35";
            this.label35.TabIndex = 47;
            // 
            // lblCydepvisit5
            // 
            this.lblCydepvisit5.Location = new System.Drawing.Point(214, 134);
            this.lblCydepvisit5.Size = new System.Drawing.Size(28, 15);
            this.lblCydepvisit5.Text = "";
            this.lblCydepvisit5.Name = "lblCydepvisit5";
            this.lblCydepvisit5.TabIndex = 48;
            // 
            // lblCydepvisit4
            // 
            this.lblCydepvisit4.Location = new System.Drawing.Point(214, 116);
            this.lblCydepvisit4.Size = new System.Drawing.Size(28, 15);
            this.lblCydepvisit4.Text = "";
            this.lblCydepvisit4.Name = "lblCydepvisit4";
            this.lblCydepvisit4.TabIndex = 49;
            // 
            // lblCydepvisit3
            // 
            this.lblCydepvisit3.Location = new System.Drawing.Point(214, 98);
            this.lblCydepvisit3.Size = new System.Drawing.Size(28, 15);
            this.lblCydepvisit3.Text = "";
            this.lblCydepvisit3.Name = "lblCydepvisit3";
            this.lblCydepvisit3.TabIndex = 50;
            // 
            // lblCydepvisit2
            // 
            this.lblCydepvisit2.Location = new System.Drawing.Point(214, 80);
            this.lblCydepvisit2.Size = new System.Drawing.Size(28, 15);
            this.lblCydepvisit2.Text = "";
            this.lblCydepvisit2.Name = "lblCydepvisit2";
            this.lblCydepvisit2.TabIndex = 51;
            // 
            // lblCydepvisit1
            // 
            this.lblCydepvisit1.Location = new System.Drawing.Point(214, 62);
            this.lblCydepvisit1.Size = new System.Drawing.Size(28, 15);
            this.lblCydepvisit1.Text = "";
            this.lblCydepvisit1.Name = "lblCydepvisit1";
            this.lblCydepvisit1.TabIndex = 52;
            // 
            // lblCydep1
            // 
            this.lblCydep1.Location = new System.Drawing.Point(30, 62);
            this.lblCydep1.Size = new System.Drawing.Size(100, 15);
            this.lblCydep1.Text = "";
            this.lblCydep1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydep1.Name = "lblCydep1";
            this.lblCydep1.TabIndex = 53;
            this.lblCydep1.Click += new System.EventHandler(this.lblCydep1_Click);
            // 
            // lblCydep2
            // 
            this.lblCydep2.Location = new System.Drawing.Point(30, 80);
            this.lblCydep2.Size = new System.Drawing.Size(100, 15);
            this.lblCydep2.Text = "";
            this.lblCydep2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydep2.Name = "lblCydep2";
            this.lblCydep2.TabIndex = 54;
            this.lblCydep2.Click += new System.EventHandler(this.lblCydep2_Click);
            // 
            // lblCydep3
            // 
            this.lblCydep3.Location = new System.Drawing.Point(30, 98);
            this.lblCydep3.Size = new System.Drawing.Size(100, 15);
            this.lblCydep3.Text = "";
            this.lblCydep3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydep3.Name = "lblCydep3";
            this.lblCydep3.TabIndex = 55;
            this.lblCydep3.Click += new System.EventHandler(this.lblCydep3_Click);
            // 
            // lblCydep4
            // 
            this.lblCydep4.Location = new System.Drawing.Point(30, 116);
            this.lblCydep4.Size = new System.Drawing.Size(100, 15);
            this.lblCydep4.Text = "";
            this.lblCydep4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydep4.Name = "lblCydep4";
            this.lblCydep4.TabIndex = 56;
            this.lblCydep4.Click += new System.EventHandler(this.lblCydep4_Click);
            // 
            // lblCydep5
            // 
            this.lblCydep5.Location = new System.Drawing.Point(30, 134);
            this.lblCydep5.Size = new System.Drawing.Size(100, 15);
            this.lblCydep5.Text = "";
            this.lblCydep5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydep5.Name = "lblCydep5";
            this.lblCydep5.TabIndex = 57;
            this.lblCydep5.Click += new System.EventHandler(this.lblCydep5_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 62);
            this.label16.Size = new System.Drawing.Size(20, 15);
            this.label16.Text = "1.";
            this.label16.Name = "label16";
            this.label16.TabIndex = 58;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 80);
            this.label17.Size = new System.Drawing.Size(20, 15);
            this.label17.Text = "2.";
            this.label17.Name = "label17";
            this.label17.TabIndex = 59;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 98);
            this.label18.Size = new System.Drawing.Size(20, 15);
            this.label18.Text = "3.";
            this.label18.Name = "label18";
            this.label18.TabIndex = 60;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 116);
            this.label19.Size = new System.Drawing.Size(20, 15);
            this.label19.Text = "4.";
            this.label19.Name = "label19";
            this.label19.TabIndex = 61;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 134);
            this.label20.Size = new System.Drawing.Size(20, 15);
            this.label20.Text = "5.";
            this.label20.Name = "label20";
            this.label20.TabIndex = 62;
            // 
            // lblCydepvisit55
            // 
            this.lblCydepvisit55.Location = new System.Drawing.Point(132, 134);
            this.lblCydepvisit55.Size = new System.Drawing.Size(80, 15);
            this.lblCydepvisit55.Text = "";
            this.lblCydepvisit55.Name = "lblCydepvisit55";
            this.lblCydepvisit55.TabIndex = 63;
            // 
            // lblCydepvisit44
            // 
            this.lblCydepvisit44.Location = new System.Drawing.Point(132, 116);
            this.lblCydepvisit44.Size = new System.Drawing.Size(80, 15);
            this.lblCydepvisit44.Text = "";
            this.lblCydepvisit44.Name = "lblCydepvisit44";
            this.lblCydepvisit44.TabIndex = 64;
            // 
            // lblCydepvisit33
            // 
            this.lblCydepvisit33.Location = new System.Drawing.Point(132, 98);
            this.lblCydepvisit33.Size = new System.Drawing.Size(80, 15);
            this.lblCydepvisit33.Text = "";
            this.lblCydepvisit33.Name = "lblCydepvisit33";
            this.lblCydepvisit33.TabIndex = 65;
            // 
            // lblCydepvisit22
            // 
            this.lblCydepvisit22.Location = new System.Drawing.Point(132, 80);
            this.lblCydepvisit22.Size = new System.Drawing.Size(80, 15);
            this.lblCydepvisit22.Text = "";
            this.lblCydepvisit22.Name = "lblCydepvisit22";
            this.lblCydepvisit22.TabIndex = 66;
            // 
            // lblCydepvisit11
            // 
            this.lblCydepvisit11.Location = new System.Drawing.Point(132, 62);
            this.lblCydepvisit11.Size = new System.Drawing.Size(80, 15);
            this.lblCydepvisit11.Text = "";
            this.lblCydepvisit11.Name = "lblCydepvisit11";
            this.lblCydepvisit11.TabIndex = 67;
            // 
            // lblCydesvisit55
            // 
            this.lblCydesvisit55.Location = new System.Drawing.Point(374, 134);
            this.lblCydesvisit55.Size = new System.Drawing.Size(80, 15);
            this.lblCydesvisit55.Text = "";
            this.lblCydesvisit55.Name = "lblCydesvisit55";
            this.lblCydesvisit55.TabIndex = 68;
            // 
            // lblCydesvisit44
            // 
            this.lblCydesvisit44.Location = new System.Drawing.Point(374, 116);
            this.lblCydesvisit44.Size = new System.Drawing.Size(80, 15);
            this.lblCydesvisit44.Text = "";
            this.lblCydesvisit44.Name = "lblCydesvisit44";
            this.lblCydesvisit44.TabIndex = 69;
            // 
            // lblCydesvisit33
            // 
            this.lblCydesvisit33.Location = new System.Drawing.Point(374, 98);
            this.lblCydesvisit33.Size = new System.Drawing.Size(80, 15);
            this.lblCydesvisit33.Text = "";
            this.lblCydesvisit33.Name = "lblCydesvisit33";
            this.lblCydesvisit33.TabIndex = 70;
            // 
            // lblCydesvisit22
            // 
            this.lblCydesvisit22.Location = new System.Drawing.Point(374, 80);
            this.lblCydesvisit22.Size = new System.Drawing.Size(80, 15);
            this.lblCydesvisit22.Text = "";
            this.lblCydesvisit22.Name = "lblCydesvisit22";
            this.lblCydesvisit22.TabIndex = 71;
            // 
            // lblCydesvisit11
            // 
            this.lblCydesvisit11.Location = new System.Drawing.Point(374, 62);
            this.lblCydesvisit11.Size = new System.Drawing.Size(80, 15);
            this.lblCydesvisit11.Text = "";
            this.lblCydesvisit11.Name = "lblCydesvisit11";
            this.lblCydesvisit11.TabIndex = 72;
            // 
            // lblCydesvisit5
            // 
            this.lblCydesvisit5.Location = new System.Drawing.Point(456, 134);
            this.lblCydesvisit5.Size = new System.Drawing.Size(28, 15);
            this.lblCydesvisit5.Text = "";
            this.lblCydesvisit5.Name = "lblCydesvisit5";
            this.lblCydesvisit5.TabIndex = 73;
            // 
            // lblCydesvisit4
            // 
            this.lblCydesvisit4.Location = new System.Drawing.Point(456, 116);
            this.lblCydesvisit4.Size = new System.Drawing.Size(28, 15);
            this.lblCydesvisit4.Text = "";
            this.lblCydesvisit4.Name = "lblCydesvisit4";
            this.lblCydesvisit4.TabIndex = 74;
            // 
            // lblCydesvisit3
            // 
            this.lblCydesvisit3.Location = new System.Drawing.Point(456, 98);
            this.lblCydesvisit3.Size = new System.Drawing.Size(28, 15);
            this.lblCydesvisit3.Text = "";
            this.lblCydesvisit3.Name = "lblCydesvisit3";
            this.lblCydesvisit3.TabIndex = 75;
            // 
            // lblCydesvisit2
            // 
            this.lblCydesvisit2.Location = new System.Drawing.Point(456, 80);
            this.lblCydesvisit2.Size = new System.Drawing.Size(28, 15);
            this.lblCydesvisit2.Text = "";
            this.lblCydesvisit2.Name = "lblCydesvisit2";
            this.lblCydesvisit2.TabIndex = 76;
            // 
            // lblCydesvisit1
            // 
            this.lblCydesvisit1.Location = new System.Drawing.Point(456, 62);
            this.lblCydesvisit1.Size = new System.Drawing.Size(28, 15);
            this.lblCydesvisit1.Text = "";
            this.lblCydesvisit1.Name = "lblCydesvisit1";
            this.lblCydesvisit1.TabIndex = 77;
            // 
            // lblCydes1
            // 
            this.lblCydes1.Location = new System.Drawing.Point(272, 62);
            this.lblCydes1.Size = new System.Drawing.Size(100, 15);
            this.lblCydes1.Text = "";
            this.lblCydes1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydes1.Name = "lblCydes1";
            this.lblCydes1.TabIndex = 78;
            this.lblCydes1.Click += new System.EventHandler(this.lblCydes1_Click);
            // 
            // lblCydes2
            // 
            this.lblCydes2.Location = new System.Drawing.Point(272, 80);
            this.lblCydes2.Size = new System.Drawing.Size(100, 15);
            this.lblCydes2.Text = "";
            this.lblCydes2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydes2.Name = "lblCydes2";
            this.lblCydes2.TabIndex = 79;
            this.lblCydes2.Click += new System.EventHandler(this.lblCydes2_Click);
            // 
            // lblCydes3
            // 
            this.lblCydes3.Location = new System.Drawing.Point(272, 98);
            this.lblCydes3.Size = new System.Drawing.Size(100, 15);
            this.lblCydes3.Text = "";
            this.lblCydes3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydes3.Name = "lblCydes3";
            this.lblCydes3.TabIndex = 80;
            this.lblCydes3.Click += new System.EventHandler(this.lblCydes3_Click);
            // 
            // lblCydes4
            // 
            this.lblCydes4.Location = new System.Drawing.Point(272, 116);
            this.lblCydes4.Size = new System.Drawing.Size(100, 15);
            this.lblCydes4.Text = "";
            this.lblCydes4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydes4.Name = "lblCydes4";
            this.lblCydes4.TabIndex = 81;
            this.lblCydes4.Click += new System.EventHandler(this.lblCydes4_Click);
            // 
            // lblCydes5
            // 
            this.lblCydes5.Location = new System.Drawing.Point(272, 134);
            this.lblCydes5.Size = new System.Drawing.Size(100, 15);
            this.lblCydes5.Text = "";
            this.lblCydes5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCydes5.Name = "lblCydes5";
            this.lblCydes5.TabIndex = 82;
            this.lblCydes5.Click += new System.EventHandler(this.lblCydes5_Click);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(250, 62);
            this.label36.Size = new System.Drawing.Size(20, 15);
            this.label36.Text = "1.";
            this.label36.Name = "label36";
            this.label36.TabIndex = 83;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(250, 80);
            this.label37.Size = new System.Drawing.Size(20, 15);
            this.label37.Text = "2.";
            this.label37.Name = "label37";
            this.label37.TabIndex = 84;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(250, 98);
            this.label38.Size = new System.Drawing.Size(20, 15);
            this.label38.Text = "3.";
            this.label38.Name = "label38";
            this.label38.TabIndex = 85;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(250, 116);
            this.label39.Size = new System.Drawing.Size(20, 15);
            this.label39.Text = "4.";
            this.label39.Name = "label39";
            this.label39.TabIndex = 86;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(250, 134);
            this.label40.Size = new System.Drawing.Size(20, 15);
            this.label40.Text = "5.";
            this.label40.Name = "label40";
            this.label40.TabIndex = 87;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(250, 18);
            this.label2.Size = new System.Drawing.Size(100, 15);
            this.label2.Text = "Destination";
            this.label2.Name = "label2";
            this.label2.TabIndex = 88;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Size = new System.Drawing.Size(100, 15);
            this.label1.Text = "Departure";
            this.label1.Name = "label1";
            this.label1.TabIndex = 89;
            // 
            // lblCdesvisit5
            // 
            this.lblCdesvisit5.Location = new System.Drawing.Point(435, 134);
            this.lblCdesvisit5.Size = new System.Drawing.Size(50, 15);
            this.lblCdesvisit5.Text = "";
            this.lblCdesvisit5.Name = "lblCdesvisit5";
            this.lblCdesvisit5.TabIndex = 90;
            // 
            // lblCdesvisit4
            // 
            this.lblCdesvisit4.Location = new System.Drawing.Point(435, 116);
            this.lblCdesvisit4.Size = new System.Drawing.Size(50, 15);
            this.lblCdesvisit4.Text = "";
            this.lblCdesvisit4.Name = "lblCdesvisit4";
            this.lblCdesvisit4.TabIndex = 91;
            // 
            // lblCdesvisit3
            // 
            this.lblCdesvisit3.Location = new System.Drawing.Point(435, 98);
            this.lblCdesvisit3.Size = new System.Drawing.Size(50, 15);
            this.lblCdesvisit3.Text = "";
            this.lblCdesvisit3.Name = "lblCdesvisit3";
            this.lblCdesvisit3.TabIndex = 92;
            // 
            // lblCdesvisit2
            // 
            this.lblCdesvisit2.Location = new System.Drawing.Point(435, 80);
            this.lblCdesvisit2.Size = new System.Drawing.Size(50, 15);
            this.lblCdesvisit2.Text = "";
            this.lblCdesvisit2.Name = "lblCdesvisit2";
            this.lblCdesvisit2.TabIndex = 93;
            // 
            // lblCdesvisit1
            // 
            this.lblCdesvisit1.Location = new System.Drawing.Point(435, 62);
            this.lblCdesvisit1.Size = new System.Drawing.Size(50, 15);
            this.lblCdesvisit1.Text = "";
            this.lblCdesvisit1.Name = "lblCdesvisit1";
            this.lblCdesvisit1.TabIndex = 94;
            // 
            // lblCdes1
            // 
            this.lblCdes1.Location = new System.Drawing.Point(272, 62);
            this.lblCdes1.Size = new System.Drawing.Size(160, 15);
            this.lblCdes1.Text = "";
            this.lblCdes1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdes1.Name = "lblCdes1";
            this.lblCdes1.TabIndex = 95;
            this.lblCdes1.Click += new System.EventHandler(this.lblCdes1_Click);
            // 
            // lblCdes2
            // 
            this.lblCdes2.Location = new System.Drawing.Point(272, 80);
            this.lblCdes2.Size = new System.Drawing.Size(160, 15);
            this.lblCdes2.Text = "";
            this.lblCdes2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdes2.Name = "lblCdes2";
            this.lblCdes2.TabIndex = 96;
            this.lblCdes2.Click += new System.EventHandler(this.lblCdes2_Click);
            // 
            // lblCdes3
            // 
            this.lblCdes3.Location = new System.Drawing.Point(272, 98);
            this.lblCdes3.Size = new System.Drawing.Size(160, 15);
            this.lblCdes3.Text = "";
            this.lblCdes3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdes3.Name = "lblCdes3";
            this.lblCdes3.TabIndex = 97;
            this.lblCdes3.Click += new System.EventHandler(this.lblCdes3_Click);
            // 
            // lblCdes4
            // 
            this.lblCdes4.Location = new System.Drawing.Point(272, 116);
            this.lblCdes4.Size = new System.Drawing.Size(160, 15);
            this.lblCdes4.Text = "";
            this.lblCdes4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdes4.Name = "lblCdes4";
            this.lblCdes4.TabIndex = 98;
            this.lblCdes4.Click += new System.EventHandler(this.lblCdes4_Click);
            // 
            // lblCdes5
            // 
            this.lblCdes5.Location = new System.Drawing.Point(272, 134);
            this.lblCdes5.Size = new System.Drawing.Size(160, 15);
            this.lblCdes5.Text = "";
            this.lblCdes5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCdes5.Name = "lblCdes5";
            this.lblCdes5.TabIndex = 99;
            this.lblCdes5.Click += new System.EventHandler(this.lblCdes5_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(250, 62);
            this.label11.Size = new System.Drawing.Size(20, 15);
            this.label11.Text = "1.";
            this.label11.Name = "label11";
            this.label11.TabIndex = 100;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(250, 80);
            this.label12.Size = new System.Drawing.Size(20, 15);
            this.label12.Text = "2.";
            this.label12.Name = "label12";
            this.label12.TabIndex = 101;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(250, 98);
            this.label13.Size = new System.Drawing.Size(20, 15);
            this.label13.Text = "3.";
            this.label13.Name = "label13";
            this.label13.TabIndex = 102;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(250, 116);
            this.label14.Size = new System.Drawing.Size(20, 15);
            this.label14.Text = "4.";
            this.label14.Name = "label14";
            this.label14.TabIndex = 103;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(250, 134);
            this.label15.Size = new System.Drawing.Size(20, 15);
            this.label15.Text = "5.";
            this.label15.Name = "label15";
            this.label15.TabIndex = 104;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 18);
            this.label3.Size = new System.Drawing.Size(100, 15);
            this.label3.Text = "Departure";
            this.label3.Name = "label3";
            this.label3.TabIndex = 105;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(250, 18);
            this.label4.Size = new System.Drawing.Size(100, 15);
            this.label4.Text = "Destination";
            this.label4.Name = "label4";
            this.label4.TabIndex = 106;
            // 
            // lblAdesC5
            // 
            this.lblAdesC5.Location = new System.Drawing.Point(535, 118);
            this.lblAdesC5.Size = new System.Drawing.Size(300, 15);
            this.lblAdesC5.Text = "";
            this.lblAdesC5.Name = "lblAdesC5";
            this.lblAdesC5.TabIndex = 107;
            // 
            // lblAdesC4
            // 
            this.lblAdesC4.Location = new System.Drawing.Point(535, 100);
            this.lblAdesC4.Size = new System.Drawing.Size(300, 15);
            this.lblAdesC4.Text = "";
            this.lblAdesC4.Name = "lblAdesC4";
            this.lblAdesC4.TabIndex = 108;
            // 
            // lblAdesC3
            // 
            this.lblAdesC3.Location = new System.Drawing.Point(535, 82);
            this.lblAdesC3.Size = new System.Drawing.Size(300, 15);
            this.lblAdesC3.Text = "";
            this.lblAdesC3.Name = "lblAdesC3";
            this.lblAdesC3.TabIndex = 109;
            // 
            // lblAdesC2
            // 
            this.lblAdesC2.Location = new System.Drawing.Point(535, 64);
            this.lblAdesC2.Size = new System.Drawing.Size(300, 15);
            this.lblAdesC2.Text = "";
            this.lblAdesC2.Name = "lblAdesC2";
            this.lblAdesC2.TabIndex = 110;
            // 
            // lblAdesC1
            // 
            this.lblAdesC1.Location = new System.Drawing.Point(535, 46);
            this.lblAdesC1.Size = new System.Drawing.Size(300, 15);
            this.lblAdesC1.Text = "";
            this.lblAdesC1.Name = "lblAdesC1";
            this.lblAdesC1.TabIndex = 111;
            // 
            // lblAdesN5
            // 
            this.lblAdesN5.Location = new System.Drawing.Point(130, 118);
            this.lblAdesN5.Size = new System.Drawing.Size(400, 15);
            this.lblAdesN5.Text = "";
            this.lblAdesN5.Name = "lblAdesN5";
            this.lblAdesN5.TabIndex = 112;
            // 
            // lblAdesN4
            // 
            this.lblAdesN4.Location = new System.Drawing.Point(130, 100);
            this.lblAdesN4.Size = new System.Drawing.Size(400, 15);
            this.lblAdesN4.Text = "";
            this.lblAdesN4.Name = "lblAdesN4";
            this.lblAdesN4.TabIndex = 113;
            // 
            // lblAdesN3
            // 
            this.lblAdesN3.Location = new System.Drawing.Point(130, 82);
            this.lblAdesN3.Size = new System.Drawing.Size(400, 15);
            this.lblAdesN3.Text = "";
            this.lblAdesN3.Name = "lblAdesN3";
            this.lblAdesN3.TabIndex = 114;
            // 
            // lblAdesN2
            // 
            this.lblAdesN2.Location = new System.Drawing.Point(130, 64);
            this.lblAdesN2.Size = new System.Drawing.Size(400, 15);
            this.lblAdesN2.Text = "";
            this.lblAdesN2.Name = "lblAdesN2";
            this.lblAdesN2.TabIndex = 115;
            // 
            // lblAdesN1
            // 
            this.lblAdesN1.Location = new System.Drawing.Point(130, 46);
            this.lblAdesN1.Size = new System.Drawing.Size(400, 15);
            this.lblAdesN1.Text = "";
            this.lblAdesN1.Name = "lblAdesN1";
            this.lblAdesN1.TabIndex = 116;
            // 
            // lblAdepC5
            // 
            this.lblAdepC5.Location = new System.Drawing.Point(535, 118);
            this.lblAdepC5.Size = new System.Drawing.Size(300, 15);
            this.lblAdepC5.Text = "";
            this.lblAdepC5.Name = "lblAdepC5";
            this.lblAdepC5.TabIndex = 117;
            // 
            // lblAdepC4
            // 
            this.lblAdepC4.Location = new System.Drawing.Point(535, 100);
            this.lblAdepC4.Size = new System.Drawing.Size(300, 15);
            this.lblAdepC4.Text = "";
            this.lblAdepC4.Name = "lblAdepC4";
            this.lblAdepC4.TabIndex = 118;
            // 
            // lblAdepC3
            // 
            this.lblAdepC3.Location = new System.Drawing.Point(535, 82);
            this.lblAdepC3.Size = new System.Drawing.Size(300, 15);
            this.lblAdepC3.Text = "";
            this.lblAdepC3.Name = "lblAdepC3";
            this.lblAdepC3.TabIndex = 119;
            // 
            // lblAdepC2
            // 
            this.lblAdepC2.Location = new System.Drawing.Point(535, 64);
            this.lblAdepC2.Size = new System.Drawing.Size(300, 15);
            this.lblAdepC2.Text = "";
            this.lblAdepC2.Name = "lblAdepC2";
            this.lblAdepC2.TabIndex = 120;
            // 
            // lblAdepC1
            // 
            this.lblAdepC1.Location = new System.Drawing.Point(535, 46);
            this.lblAdepC1.Size = new System.Drawing.Size(300, 15);
            this.lblAdepC1.Text = "";
            this.lblAdepC1.Name = "lblAdepC1";
            this.lblAdepC1.TabIndex = 121;
            // 
            // lblAdepN5
            // 
            this.lblAdepN5.Location = new System.Drawing.Point(130, 118);
            this.lblAdepN5.Size = new System.Drawing.Size(400, 15);
            this.lblAdepN5.Text = "";
            this.lblAdepN5.Name = "lblAdepN5";
            this.lblAdepN5.TabIndex = 122;
            // 
            // lblAdepN4
            // 
            this.lblAdepN4.Location = new System.Drawing.Point(130, 100);
            this.lblAdepN4.Size = new System.Drawing.Size(400, 15);
            this.lblAdepN4.Text = "";
            this.lblAdepN4.Name = "lblAdepN4";
            this.lblAdepN4.TabIndex = 123;
            // 
            // lblAdepN3
            // 
            this.lblAdepN3.Location = new System.Drawing.Point(130, 82);
            this.lblAdepN3.Size = new System.Drawing.Size(400, 15);
            this.lblAdepN3.Text = "";
            this.lblAdepN3.Name = "lblAdepN3";
            this.lblAdepN3.TabIndex = 124;
            // 
            // lblAdepN2
            // 
            this.lblAdepN2.Location = new System.Drawing.Point(130, 64);
            this.lblAdepN2.Size = new System.Drawing.Size(400, 15);
            this.lblAdepN2.Text = "";
            this.lblAdepN2.Name = "lblAdepN2";
            this.lblAdepN2.TabIndex = 125;
            // 
            // lblAdepN1
            // 
            this.lblAdepN1.Location = new System.Drawing.Point(130, 46);
            this.lblAdepN1.Size = new System.Drawing.Size(400, 15);
            this.lblAdepN1.Text = "";
            this.lblAdepN1.Name = "lblAdepN1";
            this.lblAdepN1.TabIndex = 126;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 352);
            this.label5.Size = new System.Drawing.Size(200, 15);
            this.label5.Text = "Not Visited Countries Departure :";
            this.label5.Name = "label5";
            this.label5.TabIndex = 127;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(255, 352);
            this.label6.Size = new System.Drawing.Size(200, 15);
            this.label6.Text = "Not Visited Countries Destination :";
            this.label6.Name = "label6";
            this.label6.TabIndex = 128;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbAirportDes);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.lblAdes1);
            this.groupBox4.Controls.Add(this.lblAdesvisit1);
            this.groupBox4.Controls.Add(this.lblAdesN1);
            this.groupBox4.Controls.Add(this.lblAdesC1);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.lblAdes2);
            this.groupBox4.Controls.Add(this.lblAdesvisit2);
            this.groupBox4.Controls.Add(this.lblAdesN2);
            this.groupBox4.Controls.Add(this.lblAdesC2);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.lblAdes3);
            this.groupBox4.Controls.Add(this.lblAdesvisit3);
            this.groupBox4.Controls.Add(this.lblAdesN3);
            this.groupBox4.Controls.Add(this.lblAdesC3);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.lblAdes4);
            this.groupBox4.Controls.Add(this.lblAdesvisit4);
            this.groupBox4.Controls.Add(this.lblAdesN4);
            this.groupBox4.Controls.Add(this.lblAdesC4);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.lblAdes5);
            this.groupBox4.Controls.Add(this.lblAdesvisit5);
            this.groupBox4.Controls.Add(this.lblAdesN5);
            this.groupBox4.Controls.Add(this.lblAdesC5);
            this.groupBox4.Location = new System.Drawing.Point(12, 560);
            this.groupBox4.Size = new System.Drawing.Size(978, 150);
            this.groupBox4.Text = "Airports Destination";
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 129;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(8, 20);
            this.label52.Size = new System.Drawing.Size(125, 15);
            this.label52.Text = "Countries Departure :";
            this.label52.Name = "label52";
            this.label52.TabIndex = 130;
            // 
            // lblCountryDep
            // 
            this.lblCountryDep.Location = new System.Drawing.Point(135, 20);
            this.lblCountryDep.Size = new System.Drawing.Size(80, 15);
            this.lblCountryDep.Text = "-";
            this.lblCountryDep.Name = "lblCountryDep";
            this.lblCountryDep.TabIndex = 131;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(8, 40);
            this.label53.Size = new System.Drawing.Size(125, 15);
            this.label53.Text = "Countries Destination :";
            this.label53.Name = "label53";
            this.label53.TabIndex = 132;
            this.label53.Click += new System.EventHandler(this.label53_Click);
            // 
            // lblCountryDes
            // 
            this.lblCountryDes.Location = new System.Drawing.Point(135, 40);
            this.lblCountryDes.Size = new System.Drawing.Size(80, 15);
            this.lblCountryDes.Text = "-";
            this.lblCountryDes.Name = "lblCountryDes";
            this.lblCountryDes.TabIndex = 133;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(8, 140);
            this.label54.Size = new System.Drawing.Size(125, 15);
            this.label54.Text = "Aircraft :";
            this.label54.Name = "label54";
            this.label54.TabIndex = 134;
            // 
            // lblAircraft
            // 
            this.lblAircraft.Location = new System.Drawing.Point(135, 140);
            this.lblAircraft.Size = new System.Drawing.Size(80, 15);
            this.lblAircraft.Text = "-";
            this.lblAircraft.Name = "lblAircraft";
            this.lblAircraft.TabIndex = 135;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(8, 120);
            this.label55.Size = new System.Drawing.Size(125, 15);
            this.label55.Text = "Airports Destination :";
            this.label55.Name = "label55";
            this.label55.TabIndex = 136;
            // 
            // lblArrivelA
            // 
            this.lblArrivelA.Location = new System.Drawing.Point(135, 120);
            this.lblArrivelA.Size = new System.Drawing.Size(80, 15);
            this.lblArrivelA.Text = "-";
            this.lblArrivelA.Name = "lblArrivelA";
            this.lblArrivelA.TabIndex = 137;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 100);
            this.label56.Size = new System.Drawing.Size(125, 15);
            this.label56.Text = "Airports Departure :";
            this.label56.Name = "label56";
            this.label56.TabIndex = 138;
            // 
            // lblDepartA
            // 
            this.lblDepartA.Location = new System.Drawing.Point(135, 100);
            this.lblDepartA.Size = new System.Drawing.Size(80, 15);
            this.lblDepartA.Text = "-";
            this.lblDepartA.Name = "lblDepartA";
            this.lblDepartA.TabIndex = 139;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(8, 200);
            this.label57.Size = new System.Drawing.Size(125, 15);
            this.label57.Text = "Stalls :";
            this.label57.Name = "label57";
            this.label57.TabIndex = 140;
            // 
            // lblStall
            // 
            this.lblStall.Location = new System.Drawing.Point(135, 200);
            this.lblStall.Size = new System.Drawing.Size(80, 15);
            this.lblStall.Text = "-";
            this.lblStall.Name = "lblStall";
            this.lblStall.TabIndex = 141;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(8, 220);
            this.label58.Size = new System.Drawing.Size(125, 15);
            this.label58.Text = "Overspeeds :";
            this.label58.Name = "label58";
            this.label58.TabIndex = 142;
            // 
            // lblOverspeed
            // 
            this.lblOverspeed.Location = new System.Drawing.Point(135, 220);
            this.lblOverspeed.Size = new System.Drawing.Size(80, 15);
            this.lblOverspeed.Text = "-";
            this.lblOverspeed.Name = "lblOverspeed";
            this.lblOverspeed.TabIndex = 143;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(8, 180);
            this.label59.Size = new System.Drawing.Size(125, 15);
            this.label59.Text = "Bounces :";
            this.label59.Name = "label59";
            this.label59.TabIndex = 144;
            // 
            // lblBounce
            // 
            this.lblBounce.Location = new System.Drawing.Point(135, 180);
            this.lblBounce.Size = new System.Drawing.Size(80, 15);
            this.lblBounce.Text = "-";
            this.lblBounce.Name = "lblBounce";
            this.lblBounce.TabIndex = 145;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(225, 100);
            this.label60.Size = new System.Drawing.Size(115, 15);
            this.label60.Text = "Payload :";
            this.label60.Name = "label60";
            this.label60.TabIndex = 146;
            // 
            // lblPayload
            // 
            this.lblPayload.Location = new System.Drawing.Point(342, 100);
            this.lblPayload.Size = new System.Drawing.Size(130, 15);
            this.lblPayload.Text = "-";
            this.lblPayload.Name = "lblPayload";
            this.lblPayload.TabIndex = 147;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(225, 180);
            this.label61.Size = new System.Drawing.Size(115, 15);
            this.label61.Text = "Taxi Hours :";
            this.label61.Name = "label61";
            this.label61.TabIndex = 148;
            // 
            // lblTaxihour
            // 
            this.lblTaxihour.Location = new System.Drawing.Point(342, 180);
            this.lblTaxihour.Size = new System.Drawing.Size(130, 15);
            this.lblTaxihour.Text = "-";
            this.lblTaxihour.Name = "lblTaxihour";
            this.lblTaxihour.TabIndex = 149;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(225, 60);
            this.label62.Size = new System.Drawing.Size(115, 15);
            this.label62.Text = "Distance :";
            this.label62.Name = "label62";
            this.label62.TabIndex = 150;
            // 
            // lblDistance
            // 
            this.lblDistance.Location = new System.Drawing.Point(342, 60);
            this.lblDistance.Size = new System.Drawing.Size(130, 15);
            this.lblDistance.Text = "-";
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.TabIndex = 151;
            // 
            // lblLandings
            // 
            this.lblLandings.Location = new System.Drawing.Point(8, 160);
            this.lblLandings.Size = new System.Drawing.Size(125, 15);
            this.lblLandings.Text = "Landings :";
            this.lblLandings.Name = "lblLandings";
            this.lblLandings.TabIndex = 152;
            // 
            // lblHours
            // 
            this.lblHours.Location = new System.Drawing.Point(225, 20);
            this.lblHours.Size = new System.Drawing.Size(115, 15);
            this.lblHours.Text = "Flight Hours :";
            this.lblHours.Name = "lblHours";
            this.lblHours.TabIndex = 153;
            // 
            // lblFuel
            // 
            this.lblFuel.Location = new System.Drawing.Point(225, 140);
            this.lblFuel.Size = new System.Drawing.Size(115, 15);
            this.lblFuel.Text = "Fuel Burn :";
            this.lblFuel.Name = "lblFuel";
            this.lblFuel.TabIndex = 154;
            // 
            // lblBurn
            // 
            this.lblBurn.Location = new System.Drawing.Point(342, 140);
            this.lblBurn.Size = new System.Drawing.Size(130, 15);
            this.lblBurn.Text = "-";
            this.lblBurn.Name = "lblBurn";
            this.lblBurn.TabIndex = 155;
            // 
            // lblLand
            // 
            this.lblLand.Location = new System.Drawing.Point(135, 160);
            this.lblLand.Size = new System.Drawing.Size(80, 15);
            this.lblLand.Text = "-";
            this.lblLand.Name = "lblLand";
            this.lblLand.TabIndex = 156;
            // 
            // lblHour
            // 
            this.lblHour.Location = new System.Drawing.Point(342, 20);
            this.lblHour.Size = new System.Drawing.Size(130, 15);
            this.lblHour.Text = "-";
            this.lblHour.Name = "lblHour";
            this.lblHour.TabIndex = 157;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(380, 208);
            this.button1.Size = new System.Drawing.Size(92, 25);
            this.button1.Text = "World Records";
            this.button1.Name = "button1";
            this.button1.TabIndex = 158;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(225, 208);
            this.button2.Size = new System.Drawing.Size(150, 25);
            this.button2.Text = "Show Metric, Kilo";
            this.button2.Name = "button2";
            this.button2.TabIndex = 159;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // toolTip1
            // 
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 80);
            this.label8.Size = new System.Drawing.Size(125, 15);
            this.label8.Text = "Cities Destination :";
            this.label8.Name = "label8";
            this.label8.TabIndex = 160;
            // 
            // lblCityDes
            // 
            this.lblCityDes.Location = new System.Drawing.Point(135, 80);
            this.lblCityDes.Size = new System.Drawing.Size(80, 15);
            this.lblCityDes.Text = "-";
            this.lblCityDes.Name = "lblCityDes";
            this.lblCityDes.TabIndex = 161;
            // 
            // lblCityDep
            // 
            this.lblCityDep.Location = new System.Drawing.Point(135, 60);
            this.lblCityDep.Size = new System.Drawing.Size(80, 15);
            this.lblCityDep.Text = "-";
            this.lblCityDep.Name = "lblCityDep";
            this.lblCityDep.TabIndex = 162;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 60);
            this.label7.Size = new System.Drawing.Size(125, 15);
            this.label7.Text = "Cities Departure :";
            this.label7.Name = "label7";
            this.label7.TabIndex = 163;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label52);
            this.groupBox5.Controls.Add(this.lblCountryDep);
            this.groupBox5.Controls.Add(this.label53);
            this.groupBox5.Controls.Add(this.lblCountryDes);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.lblCityDep);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.lblCityDes);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.lblDepartA);
            this.groupBox5.Controls.Add(this.label55);
            this.groupBox5.Controls.Add(this.lblArrivelA);
            this.groupBox5.Controls.Add(this.label54);
            this.groupBox5.Controls.Add(this.lblAircraft);
            this.groupBox5.Controls.Add(this.lblLandings);
            this.groupBox5.Controls.Add(this.lblLand);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.lblBounce);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.lblStall);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.lblOverspeed);
            this.groupBox5.Controls.Add(this.lblHours);
            this.groupBox5.Controls.Add(this.lblHour);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.lblHourAv);
            this.groupBox5.Controls.Add(this.label62);
            this.groupBox5.Controls.Add(this.lblDistance);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.lblDistanceAv);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.lblPayload);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.lblPayloadAv);
            this.groupBox5.Controls.Add(this.lblFuel);
            this.groupBox5.Controls.Add(this.lblBurn);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.lblBurnAv);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.lblTaxihour);
            this.groupBox5.Controls.Add(this.button2);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.lblPerfor);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.txtPrevious);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.lblPrevious);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.lblPerformance);
            this.groupBox5.Controls.Add(this.txtFocus);
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Size = new System.Drawing.Size(480, 330);
            this.groupBox5.Text = "Totals";
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabIndex = 164;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(225, 160);
            this.label10.Size = new System.Drawing.Size(115, 15);
            this.label10.Text = "Average Fuel Burn :";
            this.label10.Name = "label10";
            this.label10.TabIndex = 165;
            // 
            // lblBurnAv
            // 
            this.lblBurnAv.Location = new System.Drawing.Point(342, 160);
            this.lblBurnAv.Size = new System.Drawing.Size(130, 15);
            this.lblBurnAv.Text = "-";
            this.lblBurnAv.Name = "lblBurnAv";
            this.lblBurnAv.TabIndex = 166;
            // 
            // lblHourAv
            // 
            this.lblHourAv.Location = new System.Drawing.Point(342, 40);
            this.lblHourAv.Size = new System.Drawing.Size(130, 15);
            this.lblHourAv.Text = "-";
            this.lblHourAv.Name = "lblHourAv";
            this.lblHourAv.TabIndex = 167;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(225, 40);
            this.label23.Size = new System.Drawing.Size(115, 15);
            this.label23.Text = "Average Hours :";
            this.label23.Name = "label23";
            this.label23.TabIndex = 168;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(225, 120);
            this.label24.Size = new System.Drawing.Size(115, 15);
            this.label24.Text = "Average Payload :";
            this.label24.Name = "label24";
            this.label24.TabIndex = 169;
            // 
            // lblPayloadAv
            // 
            this.lblPayloadAv.Location = new System.Drawing.Point(342, 120);
            this.lblPayloadAv.Size = new System.Drawing.Size(130, 15);
            this.lblPayloadAv.Text = "-";
            this.lblPayloadAv.Name = "lblPayloadAv";
            this.lblPayloadAv.TabIndex = 170;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(225, 80);
            this.label41.Size = new System.Drawing.Size(115, 15);
            this.label41.Text = "Average Distance :";
            this.label41.Name = "label41";
            this.label41.TabIndex = 171;
            // 
            // lblDistanceAv
            // 
            this.lblDistanceAv.Location = new System.Drawing.Point(342, 80);
            this.lblDistanceAv.Size = new System.Drawing.Size(130, 15);
            this.lblDistanceAv.Text = "-";
            this.lblDistanceAv.Name = "lblDistanceAv";
            this.lblDistanceAv.TabIndex = 172;
            // 
            // cbCountryDep
            // 
            this.cbCountryDep.Location = new System.Drawing.Point(8, 35);
            this.cbCountryDep.Size = new System.Drawing.Size(232, 21);
            this.cbCountryDep.FormattingEnabled = true;
            this.cbCountryDep.MaxDropDownItems = 20;
            this.cbCountryDep.Name = "cbCountryDep";
            this.cbCountryDep.TabIndex = 173;
            this.cbCountryDep.SelectedIndexChanged += new System.EventHandler(this.cbCountryDep_SelectedIndexChanged);
            // 
            // cbCountryDes
            // 
            this.cbCountryDes.Location = new System.Drawing.Point(250, 35);
            this.cbCountryDes.Size = new System.Drawing.Size(232, 21);
            this.cbCountryDes.FormattingEnabled = true;
            this.cbCountryDes.MaxDropDownItems = 20;
            this.cbCountryDes.Name = "cbCountryDes";
            this.cbCountryDes.TabIndex = 174;
            this.cbCountryDes.SelectedIndexChanged += new System.EventHandler(this.cbCountryDes_SelectedIndexChanged);
            // 
            // cbCityDep
            // 
            this.cbCityDep.Location = new System.Drawing.Point(8, 35);
            this.cbCityDep.Size = new System.Drawing.Size(232, 21);
            this.cbCityDep.FormattingEnabled = true;
            this.cbCityDep.MaxDropDownItems = 20;
            this.cbCityDep.Name = "cbCityDep";
            this.cbCityDep.TabIndex = 175;
            this.cbCityDep.SelectedIndexChanged += new System.EventHandler(this.cbCityDep_SelectedIndexChanged);
            // 
            // cbAirportDep
            // 
            this.cbAirportDep.Location = new System.Drawing.Point(8, 18);
            this.cbAirportDep.Size = new System.Drawing.Size(400, 21);
            this.cbAirportDep.FormattingEnabled = true;
            this.cbAirportDep.MaxDropDownItems = 20;
            this.cbAirportDep.Name = "cbAirportDep";
            this.cbAirportDep.TabIndex = 176;
            this.cbAirportDep.SelectedIndexChanged += new System.EventHandler(this.cbAirportsDep_SelectedIndexChanged);
            // 
            // cbCityDes
            // 
            this.cbCityDes.Location = new System.Drawing.Point(250, 35);
            this.cbCityDes.Size = new System.Drawing.Size(232, 21);
            this.cbCityDes.FormattingEnabled = true;
            this.cbCityDes.MaxDropDownItems = 20;
            this.cbCityDes.Name = "cbCityDes";
            this.cbCityDes.TabIndex = 177;
            this.cbCityDes.SelectedIndexChanged += new System.EventHandler(this.cbCityDes_SelectedIndexChanged);
            // 
            // cbAirportDes
            // 
            this.cbAirportDes.Location = new System.Drawing.Point(8, 18);
            this.cbAirportDes.Size = new System.Drawing.Size(400, 21);
            this.cbAirportDes.FormattingEnabled = true;
            this.cbAirportDes.MaxDropDownItems = 20;
            this.cbAirportDes.Name = "cbAirportDes";
            this.cbAirportDes.TabIndex = 178;
            this.cbAirportDes.SelectedIndexChanged += new System.EventHandler(this.cbAirportsDes_SelectedIndexChanged);
            // 
            // cbNotVisitDep
            // 
            this.cbNotVisitDep.Location = new System.Drawing.Point(12, 370);
            this.cbNotVisitDep.Size = new System.Drawing.Size(230, 21);
            this.cbNotVisitDep.FormattingEnabled = true;
            this.cbNotVisitDep.MaxDropDownItems = 20;
            this.cbNotVisitDep.Name = "cbNotVisitDep";
            this.cbNotVisitDep.TabIndex = 179;
            this.cbNotVisitDep.SelectedIndexChanged += new System.EventHandler(this.cbNotVisitDep_SelectedIndexChanged);
            // 
            // cbNotVisitDes
            // 
            this.cbNotVisitDes.Location = new System.Drawing.Point(255, 370);
            this.cbNotVisitDes.Size = new System.Drawing.Size(230, 21);
            this.cbNotVisitDes.FormattingEnabled = true;
            this.cbNotVisitDes.MaxDropDownItems = 20;
            this.cbNotVisitDes.Name = "cbNotVisitDes";
            this.cbNotVisitDes.TabIndex = 180;
            this.cbNotVisitDes.SelectedIndexChanged += new System.EventHandler(this.cbNotVisitDes_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 250);
            this.label9.Size = new System.Drawing.Size(160, 15);
            this.label9.Text = "Performance all Flights :";
            this.label9.Name = "label9";
            this.label9.TabIndex = 181;
            // 
            // lblPerformance
            // 
            this.lblPerformance.Location = new System.Drawing.Point(220, 274);
            this.lblPerformance.Size = new System.Drawing.Size(250, 15);
            this.lblPerformance.Text = "";
            this.lblPerformance.Name = "lblPerformance";
            this.lblPerformance.TabIndex = 182;
            // 
            // lblPerfor
            // 
            this.lblPerfor.Location = new System.Drawing.Point(170, 250);
            this.lblPerfor.Size = new System.Drawing.Size(300, 15);
            this.lblPerfor.Text = "";
            this.lblPerfor.Name = "lblPerfor";
            this.lblPerfor.TabIndex = 183;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 274);
            this.label25.Size = new System.Drawing.Size(95, 15);
            this.label25.Text = "Performance last";
            this.label25.Name = "label25";
            this.label25.TabIndex = 184;
            // 
            // lblPrevious
            // 
            this.lblPrevious.Location = new System.Drawing.Point(180, 274);
            this.lblPrevious.Size = new System.Drawing.Size(25, 15);
            this.lblPrevious.Text = "10";
            this.lblPrevious.Name = "lblPrevious";
            this.lblPrevious.TabIndex = 185;
            // 
            // txtPrevious
            // 
            this.txtPrevious.Location = new System.Drawing.Point(105, 271);
            this.txtPrevious.Size = new System.Drawing.Size(30, 20);
            this.txtPrevious.Text = "10";
            this.txtPrevious.Name = "txtPrevious";
            this.txtPrevious.TabIndex = 186;
            this.txtPrevious.TextChanged += new System.EventHandler(this.txtPrevious_TextChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(138, 274);
            this.label42.Size = new System.Drawing.Size(40, 15);
            this.label42.Text = "Flights";
            this.label42.Name = "label42";
            this.label42.TabIndex = 187;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(205, 274);
            this.label21.Size = new System.Drawing.Size(10, 15);
            this.label21.Text = ":";
            this.label21.Name = "label21";
            this.label21.TabIndex = 188;
            // 
            // txtFocus
            // 
            this.txtFocus.Location = new System.Drawing.Point(-100, -100);
            this.txtFocus.Size = new System.Drawing.Size(10, 20);
            this.txtFocus.Text = "";
            this.txtFocus.TabStop = false;
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.TabIndex = 189;
            // 
            // Visits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbNotVisitDep);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbNotVisitDes);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "Visits";
            this.Text = "Statistics";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Visits_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

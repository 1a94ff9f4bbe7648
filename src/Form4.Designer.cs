namespace NorlaNix
{
    public partial class Form4 : System.Windows.Forms.Form
    {        private System.Windows.Forms.CheckBox chkDontShowAgain;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblMessage;
        public static void ShowRestartMessage(string label, string show)
        {
            System.Media.SystemSounds.Asterisk.Play();
            System.Windows.Forms.Form form = new System.Windows.Forms.Form();
            form.Text = "NorlaNix";
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.TopMost = true;
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.Size = new System.Drawing.Size(420, 250);
            form.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            System.Windows.Forms.PictureBox picturebox = new System.Windows.Forms.PictureBox();
            picturebox.Image = (System.Drawing.Image)System.Drawing.SystemIcons.Information.ToBitmap();
            picturebox.Location = new System.Drawing.Point(340, 20);
            picturebox.Size = new System.Drawing.Size(32, 32);
            picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;

            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            label1.Text = label;
            label1.Location = new System.Drawing.Point(20, 20);
            label1.Size = new System.Drawing.Size(380, 70);
            label1.AutoSize = false;

            System.Windows.Forms.CheckBox checkbox = new System.Windows.Forms.CheckBox();
            checkbox.Text = show;
            checkbox.Location = new System.Drawing.Point(20, 140);
            checkbox.Size = new System.Drawing.Size(250, 50);

            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            label2.Text = "You can reset this option in Settings > Options and Failures";
            label2.Location = new System.Drawing.Point(20, 180);
            label2.Size = new System.Drawing.Size(380, 50);
            label2.AutoSize = false;

            System.Windows.Forms.Button okButton = new System.Windows.Forms.Button();
            okButton.Text = "Yes";
            okButton.Location = new System.Drawing.Point(230, 110);
            okButton.Size = new System.Drawing.Size(75, 25);
            okButton.DialogResult = System.Windows.Forms.DialogResult.Yes;

            System.Windows.Forms.Button cancelButton = new System.Windows.Forms.Button();
            cancelButton.Text = "No";
            cancelButton.Location = new System.Drawing.Point(320, 110);
            cancelButton.Size = new System.Drawing.Size(75, 25);
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.No;

            form.Controls.Add(picturebox);
            form.Controls.Add(label1);
            form.Controls.Add(label2);
            form.Controls.Add(checkbox);
            form.Controls.Add(okButton);
            form.Controls.Add(cancelButton);

            System.Windows.Forms.DialogResult res = form.ShowDialog();
            if (res == System.Windows.Forms.DialogResult.Yes)               
            {
                MainForm.showpdf = true;
                MainForm.showpic = true;
                MainForm.showsim = true;
                MainForm.showlog = true;
            }
            if (res == System.Windows.Forms.DialogResult.No)
            {
                MainForm.showpdf = false;
                MainForm.showpic = false;
                MainForm.showsim = false;
                MainForm.showlog = false;
            }

            if (checkbox.Checked == true)
            {
                string fileName = "messagebox.ini";
                if (show.Contains("PDF"))
                {
                    MainForm.pdf = "pdf=yes";
                }
                else if (label.Contains("picture"))
                {
                    MainForm.pic = "pic=yes";
                }
                else if (show.Contains("logbook"))
                {
                    MainForm.log = "log=yes";
                }
                else if (label.Contains("connect"))
                {
                    MainForm.sim = "sim=yes";
                }

                System.IO.File.WriteAllText(fileName, "Do not show:" + System.Environment.NewLine);
                System.IO.File.AppendAllText(fileName, MainForm.pdf + System.Environment.NewLine);
                System.IO.File.AppendAllText(fileName, MainForm.pic + System.Environment.NewLine);
                System.IO.File.AppendAllText(fileName, MainForm.log + System.Environment.NewLine);
                System.IO.File.AppendAllText(fileName, MainForm.sim + System.Environment.NewLine);
            }

            picturebox.Image.Dispose();
            label1.Font.Dispose();
            form.Icon.Dispose();
            form.Dispose();
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams parms = base.CreateParams;
                parms.ClassStyle |= (int)WinApi.ClassStyles.CS_NOCLOSE;
                return parms;
            }
        }

        private System.Drawing.Point vsp2, vsp1, ias2, ias1;
        private System.Drawing.PointF gsp2, gsp1;
        private System.Drawing.Point thrust2, thrust1, terrain11, terrain22, alt1, alt2, pit1, pit2;
        private int touchGo = 0;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private bool idleSet = false;       
        private string timestartrol = "";
        private string timeendtrol = "";
        private int crsHeadingBuf = 0;

        private double Aspeed;

        public System.Drawing.Image imgPrecipTakeOff;
        public System.Drawing.Image imgPrecipTD;
        public System.Drawing.Image imgPrecip;
        public System.Drawing.Image rwBlack, rwGreen, rwBrown, rwWater, rwGray, rwSand;
        public System.Drawing.Image imagePath;
        public System.Drawing.Image rightPath;
        public System.Drawing.Image rotatePlane;
        public System.Drawing.Image imgage;
        public System.Drawing.Image imagechartTakeoff;
        public System.Drawing.Image img;
        public System.Drawing.Image img2;
        public System.Drawing.Image img3;
        public System.Drawing.Image imgC, imgC2, imgC3;
        public System.Drawing.Image animationPlane;
        public System.Drawing.Image imagechartNoILS;
        public System.Drawing.Image horizontalpathReset;
        public System.Drawing.Image runwayReset;
        public System.Drawing.Image runwayEndReset;
        public System.Drawing.Image startRw;
        public System.Drawing.Image imgArrow;
        public System.Drawing.Image imgArrowHdg;
        public System.Drawing.Image imgArrowCrs;
        public System.Drawing.Image imagePchart;
        public System.Drawing.Image imageAchart;
        public System.Drawing.Image imgRwWind;
        public System.Drawing.Image imgRwHdg;
        public System.Drawing.Image imgRwCrs;
        public System.Drawing.Image imgLb, landing;
        public System.Drawing.Image imgChart;
        public System.Drawing.Image imgChartPB;
        public System.Drawing.Image imgChartPBNoILS;
        public System.Drawing.Image imgChartend;
        public System.Drawing.Image imgDot, imgDotBlack, imgDotIls, imgDotSpeed, imgDotGSpeed, imgDotLong;
        public System.Drawing.Image imgGreen;
        public System.Drawing.Image imgBorder;
        public System.Drawing.Bitmap imgchartpdf;

        static string currenthPath;

        private System.Data.SQLite.SQLiteConnection connection;
        
        private Microsoft.FlightSimulator.SimConnect.SimConnect my_simconnect = null;

        private string output = "";
        private int response;
        private const int WM_USER_SIMCONNECT = 0x0402;
        private Microsoft.FlightSimulator.SimConnect.SimConnect runwaySimConnect;
                
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblAlt500;
        private System.Windows.Forms.Label lblAlt300;
        private System.Windows.Forms.Label lblAlt100;
        private System.Windows.Forms.Label lblAlt50;
        private System.Windows.Forms.Label lblTouch;
        private System.Windows.Forms.Label lblBouncing;
        private System.Windows.Forms.Label lblGforceTDR;
        private System.Windows.Forms.Label lblReverser;
        private System.Windows.Forms.Label lblSpoilers;
        private System.Windows.Forms.Label lblManualBrakes;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblFlaps;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblCancelRevers;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblSpoilersArmed;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbl_Idle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lpl100pitch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblwind50;
        private System.Windows.Forms.Label lblwind100;
        private System.Windows.Forms.Label lblwind300;
        private System.Windows.Forms.Label lblwind500;
        private System.Windows.Forms.Label lblwindtd;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label lblDeparture;
        private System.Windows.Forms.Label lblLanded;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblFlightduration;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblETE;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblETA;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblVerticalTouch;
        private System.Windows.Forms.Label lblPitch;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lblDist1000;
        private System.Windows.Forms.Label lblwind5000;
        private System.Windows.Forms.Label lblwind2500;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblwind10000;
        private System.Windows.Forms.Label lblDistgear;
        private System.Windows.Forms.Label lblwindgear;
        private System.Windows.Forms.Label lblDist10000;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblDist5000;
        private System.Windows.Forms.Label lblwind1000;
        private System.Windows.Forms.Label lblDist2500;
        private System.Windows.Forms.Label lblAlt2500;
        private System.Windows.Forms.Label lblAlt5000;
        private System.Windows.Forms.Label lblAlt10000;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label lblGearDown;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblAlt1000;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label lblSpeedcur;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label lblAltcur;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblWindcur;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblDistcur;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblflap;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label lblDescentstart;
        private System.Windows.Forms.Label lbl50;
        private System.Windows.Forms.Label lblCruisereached;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblThrust;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblTakeoff2;
        private System.Windows.Forms.Label lblStartroll;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblWindcruise;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblWindrunway;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lblAt;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblApon;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblFlapup;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblGearup;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lblLevelDistance;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblBankspeed;
        private System.Windows.Forms.Label lblPitchmin;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label lblLandingAttempt;
        private System.Windows.Forms.Label lblPitchmax;
        private System.Windows.Forms.Label lblGforce;
        private System.Windows.Forms.Label lblBankmax;
        private System.Windows.Forms.Label lblAOA;
        private System.Windows.Forms.Label lblGforceMin;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblOverspeed;
        private System.Windows.Forms.Label lblStall;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblAthrottle;
        private System.Windows.Forms.Label lblf2;
        private System.Windows.Forms.Label lblf4;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lblFlap4;
        private System.Windows.Forms.Label lblAp;
        private System.Windows.Forms.Label lblf1;
        private System.Windows.Forms.Label lblf3;
        private System.Windows.Forms.Label lblFlap1;
        private System.Windows.Forms.Label lblFlap2;
        private System.Windows.Forms.Label lblFlap3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label lblFueltotal;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label lblFuelclimb;
        private System.Windows.Forms.Label lblFueltaxout;
        private System.Windows.Forms.Label lblFuelcruise;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label lblFueldescent;
        private System.Windows.Forms.Label lblFueltaxin;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label lblTimefs;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label lblTaxiout;
        private System.Windows.Forms.Label lblTotalDur;
        private System.Windows.Forms.Label lblClimbDur;
        private System.Windows.Forms.Label lblTaxioutDur;
        private System.Windows.Forms.Label lblCruisedurminuts;
        private System.Windows.Forms.Label lblDescentDur;
        private System.Windows.Forms.Label lblTaxiinDur;
        private System.Windows.Forms.Label lblCruisedur;
        private System.Windows.Forms.Label lblDD;
        private System.Windows.Forms.Label lblCD;
        private System.Windows.Forms.Label lblForcemin;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label lblForcemax;
        private System.Windows.Forms.Label label63;
        
        private System.Windows.Forms.Label lblArrivel;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label lblFlapsup;
        private System.Windows.Forms.Label lblSpoilersin;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label lblVerticalmin;
        private System.Windows.Forms.Label lblVerticalmax;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblFlapsA;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label lblCruisespeed;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label lblVScurrent;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label lblCrsAlt;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label lblTakeoffroll;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label lblLandingroll;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label lblTakeoffW;
        private System.Windows.Forms.Label lblTotalwarrivel;
        public System.Windows.Forms.Button hide;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label lblDescentspeed;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label lblClimbspeed;
        private System.Windows.Forms.Timer timerMinimize;
        public System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblDist50;
        private System.Windows.Forms.Label lblDist100;
        private System.Windows.Forms.Label lblDist300;
        private System.Windows.Forms.Label lblDist500;
        private System.Windows.Forms.Label lblDistIdle;
        private System.Windows.Forms.Label lblwindidle;
        private System.Windows.Forms.Label lblRemainT;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label lblRemainF;
        private System.Windows.Forms.Label lblHdg1000;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label lblHdggear;
        private System.Windows.Forms.Label lblHdg10000;
        private System.Windows.Forms.Label lblHdg2500;
        private System.Windows.Forms.Label lblHdg5000;
        private System.Windows.Forms.Label lblHdgls;
        private System.Windows.Forms.Label lblHdgidle;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label lblHdg500;
        private System.Windows.Forms.Label lblHdg300;
        private System.Windows.Forms.Label lblHdg50;
        private System.Windows.Forms.Label lblHdg100;
        private System.Windows.Forms.Label lblCrsdepart;
        private System.Windows.Forms.Label lblCrsls;
        private System.Windows.Forms.Label lblCrsidle;
        private System.Windows.Forms.Label lblCrs500;
        private System.Windows.Forms.Label lblCrs300;
        private System.Windows.Forms.Label lblCrs50;
        private System.Windows.Forms.Label lblCrs100;
        private System.Windows.Forms.Label lblCrs1000;
        private System.Windows.Forms.Label lblCrsgear;
        private System.Windows.Forms.Label lblCrs10000;
        private System.Windows.Forms.Label lblCrs2500;
        private System.Windows.Forms.Label lblCrs5000;
        private System.Windows.Forms.Label lblHeadingCourse;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label lblf6;
        private System.Windows.Forms.Label lblf8;
        private System.Windows.Forms.Label lblFlap8;
        private System.Windows.Forms.Label lblf5;
        private System.Windows.Forms.Label lblf7;
        private System.Windows.Forms.Label lblFlap5;
        private System.Windows.Forms.Label lblFlap6;
        private System.Windows.Forms.Label lblFlap7;
        private System.Windows.Forms.Label lbl100;
        private System.Windows.Forms.Label lblThrustPr;
        private System.Windows.Forms.Label lbl101;
        private System.Windows.Forms.PictureBox PB1;
        private System.Windows.Forms.PictureBox PB2;
        private System.Windows.Forms.PictureBox PB3;
        private System.Windows.Forms.PictureBox PBrw;
        private System.Windows.Forms.PictureBox PBcrs;
        private System.Windows.Forms.PictureBox PBland;
        private System.Windows.Forms.PictureBox PBchart;
        private System.Windows.Forms.Timer timerChart;
        private System.Windows.Forms.PictureBox PBdot;
        public System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.PictureBox PBlb;
        private System.Windows.Forms.PictureBox PBgreen;
        private System.Windows.Forms.PictureBox PBborder;
        private System.Windows.Forms.PictureBox PBdotspeed;
        private System.Windows.Forms.PictureBox PBdotGspeed;
        private System.Windows.Forms.PictureBox PBdotlong;
        private System.Windows.Forms.PictureBox PBdotterrain;
        private System.Windows.Forms.PictureBox PBdotgreen;
        private System.Windows.Forms.PictureBox PBplanechart;
        private System.Windows.Forms.PictureBox PBplaneC;
        private System.Windows.Forms.PictureBox PBplane;
        private System.Windows.Forms.PictureBox PBdotvs;

        private System.Windows.Forms.Timer timerDistance;
        private System.Windows.Forms.PictureBox PBdotblack;
        
        private System.Windows.Forms.Label lbllandingpitch;
        private System.Windows.Forms.Label lblidlepitch;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label lbl500pitch;
        private System.Windows.Forms.Label lbl300pitch;
        private System.Windows.Forms.Label lbl50pitch;
        private System.Windows.Forms.Label lbl100pitch;
        private System.Windows.Forms.Label lbl1000pitch;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblgdpitch;
        private System.Windows.Forms.Label lbl10000pitch;
        private System.Windows.Forms.Label lbl2500pitch;
        private System.Windows.Forms.Label lbl5000pitch;
        private System.Windows.Forms.PictureBox PBarrowchart;
        private System.Windows.Forms.PictureBox PBlandingplane;
        private System.Windows.Forms.PictureBox PBpitch;
        private System.Windows.Forms.Timer timerChartNoILS;
        private System.Windows.Forms.PictureBox PBplaneL;
        private System.Windows.Forms.Label lblGlideslope;
        private System.Windows.Forms.PictureBox PBglideslope;
        private System.Windows.Forms.Timer timerLimits;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblCldist;
        private System.Windows.Forms.Label lblCrdist;
        private System.Windows.Forms.Label lblDedist;
        private System.Windows.Forms.TextBox txtIcaoDepDes;
        private System.Windows.Forms.Label lblTaxiInDist;
        private System.Windows.Forms.Label lblTaxioutDist;
        private System.Windows.Forms.Label lblRemainDist;
        private System.Windows.Forms.Label lblTotalDist;
        public System.Windows.Forms.Label lblTaxiin;
        
        private System.Windows.Forms.Label lblWheel;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblMaxSpeed;
        private System.Windows.Forms.PictureBox PBSpeedSlow;
        private System.Windows.Forms.PictureBox PBSpeedMedium;
        private System.Windows.Forms.PictureBox PBSpeedHigh;
        private System.Windows.Forms.Timer timerFindLatLon;
        private System.Windows.Forms.Label lblilsAlive;
        private System.Windows.Forms.Timer timerGpx;
        private System.Windows.Forms.Timer timerFlightChart;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.PictureBox PBbackgroundFC;
        private System.Windows.Forms.PictureBox PBarrow;

        private System.Windows.Forms.PictureBox PBarrowHdg;
        private System.Windows.Forms.PictureBox PBarrowCrs;
        private System.Windows.Forms.Timer timerBouncing;
        private System.Windows.Forms.Timer timerReady;
        private System.Windows.Forms.Timer timerBlinc;
        private System.Windows.Forms.Timer timerFindRw;
        private System.Windows.Forms.Label lblApproaches;
        private System.Windows.Forms.Label lblNoseTD;
        private System.Windows.Forms.Label lblBounceDist;
        private System.Windows.Forms.Label label95;
        public System.Windows.Forms.Button btnScreenShot;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.Button btnMain;
        private System.Windows.Forms.Timer timerLatLon;
        private System.Windows.Forms.Timer timerAnalyzer;
        public System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtFrameRates;
        private System.Windows.Forms.PictureBox pbFeet;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.PictureBox pbHorizontalPath;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbPathRight;
        private System.Windows.Forms.PictureBox pbRightPath;
        private System.Windows.Forms.PictureBox pbRunway;
        private System.Windows.Forms.PictureBox pbRunwayEnd;
        private System.Windows.Forms.PictureBox pbPlaneBlue;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.PictureBox pbGreen2;
        private System.Windows.Forms.PictureBox pbNorth;
        private System.Windows.Forms.Label lblRwlength;
        private System.Windows.Forms.Timer timerWayPoint;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtWaypoint;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label lblEngineStart;
        private System.Windows.Forms.Label label97;
        public System.Windows.Forms.Label lblEngine1Shut;
        private System.Windows.Forms.Label lblGateDes;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label lblGateDep;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.PictureBox pbRunwayBrown;
        private System.Windows.Forms.PictureBox pbRunwayGreen;
        private System.Windows.Forms.PictureBox pbRunwayWater;
        private System.Windows.Forms.PictureBox pbRunwayGray;
        private System.Windows.Forms.PictureBox pbRunwaySand;
        private System.ComponentModel.BackgroundWorker bgwSendFile;
        private System.Windows.Forms.Button btnMissingFiles;
        private System.Windows.Forms.Label lblMissingFiles;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Timer timerTakeOff;
        private System.Windows.Forms.PictureBox pbChartTakeOffRight;
        private System.Windows.Forms.PictureBox pbChartTakeOffLeft;
        private System.Windows.Forms.Label lblDevTakeOff;
        private System.Windows.Forms.PictureBox pb50;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolTip toolTip3;
        private System.Windows.Forms.RadioButton rbKilo;
        private System.Windows.Forms.RadioButton rbLbs;
        private System.Windows.Forms.Label lblPrecipTaxiOut;
        private System.Windows.Forms.Label lblWind;
        private System.Windows.Forms.Label lblWeather;

      
        private System.Windows.Forms.PictureBox pbSnow13;
        private System.Windows.Forms.PictureBox pbRain9;
        private System.Windows.Forms.PictureBox pbSnow6;
        private System.Windows.Forms.PictureBox pbSnow2;
        private System.Windows.Forms.PictureBox pbSnow1;
        private System.Windows.Forms.PictureBox pbSnow3;
        private System.Windows.Forms.PictureBox pbRain6;
        private System.Windows.Forms.PictureBox pbRain2;
        private System.Windows.Forms.PictureBox pbRain1;
        private System.Windows.Forms.PictureBox pbRain3;
        private System.Windows.Forms.PictureBox pbEmpty;
        private System.Windows.Forms.RichTextBox richMetarTakeOff;
        private System.Windows.Forms.RichTextBox richMetarLanding;
        private System.Windows.Forms.PictureBox pbAirport;
        private System.Windows.Forms.Button btnGoogleEarth;
        private System.Windows.Forms.CheckBox ckbAutoRefreshGE;
        private System.Windows.Forms.Timer timerGE;
        private System.Windows.Forms.Timer timerTouchDown;
        public System.Windows.Forms.PictureBox pBoxAircraft;
        private System.Windows.Forms.RichTextBox rbInfoDebrief;
        private System.Windows.Forms.Button btnDebrief;
        private System.Windows.Forms.Label lblInfoDebrief;
        private System.Windows.Forms.Button btnTakeoffLanding;
        private System.Windows.Forms.CheckBox cbRaas;
        private System.Windows.Forms.CheckBox cbTaxi;
        private System.Windows.Forms.RadioButton rbGal;
        private System.Windows.Forms.Timer timerSound;
        private System.ComponentModel.BackgroundWorker bgwSound;
        private System.Windows.Forms.CheckBox cbGate;
        private System.Windows.Forms.CheckBox cbTaxiApp;
        private System.ComponentModel.BackgroundWorker bgwTaxi;
        private System.Windows.Forms.ProgressBar proBar1;
        private System.Windows.Forms.Label lblProgres;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtTest;
    }
    
}

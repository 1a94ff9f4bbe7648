using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class FlightChartLog : Form
    {
        private Image lineTrans;

        private Image imgWind;

        private Image imgHdg;

        private Image imgCrs;

        private Image imgBorder;

        private Image imgLand;

        private Image imgl;

        private Image imgl2;

        private Image img1;

        private Image img2;

        private Image logbook;

        private Image img;

        private Image greenOff;

        private Image greenOn;

        private Image redOff;

        private Image redOn;

        private Image load;

        private Image load1;

        private Image load2;

        private ToolTip toolTip10 = new ToolTip();

        public static bool open;

        private PictureBox pictureBox1;

        private PictureBox pictureBox2;

        private PictureBox pictureBox3;

        private Timer timer1;

        private TrackBar trackBar1;

        private Button button1;

        private BackgroundWorker bgwData;

        private Label lblFrame;

        private string fileLatLonA = "GE\\latlonA.temp";

        private string fileLatLonG = "GE\\latlonG.temp";

        private Button button2;

        public PictureBox PBFlightChart;

        private Label label1;

        private Label label2;

        private PictureBox PBline;

        private PictureBox PBgreen;

        private Panel panel1;

        public PictureBox pb1;

        private PictureBox pbOff;

        private Label lblWind;

        private Label label4;

        private Label label5;

        public Point TD1 = new Point(0, 0);

        public Point TD2 = new Point(0, 0);

        public Pen tdPen = new Pen(Color.Green, 2f);

        private Label label6;

        private Label label7;

        private Label label8;

        private Label label10;

        private TextBox txtLat;

        private TextBox txtLon;

        private TextBox txtTime;

        private PictureBox pbAp;

        private PictureBox pbAt;

        private Label label9;

        private Label label11;

        private Label lblTotFrame;

        private PictureBox pbLanding;

        private PictureBox pbPlane;

        private PictureBox PB2;

        private PictureBox PB3;

        private PictureBox PB11;

        private PictureBox PBborder;

        private string alti = "";

        private string altg = "";

        private string elev = "";

        private string windir = "";

        private string win = "";

        private string hdg = "";

        private string crs = "";

        private Button btnTop;

        private Button btnCruise;

        private Button btnPlay;

        private TrackBar trackBar2;

        private Pen altPen = new Pen(Color.Black, 2f);

        private int color = 1;

        private int qnh = 0;

        private int qnhP = 0;

        private long counterror = 0L;

        private int track = 900;

        private int windowsWidth = 900;

        private int speed = 0;

        private int frameCruise = 0;

        private int frameTopdescent = 0;

        private int w = 0;

        private int count = 0;

        private int airborn = 0;

        private int minuts = 0;

        private string[,] data = new string[10, 38];

        private string[] kmlAir = new string[10];

        private string[] kmlGround = new string[10];

        private Label label3;

        private Label label12;

        private Label lblAircraft;

        private PictureBox pbAircraft;

        private Timer timer2;

        private PictureBox pbOverspeed;

        private PictureBox pbStall;

        private Label label13;

        private Label label14;

        private PictureBox pbRedoff;

        private Label label15;

        private PictureBox PBplaneL;

        private PictureBox PBlandingplane;

        private Label lblpit;

        private Button button3;

        private Button button4;

        private Label lblBottum;

        private bool airBorn = false;

        private string bnk = "";

        private string time = "";

        private PictureBox pbQnh;

        private Label lblQnh;

        private TextBox txtQnh;

        private Label label17;

        private TextBox txtAtis;

        private Button bntQnh;

        private Button btnAgl;

        private Button btnColorLine;

        private string starttime = "";

        private string nameChart = "";

        private int minuts2;

        private PictureBox PBline2;

        private Button button5;

        private Timer timer3;

        private Timer timerOnTop;

        private Button button6;

        private Label label16;

        private Label lblDir;

        private Label lblHdg;

        private ToolTip toolTip1;

        private GroupBox groupBox1;

        private Label label18;

        private Label label19;

        private PictureBox pbAirport;

        private Label label21;

        private Label label26;

        private PictureBox pbCustom;

        private PictureBox pbIVN;

        private PictureBox pbVorNdb;

        private PictureBox pbVor;

        private Label label20;

        private Label label22;

        private PictureBox pbIntersection;

        private Label label23;

        private PictureBox pbOther;

        private PictureBox pbNdb;

        private Label label27;

        private Label label24;

        private Label label25;

        private PictureBox pbAtcLanding;

        private PictureBox pbAtcTakeoff;

        private Label label28;

        private Label label29;

        private PictureBox pbOffRw;

        private PictureBox pbOnRw;

        private Label label33;

        private Label label31;

        private RadioButton rbLbs;

        private RadioButton rbGallons;

        private RadioButton rbKilos;

        private RadioButton rbLiters;

        private GroupBox groupBox2;

        private Label lblGal;

        private Label lblLiter;

        private Label lblKilo;

        private Label lblLbs;

        private Label label30;

        private Label label32;

        private Label lblFuelWpG;

        private CheckBox cbDisKm;

        private CheckBox cbAltMeter;

        private CheckBox cbWindKm;

        private PictureBox pbGear;

        private PictureBox pbRedOn;

        private PictureBox pbGreenOn;

        private Button button7;

        private Label label34;

        private Label label35;

        private TextBox txtRange;

        private TextBox txtTilt;

        private Label label36;

        private Label label37;

        private TrackBar tbRange;

        private TrackBar tbTilt;

        private Label lblRange;

        private Label lblTilt;

        private Timer timerGE;

        private string datafile = "";

        private double fuelWpG = 0d;

        private int altMem = 0;

        private Image imgLine = new Bitmap(1, 800);

        private string tdpPLabel;

        private Pen tdpPen = new Pen(Color.Black, 1f);

        private Point line1 = new Point(0, 0);

        private Point line2 = new Point(0, 0);

        private IContainer components = null;



        public FlightChartLog()
        {
            InitializeComponent();
            PBgreen.Parent = panel1;
            PBline.Location = new Point(-100, -100);
            PBline.Parent = PBFlightChart;
            PBline.BackColor = Color.Transparent;
            PBline2.Location = new Point(-100, -100);
            PBline2.Parent = pb1;
            PBline2.BackColor = Color.Transparent;
            PBgreen.Location = new Point(-100, -100);
            PBgreen.BackColor = Color.Transparent;
            PBgreen.Size = new Size(1, 800);
            pbAp.BackColor = Color.Transparent;
            pbAt.BackColor = Color.Transparent;
            pbGear.BackColor = Color.Transparent;
            PBFlightChart.Location = new Point(-100, -100);
        }


        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            Rectangle destRect = new Rectangle(0, 0, width, height);
            Bitmap destImage = new Bitmap(width, height);
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (Graphics graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel);
                }
            }
            image.Dispose();
            return destImage;
        }

        private Bitmap ReadBitmapFromFile(string s_Path)
        {
            using (var fs = new FileStream(s_Path, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite))
            {
                using (var tmpbitmap = new Bitmap(fs))
                {
                    return new Bitmap(tmpbitmap);
                }
            }
        }



        private void FlightChartLog_Load(object sender, EventArgs e)
        {
            this.toolTip10.OwnerDraw = true;
            this.toolTip10.Popup += delegate (object sender2, PopupEventArgs ee)
            {
                using (Font measureFont = new Font("Consolas", 9f, FontStyle.Bold))
                {
                    Size size = System.Windows.Forms.TextRenderer.MeasureText(this.toolTip10.GetToolTip(ee.AssociatedControl), measureFont);
                    ee.ToolTipSize = new Size(size.Width + 6, size.Height + 4);
                }
            };
            this.toolTip10.Draw += delegate (object sender2, DrawToolTipEventArgs ee)
            {
                ee.DrawBackground();
                ee.DrawBorder();
                using (Font font = new Font("Consolas", 9f, FontStyle.Bold))
                {
                    System.Windows.Forms.TextRenderer.DrawText(ee.Graphics, ee.ToolTipText, font, ee.Bounds, Color.Black, TextFormatFlags.VerticalCenter);
                }
            };
            txtTilt.Text = "65";
            txtRange.Text = "6000";
            lblTilt.Text = "65°";
            lblRange.Text = "6.000 M.";
            string path = "flightchartlog.ini";
            string s = "";
            if (File.Exists(path))
            {
                using (StreamReader streamReader = new StreamReader(path))
                {
                    while (!streamReader.EndOfStream)
                    {
                        s = streamReader.ReadLine();
                        if (s == "gal")
                        {
                            rbGallons.Checked = true;
                        }
                        else if (s == "lbs")
                        {
                            rbLbs.Checked = true;
                        }
                        else if (s == "kilo")
                        {
                            rbKilos.Checked = true;
                        }
                        else if (s == "liter")
                        {
                            rbLiters.Checked = true;
                        }
                        if (s == "distkm")
                        {
                            cbDisKm.Checked = true;
                        }
                        else if (s == "distnm")
                        {
                            cbDisKm.Checked = false;
                        }
                        if (s == "altmeter")
                        {
                            cbAltMeter.Checked = true;
                        }
                        else if (s == "altfeet")
                        {
                            cbAltMeter.Checked = false;
                        }
                        if (s == "windkm")
                        {
                            cbWindKm.Checked = true;
                            continue;
                        }
                        if (s == "windknt")
                        {
                            cbWindKm.Checked = false;
                        }
                    }
                }
            }
            if (MainForm.simversion == "FS9" | MainForm.simversion == "FSX")
            {
                label24.Visible = false;
                label25.Visible = false;
                pbAtcTakeoff.Visible = false;
                pbAtcLanding.Visible = false;
            }
            open = true;
            string text = DateTime.Now.ToString("HH:mm:ss");
            nameChart = Form6.nameChart;
            File.AppendAllText("temp\\Log.txt", text + " Open " + Form6.nameChart + Environment.NewLine);
            btnColorLine.Visible = false;
            lblBottum.Text = " ";
            WindowState = FormWindowState.Maximized;
            timer2.Start();
            PBline.Size = new Size(400, 807);
            PBline2.Size = new Size(400, 807);
            lineTrans = PBline.Image;
        }
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Stop();
            imgLand = pbLanding.Image;
            greenOff = pbOff.Image;
            greenOn = pbGreenOn.Image;
            redOff = pbRedoff.Image;
            redOn = pbRedOn.Image;
            int num = 0;
            string text = "";
            string aircraftFilePath = "Flight Reports\\Pictures\\" + Form6.aircraftfile;
            text = aircraftFilePath;
            num = text.Length;
            text = text.Remove(text.Length - 4);
            lblAircraft.Text = Form6.aircraft;
            string pngPicturePath = text + "_A.png";
            string jpgPicturePath = text + "_A.jpg";
            string thumbnailPath = "AircraftPic\\" + MainForm.simversion + "\\" + Form6.aircraft + "\\thumbnail.jpg";
            if (File.Exists(thumbnailPath))
            {
                if (MainForm.simversion == "FS2020")
                {
                    pbAircraft.Size = new Size(140, 60);
                }
                pbAircraft.SizeMode = PictureBoxSizeMode.StretchImage;
                pbAircraft.Image = Image.FromFile(thumbnailPath);
            }
            else if (File.Exists(pngPicturePath))
            {
                PictureBox pictureBox = new PictureBox();
                Bitmap bitmap;
                using (Bitmap sourceBitmap = new Bitmap(pngPicturePath))
                {
                    bitmap = new Bitmap(sourceBitmap, new Size(100, 50));
                }
                pbAircraft.Image = bitmap;
            }
            else if (File.Exists(jpgPicturePath))
            {
                PictureBox pictureBox2 = new PictureBox();
                Bitmap scaledJpgBitmap;
                using (Bitmap sourceBitmap2 = new Bitmap(jpgPicturePath))
                {
                    scaledJpgBitmap = new Bitmap(sourceBitmap2, new Size(100, 50));
                }
                pbAircraft.Image = scaledJpgBitmap;
            }
            else
            {
                pbAircraft.Visible = false;
            }
            if (File.Exists(Form6.datacsvfile))
            {
                bgwData.RunWorkerAsync();
            }
            else
            {
                lblBottum.Text = "No Data Found";
                trackBar1.Enabled = false;
            }
        }
        public static Image RotateImage(Image img, float rotationAngle)
        {
            Bitmap bitmap = new Bitmap(img.Width, img.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.TranslateTransform((float)bitmap.Width / 2f, (float)bitmap.Height / 2f);
            graphics.RotateTransform(rotationAngle);
            graphics.TranslateTransform((float)(-bitmap.Width) / 2f, (float)(-bitmap.Height) / 2f);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.DrawImage(img, new Point(0, 0));
            graphics.Dispose();
            return bitmap;
        }
    }
}

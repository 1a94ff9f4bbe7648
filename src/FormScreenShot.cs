/*
 * Shows the 100 ft and 500 ft landing shots and an aircraft thumbnail in one window. On load, it
 * builds file paths from Form6.screenshotfile when Form6.logScreenShot is set, and otherwise uses
 * fixed files under temp. It then loads whichever files exist, scales each shot to 1360 pixels
 * wide and resizes the window to fit. Buttons and clicks on a picture open the matching file with
 * Process.Start, preferring the png path over the jpg. Opening, closing and each missing shot
 * append a timestamped line to temp\Log.txt.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix;

public class FormScreenShot : Form
{
    internal static bool formOpen;
	private Image image;
	private PictureBox pB1;
    private Label label1;
	private PictureBox pbAircraft;
	private Button button1;
	private ToolTip toolTip1;
	private PictureBox pB2;
	private Button button2;
	/// <summary>
	/// Refreshed on load and on close; the click handlers log with the value from load time.
	/// </summary>
	private string date = DateTime.Now.ToString("HH:mm:ss");
	private string filePictureScreenShot = "";
	/// <summary>
	/// The "1"/"5" fields hold the png paths (or the temp jpgs), and "11"/"55" hold jpg
	/// alternatives set only in log mode; otherwise they stay empty, and File.Exists("") is false.
	/// </summary>
	private string filePictureScreenShot1 = "";
	private string filePictureScreenShot5 = "";
    private string filePictureScreenShot11 = "";
    private string filePictureScreenShot55 = "";
    private IContainer components = null;

	/// <summary>
	/// Stretches the whole image into a new bitmap of exactly width by height without keeping the
	/// aspect ratio; the caller owns the returned bitmap.
	/// </summary>
	public static Image ScaleImage(Image image, int width, int height)
	{
		var scaledBitmap = new Bitmap(width, height);
		using (var graphics = Graphics.FromImage(scaledBitmap))
		{
			graphics.DrawImage(image, 0, 0, width, height);
		}
		return scaledBitmap;
	}

	public FormScreenShot()
	{
		InitializeComponent();
	}

	private void Form_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Clearing the flag makes the next load use the temp files unless Form6.logScreenShot is
		// set again first.
		Form6.logScreenShot = false;
		date = DateTime.Now.ToString("HH:mm:ss");
		File.AppendAllText("temp\\Log.txt", date + " Close Screenshots " + Environment.NewLine);
	}

	private void FormScreenShot_Load(object sender, EventArgs e)
	{
		date = DateTime.Now.ToString("HH:mm:ss");
		File.AppendAllText("temp\\Log.txt", date + " Open Screenshots " + Environment.NewLine);
		string screenshotPath = Form6.screenshotfile;
		string aircraftPath = "";
        string aircraftJpgPath = "";
		int scaledHeight = 0;
		int screenshotPathLength = 0;
		screenshotPath = Form6.screenshotfile;
		// Drops the last four characters as the extension, so "D:\x\land.png" becomes "D:\x\land"
		// and then "D:\x\land_SC1.png"; a path shorter than four characters makes Remove throw.
		if (Form6.logScreenShot)
		{
			screenshotPathLength = screenshotPath.Length;
			screenshotPath = screenshotPath.Remove(screenshotPath.Length - 4);
			aircraftPath = screenshotPath + "_A.png";
			aircraftJpgPath = screenshotPath + "_A.jpg";
			filePictureScreenShot1 = screenshotPath + "_SC1.png";
			filePictureScreenShot5 = screenshotPath + "_SC5.png";
            filePictureScreenShot11 = screenshotPath + "_SC1.jpg";
            filePictureScreenShot55 = screenshotPath + "_SC5.jpg";
        }
		else
		{
			aircraftPath = "temp\\aircraft.jpg";
			filePictureScreenShot1 = "temp\\screenshot1.jpg";
			filePictureScreenShot5 = "temp\\screenshot5.jpg";
		}
		// The png thumbnail wins over the jpg; copying it to 100x50 lets the source bitmap be
		// disposed, which releases its lock on the file.
		if (File.Exists(aircraftPath))
		{
			new PictureBox();
			Bitmap aircraftBitmap = new Bitmap(aircraftPath);
			pbAircraft.Image = new Bitmap(aircraftBitmap, new Size(100, 50));
			aircraftBitmap.Dispose();
		}
		else if (File.Exists(aircraftJpgPath))
		{
			new PictureBox();
			Bitmap aircraftJpgBitmap = new Bitmap(aircraftJpgPath);
			pbAircraft.Image = new Bitmap(aircraftJpgBitmap, new Size(100, 50));
			aircraftJpgBitmap.Dispose();
		}
		if (File.Exists(filePictureScreenShot1))
		{
			new PictureBox();
			Bitmap shotBitmap = new Bitmap(filePictureScreenShot1);
			double widthScale = 0.0;
			double shotHeight = 0.0;
			widthScale = shotBitmap.Width;
			shotHeight = shotBitmap.Height;
			// Keeps the aspect ratio at a fixed width: a 1920x1080 shot gives 1920/1360 ≈ 1.4118,
			// so scaledHeight = 1080/1.4118 ≈ 765.
			widthScale /= 1360.0;
			scaledHeight = Convert.ToInt32((double)shotHeight / widthScale);
			ScaleImage(shotBitmap, 1360, scaledHeight);
			pB1.Image = new Bitmap(shotBitmap, new Size(1360, scaledHeight));
			shotBitmap.Dispose();
			pB1.Width = 1360;
			pB1.Height = scaledHeight;
			// Makes the window 70 pixels wider and 150 taller than the picture to leave room for
			// the header row and margins.
			Size = new Size(1430, scaledHeight + 150);
			CenterToScreen();
		} else if (File.Exists(filePictureScreenShot11))
        {
            new PictureBox();
            Bitmap shotBitmap = new Bitmap(filePictureScreenShot11);
			double widthScale = 0.0;
            double shotHeight = 0.0;
            widthScale = shotBitmap.Width;
            shotHeight = shotBitmap.Height;
            widthScale /= 1360.0;
            scaledHeight = Convert.ToInt32((double)shotHeight / widthScale);
            ScaleImage(shotBitmap, 1360, scaledHeight);
            pB1.Image = new Bitmap(shotBitmap, new Size(1360, scaledHeight));
            shotBitmap.Dispose();
            pB1.Width = 1360;
            pB1.Height = scaledHeight;
            Size = new Size(1430, scaledHeight + 150);
            CenterToScreen();
        }
			else
		{
			// Hides pB1 and reports the missing shot in label1; a missing 500 ft shot below
			// overwrites this text.
			pB1.Visible = false;
			pB1.Width = 600;
			pB1.Height = 300;
			label1.Text = "Shot 100 ft. not found";
			File.AppendAllText("temp\\Log.txt", date + "Shot 100 ft. not found" + Environment.NewLine);
			CenterToScreen();
		}
		if (File.Exists(filePictureScreenShot5))
		{
			new PictureBox();
			Bitmap shotBitmap = new Bitmap(filePictureScreenShot5);
			double widthScale = 0.0;
			double shotHeight = 0.0;
			widthScale = shotBitmap.Width;
			shotHeight = shotBitmap.Height;
			widthScale /= 1360.0;
			scaledHeight = Convert.ToInt32((double)shotHeight / widthScale);
			ScaleImage(shotBitmap, 1360, scaledHeight);
			pB2.Image = new Bitmap(shotBitmap, new Size(1360, scaledHeight));
			shotBitmap.Dispose();
			pB2.Width = 1360;
			pB2.Height = scaledHeight;
			// Uses this shot's scaledHeight for both rows, e.g. h = 765 puts pB2 at y = 860 and
			// asks for 1675 pixels of height. MaximumSize 1440x900 caps the form, and AutoScroll
			// covers the rest.
			pB2.Location = new Point(26, scaledHeight + 95);
			Size = new Size(1430, scaledHeight * 2 + 145);
			CenterToScreen();
		}
		else if( File.Exists(filePictureScreenShot55))
        {
            new PictureBox();
            Bitmap shotBitmap = new Bitmap(filePictureScreenShot55);
			double widthScale = 0.0;
            double shotHeight = 0.0;
            widthScale = shotBitmap.Width;
            shotHeight = shotBitmap.Height;
            widthScale /= 1360.0;
            scaledHeight = Convert.ToInt32((double)shotHeight / widthScale);
            ScaleImage(shotBitmap, 1360, scaledHeight);
            shotBitmap = (Bitmap)(pB2.Image = new Bitmap(shotBitmap, new Size(1360, scaledHeight)));
            pB2.Width = 1360;
            pB2.Height = scaledHeight;
            pB2.Location = new Point(26, scaledHeight + 95);
            Size = new Size(1430, scaledHeight * 2 + 145);
            CenterToScreen();
        }
        else
		{
			pB2.Visible = false;
			pB2.Width = 600;
			pB2.Height = 300;
			label1.Text = "Shot 500 ft. not found";
			File.AppendAllText("temp\\Log.txt", date + "Shot 500 ft. not found" + Environment.NewLine);
			CenterToScreen();
		}
		// Only when all four paths are absent: both boxes are shown again at 1360x360 with their
		// designer images, and the buttons are disabled because there is no file to open.
		if (!File.Exists(filePictureScreenShot1) & !File.Exists(filePictureScreenShot5) & !File.Exists(filePictureScreenShot11) & !File.Exists(filePictureScreenShot55))
		{
			label1.Text = "No Shots Found";
			File.AppendAllText("temp\\Log.txt", date + "No Shots found" + Environment.NewLine);
			pB1.Visible = true;
			pB2.Visible = true;
			pB1.Width = 1360;
			pB1.Height = 360;
			pB2.Width = 1360;
			pB2.Height = 360;
			pB2.Location = new Point(26, 455);
			Size = new Size(1430, 900);
			button1.Enabled = false;
			button2.Enabled = false;
		}
	}

	private void button1_Click(object sender, EventArgs e)
	{
		File.AppendAllText("temp\\Log.txt", date + " Open Screenshot in Application " + Environment.NewLine);
		try
		{
			// Falls back to the jpg path when the png is absent; any exception from Process.Start,
			// including one for an empty path, is swallowed silently.
			if (File.Exists(filePictureScreenShot1))
			{
				Process.Start(filePictureScreenShot1);
			}
			else
			{
				Process.Start(filePictureScreenShot11);
			}
		}
		catch
		{
		}
	}

	private void button2_Click(object sender, EventArgs e)
	{
		File.AppendAllText("temp\\Log.txt", date + " Open Screenshot in Application " + Environment.NewLine);
		try
		{
			if (File.Exists(filePictureScreenShot5))
			{
				Process.Start(filePictureScreenShot5);
			}
			else
			{
				Process.Start(filePictureScreenShot55);
			}
		}
		catch
		{
		}
	}

	private void label1_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Does the same as button1_Click, so clicking the picture opens the same file.
	/// </summary>
	private void pB1_Click(object sender, EventArgs e)
	{
		File.AppendAllText("temp\\Log.txt", date + " Open Screenshot in Application " + Environment.NewLine);
		try
		{
			if (File.Exists(filePictureScreenShot1))
			{
				Process.Start(filePictureScreenShot1);
			}
			else
			{
				Process.Start(filePictureScreenShot11);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Mirrors button2_Click for the 500 ft shot.
	/// </summary>
	private void pB2_Click(object sender, EventArgs e)
	{
		File.AppendAllText("temp\\Log.txt", date + " Open Screenshot in Application " + Environment.NewLine);
		try
		{
			if (File.Exists(filePictureScreenShot5))
			{
				Process.Start(filePictureScreenShot5);
			}
			else
			{
				Process.Start(filePictureScreenShot55);
			}
		}
		catch
		{
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Sets designer defaults (1160x250 centered boxes with resource images, fixed label text),
	/// which FormScreenShot_Load then replaces at runtime.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorlaNix.FormScreenShot));
		label1 = new System.Windows.Forms.Label();
		pbAircraft = new System.Windows.Forms.PictureBox();
		pB1 = new System.Windows.Forms.PictureBox();
		button1 = new System.Windows.Forms.Button();
		toolTip1 = new System.Windows.Forms.ToolTip(components);
		button2 = new System.Windows.Forms.Button();
		pB2 = new System.Windows.Forms.PictureBox();
		((System.ComponentModel.ISupportInitialize)pbAircraft).BeginInit();
		((System.ComponentModel.ISupportInitialize)pB1).BeginInit();
		((System.ComponentModel.ISupportInitialize)pB2).BeginInit();
		SuspendLayout();
		label1.AutoSize = true;
		label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		label1.Location = new System.Drawing.Point(132, 24);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(288, 20);
		label1.TabIndex = 64;
		label1.Text = "Landing Shots at 100 and 500 feet";
		label1.Click += new System.EventHandler(label1_Click);
		pbAircraft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		pbAircraft.Location = new System.Drawing.Point(26, 12);
		pbAircraft.Name = "pbAircraft";
		pbAircraft.Size = new System.Drawing.Size(100, 50);
		pbAircraft.TabIndex = 65;
		pbAircraft.TabStop = false;
		pB1.BackColor = System.Drawing.SystemColors.Info;
		pB1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		pB1.Image = (System.Drawing.Image)resources.GetObject("pB1.Image");
		pB1.Location = new System.Drawing.Point(26, 76);
		pB1.Name = "pB1";
		pB1.Size = new System.Drawing.Size(1160, 250);
		pB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		pB1.TabIndex = 0;
		pB1.TabStop = false;
		pB1.Click += new System.EventHandler(pB1_Click);
		button1.AutoSize = true;
		button1.Location = new System.Drawing.Point(439, 24);
		button1.Name = "button1";
		button1.Size = new System.Drawing.Size(165, 23);
		button1.TabIndex = 66;
		button1.Text = "Open 100 ft. shot in Application";
		toolTip1.SetToolTip(button1, "Opens the shot in your default Application");
		button1.UseVisualStyleBackColor = true;
		button1.Click += new System.EventHandler(button1_Click);
		button2.AutoSize = true;
		button2.Location = new System.Drawing.Point(635, 24);
		button2.Name = "button2";
		button2.Size = new System.Drawing.Size(165, 23);
		button2.TabIndex = 68;
		button2.Text = "Open 500 ft. shot in Application";
		toolTip1.SetToolTip(button2, "Opens the shot in your default Application");
		button2.UseVisualStyleBackColor = true;
		button2.Click += new System.EventHandler(button2_Click);
		pB2.BackColor = System.Drawing.SystemColors.Info;
		pB2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		pB2.Image = (System.Drawing.Image)resources.GetObject("pB2.Image");
		pB2.Location = new System.Drawing.Point(26, 332);
		pB2.Name = "pB2";
		pB2.Size = new System.Drawing.Size(1160, 250);
		pB2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		pB2.TabIndex = 67;
		pB2.TabStop = false;
		pB2.Click += new System.EventHandler(pB2_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.AutoScroll = true;
		base.ClientSize = new System.Drawing.Size(1424, 862);
		base.Controls.Add(button2);
		base.Controls.Add(pB2);
		base.Controls.Add(button1);
		base.Controls.Add(pB1);
		base.Controls.Add(pbAircraft);
		base.Controls.Add(label1);
		base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		base.MaximumSize = new System.Drawing.Size(1440, 900);
		base.Name = "FormScreenShot";
		Text = "Screen Shots";
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);
		base.Load += new System.EventHandler(FormScreenShot_Load);
		((System.ComponentModel.ISupportInitialize)pbAircraft).EndInit();
		((System.ComponentModel.ISupportInitialize)pB1).EndInit();
		((System.ComponentModel.ISupportInitialize)pB2).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class Penalty : Form
    {
        // This method is called when the form loads
        private void Penalty_Load(object sender, EventArgs e)
        {
            // Enable tooltips to appear even when the form is not focused
            toolTip1.ShowAlways = true;

            // Set initial delay (ms) before the tooltip appears
            toolTip1.InitialDelay = 50;

            // Set delay (ms) before the tooltip reappears when hovering over a new control
            toolTip1.ReshowDelay = 50;

            // Attach tooltips to relevant controls and labels
            toolTip1.SetToolTip(this.txtDevLa9, "Is also end of Landing Roll.\nStay on centerline until speed is lower than " + this.txtDevLa9.Text + " knots.");
            // These tooltips are built from the designer text before the CSV is read;
            // txtDevLa9_TextChanged rebuilds them once the profile value is assigned.
            toolTip1.SetToolTip(this.label187, "Is also end of Landing Roll.\nStay on centerline until speed is lower than " + this.txtDevLa9.Text + " knots.");
            toolTip1.SetToolTip(this.label190, "Is also end of Landing Roll.\nStay on centerline until speed is lower than " + this.txtDevLa9.Text + " knots.");

            string simversion = MainForm.simversion;
            string thumbnailExt = "jpg";

            // Version 14 keeps its thumbnails in a separate FS2024 folder as PNG; every other
            // version uses MainForm.simversion with JPG.
            if (MainForm.Fsversion.Value == 14)
            {
                simversion = "FS2024";
                thumbnailExt = "png";
            }

            string folderName = "AircraftPic\\" + simversion + "\\" + MainForm.nameAircraft;
            string imagePath = folderName + "\\thumbnail." + thumbnailExt;

            if (File.Exists(imagePath))
            {
                // Copying into a new Bitmap and disposing the original releases the file lock
                // Image.FromFile holds, so the thumbnail can later be deleted or overwritten while
                // this form is open.
                using (Image original = Image.FromFile(imagePath))
                {
                    pBoxAircraft.Image = new Bitmap(original);
                }

                pBoxAircraft.SizeMode = PictureBoxSizeMode.Zoom;
            }
            // Logged after the thumbnail attempt and before the profile is read.
            Form4.LogMessage(" Open Penalty ");
            // Focus firstly on left corner
            this.ActiveControl = btnFocus;
            btnFocus.Focus();

            // Set the aircraft name if it's already known
            if (MainForm.nameAircraft != "Loading")
            {
                textNameAircraft.Text = MainForm.nameAircraft;
            }

            // Trigger any additional logic related to loading a new profile
            OnAircraftLoaded(MainForm.nameAircraft);

            // Read profile settings from the profile CSV file
            string[] filenames = File.ReadAllLines(filename);

            // Parse and assign the first 40 lines (rows) from the CSV into a 2D array
            for (int z = 0; 40 > z && z < filenames.Length; z++)
            {
                // At most 40 rows and 10 columns are copied; cells a short row lacks keep whatever
                // Form4.P held before, and extra rows or columns are ignored.
                var columns = filenames[z].Split(',');
                for (int zz = 0; 10 > zz && zz < columns.Length; zz++)
                {
                    //Assign each CSV cell into a shared 2D string array
                    Form4.P[z, zz] = columns[zz];
                }
            }

            // Assign loaded values to UI text boxes
            this.txtDevLa9.Text = Form4.P[2, 9];       // Landing deviation threshold
            // Column 9 of rows 1 and 2 holds the speed below which centerline deviation stops
            // being measured; columns 1-8 fill the numbered boxes below.
            this.txtDevTo9.Text = Form4.P[1, 9];       // Takeoff deviation threshold

            // Loop through takeoff deviation text boxes and assign default values
            for (int x = 1; x < 9; x++)
            {
                // Get the TextBox control by name from the form
                TextBox textBoxes = this.Controls.Find(string.Format("txtDevTO{0}", x), true).FirstOrDefault() as TextBox;

                // Check if the TextBox was found
                if (textBoxes != null)
                {
                    textBoxes.Text = Form4.P[1, x]; // Assign values from the static array
                }
            }

            // Loop through landing deviation text boxes and assign default values
            for (int x = 1; x < 9; x++)
            {
                // Get the TextBox control by name from the form
                TextBox textBoxes = this.Controls.Find(string.Format("txtDevLa{0}", x), true).FirstOrDefault() as TextBox;

                // Check if the TextBox was found
                if (textBoxes != null)
                {
                    textBoxes.Text = Form4.P[2, x]; // Assign values from the static array
                }
            }

            // Loop to populate G-force HIGH limits into text boxes
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtGHigh{0}", x), true).FirstOrDefault() as TextBox; // Find textbox by name

                if (textBoxes != null) // Ensure textbox was found
                {
                    // Odd index: format with 2 decimal places; Even index: plain text
                    textBoxes.Text = (x % 2 == 1) 
                        ? string.Format("{0:0.00}", Convert.ToDouble(Form4.P[3, x])) // Format odd indices
                        : Form4.P[3, x]; // Plain assignment for even indices
                }
            }

            // Loop to populate G-force LOW limits into text boxes
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtGLow{0}", x), true).FirstOrDefault() as TextBox;

                if (textBoxes != null)
                {
                    textBoxes.Text = (x % 2 == 1) 
                        ? string.Format("{0:0.00}", Convert.ToDouble(Form4.P[4, x]))
                        : Form4.P[4, x];
                }
            }

            // Assign high vertical speed parameters to text boxes
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtVsH{0}", x), true).FirstOrDefault() as TextBox;

                if (textBoxes != null)
                {
                    textBoxes.Text = Form4.P[5, x];
                }
            }

            // Assign low vertical speed parameters to text boxes
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtVsL{0}", x), true).FirstOrDefault() as TextBox;

                if (textBoxes != null)
                {
                    textBoxes.Text = Form4.P[6, x];
                }
            }

            // Reassign high vertical speed section
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtVsH{0}", x), true).FirstOrDefault() as TextBox;

                if (textBoxes != null)
                {
                    textBoxes.Text = Form4.P[5, x];
                }
            }

            // Stall penalty, column 2 as Save writes it and the analysis reads it
            txtStall2.Text = Form4.P[7, 2];

            // Takeoff flap speed settings
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtFlapT{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[8, x];
            }

            // Landing flap speed settings
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtFlapL{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[9, x];
            }

            // Landing vertical speed limits
            for (int x = 1; x < 10; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtVsLH{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[10, x];
            }

            // Low vertical speed limits
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtVsLo{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[11, x];
            }

            // Overspeed penalty, column 2 as Save writes it and the analysis reads it
            txtOverS2.Text = Form4.P[12, 2];

            // Speed restriction limits
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtRestric{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[13, x];
            }

            // Taxi speed limits
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtTaxi{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[14, x];
            }

            // Taxi speed calibration
            txtCalTaxi2.Text = Form4.P[15, 1];
            txtCalGate2.Text = Form4.P[15, 2];
            txtCalTooFast2.Text = Form4.P[15, 3];

            // Bank angle deviation
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtBank{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[16, x];
            }

            // Gear speed limits (General A, B, E)
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtGearA{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[17, x];
            }
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtGearB{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[18, x];
            }
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtGearE{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[19, x];
            }

            // Reassign gear limits E
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtGearE{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[19, x];
            }

            // Flap extension limits
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtFlapE{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[20, x];
            }

            // Light status
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtLight{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[21, x];
            }

            // Checkboxes
            cbNav.Checked = Form4.P[22, 1] == "1";
            cbBeacon.Checked = Form4.P[22, 2] == "1";
            cbLan.Checked = Form4.P[22, 3] == "1";
            cbTaxi.Checked = Form4.P[22, 4] == "1";
            cbStro.Checked = Form4.P[22, 5] == "1";

            // QNH settings
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtQnhT{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[23, x];
            }
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtQnhL{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[24, x];
            }

            // Sink rate (touchdown rate)
            for (int x = 1; x < 9; x++)
            {
                TextBox textBoxes = Controls.Find(string.Format("txtSink{0}", x), true).FirstOrDefault() as TextBox;
                if (textBoxes != null) textBoxes.Text = Form4.P[25, x];
            }

            // Penalty values
            txtSpoilNot2.Text = Form4.P[26, 2];
            txtFlapNot2.Text = Form4.P[27, 2];
            txtBounce2.Text = Form4.P[28, 2];
            txtBelowGs2.Text = Form4.P[29, 2];
            txtAboveGs2.Text = Form4.P[30, 2];
            txtInterceptAboveGs2.Text = Form4.P[31, 2];
            txtUnstableL2.Text = Form4.P[32, 2];
            txtNotCruise2.Text = Form4.P[33, 2];
            txtNotShedule2.Text = Form4.P[34, 2];
            txtNotTdz2.Text = Form4.P[35, 2];
            txtNotTdz4.Text = Form4.P[35, 4];

            // Remaining values
            txtRemain1.Text = Form4.P[36, 1];
            txtRemain2.Text = Form4.P[36, 2];
            txtRemain3.Text = Form4.P[36, 3];
            txtRemain4.Text = Form4.P[36, 4];

            // Reverse thrust settings
            txtReverse1.Text = Form4.P[36, 5];
            txtReverse2.Text = Form4.P[36, 6];
            txtReverse3.Text = Form4.P[36, 7];
            txtReverse4.Text = Form4.P[36, 8];

            // Special case: if the value of txtDevLa9 is 9, reset to default values
            if (txtDevLa9.Text == "9")
            {
                txtDevLa9.Text = "25";
                txtDevTo9.Text = "25";
                txtCalTooFast2.Text = "40";
            }
            // Reset flag after loading
            hasChanges = false;
        }

        // Handles SaveAsClick
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Profile file named after the aircraft name field
            filename = "AircraftProfile/" + textNameAircraft.Text + ".csv";

            // The profile path is already changed to the new name before the overwrite question,
            // so answering No still leaves filename, the label and the form title on the new name.
            if (File.Exists(filename))
            {
                // A TopMost owner keeps the message box in front of other windows.
                Form dummyTopMost = new Form { TopMost = true };
                DialogResult result = MessageBox.Show(dummyTopMost, "Profile already exist! Save anyway?", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // On Yes the existing file is overwritten by the normal save; no "Save as" log
                    // entry is written in this branch.
                    btnSave_Click(this, new EventArgs());
                }
            }
            else
            {
                btnSave_Click(this, new EventArgs());
                Form4.LogMessage(" Save as: " + filename);
            }
            // Runs whichever branch was taken, so the displayed profile name follows
            // textNameAircraft.
            string path = filename;
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(path);
            lblProfile.Text = fileNameWithoutExtension;
            FormName(fileNameWithoutExtension);
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        // Checks that the relevant text boxes contain valid whole numbers (positive, negative, or zero)
        private bool checkWholeNumbers()
        {
            bool valid = true; // Track if all text boxes are valid
            var allTextBox = GetAllTextBoxes(this); // Gets all TextBoxes in the current form

            // Loop through each TextBox in the form
            foreach (TextBox textBox in allTextBox)
            {
                // Check TextBoxes whose names start with "txt" and end with an even digit
                if (textBox.Name.StartsWith("txt"))
                {
                    // Only the last character decides: e.g. txtGHigh2 is checked, while txtGHigh1
                    // (two-decimal field) and names ending in a letter are skipped.
                    string getEnd = textBox.Name.Substring(textBox.Name.Length - 1);

                    // Only check TextBoxes with these suffixes
                    if (getEnd == "0" || getEnd == "2" || getEnd == "4" || getEnd == "6" || getEnd == "8")
                    {
                        // Get the text and trim whitespace
                        string input = textBox.Text.Trim();

                        // Check if the input is a valid whole number using regex
                        bool invalidTextBox = !string.IsNullOrEmpty(input) && System.Text.RegularExpressions.Regex.IsMatch(input, @"^-?\d+$");

                        // Set background color based on validity
                        textBox.BackColor = invalidTextBox ? Color.AliceBlue : Color.LightBlue;

                        // Set valid to false if this textbox is invalid
                        if (!invalidTextBox)
                        {
                            // The loop continues after a failure so every invalid field gets
                            // coloured, not just the first.
                            valid = false;
                        }
                    }
                }
            }

            // Display a message if there are invalid TextBoxes
            if (!valid)
            {
                textMes.Text = "The blue field is not valid, it may only contain whole numbers.";
                textMes.Visible = true;
                lblMes.Visible = true;
            }
            return valid; // Return true if all TextBoxes are valid, false otherwise
        }

        private void btnFocus_Click(object sender, EventArgs e)
        {
            // Clicking the focus button runs the length check.
            checkMaxLengths();
        }

        // Description and guidelines for naming a Profile.
        private void button1_Click(object sender, EventArgs e)
        {
            Form dummyTopMost = new Form { TopMost = true };
            MessageBox.Show(dummyTopMost, "When saving a profile (e.g., for Boeing 737-800):\n\n" +
                    "Use a short, generic name like 'Boeing 737' — this will match all aircraft with 'Boeing 737' in their name.\n" +
                    "Trim the right side of the full aircraft name to keep it simple.\n" +
                    "For PMDG 737-800, use 'PMDG 737' or just '737'.\n\n" +
                    "This helps the profile apply to multiple similar aircraft.",
                    "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // FormClosing-event for unsaved profile-changes
        private void FormPenal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close prompt only appears when hasChanges was set after load.
            if (hasChanges)
            {
                // Message
                DialogResult result = MessageBox.Show(
                    "You have unsaved changes.\nClose anyway?",
                    "NorlaNix",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                );

                if (result == DialogResult.No)
                {
                    Form4.LogMessage(" Cancel Close P");
                    // Cancelling keeps the form open with its unsaved values.
                    e.Cancel = true; // Cancel Form-closing
                }
                else
                {
                    Form4.LogMessage(" Close P1");
                }
            }
            else
            {
                Form4.LogMessage(" Close P2");
            }
        }

        // What and where to measure
        private void btnTakeoffLanding_Click(object sender, EventArgs e)
        {
            MessageBox.Show("TAKEOFF:\nAfter aligning yourself on the runway set the thrust levers to idle. (For measure the TakeOf roll)\n" +
                    "And then set the TakeOff Thrust, thrust must be greater than 25%\n\n" +
                    "LANDING:\nAlways use ILS when possible.\n" +
                    "If you have an MCDU, FMC or FMS set VOR1 to the ILS frequency.\n" +
                    "When ILS is not active, align with the runway\n" +
                    "above 1300 feet AGL runway.\n\n" +
                    "After landing, reduce speed to " + txtDevLa9.Text + " knots. Then the deviation\n" +
                    "measurements from the center line are stopped.\n" +
                    "You can change this see label 'Do not measure....' Landing\n\n" +
                    "To Automatically Generate the Flight Report:\n"+
                    "Set Your Parking Brakes at the Gate or ShutDown all Engines and turn Beacon Lights Off.\n"+
                    "See the Options and Failures in the Main Form Menubar Settings.",
                    "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Sync the textboxes 
        private void txtVsLH1_TextChanged(object sender, EventArgs e)
        {
            // txtVsLo7 always mirrors txtVsLH1; it is never loaded independently once txtVsLH1
            // changes.
            this.txtVsLo7.Text = this.txtVsLH1.Text;
        }
        // locked for editing
        private void txtVsLo7_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show("Can't change, it must be the\nsame value as field Normal", this.txtVsLo7);
        }
        private void txtVsLo7_MouseEnter(object sender, EventArgs e)
        {
            // Highlights the source field while the pointer is over the mirrored one.
            this.txtVsLH1.BackColor = Color.Green;
        }

        private void txtVsLo7_MouseLeave(object sender, EventArgs e)
        {
            this.txtVsLH1.BackColor = Color.AliceBlue;
        }

        // Thumbnail of the aircraft.
        private void btnAircraftPicture_Click(object sender, EventArgs e)
        {
            string pathAircraft = MainForm.Pathexe.Value;
            Form4.LogMessage(" FS Path: " + pathAircraft);
            Form4.LogMessage(" Open aircraft picture");

            try
            {
                // Process() throws when no simulator connection exists, so it serves as the "sim
                // running" check before anything else.
                FSUIPC.FSUIPCConnection.Process();
            }
            catch
            {
                Form4.LogMessage(" Error: Sim not running.");
                Form dummyTopMost = new Form { TopMost = true };
                MessageBox.Show(dummyTopMost, "Flight simulator not running!", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // "Loading" is the placeholder name used before an aircraft is known; both it and an
            // empty name block the copy.
            if (MainForm.nameAircraft == "" | MainForm.nameAircraft == "Loading")
            {
                Form4.LogMessage(" Error: No aircraft loaded.");
                Form dummyTopMost = new Form { TopMost = true };
                MessageBox.Show(dummyTopMost, "No aircraft loaded.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The aircraft path is only the dialog's starting folder, but an empty value is still
            // rejected.
            if (string.IsNullOrEmpty(pathAircraft))
            {
                Form4.LogMessage(" Error: PathAircraft is null or empty.");
                Form dummyTopMost = new Form { TopMost = true };
                MessageBox.Show(dummyTopMost, "FS path not found", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            openFileDialog1.FileName = "";
            openFileDialog1.Title = "Find the missing picture thumbnail";
            openFileDialog1.Filter = "Pictures (*.jpg, *.png)|*.jpg;*.png|All files (*.*)|*.*";
            // RestoreDirectory puts the process's current directory back after the dialog, so the
            // relative "AircraftPic" paths still resolve.
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.InitialDirectory = pathAircraft;

            DialogResult result = openFileDialog1.ShowDialog();

            // Both an OK result and a non-empty file name are required before anything is written.
            if (result == DialogResult.OK && !string.IsNullOrEmpty(openFileDialog1.FileName))
            {
                Form4.LogMessage(" Selected file: " + openFileDialog1.FileName);
                // Version 14 saves into the FS2024 folder that the loads read.
                string baseFolder = "AircraftPic\\" + (MainForm.Fsversion.Value == 14 ? "FS2024" : MainForm.simversion) + "\\" + MainForm.nameAircraft;

                try
                {
                    // The main form is needed to refresh its own picture; without it nothing is
                    // copied.
                    var mainForm = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                    if (mainForm == null)
                    {
                        Form4.LogMessage(" MainForm not found");
                        return;
                    }

                    // Ensure target directory exists
                    if (!Directory.Exists(baseFolder))
                    {
                        // CreateDirectory also creates the missing "AircraftPic" and version
                        // parent folders.
                        Directory.CreateDirectory(baseFolder);
                        Form4.LogMessage("Directory created: " + baseFolder);
                    }

                    // File destination based on FS version
                    string extension = MainForm.Fsversion.Value == 14 ? ".png" : ".jpg";
                    string fileName = "thumbnail" + extension;
                    string destinationFile = baseFolder + "\\" + fileName;

                    // Delete old file
                    if (File.Exists(destinationFile))
                    {
                        // File.Copy without the overwrite flag throws if the target exists, so the
                        // old thumbnail must be removed first.
                        File.Delete(destinationFile);
                        Form4.LogMessage(" Old file deleted: " + destinationFile);
                    }

                    // Copy the selected picture
                    File.Copy(openFileDialog1.FileName, destinationFile);
                    Form4.LogMessage(" Thumbnail saved in: " + destinationFile);
                    MessageBox.Show(" Thumbnail saved in:\n" + baseFolder, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The main form reloads the new file first, then this form makes its own
                    // lock-free copy.
                    mainForm.LoadImageIntoSafePictureBox(destinationFile);
                    // Same lock-free copy as on load: the PictureBox keeps an in-memory Bitmap, so
                    // the next pick can delete destinationFile without an "in use" error.
                    using (Image original = Image.FromFile(destinationFile))
                    {
                        pBoxAircraft.Image = new Bitmap(original);

                        pBoxAircraft.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in delete, copy or image load lands here; a delete that
                    // succeeded before a failed copy leaves no thumbnail.
                    Form4.LogMessage(" Copy error: " + ex.Message);
                    MessageBox.Show(" Copy error:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // Trims a path string based on the FS version and returns the trimmed result.
        private string TrimPathBasedOnFsVersion(string path, int fsVersion)
        {
            // Determine the trimSize based on the FS version
            int trimSize = (fsVersion == 14) ? 19: 13;

            // Check if the path is longer than trimSize; if not, log and return the original path
            if (path.Length <= trimSize)
            {
                // A path no longer than trimSize is returned unchanged rather than trimmed to
                // empty or throwing.
                Form4.LogMessage($"Path too short to trim {trimSize} characters: {path}");
                return path; // Return the original path if it's too short
            }

            // Trim the specified number of characters from the right of the path
            return path.Substring(0, path.Length - trimSize);
        }

        // Hints for finding aircraft pictures  
        private void button2_Click(object sender, EventArgs e)
        {
            // Version 14 hints at thumbnail.png in a thumbnail folder; the others at thumbnail.jpg
            // in a texture folder, matching the extensions used when saving.
            if (MainForm.Fsversion.Value == 14)
            {
                Form dummyTopMost = new Form { TopMost = true };
                MessageBox.Show(dummyTopMost, "Picture not available or incorrect?\nPlease try to find yourself manually.\n\nThe aircraft must be downloaded, not streamed.\nSearch for the Aircraft Name in the folders.\nLook for a folder containing thumbnail.png\n(usually in a thumbnail folder)", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Form dummyTopMost = new Form { TopMost = true };
                MessageBox.Show(dummyTopMost, "Picture not available or incorrect?\nPlease try to find yourself manually.\n\nSearch for the Aircraft Name in the folders.\nLook for a folder containing thumbnail.jpg\n(usually in a texture folder)", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // update tooltips if answer on min speed has changed
        private void txtDevLa9_TextChanged(object sender, EventArgs e)
        {
            // Keeps all three tooltips in step with the current landing speed text, including the
            // value assigned during load.
            this.toolTip1.SetToolTip(this.txtDevLa9, "Is also end of Landing Roll.\nStay on centerline until speed is lower than " + this.txtDevLa9.Text + " knots.");
            this.toolTip1.SetToolTip(this.label187, "Is also end of Landing Roll.\nStay on centerline until speed is lower than " + this.txtDevLa9.Text + " knots.");
            this.toolTip1.SetToolTip(this.label190, "Is also end of Landing Roll.\nStay on centerline until speed is lower than " + this.txtDevLa9.Text + " knots.");
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

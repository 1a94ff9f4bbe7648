/*
 * Handles clicks and buttons on the logbook grid. A cell click is routed by column to one of
 * several actions: open the report pdf, edit the flight, show an airport view, open a flight
 * chart, a landing or takeoff analysis, the ATC viewer or a screenshot view. Each route copies
 * values from the current row, read by fixed column index, into fields of this form before it
 * opens the other window, so the grid's column order and those fields must stay in step. Report
 * files live under a relative "Flight Reports" folder, and their names come from the value in
 * column 27 with its extension cut off and a suffix added. Clearing the logbook first probes the
 * database with IsDatabaseLocked, then copies pilotlogbook.db, and deletes, vacuums and reloads
 * only when the copy succeeded and the user answered Yes.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using NorlaNix.Properties;
using System.Management;
using System.Speech.Synthesis;
using System.ComponentModel;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace NorlaNix
{
    public partial class Form6 : Form
    {
        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnloadpdf_Click(object sender, EventArgs e)
        {
            // The owner is a new TopMost form, so the box appears in front of other windows; every
            // message box in this file is shown the same way.
            MessageBox.Show(new Form { TopMost = true }, "test22222", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Probes the database by taking and releasing an exclusive lock. Returns true when either
        /// command throws SQLiteException, and false only when both succeed. Open sits outside the
        /// try, so a failure to open reaches the caller instead of counting as locked.
        /// </summary>
        public bool IsDatabaseLocked()
        {
            // Starting at true means any SQLiteException, caught below, leaves the result as
            // locked without further code.
            bool locked = true;
            // The connection sits in no using block; the Close in the finally block is what
            // releases it after both a successful probe and a failed one.
            SQLiteConnection c = new SQLiteConnection();
            {
                // connectionstring is a field of Form6, shared with the button5 and button3
                // handlers below.
                c.ConnectionString = connectionstring;
                c.Open();

                try
                {
                    using (var cmd = c.CreateCommand())
                    {
                        // BEGIN EXCLUSIVE fails while another connection holds a lock on the file,
                        // and the probe relies on that failure.
                        cmd.CommandText = "BEGIN EXCLUSIVE";
                        cmd.CommandTimeout = 0;
                        cmd.ExecuteNonQuery();
                    }

                    using (var cmd = c.CreateCommand())
                    {
                        // COMMIT releases the exclusive lock straight away, so the probe leaves
                        // nothing held for the code that runs after it.
                        cmd.CommandText = "COMMIT";
                        cmd.ExecuteNonQuery();
                    }
                    // Reached only when both the lock and the release succeeded.
                    locked = false;
                }
                catch (SQLiteException)
                {

                }
                finally
                {
                    // Close runs on every path. An exception other than SQLiteException is not
                    // caught, so it still reaches the caller, but only after this Close.
                    c.Close();
                }
            }
            return locked;
        }
        /// <summary>
        /// Cell click dispatcher: the column of the current cell picks the action. The whole body
        /// sits in a catch-all, so a null cell value, a bad index or a failed conversion ends the
        /// click silently. This overload differs from the EventArgs handler above only by its
        /// event-args type.
        /// </summary>
        private void btnloadpdf_Click(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                string fileName, filePath;
                // variablelandings stays empty for names of three characters or fewer, and an
                // empty value never equals "pdf", so such names skip the pdf branch.
                string variablelandings = "";
                int locationcount = 0;
                // Assumes at least one selected cell. With none, the indexer throws and the outer
                // catch swallows it.
                fileName = dataGridView1.SelectedCells[0].Value.ToString();
                // The path is relative to the working directory, so "F12.pdf" is looked up as
                // Flight Reports\F12.pdf beside the running program.
                filePath = "Flight Reports\\" + dataGridView1.SelectedCells[0].Value.ToString();
                locationcount = fileName.Length;
                // Only names longer than three characters get an extension check. For example,
                // "a.pdf" yields "pdf".
                if (locationcount > 3)
                {

                    variablelandings = fileName.Substring(fileName.Length - 3);
                }

                // Case-sensitive comparison: a name ending in "PDF" falls through to the column
                // checks.
                if (variablelandings == "pdf")
                {
                    if (File.Exists(filePath))
                    {
                        // Process.Start with a file path hands the pdf to whatever application the
                        // shell associates with it.
                        Process.Start(filePath);
                    }
                    else
                    {
                        // Only the bare file name goes into the message, not the Flight Reports
                        // prefix that was checked.
                        MessageBox.Show(new Form { TopMost = true }, "Can't find the file: " + fileName, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                else
                {
                    // Column 0 holds the flight number. It opens the edit form only when the
                    // clicked value is not a pdf name.
                    if (dataGridView1.CurrentCell.ColumnIndex == 0)
                    {


                        // The tag "alterlogobook" goes to MainForm.Buttonlog before the row is
                        // read, so it is passed even if reading the row then throws.
                        MainForm.Buttonlog("alterlogobook");

                        int myindex = 0;
                        string var;
                        myindex = dataGridView1.CurrentRow.Index;
                        int rowIndex = e.RowIndex;
                        // A click on the column header gives e.RowIndex -1, and Rows[-1] throws,
                        // so header clicks end here silently through the outer catch.
                        DataGridViewRow row = dataGridView1.Rows[rowIndex];
                        // The id comes from column 0 of the current row, found through CurrentRow
                        // rather than through e.RowIndex.
                        var = dataGridView1.Rows[myindex].Cells[0].Value.ToString();
                        // A non-numeric value throws here and is swallowed by the outer catch.
                        id = Convert.ToInt32(var);
                        // id and singleDelete are fields of this form. They are set before the
                        // edit form is created or flagged, in both branches below.
                        singleDelete = true;
                        // Keeps a single edit form. If one is already open, flags are set for it
                        // instead of creating another.
                        if (FormAlterLogbook.formOpen == false)
                        {
                            FormAlterLogbook b = new FormAlterLogbook();
                            b.Show();
                        }
                        else
                        {
                            singleDeleteClick = true;
                            FormAlterLogbook.formTop = true;
                        }
                        // Both static flags are cleared after either branch, so a new edit form
                        // and one already open both see delete and repair as false.
                        FormAlterLogbook.delete = false;
                        FormAlterLogbook.repair = false;

                    }
                }
                // These column checks are separate ifs, not else branches. A pdf cell still runs
                // the block for its column after the file has been opened.
                if (dataGridView1.CurrentCell.ColumnIndex == 1)
                {
                    int myindex = 0;
                    string var;

                    myindex = dataGridView1.CurrentRow.Index;
                    int rowIndex = e.RowIndex;
                    DataGridViewRow row = dataGridView1.Rows[rowIndex];
                    // Column 27 holds the report file name from which the ATC text name is
                    // derived, and column 28 holds the sim date.
                    var = dataGridView1.Rows[myindex].Cells[27].Value.ToString();
                    atcrapport = var;
                    var = dataGridView1.Rows[myindex].Cells[28].Value.ToString();
                    simdate = var;
                    var = dataGridView1.Rows[myindex].Cells[0].Value.ToString();
                    // The flight number, airports, flight time and the two times are stored along
                    // with the report name, before any check on the ATC file.
                    flightnr = var;
                    icaoLogDep = dataGridView1.Rows[myindex].Cells[2].Value.ToString();
                    icaoLogDes = dataGridView1.Rows[myindex].Cells[3].Value.ToString();
                    flighttime = dataGridView1.Rows[myindex].Cells[23].Value.ToString();
                    timeDep = dataGridView1.Rows[myindex].Cells[21].Value.ToString();
                    timeDes = dataGridView1.Rows[myindex].Cells[22].Value.ToString();
                    // An empty value or "NA" means the flight has no ATC record.
                    if ((atcrapport != "") & (atcrapport != "NA"))
                    {
                        // Replaces the last three characters, so "F12.pdf" becomes "F12.txt". A
                        // value shorter than three characters throws.
                        fileName = atcrapport.Remove(atcrapport.Length - 3);
                        atcrapport = fileName + "txt";
                        // The ATC text file is looked up in the Atc subfolder, for example Flight
                        // Reports\Atc\F12.txt.
                        fileName = "Flight Reports\\Atc\\" + atcrapport;

                        // The ATC viewer is offered only for FSX. For other sim versions nothing
                        // is shown, not even the missing-file message.
                        if (File.Exists(fileName) & MainForm.simversion == "FSX")
                        {
                            Atc frm2 = new Atc();
                            // ShowDialog blocks this handler until the viewer closes; the later
                            // column checks cannot match column 1, so nothing else runs after it.
                            frm2.ShowDialog();

                        }
                        else
                        {
                            // This check repeats the sim version test so that a missing file is
                            // reported only for FSX.
                            if (MainForm.simversion == "FSX")
                            {
                                MessageBox.Show(new Form { TopMost = true }, "Can't find the ATC file:\n" + atcrapport, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }

                    }
                }

                // Column 2 (departure) and column 3 (destination) run the same steps. Only
                // logIcaoDep and logIcaoDes differ, and each is set true for the side that was
                // clicked.
                if (dataGridView1.CurrentCell.ColumnIndex == 2)
                {
                    int myindex = 0;
                    string var;
                    myindex = dataGridView1.CurrentRow.Index;
                    int rowIndex = e.RowIndex;
                    DataGridViewRow row = dataGridView1.Rows[rowIndex];
                    var = dataGridView1.Rows[myindex].Cells[0].Value.ToString();
                    flightnumber = var;
                    var = dataGridView1.Rows[myindex].Cells[2].Value.ToString();
                    icaoLogDep = var;
                    // icaoLogbook is assigned twice and ends holding the destination. The flags
                    // below are what separates column 2 from column 3.
                    icaoLogbook = icaoLogDep;
                    var = dataGridView1.Rows[myindex].Cells[3].Value.ToString();
                    icaoLogDes = var;
                    icaoLogbook = icaoLogDes;
                    logbookIcao = true;
                    logIcaoDep = true;
                    logIcaoDes = false;
                    // Form7.formOpen keeps one such window. Visits.FormVisits is cleared only when
                    // a new Form7 is about to be created.
                    if (Form7.formOpen == false)
                    {
                        Visits.FormVisits = false;
                        Form7 f = new Form7();
                        f.Show();
                    }
                    // Set whether the form was just created or already open.
                    Form7.formTop7 = true;
                }
                // Mirror of the column 2 block with the two side flags swapped: logIcaoDes becomes
                // true and logIcaoDep false.
                if (dataGridView1.CurrentCell.ColumnIndex == 3)
                {
                    int myindex = 0;
                    string var;
                    myindex = dataGridView1.CurrentRow.Index;
                    int rowIndex = e.RowIndex;
                    DataGridViewRow row = dataGridView1.Rows[rowIndex];
                    var = dataGridView1.Rows[myindex].Cells[0].Value.ToString();
                    flightnumber = var;
                    var = dataGridView1.Rows[myindex].Cells[2].Value.ToString();
                    icaoLogDep = var;
                    icaoLogbook = icaoLogDep;
                    var = dataGridView1.Rows[myindex].Cells[3].Value.ToString();
                    icaoLogDes = var;
                    icaoLogbook = icaoLogDes;
                    logbookIcao = true;
                    logIcaoDes = true;
                    logIcaoDep = false;
                    if (Form7.formOpen == false)
                    {
                        Visits.FormVisits = false;
                        Form7 f = new Form7();
                        f.Show();
                    }
                    // As for column 2, formTop7 is set whether the window was just created or was
                    // already open.
                    Form7.formTop7 = true;
                }
                if (dataGridView1.CurrentCell.ColumnIndex == 6)
                {
                    // The tag "flightchartlog" is passed to MainForm.Buttonlog before the open
                    // check, so it is passed even when the chart is refused below.
                    MainForm.Buttonlog("flightchartlog");
                    // Only one flight chart window may exist at a time.
                    if (FlightChartLog.open == false)
                    {

                        int myindex = 0;
                        string var;
                        myindex = dataGridView1.CurrentRow.Index;
                        int rowIndex = e.RowIndex;
                        DataGridViewRow row = dataGridView1.Rows[rowIndex];
                        aircraft = dataGridView1.Rows[myindex].Cells[1].Value.ToString();
                        icaoLogDep = dataGridView1.Rows[myindex].Cells[2].Value.ToString();
                        icaoLogDes = dataGridView1.Rows[myindex].Cells[3].Value.ToString();
                        var = dataGridView1.Rows[myindex].Cells[27].Value.ToString();
                        // Column 0 must hold an integer flight number. A non-numeric value throws
                        // here, before any image is loaded, and the outer catch ends the click.
                        number = Convert.ToInt32(dataGridView1.Rows[myindex].Cells[0].Value.ToString());
                        fileName = var;
                        // namefile and landings keep the full report name with its extension,
                        // because fileName is trimmed and extended below.
                        namefile = fileName;
                        filePath = "Flight Reports\\";
                        landings = fileName;

                        locationcount = fileName.Length;

                        // Drops four characters, a dot plus a three-letter extension. "F12.pdf"
                        // becomes "F12", giving Pictures\F12.jpg, Pictures\F12_LP.png, F12.csv and
                        // F12.png. Names shorter than four characters throw.
                        fileName = fileName.Remove(fileName.Length - 4);
                        Image checkSize;
                        Bitmap resized;
                        string checkexist = filePath + "Pictures\\" + fileName + ".jpg";
                        // When the jpg is missing, imgChartPB is not touched and keeps whatever an
                        // earlier click stored in it; the same holds for landingPath below.
                        if (File.Exists(checkexist))
                        {
                            // ReadBitmapFromFile supplies only the width; a second Bitmap loaded
                            // from the same path is the one actually scaled.
                            checkSize = ReadBitmapFromFile(checkexist);
                            PictureBox pb = new PictureBox();
                            Bitmap bmp = new Bitmap(checkexist);
                            // Height is forced to 165 and the width is kept from the source, so
                            // the aspect ratio is not preserved.
                            resized = new Bitmap(bmp, new Size(checkSize.Width, 165));
                            imgChartPB = resized;

                        }
                        checkexist = filePath + "Pictures\\" + fileName + "_LP.png";
                        if (File.Exists(checkexist))
                        {
                            checkSize = ReadBitmapFromFile(checkexist);
                            PictureBox pb = new PictureBox();
                            Bitmap bmp = new Bitmap(checkexist);
                            // The landing profile uses a fixed height of 129 and keeps the source
                            // width.
                            resized = new Bitmap(bmp, new Size(checkSize.Width, 129));
                            landingPath = resized;

                        }

                        // "F12" becomes "Flight Reports\F12", so datacsvfile is "Flight
                        // Reports\F12.csv" while aircraftfile receives the untrimmed "F12.pdf".
                        fileName = filePath + fileName;
                        datacsvfile = fileName + ".csv";
                        aircraftfile = namefile;

                        // The chart opens only when this png exists. The csv path is stored
                        // without being checked.
                        fileName = fileName + ".png";

                        // When the png is missing, the message shows the full path "Flight
                        // Reports\F12.png" rather than just the file name.
                        if (File.Exists(fileName))
                        {
                            flightchartfile = fileName;
                            FlightChartLog frmlog = new FlightChartLog();
                            // The window title is also kept in nameChart.
                            nameChart = frmlog.Text = "Flight Chart Logbook Nr. " + number.ToString() + "  File: " + Path.GetFileName(fileName);
                            frmlog.Show();
                        }
                        else
                        {
                            MessageBox.Show(new Form { TopMost = true }, "Can't find the file: " + fileName, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        // This message appears whenever FlightChartLog.open is true, and no row
                        // values are read in that case.
                        MessageBox.Show(new Form { TopMost = true }, "FlightChart is already open.\nOnly one FlightChart can be open", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                // Landing analysis. It needs the images named after the report file and many row
                // values read by fixed column index.
                if (dataGridView1.CurrentCell.ColumnIndex == 7)
                {
                    int myindex = 0;
                    string var;
                    myindex = dataGridView1.CurrentRow.Index;
                    int rowIndex = e.RowIndex;
                    DataGridViewRow row = dataGridView1.Rows[rowIndex];

                    // As for the chart, the report name from column 27 is the base of every image
                    // name used by this view.
                    var = dataGridView1.Rows[myindex].Cells[27].Value.ToString();
                    fileName = var;
                    filePath = "Flight Reports\\Pictures\\";
                    landings = fileName;
                    locationcount = fileName.Length;
                    fileName = filePath + fileName;
                    locationcount = fileName.Length;


                    // Same four-character trim as the chart. "Flight Reports\Pictures\F12.pdf"
                    // becomes "Flight Reports\Pictures\F12".
                    fileName = fileName.Remove(fileName.Length - 4);
                    // The landing profile image is optional. If it is absent, landingPath keeps
                    // its previous value and the analysis still opens.
                    string checkexistLP = fileName + "_LP.png";
                    if (File.Exists(checkexistLP))
                    {
                        Image checkSize = ReadBitmapFromFile(checkexistLP);
                        PictureBox pb = new PictureBox();
                        Bitmap bmp = new Bitmap(checkexistLP);
                        Bitmap resized = new Bitmap(bmp, new Size(checkSize.Width, 129));
                        landingPath = resized;
                    }
                    // "Flight Reports\Pictures\F12" becomes "Flight Reports\Pictures\F12.jpg".
                    // Whether this file exists decides between the real image and the notfound.jpg
                    // fallback below.
                    fileName = fileName + ".jpg";
                    if (File.Exists(fileName))
                    {
                        // This inner catch shows no message, so a null cell or an unreadable image
                        // ends the click with no window and no notice.
                        try
                        {
                            PictureBox pb1 = new PictureBox();
                            Image checkSize = ReadBitmapFromFile(fileName);
                            Bitmap resized;
                            Bitmap bmp = new Bitmap(fileName);
                            resized = new Bitmap(bmp, new Size(checkSize.Width, 165));
                            imgChartPB = resized;
                            // Column indexes here must match the grid layout; column 35 is payload
                            // and column 8 is runway length.
                            aircraft = dataGridView1.Rows[myindex].Cells[1].Value.ToString();
                            icaoLogDep = dataGridView1.Rows[myindex].Cells[2].Value.ToString();
                            icaoLogDes = dataGridView1.Rows[myindex].Cells[3].Value.ToString();
                            distance = dataGridView1.Rows[myindex].Cells[6].Value.ToString();
                            landingspeed = dataGridView1.Rows[myindex].Cells[9].Value.ToString();
                            gspeed = dataGridView1.Rows[myindex].Cells[10].Value.ToString();
                            verticalspeed = dataGridView1.Rows[myindex].Cells[11].Value.ToString();
                            gforce = dataGridView1.Rows[myindex].Cells[12].Value.ToString();
                            landingroll = dataGridView1.Rows[myindex].Cells[13].Value.ToString();
                            centerline = dataGridView1.Rows[myindex].Cells[14].Value.ToString();
                            centerroll = dataGridView1.Rows[myindex].Cells[15].Value.ToString();
                            bounce = dataGridView1.Rows[myindex].Cells[16].Value.ToString();
                            flaps = dataGridView1.Rows[myindex].Cells[17].Value.ToString();
                            fuelburn = dataGridView1.Rows[myindex].Cells[18].Value.ToString();
                            remainfuel = dataGridView1.Rows[myindex].Cells[19].Value.ToString();
                            flighttime = dataGridView1.Rows[myindex].Cells[23].Value.ToString();
                            timeleft = dataGridView1.Rows[myindex].Cells[24].Value.ToString();
                            payload = dataGridView1.Rows[myindex].Cells[35].Value.ToString();
                            runwaylength = dataGridView1.Rows[myindex].Cells[8].Value.ToString();

                            // Both branches create a new analysis form, so clicking again opens
                            // another window.
                            if (Form9.formOpen == false)
                            {
                                Form9 frm = new Form9();
                                frm.Show();

                            }
                            else
                            {
                                Form9 frm3 = new Form9();
                                frm3.Show();
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            PictureBox pb1 = new PictureBox();
                            // Without the flight's own jpg, the placeholder notfound.jpg is scaled
                            // to a height of 165, so the analysis still opens for flights that
                            // have no picture.
                            Bitmap bmp = new Bitmap("Flight Reports\\Pictures\\notfound.jpg");
                            Image checkSize = bmp;
                            Bitmap resized = new Bitmap(bmp, new Size(checkSize.Width, 165));
                            imgChartPB = resized;
                            imgChartPB = resized;
                            aircraft = dataGridView1.Rows[myindex].Cells[1].Value.ToString();
                            icaoLogDep = dataGridView1.Rows[myindex].Cells[2].Value.ToString();
                            icaoLogDes = dataGridView1.Rows[myindex].Cells[3].Value.ToString();
                            distance = dataGridView1.Rows[myindex].Cells[6].Value.ToString();
                            landingspeed = dataGridView1.Rows[myindex].Cells[9].Value.ToString();
                            gspeed = dataGridView1.Rows[myindex].Cells[10].Value.ToString();
                            verticalspeed = dataGridView1.Rows[myindex].Cells[11].Value.ToString();
                            gforce = dataGridView1.Rows[myindex].Cells[12].Value.ToString();
                            landingroll = dataGridView1.Rows[myindex].Cells[13].Value.ToString();
                            centerline = dataGridView1.Rows[myindex].Cells[14].Value.ToString();
                            centerroll = dataGridView1.Rows[myindex].Cells[15].Value.ToString();
                            bounce = dataGridView1.Rows[myindex].Cells[16].Value.ToString();
                            flaps = dataGridView1.Rows[myindex].Cells[17].Value.ToString();
                            fuelburn = dataGridView1.Rows[myindex].Cells[18].Value.ToString();
                            remainfuel = dataGridView1.Rows[myindex].Cells[19].Value.ToString();
                            flighttime = dataGridView1.Rows[myindex].Cells[23].Value.ToString();
                            timeleft = dataGridView1.Rows[myindex].Cells[24].Value.ToString();
                            payload = dataGridView1.Rows[myindex].Cells[35].Value.ToString();
                            runwaylength = dataGridView1.Rows[myindex].Cells[8].Value.ToString();

                            if (Form9.formOpen == false)
                            {
                                Form9 frm = new Form9();
                                frm.Show();

                            }
                            else
                            {
                                Form9 frm3 = new Form9();
                                frm3.Show();
                            }
                        }
                        catch
                        {
                            // The message names the missing flight jpg, yet it appears only when
                            // this fallback itself fails, for example when notfound.jpg is absent
                            // or a row value is null.
                            MessageBox.Show(new Form { TopMost = true }, "Can't find the file: " + fileName, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                // Takeoff analysis. The _TOH image is stored in landingPath, the same field the
                // landing view fills.
                if (dataGridView1.CurrentCell.ColumnIndex == 8)
                {
                    int myindex = 0;
                    string var;
                    myindex = dataGridView1.CurrentRow.Index;
                    int rowIndex = e.RowIndex;
                    DataGridViewRow row = dataGridView1.Rows[rowIndex];

                    // The takeoff view uses the same report-name base as the landing view, with
                    // the _TOH and _TOV suffixes in place of _LP and .jpg.
                    var = dataGridView1.Rows[myindex].Cells[27].Value.ToString();
                    fileName = var;
                    filePath = "Flight Reports\\Pictures\\";
                    landings = fileName;
                    locationcount = fileName.Length;
                    fileName = filePath + fileName;
                    locationcount = fileName.Length;


                    // "Flight Reports\Pictures\F12.pdf" becomes "Flight Reports\Pictures\F12".
                    // Names shorter than four characters throw and end the click silently.
                    fileName = fileName.Remove(fileName.Length - 4);
                    string checkexistLP = fileName + "_TOH.png";
                    if (File.Exists(checkexistLP))
                    {
                        Image checkSize = ReadBitmapFromFile(checkexistLP);
                        PictureBox pb = new PictureBox();
                        Bitmap bmp = new Bitmap(checkexistLP);
                        Bitmap resized = new Bitmap(bmp, new Size(checkSize.Width, 129));
                        landingPath = resized;
                    }
                    // "…\F12" becomes "…\F12_TOV.png".
                    fileName = fileName + "_TOV.png";
                    // The _TOV image is the main picture for the takeoff form. Without it, the
                    // notfound.jpg fallback below is used, as in the landing view.
                    if (File.Exists(fileName))
                    {
                        try
                        {
                            PictureBox pb1 = new PictureBox();
                            Image checkSize = ReadBitmapFromFile(fileName);
                            Bitmap resized;
                            Bitmap bmp = new Bitmap(fileName);
                            resized = new Bitmap(bmp, new Size(checkSize.Width, 165));
                            imgChartPB = resized;
                            // The same cell indexes as the landing view fill the same fields, so
                            // FormTO and Form9 are given identical row data.
                            aircraft = dataGridView1.Rows[myindex].Cells[1].Value.ToString();
                            icaoLogDep = dataGridView1.Rows[myindex].Cells[2].Value.ToString();
                            icaoLogDes = dataGridView1.Rows[myindex].Cells[3].Value.ToString();
                            distance = dataGridView1.Rows[myindex].Cells[6].Value.ToString();
                            landingspeed = dataGridView1.Rows[myindex].Cells[9].Value.ToString();
                            gspeed = dataGridView1.Rows[myindex].Cells[10].Value.ToString();
                            verticalspeed = dataGridView1.Rows[myindex].Cells[11].Value.ToString();
                            gforce = dataGridView1.Rows[myindex].Cells[12].Value.ToString();
                            landingroll = dataGridView1.Rows[myindex].Cells[13].Value.ToString();
                            centerline = dataGridView1.Rows[myindex].Cells[14].Value.ToString();
                            centerroll = dataGridView1.Rows[myindex].Cells[15].Value.ToString();
                            bounce = dataGridView1.Rows[myindex].Cells[16].Value.ToString();
                            flaps = dataGridView1.Rows[myindex].Cells[17].Value.ToString();
                            fuelburn = dataGridView1.Rows[myindex].Cells[18].Value.ToString();
                            remainfuel = dataGridView1.Rows[myindex].Cells[19].Value.ToString();
                            flighttime = dataGridView1.Rows[myindex].Cells[23].Value.ToString();
                            timeleft = dataGridView1.Rows[myindex].Cells[24].Value.ToString();
                            payload = dataGridView1.Rows[myindex].Cells[35].Value.ToString();
                            runwaylength = dataGridView1.Rows[myindex].Cells[8].Value.ToString();

                            // As in the landing view, a new FormTO is created in both branches.
                            if (FormTO.formOpen == false)
                            {
                                FormTO frm = new FormTO();
                                frm.Show();

                            }
                            else
                            {
                                FormTO frm3 = new FormTO();
                                frm3.Show();
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            PictureBox pb1 = new PictureBox();
                            // Same placeholder as the landing view, scaled to a height of 165.
                            Bitmap bmp = new Bitmap("Flight Reports\\Pictures\\notfound.jpg");
                            Image checkSize = bmp;
                            Bitmap resized = new Bitmap(bmp, new Size(checkSize.Width, 165));
                            imgChartPB = resized;
                            imgChartPB = resized;
                            aircraft = dataGridView1.Rows[myindex].Cells[1].Value.ToString();
                            icaoLogDep = dataGridView1.Rows[myindex].Cells[2].Value.ToString();
                            icaoLogDes = dataGridView1.Rows[myindex].Cells[3].Value.ToString();
                            distance = dataGridView1.Rows[myindex].Cells[6].Value.ToString();
                            landingspeed = dataGridView1.Rows[myindex].Cells[9].Value.ToString();
                            gspeed = dataGridView1.Rows[myindex].Cells[10].Value.ToString();
                            verticalspeed = dataGridView1.Rows[myindex].Cells[11].Value.ToString();
                            gforce = dataGridView1.Rows[myindex].Cells[12].Value.ToString();
                            landingroll = dataGridView1.Rows[myindex].Cells[13].Value.ToString();
                            centerline = dataGridView1.Rows[myindex].Cells[14].Value.ToString();
                            centerroll = dataGridView1.Rows[myindex].Cells[15].Value.ToString();
                            bounce = dataGridView1.Rows[myindex].Cells[16].Value.ToString();
                            flaps = dataGridView1.Rows[myindex].Cells[17].Value.ToString();
                            fuelburn = dataGridView1.Rows[myindex].Cells[18].Value.ToString();
                            remainfuel = dataGridView1.Rows[myindex].Cells[19].Value.ToString();
                            flighttime = dataGridView1.Rows[myindex].Cells[23].Value.ToString();
                            timeleft = dataGridView1.Rows[myindex].Cells[24].Value.ToString();
                            payload = dataGridView1.Rows[myindex].Cells[35].Value.ToString();
                            runwaylength = dataGridView1.Rows[myindex].Cells[8].Value.ToString();

                            if (FormTO.formOpen == false)
                            {
                                FormTO frm = new FormTO();
                                frm.Show();

                            }
                            else
                            {
                                FormTO frm3 = new FormTO();
                                frm3.Show();
                            }
                        }
                        catch
                        {
                            // As in the landing view, this message shows only when the placeholder
                            // or a row value fails, and it names the missing _TOV.png path.
                            MessageBox.Show(new Form { TopMost = true }, "Can't find the file: " + fileName, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }
                if (dataGridView1.CurrentCell.ColumnIndex == 9)
                {
                    int myindex = 0;
                    string var;

                    myindex = dataGridView1.CurrentRow.Index;
                    int rowIndex = e.RowIndex;
                    DataGridViewRow row = dataGridView1.Rows[rowIndex];
                    // The time is captured before the modal dialog, so the log entry carries the
                    // click time, not the close time.
                    string time = System.DateTime.Now.ToString("HH:mm:ss");
                    var = dataGridView1.Rows[myindex].Cells[27].Value.ToString();
                    fileName = var;
                    filePath = "Flight Reports\\Pictures\\";
                    // No extension is cut here, so screenshotfile is the full name under Pictures,
                    // for example "Flight Reports\Pictures\F12.pdf".
                    fileName = filePath + fileName;
                    screenshotfile = fileName;
                    // logScreenShot is set before the dialog is created and stays set after it
                    // closes.
                    logScreenShot = true;
                    FormScreenShot frm = new FormScreenShot();
                    // The handler waits here until the screenshot dialog closes, and only then
                    // writes the log line.
                    frm.ShowDialog();

                    // Appends one line per screenshot view. A missing temp folder throws, and the
                    // outer catch swallows it.
                    System.IO.File.AppendAllText("temp\\Log.txt", time + " " + fileName + Environment.NewLine);

                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Preview: shows the png stored beside the selected pdf as a 90×90 thumbnail, stretched
        /// regardless of aspect ratio.
        /// </summary>
        private void btnOpenWind_Click(object sender, EventArgs e)
        {
            string fileName, filePath;
            string variablelandings = "";
            int locationcount = 0;
            // No try surrounds this handler, so an empty selection or a null cell value raises an
            // exception to the form instead of ending quietly.
            fileName = dataGridView1.SelectedCells[0].Value.ToString();
            filePath = "Flight Reports\\" + dataGridView1.SelectedCells[0].Value.ToString();
            locationcount = fileName.Length;
            if (locationcount > 3)
            {

                // The same last-three-characters test as the cell click. A name that does not end
                // in lowercase "pdf" does nothing and shows no message.
                variablelandings = fileName.Substring(fileName.Length - 3);
            }

            if (variablelandings == "pdf")
            {
                if (File.Exists(filePath))
                {
                    // "Flight Reports\F12.pdf" becomes "Flight Reports\F12.png".
                    fileName = filePath.Remove(filePath.Length - 3);
                    fileName = fileName + "png";
                    if (File.Exists(fileName))
                    {
                        PictureBox picturebox = new PictureBox();
                        picturebox.Width = 90;
                        picturebox.Height = 90;
                        Bitmap bmp = new Bitmap(fileName);
                        // Both sides are fixed at 90, so a non-square image is distorted, and the
                        // result replaces pictureBox1's image.
                        Bitmap resized = new Bitmap(bmp, new Size(90, 90));
                        pictureBox1.Image = resized;
                    }
                    else
                    {
                        MessageBox.Show(new Form { TopMost = true }, "Can't find the file: " + fileName, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(new Form { TopMost = true }, "Can't find the file: " + fileName, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnSortOld_Click(object sender, EventArgs e)
        {
            // Sorts by column 0, the flight number. The order depends on the type of that column's
            // values.
            dataGridView1.Sort(dataGridView1.Columns[0], ListSortDirection.Ascending);

        }

        /// <summary>
        /// The reverse of btnSortOld: the same column 0 in descending order, highest flight number
        /// first.
        /// </summary>
        private void btnNewTop_Click(object sender, EventArgs e)
        {
            dataGridView1.Sort(dataGridView1.Columns[0], ListSortDirection.Descending);
        }
        private void button4_Click(object sender, EventArgs e)
        {
            Visits frm = new Visits();
            // ShowDialog keeps this form blocked until the Visits window closes.
            frm.ShowDialog();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The command is bound to the connection before it opens, and Open sits inside the
            // try, so the finally block closes the connection even when Open fails.
            SQLiteConnection c = new SQLiteConnection(connectionstring);
            String sqlline = "select * from Pilot WHERE Id = 1";
            SQLiteCommand mycommand = new SQLiteCommand(sqlline, c);
            try
            {
                c.Open();

                // Each row of the Pilot query with Id 1 is read in turn, and the reader is
                // disposed when the using block ends.
                using (SQLiteDataReader myreader = mycommand.ExecuteReader())
                {
                    while (myreader.Read())
                    {

                    }
                }
                c.Close();
            }
            finally { c.Close(); }
        }
        /// <summary>
        /// The logbook is cleared only when the lock probe succeeds. Otherwise the user is asked to
        /// retry.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (IsDatabaseLocked() == false)
            {
                // The answer is acted on further down, after the backup step.
                DialogResult result = MessageBox.Show(new Form { TopMost = true }, "Are you Sure?\nThis cannot be UNDONE!\n\nHowever a copy will be created. If you made a mistake delete the file: pilotlogbook.db,\nand rename the Backup Copy to pilotlogbook.db", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                {
                    // MainForm.backup is static and is set true on every click before the copy.
                    // Only a failed copy turns it false.
                    MainForm.backup = true;
                    if (MainForm.backup == true)
                    {
                        try
                        {
                            // The backup name carries the year, hour, minute and second. If that
                            // name already exists, Copy throws and the catch reports the failure.
                            System.IO.File.Copy("pilotlogbook.db", "pilotlogbook.db_BackUp " + DateTime.Now.ToString("yyyy_HH_mm_ss"));

                        }
                        catch
                        {
                            // Clearing the flag skips the delete below, so the log is never
                            // emptied without a backup.
                            MainForm.backup = false;
                            MessageBox.Show(new Form { TopMost = true }, "Backup copy failed!", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    // Both the successful backup and a Yes answer are required, so a No or a
                    // failed copy leaves the Log table as it was.
                    if (MainForm.backup == true)
                    {
                        if (result == DialogResult.Yes)
                        {

                            SQLiteConnection c = new SQLiteConnection();
                            c.ConnectionString = connectionstring;
                            // Close on a connection that was never opened has no effect, so Open
                            // right after starts from a closed state.
                            c.Close();
                            c.Open();
                            SQLiteCommand c2;
                            // Removes every logged flight. The Pilot table is left untouched.
                            c2 = new SQLiteCommand(@"DELETE FROM Log", c);
                            c2.ExecuteNonQuery();
                            SQLiteCommand c5;
                            // VACUUM shrinks the file after the mass delete. It runs outside any
                            // transaction here, which SQLite requires.
                            c5 = new SQLiteCommand("VACUUM", c);
                            c5.ExecuteNonQuery();
                            c.Close();
                            // The grid is cleared before reloading from the now-empty table so
                            // that no stale rows stay visible.
                            this.dataGridView1.Rows.Clear();
                            // logbook() refills the grid from the now-empty Log table.
                            logbook();
                            // The totals are reset directly to zero, keeping the unit suffixes in
                            // the labels.
                            lblLand.Text = 0.ToString();
                            lblHour.Text = 0.ToString();
                            lblBurn.Text = 0.ToString() + " Gal.";
                            lblDistance.Text = 0.ToString() + " Nm.";
                            lblTaxihour.Text = 0.ToString();
                            lblPayload.Text = 0.ToString() + " Lbs";
                            lblDepartA.Text = 0.ToString();
                            lblArrivelA.Text = 0.ToString();
                            lblAircraft.Text = 0.ToString();
                            lblCountryDep.Text = 0.ToString();
                            lblCountryDes.Text = 0.ToString();
                            lblBounce.Text = 0.ToString();
                            lblOverspeed.Text = 0.ToString();
                            lblStall.Text = 0.ToString();

                        }
                    }
                }
            }
            else
            {
                // This branch shows only an OK box. Nothing is copied or deleted, and the user
                // must click again to retry.
                DialogResult result = MessageBox.Show(new Form { TopMost = true }, "Database locked, please try again later.", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
    }
}

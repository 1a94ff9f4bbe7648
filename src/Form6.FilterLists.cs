/*
 * Backs the Form6 logbook window. It resets pilot totals in the SQLite database and shows a wind
 * picture, or opens a PDF report, for a clicked grid row. It fills in missing country, city and
 * airport names in Log rows, and polls static flags that FormAlterLogbook sets so deletes, repairs
 * and reloads show up in dataGridView1. It also fills six filter combo boxes with grouped flight
 * counts from Log. Shared form fields (connectionstring, ab, id, flightnr and the countryDep,
 * countryDes, cityDep, cityDes, airportDep, airportDes arrays) link these steps, and
 * fillComboBoxen must run before the country handlers, which index into those arrays.
 */
namespace NorlaNix
{
    using FSUIPC;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Diagnostics.Eventing.Reader;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Speech.Synthesis;
    using System.Text;
    using System.Windows.Forms;
    using PdfSharp.Fonts.OpenType;
    using PdfSharp.Pdf.IO;
    using System.Management;



    public partial class Form6 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs only after the user confirms. It then deletes the Pilot rows, compacts the file,
        /// writes one row of zeros and rebuilds the grid from the database.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {
            // Reset pilot totals //
              DialogResult dialogResult = MessageBox.Show(new Form { TopMost = true }, "Are you Sure?\nThis cannot be UNDONE!\n\nHowever a copy is created. If you made a mistake delete the file: pilotlogbook.db,\nand rename the backup copy to pilotlogbook.db", "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dialogResult == DialogResult.Yes)
            {
                SQLiteConnection m_dbConn = new SQLiteConnection();
                m_dbConn.ConnectionString = connectionstring;
                m_dbConn.Open();
                SQLiteDataAdapter m_sqlCmd;
                SQLiteCommand cmd;

                // Removes every Pilot row, so after the insert below the table holds exactly one
                // row, with all totals at zero.
                cmd = new SQLiteCommand("DELETE FROM Pilot",m_dbConn);
                cmd.ExecuteNonQuery();

                // VACUUM rebuilds the database file to reclaim the space of the deleted rows;
                // SQLite refuses it inside an open transaction, so it runs as its own command.
                cmd = new SQLiteCommand("VACUUM", m_dbConn);
                cmd.ExecuteNonQuery();


                // The INSERT goes through a data adapter, whose Fill below executes it; an INSERT
                // returns no rows, so the DataTable stays empty. Each of the nine columns gets the
                // text "0".
                m_sqlCmd = new SQLiteDataAdapter("INSERT INTO Pilot (Landings, Flighthours, Fuelburn, Distance, Taxihours, Payload, Bounce, Overspeed, Stall) VALUES ('" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "')", m_dbConn);

                using (m_sqlCmd)
                {
                    DataTable dt = new DataTable();
                    m_sqlCmd.Fill(dt);
                }
                                 
                // The connection is closed before logbook() runs, and the grid is emptied first so
                // it is filled again from the reset data.
                m_dbConn.Close();
                // kill logbook and reload
                dataGridView1.Rows.Clear();

                logbook();
            }
        }
        
        private void btnOpenWind_Click(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
          try
            {
                
            }
            catch
            {}
        }
        
        /// <summary>
        /// Reacts to a mouse click on a grid cell. It first puts back the small default picture and
        /// hides the wind labels. For a data row, it then shows the report's PNG with flight, wind,
        /// course and heading labels, or opens the PDF report if there is no PNG. Any exception
        /// ends the handler silently through the outer catch.
        /// </summary>
        private void btnOpenWind_Click(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
          string pdf,pdfd;
            string extention = "";
            int le = 0;
            DataGridViewRow row;
           
            row = dataGridView1.CurrentRow;
            
            
             // RESET the wind picture
                try
            {
                if (!(dataGridView1.CurrentCell.ColumnIndex == 20) & !(dataGridView1.CurrentCell.ColumnIndex == 27) | !(dataGridView1.CurrentCell.ColumnIndex == 6) | !(dataGridView1.CurrentCell.ColumnIndex == 7) | !(dataGridView1.CurrentCell.ColumnIndex == 8) | !(dataGridView1.CurrentCell.ColumnIndex == 9))
                {
                        // Default state: RR.jpg scaled to 30×30 at (1055, 45) with every wind
                        // label hidden, so a previous row's picture does not stay on screen.
                        System.Windows.Forms.PictureBox pictureBox = new System.Windows.Forms.PictureBox();
                        pictureBox.Width = 90;
                        pictureBox.Height = 90;
                       
                        // RR.jpg is a relative path, resolved against the process working
                        // directory; if it can't be loaded, the exception goes to the outer catch
                        // and the rest of the handler is skipped.
                        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap("RR.jpg");
                        System.Drawing.Bitmap resizedbmp = new System.Drawing.Bitmap(bitmap, new System.Drawing.Size(30, 30));
                        pictureBox1.Image = resizedbmp;

                        pictureBox1.Location = new System.Drawing.Point(1055, 45);
                        lblInfo.Visible = false;
                        lblWind.Visible = false;
                        lblCrs.Visible = false;
                        lblHdg.Visible = false;
                        lblWinddir.Visible = false;
                        lblWindstrength.Visible = false;
                }
                
                // A click on a column header has RowIndex -1, so that part of the condition only
                // holds for data rows.
                if ((dataGridView1.CurrentCell.ColumnIndex == 20) | (dataGridView1.CurrentCell.ColumnIndex == 27) | (dataGridView1.CurrentCell.ColumnIndex == 6) | (dataGridView1.CurrentCell.ColumnIndex == 7) | (dataGridView1.CurrentCell.ColumnIndex == 8) | (e.RowIndex > -1))
                {
                    // Values are read from the current row (index); the clicked row index from the
                    // event is kept as well.
                    int index = dataGridView1.CurrentRow.Index;
                    int rowindex = e.RowIndex;
                    string wsp1 = "";
                    string flightnr = "";
                    string course = "";
                    string heading = "";
                    string winddir = "";
                    DataGridViewRow row1 = dataGridView1.Rows[rowindex];
                    
                     
                    
                    // Column 27 holds the report file name, 20 the wind speed and 0 the flight
                    // number; a null cell value throws here and ends the handler through the outer
                    // catch.
                    pdfd = dataGridView1.Rows[index].Cells[27].Value.ToString();
                    wsp1 = dataGridView1.Rows[index].Cells[20].Value.ToString();
                    flightnr = dataGridView1.Rows[index].Cells[0].Value.ToString();
                    // Columns 29 to 31 are read in their own try, so if they fail, course, heading
                    // and wind direction stay empty and the picture can still be shown.
                    try
                    {
                        course = dataGridView1.Rows[index].Cells[29].Value.ToString();
                        heading = dataGridView1.Rows[index].Cells[30].Value.ToString();
                        winddir = dataGridView1.Rows[index].Cells[31].Value.ToString();

                    }
                    catch
                    { }
                    // The report is looked up in the Flight Reports folder under the working
                    // directory.
                    pdf = "Flight Reports\\" + pdfd;
                    le = pdfd.Length;
                    // Example: "AB123.pdf" has length 9, so the extension is "pdf". Names of three
                    // characters or fewer leave it empty and nothing more happens. The test below
                    // is case-sensitive, so "PDF" does not match.
                    if (le > 3)
                    {
                        extention = pdfd.Substring(pdfd.Length - 3);
                    }
                    if (extention == "pdf")
                    {
                        if (System.IO.File.Exists(pdf))
                        {
                            // Remove(Length - 3) keeps the dot, so "AB123.pdf" becomes "Flight
                            // Reports\Pictures\AB123." and then "AB123.png" once "png" is
                            // appended.
                            pdfd = "Flight Reports\\Pictures\\" + pdfd.Remove(pdfd.Length - 3);
                            pdfd += "png";
                            
                            if (System.IO.File.Exists(pdfd))
                            {
                                System.Windows.Forms.PictureBox pictureBox = new System.Windows.Forms.PictureBox();
                                pictureBox.Width = 90;
                                pictureBox.Height = 90;
                                // The image is scaled to 90×90 and placed higher, at (1035, 12),
                                // where the wind labels below are made visible beside it.
                                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(@pdfd);
                                System.Drawing.Bitmap resizedbmp = new System.Drawing.Bitmap(bitmap, new System.Drawing.Size(90, 90));
                                pictureBox1.Image = resizedbmp;
                                pictureBox1.Location = new System.Drawing.Point(1035, 12);
                                lblInfo.Visible = false;
                                lblWind.Visible = true;
                                lblCrs.Visible = true;
                                lblHdg.Visible = true;
                                lblWinddir.Visible = true;
                                lblWindstrength.Visible = true;
                                // The labels use the raw cell text, so an empty course, heading or
                                // wind direction shows only the prefix.
                                lblWind.Text = "Flight Nr. " + flightnr + " :";
                                lblWindstrength.Text = "Wind " + wsp1 + " Knt.";
                                lblCrs.Text = "Course " + course;
                                lblHdg.Text = "Heading " + heading;
                                lblWinddir.Text = "Wind " + winddir + "°";
                            }
                            else
                            {
                                // pdf still names the report in Flight Reports, found above.
                                if (System.IO.File.Exists(pdf))
                                {
                                    // Process.Start with a file path hands the PDF to the shell,
                                    // which opens it in the application associated with .pdf
                                    // files.
                                    System.Diagnostics.Process.Start(@pdf);
                                }

                                else
                                {

                                    if (dataGridView1.CurrentCell.ColumnIndex == 12)
                                    {
                                        MessageBox.Show(new Form { TopMost = true }, "Can't find the file : " + pdfd, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                            }
                        }
                    }
                }
            }
             catch { 
            }
        }
        private void lblInfo_Click(object sender, System.EventArgs e)
        {
          
        }

        
        private void DeleteRow(object sender, DataGridViewCellMouseEventArgs e)
        {
         
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {
            
        }

        private void label17_Click(object sender, EventArgs e)
        {
           
        }

        

        /// <summary>
        /// Fills the logbook ICAO fields with mostvisitICAO and raises the departure flag. It then
        /// opens Form7 unless one is already open, and in both cases asks Form7 to come to the
        /// front.
        /// </summary>
        private void lblMost_Click(object sender, EventArgs e)
        {
            //31 december 20:50 - used to start form7 but skip the options //
            icaoLogDes = mostvisitICAO;
            icaoLogDep = mostvisitICAO;
            // Of the two direction flags, only logIcaoDep is set; logIcaoDes is cleared, so both
            // are in a known state whatever an earlier click left.
            logbookIcao = true;
            logIcaoDes = false;
            logIcaoDep = true;

            // Form7.formOpen keeps a second Form7 from being created; Visits.FormVisits is cleared
            // before a new one is made.
            if (!Form7.formOpen)
            {
                Visits.FormVisits = false;
                Form7 form7 = new Form7();
                form7.Show();
            }
            // Set whether or not a new Form7 was created, as this form's own timer does with
            // formTop.
            Form7.formTop7 = true;
        }

        /// <summary>
        /// Same steps as lblMost_Click, for a click on this label.
        /// </summary>
        private void label13_Click(object sender, EventArgs e)
        {
            //31 december 20:50 - used to start form7 but skip the options //
            icaoLogDes = mostvisitICAO;
            icaoLogDep = mostvisitICAO;
            logbookIcao = true;
            logIcaoDes = false;
            logIcaoDep = true;

            if (!Form7.formOpen)
            {
                Visits.FormVisits = false;
                Form7 form7 = new Form7();
                form7.Show();
            }
            Form7.formTop7 = true;
        }

        /// <summary>
        /// Opens the Visits window once; later clicks find the open one, activate it and restore it
        /// if it is minimized.
        /// </summary>
        private void btnMostVisit_Click(object sender, EventArgs e)
        {
            //31 december 19:50 - added a mostvisit button //
            if(!Visits.formOpen)
            {
                
                Visits visits = new Visits();
                visits.Show();
            }
            else
            {
                // Visits.formOpen is taken to mean a Visits window is in Application.OpenForms;
                // FirstOrDefault returns null if none is found.
                Visits visits = Application.OpenForms.OfType<Visits>().FirstOrDefault();
                visits.Activate();
                if (visits.WindowState == FormWindowState.Minimized)
                {
                    visits.WindowState = FormWindowState.Normal;
                }      
            }
        }

        /// <summary>
        /// Walks every ID from 1 to the highest ID in Log. Rows whose Countrydep is empty or NULL
        /// get names from FindDepCC and FindDesCC written into six columns. Rows that are already
        /// filled, and IDs with no row, count as skipped. The progress labels are updated on each
        /// pass.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // for version 2.2.9 create and filling the columns with names of country's, city's and airports //
            int i = 1;
            int n = 0;
            int tf = 0;
            int sk = 0;
            string sqldep = "", sqldes = "", sqlfileName = "";
            
            gbTransfer.Visible = true;
            gbTransfer.Text = "Putting location names";
            lblTF.Text = "Total flights :";
            lblPR.Text = "Updating nr. :";
            SQLiteConnection m_dbConn = new SQLiteConnection();
            m_dbConn.ConnectionString = connectionstring;
            m_dbConn.Open();
            // The highest ID is used rather than the row count because IDs can have gaps. Example:
            // IDs 1, 2 and 5 give n = 5 and tf = 3; IDs 3 and 4 find no row, throw in GetValue and
            // are counted as skipped.
            SQLiteCommand sqlCmd1 = new SQLiteCommand("SELECT ID From Log ORDER BY ID DESC LIMIT 1", m_dbConn);
            SQLiteDataReader sqReadd1 = sqlCmd1.ExecuteReader();
            // An empty Log has no row, and n stays 0.
            if (sqReadd1.Read())
            {
                n = Convert.ToInt32(sqReadd1.GetValue(sqReadd1.GetOrdinal("Id")));
            }

            SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(DISTINCT ID) FROM Log", m_dbConn);
            cmd.CommandType = CommandType.Text;
            // ExecuteScalar returns the count as a 64-bit integer, so it is converted; tf is only
            // displayed.
            tf = Convert.ToInt32(cmd.ExecuteScalar());
            lblToFlights.Text = tf.ToString() + "";
            while (i <= n)
            {

                try
                {
                  
                    // Each pass opens a fresh reader for one ID; if no row exists, Read returns
                    // false and the GetValue calls below throw into the catch.
                    SQLiteCommand sqlCmd = new SQLiteCommand("SELECT ID, Departure, Arrivel, Countrydep FROM Log WHERE ID = '" + i.ToString() + "'", m_dbConn);
                    SQLiteDataReader sqReadd = sqlCmd.ExecuteReader();
                    sqReadd.Read();

                    // Convert.ToString turns a NULL column (DBNull) into "", so NULL and empty
                    // Countrydep are both treated as not yet filled.
                    sqlfileName = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Countrydep")));
                    sqldep = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Departure")));
                    sqldes = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Arrivel")));

                    if (sqlfileName == "")
                    {
                        // DoEvents lets the window repaint the progress labels and handle clicks
                        // during this long loop.
                        Application.DoEvents();
                        // The parameters below take DepCountry, DepCity, DepName and the three Des
                        // fields as they stand after these two calls; any null is written as an
                        // empty string.
                        FindDepCC(sqldep);
                        FindDesCC(sqldes);    
                                            
                        //fill in the new values //
                        SQLiteCommand sqlCmd2 = new SQLiteCommand("UPDATE Log SET Countrydep=@countrydep, Countrydes=@countrydes, Citydep=@citydep, Citydes=@citydes, Airportdep=@airportdep, Airportdes=@airportdes WHERE ID=@id", m_dbConn);
                        sqlCmd2.Parameters.AddWithValue("@countrydep", DepCountry ?? "");
                        sqlCmd2.Parameters.AddWithValue("@countrydes", DesCountry ?? "");
                        sqlCmd2.Parameters.AddWithValue("@citydep", DepCity ?? "");
                        sqlCmd2.Parameters.AddWithValue("@citydes", DesCity ?? "");
                        sqlCmd2.Parameters.AddWithValue("@airportdep", DepName ?? "");
                        sqlCmd2.Parameters.AddWithValue("@airportdes", DesName ?? "");
                        // Parameters keep quotes in place names from breaking the statement,
                        // unlike the concatenated queries above.
                        sqlCmd2.Parameters.AddWithValue("@id", i.ToString());
                        sqlCmd2.ExecuteNonQuery();
                       
                    }
                    else { sk++; lblSkip.Text = sk.ToString() + ""; }
                 
                }
                catch
                {sk++;
                    // Any failure for an ID, including a missing row, counts as a skip, and the
                    // loop carries on with the next ID.
                    lblSkip.Text = sk.ToString() + "";
                }
                // Example: at i = 5 with sk = 2, three rows count as transferred and n - 5 remain.
                lblTransferred.Text = (i - sk).ToString() + "";
                lblTnr.Text = i.ToString() + "";
                lblTogo.Text = (n - i).ToString() + "";
                i++;
            }
            m_dbConn.Close();
        }

        private bool CheckIfColumnExists(string tableName, string columnName)
        {
            
            SQLiteConnection m_dbConn = new SQLiteConnection();
            m_dbConn.ConnectionString = connectionstring;
            // The using connection copies m_dbConn's connection string; m_dbConn itself is never
            // opened.
            using (SQLiteConnection conn = new SQLiteConnection(m_dbConn))
                          
            {
                conn.Open();
                SQLiteCommand sqlCommand = conn.CreateCommand();
                sqlCommand.CommandText = string.Format("PRAGMA table_info({0})", tableName);
                SQLiteDataReader sqlData = sqlCommand.ExecuteReader();
                int i = sqlData.GetOrdinal("Name");
                while (sqlData.Read())
                {
                    // Returning from inside the using block still disposes conn, so the early
                    // return closes the connection too.
                    if (sqlData.GetString(i).Equals(columnName))
                    {
                        return true;
                    }
                }
                conn.Close();
            }
            
                return false;
        }

        /// <summary>
        /// Sets the shared cancel flag and hides the progress group box.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            //stop the transfer //
            cancel = true;
            gbTransfer.Visible = false;
        }

        /// <summary>
        /// Polls static flags set by other forms. formTop restores and raises this window.
        /// FormAlterLogbook.click with delete or repair mirrors that form's change in the grid,
        /// click alone selects the row of flight id, and transfer reloads the whole logbook.
        /// </summary>
        private void timerFormOpen_Tick(object sender, EventArgs e)
        {
            if (formTop)
            {
                WindowState = FormWindowState.Normal;
                BringToFront();
                formTop = false;
            }

            if (FormAlterLogbook.click)
            {
                int rowIndex = -1;
                // Each branch clears click and its own flag first, so one change is applied once,
                // on one tick.
                if (FormAlterLogbook.delete)
                {
                    FormAlterLogbook.click = false;
                    FormAlterLogbook.delete = false;
                    // The static range is used up: low counts past high. Example: low 3 and high 5
                    // remove the rows with flight numbers "3", "4" and "5", and low ends at 6.
                    while (FormAlterLogbook.low <= FormAlterLogbook.high)
                    {
                        flightnr = Convert.ToString(FormAlterLogbook.low);
                        try
                        {
                            foreach (DataGridViewRow row in dataGridView1.Rows)
                            {
                                // Matching is by text in column 0; a number with no row removes
                                // nothing, and a null cell throws into the catch, which ends the
                                // search for that number.
                                if (row.Cells[0].Value.ToString().Equals(flightnr))
                                {
                                    rowIndex = row.Index;
                                    dataGridView1.Rows.RemoveAt(rowIndex);
                                    break;
                                }
                            }
                        }
                        catch
                        { }
                        // low advances even when no row matched, so the loop always ends.
                        FormAlterLogbook.low++;
                    }
                    try
                    {
                      

                    }
                    catch
                    {}

                    dataGridView1.Update();
                    dataGridView1.Refresh();
                }
                

                
                    // Checked inside the click block, so it still runs when delete was also set in
                    // the same tick.
                    if (FormAlterLogbook.repair)
                    {
                        FormAlterLogbook.click = false;
                        FormAlterLogbook.repair = false;
                      
                        // The row to repair is the one whose column 0 equals the shared id; if
                        // none is found, rowIndex stays -1, Rows[-1] throws and nothing is
                        // changed.
                        flightnr = Convert.ToString(id);
                        rowIndex = -1;
                        try
                        {
                            foreach (DataGridViewRow row in dataGridView1.Rows)
                            {
                                if (row.Cells[0].Value.ToString().Equals(flightnr))
                                {
                                    rowIndex = row.Index;
                                    break;
                                }
                            }
                            // Cells 2 and 3 get the departure and destination ICAO codes, and
                            // cells 4 and 5 the cities, from FormAlterLogbook.
                            dataGridView1.Rows[rowIndex].Cells[2].Value = FormAlterLogbook.icaoDep;
                            dataGridView1.Rows[rowIndex].Cells[4].Value = FormAlterLogbook.cityDep;
                            dataGridView1.Rows[rowIndex].Cells[3].Value = FormAlterLogbook.icaoDes;
                            dataGridView1.Rows[rowIndex].Cells[5].Value = FormAlterLogbook.cityDes;

                        }
                        catch
                        { }
                    }

                    


            }
            // Reached with click still true only when neither delete nor repair cleared it; it
            // then just selects the row of flight id.
            if (FormAlterLogbook.click)
            {

                FormAlterLogbook.click = false;
                

                flightnr = Convert.ToString(id);
                int rowIndex = -1;
                try
                {

                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.Cells[0].Value.ToString().Equals(flightnr))
                        {
                            rowIndex = row.Index;
                            break;
                        }
                    }
                    // Setting CurrentCell selects that row and scrolls it into view; if no row
                    // matches, rowIndex -1 throws and the catch leaves the selection as it was.
                    dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[0];
                }
                catch
                { }
            }
            // After a transfer the grid is rebuilt from the database, and restart is set on
            // FormAlterLogbook.
            if (FormAlterLogbook.transfer)
            {
                FormAlterLogbook.transfer = false;
                dataGridView1.Rows.Clear();
                logbook();
                FormAlterLogbook.restart = true;
            }
        }

        /// <summary>
        /// Opens FormAlterLogbook with id set to the flight number in the first grid row, or raises
        /// an already open one through its formTop flag.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            MainForm.Buttonlog("alterlogobook");
            singleDelete = false;
            
        if(!FormAlterLogbook.formOpen)
            {
        try
        {
              // An empty grid or a non-numeric cell throws here, and id keeps its previous value.
              string s = dataGridView1.Rows[0].Cells[0].Value.ToString();
                id = Convert.ToInt32(s);
                }
                catch { }
                FormAlterLogbook formAlterLogbook = new FormAlterLogbook();
                formAlterLogbook.Show();
            }
            else { FormAlterLogbook.formTop = true; }
    }
        /// <summary>
        /// Fills the six filter combo boxes from Log, one GROUP BY query each, with the most
        /// frequent entries first. It stores each name at position n (starting at 1) in the
        /// matching array. With ab the boxes sort alphabetically and show "name, count"; otherwise
        /// they show ranked, padded lines.
        /// </summary>
        private void fillComboBoxen(int num)
        {

            cbCountryDep.Items.Clear();
            cbCountryDes.Items.Clear();
            cbCityDep.Items.Clear();
            cbCityDes.Items.Clear();
            cbAirportDep.Items.Clear();
            cbAirportDes.Items.Clear();
            cbCountryDep.Text = "Country Departure";
            cbCountryDes.Text = "Country Destination";
            cbCityDep.Text = "City Departure";
            cbCityDes.Text = "City Destination";
            cbAirportDep.Text = "Airport Departure";
            cbAirportDes.Text = "Airport Destination";
            // Arrays hold num + 1 entries, and the first one is unused: num, the highest flight
            // number, is at least the number of distinct values.
            num++;
            string[] SqAirportdep = new string[num];
            string[] SqN = new string[num];
            string[] Crs = new string[num];
            string[] Airdep = new string[num];
            string[] CityDp = new string[num];
            int[] Dstc = new int[num];
            int[] Dst = new int[num];
            string ident = "";
            string distdissdigit = "";
            if (ab)
            {
                cbCountryDep.Sorted = true;
                cbCountryDes.Sorted = true;
                cbCityDep.Sorted = true;
                cbCityDes.Sorted = true;
                cbAirportDep.Sorted = true;
                cbAirportDes.Sorted = true;
            }
            else
            {
                cbCountryDep.Sorted = false;
                cbCountryDes.Sorted = false;
                cbCityDep.Sorted = false;
                cbCityDes.Sorted = false;
                cbAirportDep.Sorted = false;
                cbAirportDes.Sorted = false;
            }
            // n is the rank of the current group and its slot in the arrays; it starts at 1 for
            // each query.
            int n = 1;
            
          //get the countries departure //
            using (SQLiteConnection m_dbConn = new SQLiteConnection(connectionstring))
            {
                m_dbConn.Open();
                // The alias Distance holds the number of flights in each group. IS NOT NULL still
                // lets through the empty strings that button7 writes, so they form a group of
                // their own.
                SQLiteCommand sqlCmd = new SQLiteCommand("SELECT Countrydep, COUNT(*) as Distance FROM Log WHERE Countrydep IS NOT NULL GROUP BY  Countrydep ORDER BY COUNT(*) DESC", m_dbConn);
               try { 
                using (SQLiteDataReader sqReadd = sqlCmd.ExecuteReader())
                {
                    while (sqReadd.Read())
                    {
                        SqN[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Countrydep")));
                        // An exception inside a loop, such as a count beyond Int16 range or a rank
                        // past the array length, stops that list where it is, and the next query
                        // still runs.
                        Dst[n] = Convert.ToInt16(sqReadd.GetValue(sqReadd.GetOrdinal("Distance")));
                        // Pads the rank to three characters: two spaces below 10, one below 100
                        // and none from 100 on.
                        if (n < 10) { distdissdigit = "  "; } else if ((n < 100) & (n >= 10)) { distdissdigit = " "; } else { distdissdigit = ""; }
                        // Pads the count the same way. Example: rank 3 and count 42 give "  3.  42
                        // " followed by the name.
                        if (Dst[n] < 10) {ident = "  "; } else if ((Dst[n] < 100) & (Dst[n] >= 10)) { ident = " "; } else if ((Dst[n] < 1000) & (Dst[n] >= 100)) { ident = ""; }
                        // The array slot equals the list position plus one only while the box is
                        // unsorted; the SelectedIndexChanged handlers rely on this.
                        countryDep[n] = SqN[n];
                        if (!ab) { cbCountryDep.Items.Add(distdissdigit + n + ". " + ident + Dst[n] + " " + SqN[n]); }
                        else { cbCountryDep.Items.Add(SqN[n] + ", " + Dst[n]); }
                        n++;
                    }
                }
                }
                catch
                { }
                // Each list restarts its rank at 1; the shared work arrays are overwritten from
                // the start.
                n = 1;
            
          //get the countries destination //
                sqlCmd = new SQLiteCommand("SELECT Countrydes, COUNT(*) as Distance FROM Log WHERE Countrydes IS NOT NULL GROUP BY  Countrydes ORDER BY COUNT(*) DESC", m_dbConn);
                try { 
                using (SQLiteDataReader sqReadd = sqlCmd.ExecuteReader())
                {
                    while (sqReadd.Read())
                    {
                        SqN[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Countrydes")));
                        
                        Dst[n] = Convert.ToInt16(sqReadd.GetValue(sqReadd.GetOrdinal("Distance")));
                        if (n < 10) { distdissdigit = "  "; } else if ((n < 100) & (n >= 10)) { distdissdigit = " "; } else { distdissdigit = ""; }
                        if (Dst[n] < 10) {ident = "  "; } else if ((Dst[n] < 100) & (Dst[n] >= 10)) { ident = " "; } else if ((Dst[n] < 1000) & (Dst[n] >= 100)) { ident = ""; }
                        countryDes[n] = SqN[n];
                        if (!ab) { cbCountryDes.Items.Add(distdissdigit + n + ". " + ident + Dst[n] + " " + SqN[n]); }
                        else { cbCountryDes.Items.Add(SqN[n] + ", " + Dst[n]); }
                        n++;
                    }
                }
                }
                catch
                { }
                n = 1;

                //get the the city of departure
                sqlCmd = new SQLiteCommand("SELECT Countrydep, Citydep, COUNT(*) as Distance FROM Log WHERE Citydep IS NOT NULL GROUP BY  Citydep ORDER BY COUNT(*) DESC", m_dbConn);
                // Cities are grouped by name alone, so the country shown next to a city comes from
                // one of the rows in its group.
                try { 
                using (SQLiteDataReader sqReadd = sqlCmd.ExecuteReader())
                {
                    while (sqReadd.Read())
                    {
                        SqN[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Citydep")));
                        Crs[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Countrydep")));
                        Dst[n] = Convert.ToInt16(sqReadd.GetValue(sqReadd.GetOrdinal("Distance")));
                        if (n < 10) { distdissdigit = "  "; } else if ((n < 100) & (n >= 10)) { distdissdigit = " "; } else { distdissdigit = ""; }
                        if (Dst[n] < 10) { ident = "  "; } else if ((Dst[n] < 100) & (Dst[n] >= 10)) { ident = " "; } else if ((Dst[n] < 1000) & (Dst[n] >= 100)) { ident = ""; }
                        cityDep[n] = SqN[n];
                        if (!ab) { cbCityDep.Items.Add(distdissdigit + n + ". " + ident + Dst[n] + " " + SqN[n] + ", " + Crs[n]); }
                        else { cbCityDep.Items.Add(SqN[n] + ", " + Crs[n] + ", " + Dst[n]); }
                        n++;
                    }
                }
                }
                catch
                { }
                n = 1;
           
           //get the cities of destination //
                sqlCmd = new SQLiteCommand("SELECT Countrydes, Citydes, COUNT(*) as Distance FROM Log WHERE Citydes IS NOT NULL GROUP BY  Citydes ORDER BY COUNT(*) DESC", m_dbConn);
                try { 
                using (SQLiteDataReader sqReadd = sqlCmd.ExecuteReader())
                {
                    while (sqReadd.Read())
                    {
                        SqN[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Citydes")));
                        Crs[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Countrydes")));
                        Dst[n] = Convert.ToInt16(sqReadd.GetValue(sqReadd.GetOrdinal("Distance")));
                        if (n < 10) { distdissdigit = "  "; } else if ((n < 100) & (n >= 10)) { distdissdigit = " "; } else { distdissdigit = ""; }
                        if (Dst[n] < 10) {ident = "  "; } else if ((Dst[n] < 100) & (Dst[n] >= 10)) { ident = " "; } else if ((Dst[n] < 1000) & (Dst[n] >= 100)) { ident = ""; }
                        cityDes[n] = SqN[n];
                        if (!ab) { cbCityDes.Items.Add(distdissdigit + n + ". " + ident + Dst[n] + " " + SqN[n] + ", " + Crs[n]); }
                        else { cbCityDes.Items.Add(SqN[n] + ", " + Crs[n] + ", " + Dst[n]); }
                        n++;
                    }
                }
                }
                catch
                { }
                n = 1; 

            // get the airports of departure //
                sqlCmd = new SQLiteCommand("SELECT Countrydep, Citydep, Airportdep, Departure, COUNT(*) as Distance FROM Log WHERE Departure NOT NULL GROUP BY Departure ORDER BY COUNT(*) DESC", m_dbConn);
                // Airports are grouped by ICAO code; the name, city and country columns are bare
                // columns, which SQLite takes from one row of each group.
                try { 
                using (SQLiteDataReader sqReadd = sqlCmd.ExecuteReader())
                {
                    while (sqReadd.Read())
                    {
                        SqN[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Departure")));
                        Airdep[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Airportdep")));
                        Crs[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Countrydep")));
                        CityDp[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Citydep")));
                        Dst[n] = Convert.ToInt16(sqReadd.GetValue(sqReadd.GetOrdinal("Distance")));
                        if (n < 10) { distdissdigit = "  "; } else if ((n < 100) & (n >= 10)) { distdissdigit = " "; } else { distdissdigit = ""; }
                        if (Dst[n] < 10) {ident = "  "; } else if ((Dst[n] < 100) & (Dst[n] >= 10)) { ident = " "; } else if ((Dst[n] < 1000) & (Dst[n] >= 100)) { ident = ""; }
                        airportDep[n] = SqN[n];
                        // Example unsorted line: "  1. ABCD  12 " followed by the airport name, a
                        // comma, two spaces and the country.
                        if (!ab) { cbAirportDep.Items.Add(distdissdigit + n + ". " + SqN[n] + " " + ident + Dst[n] + " " + Airdep[n] + ",  " + Crs[n]); }
                        else { cbAirportDep.Items.Add(Airdep[n] + ", " + SqN[n]  + ", " + Dst[n]); }
                        n++;
                    }
                }
                }
                catch
                { }
                n = 1;
            
            //get the airports of destination //

                sqlCmd = new SQLiteCommand("SELECT Countrydes, Citydes, Airportdes, Arrivel, COUNT(*) as Distance FROM Log WHERE Arrivel NOT NULL GROUP BY Arrivel ORDER BY COUNT(*) DESC", m_dbConn);
                // Same as the departure list, using Arrivel (the destination code column) and the
                // destination name columns.
                try { 
                using (SQLiteDataReader sqReadd = sqlCmd.ExecuteReader())
                {
                    while (sqReadd.Read())
                    {
                        SqN[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Arrivel")));
                        Airdep[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Airportdes")));
                        Crs[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Countrydes")));
                        CityDp[n] = Convert.ToString(sqReadd.GetValue(sqReadd.GetOrdinal("Citydes")));
                        Dst[n] = Convert.ToInt16(sqReadd.GetValue(sqReadd.GetOrdinal("Distance")));
                        if (n < 10) { distdissdigit = "  "; } else if ((n < 100) & (n >= 10)) { distdissdigit = " "; } else { distdissdigit = ""; }
                        if (Dst[n] < 10) { ident = "  "; } else if ((Dst[n] < 100) & (Dst[n] >= 10)) { ident = " "; } else if ((Dst[n] < 1000) & (Dst[n] >= 100)) { ident = ""; }
                        airportDes[n] = SqN[n];
                        if (!ab) { cbAirportDes.Items.Add(distdissdigit + n + ". " + SqN[n] + " " + ident + Dst[n] + " " + Airdep[n] + ",  " + Crs[n]); }
                        else { cbAirportDes.Items.Add(Airdep[n] + ", " + SqN[n] + ", " + Dst[n]); }
                        n++;
                     }
                }
                }
                catch
                { }
                
            }
        }

        /// <summary>
        /// Doubles every single quote so a name can sit inside a quoted SQL literal: "O'Hare"
        /// becomes "O''Hare". A null name throws.
        /// </summary>
        string apo(string name)
        {

            // Avoid using text " ' " in a name - It is used as Sql-string closure !
            if (name.Contains("'"))
            {
                name = name.Replace("'", "''");
            }
            return name;
        }

        /// <summary>
        /// Cuts a name before its first "(", also dropping the character just before it, so "Paris
        /// (Orly)" becomes "Paris". Empty or failing input gives "NA".
        /// </summary>
        public string cutstring(string input)
        {
            try
            {
                // A "(" at position 0 makes Substring(0, -1) throw, and the catch returns "NA"; a
                // null input throws in IndexOf and also gives "NA".
                int index = input.IndexOf("(");
                if (index >= 0)
                    input = input.Substring(0, index - 1);
            }
            catch
            {
                input = "NA";
            }
            if (input == "")
            {
                input = "NA";
            }
            

            return input;
        }
        /// <summary>
        /// Returns the digits found after the first dot of an unsorted combo line. Example: "  3.
        /// 42 France" gives "  42 France" and then "42". A line without a dot makes Split return
        /// one element, so [1] throws.
        /// </summary>
        public string stripString(string visits)
            {
          
            visits = visits.Split('.')[1];
            // Digits anywhere after the dot are kept, so a name that contains digits adds them to
            // the count.
            visits = new string(visits.Where(c => char.IsDigit(c)).ToArray());
            visits = visits.Trim();
           
         return visits;
        }

        /// <summary>
        /// Shows only flights that depart from the chosen country. It resets the captions of the
        /// other boxes, clears the grid, finds the country name and calls filterLogbook on
        /// Countrydep. The filter label shows the name and its flight count.
        /// </summary>
        private void cbCountryDep_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            
            string item = "";
            
            cbCountryDes.Text = "Country Destination";
           
            cbCityDep.Text = "City Departure";
            cbCityDes.Text = "City Destination";
            cbAirportDep.Text = "Airport Departure";
            cbAirportDes.Text = "Airport Destination";
            dataGridView1.Rows.Clear();

          
            if (!ab)
            {
                // Unsorted lists start their arrays at 1, so list position 0 maps to
                // countryDep[1]; the count is taken back out of the item text.
                item = countryDep[cbCountryDep.SelectedIndex+1];
                visits = item + ", " + stripString(cbCountryDep.GetItemText(cbCountryDep.SelectedItem));
            }
            else
            {
                // Sorted lists no longer match the array order, so the name is taken from the
                // "name, count" text, cut at the first comma; a name that contains a comma is cut
                // short.
                item = cbCountryDep.GetItemText(cbCountryDep.SelectedItem);
                visits = item;
                item = item.Split(',')[0];
            }
                // Called after the grid was cleared above, so the grid shows only the rows the
                // filter adds.
                filterLogbook("Countrydep", item);
            lblFilter.Text = "Country Departure : " + visits;
            
            this.ActiveControl = btnMostVisit;
            btnMostVisit.Focus();
        }

        /// <summary>
        /// Same steps as cbCountryDep_SelectedIndexChanged for destination countries, filtering on
        /// Countrydes.
        /// </summary>
        private void cbCountryDes_SelectedIndexChanged(object sender, EventArgs e)
        {
            //---Automattig loading Logbook if Countrydes changed
            string item = "";
            cbCountryDep.Text = "Country Departure";
            
            cbCityDep.Text = "City Departure";
            cbCityDes.Text = "City Destination";
            cbAirportDep.Text = "Airport Departure";
            cbAirportDes.Text = "Airport Destination";
            dataGridView1.Rows.Clear();

           
            if (!ab)
            {
                // countryDes is filled by fillComboBoxen with the same one-based numbering, so
                // position plus one gives the country name.
                item = countryDes[cbCountryDes.SelectedIndex +1];
                visits = item + ", " + stripString(cbCountryDes.GetItemText(cbCountryDes.SelectedItem));
            }
            else
            {
                // In sorted mode the displayed text "name, count" is the source, and visits keeps
                // it whole for the label.
                item = cbCountryDes.GetItemText(cbCountryDes.SelectedItem);
                visits = item;
                item = item.Split(',')[0];
            }
                filterLogbook("Countrydes", item);
            lblFilter.Text = "Country Destination : " + visits;
            
            this.ActiveControl = btnMostVisit;
            btnMostVisit.Focus();
        }

    }
  }

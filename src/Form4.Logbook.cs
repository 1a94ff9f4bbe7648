/*
 * Keeps the SQLite pilot logbook schema and running totals up to date, and handles a few file,
 * simulator and image chores for the form. CheckColumn looks in the Log table for one marker
 * column per group and adds any missing group with ALTER TABLE, copying the database file first
 * for three of the four groups. At the end of a flight, logbook gathers values from labels, fields
 * and MainForm and inserts one Log row. It then reads the Pilot row with Id 1, adds this flight to
 * its totals and writes them back, inserting a zeroed Pilot row first when no landings were read.
 * The remaining methods post a file over HTTP, ask the simulator through FSUIPC to save a flight,
 * pump UI messages while waiting, and crop, resize or trim values.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using FSUIPC;
using Graphics = System.Drawing.Graphics;
using Image = System.Drawing.Image;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Each group is keyed on a single marker column, so when that column exists the whole
        /// group is skipped and its other columns are taken as present. The groups run in order,
        /// and each one opens its own connection. A failure inside one group's try block is
        /// reported, and the following groups are still checked.
        /// </summary>
        public void CheckColumn()
        {
            // add logbook column gforce

            if (!CheckIfColumnExists("Log", "Gforce"))
            {

                // The copy sits outside the try block, so an exception from File.Copy leaves
                // CheckColumn before any ALTER runs and skips the later groups. The backup name
                // ends in the time to the second, for example _13_05_09.
                File.Copy("pilotlogbook.db", "pilotlogbook.db_BackUp_V732_update" + "_" + DateTime.Now.ToString("HH_mm_ss"));
                try
                {
                    var cnn = new SQLiteConnection();
                    cnn.ConnectionString = connectionstring;
                    cnn.Open();

                    // SQLite needs a non-null default when ADD COLUMN is NOT NULL, and existing
                    // rows take that default, so every old row reads 1 here. The statements are
                    // not wrapped in a transaction, so a failure partway through keeps the columns
                    // already added, and once Gforce exists a later run skips this group.
                    var sqlcommandg1 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Gforce] NUMERIC NOT NULL DEFAULT '1'", cnn);
                    sqlcommandg1.ExecuteNonQuery();

                    // 99 is also the value logbook writes for both centreline columns when the
                    // runway is unknown, so old rows and unknown-runway rows look alike.
                    var sqlcommandg2 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Centerline] NUMERIC NOT NULL DEFAULT '99'", cnn);
                    sqlcommandg2.ExecuteNonQuery();

                    var sqlcommandg3 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Centerroll] NUMERIC NOT NULL DEFAULT '99'", cnn);
                    sqlcommandg3.ExecuteNonQuery();

                    var sqlcommandg4 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [SpeedGsp] NUMERIC NOT NULL DEFAULT '0'", cnn);
                    sqlcommandg4.ExecuteNonQuery();

                    // 'NA' matches the runway name that logbook stores when runwayname is
                    // "unknown".
                    var sqlcommandg5 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Runway] TEXT NOT NULL DEFAULT 'NA'", cnn);
                    sqlcommandg5.ExecuteNonQuery();


                    var sqlcommandg6 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Runwaylength] NUMERIC NOT NULL DEFAULT '0'", cnn);
                    sqlcommandg6.ExecuteNonQuery();


                    var sqlcommandg7 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Revers] TEXT NOT NULL DEFAULT 'NA'", cnn);
                    sqlcommandg7.ExecuteNonQuery();

                    var sqlcommandg8 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Cancelrev] TEXT NOT NULL DEFAULT 'NA'", cnn);
                    sqlcommandg8.ExecuteNonQuery();

                    var sqlcommandg9 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Spoil] TEXT NOT NULL DEFAULT 'NA'", cnn);
                    sqlcommandg9.ExecuteNonQuery();


                    cnn.Close();

                    // A new top-most Form is passed as the owner so that the message box appears
                    // above other windows.
                    MessageBox.Show(new Form { TopMost = true }, "Your logbook has been updated successfully." + "\n" +
                                    "\n" +
                                    "Additional columns have now been added and the columns have been rearranged for a better overview. " ,
                            "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    LogMessage(" Logbook update successfull ");
                }
                catch (Exception e)
                {
                    LogMessage(" Logbook update not successfull ");
                    // Concatenating the exception calls its ToString, so the box shows the type,
                    // the message and the stack trace.
                    MessageBox.Show(new Form { TopMost = true }, "An error occurred while updating the logbook. Please contact support." + "\n\n" + e,
                            "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // add logbook columns for departure and destination details

            if (!CheckIfColumnExists("Log", "Countrydep"))
            {
                // Unlike the other groups, this one makes no file copy and shows no success
                // message. Its columns are nullable, so existing rows simply read NULL.
                try
                {
                    var cnn = new SQLiteConnection();
                    cnn.ConnectionString = connectionstring;
                    cnn.Open();

                    // These columns are nullable, so they need no default. Any failure in this
                    // block is logged and shown in a message, with no backup.
                    var sqlcommandc1 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Countrydep] TEXT NULL", cnn);
                    sqlcommandc1.ExecuteNonQuery();

                    var sqlcommandc2 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Citydep] TEXT NULL", cnn);
                    sqlcommandc2.ExecuteNonQuery();

                    var sqlcommandc3 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Airportdep] TEXT NULL", cnn);
                    sqlcommandc3.ExecuteNonQuery();

                    var sqlcommandc4 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Countrydes] TEXT NULL", cnn);
                    sqlcommandc4.ExecuteNonQuery();

                    var sqlcommandc5 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Citydes] TEXT NULL", cnn);
                    sqlcommandc5.ExecuteNonQuery();

                    var sqlcommandc6 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Airportdes] TEXT NULL", cnn);
                    sqlcommandc6.ExecuteNonQuery();

                    var sqlcommandc7 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Nighttime] TEXT NULL", cnn);
                    sqlcommandc7.ExecuteNonQuery();

                    var sqlcommandc8 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Ifrtime] TEXT NULL", cnn);
                    sqlcommandc8.ExecuteNonQuery();

                    cnn.Close();
                }
                catch (Exception e)
                {
                    LogMessage(" Logbook update not successfull ");
                    MessageBox.Show(new Form { TopMost = true }, "An error occurred while updating the logbook. Please contact support." + "\n\n" + e,
                            "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // add logbook column result

            if (!CheckIfColumnExists("Log", "Result"))
            {
                File.Copy("pilotlogbook.db", "pilotlogbook.db_BackUp_V768_update" + "_" + DateTime.Now.ToString("HH_mm_ss"));
                try
                {
                    var cnn = new SQLiteConnection();
                    cnn.ConnectionString = connectionstring;
                    cnn.Open();

                    // Existing rows get -1, while new rows from logbook take the value of score.
                    var sqlcommandr1 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Result] NUMERIC NOT NULL DEFAULT '-1'", cnn);
                    sqlcommandr1.ExecuteNonQuery();

                    cnn.Close();

                    MessageBox.Show(new Form { TopMost = true }, "Your logbook has been updated successfully." + "\n\n",
                            "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    LogMessage(" Logbook update successfull ");
                }
                catch (Exception e)
                {
                    LogMessage(" Logbook update not successfull ");
                    MessageBox.Show(new Form { TopMost = true }, "An error occurred while updating the logbook. Please contact support." + "\n\n" + e,
                            "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // add logbook column fuelweight

            if (!CheckIfColumnExists("Log", "Fuelweight"))
            {
                File.Copy("pilotlogbook.db", "pilotlogbook.db_BackUp_V769_update" + "_" + DateTime.Now.ToString("HH_mm_ss"));
                try
                {
                    var cnn = new SQLiteConnection();
                    cnn.ConnectionString = connectionstring;
                    cnn.Open();

                    // SQLite gives the DOUBLE type name REAL affinity. Old rows get 6.7, and new
                    // rows take MainForm.fuelWpG.
                    var sqlcommandf1 = new SQLiteCommand("ALTER TABLE Log ADD COLUMN [Fuelweight] DOUBLE NOT NULL DEFAULT '6.7'", cnn);
                    sqlcommandf1.ExecuteNonQuery();

                    cnn.Close();

                    MessageBox.Show(new Form { TopMost = true }, "Your logbook has been updated successfully." + "\n\n",
                            "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    LogMessage(" Logbook update successfull ");
                }
                catch (Exception e)
                {
                    LogMessage(" Logbook update not successfull ");
                    MessageBox.Show(new Form { TopMost = true }, "An error occurred while updating the logbook. Please contact support." + "\n\n" + e,
                            "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// async void lets a caller start an upload without awaiting it. UploadFileAsync catches
        /// its own exceptions, so none reach the caller from here.
        /// </summary>
        private async void sendfile(string file)
        {
            await UploadFileAsync(file);
        }
        public async Task UploadFileAsync(string file)

        {
            // The try covers both the upload and the delete, and any failure only writes "
            // FL-respond" to the log.
            try
            {
                using (var client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "binary/octet-stream");

                    // The target URL is U, then "/sendfile", then php. The response bytes are not
                    // examined.
                    var result = await client.UploadFileTaskAsync(U + "/sendfile" + php, "POST", file);

                    // The file is removed only after a successful upload and only while delete is
                    // true. The flag is then set back to true, so a caller that clears it keeps
                    // just the next uploaded file. A failed upload leaves both the file and the
                    // flag unchanged.
                    if(delete)
                        File.Delete(file);
                    delete = true;

                }
            }
            catch
            {
                LogMessage(" FL-respond");
            }
        }

        /// <summary>
        /// This is the synchronous, static variant: it first requests the "/online" address and
        /// uploads only if that request does not throw.
        /// </summary>
        public static void off__sendfile(string file)
        {
            try
            {
                using (var client = new WebClient())
                {
                    // The stream returned by OpenRead is disposed without being read. Its only
                    // effect is that a failing request throws and skips the upload.
                    using (client.OpenRead(U + "/online" + php))
                    {
                        var client2 = new WebClient();
                        client2.Headers.Add("Content-Type", "binary/octet-stream");

                        var result2 = client2.UploadFile(U + "/sendfile" + php, "POST", file);
                    }
                }
            }
            catch (Exception)
            {
                string time = DateTime.Now.ToString("HH:mm:ss");

                // On failure, if the file still exists a time-stamped line is appended to
                // temp\Log.txt relative to the working directory. Otherwise CheckErrorSendFile is
                // called with MainForm.OSversion.
                if (File.Exists(file))
                    File.AppendAllText("temp\\Log.txt", time + " error NorlaNix E1 " + Environment.NewLine);
                else
                {
                    CheckErrorSendFile(MainForm.OSversion);
                }

            }
        }

        /// <summary>
        /// For example, atc "X" gives the name "NorlaNix AtcX" and fileATC "NorlaNix AtcX.FLT".
        /// </summary>
        public void atcfile(string atc)
        {
            string a = ("NorlaNix Atc" + atc);
            string b = ("This file is automaticly saved by NorlaNix" + "Each time this file will overwrites itself.");

            // The name and the description are joined by a null character into one offset value.
            MainForm.Saveflight.Value = a + (char)0 + b;
            fileATC = a + ".FLT";
            // The "Saveflight" group is processed first so the name is written before the
            // Savingflight value is sent in the default Process call below.
            FSUIPCConnection.Process("Saveflight");
            MainForm.Savingflight.Value = 0x0101;
            FSUIPCConnection.Process();
        }

        /// <summary>
        /// This busy loop runs Application.DoEvents until ms milliseconds have passed on the wall
        /// clock, so other UI events, including re-entrant ones, can run during the wait. A value
        /// of ms that is zero or less returns at once.
        /// </summary>
        public void Wait(int ms)
        {
            DateTime Tthen = DateTime.Now;
            while ((DateTime.Now - Tthen).TotalMilliseconds < ms) Application.DoEvents();
        }

        /// <summary>
        /// This doubles single quotes so a value can sit inside a quoted SQL literal, for example
        /// O'Hare becomes O''Hare. A null name throws on Contains.
        /// </summary>
        private string apo(string name)
        {
            if(name.Contains("'"))
            {
                name = name.Replace("'", "''");
            }
            return name;
        }

        /// <summary>
        /// Order matters here: the Log INSERT runs first, then the read of Pilot Id 1, an optional
        /// zero-row insert, and the UPDATE of the totals. Each step opens its own connection, and
        /// the first two reuse the connection field.
        /// </summary>
        public void logbook()
        {

            double flightd = 0;
            double taxidd = 0;
            double flighttemp = 0;
            double taxtemp = 0;
            string taxitemp = "";
            double flighthours = 0;
            double taxihours = 0;

            decimal distDes;
            distDes = new decimal();

            decimal Vspeedd;
            Vspeedd = new decimal();

            decimal Fwb;
            Fwb = new decimal();

            string datef = "";
            string stalloccur = "";
            string overspeedocc = "";
            // Convert.ToInt32 rounds to the nearest whole number, so a rolll of 500 gives 1640.42
            // and is stored as 1640.
            decimal rolldd;
            rolldd = new decimal();

            //landing roll in feet
            rolldd = System.Convert.ToInt32(rolll * 3.28084);

            // Fuel used is the start fuel minus what is left now, for example 5000 - 3200 = 1800.
            // Fwb keeps the remaining 3200.
            decimal fuelat = (decimal)(fuelstart - MainForm.Fueltotal.Value);
            Fwb = (decimal)(MainForm.Fueltotal.Value);
            Vspeedd = System.Convert.ToDecimal(vstB);
            distDes = System.Convert.ToDecimal(distDest);
            datef = System.Convert.ToString(fsdate);
            int payload1 = System.Convert.ToInt32(MainForm.payLoad);

            // Any label text other than exactly "No" counts as "Yes", and the same holds for the
            // stall label below.
            if (lblOverspeed.Text != "No")
            {
                overspeedocc = "Yes";
            }
            else
            {
                overspeedocc = "No";
            }
            if (lblStall.Text != "No")
            {
                stalloccur = "Yes";
            }
            else
            {
                stalloccur = "No";
            }

            try
            {
                //total duration calculation
                flighttemp = System.Convert.ToDouble(lblTotalDur.Text.Remove(lblTotalDur.Text.Length - 5));
                // Each duration label loses its last five characters before parsing, so "95 Min."
                // becomes "95". Parsing uses the current culture.
                double taxiid = System.Convert.ToDouble(lblTaxiinDur.Text.Remove(lblTaxiinDur.Text.Length - 5));
                double taxiod = System.Convert.ToDouble(lblTaxioutDur.Text.Remove(lblTaxioutDur.Text.Length - 5));
                // Flight time excludes taxi time, so 120 - 8 - 10 gives 102.
                flighttemp = flighttemp - taxiod - taxiid;

                taxtemp = taxiid + taxiod;
                taxitemp = taxtemp.ToString() + " Min.";

                flightd = flighttemp;
                taxidd = taxtemp;

            }
            catch
            {
            }
            string depcity = MainForm.DepCity;
            string descity = MainForm.DesCity;
            string depcountry = MainForm.DepCountry;
            string descountry = MainForm.DesCountry;
            string depname = MainForm.DepName;
            string desname = MainForm.DesName;
            string nAircraft = MainForm.nameAircraft;
            string nighttime = "";

            // bounceAll is set only for "Not Bounced"; any other text keeps the value the field
            // already had.
            if (lblBounceDist.Text == "Not Bounced")
            {
                bounceAll = "No";
            }
            //when the flight returns to its departure airport, the departure data is used as destination
            if (alternateIcao == icaoDep)
            {
                descountry = MainForm.DepCountry;
                desname = MainForm.DepName;
                descity = MainForm.DepCity;
            }

            // The value is rounded to two places, so 1.347 becomes 1.35.
            decimal gforce = Convert.ToDecimal(Math.Round(gforceMax, 2));
            double CenterLine = 0;
            double CenterRoll = 0;
            double SpeedGs = 0;
            CenterLine = Convert.ToDouble(TDdev);
            CenterRoll = deviationLandingRoll;
            // For an unknown runway, both deviations are forced to 99 and the name to "NA", the
            // same values as the column defaults. The clamps below leave 99 alone.
            if (runwayname == "unknown")
            {
                runwayname = "NA";
                CenterLine = CenterRoll = 99;
            }
            // Math.Round rounds a midpoint to the even neighbour, so 142.5 becomes 142.
            SpeedGs = Math.Round(speedTDg);

            // Anything below 1, negatives included, is stored as 0, so -3.5 and 0.6 both become 0.
            if (CenterLine < 1)
            {
                CenterLine = 0;
            }
            if (CenterRoll < 1)
            {
                CenterRoll = 0;
            }

            #region LogboookFbw
            //====Send To Logbook on Arrivel ==========================//

            connection = new SQLiteConnection(connectionstring);
            // The connection field is replaced and then disposed at the end of the using. Fill
            // executes the INSERT and opens and closes the connection itself, since it starts
            // closed. Because the values are bound parameters, quotes in names need no escaping.
            using (this.connection)
            using (var sqlcommandLog =
                new SQLiteCommand("INSERT INTO Log (Aircraft, Departure, Arrivel, Distance, Landingspeed, " +
                                  "Verticalspeed, Departed, Arrived, Reportfile, Flighttime, Fuelburn, Flaps, Landingroll, Bouncing," +
                                  " Date, Wind, Remainfuel, Timeleft, Course, Heading, Winddir, Payload, Stall, Overspeed, Taxitime," +
                                  " Taxdurr, Totdurr, Countrydep, Citydep, Countrydes, Citydes, Airportdep, Airportdes, Nighttime, Ifrtime," +
                                  " Gforce, Centerline, Centerroll, SpeedGsp, Runway, Runwaylength, Revers, Cancelrev, Spoil, Result, Fuelweight)" +
                                  " VALUES (@aircraft, @departure, @arrivel, @distance, @landingspeed, @verticalspeed, @departed, @arrived," +
                                  " @reportfile, @flighttime, @fuelburn, @flaps, @landingroll, @bouncing, @date, @wind, @remainfuel, @timeleft," +
                                  " @course, @heading, @winddir, @payload, @stall, @overspeed, @taxitime, @taxdurr, @totdurr, @countrydep," +
                                  " @citydep, @countrydes, @citydes, @airportdep, @airportdes, @nighttime, @ifrtime, @gforce, @centerline," +
                                  " @centerroll, @speedgsp, @runway, @runwaylength, @revers, @cancelrev, @spoil, @result, @fuelweight)",
                    connection))
            using (var dAdapter = new SQLiteDataAdapter(sqlcommandLog))
            {
                // The null checks store empty strings instead of NULL. Most values are passed as
                // text, and SQLite column affinity converts numeric text in NUMERIC columns.
                sqlcommandLog.Parameters.AddWithValue("@aircraft", nAircraft ?? "");
                sqlcommandLog.Parameters.AddWithValue("@departure", icaoDep ?? "");
                sqlcommandLog.Parameters.AddWithValue("@arrivel", alternateIcao ?? "");
                sqlcommandLog.Parameters.AddWithValue("@distance", Math.Round(flownDist).ToString());
                sqlcommandLog.Parameters.AddWithValue("@landingspeed", speedTD.ToString());
                sqlcommandLog.Parameters.AddWithValue("@verticalspeed", Vspeedd.ToString());
                sqlcommandLog.Parameters.AddWithValue("@departed", lblDeparture.Text);
                sqlcommandLog.Parameters.AddWithValue("@arrived", lblArrivel.Text);
                sqlcommandLog.Parameters.AddWithValue("@reportfile", filenamerapport ?? "");
                sqlcommandLog.Parameters.AddWithValue("@flighttime", lblFlightduration.Text);
                sqlcommandLog.Parameters.AddWithValue("@fuelburn", fuelat.ToString());
                sqlcommandLog.Parameters.AddWithValue("@flaps", lblFlapsA.Text);
                sqlcommandLog.Parameters.AddWithValue("@landingroll", rolldd.ToString());
                sqlcommandLog.Parameters.AddWithValue("@bouncing", bounceAll ?? "");
                sqlcommandLog.Parameters.AddWithValue("@date", datef ?? "");
                sqlcommandLog.Parameters.AddWithValue("@wind", windtd.ToString());
                sqlcommandLog.Parameters.AddWithValue("@remainfuel", Fwb.ToString());
                sqlcommandLog.Parameters.AddWithValue("@timeleft", lblRemainT.Text);
                sqlcommandLog.Parameters.AddWithValue("@course", lblCrsls.Text);
                sqlcommandLog.Parameters.AddWithValue("@heading", lblHdgls.Text);
                sqlcommandLog.Parameters.AddWithValue("@winddir", winddirtd.ToString());
                sqlcommandLog.Parameters.AddWithValue("@payload", payload1.ToString());
                sqlcommandLog.Parameters.AddWithValue("@stall", stalloccur);
                sqlcommandLog.Parameters.AddWithValue("@overspeed", overspeedocc);
                sqlcommandLog.Parameters.AddWithValue("@taxitime", taxitemp);
                sqlcommandLog.Parameters.AddWithValue("@taxdurr", taxidd.ToString());
                sqlcommandLog.Parameters.AddWithValue("@totdurr", flightd.ToString());
                sqlcommandLog.Parameters.AddWithValue("@countrydep", depcountry ?? "");
                sqlcommandLog.Parameters.AddWithValue("@citydep", depcity ?? "");
                sqlcommandLog.Parameters.AddWithValue("@countrydes", descountry ?? "");
                sqlcommandLog.Parameters.AddWithValue("@citydes", descity ?? "");
                sqlcommandLog.Parameters.AddWithValue("@airportdep", depname ?? "");
                sqlcommandLog.Parameters.AddWithValue("@airportdes", desname ?? "");
                // nighttime is never changed from "" in this method, so the column always receives
                // an empty string.
                sqlcommandLog.Parameters.AddWithValue("@nighttime", nighttime);
                sqlcommandLog.Parameters.AddWithValue("@ifrtime", ifr ?? "");
                sqlcommandLog.Parameters.AddWithValue("@gforce", gforce.ToString());
                sqlcommandLog.Parameters.AddWithValue("@centerline", CenterLine.ToString());
                sqlcommandLog.Parameters.AddWithValue("@centerroll", CenterRoll.ToString());
                sqlcommandLog.Parameters.AddWithValue("@speedgsp", SpeedGs.ToString());
                sqlcommandLog.Parameters.AddWithValue("@runway", runwayname ?? "");
                sqlcommandLog.Parameters.AddWithValue("@runwaylength", runwaylength.ToString());
                sqlcommandLog.Parameters.AddWithValue("@revers", lblReverser.Text);
                sqlcommandLog.Parameters.AddWithValue("@cancelrev", lblCancelRevers.Text);
                sqlcommandLog.Parameters.AddWithValue("@spoil", lblSpoilers.Text);
                sqlcommandLog.Parameters.AddWithValue("@result", score.ToString());
                sqlcommandLog.Parameters.AddWithValue("@fuelweight", MainForm.fuelWpG.ToString());

                DataTable dTable = new DataTable();
                dAdapter.Fill(dTable);
            }



            // The totals start at zero, so a missing Pilot row leaves land at 0 and leads to the
            // zero-row insert below.
            int land = 0;
            decimal burn = 0;
            String burnnew;
            Decimal distancetotal = 0;

            int payloadtotal = 0;
            int bouncetotal = 0;
            int overspeeadtotal = 0;
            int staltotal = 0;

            SQLiteConnection sqlcon2 = new SQLiteConnection(connectionstring);
            var sqlfbw2 = "select * from Pilot WHERE Id = 1";

            SQLiteCommand sqfbw2 = new SQLiteCommand(sqlfbw2, sqlcon2);

            try
            {
                sqlcon2.Open();
                using (var reader = sqfbw2.ExecuteReader())
                {
                    // If several rows matched, the values from the last one read would be kept.
                    while (reader.Read())
                    {
                        land = Convert.ToInt32(reader["Landings"]);

                        flighthours = Convert.ToDouble(reader["Flighthours"]);
                        burnnew = reader["Fuelburn"]?.ToString() ?? "";
                        // This accepts group separators, so "1,234" gives 1234. It also accepts a
                        // decimal point, and a parse failure leaves logbook() with an exception.
                        burn = decimal.Parse(burnnew, NumberStyles.AllowThousands | NumberStyles.AllowDecimalPoint);

                        land = Convert.ToInt32(reader["Landings"]);

                        // Convert.ToInt32 rounds a fractional stored distance to a whole number
                        // before the flight is added.
                        distancetotal = Convert.ToInt32(reader["Distance"]);


                        taxihours = Convert.ToDouble(reader["Taxihours"]);
                        payloadtotal = Convert.ToInt32(reader["Payload"]);
                        bouncetotal = Convert.ToInt32(reader["Bounce"]);
                        overspeeadtotal = Convert.ToInt32(reader["Overspeed"]);
                        staltotal = Convert.ToInt32(reader["Stall"]);
                    }

                }
            }
            finally
            {
                // The finally block closes the connection even when a read or a parse throws, and
                // that exception then leaves logbook without updating Pilot.
                sqlcon2.Close();
            }
            sqlcon2.Close();
            // A landing count of zero, whether read from the row or left because nothing matched,
            // inserts a row of zero totals. No Id is given for that row.
            if (land == 0)
            {
                connection = new SQLiteConnection(connectionstring);
                using (this.connection)
                using (var dAdapter =
                    new SQLiteDataAdapter("INSERT INTO Pilot (Landings, Flighthours, Fuelburn, Distance, Taxihours," +
                                          " Payload, Bounce, Overspeed, Stall) VALUES ('" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" +
                                          0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "','" + 0.ToString() + "')",
                        connection))


                {
                    DataTable dTable = new DataTable();
                    dAdapter.Fill(dTable);
                }
            }

            // This adds this flight to the stored totals, for example 1500 + 1800 = 3300 for fuel.
            // The distance total adds distDest, while the Log row stored flownDist.
            burn = burn + fuelat;
            //take existing flight time and add this flight to total flighttime

            flighthours = (flighthours + flighttemp);

            //take taxitime
            taxihours = (taxihours + taxtemp);
            //take distance
            distancetotal = (distancetotal + distDes);
            //take payload
            payloadtotal = (payloadtotal + payload1);
            //take totat landings
            land = land + 1;
            //take total overspeed
            if (lblOverspeed.Text != "No")
            {
                overspeeadtotal = overspeeadtotal + 1;
            }
            //take total stalls
            if (stalOcur > 0)
            {
                staltotal = staltotal + 1;
            }
            //take total bounces
            if (lblBouncing.Text != "No")
            {
                bouncetotal = bouncetotal + 1;
            }
            // The values are numbers formatted with the current culture and quoted inside the SQL
            // text. The update targets only the row with Id 1.
            connection = new SQLiteConnection(connectionstring);
            using (this.connection)
            using (var dAdapter = new SQLiteDataAdapter(

                "UPDATE Pilot SET Landings='" + land + "', Flighthours= '" + flighthours + "', Fuelburn = '" + burn + "',  Distance='" + distancetotal + "', Taxihours= '"
                                            + taxihours + "', Payload = '" + payloadtotal + "', Bounce='" + bouncetotal + "', Overspeed= '" +
                                            overspeeadtotal + "', Stall = '" + staltotal + "' WHERE Id='1'"
                , connection))

            {
                DataTable dTable = new DataTable();
                dAdapter.Fill(dTable);

            }
            #endregion
        }

        public void callCurrentAircraft()
        {

        }
        /// <summary>
        /// This drops the last character, so "45%" gives "45". An empty label throws, because
        /// Substring gets a length of -1.
        /// </summary>
        public string st(string label)
        {
            string amount = "";
            amount = label.Substring(0, label.Length - 1);

            return amount;
        }
        /// <summary>
        /// The given section of the source is drawn at the origin of a bitmap sized to that
        /// section. The Graphics object is disposed on return, and the caller owns the bitmap.
        /// </summary>
        public Bitmap CropImage(Bitmap source, Rectangle section)
        {
            var bitmap = new Bitmap(section.Width, section.Height);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.DrawImage(source, 0, 0, section, GraphicsUnit.Pixel);
                return bitmap;
            }
        }

        /// <summary>
        /// The output keeps the source's DPI. SourceCopy overwrites pixels instead of blending
        /// alpha, and bicubic interpolation scales the whole image to width by height. The caller
        /// owns the returned bitmap.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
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

            return destImage;
        }



    }
}

/*
 * Reads aircraft data from the simulator through SimConnect, shows it on the form, and also holds
 * the form's navigation button handlers and an airport name lookup. initDataRequest registers the
 * event handlers and a data layout on the already-created simconnect connection. Each REQUEST_1
 * frame is then copied by simconnect_OnRecvSimobjectDataBytype into shared fields (nameAircraft,
 * gForce, ribbonOn, cameraState, onRw) and into sixteen station labels, after which
 * callPayLoadTIMER runs. The taxi ribbon button opens a separate w_simconnect connection for
 * writing. It uses the camera state last received and reads the button text that the data handler
 * sets, so it depends on at least one data frame having arrived.
 */
using Microsoft.FlightSimulator.SimConnect;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Management;
using System.Linq.Expressions;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Filters;
using System.Data.SQLite;
using PdfSharp.Pdf.Content.Objects;
using System.Security.AccessControl;
using System.Security.Cryptography;
using static System.Windows.Forms.LinkLabel;
using System.Drawing.Text;

namespace NorlaNix
{
    public partial class MainForm : Form
    {
        
        /// <summary>
        /// One label per payload station, 1 to 16. Only the data handler below writes their text,
        /// and it does so on every REQUEST_1 frame.
        /// </summary>
        private System.Windows.Forms.Label lblStation16;
        private System.Windows.Forms.Label lblStation14;
        private System.Windows.Forms.Label lblStation12;
        private System.Windows.Forms.Label lblStation13;
        private System.Windows.Forms.Label lblStation11;
        private System.Windows.Forms.Label lblStation15;
        private System.Windows.Forms.Label lblStation9;
        private System.Windows.Forms.Label lblStation7;
        private System.Windows.Forms.Label lblStation8;
        private System.Windows.Forms.Label lblStation6;
        private System.Windows.Forms.Label lblStation10;
        private System.Windows.Forms.Label lblStation4;
        private System.Windows.Forms.Label lblStation2;
        private System.Windows.Forms.Label lblStation3;
        private System.Windows.Forms.Label lblStation1;
        private System.Windows.Forms.Label lblStation5;
        private System.Windows.Forms.Button btnTaxRib;
        /// <summary>
        /// Write-only connection made by the taxi ribbon button, kept apart from simconnect so that
        /// writing the ribbon state does not touch the read definitions.
        /// </summary>
        private SimConnect w_simconnect = null;
        /// <summary>
        /// Read connection. It must be created elsewhere before initDataRequest runs; if it is
        /// still null, the first handler registration throws and only the log line is written.
        /// </summary>
        private SimConnect simconnect = null;

 



        /// <summary>
        /// Wires simconnect's open, quit, exception and data events and declares the Struct1
        /// layout. Every step sits in one try, so a failure part way leaves the later definitions
        /// unregistered.
        /// </summary>
        private void initDataRequest()
        {

            try
            {
                // listen to connect and quit msgs
                simconnect.OnRecvOpen += new SimConnect.RecvOpenEventHandler(simconnect_OnRecvOpen);
                simconnect.OnRecvQuit += new SimConnect.RecvQuitEventHandler(simconnect_OnRecvQuit);

                // listen to exceptions
                simconnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(simconnect_OnRecvException);

                // define a data structure
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "Title", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Station names 1 to 16 arrive as fixed 256-character strings and fill the
                // s1.stat1 to s1.stat16 fields in this order.
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:1", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:2", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:3", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:4", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:5", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:6", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:7", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:8", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:9", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:10", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:11", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:12", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:13", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:14", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:15", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION NAME:16", null, SIMCONNECT_DATATYPE.STRING256, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Only the weight of station 1 is requested, in pounds.
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "PAYLOAD STATION WEIGHT:1", "Pounds", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Bool and enum variables are requested as FLOAT64, so the handler compares them
                // against 1 as doubles.
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "On any runway", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "G Force", "GForce", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "FLY ASSISTANT RIBBONS ACTIVE", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                simconnect.AddToDataDefinition(DEFINITIONS.Struct1, "CAMERA STATE", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // SimConnect fills Struct1 in definition order, so its field layout must follow
                // the order above: title, the sixteen names, weight, runway, G force, ribbons,
                // camera. Adding or moving a definition means changing the struct to match.
                simconnect.RegisterDataDefineStruct<Struct1>(DEFINITIONS.Struct1);

                // The data handler is attached only after the struct is registered. It reacts to
                // REQUEST_1 alone and ignores any other request ID.
                simconnect.OnRecvSimobjectDataBytype += new SimConnect.RecvSimobjectDataBytypeEventHandler(simconnect_OnRecvSimobjectDataBytype);

            }



            catch
            {
                // The bare catch drops the exception details. The relative path resolves against
                // the process working directory.
                File.AppendAllText("temp\\Log.txt", " Error " + Environment.NewLine);
            }


        }

        private void setButtons(bool bConnect, bool bDisconnect)
        {

        }

       
        /// <summary>
        /// Any SimConnect exception message logs a line and then closes the connection, so one bad
        /// request ends all data flow until a reconnect.
        /// </summary>
        private void simconnect_OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
        {
            LogMessage(" Simconnect Error in Mainform on recieve  ");
            closeConnection();
        }

        private void simconnect_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
        {
            LogMessage(" Simconnect recieved data in Mainform ");
        }



        /// <summary>
        /// When the simulator quits, the connection is closed through the same path that the
        /// exception handler uses.
        /// </summary>
        private void simconnect_OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
        {

            closeConnection();
        }
        private void w_simconnect_OnRecvSimobjectDataBytype(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
        {
            // Only REQUEST_1 is handled. The payload is cast to the Struct2 layout, which holds
            // the ribbon and camera fields.
            switch ((DATA_REQUESTS)data.dwRequestID)
            {
                case DATA_REQUESTS.REQUEST_1:

                    SIMCONNECT_RECV_SIMOBJECT_DATA data2 = (SIMCONNECT_RECV_SIMOBJECT_DATA)data;
                    Struct2 s2 = (Struct2)data2.dwData[0];


                    break;
            }




        }


        /// <summary>
        /// Returns a station name without any "(" suffix and without the character just before it.
        /// Example: "Passenger 1 (aft)" has "(" at index 12, so Substring(0, 11) gives "Passenger
        /// 1".
        /// </summary>
        public string cutstring(string input)
        {
            try
            {
                int index = input.IndexOf("(");
                // If "(" is the first character, index - 1 is -1 and Substring throws. The catch
                // then returns "NA", as it also does for null input.
                if (index >= 0)
                {
                    input = input.Substring(0, index - 1);
                }
            }
            catch
            {
                input = "NA";
            }

            // An empty result, whether from an empty name or from a "(" at index 1, is shown as
            // "NA".
            if (input == "")
            {
                input = "NA";
            }
            return input;
        }

        /// <summary>
        /// Main read path. It copies one Struct1 frame into the form's shared fields and labels,
        /// then calls callPayLoadTIMER.
        /// </summary>
        private void simconnect_OnRecvSimobjectDataBytype(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data)
        {
            switch ((DATA_REQUESTS)data.dwRequestID)
            {
                case DATA_REQUESTS.REQUEST_1:
                    SIMCONNECT_RECV_SIMOBJECT_DATA data2 = (SIMCONNECT_RECV_SIMOBJECT_DATA)data;
                    Struct1 s1 = (Struct1)data2.dwData[0];
                    string adjust = "";
                    string psngrNotpilot = " :";

                    // nameAircraft is taken from the title field. It is tested below to choose how
                    // the station labels are formatted.
                    nameAircraft = s1.title.ToString();
                    gForce = s1.gforce;
                    ribbonOn = s1.ribbon;
                    cameraState = s1.camera;
                    // ribbonOn arrives as a double, so 1.0 means the ribbons are active. The
                    // button text set here is what button1_Click_1 later reads to decide which
                    // value to write.
                    if (ribbonOn == 1)
                    {
                        btnTaxRib.Text = "Set Taxi Ribbons Off";
                    }
                    else
                    {
                        btnTaxRib.Text = "Set Taxi Ribbons On";
                    }

                    if (s1.onrw == 1)
                    {
                        onRw = true;
                    }
                    else
                    {
                        onRw = false;
                    }

                   
                    // The single | evaluates both sides. The plain cutstring formatting is used
                    // when the title contains "FlyByWire" or when station 1's name does not
                    // contain "PILOT". Otherwise the fixed-offset formatting in the else branch is
                    // used.
                    if (nameAircraft.Contains("FlyByWire") | !s1.stat1.ToString().Contains("PILOT"))
                    {
                        lblStation1.Text = cutstring(s1.stat1.ToString());
                        lblStation2.Text = cutstring(s1.stat2.ToString());
                        lblStation3.Text = cutstring(s1.stat3.ToString());
                        lblStation4.Text = cutstring(s1.stat4.ToString());
                        lblStation5.Text = cutstring(s1.stat5.ToString());
                        lblStation6.Text = cutstring(s1.stat6.ToString());
                        lblStation7.Text = cutstring(s1.stat7.ToString());
                        lblStation8.Text = cutstring(s1.stat8.ToString());
                        lblStation9.Text = cutstring(s1.stat9.ToString());
                        lblStation10.Text = cutstring(s1.stat10.ToString());
                        lblStation11.Text = cutstring(s1.stat11.ToString());
                        lblStation12.Text = cutstring(s1.stat12.ToString());
                        lblStation13.Text = cutstring(s1.stat13.ToString());
                        lblStation14.Text = cutstring(s1.stat14.ToString());
                        lblStation15.Text = cutstring(s1.stat15.ToString());
                        lblStation16.Text = cutstring(s1.stat16.ToString());
                    }

                    else

                    {
                        // Each station has its own try, so one short name shows "NA" without
                        // stopping the others.
                        try
                        {
                            // Remove(0, 16) throws for a name shorter than 16 characters, which
                            // makes this label "NA". The formatted text is then overwritten, so
                            // station 1 ends up as either "Pilot :" or "NA".
                            adjust = s1.stat1.ToString().Remove(0, 16);
                            lblStation1.Text = adjust.Replace("_", " ");
                            lblStation1.Text = "Pilot :";
                        }

                        catch
                        {
                            lblStation1.Text = "NA";
                        }
                        try
                        {

                            // The first 16 characters are dropped and underscores become spaces.
                            // The text is then lowercased before title casing so that every word
                            // comes out capitalised. Example: a remainder of "BUSINESS_CLASS"
                            // becomes "Business Class :".
                            adjust = s1.stat2.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation2.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;

                            // This check is case-sensitive and runs after title casing. It
                            // therefore matches only where "pilot" stays lowercase inside a word.
                            // Example: "copilot" becomes "Copilot :", which contains "pilot", so
                            // the label is set to "Co-Pilot :".
                            if (lblStation2.Text.Contains("pilot"))
                            {
                                lblStation2.Text = "Co-Pilot :";
                            }

                        }

                        catch
                        {
                            lblStation2.Text = "NA";
                        }
                        try
                        {
                            // Stations 3 to 16 use the same drop-16, underscore and title-case
                            // steps with the " :" suffix, but without station 2's co-pilot check.
                            adjust = s1.stat3.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation3.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation3.Text = "NA";
                        }
                        try
                        {

                            adjust = s1.stat4.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation4.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation4.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat5.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation5.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation5.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat6.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation6.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation6.Text = "NA";
                        }
                        try
                        {

                            adjust = s1.stat7.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation7.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation7.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat8.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation8.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation8.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat9.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation9.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation9.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat10.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation10.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation10.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat11.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation11.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation11.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat12.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation12.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation12.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat13.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation13.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation13.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat14.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation14.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation14.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat15.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation15.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation15.Text = "NA";
                        }
                        try
                        {
                            adjust = s1.stat16.ToString().Remove(0, 16);
                            adjust = adjust.Replace("_", " ");
                            lblStation16.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(adjust.ToLower()) + psngrNotpilot;
                        }

                        catch
                        {
                            lblStation16.Text = "NA";
                        }
                            
                    }
                       // This runs once per REQUEST_1 frame and only after all sixteen labels and
                       // the shared fields have been set.
                       callPayLoadTIMER();
                    break;
                    
        }


            
        }


        /// <summary>
        /// Taxi ribbon toggle. It recreates w_simconnect on each click and writes the ribbon and
        /// camera values to the user aircraft. Any exception, such as no simulator to connect to,
        /// is swallowed silently.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {

            try
            {
                if (w_simconnect != null)
                {
                    // The previous write connection is disposed first, so at most one w_simconnect
                    // stays open.
                    w_simconnect.Dispose();
                }
                // The connection is tied to this form's window handle and the user message number
                // 1026.
                w_simconnect = new Microsoft.FlightSimulator.SimConnect.SimConnect("SetData", this.Handle, 1026, null, 0);
                w_simconnect.AddToDataDefinition(DEFINITIONS.Struct2, "FLY ASSISTANT RIBBONS ACTIVE", "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                w_simconnect.AddToDataDefinition(DEFINITIONS.Struct2, "CAMERA STATE", "Enum", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
                // Struct2 is registered on this connection only. Its two definitions must match
                // Struct2's field order, ribbons first and then camera.
                w_simconnect.RegisterDataDefineStruct<Struct2>(DEFINITIONS.Struct2);

                Struct2 start;
                // The camera state is written back as the simulator last sent it, so only the
                // ribbons change.
                start = default(Struct2);
                start.camera = cameraState;
                // The button text is the only source for the new state. The "On" text writes 1,
                // and any other text writes 0.
                if (btnTaxRib.Text == "Set Taxi Ribbons On")
                {
                    start.ribbon = 1;
                    // The button text is left as it is here. It changes only when a later data
                    // frame reports ribbonOn as 1.
                    w_simconnect.SetDataOnSimObject(DEFINITIONS.Struct2, SimConnect.SIMCONNECT_OBJECT_ID_USER, 0, start);
                }

                else
                {
                    start.ribbon = 0;
                    w_simconnect.SetDataOnSimObject(DEFINITIONS.Struct2, SimConnect.SIMCONNECT_OBJECT_ID_USER, 0, start);
                    // Turning the ribbons off updates the button text at once, without waiting for
                    // the next frame.
                    btnTaxRib.Text = "Set Taxi Ribbons On";


                }


            }

            catch
            {

            }
        }

        private void strechBook(Object sender, EventArgs e)
        {
        }

        private void strechAirport(Object sender, EventArgs e)
        {
        }

        private void normalBook(Object sender, EventArgs e)
        {
        }

        private void normalAirport(Object sender, EventArgs e)
        {
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Form7.formOpen acts as a single-instance guard. While it is true, a click does
            // nothing.
            if (!Form7.formOpen)
            {
                Buttonlog("airport");
                // The Visits.FormVisits flag is cleared before the airport form is shown.
                Visits.FormVisits = false;
                Form7 form = new Form7();
                form.Show();
            }
        }

        private void lblStation7_Click(object sender, EventArgs e)
        {

        }

        private void btnAnlysis_Click(object sender, EventArgs e)
        {
            Buttonlog("flightanalysis");
            // This handler only logs the click and raises the restore4 flag; it opens no window
            // itself.
            restore4 = true;
        }

        private void btnFlightChart_Click(object sender, EventArgs e)
        {
            Buttonlog("flightchart");
            // This handler only logs the click and sets FlightChart's formTop flag.
            FlightChart.formTop = true;
        }

        private void btnLandingShots_Click(object sender, EventArgs e)
        {
            Buttonlog("landingshots");
            FormScreenShot formScreenShot = new FormScreenShot();
            // ShowDialog is modal, so the main form is blocked until the screenshot form closes.
            formScreenShot.ShowDialog();
        }

        private void btnLogbook_Click_1(object sender, EventArgs e)
        {
            Buttonlog("logbook");
            // Only one logbook form is created. If one is already open, the formTop flag is set
            // instead of making a second instance.
            if (!Form6.formOpen)
            {
                Form6 form6 = new Form6();
                form6.Show();
            }
            else
            {
                Form6.formTop = true;
            }

        }



        /// <summary>
        /// Fills countName and countCity for indexes 0 to 44999 by looking up each countIcao entry
        /// in the airport table, reusing one open connection. If opening the connection fails, the
        /// exception leaves the method.
        /// </summary>
        public void findAirportNames()
        {
            int count = 0;

            SQLiteConnection connection = new SQLiteConnection();
            connection.ConnectionString = connectionstring;
            connection.Open();
            // The bound is fixed at 45000. An index beyond the arrays' length throws inside the
            // try and is skipped, so the loop always runs all 45000 times.
            while (count < 45000)
            {
                try
                {
                    // A new command and reader are made for each index and disposed after use,
                    // and the one connection opened above is closed after the loop ends.
                    using (SQLiteCommand command = new SQLiteCommand("SELECT name, city, country From airport WHERE ident = @ident", connection))
                    {
                        // A null ICAO code is sent as "", which matches no row.
                        command.Parameters.AddWithValue("@ident", countIcao[count] ?? "");
                        using (SQLiteDataReader filter = command.ExecuteReader())
                        {

                            // The return value of Read is not checked. When no row matches,
                            // GetValue throws and the catch skips the index, so the name and city
                            // keep their previous values.
                            filter.Read();
                            // Only name and city are read. The country column is fetched but not
                            // stored.
                            countName[count] = Convert.ToString(filter.GetValue(filter.GetOrdinal("name")));
                            countCity[count] = Convert.ToString(filter.GetValue(filter.GetOrdinal("city")));
                        }
                    }
                }
                catch
                { }





                count++;
            }
            connection.Close();
            connection.Dispose();
        }

       
        /// <summary>
        /// Opens the statistics form or brings the open one forward, restoring it if minimised.
        /// This relies on Visits.formOpen being true only while a Visits instance is in OpenForms,
        /// because FirstOrDefault returns null otherwise.
        /// </summary>
        private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Buttonlog("statistics");
            if (!Visits.formOpen) // form is not opened
            {
                Visits frm = new Visits();
                frm.Show();
            }
            else // form is opened
            {
                Visits frm = System.Windows.Forms.Application.OpenForms.OfType<Visits>().FirstOrDefault();
                frm.Activate();

                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
            }

        }
    }

}

/*
 * Shows a picture of the newly loaded aircraft and prepares related state when the aircraft
 * changes. callaircraftpicture first looks for a thumbnail in the local AircraftPic folder and
 * hands off to bgwAircraftPicture when there is none, then fills Form4.pe from the loaded
 * aircraft's lights file. When simversion is "1" it instead reads texture and description lines
 * from the aircraft's aircraft.cfg or sim.cfg, then falls back to built-in path guesses or a
 * name-keyword table of FS9 pictures. Each picture loaded from a file is copied into a new Bitmap
 * inside a using block, so the file is not held open. OpenMSFSLocalCache separately puts a
 * SimConnect.Comm XML block on the clipboard, backs up SimConnect.xml on the computer named FS,
 * and opens that folder.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Management;
using System.Media;
using System.Windows.Forms;
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;

namespace NorlaNix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs when the aircraft changes. Later steps read the fields that earlier steps set
        /// (nameAircraft, aircraftMem, aircraftpicture, callcurrentaircraft), so the order of the
        /// blocks matters.
        /// </summary>
        public void callaircraftpicture ()
        {

            // Each load below assigns pBoxAircraft.Image only after it succeeds, so this copy of
            // the main image stays visible when every later load fails.
            if (pBoxAircraftMain.Image != null)
            {
                // The Bitmap copy gives pBoxAircraft its own image; pBoxAircraftMain keeps its image
                // for the next aircraft change.
                pBoxAircraft.Image = new System.Drawing.Bitmap(pBoxAircraftMain.Image);
            }

            LogMessage(" Loading Aircraft picture ");

            // Retractable gear not for FS9

            if (simversion != "FS9" && Retractablegear.Value == 0)
            {
                // gearFixed is written only when simversion is not "FS9"; for "FS9" it keeps its
                // earlier value. Retractablegear reading 0 gives true and any other value gives
                // false.
                Form4.gearFixed = true;
            }
            else if (simversion != "FS9")
            {
                Form4.gearFixed = false;
            }

            // begin find picture

            bool Infoaircraft = false;
            // tt holds one character at a time, t gets the folder part of PathAircraft, and tel
            // counts characters scanned back from the end.
            string tt = "";
            string t = "";
            int tel = -1;

            // Scans PathAircraft backwards for its last backslash and keeps everything up to and
            // including it. Example: "ab\cd.air" has length 9; tel is 6 when cl reaches the
            // backslash at index 2, so Remove(9 - 6) leaves "ab\". With no backslash, or a value
            // of length 1 or less, t stays empty.
            cl = PathAircraft.Value.Length;

            if (cl > 1)
            {
                while (cl > 0)
                {
                    cl -= 1;
                    tel += 1;
                    tt = PathAircraft.Value.Substring(cl, 1);

                    if (tt == "\\")
                    {
                        t = PathAircraft.Value.Remove(PathAircraft.Value.Length - tel);

                        break;
                    }
                }
            }

            // Any simversion other than "1" takes the thumbnail-folder path and the lights file.
            // "1" takes the cfg-file search in the else branch.
            if (simversion != "1")
            {

                // With "FS2020" connected, nameAircraft keeps the value it already holds.
                // Otherwise both nameAircraft and aircraftMem take aircraftName.Value.
                if (simversion == "FS2020" && simconnected)
            {
                    aircraftMem = nameAircraft;
                }
                else
                {
                    aircraftMem = nameAircraft = aircraftName.Value;
                }

                // Thumbnails live in a folder named after the sim version, as jpg. When Fsversion
                // reads 14, the folder is "FS2024" and the file is png.
                string pictureversion = simversion;
                string jpgorpng = "jpg";

                if (Fsversion.Value == 14)
                {
                    pictureversion = "FS2024";
                    jpgorpng = "png";
                }

                // The path is relative to the working directory: AircraftPic\<version>\<aircraft
                // name>\thumbnail.<ext>.
                if (File.Exists("AircraftPic\\" + pictureversion + "\\" + nameAircraft +   "\\thumbnail." + jpgorpng) )
                {
                    aircraftpicture = "AircraftPic\\" + pictureversion + "\\" + nameAircraft + "\\thumbnail." + jpgorpng;

                    // Only "FS2020" resizes and moves the box, to 140 by 60 at (6, 31); other
                    // versions keep its current bounds.
                    if (simversion == "FS2020")
                    {
                        pBoxAircraft.Size = new System.Drawing.Size(140, 60);
                        pBoxAircraft.Location = new System.Drawing.Point(6, 31);
                    }

                    pBoxAircraft.SizeMode = PictureBoxSizeMode.StretchImage;

                    // Image.FromFile keeps the file locked while the image lives. Copying into a
                    // new Bitmap and disposing the original releases the file, so it can be
                    // replaced later.
                    using (System.Drawing.Image im = System.Drawing.Image.FromFile(aircraftpicture))
                    {
                        pBoxAircraft.Image = new System.Drawing.Bitmap(im);
                    }

                    LogMessage(" Picture found in: " + aircraftpicture );

                    // aircraftpicture was just set, so the name rule above is applied again after
                    // the picture loads.
                    if (aircraftpicture != "" && simversion == "FS2020" && simconnected)
                    {
                        aircraftMem = nameAircraft;
                    }
                    else
                    {
                        aircraftMem = nameAircraft = aircraftName.Value;
                    }

                    // Set whether or not a thumbnail was found here.
                    callcurrentaircraft = true;

                }
                else
                {
                  

                    // With no local thumbnail, finding the picture is left to the background
                    // worker. RunWorkerAsync throws InvalidOperationException if the worker is
                    // still busy from an earlier call.
                    bgwAircraftPicture.RunWorkerAsync();
                    callcurrentaircraft = true;

                }
            

                // Fill lights tab

                OnAircraftLoaded(nameAircraft);

                // filenameloadedAircraf is read right after OnAircraftLoaded(nameAircraft) runs.
                // Only its first 40 lines are used.
                string[] readText = File.ReadAllLines(filenameloadedAircraf);

                // Each line is split on commas. Columns 1 to 9 go into Form4.pe[i, j] as absolute
                // values, and column 0 is skipped. Example: "x,1.5,-2,,abc" gives 1.5, 2, 0 and 0
                // for columns 1 to 4. Columns past the end of a short line keep their earlier
                // values.
                for (int i = 0; i < 40 && i < readText.Length; i++)
                {
                    string[] zz = readText[i].Split(',');

                    for (int j = 1; j < 10 && j < zz.Length; j++)
                    {

                        if (!string.IsNullOrEmpty(zz[j]))
                        {
                            double number;
                            // double.TryParse uses the current culture, so the decimal separator
                            // follows the machine's settings. Text that fails to parse is stored
                            // as 0.
                            if (double.TryParse(zz[j], out number))
                            {
                                Form4.pe[i, j] = Math.Abs(number);

                            }
                            else
                            {
                                Form4.pe[i, j] = 0;
                            }
                        }
                        else
                        {
                            Form4.pe[i, j] = 0;
                        }
                    }
                }
                // Logs row 22, columns 1 to 5, under the labels NAV, BEA, LND, TAX and STR.
                LogMessage(" Lights:  NAV:" + Form4.pe[22, 1].ToString() + " BEA:" + Form4.pe[22, 2].ToString() + " LND:" + Form4.pe[22, 3].ToString() + " TAX:" + Form4.pe[22, 4].ToString() + " STR:" + Form4.pe[22, 5].ToString());
            }

            // End lights tab
            else
            {
                // Four cfg locations are tried in this order: t + aircraft.cfg, Pathexe + t +
                // aircraft.cfg, t + sim.cfg, Pathexe + t + sim.cfg. Only the first that exists is
                // read.
                if (File.Exists(t + "aircraft.cfg"))
                {
                    using (StreamReader sr = new StreamReader(t + "aircraft.cfg"))
                    {
                        LogMessage(" Path 2 : " + t);

                        while (!sr.EndOfStream)
                        {
                            string rd = sr.ReadLine();
                            // Infoaircraft never resets, so every line from the first one
                            // containing nameAircraft onward is checked for texture and
                            // description keys.
                            if (rd.Contains(nameAircraft))
                            {
                                Infoaircraft = true;
                            }
                            if (Infoaircraft)
                            {
                                // After Trim, the first 8 characters are dropped and the rest
                                // becomes the texture folder suffix. Example: t "ab\" and line
                                // "texture=blue" give "ab\texture.blue"; "texture=" alone gives
                                // "ab\texture". Each matching line appends again.
                                if (rd.Contains("texture=") || rd.Contains("Texture="))
                                {
                                    rd = rd.Trim();
                                    rd = rd.Remove(0, 8);

                                    if (rd == "")
                                    {
                                        t += "texture";
                                    }
                                    else
                                    {
                                        t = t + "texture." + rd;
                                    }
                                }

                                // The first description line after the name sets both tooltips and
                                // stops reading, so texture lines after it are ignored.
                                if (rd.Contains("description=") || rd.Contains("Description="))
                                {
                                    rd = rd.Trim();
                                    rd = rd.Remove(0, 13);

                                    toolTip1.SetToolTip(this.pBoxAircraft, rd);
                                    toolTip1.SetToolTip(this.lblAircraft, rd);
                                    break;
                                }
                            }
                        }
                    }
                    // Example: t "ab\texture.blue" gives "ab\texture.blue\thumbnail.jpg".
                    aircraftpicture = t + "\\thumbnail.jpg";
                }
                else if (File.Exists(Pathexe.Value + t + "aircraft.cfg"))
                {
                    // Same parsing as above, but t is first prefixed with Pathexe, so the picture
                    // path also starts there.
                    t = Pathexe.Value + t;

                    LogMessage(" Path 3 : " + t);
                    using (StreamReader sr = new StreamReader(t + "aircraft.cfg"))
                    {
                        while (!sr.EndOfStream)
                        {
                            string rd = sr.ReadLine();
                            if (rd.Contains(nameAircraft))
                            {
                                Infoaircraft = true;
                            }
                            if (Infoaircraft)
                            {
                                if (rd.Contains("texture=") || rd.Contains("Texture="))
                                {
                                    rd = rd.Trim();
                                    rd = rd.Remove(0, 8);

                                    if (rd == "")
                                    {
                                        t += "texture";
                                    }
                                    else
                                    {
                                        t = t + "texture." + rd;
                                    }
                                }

                                if (rd.Contains("description=") || rd.Contains("Description="))
                                {
                                    rd = rd.Trim();
                                    rd = rd.Remove(0, 13);

                                    toolTip1.SetToolTip(this.pBoxAircraft, rd);
                                    toolTip1.SetToolTip(this.lblAircraft, rd);
                                    break;
                                }
                            }
                        }
                    }

                    aircraftpicture = t + "\\thumbnail.jpg";
                }
                else if (File.Exists(t + "sim.cfg"))
                {
                    // sim.cfg is read with the same texture and description rules as aircraft.cfg.
                    LogMessage(" Path 4 : " + t);

                    using (StreamReader sr = new StreamReader(t + "sim.cfg"))
                    {
                        while (!sr.EndOfStream)
                        {
                            string rd = sr.ReadLine();

                            if (rd.Contains(nameAircraft))
                            {
                                Infoaircraft = true;
                            }
                            if (Infoaircraft)
                            {
                                if (rd.Contains("texture=") || rd.Contains("Texture="))
                                {
                                    rd = rd.Trim();
                                    rd = rd.Remove(0, 8);

                                    if (rd == "")
                                    {
                                        t += "texture";
                                    }
                                    else
                                    {
                                        t = t + "texture." + rd;
                                    }
                                }

                                if (rd.Contains("description=") || rd.Contains("Description="))
                                {
                                    rd = rd.Trim();
                                    rd = rd.Remove(0, 13);

                                    toolTip1.SetToolTip(this.pBoxAircraft, rd);
                                    toolTip1.SetToolTip(this.lblAircraft, rd);
                                    break;
                                }
                            }
                        }
                    }
                    aircraftpicture = t + "\\thumbnail.jpg";
                }
                else if (File.Exists(Pathexe.Value + t + "sim.cfg"))
                {
                    LogMessage(" Path 5 : " + t);

                    // t is prefixed with Pathexe before reading, as in the second aircraft.cfg
                    // case.
                    t = Pathexe.Value + t;
                    using (StreamReader sr = new StreamReader(t + "sim.cfg"))
                    {
                        while (!sr.EndOfStream)
                        {
                            string rd = sr.ReadLine();

                            if (rd.Contains(nameAircraft))
                            {
                                Infoaircraft = true;
                            }
                            if (Infoaircraft)
                            {
                                if (rd.Contains("texture=") || rd.Contains("Texture="))
                                {
                                    rd = rd.Trim();
                                    rd = rd.Remove(0, 8);

                                    if (rd == "")
                                    {
                                        t += "texture";
                                    }
                                    else
                                    {
                                        t = t + "texture." + rd;
                                    }
                                }

                                if (rd.Contains("description=") || rd.Contains("Description="))
                                {
                                    rd = rd.Trim();
                                    rd = rd.Remove(0, 13);

                                    toolTip1.SetToolTip(this.pBoxAircraft, rd);
                                    toolTip1.SetToolTip(this.lblAircraft, rd);
                                    break;
                                }
                            }
                        }
                    }
                    aircraftpicture = t + "\\thumbnail.jpg";
                }
                else
                {
                    // aircraftpicture is not assigned in this case, so the load below uses
                    // whatever value the field already holds.
                    toolTip1.SetToolTip(this.pBoxAircraft, "No Info Found.");
                    toolTip1.SetToolTip(this.lblAircraft, "No Info Found.");
                }
                // end find picture

                string filenameAircraft = "";
                string filenameAircraftedit = "";

                // A missing or unreadable file makes Image.FromFile throw, which moves to the
                // fallbacks in the catch.
                try
                {
                    pBoxAircraft.SizeMode = PictureBoxSizeMode.StretchImage;

                    using (System.Drawing.Image im = System.Drawing.Image.FromFile(aircraftpicture))
                    {
                        pBoxAircraft.Image = new System.Drawing.Bitmap(im);
                    }
                    LogMessage(" Picture path and name    : " + aircraftpicture);
                    LogMessage(" Picture found in         : " + t);
                }
                catch
                {
                    pBoxAircraft.SizeMode = PictureBoxSizeMode.StretchImage;

                    LogMessage(" No Aircraft picture found ");
                    LogMessage(" Was looking in           : " + t);
                    LogMessage(" Trying in other location ");

                    try
                    {
                        LogMessage(" Path 6 : " + t);

                        // For "FS2020", a folder name is rebuilt from PathAircraft: t is found
                        // again as above, then lowercased from its last backslash onward, then
                        // reshaped into a hyphenated name.
                        if (simversion == "FS2020")
                        {
                            tel = 0;
                            int cl = 0;
                            string temp = "";
                            tt = "";

                            cl = PathAircraft.Value.Length;

                            if (cl > 1)
                            {
                                while (cl > 0)
                                {
                                    cl -= 1;
                                    tel += 1;
                                    tt = PathAircraft.Value.Substring(cl, 1);

                                    if (tt == "\\")
                                    {
                                        t = PathAircraft.Value.Remove(PathAircraft.Value.Length - tel);

                                        break;
                                    }
                                }
                            }

                            cl = 0;
                            tel = 0;

                            // Scanning starts at index 1, and tel ends at the last backslash in t
                            // at or after that index, or 0 if there is none.
                            while (cl < t.Length - 1)
                            {
                                cl += 1;
                                tt = t.Substring(cl, 1);

                                if (tt == "\\")
                                {
                                    tel = cl;
                                }

                            }
                            cl = 0;
                            filenameAircraft = t.Remove(0, tel);
                            filenameAircraft = filenameAircraft.ToLower();
                            tel = 0;

                            // Only the first underscore counts, because tel becomes 1 after it.
                            // The text before it plus "-aircraft-" starts the edited name.
                            while (cl < filenameAircraft.Length - 1)
                            {
                                cl += 1;
                                tt = filenameAircraft.Substring(cl, 1);

                                if (tt == "_")
                                {
                                    if (tel < 1)
                                    {
                                        filenameAircraftedit = filenameAircraftedit + filenameAircraft.Substring(tel, cl) + "-aircraft-";
                                        tel += 1;

                                    }
                                }

                            }
                            // The text after the first 7 characters is appended, then every
                            // remaining underscore becomes a hyphen.
                            temp = filenameAircraft.Remove(0, 7);
                            filenameAircraftedit += temp;

                            filenameAircraftedit = filenameAircraftedit.Replace("_", "-");
                            LogMessage(" Folder Path 6 : " + filenameAircraftedit + "  " + t);
                        }
                        else
                        {
                            // Every check runs and a later match overwrites an earlier one.
                            // Example: a name containing "208B" also contains "208", so it ends
                            // with "FS9\208B.jpg". If nothing matches, aircraftpicture keeps its
                            // earlier value.
                            if (aircraftName.Value.Contains("172"))
                            {
                                aircraftpicture = "FS9\\C72.jpg";
                            }
                            if (aircraftName.Value.Contains("182"))
                            {
                                aircraftpicture = "FS9\\C82.jpg";
                            }
                            if (aircraftName.Value.Contains("kin"))
                            {
                                aircraftpicture = "FS9\\Kin.jpg";
                            }
                            if (aircraftName.Value.Contains("Baron"))
                            {
                                aircraftpicture = "FS9\\Baron.jpg";
                            }
                            if (aircraftName.Value.Contains("Bell"))
                            {
                                aircraftpicture = "FS9\\Bell.jpg";
                            }
                            if (aircraftName.Value.Contains("737"))
                            {
                                aircraftpicture = "FS9\\737.jpg";
                            }
                            if (aircraftName.Value.Contains("747"))
                            {
                                aircraftpicture = "FS9\\747.jpg";
                            }
                            if (aircraftName.Value.Contains("777"))
                            {
                                aircraftpicture = "FS9\\777.jpg";
                            }
                            if (aircraftName.Value.Contains("Lear"))
                            {
                                aircraftpicture = "FS9\\Lear.jpg";
                            }
                            if (aircraftName.Value.Contains("208"))
                            {
                                aircraftpicture = "FS9\\208.jpg";
                            }
                            if (aircraftName.Value.Contains("208B"))
                            {
                                aircraftpicture = "FS9\\208B.jpg";
                            }
                            if (aircraftName.Value.Contains("Cur"))
                            {
                                aircraftpicture = "FS9\\Cur.jpg";
                            }
                            if (aircraftName.Value.Contains("Hav"))
                            {
                                aircraftpicture = "FS9\\Hav.jpg";
                            }
                            if (aircraftName.Value.Contains("Dou"))
                            {
                                aircraftpicture = "FS9\\Dou.jpg";
                            }
                            if (aircraftName.Value.Contains("Ext"))
                            {
                                aircraftpicture = "FS9\\Ext.jpg";
                            }
                            if (aircraftName.Value.Contains("For"))
                            {
                                aircraftpicture = "FS9\\For.jpg";
                            }
                            if (aircraftName.Value.Contains("Vega 5B"))
                            {
                                aircraftpicture = "FS9\\Vega 5B.jpg";
                            }
                            if (aircraftName.Value.Contains("Vega 5C"))
                            {
                                aircraftpicture = "FS9\\Vega 5C.jpg";
                            }
                            if (aircraftName.Value.Contains("Bra"))
                            {
                                aircraftpicture = "FS9\\Bra.jpg";
                            }
                            if (aircraftName.Value.Contains("Pip"))
                            {
                                aircraftpicture = "FS9\\Pip.jpg";
                            }
                            if (aircraftName.Value.Contains("Rob"))
                            {
                                aircraftpicture = "FS9\\Rob.jpg";
                            }
                            if (aircraftName.Value.Contains("Rya"))
                            {
                                aircraftpicture = "FS9\\Rya2.jpg";
                            }
                            if (aircraftName.Value.Contains("Sch"))
                            {
                                aircraftpicture = "FS9\\Sch.jpg";
                            }
                            if (aircraftName.Value.Contains("Vic"))
                            {
                                aircraftpicture = "FS9\\Vic.jpg";
                            }
                            if (aircraftName.Value.Contains("Wri"))
                            {
                                aircraftpicture = "FS9\\Wri.jpg";
                            }
                        }

                        // Two paths under Pathexe + "Official\OneStore" + the edited name are
                        // tried: first with t and \TEXTURE, then with \TEXTURE alone. Each failure
                        // is only logged.
                        if (simversion == "FS2020")
                        {
                            try
                            {
                                aircraftpicture = Pathexe.Value + "Official\\OneStore" + filenameAircraftedit + "\\" + t + "\\TEXTURE\\thumbnail.JPG";
                                pBoxAircraft.SizeMode = PictureBoxSizeMode.StretchImage;
                                using (System.Drawing.Image im = System.Drawing.Image.FromFile(aircraftpicture))
                                {
                                    pBoxAircraft.Image = new System.Drawing.Bitmap(im);
                                }
                                LogMessage(" Picture found in         : " + aircraftpicture);
                            }
                            catch
                            {
                                try
                                {
                                    LogMessage(" Again not found in       : " + aircraftpicture);
                                    LogMessage(" Trying in other location ");
                                    aircraftpicture = Pathexe.Value + "Official\\OneStore" + filenameAircraftedit + "\\TEXTURE\\thumbnail.JPG";

                                    pBoxAircraft.SizeMode = PictureBoxSizeMode.StretchImage;
                                    using (System.Drawing.Image im = System.Drawing.Image.FromFile(aircraftpicture))
                                    {
                                        pBoxAircraft.Image = new System.Drawing.Bitmap(im);
                                    }
                                    LogMessage(" Picture found in         : " + aircraftpicture);
                                }
                                catch
                                {
                                    LogMessage(" Picture not found in 1     : " + aircraftpicture);
                                    LogMessage(" No Aircraft picture found, See FAQ nr. 23 on www.sim-helpdesk.example");
                                }
                            }
                        }
                        else
                        {
                            // Loads the name-table picture relative to the working directory. A
                            // failure here is caught by the outer catch below.
                            pBoxAircraft.SizeMode = PictureBoxSizeMode.StretchImage;
                            using (System.Drawing.Image im = System.Drawing.Image.FromFile(aircraftpicture))
                            {
                                pBoxAircraft.Image = new System.Drawing.Bitmap(im);
                            }
                            LogMessage(" Picture found in         : NorlaNix folder FS9");

                            // A keyword match is only a guess for versions other than "FS9", so
                            // the log points the user to help.
                            if (simversion != "FS9")
                            {
                                LogMessage(" Is picture wrong: See FAQ nr. 23 on www.sim-helpdesk.example");
                            }
                        }
                    }
                    catch
                    {
                        LogMessage(" No Aircraft picture found, See FAQ nr. 23 on www.sim-helpdesk.example");
                    }
                }
            }

            // Runs only for a remote "FS2020" session that is still unconnected. It offers to
            // write a client SimConnect.cfg pointing at ipFScom.
            if (remote && !simconnected && simversion == "FS2020")
            {
                if (ipFScom != "")
                {
                    LogMessage(" Dialog simconnect not connected");

                    string Message;
                    string filename;

                    Message = "We couldn't connect to SimConnect" + "\n" + "Shall we try to setup SimConnect?";
                    filename = "SimConnect.cfg";

                    // The prompt is skipped when sim contains "yes".
                    if (sim.Contains("yes") == false)
                    {
                        if (File.Exists(filename) == false)
                        {
                            Message = "SimConnect.cfg file not exist" + "\n" + "So we couldn't connect to SimConnect" + "\n" + "Shall we try to setup SimConnect?";
                        }
                        else
                        {
                            try
                            {
                                // File.Copy without the overwrite flag throws if the backup
                                // already exists, so the first backup is kept and later attempts
                                // are only logged.
                                File.Copy("SimConnect.cfg", "SimConnect-NorlaNix-Copy.cfg");
                            }
                            catch
                            {
                                LogMessage(" File SimConnect-NorlaNix-Copy exist");
                            }
                        }

                        string verder = "Don't show this message again";
                        // showsim is read right after this dialog call and decides whether the
                        // file is written.
                        Form4.ShowRestartMessage(Message, verder);

                        if (showsim == true)
                        {
                            LogMessage(" User want setting up");
                            LogMessage(" Simconnect file created");

                            // Create SimConnect.cfg


                            File.WriteAllText(filename, "[SimConnect]" + Environment.NewLine);
                            File.AppendAllText(filename, "Protocol=IPv4" + Environment.NewLine);
                            File.AppendAllText(filename, "Address=" + ipFScom + Environment.NewLine);
                            File.AppendAllText(filename, "Port=7421" + Environment.NewLine);
                            File.AppendAllText(filename, "MaxReceiveSize=4096" + Environment.NewLine);
                            File.AppendAllText(filename, "DisableNagle=0" + Environment.NewLine);

                            // The owner is a new TopMost form, so the message box appears above
                            // other windows.
                            DialogResult = MessageBox.Show(new Form() { TopMost = true }, "A SimConnect.cfg file is created" + "\n" + "Close NorlaNix" + "\n" + "If you already have done 'Set SimConnect up for client'" + "\n" + "on the FS computer." + "\n" + "You are finished, restart NorlaNix" + "\n\n" + "If not:" + "\n" + "Go to the Computer where the simulator is running" + "\n" + "and run NorlaNix there." + "\n" + "Goto menu > settings > Set SimConnect up for client" + "\n\n" + "If a popup Message appear with:" + "\n" + "NorlaNix is running on another computer" + "\n" + "ignore and close the popup", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            LogMessage(" User dont want setting up");
                        }
                    }
                }
                else
                {
                    // An empty ipFScom means there is no address to write, so the user is told to
                    // set it up by hand.
                    DialogResult = MessageBox.Show(new Form() { TopMost = true }, "Can not find ip adres FS computer" + "\n" + "You must do this now by yourself." + "\n" + "Look in the readme file MSFS2020 and P3D", "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Static, so it reads the static ipFScom. It only looks on the computer named "FS" through
        /// its Users share.
        /// </summary>
        public static void OpenMSFSLocalCache()
        {
            string remoteComputer = "FS";

            string uncPath = $@"\\{remoteComputer}\Users";

            // The XML block points at ipFScom on port 7421. It matches the port in the client
            // SimConnect.cfg written above.
            string FScommake = "<SimConnect.Comm>" +
              "\r\n<Descr>Global IP Port</Descr>" +
               "\r\n<Disabled>False</Disabled>" +
              "\r\n<Protocol>IPv4</Protocol>" +
               "\r\n<Scope>global</Scope>" +
               "\r\n<Address>" + ipFScom + "</Address>" +
               "\r\n<MaxClients>64</MaxClients>" +
                "\r\n<Port>7421</Port>" +
                "\r\n<MaxRecvSize>4096</MaxRecvSize>" +
                "\r\n<DisableNagle>False</DisableNagle>" +
                "\r\n</SimConnect.Comm>" + "\r\n";

            // The clipboard is set before the availability check, so the block is available even
            // when FS cannot be reached. Clipboard.SetText needs an STA thread.
            Clipboard.SetText(FScommake);

            if (!Directory.Exists(uncPath))
            {
                System.Windows.Forms.MessageBox.Show("Computer " + remoteComputer + " not available!");
                return;
            }

            // Users are tried in the order GetDirectories returns them, and the method returns at
            // the first one with a matching folder. For each user, LocalCache inside the
            // simulator's package folder is checked before the Roaming folder.
            foreach (var userDir in Directory.GetDirectories(uncPath))
            {
                string userName = Path.GetFileName(userDir);

                string uncPathfolder = $@"\\{remoteComputer}\Users\{userName}\AppData\Local\Packages\Microsoft.FlightSimulator_8wekyb3d8bbwe";

                if (Directory.Exists(uncPathfolder))
                {

                    string uncPathlocalcache = System.IO.Path.Combine(uncPathfolder, "LocalCache");

                    if (Directory.Exists(uncPathlocalcache))
                    {

                        // The backup is made only once per folder. The copy throws if
                        // SimConnect.xml is missing, and nothing here catches that.
                        if (!File.Exists(uncPathlocalcache + @"\SimConnect-NorlaNix-copy.xml"))
                        {
                            File.Copy(uncPathlocalcache + @"\SimConnect.xml", uncPathlocalcache + @"\SimConnect-NorlaNix-copy.xml");

                        }
                        else
                        {
                            MessageBox.Show("Copy already Exsist");
                        }

                        // Opens the folder in Explorer so the user can paste the clipboard block
                        // into SimConnect.xml.
                        System.Diagnostics.Process.Start("explorer.exe", uncPathlocalcache);

                        return;

                    }
                }

                // Reached when this user has no package LocalCache folder.
                string uncPathroaming = $@"\\{remoteComputer}\Users\{userName}\AppData\Roaming\Microsoft Flight Simulator";

                if (Directory.Exists(uncPathroaming))
                {
                    // As in LocalCache, the backup is made only once. The copy throws if
                    // SimConnect.xml is missing.
                    if (!File.Exists(uncPathroaming + @"\SimConnect-NorlaNix-copy.xml"))
                    {
                        File.Copy(uncPathroaming + @"\SimConnect.xml", uncPathroaming + @"\SimConnect-NorlaNix-copy.xml");
                    }
                    else
                    {
                        MessageBox.Show("Copy already Exsist");
                    }

                    System.Diagnostics.Process.Start("explorer.exe", uncPathroaming);

                    return;
                }
            }
            // Shown only when no user folder on FS held either location.
            System.Windows.Forms.MessageBox.Show("Could not find file simconnect.xml");
        }
    }
}

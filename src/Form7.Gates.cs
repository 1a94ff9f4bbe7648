/*
 * Loads the parking positions of one airport from a comma-separated g5.csv file into parallel
 * 1-based arrays on Form7 and lists them in the cbGates combo box. Choosing an entry then sends
 * its slot number to teleport. The file is read twice: first to count lines that mention the code,
 * then to parse exact matches. findGates must run before any selection, because
 * cbGates_SelectedIndexChanged indexes GateType with the combo position plus one.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace NorlaNix
{
    public partial class Form7 : Form
    {
        public void findGates(string icao)
        {
            //Right => Parking(0) * Ramp(1) * Small(2) * Medium(3) * Large(4) * Ramp_Cargo(5) * Ramp_Military_Cargo (6) * Ramp_Military_Combat(7) * Gate_Small(8) * Gate_Medium(9) * Gate_Large(10) * Dock_GA(11) FUEL(12)  Case Else ()
            var culture = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            string line = "";
            string g5 = "g5.csv";
            string[] subs;
            int j = 0;
            string Type = "";
            int ao = 0;
            int gg = 0;
            bool found = false;
            string s = DateTime.Now.ToString("HH:mm:ss");
            // Tries the folder in MainForm.pathfsexe first, then MainForm.Pathexe.Value with no
            // separator added.
            g5 = MainForm.pathfsexe +"\\g5.csv";
            if (!File.Exists(g5))
            {
                g5 = MainForm.Pathexe.Value + "g5.csv";

            }
            // A g5.csv in the working directory overrides both paths above.
            if (File.Exists("g5.csv")) g5 = "g5.csv";
            try
            {
                if ((File.Exists(g5)) & (icao != ""))
                {
                    using (StreamReader reader = new StreamReader(g5))
                    {
                        // found is never set to true, so this reads the whole file. The count is a
                        // substring match, so it can include lines where the code sits inside a
                        // longer field.
                        while (!reader.EndOfStream & !found)
                        {
                            line = reader.ReadLine();
                            if (line.Contains(icao))
                            {
                                ao += 1;
                            }
                        }
                    }
                    // line now holds the last line read. A trailing comma there makes every parsed
                    // row drop its final empty field.
                    if (line.EndsWith(",")) { gg = 1; }
                    s = DateTime.Now.ToString("HH:mm:ss");
                    File.AppendAllText("temp\\Log.txt", s + " " + g5 + "  " + icao + " contains " + ao.ToString() + " Parking Spots" + Environment.NewLine);                  
                    cbGates.Items.Clear();
                    lblGates.Visible = true;
                    lblGates.Text = txtIcao.Text + " has " + ao.ToString() + " Gates";
                    // One extra slot because rows are stored from index 1. Every exact field match
                    // also passes the substring count, so j never passes the array end.
                    ao = ao + 1;
                    GateDistance = new double[ao];
                    GateLat = new double[ao];
                    GateLon = new double[ao];
                    GateHdg = new double[ao];
                    GateName = new string[ao];
                    GateNumber = new string[ao];
                    GateType = new string[ao];
                    IndexGate = new string[ao];
                    string chc = "";
                    string name = "";
                    using (var sr = new StreamReader(g5))
                    {
                        j = 1;
                        while (!sr.EndOfStream & !found)
                        {
                            // Reads as long as consecutive lines have a field exactly equal to
                            // icao. A line that fails is consumed and dropped, and the outer loop
                            // resumes on the next line, so the whole file is still scanned.
                            while ((line = sr.ReadLine()) != null && Array.IndexOf(line.Split(','), icao) >= 0)
                            {
                                try
                                {
                                    string[] fields = line.Split(',');
                                    // gg is 0 or 1. It trims the empty column that a trailing
                                    // comma produces.
                                    subs = new string[fields.Length - gg];
                                    for (int k = 0; k < fields.Length - gg; k++) subs[k] = fields[k];
                                    // Columns used: 1 name, 2 number, 3 latitude, 4 longitude, 6
                                    // heading, 7 type code. Column 5 is skipped. A row with fewer
                                    // than eight fields throws here and is skipped by the catch.
                                    GateName[j] = subs[1];
                                    GateNumber[j] = subs[2];
                                    GateLat[j] = Convert.ToDouble(subs[3]);
                                    GateLon[j] = Convert.ToDouble(subs[4]);
                                    GateHdg[j] = Convert.ToDouble(subs[6]);
                                    chc = subs[7];
                                    IndexGate[j] = j.ToString();

                                    if (GateName[j] == "Park")
                                    {
                                        GateName[j] = "";
                                    }
                                    // Removes the first two characters wherever "Pk" appears in
                                    // the name. For example, "Pk" becomes "".
                                    if (GateName[j].Contains("Pk"))
                                    {
                                        GateName[j] = GateName[j].Remove(0, 2);
                                    }
                                    switch (chc)
                                    {
                                        case "0":
                                            Type = "";
                                            break;
                                        case "1":
                                            Type = "Ramp";
                                            break;
                                        case "2":
                                            Type = "Ramp Small";
                                            break;
                                        case "3":
                                            Type = "Ramp Medium";
                                            break;
                                        case "4":
                                            Type = "Ramp Large";
                                            break;
                                        case "5":
                                            Type = "Ramp Cargo";
                                            break;
                                        case "6":
                                            Type = "Ramp MIL Cargo";
                                            break;
                                        case "7":
                                            Type = "Ramp MIL Combat";
                                            break;
                                        case "8":
                                            Type = "Gate Small";
                                            break;
                                        case "9":
                                            Type = "Gate Medium";
                                            break;
                                        case "10":
                                            Type = "Gate Large";
                                            break;
                                        case "11":
                                            Type = "Dock";
                                            break;
                                        case "12":
                                            Type = "FUEL";
                                            break;
                                        default:
                                            Type = "";
                                            break;
                                    }
                                    string pd = "";
                                    name = GateName[j] + GateNumber[j];
                                    // Pads name plus number to four characters. "A" + "12" gives
                                    // "A12", which gains one space and becomes "A12  Gate Medium"
                                    // with type 9. Longer names get no padding.
                                    if (name.Length == 4)
                                    {
                                        pd = "";
                                    }
                                    if (name.Length == 3)
                                    {
                                        pd = " ";
                                    }
                                    if (name.Length == 2)
                                    {
                                        pd = "  ";
                                    }
                                    if (name.Length == 1)
                                    {
                                        pd = "   ";
                                    }
                                    // GateType holds this full display text, not just the type,
                                    // and the selection handler copies it into Gate.
                                    GateType[j] = name = name + pd + " " + Type;
                                    cbGates.Items.Add(name);
                                    // j advances only after a successful Add. Combo index i
                                    // therefore always matches array slot i + 1, even when earlier
                                    // rows failed.
                                    j++;
                                }
                                catch (Exception ex)
                                {
                                    // A failed row leaves slot j to be overwritten by the next
                                    // match.
                                    File.AppendAllText("temp\\Log.txt", "Gate error: " + ex + Environment.NewLine);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // s still holds the time taken at the start of the method.
                    File.AppendAllText("temp\\Log.txt", s + " File: " + g5 + " Not exist or Icao is empty" + Environment.NewLine);
                }
            }
            catch { }
        }
        private void cbGates_SelectedIndexChanged(object sender, EventArgs e)
        {
            telePortGate = true;
            // Converts the zero-based combo position to the 1-based array slot. The first entry
            // maps to slot 1.
            count = cbGates.SelectedIndex + 1;
            // telePortGate is set before teleport runs, and count and Gate are updated before the
            // call.
            Gate = GateType[count]; teleport(count);
        }
        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

	}

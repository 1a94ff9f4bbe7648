/*
 * Validates the aircraft profile form, copies its field values into the shared table Form4.P,
 * writes that table to a CSV file and converts it into the numeric table Form4.pe. A save runs in
 * a fixed order. CheckBox gates the copy. Length, whole-number, minimum, maximum and
 * increasing-order checks follow, chained so the first failure stops the rest. Decreasing-order
 * checks come next, then a scan for pink boxes. Validation state is shared only through each
 * TextBox's BackColor and the visibility of textMes and lblMes, so the order of these calls
 * matters. OnAircraftLoaded chooses the filename field that the save writes to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace NorlaNix
{
    public partial class Penalty : Form
    {

        /// <summary>
        /// Field values are copied into Form4.P before the length and range checks run, so P holds
        /// the edited text even when a later check fails and nothing is written to disk.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reset important fields
            textMes.Visible = false;
            lblMes.Visible = false;

            // When CheckBox returns false, nothing is copied, checked or saved.
            bool ok = CheckBox(this);
            if (ok)
            {


                // Collect values into Form4.P
                //TOUCHDOWN
                for (int i = 1; i < 10; i++)
                {
                    // Passing true to Controls.Find also searches nested containers. When no box
                    // has the built name, that cell of P keeps whatever it held before.
                    if (Controls.Find($"txtDevTO{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[1, i] = tb.Text;
                }
                // These two cells are assigned directly from the designer fields, so row 1 and row
                // 2 column 9 do not depend on the name lookups in the loops.
                Form4.P[2, 9] = txtDevLa9.Text;
                Form4.P[1, 9] = txtDevTo9.Text;

                // Descent
                for (int i = 1; i < 10; i++)
                {
                    if (Controls.Find($"txtDevLa{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[2, i] = tb.Text;
                }
                // Loops bounded by i < 9 fill columns 1 to 8, and those bounded by i < 10 fill
                // columns 1 to 9.
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtGHigh{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[3, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtGLow{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[4, i] = tb.Text;
                }

                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtVsH{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[5, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtVsL{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[6, i] = tb.Text;
                }

                // Rows that hold a single value use column 2 only.
                Form4.P[7, 2] = txtStall2.Text;
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtFlapT{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[8, i] = tb.Text;
                }

                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtFlapL{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[9, i] = tb.Text;
                }
                for (int i = 1; i < 10; i++)
                {
                    if (Controls.Find($"txtVsLH{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[10, i] = tb.Text;
                }

                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtVsLo{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[11, i] = tb.Text;
                }

                Form4.P[12, 2] = txtOverS2.Text;
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtRestric{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[13, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtTaxi{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[14, i] = tb.Text;
                }

                // Row 15 packs three unrelated fields into columns 1 to 3.
                Form4.P[15, 1] = txtCalTaxi2.Text;
                Form4.P[15, 2] = txtCalGate2.Text;
                Form4.P[15, 3] = txtCalTooFast2.Text;

                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtBank{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[16, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtGearA{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[17, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtGearB{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[18, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtGearE{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[19, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtFlapE{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[20, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtLight{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[21, i] = tb.Text;
                }
                // Check boxes
                Form4.P[22, 1] = cbNav.Checked ? "1" : "0";
                Form4.P[22, 2] = cbBeacon.Checked ? "1" : "0";
                Form4.P[22, 3] = cbLan.Checked ? "1" : "0";
                Form4.P[22, 4] = cbTaxi.Checked ? "1" : "0";
                Form4.P[22, 5] = cbStro.Checked ? "1" : "0";

                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtQnhT{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[23, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtQnhL{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[24, i] = tb.Text;
                }
                for (int i = 1; i < 9; i++)
                {
                    if (Controls.Find($"txtSink{i}", true).FirstOrDefault() is TextBox tb)
                        Form4.P[25, i] = tb.Text;
                }

                // txtSink7 is written again directly after the loop, so column 7 of row 25 takes
                // the designer field's text.
                Form4.P[25, 7] = txtSink7.Text;
                Form4.P[26, 2] = txtSpoilNot2.Text;
                Form4.P[27, 2] = txtFlapNot2.Text;
                Form4.P[28, 2] = txtBounce2.Text;
                Form4.P[29, 2] = txtBelowGs2.Text;
                Form4.P[30, 2] = txtAboveGs2.Text;
                Form4.P[31, 2] = txtInterceptAboveGs2.Text;
                Form4.P[32, 2] = txtUnstableL2.Text;
                Form4.P[33, 2] = txtNotCruise2.Text;
                Form4.P[34, 2] = txtNotShedule2.Text;
                Form4.P[35, 2] = txtNotTdz2.Text;
                Form4.P[35, 4] = txtNotTdz4.Text;

                // Row 36 holds two groups: remaining values in columns 1 to 4 and reverse values
                // in columns 5 to 8.
                Form4.P[36, 1] = txtRemain1.Text;
                Form4.P[36, 2] = txtRemain2.Text;
                Form4.P[36, 3] = txtRemain3.Text;
                Form4.P[36, 4] = txtRemain4.Text;

                // txtReverse1 to txtReverse4 land in columns 5 to 8, for example txtReverse3 goes
                // to P[36, 7].
                Form4.P[36, 5] = txtReverse1.Text;
                Form4.P[36, 6] = txtReverse2.Text;
                Form4.P[36, 7] = txtReverse3.Text;
                Form4.P[36, 8] = txtReverse4.Text;

                // Validatie en opslaan
                if (checkMaxLengths() && checkWholeNumbers() && checkMinimum() && checkMaximum() && CheckIncreasingOrder())
                {
                    // Decrease order check reset colors
                    ResetColorsForPrefix("txtGlow");
                    // Each reset paints boxes named prefix plus 1 to 9, where they exist,
                    // AliceBlue. Colours from earlier checks therefore do not mix with the
                    // decreasing-order marks.
                    ResetColorsForPrefix("txtGearB");
                    ResetColorsForPrefix("txtRemain");
                    ResetColorsForPrefix("txtReverse");

                    // Decrease order check
                    CheckDecreasingOrder("txtGLow");
                    // CheckDecreasingOrder returns nothing. It signals failure only by showing
                    // lblMes and painting boxes LightPink, which the condition below reads.
                    CheckDecreasingOrder("txtGearB");
                    CheckDecreasingOrder("txtRemain");
                    CheckDecreasingOrder("txtReverse");

                    // Data checken
                    if (IsAllDataValid() & !lblMes.Visible)
                    {
                        // Unsaved changes are cleared only once every check has passed.
                        hasChanges = false;
                        textMes.Visible = false;
                        lblMes.Visible = false;

                        // Opslaan naar csv
                        Directory.CreateDirectory("AircraftProfile");
                        // filename comes from OnAircraftLoaded, either a matched profile or the
                        // general.csv fallback. StreamWriter overwrites an existing file.
                        using (StreamWriter writer = new StreamWriter(filename))
                        {
                            // Rows 0 to 39 and columns 0 to 9 are all written, so each line has 10
                            // values and 9 commas. Row 0 and column 0, which this form never
                            // fills, come out empty, as do null cells. For example, a row with 5
                            // in column 1 and 10 in column 2 becomes ",5,10,,,,,,,".
                            for (int j = 0; j < 40; j++)
                            {
                                for (int i = 0; i < 10; i++)
                                {
                                    writer.Write(Form4.P[j, i]);
                                    if (i < 9) writer.Write(",");
                                }
                                writer.WriteLine();
                            }
                        }
                        string t = filename;
                        // Replacing backslashes with '/' lets GetFileNameWithoutExtension split
                        // the path on '/'. For example, @"AircraftProfile\general.csv" gives
                        // "general".
                        string g = Path.GetFileNameWithoutExtension(t.Replace('\\', '/'));
                        lblProfile.Text = g;
                        // The same bare name updates the local profile label and is passed to
                        // mainForm.changelabel.
                        mainForm.changelabel(g);

                        // pe dbl
                        for (int i = 1; i < 40; i++)
                        {
                            for (int j = 1; j < 10; j++)
                            {
                                if (!string.IsNullOrEmpty(Form4.P[i, j]))
                                {
                                    Form4.pe[i, j] = Convert.ToDouble(Form4.P[i, j]);
                                }
                                else
                                {
                                    Form4.pe[i, j] = 0;
                                }
                            }
                        }

                        // The success message shows only after the file write and the conversion
                        // have both completed.
                        MessageBox.Show("Profile saved successfully:\n" + filename, "NorlaNix",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        Form4.LogMessage(" Saved ok ");
                        // The light checkbox values read from Form4.pe show as 1 or 0.
                        Form4.LogMessage(" Lights:  NAV:" + Form4.pe[22, 1] + " BEA:" + Form4.pe[22, 2] + " LND:" + Form4.pe[22, 3] + " TAX:" + Form4.pe[22, 4] + " STR:" + Form4.pe[22, 5]);
                    }
                }

            }
        }

        // check maximum length of text
        private bool checkMaxLengths()
        {
            // Limits are chosen by name prefix. A Hashtable enumerates its keys in no defined
            // order and the first StartsWith match wins, so for a name matching two keys, such as
            // txtVsHL matching both txtVsHL and txtVsH, the limit used depends on that order.
            Hashtable maxLengths = new Hashtable();
            maxLengths["txtD"] = 3;
            maxLengths["txtGL"] = 4;
            maxLengths["txtGH"] = 4;
            maxLengths["txtSink"] = 4;
            maxLengths["txtVsHL"] = 4;
            maxLengths["txtVsH"] = 5;
            maxLengths["txtVsL"] = 5;
            maxLengths["txtGearA"] = 4;
            maxLengths["txtGearB"] = 4;
            ArrayList AllControls = new ArrayList();
            ArrayList ControlsToDo = new ArrayList();
            // This is a breadth-first walk using a queue. AllControls receives every descendant
            // control but not the form itself.
            ControlsToDo.Add(this);
            // Verzamel alle controls
            while (ControlsToDo.Count > 0)
            {
                Control control = (Control)ControlsToDo[0];
                ControlsToDo.RemoveAt(0);
                foreach (Control child in control.Controls)
                {
                    AllControls.Add(child);
                    if (child.HasChildren)
                        ControlsToDo.Add(child);
                }
            }

            bool isValid = true;
            ArrayList errorList = new ArrayList();
            foreach (Control control in AllControls)
            {
                if (control is TextBox textbox)
                {
                    // A maximum of 0 means no limit applies, so a box whose name matches no key is
                    // never flagged. For example, txtGearA3 holding "12345" has length 5, which is
                    // over 4, so it turns yellow.
                    int maxLength = 0;
                    // Bepaal de maximale lengte op basis van de naam
                    foreach (string key in maxLengths.Keys)
                    {
                        if (textbox.Name.StartsWith(key))
                        {
                            maxLength = (int)maxLengths[key];
                            break;
                        }
                    }

                    if (maxLength > 0 && textbox.Text.Length > maxLength)
                    {
                        // Zet de achtergrondkleur naar geel
                        textbox.BackColor = Color.Yellow;
                        // Every over-long box is marked before returning, so several boxes can be
                        // yellow at once.
                        isValid = false;
                        errorList.Add($"• {textbox.Name}: {textbox.Text.Length}/{maxLength} chars");
                        Debug.WriteLine("GEEL: " + textbox.Name);
                    }
                    else
                    {
                        if (maxLength > 0)
                            Debug.WriteLine("WIT: " + textbox.Name);
                    }
                }
            }

            // One generic message covers all yellow fields.
            if (!isValid)
            {

                textMes.Text = $"Too much characters in yellow field";
                textMes.Visible = true;
                lblMes.Visible = true;

            }
            return isValid;
        }
        // Controleer of alle TextBoxes geldige data bevatten
        private bool IsAllDataValid()
        {
            // Only LightPink counts as an error here. The Pink set by ValidateTextBox and
            // checkMaximum is a different colour and is not detected by this scan.
            List<TextBox> allTextBoxes = GetAllTextBoxes(this);

            foreach (TextBox tb in allTextBoxes)
            {
                if (tb.BackColor == Color.LightPink)
                {
                    return false; // Als er een roze textbox is, stop de controle
                }
            }
            return true; // Alle textboxes hebben een geldige waarde
        }
        private void CheckDecreasingOrder(string prefix)
        {
            // Compares suffix pairs (1,3), (3,5), (5,7) and (7,9), and only the right box of each
            // pair is coloured. Text that does not parse counts as 0. For example, txtRemain1 = 60
            // and txtRemain3 = 60 gives p2 >= p1, so txtRemain3 turns LightPink.
            for (int i = 1; i <= 7; i += 2)
            {
                TextBox tb1 = FindTextBoxAnywhere(this, $"{prefix}{i}");
                TextBox tb2 = FindTextBoxAnywhere(this, $"{prefix}{i + 2}");

                if (tb1 != null && tb2 != null)
                {
                    double p1 = double.TryParse(tb1.Text, out double v1) ? v1 : 0;
                    double p2 = double.TryParse(tb2.Text, out double v2) ? v2 : 0;

                    // The loop does not stop at the first error, so all four pairs are checked.
                    // The message is set on failure but never hidden on success.
                    if (p2 >= p1)
                    {
                        textMes.Text = "The red field must be lower than de left field";
                        textMes.Visible = true;
                        lblMes.Visible = true;
                        tb2.BackColor = Color.LightPink; // fout
                    }
                    else
                    {
                        tb2.BackColor = Color.AliceBlue; // correct
                    }
                }
            }
        }
        private bool CheckIncreasingOrder()
        {
            // All boxes are reset to AliceBlue first. This also clears any yellow or pink left by
            // the earlier checks, which could only have passed to get here.
            ResetAllTextBoxColors();
            List<TextBox> allTextBoxes = GetAllTextBoxes(this);

            // Verzamel paren op basis van naam: txtVsL1 en txtVsL2, enz.
            var pairs = new Dictionary<string, List<KeyValuePair<int, TextBox>>>();

            foreach (TextBox tb in allTextBoxes)
            {
                string name = tb.Name;

                // Sla gearb over
                if (name.ToLower().Contains("txtgearb"))
                {
                }
                else
                {
                    // Sla deze namen over, die mogen kleiner zijn
                    if (name.ToLower().Contains("txtdevla9") |
                    name.ToLower().Contains("txtdevto9"))
                    {
                        continue;
                    }
                    // Glow aan de linker kant mag kleiner zijn
                    if (name.ToLower().Contains("glow")) continue;
                    // Light aan de linker kant mag kleiner zijn
                    if (name.ToLower().Contains("light")) continue;
                    // Remaining aan de linker kant mag kleiner zijn
                    if (name.ToLower().Contains("remain")) continue;
                    // Reverse aan de linker kant mag kleiner zijn
                    if (name.ToLower().Contains("reverse")) continue;

                    // Boxes whose names do not start with "txt" are not grouped.
                    if (name.StartsWith("txt"))
                    {
                        // Pak numerieke suffix
                        string numberPart = "";
                        int numberValue = 0;

                        // Trailing digits are collected from the end of the name. For example,
                        // "txtVsL3" gives numberPart "3" and group name "VsL". A name without
                        // trailing digits leaves numberPart empty, so TryParse fails and the box
                        // is skipped.
                        for (int i = name.Length - 1; i >= 0; i--)
                        {
                            if (char.IsDigit(name[i]))
                                numberPart = name[i] + numberPart;
                            else
                                break;
                        }

                        if (int.TryParse(numberPart, out numberValue))
                        {
                            // Groepeer op neutrale naam (zonder suffix)
                            // Verwijder 'txt' vanaf de naam
                            string neutraleNaam = name.Substring(3, name.Length - 3 - numberPart.Length);
                            // Only odd suffixes 1, 3, 5, 7 and 9 take part in the increasing
                            // comparison.
                            if (numberValue % 2 == 1) // enkel oneven getallen
                            {
                                if (!pairs.ContainsKey(neutraleNaam))
                                    pairs[neutraleNaam] = new List<KeyValuePair<int, TextBox>>();

                                pairs[neutraleNaam].Add(new KeyValuePair<int, TextBox>(numberValue, tb));
                            }

                        }

                    }
                }
            }

            // Loop door alle naam-paren en controleer de stijging
            foreach (var pair in pairs)
            {
                // Each group is sorted by suffix and neighbours are compared. For example, txtVsL1
                // = 100 and txtVsL3 = 100 gives val2 <= val1, so both turn LightPink. The method
                // returns false at once, leaving the remaining groups unchecked.
                var sortedTextBoxes = pair.Value.OrderBy(x => x.Key).ToList();

                for (int i = 0; i < sortedTextBoxes.Count - 1; i++)
                {
                    TextBox tb1 = sortedTextBoxes[i].Value;
                    TextBox tb2 = sortedTextBoxes[i + 1].Value;

                    double val1 = double.TryParse(tb1.Text, out double v1) ? v1 : 0;
                    double val2 = double.TryParse(tb2.Text, out double v2) ? v2 : 0;

                    if (val2 <= val1)
                    {
                        textMes.Text = $"The right field must be higher than the left field";
                        textMes.Visible = true;
                        lblMes.Visible = true;
                        tb1.BackColor = Color.LightPink;
                        tb2.BackColor = Color.LightPink;
                        return false;
                    }

                }
            }
            // Hiding the message on success is what lets the save condition later use lblMes as a
            // signal from the decreasing-order checks.
            textMes.Visible = false;
            lblMes.Visible = false;
            return true;
        }
        /// <summary>
        /// Direct children are searched first, then each child container depth-first. The string ==
        /// comparison is ordinal, so the case of the name must match exactly. Returns null when no
        /// box matches.
        /// </summary>
        private TextBox FindTextBoxAnywhere(Control parent, string name)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is TextBox tb && tb.Name == name)
                    return tb;
            }

            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl.Controls.Count > 0)
                {
                    TextBox found = FindTextBoxAnywhere(ctrl, name);
                    if (found != null) return found;
                }
            }
            return null;
        }
        private void ResetColorsForPrefix(string prefix)
        {
            // Covers suffixes 1 to 9, and missing names are skipped.
            for (int i = 1; i <= 9; i++)
            {
                var tb = FindTextBoxAnywhere(this, $"{prefix}{i}");
                if (tb != null)
                {
                    tb.BackColor = Color.AliceBlue; // reset naar originele kleur
                }
            }
        }
        /// <summary>
        /// Walks depth-first, adding each TextBox before searching inside it, and returns a new
        /// list on every call.
        /// </summary>
        private List<TextBox> GetAllTextBoxes(Control parent)
        {
            List<TextBox> textBoxes = new List<TextBox>();

            foreach (Control control in parent.Controls)
            {
                if (control is TextBox)
                {
                    textBoxes.Add((TextBox)control);
                }
                if (control.Controls.Count > 0)
                {
                    textBoxes.AddRange(GetAllTextBoxes(control)); // Recursief doorzoeken
                }
            }
            return textBoxes;
        }
        private void ResetAllTextBoxColors()
        {
            List<TextBox> allTextBoxes = GetAllTextBoxes(this);
            foreach (TextBox tb in allTextBoxes)
            {
                {
                    tb.BackColor = Color.AliceBlue; // Reset naar originele kleur
                }
            }

        }
        public void OnAircraftLoaded(string aircraftName)
        {
            const string folderPath = "AircraftProfile";

            // Haal alle .csv-, .json- en .xml-bestanden op
            var profileFiles = Directory.GetFiles(folderPath, "*.*")
              .Where(f => f.EndsWith(".csv") || f.EndsWith(".json") || f.EndsWith(".xml"))
                                  .ToList();

            // Vergelijk bestandsnamen (zonder extensie) met aircraftName
            string matchedFile = null;
            foreach (var file in profileFiles)
            {
                string nameWithoutExt = Path.GetFileNameWithoutExtension(file);
                // A match means the aircraft name contains the file name, ignoring case, not that
                // the two are equal. The first match in GetFiles order wins. For example, aircraft
                // "Demo Jet 200" matches a file named jet.csv.
                if (aircraftName.ToLower().Contains(nameWithoutExt.ToLower()))
                {
                    matchedFile = file;
                    break;
                }
            }

            // Als er geen exacte match is, kies een fallback-bestand
            if (matchedFile != null & MainForm.nameAircraft != "Loading")
            { filename = matchedFile; }
            else
            {
                filename = @"AircraftProfile\general.csv";
            }
            // Gewenste actie met gevonden bestand
            string p = filename;
            // The profile label and the window title both show the file name without its folder or
            // extension.
            string l = Path.GetFileNameWithoutExtension(p.Replace('\\', '/'));
            lblProfile.Text = l;
            FormName(l);
        }
        public void FormName(string name)
        {
            this.Text = ("Aircraft Profile: " + name);
        }
        private bool checkMinimum()
        {
            // The checks run in order and stop at the first failure, so at most one of these boxes
            // is pink at a time.
            if (!ValidateTextBox(txtGLow1, 0.5)) return false;
            if (!ValidateTextBox(txtCalTooFast2, 40.0)) return false;
            if (!ValidateTextBox(txtRemain1, 20.0)) return false;
            if (!ValidateTextBox(txtReverse1, 40.0)) return false;
            return true; // Alles klopt, geen foutmelding nodig
        }

        private bool ValidateTextBox(TextBox txt, double minimumValue)
        {
            // Text that does not parse also fails, and the message then shows 0, because TryParse
            // sets value to 0 on failure. For example, txtRemain1 = "15" is below 20, so the box
            // turns pink, the message says "Minimum is: 20" and focus moves to that box.
            if (!double.TryParse(txt.Text, out double value) || value < minimumValue)
            {
                txt.BackColor = Color.Pink;
                textMes.Text = $"The red field Value: {value} is too Low, Minimum is: {minimumValue}";
                textMes.Visible = true;
                lblMes.Visible = true;
                txt.Focus(); // <-- focus geven
                return false;
            }
            txt.BackColor = Color.AliceBlue;
            return true;
        }
        private bool checkMaximum()
        {
            List<TextBox> textboxDrempel = new List<TextBox>();
            TextBox firstTextBox = null;
            double firstValue = 0;
            double firstLimit = 0;
            bool firstcheck = false;

            // Each entry pairs a TextBox with its upper limit. Text that does not parse passes
            // this check and is reset to AliceBlue.
            foreach (var pair in textBoxDrempels)
            {
                TextBox textBox = pair.Key;
                double drempel = pair.Value;

                // Every entry is checked and coloured, but the message reports only the first
                // offender in enumeration order.
                if (double.TryParse(textBox.Text, out double value) && value > drempel)
                {
                    textBox.BackColor = Color.Pink;
                    textboxDrempel.Add(textBox);
                    firstcheck = true;
                    if (firstTextBox == null)
                    {
                        firstTextBox = textBox;
                        firstValue = value;
                        firstLimit = drempel;
                    }
                }
                else
                {
                    textBox.BackColor = Color.AliceBlue;
                }
            }
            if (firstcheck && firstTextBox != null)
            {
                textMes.Text = "The red field Value: " + firstValue + " is too High, Maximum is: " + firstLimit;
                textMes.Visible = true;
                lblMes.Visible = true;
                Form4.LogMessage(" Max To high");
                // Returning false stops the save chain before the increasing-order check can reset
                // the pink colours.
                return false;
            }
            textMes.Visible = false;
            lblMes.Visible = false;
            return true;
        }
    }
}

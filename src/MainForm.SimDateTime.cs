/*
 * Reads raw fuel, weight and calendar values held in the form's fields, converts them to display
 * units, and fills the form's labels and text boxes. It also writes validated user-entered times
 * and dates back to those fields. callFuel turns per-tank fill fractions and capacities into
 * gallons, pounds, kilograms and liters, then builds the gross, empty and payload weights. The
 * date and time readers turn Year and DayYear into a calendar date, and LocalHour and LocalMinut
 * into two-digit text, while SetTime, Set_fs9_Time and SetDate check the text boxes before writing
 * anything. The remaining methods pick an aircraft profile file by name and swap the aircraft
 * picture without keeping the image file locked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Globalization;
using FSUIPC;
using static NorlaNix.Form4;
using static System.Text.RegularExpressions.Regex;

namespace NorlaNix
{
    public partial class MainForm : System.Windows.Forms.Form

    {

        /// <summary>
        /// All the work happens only when at least one of the eight tank level fields is above
        /// zero. Each tank's amount is its fill percentage times its capacity, and the tanks are
        /// grouped into left (main, tip, aux), center (two tanks) and right (main, tip, aux). The
        /// groups are then shown in gallons, pounds, kilograms and liters, and the weight labels
        /// are refreshed in the same pass.
        /// </summary>
        public void callFuel()
        {
            double ll = 0; double lt = 0; double laux = 0; double cc = 0; double c2 = 0; double rr = 0; double rt = 0; double raux = 0; double wpg = 0;
            double l = 0; double lLT = 0; double laux2 = 0; double c = 0; double c2_2 = 0; double r = 0; double rt2 = 0; double raux2 = 0;
            double dLiters = 0; double dGallons = 0; double pLiters = 0; double cLiters = 0; double rLiters = 0; double fLiters = 0;

            double df = 0; double dl = 0; double dc = 0; double dt = 0; double dr = 0; double hh = 0; double tt = 0; double ll2 = 0;
            double alliters = 0; double total1 = 0; double total2 = 0; double total3 = 0; int gwkilo = 0; double gw00 = 0; double gw1 = 0;
            // Fuel weight per gallon x 256

            fuelWpG = FuelWpG.Value;
            // The raw value is divided by 256 and rounded to two decimals, so a raw 1728 gives
            // 6.75 pounds per gallon; every later pound figure uses this rounded value.
            fuelWpG = Math.Round((fuelWpG / 256), 2);

            lblFuelWpG.Text = String.Format("{0:0.00}", fuelWpG);
            // 0.453592 converts pounds to kilograms, so 6.75 lb per gallon shows as 3.06 kg.
            lblFuelWpK.Text = String.Format("{0:0.00}", fuelWpG * 0.453592); ;
            LogMessage(" Fuel Weight per Gallon " + fuelWpG + " Lbs");
            toolTip1.SetToolTip(lblFuelWpK, "One Gallon is: " + Convert.ToString(Math.Round(fuelWpG * 0.453592, 2)) + " Kg");
            toolTip1.SetToolTip(lblFuelWpG, "One Gallon is: 6 Lbs");
            toolTip1.SetToolTip(label60, "");

            // Tank capacities are used as read, with no scaling, and give the gallon figures their
            // size.
            ll = maxL.Value;
            lt = maxLT.Value;
            laux = maxLaux.Value;
            cc = maxC.Value;
            c2 = maxC2.Value;
            rr = maxR.Value;
            rt = maxRT.Value;
            raux = maxRaux.Value;
            // fuel tank levels
            l = FuelL.Value;
            lLT = FuelLT.Value;
            laux2 = FuelLaux.Value;
            c = FuelC.Value;
            c2_2 = FuelC2.Value;
            r = FuelR.Value;
            rt2 = FuelRT.Value;
            raux2 = FuelRaux.Value;
            // Max gross weight
            gwkilo = MaxGrossW.Value;

            // The empty weight keeps its raw ×256 scaling until it is divided further down.
            int gw0 = EmptyW.Value;     // Empty weight
            payLoad = Payload.Value;

            if (l > 0 || lLT > 0 || laux2 > 0 || c > 0 || c2_2 > 0 || r > 0 || rt2 > 0 || raux2 > 0) {

                // Each raw level is a fraction where 128 × 65536 (8388608) means full; dividing by
                // both and multiplying by 100 gives a percentage, so a raw 4194304 becomes 50.
                l = ((l / 128) / 65536) * 100;
            lLT = ((lLT / 128) / 65536) * 100;
            laux2 = ((laux2 / 128) / 65536) * 100;
            c = ((c / 128) / 65536) * 100;
            c2_2 = ((c2_2 / 128) / 65536) * 100;
            r = ((r / 128) / 65536) * 100;
            rt2 = ((rt2 / 128) / 65536) * 100;
            raux2 = ((raux2 / 128) / 65536) * 100;

            // Percentage times capacity/100 gives each tank's amount, rounded to whole units
            // before summing; 50 percent of a 40-gallon tank gives 20.
            dLiters = Math.Round(l * (ll / 100));
            dl = Math.Round(lLT * (lt / 100));
            df = Math.Round(laux2 * (laux / 100));
            dc = Math.Round(c * (cc / 100));
            dt = Math.Round(c2_2 * (c2 / 100));
            dr = Math.Round(r * (rr / 100));
            hh = Math.Round(rt2 * (rt / 100));
            tt = Math.Round(raux2 * (raux / 100));

            // The per-tank values are folded into three sides here; tt is reused further down to
            // hold the maximum gross in kilograms.
            dLiters = dLiters + dl + df;
            dc = dc + dt;
            dr = dr + hh + tt;
            lblFuelL.Text = SetPoint(Convert.ToString(dLiters));
            lblFuelC.Text = SetPoint(Convert.ToString(dc));
            lblFuelR.Text = SetPoint(Convert.ToString(dr));

            // alliters is the total in the tanks' capacity unit and feeds every total label and
            // both gross weights below.
            alliters = dLiters + dc + dr;
            lblTotaalGallon.Text = SetPoint(Convert.ToString(alliters));
            // weight Left in kilo
            lblKiloL.Text = SetPoint(Convert.ToString(Math.Round((dLiters) * fuelWpG * 0.453592)));
            // Kilograms are gallons × pounds per gallon × 0.453592, rounded to whole kilograms; 20
            // gallons at 6.75 lb gives 61 kg.
            lblKiloC.Text = SetPoint(Convert.ToString(Math.Round((dc) * fuelWpG * 0.453592)));
            lblKiloR.Text = SetPoint(Convert.ToString(Math.Round((dr) * fuelWpG * 0.453592)));
            lblTotaalKilo.Text = SetPoint(Convert.ToString(Math.Round((alliters) * fuelWpG * 0.453592)));
            // LBS Left
            lblLBSL.Text = SetPoint(Convert.ToString(Math.Round(dLiters * fuelWpG)));
            // LBS Center
            lblLBSC.Text = SetPoint(Convert.ToString(Math.Round(dc * fuelWpG)));
            // LBS Right
            lblLBSR.Text = SetPoint(Convert.ToString(Math.Round(dr * fuelWpG)));
            // The total is rounded from the full product, so it can differ by one from the sum of
            // the rounded side values.
            lblTotaalLBS.Text = SetPoint(Convert.ToString(Math.Round(alliters * fuelWpG)));
            // Liters Left
            lblLiterL.Text = SetPoint(Convert.ToString(Math.Round(dLiters * 3.785411)));
            // Liters Center
            lblLiterC.Text = SetPoint(Convert.ToString(Math.Round(dc * 3.785411)));
            // Liters Right
            lblLiterR.Text = SetPoint(Convert.ToString(Math.Round(dr * 3.785411)));
            // 3.785411 is liters per US gallon, so 20 gallons shows as 76 liters.
            lblTotaalLiter.Text = SetPoint(Convert.ToString(Math.Round(alliters * 3.785411)));

            //Total fuel percent 
            l = Math.Round(l, 0);
            // Only the main left, center and right percentages feed the overall percentage; tip
            // and aux tanks are left out.
            c = Math.Round(c, 0);
            r = Math.Round(r, 0);

            txtFuelL.Text = Convert.ToString(l);
            txtFuelC.Text = Convert.ToString(c);
            txtFuelR.Text = Convert.ToString(r);

            total1 = Convert.ToInt32(txtFuelL.Text);
            total2 = Convert.ToDouble(txtFuelC.Text);
            total3 = Convert.ToDouble(txtFuelR.Text);

                // The capacity fields choose the average. With center and left capacity both set,
                // percentages 60, 30 and 60 average to 50. With no center, left and right are
                // averaged; with only a center, the center percentage is used. If both capacities
                // are zero, txtTotalprocent keeps its earlier text, and txtFuelAll below copies
                // that.
                if (tankCenterCapacity.Value > 0 & tankLeftCapacity.Value > 0) {
                    txtTotalprocent.Text = Convert.ToString(Math.Round((l + c + r) / 3, 0));
                }
                else if (tankCenterCapacity.Value == 0 & tankLeftCapacity.Value > 0) {
                    txtTotalprocent.Text = Convert.ToString(Math.Round((l + r) / 2, 0));
                }
                else if (tankCenterCapacity.Value > 0 & tankLeftCapacity.Value == 0) {
                    txtTotalprocent.Text = Convert.ToString(Math.Round((c / 1), 0));
                }

            txtFuelAll.Text = txtTotalprocent.Text;

            // Maximum gross weight is also stored ×256, so a raw 640000 gives 2500 lb, and tt then
            // holds its kilograms, 1134.
            gwkilo = Convert.ToInt32(Math.Round((double)gwkilo / 256));

            tt = Math.Round(gwkilo * 0.45359237);
// gw0 is emppty weight
            if (simversion == "FS9") {
                // Under FS9 the empty weight is forced to zero, so the empty-weight labels show 0
                // and both gross weights hold only payload and fuel.
                gw0 = 0;
            }
            gw0 = Convert.ToInt32(Math.Round((double)gw0 / 256));
            // dGallons holds the empty weight converted to kilograms, e.g. 1000 lb gives 454.
            dGallons = Math.Round(gw0 * 0.45359237);
            // Right Payload aanpassing
            payLoad = payloadGAL + gw0;
            // payLoad and rLiters briefly include the empty weight, in pounds and kilograms, so
            // the gross sums below only need to add fuel; both are reduced again before the
            // payload labels are set.
            rLiters = payloadKILO + dGallons;
            // pay load
            // weight of gallon fuel x factor fuel per gallon
            gw00 = Math.Round(payLoad + (alliters * (fuelWpG)));
            // The pound gross adds fuel at fuelWpG per gallon, while the kilogram gross uses the
            // fixed factor 3.06628 per gallon.
            gw1 = Math.Round(rLiters + (alliters * 3.06628));

                // The overweight colour is only managed outside FS9, where both gross labels turn
                // red when the kilogram gross exceeds the kilogram maximum, e.g. 1200 against
                // 1134.
                if (simversion != "FS9") {
                    if (gw1 > tt) {
                        lblGrossWeightKilo.ForeColor = Color.Red;
                        lblGrossWeight.ForeColor = Color.Red;
                    }
                    else {
                        lblGrossWeightKilo.ForeColor = Color.Black;
                        lblGrossWeight.ForeColor = Color.Black;
                    }
                }

                // A zero maximum gross blanks the maximum labels and label20; the empty-weight
                // labels are refreshed only when a maximum exists, so otherwise they keep their
                // old text.
                if (gwkilo > 0) {
               lblMaxGrossweight.Text = SetPoint(Convert.ToString(gwkilo));
                        lblMaxGrossKilo.Text = SetPoint(Convert.ToString(tt));
                }
                else {
                    lblMaxGrossweight.Text = "";
                    lblMaxGrossKilo.Text = "";
                    label20.Text = "";
                }
                if (gwkilo > 0) {
                    lblEmptyweight.Text = SetPoint(Convert.ToString(gw0));
                    lblEmptyKilo.Text = SetPoint(Convert.ToString(dGallons));
                }

            // Taking the empty weight off again leaves payloadGAL and payloadKILO as the shown
            // payload.
            payLoad = payLoad - gw0;
            rLiters = rLiters - dGallons;
            lblPayLoad.Text = SetPoint(Convert.ToString(Math.Round(payLoad)));
            lblPayLoadKilo.Text = SetPoint(Convert.ToString(rLiters));

            lblGrossWeight.Text = SetPoint(Convert.ToString(gw00));
            lblGrossWeightKilo.Text = SetPoint(Convert.ToString(gw1));

            lblFuelWeight.Text = SetPoint(Convert.ToString(Math.Round(alliters * fuelWpG)));
            // The kilogram fuel weight uses the same fixed 3.06628 factor as the kilogram gross,
            // so it adds up with the other kilogram labels.
            lblFuelWeightKilo.Text = SetPoint(Convert.ToString(Math.Round(alliters * 3.06628)));
            }
            else {
                // When no tank reports fuel, only this fixed text is written and every fuel and
                // weight label keeps its previous value.
                txtResults2.Text = "qqqqqqqqqqqqqqqqqqqqqqqqq";
            }
        }

        /// <summary>
        /// The date is day-of-year minus one added to the first of January of Year, so day 1 is the
        /// first of January and day 32 the first of February; day and month names follow the
        /// current culture because no culture is passed.
        /// </summary>
        public void callTimerDate()
        {
            int year;
            int doy;
            doy = DayYear.Value;

            year = Year.Value;
            // A DayYear of 0, or one past the year's length, is not clamped; AddDays rolls the
            // date into the neighbouring year.
            DateTime rdate = new DateTime(year, 1, 1).AddDays(doy - 1);
            string newdate = rdate.ToString("ddd dd MMM yyyy");

            txtGetDate.Text = Convert.ToString(newdate);
        }

        /// <summary>
        /// Shows the date text in the same way as callTimerDate.
        /// </summary>
        public void callTimer_fs9_Date()
        {
            int year;
            int month = 0;
            int day = 0;
            int doy;

            doy = DayYear.Value;

            year = Year.Value;
            DateTime rdate = new DateTime(year, 1, 1).AddDays(doy - 1);
            string newdate = rdate.ToString("ddd dd MMM yyyy");
            txtGetDate.Text = Convert.ToString(newdate);

            string mm = string.Format("{0:00}", month);
            string dd = string.Format("{0:00}", day);
            string yyyy = string.Format("{0:00}", year);
        }

        /// <summary>
        /// Local hour and minute are shown padded to two digits, so 7 and 5 become 07 and 05. Any
        /// exception while reading them is logged and reported in txtResults2 instead of being
        /// thrown.
        /// </summary>
        public void callTime()
        {
            int hour;
            int min;

            try {
                hour = LocalHour.Value;
                min = LocalMinut.Value;

                txtSetHour.Text = string.Format("{0:00}", hour);
                txtSetMinut.Text = string.Format("{0:00}", min);
           
            }
            catch (Exception a) {
                LogMessage(" " + a);
                error = "wrong output time, null exception";
                txtResults2.Text = error;
            }
        }
        /// <summary>
        /// The en-GB culture keeps day and month names in English whatever the machine's culture.
        /// The method also fills the separate year, month and day boxes that SetDate reads back.
        /// </summary>
        public void callDate()
        {
            int year;
            int doy;

            doy = DayYear.Value;
            year = Year.Value;
            DateTime dt = new DateTime(year, 1, 1).AddDays(doy - 1);
            CultureInfo FrenchCulture = CultureInfo.CreateSpecificCulture("en-GB");
            string newdt = dt.ToString("ddd dd MMM yyyy", FrenchCulture);
            txtGetDate.Text = Convert.ToString(newdt);
            txtYear.Text = year.ToString();
            txtMonth.Text = dt.ToString("MM");
            txtDay.Text = dt.ToString("dd");
        }

        /// <summary>
        /// Writes the same five controls as callDate, from the same DayYear and Year values.
        /// </summary>
        public void call_fs9_Date()
        {
            int year;
            int doy;

            doy = DayYear.Value;
            year = Year.Value;
            DateTime dt = new DateTime(year, 1, 1).AddDays(doy - 1);
            CultureInfo FrenchCulture = CultureInfo.CreateSpecificCulture("en-GB");
            string newdt = dt.ToString("ddd dd MMM yyyy", FrenchCulture);
            txtGetDate.Text = Convert.ToString(newdt);
            txtYear.Text = year.ToString();
            txtMonth.Text = dt.ToString("MM");
            txtDay.Text = dt.ToString("dd");
        }
        /// <summary>
        /// The checks run one after another and each failure overwrites foutmelding, so the last
        /// failing check decides the message; an empty minute with an hour of "1a" reports
        /// foutNumbers.
        /// </summary>
        public void SetTime()
        {
            byte hour = 0; byte min = 0;
            string foutmelding = "";
            // test if input is empty
            if (txtSetHour.Text == "" || txtSetMinut.Text == "")
            {
                // An empty box passes the digit tests below because the pattern finds no
                // non-digit, so foutNothing stays the message.
                foutmelding = foutNothing;
            }
            // input only two characters
            if (txtSetHour.Text.Length > 2 || txtSetMinut.Text.Length > 2)
            {
                foutmelding = foutHours;
            }
            // Shows the hour text length in txtResults2 whatever the validation result.
            txtResults2.Text = txtSetHour.Text.Length.ToString();
            // test input only numbers
            if (IsMatch(txtSetHour.Text, "[^0-9]"))
            {
                foutmelding = foutNumbers;
            }
            // test input only numbers
            if (IsMatch(txtSetMinut.Text, "[^0-9]"))
            {
                foutmelding = foutNumbers;
            }

            // if input had no errors, make two digit for minutes
            if (foutmelding == "")
            {
                // At most two digits reach here, so values stay within 0..99 and fit a byte. The
                // boxes are re-padded before the range check, so "7" becomes "07" even if the
                // minute then fails.
                hour   = Convert.ToByte(txtSetHour.Text);
                min = Convert.ToByte(txtSetMinut.Text);
                txtSetHour.Text = string.Format("{0:00}", hour);
                txtSetMinut.Text = string.Format("{0:00}", min);

                // Hours above 23 or minutes above 59 are rejected with foutHours, e.g. 24:00.
                if (hour < 0 || hour > 23 || min < 0 || min > 59)
                {
                    foutmelding = foutHours;
                }
            }

            // hour and minutes to offset
            if (foutmelding == "")
            {
                // Only fully valid input reaches the local hour and minute fields.
                LocalHour.Value = hour;
                LocalMinut.Value = min;
            }
            // Tell invalid input time values
            if (foutmelding != "")
            {
                // reload is set to 0 only on this failure path, before the warning is shown.
                reload = 0;
                MessageBox.Show("Time: \n\n" + foutmelding, "NorlaNix",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Uses the same checks as SetTime, but treats the typed hour as local time. It becomes a
        /// zulu hour using the current gap between the zuluHour and LocalHour fields, and the text
        /// boxes are not re-padded.
        /// </summary>
        public void Set_fs9_Time()
        {

            byte hour = 0; byte min = 0;
            int loca;
            byte zuluh1; byte localhours;
            string foutmelding = "";

            // test if input is empty
            if (txtSetHour.Text == "" || txtSetMinut.Text == "")
            {
                foutmelding = foutNothing;
            }
            // input only two characters
            if (txtSetHour.Text.Length > 2 || txtSetMinut.Text.Length > 2)
            {
                foutmelding = foutHours;
            }
            txtResults2.Text = txtSetHour.Text.Length.ToString();
            // test input only numbers
            if (IsMatch(txtSetHour.Text, "[^0-9]"))
            {
                foutmelding = foutNumbers;
            }
            // test input only numbers
            if (IsMatch(txtSetMinut.Text, "[^0-9]"))
            {
                foutmelding = foutNumbers;
            }

            // if input has no error's, convert hour and minutes
            if (foutmelding == "")
            {
                hour = Convert.ToByte(txtSetHour.Text);
                min = Convert.ToByte(txtSetMinut.Text);

                if (hour < 0 || hour > 23 || min < 0 || min > 59)
                {
                    foutmelding = foutHours;
                }
            }

            // change to ZULU and LOCAL    
            if (foutmelding == "")
            {
                // Set difference in zulu
                zuluh1 = zuluHour.Value;
                localhours = LocalHour.Value;
                // verschil is zulu minus local, e.g. zulu 14 and local 16 give -2.
                int verschil = zuluh1 - localhours;

                // The typed hour plus the gap is wrapped into 0..23. With a gap of -2, hour 1
                // gives -1 and then 23; with a gap of +3, hour 23 gives 26 and then 2.
                loca = Convert.ToInt32(hour + verschil);
                if (loca > 23) { zuluh1 = Convert.ToByte(loca - 24); }
                if (loca < 0) { zuluh1 = Convert.ToByte(loca + 24); }

                // In-range sums are used as they are; since both hour bytes lie in 0..23, the
                // three tests together cover every possible sum.
                if (loca > -1 & loca < 24) { zuluh1 = Convert.ToByte(loca); }

                loca = Convert.ToInt32(localhours + verschil);

                // Only the zulu hour and the two minute fields are written here; LocalHour is not
                // assigned.
                zuluHour.Value = zuluh1;        // We must set the hour value first,   
                zuluMinut.Value = min;          // whereas minutes can be set in either order.
                                                // Trying to set the 0x23B and 0x23C offsets the wrong way round results in 
                                                // a failed FSUIPC Write request.
                LocalMinut.Value = min;
            }
            // Tell invalid input time values
            if (foutmelding != "")
            {
                reload = 0;
                MessageBox.Show("Time: \n\n" + foutmelding, "NorlaNix",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Follows the same pattern of sequential checks, where the last failure wins, then checks
        /// the calendar before DayYear and Year are written.
        /// </summary>
        public void SetDate()
        {
            // short = Int16
            // int = Int32
            // byte = UInt8
            // double = float64
            short year = 0;
            int month = 0;
            int day = 0;
            string foutmelding = "";

            // test if input is empty
            if (txtYear.Text == "" || txtMonth.Text == "" || txtDay.Text == "")
            {
                foutmelding = foutNothing;
            }

            // input only two characters
            if (txtYear.Text.Length > 4 || txtMonth.Text.Length > 2 || txtDay.Text.Length > 2)
            {
                // Year may have up to four digits and month and day up to two, so the Int16 and
                // byte conversions below cannot overflow.
                foutmelding = foutDate;
            }
            txtResults2.Text = txtMonth.Text.Length.ToString();
            // test input only numbers
            if (IsMatch(txtYear.Text, "[^0-9]") || IsMatch(txtMonth.Text, "[^0-9]") || IsMatch(txtDay.Text, "[^0-9]"))
            {
                foutmelding = foutNumbers;
            }

            // if input had no errors, change to right format
            if (foutmelding == "")
            {
             year = Convert.ToInt16(txtYear.Text);
             month = Convert.ToInt16(txtMonth.Text);
             day = Convert.ToByte(txtDay.Text);
             // The || order matters: year and month are confirmed in range before
             // DateTime.DaysInMonth is called, which would throw for year 0 or month 13. This
             // rejects the 30th of February, and the 29th outside leap years.
             if (year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
             {
                 foutmelding = foutDate;
             }
            }
            // Set dates
            if (foutmelding == "")
            {
                // The date is stored as day-of-year plus year, e.g. the first of March is day 61
                // in a leap year and 60 otherwise.
                DateTime theDate = new DateTime(year, month, day);
                DayYear.Value = Convert.ToInt16(theDate.DayOfYear);
                Year.Value = year;
            }
            // Tell invalid input dates
            if (foutmelding != "")
            {
                MessageBox.Show("Date: \n\n" + foutmelding, "NorlaNix",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                reload = 0;
            }
            // callDate runs on every path, so after a rejected entry the boxes are rewritten from
            // the current DayYear and Year values.
            callDate();
        }
        /// <summary>
        /// Searches depth first, testing each child directory's full path before descending into
        /// it, and returns the first path that ends with partialPath ignoring case, or null.
        /// Folders that cannot be listed for lack of access or path length are skipped, and their
        /// siblings are still searched. The match is on path text, so a partialPath of "bin" also
        /// matches a folder named "robin".
        /// </summary>
        private static string FindDirectory(string rootDirectory, string partialPath)
        {
            try
            {
                foreach (var directory in Directory.GetDirectories(rootDirectory))
                {
                    if (directory.EndsWith(partialPath, StringComparison.OrdinalIgnoreCase))
                    {
                        return directory;
                    }

                    var result = FindDirectory(directory, partialPath);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            catch (UnauthorizedAccessException) { }
            catch (PathTooLongException) { }

            return null;
        }
        public void OnAircraftLoaded(string aircraftName)
        {
            // The folder path is relative, so it is resolved against the process's current
            // directory.
            string profileDirectory = "AircraftProfile";
            // Only .csv, .json and .xml files are kept, and EndsWith here is case-sensitive, so a
            // file ending ".CSV" is skipped.
            List<string> files = Directory
                .GetFiles(profileDirectory, "*.*")
                .Where(f => f.EndsWith(".csv") || f.EndsWith(".json") || f.EndsWith(".xml"))
                .ToList();

            string matchingFilePath = null;

            foreach (var filePath in files)
            {
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);
                // The first file whose name without extension appears anywhere in the aircraft
                // name, ignoring case, wins; a profile named "abc" matches "XY abc 200".
                // Directory.GetFiles does not guarantee an order, so with two matching files
                // either may be chosen.
                if (aircraftName.ToLower().Contains(fileNameWithoutExtension.ToLower()))
                {
                    matchingFilePath = filePath;
                    break;
                }
            }

            if (matchingFilePath != null)
            {
                filenameloadedAircraf = matchingFilePath;
            }
            else
            {
                // With no match the general profile path is used.
                filenameloadedAircraf = @"AircraftProfile\general.csv";
            }

            var filename = filenameloadedAircraf;
            // Backslashes become forward slashes before the name is taken, so the label shows the
            // bare profile name with either separator.
            var filenameWithoutExtension = Path.GetFileNameWithoutExtension(filename.Replace('\\', '/'));
            lblProfile.Text = filenameWithoutExtension;
            aProfile = lblProfile.Text;
            LogMessage(" Aircraft profile: " + filename);
            // & binds tighter than |, so the block runs when pe[1, 9] is 9, or when pe[36, 1] is 1
            // and pe[36, 2] is 2; both operators evaluate every operand. Each inner test rewrites
            // its own cells, so afterwards those cells no longer hold the tested values.
            if (pe[1, 9] == 9 | pe[36, 1] == 1 & pe[36, 2] == 2) {

                if (pe[1, 9] == 9) {
                    pe[1, 9] = 25;
                    pe[2, 9] = 25;
                    pe[15, 3] = 40;
                }

                if (pe[36, 1] == 1 & pe[36, 2] == 2) {
                    pe[36, 1] = 30;
                    pe[36, 2] = 1;
                    pe[36, 3] = 15;
                    pe[36, 4] = 2;
                    pe[36, 5] = 50;
                    pe[36, 6] = 1;
                    pe[36, 7] = 30;
                    pe[36, 8] = 2;
                }
                LogMessage(" New items added ");
                // A temporary TopMost form owns the message box so it appears in front of other
                // windows; it is disposed once the box closes.
                using (var ownerForm = new Form { TopMost = true })
                    MessageBox.Show(ownerForm, "New items added. Check your Aircraft Profiles.\n\n" +
                        "And save the Profle", "NorlaNix",
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }    
        }

        /// <summary>
        /// Disposing before clearing frees the image's resources, and setting Image to null keeps
        /// the PictureBox from drawing a disposed image.
        /// </summary>
        public void ClearAircraftPicture()
        {
            // Safely clear the PictureBox before switching images
            if (pBoxAircraft.Image != null)
            {
                pBoxAircraft.Image.Dispose();
                pBoxAircraft.Image = null;
            }
        }

        /// <summary>
        /// Image.FromFile keeps the file open for the image's lifetime, so the box gets a Bitmap
        /// copy and the loaded image is disposed at once. There is no existence check, so a missing
        /// file throws after the old picture has already been cleared.
        /// </summary>
        public void SetAircraftPicture(string imagePath)
        {
            // 1. Clear existing image first
            ClearAircraftPicture();

            // 2. Load new image safely using a temporary handle
            using (var tempImage = Image.FromFile(imagePath))
            {
                // 3. Assign a copy to keep the original file unlocked
                pBoxAircraft.Image = new Bitmap(tempImage);
            }
        }

        /// <summary>
        /// Loads in the same copy-and-dispose way as SetAircraftPicture, but a missing file leaves
        /// the box empty instead of throwing.
        /// </summary>
        public void LoadImageIntoSafePictureBox(string imagePath)
        {
            // Dispose previous image safely
            if (pBoxAircraft.Image != null)
            {
                pBoxAircraft.Image.Dispose();
                pBoxAircraft.Image = null;
            }

            // Load the image from disk without locking it
            if (File.Exists(imagePath))
            {
                using (Image tempImage = Image.FromFile(imagePath))
                {
                    pBoxAircraft.Image = new Bitmap(tempImage); // clone to free file handle
                }
                // aircraftpicture is updated only when a file was loaded, so it keeps the previous
                // path when the file does not exist, although the old picture was cleared.
                aircraftpicture = imagePath;
            }
        }
    }
}

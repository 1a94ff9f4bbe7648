/*
 * Holds helpers used by the form to turn flight data into readable figures and ATC text reports.
 * The two duration methods read hours from characters 0–1 and minutes from characters 5–6 of each
 * time string and leave the difference in the shared members hourdur and minutdur. CalCourse and
 * calcDif are pure angle calculations in degrees. ATC reads a main ATC flight file and up to three
 * fixed departure, en-route and approach files, turns each quoted value into a numbered message,
 * writes one text file per source under Flight Reports\Atc, and then deletes the source files.
 */
using System;
using System.IO;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Data.SQLite;

using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace NorlaNix
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Returns the elapsed time as a minute count, for example "10 : 45" to "12 : 15" gives
        /// hours 2 and minutes −30, which borrows to 1 hour 30 and returns "90 Min.".
        /// </summary>
        public string timedur(string time1, string time2)
        {
            // This method calculates the duration between two times
            string sstring1 = "";
            string sstring2 = "";
            string sstring3 = "";
            string sstring4 = "";
            string sstring5 = "";
            string returnString = "";

            int isum1 = 0;
            int isum2 = 0;
            int isum3 = 0;
            int isum4 = 0;

            // Strings shorter than 7 characters leave all four parts at zero, so the result
            // becomes "0 Min."; Convert.ToInt16 throws on non-numeric digits.
            if (time1.Length >= 7 & time2.Length >= 7)
            {
                sstring1 = time1.Substring(0, 2);
                sstring2 = time1.Substring(5, 2);

                sstring3 = time2.Substring(0, 2);
                sstring4 = time2.Substring(5, 2);

                isum1 = Convert.ToInt16(sstring1);
                isum2 = Convert.ToInt16(sstring2);
                isum3 = Convert.ToInt16(sstring3);
                isum4 = Convert.ToInt16(sstring4);
            }

            hourdur = isum3 - isum1;
            minutdur = isum4 - isum2;

            // A negative hour difference is read as passing midnight, so "23 : 30" to "01 : 10"
            // gives 2 hours before the minute borrow.
            if (hourdur < 0)
            {
                hourdur = hourdur + 24;
            }

            // Borrowing an hour can drive hourdur to −1 when the end minute is earlier within the
            // same hour; then neither branch below applies and the "hh : mm" string is returned,
            // such as "-01 : 30".
            if (minutdur < 0)
            {
                minutdur = minutdur + 60;
                hourdur = hourdur - 1;
            }

            sstring5 = Convert.ToString(minutdur);
            returnString = string.Format("{0:00}", hourdur) + " : " + string.Format("{0:00}", minutdur);

            if (hourdur == 0)
            {
                returnString = sstring5 + " Min.";
            }

            if (hourdur > 0)
            {
                returnString = Convert.ToString((hourdur * 60) + minutdur) + " Min.";
            }

            return returnString;
        }

        /// <summary>
        /// Same arithmetic as timedur but always returns the zero-padded "hh : mm" form, so 1 hour
        /// 30 gives "01 : 30".
        /// </summary>
        public string timedurINhour(string time1, string time2)
        {
            // This method calculates the duration between two times in hours
            string sstring1 = "";
            string sstring2 = "";
            string sstring3 = "";
            string sstring4 = "";
            string sstring5 = "";
            string returnString = "";

            int isum1 = 0;
            int isum2 = 0;
            int isum3 = 0;
            int isum4 = 0;

            if (time1.Length >= 7 & time2.Length >= 7)
            {
                sstring1 = time1.Substring(0, 2);
                sstring2 = time1.Substring(5, 2);

                sstring3 = time2.Substring(0, 2);
                sstring4 = time2.Substring(5, 2);

                isum1 = Convert.ToInt16(sstring1);
                isum2 = Convert.ToInt16(sstring2);
                isum3 = Convert.ToInt16(sstring3);
                isum4 = Convert.ToInt16(sstring4);
            }

            hourdur = isum3 - isum1;
            minutdur = isum4 - isum2;

            if (hourdur < 0)
            {
                hourdur = hourdur + 24;
            }

            if (minutdur < 0)
            {
                minutdur = minutdur + 60;
                hourdur = hourdur - 1;
            }

            sstring5 = Convert.ToString(minutdur);
            returnString = string.Format("{0:00}", hourdur) + " : " + string.Format("{0:00}", minutdur);

            return returnString;
        }

        /// <summary>
        /// Initial great-circle bearing from the first point to the second, in degrees clockwise
        /// from north within [0, 360); for example (0, 0) to (0, 90) gives atan2(1, 0) = 90.
        /// </summary>
        public static double CalCourse(double lat1, double long1, double lat2, double long2)
        {
            // This method calculates the course/angle between two points
            double rlat1 = lat1 * Math.PI / 180;
            double rlon1 = long1 * Math.PI / 180;
            double rlat2 = lat2 * Math.PI / 180;
            double rlon2 = long2 * Math.PI / 180;

            // When the east component is exactly zero the course is taken as due north if the
            // target lies further north, otherwise due south, which includes identical points.
            if ((Math.Cos(rlat2) * Math.Sin(rlon2 - rlon1)) == 0 && rlat2 > rlat1)
            {
                return 0;
            }
            if ((Math.Cos(rlat2) * Math.Sin(rlon2 - rlon1)) == 0 && rlat2 <= rlat1)
            {
                return 180;
            }
            else
            {
                double returnValue = Math.Atan2((Math.Cos(rlat2) * Math.Sin(rlon2 - rlon1)), Math.Sin(rlat2) * Math.Cos(rlat1) - Math.Sin(rlat1) * Math.Cos(rlat2) * Math.Cos(rlon2 - rlon1));
                // Adding 360 before the modulo maps atan2's −180..180 range onto 0..360, so −90
                // becomes 270.
                return (returnValue * 180 / Math.PI + 360) % 360;
            }
        }

        /// <summary>
        /// Each of the four blocks repeats the same parse-and-write pattern for one source file,
        /// reusing the message array and counters.
        /// </summary>
        public void ATC()
        {
            // This method extracts the ATC messages from the saved flight files into text reports
            pathfsfl = ((MainForm)this.f).pathfsfl;
            string ctrAtcFlt = pathfsfl + @"\" + fileATC;
            string sstring = "";
            string sLine = "";

            int index = 0;
            int numOfLine = 0;
            int index9 = 0;
            int index10 = 0;
            int len2 = 0;

            // The relative path resolves against the process working directory, and
            // CreateDirectory does nothing if the folder exists.
            Directory.CreateDirectory("Flight Reports\\Atc");
            // Sized to hold every message of the longest ATC flight file.
            string[,] Alltickmark = new string[1, Math.Max(50, CountAtcLines(ctrAtcFlt, pathfsfl + @"\NorlaNix Atcdep.FLT", pathfsfl + @"\NorlaNix Atcenr.FLT", pathfsfl + @"\NorlaNix Atcapp.FLT"))];

            // Process main ATC file
            if (File.Exists(ctrAtcFlt))
            {
                StreamReader sr1 = new StreamReader(ctrAtcFlt);
                while (sr1.EndOfStream != true)
                {
                    sLine = sr1.ReadLine();
                    // Only lines holding =" carry a message; the last character is dropped, then
                    // the scan stops just past the first quote and everything up to it is removed,
                    // so Text="Cleared" becomes Cleared.
                    if (sLine.Contains("=\""))
                    {
                        sLine = sLine.Remove(sLine.Length - 1);
                        while (sstring != "\"")
                        {
                            sstring = sLine.Substring(index10, 1);
                            index10 = index10 + 1;
                        }
                        sLine = sLine.Remove(0, index10);
                        // Messages are numbered from 1 in file order and given a header line
                        // indented by five spaces.
                        sLine = "     MESSAGE " + (index + 1).ToString() + ":" + "\r\n" + sLine;
                        Alltickmark[0, index] = sLine + "\r\n";
                        index = index + 1;
                        // index10 and sstring must be cleared, because the scan loop tests sstring
                        // against a quote and would be skipped on the next line if the quote were
                        // still stored.
                        index10 = 0;
                        len2 = 0;
                        index9 = 0;
                        sstring = "";
                    }
                }
                sr1.Close();

                // The array keeps leftover entries from earlier files, so only the first numOfLine
                // slots filled by this file are written.
                numOfLine = index;
                index = 0;

                // The StreamWriter overwrites any earlier report of the same name; WriteLine adds
                // a newline after the stored "\r\n", leaving a blank line between messages.
                StreamWriter sr2 = new StreamWriter("Flight Reports\\Atc\\" + atcrapport + ".txt");
                while (index < numOfLine)
                {
                    sr2.WriteLine(Alltickmark[0, index]);
                    index = index + 1;
                }
                sr2.Close();
            }

            // Process departure tickets
            numOfLine = 0;
            index = 0;
            index10 = 0;
            len2 = 0;
            index9 = 0;
            sstring = "";
            // The departure, en-route and approach files have fixed names in the same folder and
            // produce reports with the suffixes _dep, _enr and _app.
            ctrAtcFlt = pathfsfl + @"\NorlaNix Atcdep.FLT";

            if (File.Exists(ctrAtcFlt))
            {
                StreamReader sr1 = new StreamReader(ctrAtcFlt);
                while (sr1.EndOfStream != true)
                {
                    sLine = sr1.ReadLine();
                    if (sLine.Contains("=\""))
                    {
                        sLine = sLine.Remove(sLine.Length - 1);
                        while (sstring != "\"")
                        {
                            sstring = sLine.Substring(index10, 1);
                            index10 = index10 + 1;
                        }
                        sLine = sLine.Remove(0, index10);
                        sLine = "     MESSAGE " + (index + 1).ToString() + ":" + "\r\n" + sLine;
                        Alltickmark[0, index] = sLine + "\r\n";
                        index = index + 1;
                        index10 = 0;
                        len2 = 0;
                        index9 = 0;
                        sstring = "";
                    }
                }
                sr1.Close();

                numOfLine = index;
                index = 0;

                StreamWriter sr2 = new StreamWriter("Flight Reports\\Atc\\" + atcrapport + "_dep.txt");
                while (index < numOfLine)
                {
                    sr2.WriteLine(Alltickmark[0, index]);
                    index = index + 1;
                }
                sr2.Close();
            }

            // Process enroute tickets
            numOfLine = 0;
            index = 0;
            index10 = 0;
            len2 = 0;
            index9 = 0;
            sstring = "";
            ctrAtcFlt = pathfsfl + @"\NorlaNix Atcenr.FLT";

            if (File.Exists(ctrAtcFlt))
            {
                StreamReader sr1 = new StreamReader(ctrAtcFlt);
                while (sr1.EndOfStream != true)
                {
                    sLine = sr1.ReadLine();
                    if (sLine.Contains("=\""))
                    {
                        sLine = sLine.Remove(sLine.Length - 1);
                        while (sstring != "\"")
                        {
                            sstring = sLine.Substring(index10, 1);
                            index10 = index10 + 1;
                        }
                        sLine = sLine.Remove(0, index10);
                        sLine = "     MESSAGE " + (index + 1).ToString() + ":" + "\r\n" + sLine;
                        Alltickmark[0, index] = sLine + "\r\n";
                        index = index + 1;
                        index10 = 0;
                        len2 = 0;
                        index9 = 0;
                        sstring = "";
                    }
                }
                sr1.Close();

                numOfLine = index;
                index = 0;

                StreamWriter sr2 = new StreamWriter("Flight Reports\\Atc\\" + atcrapport + "_enr.txt");
                while (index < numOfLine)
                {
                    sr2.WriteLine(Alltickmark[0, index]);
                    index = index + 1;
                }
                sr2.Close();
            }

            // Process approach tickets
            numOfLine = 0;
            index = 0;
            index10 = 0;
            len2 = 0;
            index9 = 0;
            sstring = "";
            ctrAtcFlt = pathfsfl + @"\NorlaNix Atcapp.FLT";

            if (File.Exists(ctrAtcFlt))
            {
                StreamReader sr1 = new StreamReader(ctrAtcFlt);
                while (sr1.EndOfStream != true)
                {
                    sLine = sr1.ReadLine();
                    if (sLine.Contains("=\""))
                    {
                        sLine = sLine.Remove(sLine.Length - 1);
                        while (sstring != "\"")
                        {
                            sstring = sLine.Substring(index10, 1);
                            index10 = index10 + 1;
                        }
                        sLine = sLine.Remove(0, index10);
                        sLine = "     MESSAGE " + (index + 1).ToString() + ":" + "\r\n" + sLine;
                        Alltickmark[0, index] = sLine + "\r\n";
                        index = index + 1;
                        index10 = 0;
                        len2 = 0;
                        index9 = 0;
                        sstring = "";
                    }
                }
                sr1.Close();

                numOfLine = index;
                index = 0;

                StreamWriter sr2 = new StreamWriter("Flight Reports\\Atc\\" + atcrapport + "_app.txt");
                while (index < numOfLine)
                {
                    sr2.WriteLine(Alltickmark[0, index]);
                    index = index + 1;
                }
                sr2.Close();
            }
            else
            {
                LogMessage("ATC " + fileATC + " -error ");
            }

            // Delete temporary files
            filename = "NorlaNix Atc*.*";
            // Every file in the flight folder whose name starts with "NorlaNix Atc" is deleted
            // once all reports are written, so the source files are read only once.
            string[] filePaths = Directory.GetFiles(pathfsfl, "NorlaNix Atc*.*");
            foreach (string filePath in filePaths)
                File.Delete(filePath);
        }

        /// <summary>
        /// Gives the smaller angle between two headings, in the range 0 to 180; for example 350 and
        /// 10 give 340, which folds to 20.
        /// </summary>
        public static double calcDif(double rwh, double crs)
        {
            // This method calculates the difference between two angles/courses
            double a = Math.Abs(rwh - crs) % 360;
            return a > 180 ? 360 - a : a;
        }

        /// <summary>
        /// Reads each existing file in full and returns the largest line count, or 0 when none of
        /// the paths exist.
        /// </summary>
        private static int CountAtcLines(params string[] paths)
        {
            int max = 0;
            foreach (string p in paths)
                if (File.Exists(p))
                    max = Math.Max(max, File.ReadAllLines(p).Length);
            return max;
        }
    }
}

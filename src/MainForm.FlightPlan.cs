/*
 * Reads flight plan files into per-waypoint arrays held on the form, then writes those waypoints
 * to a KML file as icons and a route line. Two plan layouts are handled. The XML layout uses
 * <ATCWaypoint id=, <ATCWaypointType> and <WorldPosition> lines, and the text layout uses
 * "waypoint." lines whose fields are separated by commas. countWPoint only counts waypoint lines
 * into countWayPoint. FindWayPoint counts them again itself, allocates the arrays, fills slots
 * from 1 upward, stores the departure gate in gateFlightPlan and then writes the KML. FindLonLat
 * works on its own, reading an XML plan's flight rules and departure and destination coordinates
 * and showing the distance between them; none of these methods calls another.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using FSUIPC;
using Microsoft.FlightSimulator.SimConnect;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Management;
using System.Threading;
using System.Globalization;

namespace NorlaNix
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Set only by FindLonLat, to the departure-to-destination distance rounded to a whole
        /// number with thousands separators. lblDistkm holds the same distance in kilometres, and
        /// both keep their old text when no destination line is parsed.
        /// </summary>
        public System.Windows.Forms.Label lblDist;
        public System.Windows.Forms.Label lblDistkm;







        //Find number of Waypoints/////////////////////////////////////////////////////
        public void countWPoint(string file)
        {

            // Counts the lines of a plan that mark a waypoint into the shared countWayPoint field.
            // Each line adds at most one, because the two tests are joined by ||.
            string line = "";
            // Reset first so the count never carries over from an earlier call. memcountWaypoint
            // is only reported in the log here and is not changed.
            countWayPoint = 0;
            LogMessage(" Checking number of waypoints in FlightPlan: " + file + "  Previous waypoints: " + memcountWaypoint.ToString());
            // A missing file only logs a message and leaves countWayPoint at 0.
            if (File.Exists(file))
            {
                // The reader is closed when the using block ends, whether the loop finishes or
                // throws.
                using (StreamReader sr = new StreamReader(file))
                {
                    while (sr.EndOfStream == false)
                    {
                        line = sr.ReadLine();
                        // Contains is case-sensitive, so the first test matches the XML waypoint
                        // element and the second matches text lines with the lower-case word. For
                        // example, a text plan with lines "waypoint.0=..." to "waypoint.4=..."
                        // gives 5.
                        if (line.Contains("<ATCWaypoint id=") || line.Contains("waypoint"))
                        {
                            countWayPoint++;
                        }
                    }
                    LogMessage(" FlightPlan contains " + countWayPoint.ToString() + " Waypoints");
                }
            }
            else { LogMessage(" Cant find file: " + file); }
        }



        //Finding names, lat, lon or the waypoints///////////////////////////////////////////////////////
        public void FindWayPoint(string file)
        {
            CultureInfo culture = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            // Cleared first, so a plan without a departure position line leaves gateFlightPlan
            // empty rather than holding the previous plan's gate.
            gateFlightPlan = "";
            bool newProfileP3D = false;
            int breakline = 0;
            int read = 0;
            // The count starts at 1, so the arrays get one spare slot. That slot lets the 1-based
            // indexing below reach the last waypoint without overflowing.
            countWayPoint = 1;

            // These are the scan positions for the <WorldPosition> parser. memLengthLine starts at
            // -1 so its first increment reads character 0, and no index reached can equal the -2
            // starting values, so the first scan runs until it finds its stop character.
            int memLengthLine = -1;
            int LengthLine = -2;
            int LengthMinute = -2;
            int LengthSpaceLast = -2;
            int LengthSpace = -2;
            // In this method longiDegree holds the sign of the latitude and longiMinute the sign
            // of the longitude. Both are set to 1 or -1 for each waypoint.
            double longiDegree = 0;
            double longiMinute = 1;
            double degrees = 0.0;
            double minutes = 0.0;
            double seconds = 0.0;
            string line = "";
            string lonDegree = "";
            string lonMinute = "";
            string fileRead = "";
            string lonDegreeCF = "";
            string lonMinuteCF = "";
            string charRead = "";
            LogMessage(" FlightPlan: " + file);

            // Reading and parsing all sit inside this try. Any exception, such as a malformed
            // coordinate, stops reading and is logged with its stack trace. It also skips the
            // findwaypoints updates below, but the KML is still written from the slots filled so
            // far.
            try
            {
                if (File.Exists(file))
                {

                    // This first pass counts waypoint lines with the same two tests as
                    // countWPoint, but from a starting value of 1. A plan with 5 matching lines
                    // therefore ends with countWayPoint = 6.
                    using (StreamReader sr5 = new StreamReader(file))
                    {
                        while (sr5.EndOfStream == false)
                        {
                            line = sr5.ReadLine();
                            if (line.Contains("<ATCWaypoint id=") || line.Contains("waypoint"))
                            {
                                countWayPoint++;
                            }
                        }
                        // After the first pass, a value of 1 means no waypoint lines were seen. In
                        // that case the arrays are still allocated, with length 1, but the second
                        // pass is skipped.
                        if (countWayPoint > 1)
                        {
                            // Subtracting 1 removes the starting value, so the log shows the
                            // number of matching lines.
                            LogMessage(" Loading " + (countWayPoint - 1).ToString() + " Waypoints:");
                        }
                    }


                    ///////////////////////

                    latWayPoint = new double[countWayPoint];
                    // Like latWayPoint above, each parallel array is replaced by a new one with
                    // countWayPoint slots, so no values from an earlier plan remain, and slot 0
                    // keeps its default. boolWayPoint, disWayPoint and disMemWayPoint are
                    // allocated here but not filled by this method.
                    lonWayPoint = new double[countWayPoint];
                    nameWayPoint = new string[countWayPoint];
                    typeWayPoint = new string[countWayPoint];
                    boolWayPoint = new bool[countWayPoint];
                    disWayPoint = new double[countWayPoint];
                    disMemWayPoint = new double[countWayPoint];
                    fileRead = "";
                    // breakline is the field index of the type letter in a "waypoint." line. It is
                    // 1 for the older text layout and becomes 4 once "waypoint.0=," marks the
                    // newer layout. The latitude and longitude fields follow it at breakline+1 and
                    // breakline+2.
                    breakline = 1;
                    // When the first pass found nothing, the arrays stay at length 1 and both KML
                    // loops below write no waypoints.
                    if (countWayPoint > 1)
                    {
                        // A new reader opens the file again from its start, because the first
                        // reader was read to the end and disposed.
                        using (StreamReader sr = new StreamReader(file))
                        {
                            // Reset to 0 so each parsed waypoint is pre-incremented into slots
                            // 1..n.
                            countWayPoint = 0;
                            while (sr.EndOfStream == false)
                            {
                                line = sr.ReadLine();
                                if (line.Contains("<DeparturePosition>"))
                                {
                                    try
                                    {
                                        // Trimming removes indentation, so that once the tags are
                                        // replaced only the position text remains. For example, "
                                        // <DeparturePosition>GATE 12</DeparturePosition>" becomes
                                        // "GATE 12".
                                        line = line.Trim();
                                        // gateFlightPlan briefly holds the raw trimmed line. It is
                                        // overwritten below, or set to empty if parsing throws.
                                        fileRead = gateFlightPlan = line;
                                        fileRead = fileRead.Replace("<DeparturePosition>", "");
                                        fileRead = fileRead.Replace("</DeparturePosition>", "");
                                        // After the tags are stripped, a value of 3 characters or
                                        // fewer is treated as having no usable parking spot.
                                        if (fileRead.Length > 3)
                                        {
                                            // These case-sensitive replacements remove the words
                                            // GATE, PARKING and NONE, then every space. "GATE 12"
                                            // becomes "12", whose last character is a digit, so
                                            // gateFlightPlan is "12"; "PARKING 5" becomes "5".
                                            fileRead = fileRead.Replace("GATE", "");
                                            fileRead = fileRead.Replace("PARKING", "");
                                            fileRead = fileRead.Replace("NONE", "");
                                            fileRead = fileRead.Replace(" ", "");

                                            // If stripping leaves an empty string, as for a value
                                            // of "NONE", indexing at -1 throws and the catch below
                                            // sets gateFlightPlan to empty.
                                            char digit = fileRead[fileRead.Length - 1];
                                            // If the last character is not a digit, the text is
                                            // reversed, unless it is a DOCK entry. For example,
                                            // "GATE 12 A" becomes "12A" after stripping and is
                                            // then reversed to "A21". "GATE A 12" becomes "A12"
                                            // and is kept as it is.
                                            if (!char.IsDigit(digit) && !fileRead.Contains("DOCK"))
                                            {
                                                // LINQ Reverse yields the characters in reverse
                                                // order, and new string joins them back into one
                                                // string.
                                                fileRead = new string(fileRead.ToArray().Reverse().ToArray());
                                            }
                                            gateFlightPlan = fileRead;

                                        }
                                        else
                                        {
                                            gateFlightPlan = "";
                                        }
                                    }
                                    catch { gateFlightPlan = ""; }
                                }
                                // This branch and the later ones test the same line variable that
                                // this branch rewrites, so the order of these checks matters.
                                if (line.Contains("<ATCWaypoint id="))
                                {
                                    // Pre-incremented so the first XML waypoint lands in slot 1.
                                    // Later <ATCWaypointType> and <WorldPosition> lines write into
                                    // this same slot until the next waypoint element opens a new
                                    // one.
                                    countWayPoint++;
                                    line = line.Trim();
                                    //Waypoint name: "NS700KFN1"
                                    line = line.Remove(0, 17);
                                    // Remove(0, 17) drops the 17-character text <ATCWaypoint id="
                                    // including its quote, and this line drops the closing quote
                                    // and '>'. For example, <ATCWaypoint id="KSEA"> gives KSEA.
                                    line = line.Remove(line.Length - 2);
                                    nameWayPoint[countWayPoint] = line;
                                }
                                // The type is written to the slot opened by the last <ATCWaypoint
                                // id= line. A type line that comes before any waypoint element
                                // writes to slot 0.
                                if (line.Contains("<ATCWaypointType>"))
                                {

                                    line = line.Trim();
                                    //Waypoint type: "Airport"
                                    line = line.Remove(0, 17);
                                    // Remove(0, 17) drops "<ATCWaypointType>" and this drops the
                                    // 18-character "</ATCWaypointType>", so
                                    // <ATCWaypointType>VOR</ATCWaypointType> stores "VOR". The
                                    // text is kept as written and later chooses the KML icon.
                                    typeWayPoint[countWayPoint] = (line.Remove(line.Length - 18));
                                }
                                // This also matches a "waypoint." line, which pre-increments the
                                // index before the fields are filled. In the newer layout,
                                // "waypoint.0=," switches breakline before this line's own fields
                                // are read.
                                if (line.Contains("waypoint."))
                                {
                                    // Once seen, breakline stays 4 for the rest of this file. It
                                    // goes back to 1 only on the next call.
                                    if (line.Contains("waypoint.0=,"))
                                    {
                                        newProfileP3D = true;
                                        breakline = 4;
                                    }
                                    countWayPoint++;

                                    int nLines = 0;
                                    string nameLine = "";
                                    // Split breaks the line at every comma, so the field numbers
                                    // used below count commas from the start of the line.
                                    string[] lines = line.Split(',');
                                    // nLines is 0, so lines2 is a full copy of the comma-split
                                    // fields.
                                    string[] lines2 = new string[lines.Length - nLines];
                                    // i is not declared in this method, so this loop writes a
                                    // class member and leaves it equal to the number of fields.
                                    for (i = 0; i < lines.Length - nLines; i++) lines2[i] = lines[i];

                                    // In the older layout, the name is the text after '=' in the
                                    // first field. Otherwise it is field 3.
                                    if (breakline == 1)
                                    {
                                        // For example, a first field of "waypoint.3=KSEA" gives
                                        // "KSEA". Any spaces are removed when the name is stored.
                                        nameLine = (lines2[0].Substring(lines2[0].IndexOf("=") + 1));
                                    }
                                    else
                                    {
                                        // Split fields never contain a comma, so IndexOf returns
                                        // -1 and Substring(0) keeps the whole of field 3.
                                        nameLine = (lines2[3].Substring(lines2[3].IndexOf(",") + 1));
                                    }

                                    //Find Waypoint name
                                    nameWayPoint[countWayPoint] = nameLine.Replace(" ", "");
                                    //Find type of Waypoint
                                    if (lines2[breakline].Contains("A"))
                                    {
                                        // The type field is tested for 'A', 'I', 'V' and 'N' in
                                        // that order, and the first match wins, so a field holding
                                        // both 'A' and 'N' is typed Airport. Contains is
                                        // case-sensitive, so lower-case letters fall through to
                                        // "unknown".
                                        typeWayPoint[countWayPoint] = ("Airport");
                                    }
                                    else if (lines2[breakline].Contains("I"))
                                    {
                                        typeWayPoint[countWayPoint] = ("Intersection");
                                    }
                                    else if (lines2[breakline].Contains("V"))
                                    {
                                        typeWayPoint[countWayPoint] = ("VOR");
                                    }
                                    else if (lines2[breakline].Contains("N"))
                                    {
                                        typeWayPoint[countWayPoint] = ("NDB");
                                    }
                                    else { typeWayPoint[countWayPoint] = ("unknown"); }

                                    //Find latitude and longitude

                                    read = 0;
                                    // The hemisphere is taken from a letter anywhere in the field.
                                    // An 'S' in the latitude field makes latitude negative, and a
                                    // 'W' in the longitude field makes longitude negative.
                                    charRead = lines2[1 + breakline];          //S12* 38.74' 00.00", E44* 25.43' 00.00", +000036.00
                                    lonDegree = lines2[2 + breakline];         //E44* 25.43' 00.00"
                                    // Both signs are reset to positive for every waypoint, so a
                                    // southern or western waypoint does not pass its sign to the
                                    // next one.
                                    longiDegree = 1;
                                    longiMinute = 1;
                                    if (charRead.Contains("S"))
                                    {
                                        longiDegree = -1;
                                    }
                                    if (lonDegree.Contains("W"))
                                    {
                                        longiMinute = -1;
                                    }

                                    /////////////////////////Degree
                                    lonMinute = charRead.Split('*')[0];
                                    // Only the digits before the '*' are kept, so "S12" gives 12.
                                    // The hemisphere letter is dropped here because its sign is
                                    // applied separately.
                                    lonMinuteCF = System.Text.RegularExpressions.Regex.Replace(lonMinute, "[^0-9]", "");
                                    // No culture is passed, so this uses the en-GB thread culture
                                    // set at the start of the method.
                                    degrees = Convert.ToDouble(lonMinuteCF);
                                    lonMinute = charRead.Substring(charRead.IndexOf("*") + 1);
                                    // The minutes text lies between the '*' and the first
                                    // apostrophe, and only digits and '.' are kept, so " 38.74"
                                    // gives 38.74.
                                    lonMinute = lonMinute.Split('\'')[0];
                                    lonMinuteCF = System.Text.RegularExpressions.Regex.Replace(lonMinute, "[^0-9.]", "");
                                    minutes = Convert.ToDouble(lonMinuteCF);
                                    // Seconds are optional: "N37* 56.17'" has none and reads as 0.
                                    lonMinute = charRead.Substring(charRead.IndexOf("'") + 1);
                                    // The leading "0" keeps the text parseable when nothing
                                    // follows the apostrophe. A seconds text of " 00.00" followed
                                    // by a double quote becomes "000.00", which is 0.
                                    lonMinuteCF = "0" + System.Text.RegularExpressions.Regex.Replace(lonMinute, "[^0-9.]", "");
                                    seconds = Convert.ToDouble(lonMinuteCF);
                                    // For "S12* 38.74' 00.00" this gives (12 + 38.74 / 60 + 0) ×
                                    // -1 = -12.645667 decimal degrees.
                                    latWayPoint[countWayPoint] = (degrees + (minutes / 60) + ((seconds + read) / 3600)) * longiDegree;

                                    //Degree                                
                                    lonMinute = lonDegree.Split('*')[0];
                                    // For example, "E44" gives 44 and "W122" gives 122.
                                    lonMinuteCF = System.Text.RegularExpressions.Regex.Replace(lonMinute, "[^0-9]", "");
                                    // Longitude degrees are not limited to two digits here,
                                    // because every digit before '*' is kept.
                                    degrees = Convert.ToDouble(lonMinuteCF, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // Minutes and seconds follow the same steps as for latitude.
                                    // Here the culture is passed explicitly rather than taken from
                                    // the thread.
                                    lonMinute = lonDegree.Substring(lonDegree.IndexOf("*") + 1);
                                    lonMinute = lonMinute.Split('\'')[0];
                                    lonMinuteCF = System.Text.RegularExpressions.Regex.Replace(lonMinute, "[^0-9.]", "");
                                    minutes = Convert.ToDouble(lonMinuteCF, CultureInfo.CreateSpecificCulture("en-GB"));
                                    lonMinute = lonDegree.Substring(lonDegree.IndexOf("'") + 1);
                                    lonMinuteCF = "0" + System.Text.RegularExpressions.Regex.Replace(lonMinute, "[^0-9.]", "");
                                    seconds = Convert.ToDouble(lonMinuteCF, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // For "E44* 25.43'" this gives 44 + 25.43 / 60 = 44.423833,
                                    // and a 'W' in the field makes it -44.423833.
                                    lonWayPoint[countWayPoint] = (degrees + (minutes / 60) + ((seconds + read) / 3600)) * longiMinute;

                                    // Each waypoint after the first logs its distance from the
                                    // previous one, rounded to one decimal. The first waypoint
                                    // logs 0.
                                    double firstWaypoint = 0;
                                    if (countWayPoint > 1)
                                    {
                                        // Distance gets the previous slot's coordinates first and
                                        // this slot's second. The result is rounded to one decimal
                                        // place for the log only, and nothing is stored.
                                        firstWaypoint = Math.Round(Distance(latWayPoint[countWayPoint - 1], lonWayPoint[countWayPoint - 1], latWayPoint[countWayPoint], lonWayPoint[countWayPoint]), 1);
                                    }
                                    // The log line holds the slot number, name, type, that
                                    // distance and the decimal coordinates, formatted with the
                                    // en-GB culture.
                                    LogMessage(" Waypoint nr. " + countWayPoint.ToString() + ": " + nameWayPoint[countWayPoint] + "  Type: " + typeWayPoint[countWayPoint] + "  Distance to --->> " + nameWayPoint[countWayPoint] + " " + firstWaypoint.ToString() + "  Lat: " + latWayPoint[countWayPoint].ToString() + "  Lon: " + lonWayPoint[countWayPoint].ToString());
                                }
                                // This is the text-plan form of the departure spot. It uses the
                                // same stripping and reversal rules as <DeparturePosition>, with
                                // "departure_position=" removed instead of the XML tags.
                                if (line.Contains("departure_position="))
                                {
                                    try
                                    {
                                        line = line.Trim();
                                        // As in the XML branch, gateFlightPlan briefly holds the
                                        // raw trimmed line and is then replaced by the parsed
                                        // value or cleared.
                                        fileRead = gateFlightPlan = line;
                                        fileRead = fileRead.Replace("departure_position=", "");
                                        // For example, "departure_position=GATE 12" leaves "GATE
                                        // 12", which passes this check and is then reduced to
                                        // "12".
                                        if (fileRead.Length > 3)
                                        {
                                            fileRead = fileRead.Replace("GATE", "");
                                            fileRead = fileRead.Replace("PARKING", "");
                                            fileRead = fileRead.Replace("NONE", "");
                                            fileRead = fileRead.Replace(" ", "");

                                            char digit = fileRead[fileRead.Length - 1];
                                            if (!char.IsDigit(digit) && !fileRead.Contains("DOCK"))
                                            {
                                                fileRead = new string(fileRead.ToArray().Reverse().ToArray());
                                            }
                                            // Every departure match, in either form, assigns
                                            // gateFlightPlan, so a plan with several departure
                                            // lines keeps the value from the last one read.
                                            gateFlightPlan = fileRead;
                                        }
                                        else
                                        {
                                            gateFlightPlan = "";
                                        }
                                    }
                                    catch { gateFlightPlan = ""; }

                                }
                                // The coordinates are stored in the slot most recently opened by
                                // an <ATCWaypoint id= line. The line is not trimmed, so the
                                // character scan below also passes over any indentation.
                                if (line.Contains("<WorldPosition>"))
                                {
                                    // This scans character by character until the first ',',
                                    // recording the last '>' seen before it as the start of the
                                    // coordinates. The scan throws if the line has no comma, and
                                    // the outer catch logs the exception.
                                    while (memLengthLine != LengthSpaceLast)
                                    {
                                        memLengthLine++;
                                        charRead = line.Substring(memLengthLine, 1);           // N12° 38.74' 00.00", E44° 25.43' 00.00", +000036.00
                                        if (charRead == ">") { LengthLine = memLengthLine; }
                                        if (charRead == ",") { LengthSpaceLast = memLengthLine; }
                                    }

                                    // lonDegree is the latitude text up to and including the
                                    // comma. lonMinute starts at that comma, so its hemisphere
                                    // letter is at index 1.
                                    lonDegree = line.Substring(LengthLine + 1, LengthSpaceLast - LengthLine);
                                    // For "<WorldPosition>N12° 38' 44.40",E44° 25'
                                    // 30.00",+000036.00</WorldPosition>", the '>' is at 14 and the
                                    // first ',' at 30. lonDegree is then the 16 characters from 15
                                    // to 30, and lonMinute is 30 - 12 = 18 characters from 30,
                                    // ending with ",+". That length is the latitude text length
                                    // plus 2.
                                    lonMinute = line.Substring(LengthSpaceLast, LengthSpaceLast - (LengthLine - 2));
                                    memLengthLine = 0;
                                    LengthLine = -1;
                                    LengthSpaceLast = -1;
                                    // memLengthLine restarts at 0 and is incremented before each
                                    // read, so the next scan starts at index 1, just after the
                                    // hemisphere letter. A LengthSpace of -1 can never equal that
                                    // index, so the scan runs until it finds a '.'.
                                    LengthSpace = -1;
                                    longiDegree = 1;
                                    longiMinute = 1;
                                    // Any letter other than N or E is taken as the negative
                                    // hemisphere.
                                    if (lonDegree.Substring(0, 1) != "N")
                                    {
                                        longiDegree = -1;
                                    }
                                    if (lonMinute.Substring(1, 1) != "E")
                                    {
                                        longiMinute = -1;
                                    }


                                    // The scan stops at the first '.', so the '°' and "'"
                                    // positions must come before it in the text.
                                    while (memLengthLine != LengthSpace)
                                    {
                                        memLengthLine++;
                                        charRead = lonDegree.Substring(memLengthLine, 1);
                                        if (charRead == "°") { LengthLine = memLengthLine; }
                                        if (charRead == "'") { LengthMinute = memLengthLine; }
                                        if (charRead == ".") { LengthSpace = memLengthLine; }
                                    }
                                    /////////////////////////////////Latitude
                                    lonDegreeCF = lonDegree.Substring(LengthLine - 2, 2);
                                    // Degrees are the two characters before '°' and minutes the
                                    // two before the apostrophe, each reduced to digits. In the
                                    // example, the scan of lonDegree stops at the '.' at index 11
                                    // with '°' at 3 and the apostrophe at 7, giving "12" and "38".
                                    lonMinuteCF = System.Text.RegularExpressions.Regex.Replace(lonDegreeCF, "[^0-9]", "");
                                    degrees = Convert.ToDouble(lonMinuteCF, CultureInfo.CreateSpecificCulture("en-GB"));
                                    lonDegreeCF = lonDegree.Substring(LengthMinute - 2, 2);
                                    lonMinuteCF = System.Text.RegularExpressions.Regex.Replace(lonDegreeCF, "[^0-9]", "");
                                    minutes = Convert.ToDouble(lonMinuteCF, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // Seconds are the five characters starting two before the '.',
                                    // here "44.40", parsed without filtering as 44.4. The latitude
                                    // is then 12 + 38 / 60 + 44.4 / 3600 = 12.645667, positive
                                    // because the text starts with 'N'.
                                    lonDegreeCF = lonDegree.Substring(LengthSpace - 2, 5);
                                    seconds = Convert.ToDouble(lonDegreeCF, CultureInfo.CreateSpecificCulture("en-GB"));
                                    latWayPoint[countWayPoint] = (degrees + (minutes / 60) + (seconds / 3600)) * longiDegree;

                                    // These are reset again, so the longitude scan also starts at
                                    // index 1 of lonMinute, which is the hemisphere letter after
                                    // the comma.
                                    memLengthLine = 0;
                                    LengthLine = -1;
                                    LengthMinute = -1;
                                    LengthSpace = -1;
                                    while (memLengthLine != LengthSpace)
                                    {
                                        memLengthLine++;
                                        charRead = lonMinute.Substring(memLengthLine, 1);
                                        if (charRead == "°") { LengthLine = memLengthLine; }
                                        if (charRead == "'") { LengthMinute = memLengthLine; }
                                        if (charRead == ".") { LengthSpace = memLengthLine; }
                                    }
                                    //////////////////////////////////Longitude
                                    lonDegreeCF = lonMinute.Substring(LengthLine - 3, 3); // E44° 25.43' 00.00", +000036.00
                                    // Three characters before '°' are read to allow three-digit
                                    // degrees. In ",E44° 25' 30.00"" that is "E44", and the digit
                                    // filter leaves 44.
                                    lonMinuteCF = System.Text.RegularExpressions.Regex.Replace(lonDegreeCF, "[^0-9]", "");
                                    degrees = Convert.ToDouble(lonMinuteCF, CultureInfo.CreateSpecificCulture("en-GB"));
                                    lonDegreeCF = lonMinute.Substring(LengthMinute - 2, 2);
                                    lonMinuteCF = System.Text.RegularExpressions.Regex.Replace(lonDegreeCF, "[^0-9]", "");
                                    minutes = Convert.ToDouble(lonMinuteCF, CultureInfo.CreateSpecificCulture("en-GB"));
                                    // With the '.' at index 12 and the apostrophe at 8, this reads
                                    // "30.00" and minutes "25". The longitude is therefore 44 + 25
                                    // / 60 + 30 / 3600 = 44.425.
                                    lonDegreeCF = lonMinute.Substring(LengthSpace - 2, 5);
                                    seconds = Convert.ToDouble(lonDegreeCF, CultureInfo.CreateSpecificCulture("en-GB"));
                                    lonWayPoint[countWayPoint] = (degrees + (minutes / 60) + (seconds / 3600)) * longiMinute;
                                    // This is the same distance and log step as in the text-plan
                                    // branch, applied to the slot just filled.
                                    double firstWaypoint = 0;
                                    if (countWayPoint > 1)
                                    {
                                        firstWaypoint = Math.Round(Distance(latWayPoint[countWayPoint - 1], lonWayPoint[countWayPoint - 1], latWayPoint[countWayPoint], lonWayPoint[countWayPoint]), 1);
                                    }
                                    LogMessage(" Waypoint nr. " + countWayPoint.ToString() + ": " + nameWayPoint[countWayPoint] + "  Type: " + typeWayPoint[countWayPoint] + "  Distance to --->> " + nameWayPoint[countWayPoint] + " " + firstWaypoint.ToString() + "  Lat: " + latWayPoint[countWayPoint].ToString() + "  Lon: " + lonWayPoint[countWayPoint].ToString());


                                }
                            }
                            // Reached only when the whole second pass completes without an
                            // exception.
                            findwaypoints = true;
                        }
                    }
                }
                // A value of 1 here means either no waypoint lines were found, or the second pass
                // stored exactly one waypoint. Both cases are logged as "No Waypoints found".
                if (countWayPoint == 1)
                {
                    findwaypoints = true;
                    LogMessage(" No Waypoints found");
                }
                else { LogMessage(" Loading Waypoints finished"); }
            }
            catch (Exception ex) { LogMessage(" Waypoints in Flightplan error" + ex.ToString()); }

            //-------------------------------------------------------------------------------------
            ///get fuelFlow from fsuipc
            Form4.fuelConstante = fuelFlow1.Value + fuelFlow2.Value + fuelFlow3.Value + fuelFlow4.Value;
            // The four fuelFlow values are summed onto Form4, and any total below 1, including 0,
            // is stored as 1.
            if (Form4.fuelConstante < 1) { Form4.fuelConstante = 1; }
            LogMessage(" Creating KML flightplan");
            // This is a relative path, so the file is written under the process's current
            // directory, while the icon links below are absolute paths built from NorlaNixPath.
            // WriteAllText replaces any existing file, and the GE folder must already exist,
            // because WriteAllText does not create directories and this part of the method has no
            // catch.
            string gePath = "GE\\flightplan.kml";
            int a = 1;
            string iconLocation = "";

            //Create GE KML FlightPlan
            File.WriteAllText(gePath, "<?xml version='1.0' encoding='UTF-8'?>" + Environment.NewLine);
            File.AppendAllText(gePath, "<kml xmlns='http://earth.google.com/kml/2.1'>" + Environment.NewLine);
            File.AppendAllText(gePath, "xmlns:gx=\"http://www.google.com/kml/ext/2.2\">" + Environment.NewLine);
            File.AppendAllText(gePath, "<Document>" + Environment.NewLine);
            File.AppendAllText(gePath, "<name>FlightPlan</name>" + Environment.NewLine);
            // Starts at slot 1 to skip the unused slot 0. The length and null checks stop the loop
            // when the arrays were never allocated or are shorter than countWayPoint.
            while (a <= countWayPoint && typeWayPoint != null && a < typeWayPoint.Length)
            {
                // Each waypoint writes a Style block with the icon for its type, directly followed
                // by its Placemark. Every AppendAllText call opens and closes the file again.
                File.AppendAllText(gePath, "<Style id=\"style\">" + Environment.NewLine);
                File.AppendAllText(gePath, "<IconStyle>" + Environment.NewLine);
                File.AppendAllText(gePath, "<scale>0.6</scale>" + Environment.NewLine);
                File.AppendAllText(gePath, "<Icon>" + Environment.NewLine);
                // Only exact, case-sensitive type strings choose a specific icon. The text branch
                // produces only Airport, Intersection, VOR, NDB or unknown, so "Custom" can come
                // only from an XML type line. Anything else, including "unknown" and a slot with a
                // null type, uses other.png.
                if (typeWayPoint[a] == "VOR")
                {
                    iconLocation = ("<href>" + NorlaNixPath + @"\GE\vor.png</href>");
                }
                else if (typeWayPoint[a] == "NDB")
                {
                    iconLocation = ("<href>" + NorlaNixPath + "\\GE\\ndb.png</href>");
                }
                else if (typeWayPoint[a] == "Airport")
                {
                    iconLocation = ("<href>" + NorlaNixPath + "\\GE\\airport.png</href>");

                }
                else if (typeWayPoint[a] == "Intersection")
                {
                    iconLocation = ("<href>" + NorlaNixPath + "\\GE\\intersection.png</href>");
                }
                else if (typeWayPoint[a] == "Custom")
                {
                    iconLocation = ("<href>" + NorlaNixPath + "\\GE\\custom.png</href>");
                }
                else
                {
                    iconLocation = ("<href>" + NorlaNixPath + "\\GE\\other.png</href>");
                }
                File.AppendAllText(gePath, iconLocation + Environment.NewLine);
                File.AppendAllText(gePath, "</Icon>" + Environment.NewLine);
                File.AppendAllText(gePath, "</IconStyle>" + Environment.NewLine);
                File.AppendAllText(gePath, "</Style>" + Environment.NewLine);
                File.AppendAllText(gePath, "<Placemark>" + Environment.NewLine);
                File.AppendAllText(gePath, "<name>" + nameWayPoint[a] + "</name>" + Environment.NewLine);
                File.AppendAllText(gePath, "<Point>" + Environment.NewLine);
                // KML expects coordinates in longitude,latitude order. The en-GB culture set above
                // makes ToString use '.' as the decimal point.
                File.AppendAllText(gePath, "<coordinates>" + lonWayPoint[a].ToString() + "," + latWayPoint[a].ToString() + "</coordinates>" + Environment.NewLine);
                File.AppendAllText(gePath, "</Point>" + Environment.NewLine);
                File.AppendAllText(gePath, "<styleUrl>style</styleUrl>" + Environment.NewLine);
                File.AppendAllText(gePath, "</Placemark>" + Environment.NewLine);
                a++;
            }
            // Reset so the route line walks the same slots starting from 1.
            a = 1;

            //KML Flightplan
            File.AppendAllText(gePath, "<Placemark>" + Environment.NewLine);
            File.AppendAllText(gePath, "<LineString>" + Environment.NewLine);
            File.AppendAllText(gePath, "<coordinates>" + Environment.NewLine);
            // The route line joins the same waypoints in file order, using the same bounds as the
            // icon loop.
            while (a <= countWayPoint && latWayPoint != null && a < latWayPoint.Length)
            {
                // Each point is written as one "longitude,latitude" line inside a single
                // coordinates element, in slot order. A slot whose coordinates were never parsed
                // holds 0 and is written as 0,0.
                File.AppendAllText(gePath, lonWayPoint[a].ToString() + "," + latWayPoint[a].ToString() + Environment.NewLine);
                a++;
            }
            File.AppendAllText(gePath, "</coordinates>" + Environment.NewLine);
            File.AppendAllText(gePath, "</LineString>" + Environment.NewLine);
            File.AppendAllText(gePath, "<Style>" + Environment.NewLine);
            File.AppendAllText(gePath, "<LineStyle>" + Environment.NewLine);
            // KML colours are written as aabbggrr, so ff is full opacity, followed by the blue,
            // green and red bytes.
            File.AppendAllText(gePath, "<color>#ff4cc600</color>" + Environment.NewLine);
            // The route line is drawn 5 pixels wide.
            File.AppendAllText(gePath, "<width>5</width>" + Environment.NewLine);
            File.AppendAllText(gePath, "</LineStyle>" + Environment.NewLine);
            File.AppendAllText(gePath, "</Style>" + Environment.NewLine);
            File.AppendAllText(gePath, "</Placemark>" + Environment.NewLine);

            // The Document and kml elements are closed even when no waypoints were written. An
            // empty plan therefore still yields a file with the header, styles and an empty route.
            File.AppendAllText(gePath, "</Document>" + Environment.NewLine);
            File.AppendAllText(gePath, "</kml>" + Environment.NewLine);
            LogMessage(" Creating KML flightplan finished");

        }








        /// <summary>
        /// Reads the flight rules, the departure and destination coordinates and the distance
        /// between them from an XML plan. It updates the distance labels and returns true whenever
        /// the file exists. The departure is parsed once, from the first &lt;DepartureLLA&gt; line.
        /// &lt;DestinationLLA&gt; is only read after that, so a destination that appears before the
        /// departure is ignored.
        /// </summary>
        public bool FindLonLat(string file)
        {

            // line5 holds the current line. Every matching branch below reads the same line, so
            // one line can set the flight rules and also be examined for a coordinate tag.
            string line5 = "";
            string charReadlat = "";
            string charReadlon = "";
            string lonDegree = "";
            string lonMinute = "";
            int memLengthLine = -1;
            // latiDegree and longiDegree carry the departure signs, and latiMinute and longiMinute
            // carry the destination signs.
            double longiDegree = 1;
            double longiMinute = 1;
            double latiDegree = 1;
            double latiMinute = 1;
            // These scan positions work as in FindWayPoint. No real index can equal the starting
            // values, so the first scan runs until its stop character.
            int LengthLine = -2;
            int LengthMinute = -2;
            int LengthSpaceLast = -2;
            int LengthSpace = -2;
            double degrees = 0.0;
            double minutes = 0.0;
            double seconds = 0.0;
            double latiMinuteD = 0.0;
            string charRead = "";



            if (File.Exists(file))
            {
                // The return inside this block leaves it, which disposes the reader.
                using (StreamReader sr = new StreamReader(file))
                {
                    // READ2 switches the loop from looking for the departure to looking for
                    // destinations. It never goes back to false within a call.
                    bool READ2 = false;
                    while (sr.EndOfStream == false)
                    {
                        line5 = sr.ReadLine();
                        // Every line containing "FPType" overwrites flightrules, so the last one
                        // wins. After trimming, the line needs at least 11 characters, or
                        // Substring throws and the exception leaves the method, which has no
                        // catch.
                        if (line5.Contains("FPType"))
                        {
                            line5 = line5.Trim();                //<FPType>IFR</FPType>
                            flightrules = line5;
                            // This takes the three characters that follow the 8-character
                            // "<FPType>" tag, for example "IFR" from <FPType>IFR</FPType>.
                            flightrules = flightrules.Substring(8, 3);

                        }

                        if (!READ2)
                        {
                            if (line5.Contains("<DepartureLLA>"))
                            {
                                // Same comma scan as in FindWayPoint. The line must contain a ','
                                // or Substring throws out of the method.
                                while (memLengthLine != LengthSpaceLast)
                                {
                                    memLengthLine++;
                                    charRead = line5.Substring(memLengthLine, 1);           // N12° 38.74' 00.00", E44° 25.43' 00.00", +000036.00
                                    if (charRead == ">") { LengthLine = memLengthLine; }
                                    if (charRead == ",") { LengthSpaceLast = memLengthLine; }
                                }

                                // As in FindWayPoint, lonDegree is the latitude text up to and
                                // including the comma, and lonMinute starts at that comma. For
                                // example, "N12° 38' 44.40"," and ",E44° 25' 30.00",+".
                                lonDegree = line5.Substring(LengthLine + 1, LengthSpaceLast - LengthLine);
                                lonMinute = line5.Substring(LengthSpaceLast, LengthSpaceLast - (LengthLine - 2));
                                memLengthLine = 0;
                                LengthLine = -1;
                                LengthSpaceLast = -1;
                                LengthSpace = -1;
                                // The sign multipliers are locals and are only ever set to -1, so
                                // each call starts from positive values.
                                if (lonDegree.Substring(0, 1) != "N")
                                {
                                    latiDegree = -1;
                                }
                                if (lonMinute.Substring(1, 1) != "E")
                                {
                                    longiDegree = -1;
                                }


                                // The scan stops at the first '.', recording the positions of the
                                // '°' and the apostrophe found before it.
                                while (memLengthLine != LengthSpace)
                                {
                                    memLengthLine++;
                                    charRead = lonDegree.Substring(memLengthLine, 1);
                                    if (charRead == "°") { LengthLine = memLengthLine; }
                                    if (charRead == "'") { LengthMinute = memLengthLine; }
                                    if (charRead == ".") { LengthSpace = memLengthLine; }
                                }
                                /////////////////////////////////Latitude
                                charReadlat = lonDegree.Substring(LengthLine - 2, 2);
                                // Degrees are the two characters before '°' and minutes the two
                                // before the apostrophe, each reduced to digits, so "N12° 38'"
                                // gives 12 and 38.
                                charReadlat = System.Text.RegularExpressions.Regex.Replace(charReadlat, "[^0-9]", "");
                                degrees = Convert.ToDouble(charReadlat, CultureInfo.CreateSpecificCulture("en-GB"));
                                charReadlat = lonDegree.Substring(LengthMinute - 2, 2);
                                charReadlat = System.Text.RegularExpressions.Regex.Replace(charReadlat, "[^0-9]", "");
                                minutes = Convert.ToDouble(charReadlat, CultureInfo.CreateSpecificCulture("en-GB"));
                                charReadlat = lonDegree.Substring(LengthSpace - 2, 2);
                                charReadlat = System.Text.RegularExpressions.Regex.Replace(charReadlat, "[^0-9]", "");
                                seconds = Convert.ToDouble(charReadlat, CultureInfo.CreateSpecificCulture("en-GB"));
                                charReadlat = lonDegree.Substring(LengthSpace + 1, 2);
                                charReadlat = System.Text.RegularExpressions.Regex.Replace(charReadlat, "[^0-9]", "");
                                latiMinuteD = Convert.ToDouble(charReadlat, CultureInfo.CreateSpecificCulture("en-GB"));
                                latitDep = (degrees + (minutes / 60) + ((seconds + latiMinuteD) / 3600)) * latiDegree;

                                // This reset makes the longitude scan start at index 1 of
                                // lonMinute, the hemisphere letter after the comma.
                                memLengthLine = 0;
                                LengthLine = -1;
                                LengthMinute = -1;
                                LengthSpace = -1;
                                while (memLengthLine != LengthSpace)
                                {
                                    memLengthLine++;
                                    charRead = lonMinute.Substring(memLengthLine, 1);
                                    if (charRead == "°") { LengthLine = memLengthLine; }
                                    if (charRead == "'") { LengthMinute = memLengthLine; }
                                    if (charRead == ".") { LengthSpace = memLengthLine; }
                                }
                                ////////////////////////////////Longitude
                                charReadlon = lonMinute.Substring(LengthLine - 3, 3); // E44° 25.43' 00.00", +000036.00
                                // Three characters before '°' are taken so that three-digit
                                // longitudes fit. "E44" is reduced to 44, and "W122" would give
                                // 122.
                                charReadlon = System.Text.RegularExpressions.Regex.Replace(charReadlon, "[^0-9]", "");
                                degrees = Convert.ToDouble(charReadlon, CultureInfo.CreateSpecificCulture("en-GB"));
                                charReadlon = lonMinute.Substring(LengthMinute - 2, 2);
                                charReadlon = System.Text.RegularExpressions.Regex.Replace(charReadlon, "[^0-9]", "");
                                minutes = Convert.ToDouble(charReadlon, CultureInfo.CreateSpecificCulture("en-GB"));
                                charReadlon = lonMinute.Substring(LengthSpace - 2, 2);
                                charReadlon = System.Text.RegularExpressions.Regex.Replace(charReadlon, "[^0-9]", "");
                                seconds = Convert.ToDouble(charReadlon, CultureInfo.CreateSpecificCulture("en-GB"));
                                charReadlon = lonMinute.Substring(LengthSpace + 1, 2);
                                charReadlon = System.Text.RegularExpressions.Regex.Replace(charReadlon, "[^0-9]", "");
                                latiMinuteD = Convert.ToDouble(charReadlon, CultureInfo.CreateSpecificCulture("en-GB"));

                                longiDep = (degrees + (minutes / 60) + ((seconds + latiMinuteD) / 3600)) * longiDegree;
                                // From here on, only <DestinationLLA> lines are examined for
                                // coordinates.
                                READ2 = true;
                            }

                        }

                        // These scan indexes are reset on every line, so each destination scan
                        // starts from the same state.
                        memLengthLine = 0;
                        LengthLine = -1;
                        LengthMinute = -1;
                        LengthSpace = -1;
                        if (READ2)
                        {
                            if (line5.Contains("<DestinationLLA>"))
                            {
                                // The destination uses the same comma scan. LengthSpaceLast was
                                // set to -1 after the departure, which no index can match, so the
                                // scan runs until the first comma of this line.
                                while (memLengthLine != LengthSpaceLast)
                                {
                                    memLengthLine++;
                                    charRead = line5.Substring(memLengthLine, 1);
                                    if (charRead == ">") { LengthLine = memLengthLine; }
                                    if (charRead == ",") { LengthSpaceLast = memLengthLine; }
                                }
                                lonDegree = line5.Substring(LengthLine + 1, LengthSpaceLast - LengthLine);
                                lonMinute = line5.Substring(LengthSpaceLast, LengthSpaceLast - (LengthLine - 2));
                                memLengthLine = 0;
                                LengthLine = -1;
                                LengthSpaceLast = -1;
                                LengthSpace = -1;
                                if (lonDegree.Substring(0, 1) != "N")
                                {
                                    latiMinute = -1;
                                }
                                if (lonMinute.Substring(1, 1) != "E")
                                {
                                    longiMinute = -1;
                                }
                                while (memLengthLine != LengthSpace)
                                {
                                    memLengthLine++;
                                    charRead = lonDegree.Substring(memLengthLine, 1);
                                    if (charRead == "°") { LengthLine = memLengthLine; }
                                    if (charRead == "'") { LengthMinute = memLengthLine; }
                                    if (charRead == ".") { LengthSpace = memLengthLine; }
                                }
                                /////////////////////////////////Latitude
                                charReadlat = lonDegree.Substring(LengthLine - 2, 2);
                                charReadlat = System.Text.RegularExpressions.Regex.Replace(charReadlat, "[^0-9]", "");
                                degrees = Convert.ToDouble(charReadlat, CultureInfo.CreateSpecificCulture("en-GB"));
                                charReadlat = lonDegree.Substring(LengthMinute - 2, 2);
                                charReadlat = System.Text.RegularExpressions.Regex.Replace(charReadlat, "[^0-9]", "");
                                minutes = Convert.ToDouble(charReadlat, CultureInfo.CreateSpecificCulture("en-GB"));
                                // Unlike the departure, the destination reads five characters
                                // around the first '.' as one decimal value.
                                charReadlat = lonDegree.Substring(LengthSpace - 2, 5);
                                // For "N12° 38' 44.40"," this reads "44.40", giving 12 + 38 / 60 +
                                // 44.4 / 3600 = 12.645667 before the sign is applied.
                                seconds = Convert.ToDouble(charReadlat, CultureInfo.CreateSpecificCulture("en-GB"));
                                latitDes = (degrees + (minutes / 60) + (seconds / 3600)) * latiMinute;
                                memLengthLine = 0;
                                LengthLine = -1;
                                LengthMinute = -1;
                                LengthSpace = -1;
                                while (memLengthLine != LengthSpace)
                                {
                                    memLengthLine++;
                                    charRead = lonMinute.Substring(memLengthLine, 1);
                                    if (charRead == "°") { LengthLine = memLengthLine; }
                                    if (charRead == "'") { LengthMinute = memLengthLine; }
                                    if (charRead == ".") { LengthSpace = memLengthLine; }
                                }
                                //////////////////////////////////Longitude
                                charReadlon = lonMinute.Substring(LengthLine - 3, 3); // E44° 25.43' 00.00", +000036.00
                                charReadlon = System.Text.RegularExpressions.Regex.Replace(charReadlon, "[^0-9]", "");
                                degrees = Convert.ToDouble(charReadlon, CultureInfo.CreateSpecificCulture("en-GB"));
                                charReadlon = lonMinute.Substring(LengthMinute - 2, 2);
                                charReadlon = System.Text.RegularExpressions.Regex.Replace(charReadlon, "[^0-9]", "");
                                minutes = Convert.ToDouble(charReadlon, CultureInfo.CreateSpecificCulture("en-GB"));
                                charReadlon = lonMinute.Substring(LengthSpace - 2, 5);
                                seconds = Convert.ToDouble(charReadlon, CultureInfo.CreateSpecificCulture("en-GB"));
                                // For ",E44° 25' 30.00"," the longitude is 44 + 25 / 60 + 30 /
                                // 3600 = 44.425. It is negated when index 1 of lonMinute is not
                                // 'E'.
                                longiDes = (degrees + (minutes / 60) + (seconds / 3600)) * longiMinute;

                                // dist and distDest are set only when a destination line is parsed
                                // after a departure line. If no such line is found, they keep
                                // their earlier values.
                                dist = Distance(latitDep, longiDep, latitDes, longiDes);
                                distDest = dist;
                                // Math.Round uses banker's rounding here, so 2.5 becomes 2 and 3.5
                                // becomes 4. N0 then adds thousands separators from the thread's
                                // current culture, so 1234.6 becomes "1,235" under en-GB. A later
                                // destination line overwrites both labels, so the last one in the
                                // file is shown.
                                lblDist.Text = string.Format("{0:N0}", Math.Round(dist));
                                // The nautical-mile distance is converted to kilometres at 1.852
                                // km per NM. For example, 100 NM is shown as 185 km, and both
                                // labels are rounded to whole numbers.
                                lblDistkm.Text = string.Format("{0:N0}", Math.Round(dist * 1.852));

                            }

                        }
                    }
                    return true;

                }

            }
            else
            {
                // A missing file clears the destination label, except under FS9, and returns
                // false.
                if (simversion != "FS9") { lblDestAirport.Text = ""; }

                return false;
            }


        }

    }
}

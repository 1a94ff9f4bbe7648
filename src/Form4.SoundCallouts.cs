/*
 * Drives Form4's runway and taxiway voice callouts and loads taxiway geometry for them. Two info
 * buttons share one rich text box and one label, and each button's caption serves as its open or
 * closed state. Check boxes store string tokens in fields. bgwSound_DoWork plays WAV clips from
 * the sound folder one after another, choosing them from flags and names held in shared fields,
 * and clears those names at the end, so they must be set again before each run. bgwTaxi_DoWork
 * reads t5.csv in three passes for the rows that contain MainForm.icaoNearest, fills per-row
 * two-dimensional arrays, and then copies every point into 1-based flat arrays.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace NorlaNix

{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Toggles the debrief info view. The take-off button's caption is reset first, so when the
        /// take-off panel is open, one click here moves the shared box straight to the debrief
        /// text.
        /// </summary>
        private void btnDebrief_Click(object sender, EventArgs e)
        {
            btnTakeoffLanding.Text = "Info TakeOff and Landing";
            // The text is replaced on every click, including the click that closes the panel, so a
            // closed panel still holds the debrief text in the hidden box.
            rbInfoDebrief.Text = "\n\nRules for Flight Debrief:\n\nLIGHTS:" +
                                 "\n Beacon lights: ON before starting engines and pushback." +
                                 "\n Taxi & Navigation lights: ON before taxi or after pushback." +
                                 "\n Landing & Strobe lights: OFF during taxi." +
                                 "\n When entering runway: Landing & Strobe lights ON." +
                                 "\n Above 10,000 feet: Landing & Taxi lights OFF." +
                                 "\n At cruise below 10,000 ft: Landing Lights may be ON or OFF and turn ON when start descent." +
                                 "\n Turn Landing lights ON or OFF between 9,000 and 11,000 feet." +
                                 "\n After clearing runway: Strobe & Landing lights OFF, Taxi lights ON." +
                                 "\n\nFor other settings, check the Aircraft Profile in the Main Form Menu Bar -> Settings.";
            // The caption is compared exactly and doubles as the open or closed state, so any
            // change to this caption text must also be made in the else branch.
            if (btnDebrief.Text == "Info DeBrief")
            {
                btnDebrief.Text = "Close Info";
                rbInfoDebrief.Visible = true;
                // Both controls are resized each time the panel opens, so these sizes override
                // whatever the designer set.
                rbInfoDebrief.Size = new Size(450, 130);
                lblInfoDebrief.Visible = true;
                lblInfoDebrief.Size = new Size(427, 20);
                lblInfoDebrief.Text = "You will find the Flight Debrief in the PDF Flight Analysis Report.";
            }
            else
            {
                btnDebrief.Text = "Info DeBrief";
                rbInfoDebrief.Visible = false;
                lblInfoDebrief.Visible = false;
            }
        }
        /// <summary>
        /// Toggles the take-off and landing rules in the same shared box. Resetting the debrief
        /// caption first lets one click switch over from an open debrief panel.
        /// </summary>
        private void btnTakeoffLanding_Click(object sender, EventArgs e)
        {
            btnDebrief.Text = "Info DeBrief";
            // The three pe values are read and turned into text at click time, so a changed
            // aircraft profile shows the next time the panel opens. pe must have the indexes
            // [1,1], [2,1] and [2,9], or this line throws.
            rbInfoDebrief.Text = "\n\nTAKEOFF:" +
                                 "\nAfter aligning yourself on the runway set the thrust levers to idle. (For measure the TakeOf roll)" +
                                 "\nAnd then set the TakeOff Thrust, thrust must be greater than 25%" +
                                 "\nThe current preset centerline deviation limit is " + pe[1, 1] + " feet." +
                                 "\n\nLANDING:" +
                                 "\nAlways use ILS when possible." +
                                 "\nIf you have an MCDU, FMC or FMS set VOR1 to the ILS frequency." +
                                 "\nWhen ILS is not active, align with the runway" +
                                 "\nabove 1100 feet AGL runway." +
                                 "\nThe current preset centerline deviation limit is " + pe[2, 1] + " feet." +
                                 "\nAfter landing, reduce speed to the preset limit of " + pe[2, 9] + " knots. Centerline deviation measurements will then stop." +
                                 "\n\nPRESETS:\nYou can adjust the presets in: Settings -> Aircraft Profiles." +
                                 "\n\nTo Automatically Generate the Flight Report:\nSet Your Parking Brakes at the Gate or ShutDown all Engines and turn Beacon Lights Off." +
                                 "\nSee the Option in: Settings -> Options and Failures.";
            // The same caption-as-state test as the debrief button. The exact string must match
            // the caption set in the else branch.
            if (btnTakeoffLanding.Text == "Info TakeOff and Landing")
            {
                btnTakeoffLanding.Text = "Close Info";
                rbInfoDebrief.Visible = true;
                rbInfoDebrief.Size = new Size(450, 130);
                lblInfoDebrief.Visible = true;
                lblInfoDebrief.Size = new Size(427, 20);
                lblInfoDebrief.Text = "Rules for TakeOff and Landing.";
            }
            else
            {
                btnTakeoffLanding.Text = "Info TakeOff and Landing";
                rbInfoDebrief.Visible = false;
                lblInfoDebrief.Visible = false;
            }
        }
        private void rbInfoDebrief_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stores "raas" or an empty string in raaas, so other code can test the field instead of
        /// the control. Unchecking always gives "".
        /// </summary>
        private void cbRaas_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRaas.Checked)
                raaas = "raas";
            else
                raaas = "";
        }
        /// <summary>
        /// Stores "taxi" in taxi while checked and "" otherwise.
        /// </summary>
        private void cbTaxi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTaxi.Checked)
                taxi = "taxi";
            else
                taxi = "";
        }
        /// <summary>
        /// Stores "gate" in gateRaas while checked and "" otherwise.
        /// </summary>
        private void cbGate_CheckedChanged(object sender, EventArgs e)
        {
            if (cbGate.Checked)
                gateRaas = "gate";
            else
                gateRaas = "";
        }
        /// <summary>
        /// Stores "taxia" in taxiApp while checked and "" otherwise.
        /// </summary>
        private void cbTaxiApp_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTaxiApp.Checked)
                taxiApp = "taxia";
            else
                taxiApp = "";
        }
        /// <summary>
        /// Sets taxiApp exactly as cbTaxiApp_CheckedChanged does, so either handler gives the same
        /// field value.
        /// </summary>
        private void cbTaxiApp_CheckedChanged_1(object sender, EventArgs e)
        {
            if (cbTaxiApp.Checked)
                taxiApp = "taxia";
            else
                taxiApp = "";
        }
        /// <summary>
        /// Stops the timer on its first tick, so each Start yields a single tick after the
        /// interval.
        /// </summary>
        private void timerSound_Tick(object sender, EventArgs e)
        {
            timerSound.Stop();
        }
        /// <summary>
        /// Runs on a background worker and speaks phrases built from separate clips.
        /// SoundPlayer.PlaySync blocks this thread until a clip ends, which chains the words in
        /// order without overlap. Each clip sits in its own try with an empty catch, so a missing
        /// or unreadable WAV only drops that word.
        /// </summary>
        private void bgwSound_DoWork(object sender, DoWorkEventArgs e)
        {
            // This is a relative folder, so clip paths resolve against the process working
            // directory. SoundLocation is replaced before each play, so the constructor's location
            // is never played.
            String path = "sound//";
            SoundPlayer player = new SoundPlayer(path);
            // can_say starts true. Any distance or taxi-speed callout clears it, which holds back
            // the "on runway" callout and the taxiway callout for the rest of this run.
            bool can_say = true;
            // longlanding2 is not changed here, so the double clip repeats on each run while it is
            // true and Ground.Value is 0.
            if (longlanding2 && MainForm.Ground.Value == 0)
            {
                try
                {
                    player.SoundLocation = path + "longlanding.wav";
                    player.PlaySync();
                    player.SoundLocation = path + "longlanding.wav";
                    player.PlaySync();
                    sound = "";
                }
                catch
                { }
            }
            // apprRw is cleared before anything plays, so this phrase is spoken once each time
            // apprRw is set. rwAname must also be non-empty.
            if (apprRw && rwAname != "" && MainForm.Ground.Value == 0)
            {
                apprRw = false;
                try
                {
                    player.SoundLocation = path + "approaching.wav";
                    player.PlaySync();
                }
                catch
                { }
                // sound holds the clip path without its extension, and ".wav" is added when the
                // location is set.
                sound = path + "runway";
                try
                {
                    player.SoundLocation = sound + ".wav";
                    player.PlaySync();
                }
                catch
                { }
                // The runway designator is spoken from three fields, rw, rw2 and rwd, each naming
                // a clip file. The rw clip is skipped when rw is "0".
                sound = path + rw;
                if (rw != "0")
                {
                    try
                    {
                        player.SoundLocation = sound + ".wav";
                        player.PlaySync();
                    }
                    catch
                    { }
                }
                sound = path + rw2;
                try
                {
                    player.SoundLocation = sound + ".wav";
                    player.PlaySync();
                }
                catch
                { }
                sound = path + rwd;
                try
                {
                    player.SoundLocation = sound + ".wav";
                    player.PlaySync();
                }
                catch
                { }
                sound = "";
            }
            // When Ground.Value is 1, the distance from the aircraft position to endLat/endLon
            // drives the remaining-distance callouts.
            if (MainForm.Ground.Value == 1)
            {
                double dist = 0;
                // Distance's result is multiplied by 1852 below and compared with metre windows,
                // which treats it as nautical miles. For example, 0.27 × 1852 = 500.04, which
                // lands in the 450–550 window and plays "5", "100", "remaining".
                dist = Distance(MainForm.lattitudeAircraft.Value, MainForm.longitudeAircraft.Value, endLat, endLon);
                // Distance callouts need onRw equal to 1 and iasg above 35. Each window spans ±50
                // around its mark, and its raas flag latches so the mark is spoken only once until
                // that flag is cleared.
                if (onRw == 1 && MainForm.Ground.Value == 1 && iasg > 35)
                {
                    // The 200 window is a separate if, while the others form one else-if chain.
                    // The windows do not overlap, so at most one mark is spoken per run.
                    if (dist * 1852 < 300 && dist * 1852 > 200 && !raas200)
                    {
                        raas200 = true;
                        can_say = false;
                        try
                        {
                            player.SoundLocation = path + "2.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "100.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "remaining.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                    }
                    // Every mark from 1000 upward also requires departed. The 200 and 500 marks do
                    // not.
                    if (dist * 1852 < 550 && dist * 1852 > 450 && !raas500)
                    {
                        raas500 = true;
                        can_say = false;
                        try
                        {
                            player.SoundLocation = path + "5.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "100.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "remaining.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                    }
                    else if (dist * 1852 < 1050 && dist * 1852 > 950 && !raas1000 && departed)
                    {
                        raas1000 = true;
                        can_say = false;
                        try
                        {
                            player.SoundLocation = path + "1.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "1000.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "remaining.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                    }
                    else if (dist * 1852 < 1550 && dist * 1852 > 1450 && !raas1500 && departed)
                    {
                        // The 1500 mark is spoken as five clips: "1", "1000", "5", "100",
                        // "remaining".
                        raas1500 = true;
                        can_say = false;
                        try
                        {
                            player.SoundLocation = path + "1.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "1000.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "5.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "100.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "remaining.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                    }
                    else if (dist * 1852 < 2050 && dist * 1852 > 1950 && !raas2000 && departed)
                    {
                        // The 2000 mark is spoken as "2", "1000", "remaining", and the 2500 mark
                        // adds "5", "100" before "remaining".
                        raas2000 = true;
                        can_say = false;
                        try
                        {
                            player.SoundLocation = path + "2.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "1000.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "remaining.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                    }
                    else if (dist * 1852 < 2550 && dist * 1852 > 2450 && !raas2500 && departed)
                    {
                        raas2500 = true;
                        can_say = false;
                        try
                        {
                            player.SoundLocation = path + "2.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "1000.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "5.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "100.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "remaining.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                    }
                    sound = "";
                }
                // The too-fast, taxi-speed, on-runway and approaching-runway callouts run only
                // while raasLanded is false.
                if (!raasLanded)
                {
                    // && binds tighter than ||, so either pair qualifies, and both require rwname
                    // to be empty. In each pair, the underscored flag is the one this block
                    // clears, so the warning plays once each time that flag is set again.
                    if ((toofast && too_fast || toofast50 && too_fast50) && rwname == "")
                    {
                        if (too_fast)
                        {
                            too_fast = false;
                        }
                        if (too_fast50)
                        {
                            too_fast50 = false;
                        }
                        // The too-fast warning is played twice. It does not clear can_say.
                        try
                        {
                            player.SoundLocation = path + "toofast.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "taxiway.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "toofast.wav";
                            player.PlaySync();
                            player.SoundLocation = path + "taxiway.wav";
                            player.PlaySync();
                            sound = "";
                        }
                        catch
                        { }
                    }
                    // Suppressed while either toofast or toofast50 is true. speed_25 is cleared
                    // before playing, so a failed play is not retried on the next run.
                    if (speed25 && speed_25 && rwname == "" && !toofast && !toofast50)
                    {
                        try
                        {
                            speed_25 = false;
                            can_say = false;
                            player.SoundLocation = path + "speed25.wav";
                            player.PlaySync();
                            sound = "";
                        }
                        catch
                        { }
                    }
                    // Same rule as the 25 callout, using speed30 and speed_30.
                    if (speed30 && rwname == "" && speed_30 && !toofast && !toofast50)
                    {
                        try
                        {
                            speed_30 = false;
                            can_say = false;
                            player.SoundLocation = path + "speed30.wav";
                            player.PlaySync();
                            sound = "";
                        }
                        catch
                        { }
                    }
                    // Spoken only when no distance or speed callout has cleared can_say in this
                    // run. rwname names the runway being occupied.
                    if (rwname != "" && !raasLanded && can_say)
                    {
                        try
                        {
                            sound = path + "on";
                            player.SoundLocation = sound + ".wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                        sound = path + "runway";
                        try
                        {
                            player.SoundLocation = sound + ".wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                        sound = path + rw;
                        if (rw != "0")
                        {
                            try
                            {
                                player.SoundLocation = sound + ".wav";
                                player.PlaySync();
                            }
                            catch
                            { }
                        }
                        sound = path + rw2;
                        try
                        {
                            player.SoundLocation = sound + ".wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                        sound = path + rwd;
                        try
                        {
                            player.SoundLocation = sound + ".wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                        sound = "";
                    }
                    // raasApproach is not cleared here. This repeats on each run in which rwAname
                    // has been set again, since rwAname is emptied at the end of every run.
                    if (raasApproach && rwname == "" && rwAname != "")
                    {
                        try
                        {
                            player.SoundLocation = path + "approaching.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                        sound = path + "runway";
                        try
                        {
                            player.SoundLocation = sound + ".wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                        sound = path + rw;
                        if (rw != "0")
                        {
                            try
                            {
                                player.SoundLocation = sound + ".wav";
                                player.PlaySync();
                            }
                            catch
                            { }
                        }
                        sound = path + rw2;
                        try
                        {
                            player.SoundLocation = sound + ".wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                        sound = path + rwd;
                        try
                        {
                            player.SoundLocation = sound + ".wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                        sound = "";
                    }
                }
                // && binds tighter than ||, so raasLanded alone is enough to enter, even when a
                // runway name is set or can_say is false.
                if (rwname == "" && rwAname == "" && can_say || raasLanded)
                {
                    // approachTw adds an "approaching" prefix. Otherwise "on taxiway" is said only
                    // while raasLanded is false, so after landing only the taxiway name itself is
                    // spoken.
                    if (approachTw)
                    {
                        try
                        {
                            player.SoundLocation = path + "approaching.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                    }
                    else if (!raasLanded)
                    {
                        try
                        {
                            player.SoundLocation = path + "on.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                        try
                        {
                            player.SoundLocation = path + "taxiway.wav";
                            player.PlaySync();
                        }
                        catch
                        { }
                    }
                    // The name is spoken one character per clip, up to four characters, from
                    // twAname when approaching and from twname otherwise. Substring throws past
                    // the end and the catch skips that step, so "B2" plays B.wav and then 2.wav
                    // and stops. rw is reused to hold each character.
                    try
                    {
                        if (approachTw)
                        {
                            rw = twAname.Substring(0, 1);
                        }
                        else
                        {
                            rw = twname.Substring(0, 1);
                        }
                        sound = path + rw;
                        player.SoundLocation = sound + ".wav";
                        player.PlaySync();
                    }
                    catch
                    { }
                    try
                    {
                        if (approachTw)
                        {
                            rw = twAname.Substring(1, 1);
                        }
                        else
                        {
                            rw = twname.Substring(1, 1);
                        }
                        sound = path + rw;
                        player.SoundLocation = sound + ".wav";
                        player.PlaySync();
                    }
                    catch
                    { }
                    try
                    {
                        if (approachTw)
                        {
                            rw = twAname.Substring(2, 1);
                        }
                        else
                        {
                            rw = twname.Substring(2, 1);
                        }
                        sound = path + rw;
                        player.SoundLocation = sound + ".wav";
                        player.PlaySync();
                    }
                    catch
                    { }
                    try
                    {
                        if (approachTw)
                        {
                            rw = twAname.Substring(3, 1);
                        }
                        else
                        {
                            rw = twname.Substring(3, 1);
                        }
                        sound = path + rw;
                        player.SoundLocation = sound + ".wav";
                        player.PlaySync();
                    }
                    catch
                    { }
                    // Clears onTw and approachTw, so the next taxiway callout starts from fresh
                    // flags.
                    onTw = false;
                    sound = "";
                    approachTw = false;
                }
            }
            // All runway name fields are cleared at the end of every run, whichever branches ran.
            // The next run speaks only names set since then.
            rwAname = "";
            sound = "";
            rw = "";
            rw2 = "";
            rwd = "";
        }

        /// <summary>
        /// Loads taxiway points for the rows that contain MainForm.icaoNearest. Pass one counts the
        /// matching rows, pass two finds the widest named row, and pass three parses points,
        /// bearings and segment ends into row/column arrays. The filled cells are then counted and
        /// copied into 1-based flat arrays.
        /// </summary>
        private void bgwTaxi_DoWork(object sender, DoWorkEventArgs e)
        {
            // en-GB uses '.' as the decimal separator, so coordinates parse the same way whatever
            // the machine's regional settings are.
            CultureInfo ci = new CultureInfo("en-GB");
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            String twfilename = "";

            twfilename = "t5.csv";
            string filedata = "";
            int i = 0;
            int y = 0;
            int sizeofarray = 1;
            int zero = 0;
            bool checkBox1_CheckStateChanging = false;
            string th = MainForm.icaoNearest;
            // The file is looked for in MainForm.pathfsexe first, then in MainForm.Pathexe.Value.
            // A t5.csv in the working directory overrides both when it exists.
            twfilename = MainForm.pathfsexe + "\\t5.csv";
            if (!File.Exists(twfilename)) twfilename = MainForm.Pathexe.Value + "t5.csv";
            if (File.Exists("t5.csv")) twfilename = "t5.csv";
            try
            {
                if (File.Exists(twfilename))
                {
                    using (var sr = new StreamReader(twfilename))
                    {
                        // Counts the rows that contain th, skipping any that contain th followed
                        // by ",,". sizeofarray starts at 1, so three such rows give 4.
                        while (!sr.EndOfStream && !checkBox1_CheckStateChanging)
                        {
                            filedata = sr.ReadLine();
                            if (filedata.Contains(th))
                            {
                                if (!filedata.Contains(th + ",,")) sizeofarray++;
                            }
                        }
                        LogMessage(" " + th + " Contains: " + sizeofarray.ToString() + " Taxiways");
                    }
                    // filedata now holds the last line read. If it ends with a comma, every row is
                    // treated as having a trailing empty token, and zero drops that token from
                    // each split.
                    if (filedata.EndsWith(",")) zero = 1;
                    using (var sr = new StreamReader(twfilename))
                    {
                        while (!sr.EndOfStream && !checkBox1_CheckStateChanging)    //size of array
                        {
                            int count = 0;
                            filedata = sr.ReadLine();    //icao
                            // Contains matches th anywhere in the line, not only in the first
                            // field.
                            if (filedata.Contains(th))
                            {
                                string[] tokens = filedata.Split(',');
                                string[] token = new string[tokens.Length - zero];
                                count = 0;
                                for (i = 0; i < tokens.Length - zero; i++)
                                {
                                    token[i] = tokens[i];
                                    count++;
                                }
                                // Rows whose second token, the name, is empty do not count toward
                                // the widest row.
                                if (token[1] != "")
                                {
                                    if (count > maxI) maxI = count;
                                }
                            }
                        }
                    }
                    i = 1;
                    // Turns the widest token count into a number of point columns, since each
                    // point takes four tokens starting at index 3. Example: 23 tokens gives
                    // (27/4)+1 = 7 columns, enough for the five points at tokens 3, 7, 11, 15 and
                    // 19, which are stored in columns 1 to 5.
                    maxI = ((maxI + 4) / 4) + 1;
                    // Adds one more row; rows are filled from index 1, and row 0 and column 0 stay
                    // empty.
                    sizeofarray++;
                    TwName = new string[sizeofarray, maxI];
                    TwWidth = new double[sizeofarray];
                    TwLat = new double[sizeofarray, maxI];
                    TwLon = new double[sizeofarray, maxI];
                    TwLatEnd = new double[sizeofarray, maxI];
                    TwLonEnd = new double[sizeofarray, maxI];
                    TwBear = new double[sizeofarray, maxI];
                    i = 0;
                    y = 3;
                    // x is the row the next named taxiway goes into, starting at 1.
                    int x = 1;
                    using (var sr = new StreamReader(twfilename))
                    {
                        while (!sr.EndOfStream && !checkBox1_CheckStateChanging)
                        {
                            int num = 0;
                            filedata = sr.ReadLine();    //icao
                            if (filedata.Contains(th))
                            {
                                try
                                {

                                    string[] tokens = filedata.Split(',');
                                    string[] token = new string[tokens.Length - zero];
                                    num = 0;
                                    for (num = 0; num < tokens.Length - zero; num++)
                                    {
                                        token[num] = tokens[num];
                                    }
                                    if (token[1] != "")
                                    {
                                        // Reads the latitude at token y and the longitude at y+1
                                        // while y is at most num minus 4, stepping 4 tokens per
                                        // point. num is the token count after any trailing token
                                        // is dropped.
                                        while (!(y > num - 4))
                                        {
                                            i++;
                                            TwName[x, i] = token[1];
                                            TwLat[x, i] = Convert.ToDouble(token[y], CultureInfo.CreateSpecificCulture("en-GB"));
                                            TwLon[x, i] = Convert.ToDouble(token[y + 1], CultureInfo.CreateSpecificCulture("en-GB"));
                                            y += 4;
                                        }
                                        // y is reused as this row's point count, and i restarts at
                                        // 1 for the bearing loop.
                                        y = i;
                                        i = 1;
                                        while (!(i >= y))
                                        {
                                            // Point i gets the bearing from itself to point i+1,
                                            // and its end coordinates are point i+1, so each entry
                                            // describes one segment.
                                            TwBear[x, i] = DegreeBearing(TwLat[x, i], TwLon[x, i], TwLat[x, i + 1], TwLon[x, i + 1]);
                                            TwLatEnd[x, i] = TwLat[x, i + 1];
                                            TwLonEnd[x, i] = TwLon[x, i + 1];
                                            i++;
                                        }
                                        // The last point has no next point and keeps the bearing
                                        // of the segment that ends there.
                                        if (y > 1) TwBear[x, y] = TwBear[x, y - 1];
                                        // indextw follows the last filled row here and is
                                        // overwritten after the flattening count.
                                        indextw = x;
                                        x++;
                                    }
                                    // Resets the column and token positions for the next matching
                                    // row.
                                    i = 0;
                                    y = 3;
                                }
                                catch (Exception ee)
                                {
                                    // On a parse error, the indexes are logged and x moves on, so
                                    // the next taxiway gets a new row. Any points already written
                                    // to this row stay in the arrays.
                                    File.AppendAllText("temp\\Log.txt", "IIII " + num.ToString() + "  XXXX " + i.ToString() + "  YYYY " + y.ToString());
                                    i = 0;
                                    y = 3;
                                    x++;
                                    File.AppendAllText("temp\\Log.txt", "Taxiways: " + ee);
                                }
                            }
                        }
                    }
                    i = 0;
                    y = 0;
                    count = 0;
                    // Counts the non-zero latitude cells across the rows. A point whose latitude
                    // is exactly 0 is treated as empty and is not counted or copied.
                    while (!(i > x))
                    {
                        try
                        {
                            while (y < maxI)
                            {
                                if (TwLat[i, y] != 0) count++;
                                y++;
                            }
                            i++;
                            y = 0;
                        }
                        catch { }
                    }
                    // The flat arrays are sized one above the point count, and points are copied
                    // into them row by row in stored order from index 1. indextw is set to that size.
                    indextw = sizeofarray = count + 1;

                    twName = new string[sizeofarray];
                    twLat = new double[sizeofarray];
                    twLon = new double[sizeofarray];
                    twLatEnd = new double[sizeofarray];
                    twLonEnd = new double[sizeofarray];
                    twBear = new double[sizeofarray];
                    TwDistance = new double[sizeofarray];
                    i = 0;
                    y = 0;
                    count = 0;
                    // Walks the rows from 1 and copies non-zero cells in stored order into the
                    // flat arrays from index 1, until count reaches the total found above.
                    while (!(count >= sizeofarray - 1))
                    {
                        try
                        {
                            i++;
                            while (y < maxI)
                            {
                                // The count < sizeofarray check keeps each write within the flat
                                // arrays.
                                if (TwLat[i, y] != 0 && count < sizeofarray)
                                {
                                    count++;
                                    twName[count] = TwName[i, y];
                                    twLat[count] = TwLat[i, y];
                                    twLon[count] = TwLon[i, y];
                                    twLatEnd[count] = TwLatEnd[i, y];
                                    twLonEnd[count] = TwLonEnd[i, y];
                                    twBear[count] = TwBear[i, y];
                                }
                                y++;
                            }
                            y = 0;
                        }
                        catch { }
                    }
                    // count here equals the number of points copied into the flat arrays.
                    LogMessage(" " + "Taxiways contains total " + count.ToString() + " points");
                }
                else
                {
                    // With no file, no taxiway arrays are built, runWayWidth is set to 201 and rwW
                    // to "NA".
                    LogMessage(" " + "File: " + twfilename + " Not exist");
                    runWayWidth = 201;
                    rwW = "NA";
                }
            }
            catch (Exception eqq)
            {
                // Other read or parse failures are logged, not rethrown, so the worker still
                // completes.
                LogMessage(" " + "Finds Taxi Data " + eqq);
            }
            // TwUsed is recreated with ten empty slots at the end of every run, whether or not
            // loading succeeded.
            TwUsed = new string[10];
        }
        private void lblInfoDebrief_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Disposes the designer components container only on an explicit Dispose call, not during
        /// finalization, and always calls the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

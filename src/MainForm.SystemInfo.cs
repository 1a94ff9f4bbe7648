/*
 * Collects a machine and simulator report into temp\Log.txt and runs the form's start-up work.
 * MakeLog probes WMI, DNS, a performance counter and FSUIPC offsets, writing one labelled line per
 * fact. While doing so it sets fields other code reads, such as remote, ipFScom, fsuipc, totalMem
 * and gatheringinfo. TestConsoleForm_Load reads on/off flags from messagebox.ini and builds the
 * server base U. It must do that before Checkupdate and the update posts, which all form their
 * URLs from U. It then offers and downloads an update, creates the default aircraft profile if it
 * is missing, and starts timerLoad last.
 */
using FSUIPC;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Net;
using System.Text.RegularExpressions;
using System.IO;
using System.Globalization;
using NorlaNix;
using System.Xml.Serialization;
using System.Text;
using System.Net.Sockets;
using System.Net.Mail;
using System.Linq;
using System.Management;
using Microsoft.Win32;
using System.Data.SQLite;
using Microsoft.FlightSimulator.SimConnect;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Image = System.Drawing.Image;
using System.Speech.Synthesis;
using System.Data.SqlTypes;
using System.Xml.Schema;

namespace NorlaNix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Each fact is appended to temp\Log.txt, relative to the working directory, as a separate
        /// write. Most probes have their own try, so a failed one drops only its own line. Some
        /// calls sit outside any try and raise to the caller: the first host lookup, both FSUIPC
        /// Process calls, the local-branch IPv4 lookup and the version parse. gatheringinfo is set
        /// at the very end.
        /// </summary>
        public void MakeLog ()
        {
  

            LogMessage(" Gathering System info        ");
    
            string ComputerName = Dns.GetHostName();
            // Takes the first address the resolver lists for this host, of any family; this call
            // has no try around it, so a resolution failure ends MakeLog here.
            string IP = Dns.GetHostByName(ComputerName).AddressList[0].ToString();
            string displayName = "";
            string instanceGuid = "";
            string pathToSignedReportingExe = "";
            string productState = "";
            try
            {
                instanceGuid = "2";
                // Queries the Security Center WMI namespace for registered antivirus products.
                // When several are registered, each pass overwrites all four strings, so only the
                // last product enumerated reaches the log.
                var wmiData = new ManagementObjectSearcher("root\\SecurityCenter2", "SELECT * FROM AntiVirusProduct");
                var data = wmiData.Get();
                foreach (ManagementObject virusChecker in data)
                {
                    displayName = Convert.ToString(virusChecker["displayName"]);
                    instanceGuid = Convert.ToString(virusChecker["instanceGuid"]);
                    pathToSignedReportingExe = Convert.ToString(virusChecker["pathToSignedReportingExe"]);
                    productState = Convert.ToString(virusChecker["productState"]);
                }
            }
            catch
            {
                // A failed query puts the literal "checked" into displayName, which also keeps the
                // second query below from running, because that one runs only while displayName is
                // empty.
                displayName = "checked";
            }

            try
            {
                string instanceIdentifier = "";
                string computerName = Environment.MachineName;
                // Builds a machine-qualified scope to the same namespace, for example
                // \\PC1\root\SecurityCenter2 when the machine name is PC1.
                string scopePath = "\\\\" + Environment.MachineName + "\\root\\SecurityCenter2";
                pathToSignedReportingExe = "3";
                if (displayName == "")
                {
                    try
                    {
                        var managementObjectSearcher = new ManagementObjectSearcher(scopePath, "SELECT * FROM AntivirusProduct");
                        var managementObjectCollection = managementObjectSearcher.Get();
                        // Iterate thru. the management object
                        foreach (ManagementObject retObj in managementObjectCollection)
                        {
                            productState = retObj[instanceIdentifier].ToString();
                        }
                    }
                    catch (Exception e)
                    {
                        // Failures of this second query go to the user in a message box, not to
                        // the log.
                        MessageBox.Show(e.Message);
                    }
                }
            }
            catch
            {
                productState = "4";
            }
                SelectQuery selectQuery = new SelectQuery("Win32_Processor");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(selectQuery);
                ManagementObjectCollection collection = searcher.Get();
                // Switches the current thread's culture and UI culture to the one built from
                // GetUserDefaultLCID(). Every number formatted later on this thread, including the
                // N3 sample logged further down, then uses that locale's separators.
                CultureInfo myCIintl = CultureInfo.GetCultureInfo(GetUserDefaultLCID());
                System.Threading.Thread.CurrentThread.CurrentCulture = myCIintl;
                System.Threading.Thread.CurrentThread.CurrentUICulture = myCIintl;
                CultureInfo installCulture;
                // InstalledUICulture is the language the OS was installed in; it is kept apart
                // from the current UI culture so both can be logged.
                installCulture = CultureInfo.InstalledUICulture;
                CultureInfo currentUICulture = CultureInfo.CurrentUICulture;


            
                // datelog becomes Form8.date plus ".txt", and date takes the current time to the
                // millisecond.
                datelog = Form8.date + ".txt";
                date = DateTime.Now.ToString("HH:mm:ss.fff");

            
                // For every version except FS9, pathfsfl is Pathfs.Value with its last character
                // cut. If the value is empty, Remove(-1) throws and the empty catch keeps the
                // uncut value. Under FS9 pathfsfl is not touched here.
                if (simversion != "FS9")
                {

                    pathfsfl = Pathfs.Value;

                try
                {
                    pathfsfl = Pathfs.Value.Remove(Pathfs.Value.Length - 1);
                }
                catch { }
                }

                   
                // A blank separator line is appended only when bgwstarted is false.
                if (bgwstarted)
                {
                }

                else
                {
                    System.IO.File.AppendAllText("temp\\Log.txt", " " + Environment.NewLine);
                }

                norlanixOnTime = true;

                System.IO.File.AppendAllText("temp\\Log.txt", "Version OS           : " + OSversion + Environment.NewLine);
                var sb = new System.Text.StringBuilder();

                try
                {
                    // Each WMI processor instance gets its own line. If reading a name throws, an
                    // NA line is written after any lines already written.
                    foreach (var o in collection)
                    {
                        System.IO.File.AppendAllText("temp\\Log.txt", "Processor            : " + (string)o["Name"] + Environment.NewLine);
                    }
                }
                catch
                {
                    System.IO.File.AppendAllText("temp\\Log.txt", "Processor            : NA " + Environment.NewLine);
                }

                try
                {
                    int i = 0;
               
                    using (var searcher1 = new ManagementObjectSearcher("select * from Win32_VideoController"))
                    {
                        // Video controllers are numbered from 1 in WMI order; any exception simply
                        // ends the list.
                        foreach (ManagementObject obj in searcher1.Get())
                        {
                            i++;
                            
                            System.IO.File.AppendAllText("temp\\Log.txt", "GPU " + i.ToString() + "                : " + obj["Name"] + Environment.NewLine);
                        }
                    }
                }
                catch
                { }

                string Ncomp = "NA";
                string Ppath = "NA";
                string Pcomp = "NA";
                int Pcount = 0;

                try
                {
                    Ncomp = System.Environment.MachineName;
                    Pcount = Ncomp.Length;
                    Ppath = Pathexe.Value;
                    cl = Pathexe.Value.Length;
                    // Takes as many characters as the machine name has, starting after the first
                    // two, so a UNC path to this machine matches. For example, Ncomp "PC1" and
                    // Ppath "\\PC1\Sim\sim.exe" give Pcomp "PC1". A path too short for that makes
                    // Substring throw, and Pcomp stays "NA".
                    Pcomp = Ppath.Substring(2, Pcount);
                }
                catch { }

                try
                {
                    // remote is true only when those characters differ from this machine's name
                    // and the path contains a double backslash. A drive path such as
                    // C:\Sim\sim.exe yields false.
                    if (Ncomp == Pcomp)
                    {
                        remote = false;
                    }
                    else
                    {
                        if (Ppath.Contains("\\\\"))
                        {
                            remote = true;
                        }
                        else
                        {
                            remote = false;
                        }
                    }


                }
                catch (Exception ex)
                {
                    System.IO.File.AppendAllText("temp\\Log.txt", "Error: couldn't find running NorlaNix computer --- " + ex.ToString() + Environment.NewLine);
                }

              

                double totalMemory = 0, avail = 0;

                UInt32 allocatedBaseSize32 = 0;
               
                double memoryInUse = 0;
                try
                {
                    // RawValue of Memory\Committed Bytes is a byte count; if the counter cannot be
                    // opened, memoryInUse stays 0 and the free figures below ignore it.
                    PerformanceCounter ramCounter = new PerformanceCounter("Memory", "Committed Bytes");
                    memoryInUse = Convert.ToDouble(ramCounter.RawValue);

                }
                catch
                { }

                try
                {
                   
                    ManagementClass managedClass = new ManagementClass("Win32_ComputerSystem");
                    ManagementObjectCollection managedCollection = managedClass.GetInstances();
                    foreach (ManagementObject mo in managedCollection)
                        totalMemory = (Math.Round(Convert.ToDouble(mo.Properties["TotalPhysicalMemory"].Value) / 1024 / 1024 / 1024));

                    ObjectQuery wmiQuery = new ObjectQuery("SELECT * FROM CIM_OperatingSystem");
                    ManagementObjectSearcher searcher23 = new ManagementObjectSearcher(wmiQuery);
                    foreach (ManagementObject item in searcher23.Get())
                    {
                        // FreePhysicalMemory is in kilobytes, so two divisions give GB to one
                        // decimal: 6,815,744 KB gives 6.5.
                        avail = Math.Round(Convert.ToDouble(item.Properties["FreePhysicalMemory"].Value) / 1024 / 1024, 1);
                    }

                    System.IO.File.AppendAllText("temp\\Log.txt", "Installed Memory     : " + totalMemory.ToString() + " GB - Free: " + avail.ToString() + " GB" + Environment.NewLine);
                }
                catch
                { }



                int i1 = 0;

                try
                {
                    using (var searcher2 = new ManagementObjectSearcher("SELECT AllocatedBaseSize FROM Win32_PageFileUsage"))
                    {
                        foreach (var ProcObj in searcher2.Get())
                        {
                        
                            // if the client 2020 and local, we add up sim memory use
                            if (simversion == "FS2020" & !remote)
                            {
                              
                                allocatedBaseSize32 = (UInt32)ProcObj.GetPropertyValue("AllocatedBaseSize");
                                // For FS2020 on this machine, free is page-file GB minus committed
                                // GB plus RAM in use. With 4096 MB of page file (4.1), 12 GB
                                // committed, 16 installed and 6.5 free, that is 4.1 - 12.0 + 9.5 =
                                // 1.6. Other setups log only the size.
                                System.IO.File.AppendAllText("temp\\Log.txt", "Page File Size       : " + (Math.Round(Convert.ToDouble(allocatedBaseSize32) / 1000, 1)).ToString() + " GB - Free: " + (Math.Round(Convert.ToDouble(allocatedBaseSize32) / 1000, 1) - Math.Round(memoryInUse / 1024 / 1024 / 1024, 1) + (totalMemory - avail)).ToString() + " GB" + Environment.NewLine);
                            }
                            else
                            {
                                allocatedBaseSize32 = (UInt32)ProcObj.GetPropertyValue("AllocatedBaseSize");
                                System.IO.File.AppendAllText("temp\\Log.txt", "Page File Size       : " + (Math.Round(Convert.ToDouble(allocatedBaseSize32) / 1000, 1)).ToString() + " GB " + Environment.NewLine);
                            }
                        }



                    }
                    // AllocatedBaseSize is in megabytes, and the UInt32 is divided by the integer
                    // 1000 before conversion, so the fraction is dropped. For example, 4096 MB
                    // adds 4 to 16 GB of RAM, giving a totalMem of 20. With several page files,
                    // only the last one enumerated counts.
                    totalMem = Math.Round(Convert.ToDouble(allocatedBaseSize32 / 1000) + totalMemory, 1);


                    if (simversion == "FS2020" & !remote)
                    {
                        // The free total takes committed memory off page file plus RAM, using the
                        // same truncated page-file figure: 4 + 16 - 12.0 gives 8.
                        System.IO.File.AppendAllText("temp\\Log.txt", "Total Memory         : " + (totalMem).ToString() + " GB - Free: " + Math.Round(Convert.ToDouble(allocatedBaseSize32 / 1000) + totalMemory - memoryInUse / 1024 / 1024 / 1024, 1).ToString() + " GB " + Environment.NewLine);
                        System.IO.File.AppendAllText("temp\\Log.txt", "Memory in Use        : " + (Math.Round(memoryInUse / 1024 / 1024 / 1024, 1)) + " GB " + Environment.NewLine);
                    }
                    else
                    {
                        System.IO.File.AppendAllText("temp\\Log.txt", "Total Memory         : " + totalMem.ToString() + " GB " + Environment.NewLine);
                    }

                  
                }
                catch
                { }


                try
                {
                // Each Screen is logged through its ToString, numbered from 1; i1 is reset
                // afterwards.
                foreach (var screen in Screen.AllScreens)
                {
                    i1++;
                    System.IO.File.AppendAllText("temp\\Log.txt", "Screen " + i1.ToString() + "             : " + screen + Environment.NewLine);
                }
                }
                catch { }
                i1 = 0;

                // Writes the four antivirus strings on one line, space-separated, as the two query
                // blocks above left them.
                System.IO.File.AppendAllText("temp\\Log.txt", "Antivirus            : " + displayName + " " + instanceGuid + " " + pathToSignedReportingExe + " " + productState + " " + Environment.NewLine);
            try
            {

                // Process refreshes the FSUIPC offsets; if it throws, the exception goes through
                // LogMessage and neither culture line is written.
                FSUIPCConnection.Process();
                double d = 123450.12;
                // N3 shows the thread locale's group and decimal separators: 123450.12 is written
                // as 123,450.120 under en-US and as 123.450,120 under de-DE.
                System.IO.File.AppendAllText("temp\\Log.txt", "Region Country       : " + currentUICulture.EnglishName + "  Number notation: " + String.Format("{0:N3}", d) + Environment.NewLine);
                System.IO.File.AppendAllText("temp\\Log.txt", "Language installed OS: " + installCulture.EnglishName + Environment.NewLine);
            }

            catch ( Exception exx)
            {
                LogMessage(" Error : " + exx);
            }

            try
            {
                string[] drives = Directory.GetLogicalDrives();
                int i2 = 0;

                // Each drive has its own try, so a drive that cannot report sizes, such as an
                // empty optical drive, is skipped without incrementing i2. The numbering therefore
                // stays consecutive across the drives that are logged.
                foreach (DriveInfo d in DriveInfo.GetDrives())
                {
                    try
                    {
                        double d77, dTotalSize = 0;
                        // The divisions run on long values before the assignment to double, so
                        // sizes are whole GiB rounded down: 53,687,091,200 bytes free gives 50.
                        d77 = (d.TotalFreeSpace / 1024 / 1024 / 1024);
                        dTotalSize = (d.TotalSize / 1024 / 1024 / 1024);
                        string rootDirectory = d.Name;
                        string driveName = d.VolumeLabel;
                        driveName = "";

                        Int64 foutFreeS = Convert.ToInt64(d77);
                        Int64 foutTotalS = Convert.ToInt64(dTotalSize);

                        string foutdrive = drives[i2];
                        i2++;

                        System.IO.File.AppendAllText("temp\\Log.txt", "Drive" + i2.ToString() + " " + rootDirectory + "           : TotalSize: " + dTotalSize.ToString() + " GB  FreeSpace: " + d77.ToString() + " GB" + Environment.NewLine);

                    }
                    catch
                    { }

                }
            }
            catch
            { }

            try
            {
                // Repeats the local/remote decision made earlier, this time writing which branch
                // applied; the (1) and (2) tags tell the two local cases apart.
                if (Ncomp == Pcomp)
                {
                    System.IO.File.AppendAllText("temp\\Log.txt", "NorlaNix running local   : " + Ncomp + " (1)  " + Application.StartupPath + Environment.NewLine);
                    remote = false;
                }
                else
                {
                    if (Ppath.Contains("\\\\"))
                    {
                        System.IO.File.AppendAllText("temp\\Log.txt", "NorlaNix running remote  : " + Ncomp + "  " + Application.StartupPath + Environment.NewLine);
                        remote = true;
                    }
                    else
                    {
                        System.IO.File.AppendAllText("temp\\Log.txt", "NorlaNix running local   : " + Ncomp + " (2)  " + Application.StartupPath + Environment.NewLine);
                        remote = false;
                    }
                }


                // NorlaNixPath is the folder holding the running executable.
                NorlaNixPath = Application.StartupPath;
                }
                catch(Exception ex)
                {
                    System.IO.File.AppendAllText("temp\\Log.txt", "Error: couldn't find running NorlaNix computer --- " + ex.ToString() + Environment.NewLine);
                }


                if (remote)
                {

                    try
                    {
                        // Drops the first two characters, then copies characters up to the first
                        // backslash to get the host name: "\\FSPC\Games\sim.exe" yields "FSPC".
                        // The loop bound cl is the full path length measured earlier.
                        Ppath = Ppath.Substring(2, cl - 2);
                        int cl1 = 0;
                        string comp1 = "";
                        string comp12 = "";
                        while (cl1 < cl)
                        {
                            comp12 = Ppath.Substring(cl1, 1);
                            cl1++;

                            if (comp12 != "\\")
                            {
                                comp1 = comp1 + comp12;

                            }
                            else
                            {

                                break;

                            }
                        }
                        System.IO.File.AppendAllText("temp\\Log.txt", "Computer Name (FS)   : " + comp1 + Environment.NewLine);
                        // Keeps the first IPv4 address of that host. An unknown host, or one
                        // without IPv4, throws into the empty catch, and then neither this line
                        // nor the IP line is written.
                        ipFScom = Dns.GetHostEntry(comp1).AddressList.First(addr => addr.AddressFamily == AddressFamily.InterNetwork).ToString();


                    System.IO.File.AppendAllText("temp\\Log.txt", "Computer FS ip       : " + ipFScom + Environment.NewLine);

               

                    }
                    catch
                    { }

                }
                else
                {
                    // On the local branch this machine's first IPv4 address is used. This lookup
                    // has no try around it, so a host without IPv4 makes First throw out of
                    // MakeLog.
                    ipFScom = Dns.GetHostEntry(Dns.GetHostName())
                            .AddressList
                            .Where(ip => ip.AddressFamily == AddressFamily.InterNetwork)
                            .First().ToString();
                    System.IO.File.AppendAllText("temp\\Log.txt", "Computer FS ip       : " + ipFScom + Environment.NewLine);
                 
                }

              
               
                   string pathgame = Pathexe.Value;

                // When FSUIPC reports no executable path under FS2020, the install path is looked
                // up locally instead; other versions log whatever Pathexe held.
                if(string.IsNullOrWhiteSpace(pathgame) & simversion == "FS2020")
                {

                    LogMessage(" Fallback to local system check when FSUIPC returns nothing");

                    pathgame = GetMSFSInstallationPath();
                
                }


                System.IO.File.AppendAllText("temp\\Log.txt", "FS installed in      : " + pathgame + Environment.NewLine);
               
                    System.IO.File.AppendAllText("temp\\Log.txt", "Flight Files in      : " + pathfsfl + Environment.NewLine);
                

                if (simversion == "FS2020")
                {
                    // Only version number 122 overrides simversionfull; any other number is logged
                    // in brackets after the value simversionfull already holds.
                    if (FSversionNumber.Value == 122)
                    {
                        simversionfull = "MSFS2024";
                        System.IO.File.AppendAllText("temp\\Log.txt", "Version Simulator    : " + simversionfull + " (" + FSversionNumber.Value + ")" + Environment.NewLine);

                    }
                    else
                        System.IO.File.AppendAllText("temp\\Log.txt", "Version Simulator    : " + simversionfull + " (" + FSversionNumber.Value + ")" + Environment.NewLine);
                }
                else
                {
                    System.IO.File.AppendAllText("temp\\Log.txt", "Version Simulator    : " + simversionfull + Environment.NewLine);
                }
              
            
              

                string unit = "U.S. System";

                // Refreshes the offsets again before UnitMtrOrFt is read; this call has no try
                // around it.
                FSUIPCConnection.Process();

                // 2 maps to Metric, 1 to Hybrid, and any other value keeps the U.S. System
                // default.
                if (UnitMtrOrFt.Value == 2)
                {
                    unit = "Metric System";
                }
                else if (UnitMtrOrFt.Value == 1)
                {
                    unit = "Hybrid";
                }




                // The version is decoded only while fsuipc is empty, so a value already stored
                // there is logged unchanged.
                if (fsuipc == "")
                {




                    fsuipc = Convert.ToString(Fsuipcversion.Value);

           
                    // The integer's hexadecimal digits are read back as a decimal number and
                    // divided by 1000. For example, 28693 is 7015 in hex, which gives 7.015.
                    string fsuipcversion = int.Parse(fsuipc).ToString("X");
                
                    double fsuipcversion1 = Convert.ToDouble(fsuipcversion);

                    fsuipcversion1 = Math.Round(fsuipcversion1 / 1000, 3);
                    // Up to two multiplications by 10 lift small results, so 1281 (hex 501)
                    // becomes 0.501 and then 5.01. A value that is still 0 after both is reported
                    // as an FSUIPC error.
                    if (fsuipcversion1 < 1)
                    {
                        fsuipcversion1 = fsuipcversion1 * 10;
                    }
                    if (fsuipcversion1 < 1)
                    {
                        fsuipcversion1 = fsuipcversion1 * 10;
                    }
                    if (fsuipcversion1 == 0)
                    {
                        fsuipc = "FSUIPC Error";
                    }
                    else
                    {
                        // The en-GB culture gives a period as the decimal separator whatever
                        // thread culture was set above.
                        fsuipc = (fsuipcversion1).ToString(CultureInfo.CreateSpecificCulture("en-GB"));

                        string letter = "";
                        if (FsuipcversionLetter.Value > 0)
                        {
                            // Letter values count from 1 for a: 1 gives 'a' (code 97) and 2 gives
                            // 'b', while 0 appends nothing.
                            letter = ((char)(FsuipcversionLetter.Value + 96)).ToString();
                        }

                        fsuipc = fsuipc + letter;

                     
                    }
                }

                // These four lines run after the version block, so they show the decoded fsuipc
                // together with the current unit, version and widefs fields.
                System.IO.File.AppendAllText("temp\\Log.txt", "Units FS             : " + unit + Environment.NewLine);
                System.IO.File.AppendAllText("temp\\Log.txt", "Version NorlaNix         : " + FsQCversion + Environment.NewLine);
                System.IO.File.AppendAllText("temp\\Log.txt", "Version FSUIPC       : " + fsuipc + Environment.NewLine);
                System.IO.File.AppendAllText("temp\\Log.txt", "Wide FS              : " + widefs + Environment.NewLine);
                gatheringinfo = true;
           

          



        }

        /// <summary>
        /// Returns true when a read stream to the update page under U can be opened, and false on
        /// any exception. The stream is disposed at once, as only reachability is tested. U must
        /// already be built, which TestConsoleForm_Load does before calling this.
        /// </summary>
        public static bool Checkupdate()
        {
            try
            {

                using (var client = new WebClient())
                {

                    using (client.OpenRead(U + "/fsxupdate" + php))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }

        }


        private void TestConsoleForm_Load(object sender, EventArgs e)
        {

            toolTip1.SetToolTip(this.label61, "You can modify the profile in: Menu Bar -> Settings -> Aircraft Profile");
            toolTip1.SetToolTip(this.lblProfile, "You can modify the profile in: Menu Bar -> Settings -> Aircraft Profile");

            var fileName = "messagebox.ini";
            var test = "";

            // Each flag is only ever switched on: a line containing pdf=yes, pic=yes, log=yes or
            // sim=yes sets the matching field. Nothing here clears them, so a missing file leaves
            // all four at their prior values.
            if (File.Exists(fileName))
            {

                using (StreamReader sr = new StreamReader(fileName))
                {
                    while (!sr.EndOfStream)
                    {
                        test = sr.ReadLine();

                        if (test.Contains("pdf=yes"))
                        {
                            pdf = "pdf=yes";

                        }

                        if (test.Contains("pic=yes"))
                        {
                            pic = "pic=yes";
                        }
                        if (test.Contains("log=yes"))
                        {
                            log = "log=yes";
                        }

                        if (test.Contains("sim=yes"))
                        {
                            sim = "sim=yes";
                        }

                    }
                }
            }

       

                // U must be set here, before Checkupdate and the GetPost and DownloadFile calls,
                // which all build URLs from it.
                U = u1 + u2 + u3 + u4 + u5;

                NorlaNixPath = Application.StartupPath;
                Directory.CreateDirectory("GE");
           

          
                lblProgres.ForeColor = Color.Blue;
                lblProgres.Text = "Checking for update";
                button19.Visible = false;

                // Captures the images currently shown by pbOff and pbSimC into greenOff and
                // greenOn.
                greenOff = pbOff.Image;
                greenOn = pbSimC.Image;

                try
                {
                    System.IO.File.Delete("temp\\airport.xml");
                }
                catch { }



                // The FSUIPC version probe runs only when the server answered. A failure in it is
                // ignored, and the post then carries whatever the version fields already hold.
                if (Checkupdate())
                {
                    try
                    {
                        FSUIPCConnection.Open();
                        getVersions();
                        FSUIPCConnection.Close();
                    }
                    catch
                    { }
                    string result = "";
                    string result12 = "";
                    string normalOrBet1 = "true";

                    // Posts name/value pairs through Web.GetPost; Version and Fsqcversion both
                    // carry version, and the Norlanix pair is always the string "true".
                    result = Web.GetPost(U + "/fsxupdate" + php, new[] { "Version", version, "OsName", OSversion, "Norlanix", normalOrBet1, "Fsqcversion", version, "SimVersion", simversionfull, "FsuipcVersion", fsuipc });
                    Console.WriteLine(result);

                    // An update reply must start with " updateTrue", eleven characters including
                    // the leading space. After that come five characters of version, the release
                    // notes, and the file name as the last 18 characters. For "
                    // updateTrue2.3.4Fixes.NorlaNix_2.3.4.zip", ver is "2.3.4", the notes are
                    // "Fixes." and the file is "NorlaNix_2.3.4.zip".
                    result12 = result.Length >= 11 ? result.Substring(0, 11) : result;

                    if (result12 == " updateTrue")
                    {
                        date = DateTime.Now.ToString("HH:mm:ss.fff");
                        updateMessage = "Checking for update  : update is available and user has ";
                        string ver = "";
                        string releaseNotes = "";

                        ver = result.Substring(11, 5);
                        releaseNotes = result.Remove(0, 16);
                        releaseNotes = releaseNotes.Remove(releaseNotes.Length - 18);

                        // A new TopMost form is passed as owner so the box opens above other
                        // windows.
                        DialogResult dialogresult = MessageBox.Show(new Form() { TopMost = true }, "Update available.\nDo you want to download:\n\nversion " + ver + " ?\n\n" + releaseNotes
                        , "NorlaNix Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (dialogresult == DialogResult.Yes)
                        {

                            WebClient http = new WebClient();

                            string substr = result.Substring((result.Length) - 18);


                            try
                            {
                                date = DateTime.Now.ToString("HH:mm:ss.fff");
                                updateMessage = updateMessage + "downloaded ";
                                string updatesDir = Path.GetFullPath("updates");
                                // The file name from the reply is joined to the full path of
                                // updates. The download goes ahead only if the joined path's
                                // folder is exactly that directory, compared case-insensitively. A
                                // name carrying separators or .. fails the check, and the throw
                                // lands in the catch below.
                                string updateTarget = Path.GetFullPath(Path.Combine(updatesDir, substr));
                                if (!string.Equals(Path.GetDirectoryName(updateTarget), updatesDir, StringComparison.OrdinalIgnoreCase))
                                {
                                    throw new InvalidOperationException("Update file name is not valid: " + substr);
                                }
                                http.DownloadFile(U + "/" + substr, updateTarget);




                                // A second post reports the finished download; its reply is only
                                // written to the console.
                                result = Web.GetPost(U + "/downloadupdate" + php, new[] { "OsName", OSversion, "Norlanix", normalOrBet1, "Fsqcversion", version, "SimVersion", simversionfull, "FsuipcVersion", fsuipc });
                                Console.WriteLine(result);
                                DialogResult dialogresult1 = MessageBox.Show(new Form() { TopMost = true }, "The file is downloaded to your update\nfolder where NorlaNix is located.\n\nName of the file is: " + substr + "\n\nReplace the necessary file(s).\nDo you want to Close NorlaNix"
                            , "NorlaNix update", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                if (dialogresult1 == DialogResult.Yes)
                                {

                                    // Choosing Yes ends the whole process immediately with exit
                                    // code 0.
                                    Environment.Exit(0);
                                }
                            }
                            catch
                            {
                                // Any failure in the path check, download or report appends this
                                // text to updateMessage and shows one general message box.
                                updateMessage = updateMessage + "and the update was not successful ";
                                MessageBox.Show(new Form() { TopMost = true }, "There is something wrong.\nServer down or\nfolder 'updates' not exist or\nno permission to write."
                            , "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }

                        }
                        else if (dialogresult == DialogResult.No)
                        {
                            updateMessage = updateMessage + "NOT downloaded ";
                        }
                    }
                    else
                    {
                        // updateMessage ends up holding one of three outcomes: update offered
                        // (with the user's choice appended), no update, or server not reachable.
                        updateMessage = "Checking for update  : no update available ";

                    }

                }
                else
                {
                    updateMessage = "Checking for update  : could not check for update! ";


                }




                if (!Directory.Exists("AircraftProfile"))
                {
                    Directory.CreateDirectory("AircraftProfile");
                }

               

                if (Directory.Exists("AircraftProfile"))
                {
                    // The default profile is written only when general.csv is missing, so an
                    // existing file is left as it is. Row 00 numbers nine value columns, and rows
                    // 01 to 39 each hold a padded key followed by nine comma-separated values.
                    string profilename = "AircraftProfile\\general.csv";

                    if (!File.Exists(profilename))
                    {
                        File.WriteAllText(profilename, "00-profile-----,1,2,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "01-devtakeoff--,15,1,25,2,35,3,45,4,25" + Environment.NewLine);
                        File.AppendAllText(profilename, "02-devlanding--,20,1,30,2,40,3,50,4,25" + Environment.NewLine);
                        File.AppendAllText(profilename, "03-gforcehig---,1.30,1,1.40,2,1.50,3,1.60,4,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "04-gforcelow---,0.70,1,0.60,2,0.50,3,0.40,4,4" + Environment.NewLine);
                        File.AppendAllText(profilename, "05-verical-spH-,7000,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "06-verical-spL-,7000,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "07-stalling----,1,3,5,5,2,3,4,5,6" + Environment.NewLine);
                        File.AppendAllText(profilename, "08-flapstake---,0,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "09-flapsland---,10,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "10-touchdow-vs-,300,1,400,2,450,1,500,2,600" + Environment.NewLine);
                        File.AppendAllText(profilename, "11-touchd-soft-,100,2,150,4,200,6,300,3,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "12-overspeed---,1,5,5,2,3,4,5,6,7" + Environment.NewLine);
                        File.AppendAllText(profilename, "13-restriction-,270,1,280,2,290,3,300,4,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "14-taxispeed---,35,1,40,2,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "15-callouts----,35,11,40,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "16-banking-----,45,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "17-gearup-late-,1000,1,1500,2,2000,3,2500,4,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "18-geardo-late-,1500,1,1200,2,900,3,700,4,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "19-gearsp-exce-,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "20-flapsp-exce-,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "21-lights------,1,1,1,1,1,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "22-lightcheck--,1,1,1,1,1,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "23-qnh-takeoff-,2,1,3,2,4,3,5,4,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "24-qnh-landing-,2,1,3,2,4,3,5,4,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "25-sinkrate----,300,1,400,2,500,3,1000,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "26-spoiler-not-,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "27-flap-not----,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "28-bounce------,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "29-below-gs----,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "30-above-gs----,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "31-intercep-gs-,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "32-unstable-la-,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "33-not-cruise--,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "34-not-shedule-,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "35-not-landzone,1,1,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "36-remain-rever,30,1,15,2,50,1,30,2,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "37-reserved----,1,2,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "38-reserved----,1,2,3,4,5,6,7,8,9" + Environment.NewLine);
                        File.AppendAllText(profilename, "39-reserved----,1,2,3,4,5,6,7,8,9" + Environment.NewLine);



                        DialogResult dialogresult12 = MessageBox.Show(new Form() { TopMost = true }, "A new feature has been added: Aircraft Profile.\n\nA default profile has been created for Flight Debrief.\n\nYou can modify it anytime: Menu Bar -> Settings -> Aircraft Profile\n\nDo you want to create a profile now?"
                            , "NorlaNix", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (dialogresult12 == DialogResult.Yes)
                        {
                            // Yes only sets openpenalty; nothing here opens a profile window.
                            openpenalty = true;


                        }

                    }


                }

                // timerLoad starts only after every dialog above has been dismissed, since each
                // MessageBox.Show blocks until then.
                timerLoad.Start();
        
        }

        /// <summary>
        /// Closing this form ends the whole process with exit code 0, not just the form;
        /// form8_FormClosed below does the same.
        /// </summary>
        private void form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        private void form8_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Checks the three traffic boxes in a fixed order and shows only the first problem found.
        /// Any empty box gives foutNothing. Any character outside 0-9 gives foutNumbers, so "-5"
        /// and "7.5" stop there. Otherwise a value above 100 gives foutHighLow, for example "150".
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
           
            LogMessage(" Set Traffic ");
            Buttonlog("settraffic");
            byte air = 0;
            byte gen = 0;
            byte ship = 0;
            double air1 = 0;
            double gen1 = 0;
            double ship1 = 0;
            string fout = "";

            if (txtAirline.Text == "" || txtGeneral.Text == "" || txtShip.Text == "")
            {
                fout = foutNothing;
            }
            else if ((System.Text.RegularExpressions.Regex.IsMatch(txtAirline.Text, "[^0-9]")) || (System.Text.RegularExpressions.Regex.IsMatch(txtGeneral.Text, "[^0-9]")) || (System.Text.RegularExpressions.Regex.IsMatch(txtShip.Text, "[^0-9]")))
            {

                fout = foutNumbers;

            }
            else
            {

                air1 = Convert.ToDouble(txtAirline.Text);
                gen1 = Convert.ToDouble(txtGeneral.Text);
                ship1 = Convert.ToDouble(txtShip.Text);


                if (air1 < 0 || air1 > 100 || gen1 < 0 || gen1 > 100 || ship1 < 0 || ship1 > 100)
                {
                    fout = foutHighLow;

                }

            }

            if (fout != "")
            {
                MessageBox.Show("Traffic: \n\n" + fout, "NorlaNix", MessageBoxButtons.OK, MessageBoxIcon.Warning);


            }


            else

            {

                // Every box has passed the checks, so each holds only digits with a value from 0
                // to 100, and Convert.ToByte cannot overflow. The airline and general values are
                // written to airlin and genera and copied into memAirline and memGeneral.
                air = Convert.ToByte(txtAirline.Text);
                gen = Convert.ToByte(txtGeneral.Text);
                ship = Convert.ToByte(txtShip.Text);
                airlin.Value = air;
                genera.Value = gen;
                memAirline = airlin.Value;
                memGeneral = genera.Value;

                return;

            }

        }
        /// <summary>
        /// Builds the path of NorlaNix.cfg in the folder of the flight file read from fligh, and
        /// passes it to callFindATC_clearence.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            int i;
            int i2;
            string sub = "";
            string sub1 = "";

            flight = fligh.Value;
            i = flight.Length;

            i2 = -1;


            // Walks back from the end until it meets a backslash, with i2 counting the characters
            // after it. For "C:\F\a.flt" (10 characters) the loop stops at index 4 with i2 = 5.
            // The prefix is then 10 - 5 = 5 characters, "C:\F\", and the result is
            // "C:\F\NorlaNix.cfg".
            while (i > 0)
            {
                i--;
                i2++;
                sub = flight.Substring(i, 1);
                sub1 = flight.Substring(i + 1, i2);

                if (sub == "\\")
                {

                    break;

                }


            }


            i = flight.Length;

            i2 = i - i2;

            sub1 = flight.Substring(0, i2);
            sub1 = sub1 + "NorlaNix.cfg";
            callFindATC_clearence(sub1);


        }

        /// <summary>
        /// The button caption holds the on/off state: the exact text "Freeze FS Time" starts
        /// freezing, and any other caption stops it.
        /// </summary>
        private void FreezeTime_Click(object sender, EventArgs e)
        {

            Buttonlog("freezetime");
            if (btnFreeze.Text == "Freeze FS Time")
            {
                LogMessage(" Start Freeze Time ");
                btnFreeze.Text = "Stop Freezing Time";
                stop = false;
                // timerFreezeFs ticks every 500 ms while freezing. stop is false while the timer
                // runs and true once it is stopped, keeping the flag and the timer in step.
                timerFreezeFs.Interval = 500;
                timerFreezeFs.Start();
                txtResults1.Text = "starting freezing time";

            }
            else
            {
                LogMessage(" Stop Freeze Time ");
                btnFreeze.Text = "Freeze FS Time";
                stop = true;
                timerFreezeFs.Stop();

                txtResults1.Text = "freezing time has stopped";
            }

        }

        private void GetHour_Click(object sender, EventArgs e)
        {
            callTime();
        }
    }
}

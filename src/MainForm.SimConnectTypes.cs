/*
 * Finds thumbnail images on disk, declares fixed-layout structs for unmanaged marshalling, sends
 * form posts and reads a network adapter address. The form's two finders search a folder tree for
 * thumbnail.jpg and return the first path found, or an empty string when the folder is missing,
 * nothing matches or the search throws. The structs are byte-packed, so their field order and
 * sizes fix the unmanaged layout, and the enums give numeric IDs. Web URL-encodes key, value
 * pairs, posts them and returns the response text, showing a message box on errors. HardwareInfo
 * reads the MAC address of the first IP-enabled adapter through WMI.
 */
#region
using System;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
#endregion

#region
namespace NorlaNix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// REQUEST_1 has the value 0, and that number is what it stands for when cast.
        /// </summary>
        enum DATA_REQUESTS
        {
            REQUEST_1,
        }

        private string FindPackageThumbnail()
        {
            var path = foundFile;
            try
            {
                // Stamps the shared date field with the time, e.g. 14:05:09.123, before any file
                // access.
                date = DateTime.Now.ToString("HH:mm:ss.fff");
                if (Directory.Exists(path))
                {
                    // Searches every subfolder, and only the first match is returned, in whatever
                    // order the file system enumerates the folders.
                    var dirs = Directory.GetFiles(path, "thumbnail.jpg", SearchOption.AllDirectories);
                    if (dirs.Length > 0) return dirs[0].ToString();
                }
            }
            catch (Exception e)
            {
                // An error such as an unreadable subfolder ends the whole search and falls through
                // to the empty result.
                LogMessage(" Error Picture found " + e);
            }
            return string.Empty;
        }

        /// <summary>
        /// Same search as FindPackageThumbnail but rooted at pathAircraft, and it leaves the date
        /// field untouched.
        /// </summary>
        private string FindAircraftThumbnail()
        {
            var path = pathAircraft;
            try
            {
                if (Directory.Exists(path))
                {
                    var dirs = Directory.GetFiles(path, "thumbnail.jpg", SearchOption.AllDirectories);

                    if (dirs.Length > 0) return dirs[0].ToString();
                }
            }
            catch (Exception e)
            {
                LogMessage(" Error Picture found " + e);
            }
            return string.Empty;
        }

        #region
        /// <summary>
        /// Pack = 1 with sequential layout leaves no padding: 17 inline strings of 256 ANSI bytes
        /// take 4352 bytes, and five doubles add 40, for 4392 bytes. Field order must match the
        /// unmanaged layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Struct1
        {
            /// <summary>
            /// A longer string is cut to 255 characters plus a terminating null when marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String title;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat4;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat5;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat6;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat7;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat8;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat9;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat10;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat11;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat12;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat13;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat14;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat15;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public String stat16;
            public double statW1;
            public double onrw;
            // gforce
            public double gforce;
            // ribbon
            public double ribbon;
            // camera
            public double camera;
        };
      
        /// <summary>
        /// Two doubles, 16 bytes, with the same names and order as the last two fields of Struct1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Struct2
        {
            // ribbon
            public double ribbon;
            // camera
            public double camera;
        };

        /// <summary>
        /// Struct1 is 0 and Struct2 is 1, so reordering the members changes their numeric IDs.
        /// </summary>
        private enum DEFINITIONS
        {
            Struct1,
            Struct2,
        }
        #endregion
    }

    class Web
    {
        public static string GetPost(string Url, params string[] postdata)
        {
            string strResult = string.Empty;
            string Format = string.Empty;
            ASCIIEncoding encoding = new ASCIIEncoding();
            // Arguments come as key, value pairs, so an odd count cannot be paired and the call
            // returns an empty string.
            if (postdata.Length % 2 != 0)
            {
                MessageBox.Show(  "Parameters must be even , \"user\" , \"value\" , ... etc",  Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error  );
                return string.Empty;
            }
            for (int i = 0; i < postdata.Length; i = i + 2)
            {
                // Keys and values are URL escaped, so '&', '=' or spaces inside them stay part of
                // the field.
                Format += string.Format("&{0}={1}", Uri.EscapeDataString(postdata[i] ?? string.Empty), Uri.EscapeDataString(postdata[i + 1] ?? string.Empty));
            }
            // Each pair was given a leading '&', so the first one is dropped: ("user", "bob
            // smith", "id", "7") gives "user=bob%20smith&id=7".
            Format = Format.Remove(0, 1);      //no '&'
            // Escaped text is plain ASCII, so no character is lost and the byte count is the exact
            // ContentLength.
            byte[] buffer = encoding.GetBytes(Format);
            try
            {
                // create a web request 
                WebRequest request = WebRequest.Create(Url);

                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = buffer.Length;

                Stream ws = request.GetRequestStream();
                ws.Write(buffer, 0, buffer.Length);
                ws.Close();
                // The body must be fully written and its stream closed before the response is
                // requested.
                WebResponse response = request.GetResponse();
                ws = response.GetResponseStream();
                var reader = new StreamReader(ws);
                strResult = reader.ReadToEnd();
                reader.Close();

            }
            catch (Exception e)
            {
                // Any network or HTTP error lands here, and the result stays empty.
                MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return strResult;

        }
    }

    class HardwareInfo
    {
        public static string GetMACAddress()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            string MACAddress = string.Empty;
            foreach (ManagementObject mo in moc)
            {
                // Only the first IP-enabled adapter in enumeration order is kept; the rest are
                // still visited so each object is disposed.
                if (MACAddress == string.Empty)
                {
                    if ((bool)mo["IPEnabled"])
                        MACAddress = mo["MacAddress"].ToString();
                }
                mo.Dispose();
            }
            // Colons are stripped, so "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E"; with no
            // IP-enabled adapter the result is empty.
            MACAddress = MACAddress.Replace(":", "");
            return MACAddress;
        }
    }
}
#endregion

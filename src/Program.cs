using System;
using System.IO;
using System.Windows.Forms;

namespace NorlaNix
{
    static class Program
    {
        /// <summary>
        /// The start: the program's files are relative to the folder of NorlaNix.exe, so that folder
        /// becomes the working folder, and the folders the program writes into and no code creates are made.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            foreach (string folder in new[] { "temp", "updates", "Flight Reports", "Flight Reports\\Pictures", "Flight Reports\\Gpx" })
                Directory.CreateDirectory(folder);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}

using OBVIMEX.Properties;
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.IO.Ports;

namespace OBVIMEX
{
    static class Program
    {
        public static String path_software = "";
        public static ArrayList Bacini = new ArrayList();
        public static utils util = new utils();

        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The working directory, not the executable's folder, becomes the base for the system
            // folder, so launching from another directory points file paths elsewhere.
            path_software = Directory.GetCurrentDirectory();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Home());
        }
    }
}

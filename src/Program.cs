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
            // The executable's folder is the base for the system folder, wherever it is started from.
            path_software = Application.StartupPath;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Home());
        }
    }
}

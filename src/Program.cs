using System;
using System.Windows.Forms;
using FineOCR.ServiceReference1;

namespace FineOCR
{
    static class Program
    {
        public static Properties.Settings Config
        {
            get { return Properties.Settings.Default; }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// A new client for the endpoint in the app's config, or null when it cannot be made.
        /// </summary>
        public static AutoOCRService2Client GetService()
        {
            try
            {
                return new AutoOCRService2Client();
            }
            catch { return null; }
        }
    }
}

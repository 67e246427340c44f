using System;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The argument -debug adds the message and
        /// stack trace to every exception box.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            mainForm.DebugMode = Array.IndexOf(args, "-debug") >= 0;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainForm());
        }
    }
}

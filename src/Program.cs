using System;
using System.Linq;
using System.Windows.Forms;

namespace _850HXL_Controller
{
    static class Program
    {
        /// <summary>
        /// Starts the main window. The -test argument shows its test panel (timeout value, resend
        /// commands, cancel timeout).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            FrmMain.KTest = args.Contains("-test");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}

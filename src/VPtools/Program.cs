using System;
using System.Windows.Forms;

namespace VPtools
{
    static class Program
    {
        /// <summary>
        /// The main entry point: clsLauncher (over clsColl over frmVPtools) is the form that wires
        /// every handler.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new clsLauncher());
        }
    }
}

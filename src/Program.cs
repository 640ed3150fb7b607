using System;
using System.Windows.Forms;

namespace V6
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the queue window, which shows the splash and opens the other
        /// windows from its menus.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainQ());
        }
    }
}

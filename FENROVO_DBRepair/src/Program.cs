/*
 * Runs the repair tool by opening its main window on a single-threaded apartment thread with
 * visual styles enabled.
 */
using System;
using System.Windows.Forms;

namespace FENROVO_DBRepair
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new f());
        }
    }
}

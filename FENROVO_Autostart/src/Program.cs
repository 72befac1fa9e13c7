/*
 * Launches FENROVO.exe from a fixed Program Files path with the argument "a", then exits.
 */
using System.Diagnostics;

namespace FENROVO_Autostart
{
    class Program
    {
        static void Main(string[] args)
        {
            // Set the start information.
            ProcessStartInfo psi = new ProcessStartInfo(@"c:\program files\FENROVO\FENROVO.exe", "a");

            // Start does not wait for the launched program, so Main returns right after launching
            // it.
            Process.Start(psi);
        }
    }
}

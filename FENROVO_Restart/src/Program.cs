using System;
using System.Diagnostics;
using System.Threading;

namespace FENROVO_Restart
{
    class Program
    {
        static void Main(string[] args)
        {
            // The argument has the form "<P|N>,<hh:mm>" (f.autoShutdown): wait the duration, then
            // start FENROVO with the letter as its startup argument.
            string[] a = args[0].Split(',');
            Thread.Sleep(TimeSpan.Parse(a[1]));
            Process.Start(new ProcessStartInfo(@"c:\program files\FENROVO\FENROVO.exe", a[0]));
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests.FENROVO.Alerts
{
    /// <summary>
    /// A real SMTP server on loopback (Debian's python3-aiosmtpd) that stores what it receives in a
    /// maildir; the mail settings of a test point at its port.
    /// </summary>
    public sealed class LoopbackSmtp : IDisposable
    {
        public readonly int Port;
        readonly string dir = Path.Combine(Path.GetTempPath(), "t6smtp" + Guid.NewGuid().ToString("N"));
        readonly Process proc;

        public LoopbackSmtp()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start(); Port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            proc = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + Port + " -c aiosmtpd.handlers.Mailbox " + dir) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; } catch { Thread.Sleep(100); }
            }
            throw new Exception("SMTP server did not start");
        }

        /// <summary>The raw messages received so far.</summary>
        public string[] Messages
        {
            get { string d = Path.Combine(dir, "new"); return Directory.Exists(d) ? Directory.GetFiles(d).Select(File.ReadAllText).ToArray() : new string[0]; }
        }

        public void Dispose()
        {
            try { proc.Kill(); proc.WaitForExit(); } catch { }
            try { Directory.Delete(dir, true); } catch { }
        }
    }
}

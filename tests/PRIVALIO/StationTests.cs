using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests.PRIVALIO
{
    // PRIVALIO.exe run as on the device, against the Xi tester/scanner stand-in, on 127.0.0.1.
    public class StationTests
    {
        static string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        static string ask(int pPort, string pCmd)
        {
            using (var c = new TcpClient("127.0.0.1", pPort))
            {
                var s = c.GetStream();
                s.Write(Encoding.ASCII.GetBytes(pCmd), 0, pCmd.Length);
                var sb = new StringBuilder();
                var b = new byte[4096];
                s.ReadTimeout = 5000;
                while (!sb.ToString().EndsWith("\x04")) { int n = s.Read(b, 0, b.Length); if (n < 1) break; sb.Append(Encoding.ASCII.GetString(b, 0, n)); }
                return sb.ToString().TrimEnd('\x04');
            }
        }

        static Process start(string pFile, string pArgs, string pDir, Action<ProcessStartInfo> pEnv = null)
        {
            var psi = new ProcessStartInfo(pFile, pArgs) { WorkingDirectory = pDir, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            pEnv?.Invoke(psi);
            return Process.Start(psi);
        }

        [Fact]
        public void ScannedIdRunsWristTestAndFenrovoGetsTransactionAndTimeThenCloseReboots()
        {
            if (File.Exists("/dev/ttyO0") || File.Exists("/dev/ttyO2")) return;
            string dir = Path.Combine(Path.GetTempPath(), "privalio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.EndsWith("PRIVALIO.exe")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            // An unknown ID gets the wrist test.
            File.WriteAllText(Path.Combine(dir, "SLPXI.pref"), "loginUnknown=True\r\nunknownIDTest=1\r\n");
            start("gcc", "-shared -fPIC -o ptyserial.so " + root + "/stubs/XiTester/ptyserial.c -ldl", dir).WaitForExit();
            Process xi = start("python3", root + "/stubs/XiTester/xi_standin.py", dir), app = null;
            try
            {
                Assert.Equal("ready", xi.StandardOutput.ReadLine());
                app = start("mono", "PRIVALIO.exe", dir, p => { p.EnvironmentVariables["PRIVALIO_NETIP"] = "127.0.0.1"; p.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(dir, "ptyserial.so"); p.EnvironmentVariables["STANDIN_LOG"] = Path.Combine(dir, "standin.log"); });
                string txs = Path.Combine(dir, "txs");
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, "txlastdt")) && !TryAsk(909); i++) Thread.Sleep(200);
                xi.StandardInput.WriteLine("5555");
                xi.StandardInput.Flush();
                for (int i = 0; i < 100 && !(Directory.Exists(txs) && Directory.GetFiles(txs, "*.ETX").Any()); i++) Thread.Sleep(200);

                Assert.Equal("xi: A", xi.StandardOutput.ReadLine());
                Assert.Equal("txcount=1", ask(908, "txgetlist"));
                string tx = ask(908, "txget|0");
                Assert.EndsWith(".ETX", tx.Split('|')[0]);
                string rec = new DradaRa.ccGlobal().dec(tx.Split('|')[1]);
                Assert.Contains("type=esd", rec);
                Assert.Contains("id1=5555", rec);
                Assert.Contains("overall=Pass", rec);
                Assert.InRange(DateTime.ParseExact(ask(909, "timeget"), "yyyyMMddHHmmss", null), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));

                Assert.Equal("A", ask(909, "appClose"));
                Assert.True(app.WaitForExit(20000));
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "standin.log")); i++) Thread.Sleep(100);
                Assert.Contains("stand-in: reboot", File.ReadAllText(Path.Combine(dir, "standin.log")));
            }
            finally
            {
                if (app != null && !app.HasExited) app.Kill();
                xi.StandardInput.Close();
                if (!xi.WaitForExit(5000)) xi.Kill();
                Directory.Delete(dir, true);
            }
        }

        static bool TryAsk(int pPort)
        {
            try { using (new TcpClient("127.0.0.1", pPort)) return true; } catch { return false; }
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.SmartLogs
{
    // FENROVO polls a tester at 127.0.0.1: the project's PRIVALIO.exe, run from the temp folder of
    // Tests.PRIVALIO.Privalio. Same collection as the station test, as both hold ports 908/909.
    [Collection("PRIVALIO ports")]
    public class SmartLogTests : Tests.PRIVALIO.Privalio, IDisposable
    {
        T6App fen;
        cG cg;
        cDB db;
        cPref p;
        Process app;

        public SmartLogTests()
        {
            fen = new T6App(new cG(), dir + "fenrovo/");
            cg = fen.g; db = fen.db; p = fen.p;
            // Added on the SmartLogs tab.
            dlgSmartLogEdit d = new dlgSmartLogEdit(ref cg, ref db, ref p, null, false);
            ctl<TextBox>(d, "tbIP").Text = "127.0.0.1";
            click(d, "btnOK_Click");
            Assert.Equal(DialogResult.OK, d.DialogResult);
        }

        void IDisposable.Dispose()
        {
            if (app != null && !app.HasExited) { app.Kill(); app.WaitForExit(); }
            fen.Dispose();
            Dispose();
        }

        void poll(cBWPoll.pollTypes pType)
        {
            cBWPoll bw = new cBWPoll(ref cg, ref db, ref p, pType);
            if (pType == cBWPoll.pollTypes.pollTX) bw.pollTXManual(); else bw.pollSyncManual();
        }

        // The tester's row on the System Monitor tab: its status and its transactions of today.
        string shown()
        {
            ucSustemMonitorSmartLogs page = new ucSustemMonitorSmartLogs();
            page._init(ref cg, ref db, ref p, "network");
            DataGridViewRow r = ctl<DataGridView>(page, "dg").Rows[0];
            return r.Cells["ip"].Value + " " + r.Cells["slstatusstr"].Value + " " + r.Cells["txtoday"].Value;
        }

        [Fact]
        public void TesterRunningIsPolledItsTransactionsLandInTheESDLogOperatorsUploadAfterItsTimeIsRead()
        {
            wristTest("1001", "71");
            foreach (string id in new[] { "1001", "1002" })
            {
                cOp op = new cOp(ref cg, ref db) { id = id, id2 = "7" + id[3], ln = "Lee", fn = "Ann", dept = "QA", req = "1" };
                Assert.True(op.save());
            }
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.EndsWith("PRIVALIO.exe")))
                File.Copy(f, dir + Path.GetFileName(f));
            ProcessStartInfo psi = new ProcessStartInfo("mono", "PRIVALIO.exe") { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["PRIVALIO_NETIP"] = "127.0.0.1";
            psi.EnvironmentVariables["STANDIN_LOG"] = dir + "standin.log";
            app = Process.Start(psi);
            for (int i = 0; i < 100 && !(listening(908) && listening(909)); i++) Thread.Sleep(200);

            poll(cBWPoll.pollTypes.pollTX);
            Assert.Equal("127.0.0.1 Online 1", shown());
            Assert.Equal("1001", db.sel("select opid from tsd_logesd"));
            Assert.Equal("2", db.sel("select pfoverall from tsd_logesd")); // a pass
            Assert.Empty(Directory.GetFiles(dir + "txs"));

            // The sync first reads the tester's time; only when it is within 5 s are the
            // operators sent (else the time is set and the pass ends).
            poll(cBWPoll.pollTypes.pollSync);
            Assert.Equal(new[] { "71.tid", "72.tid" }, Directory.GetFiles(g.appPathUsers).Select(Path.GetFileName).OrderBy(f => f));
        }

        [Fact]
        public void TesterNotRunningShowsOffline()
        {
            Assert.False(listening(908));
            poll(cBWPoll.pollTypes.pollTX);
            Assert.Equal("127.0.0.1 Offline 0", shown());
        }

        static bool listening(int pPort)
        {
            try { using (new TcpClient("127.0.0.1", pPort)) return true; } catch { return false; }
        }
    }
}

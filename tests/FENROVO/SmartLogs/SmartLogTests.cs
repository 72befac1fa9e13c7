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
    [Collection("Test collection for Tests.PRIVALIO.StationTests")]
    public class SmartLogTests : Tests.PRIVALIO.Privalio, IDisposable
    {
        cG cg = new cG();
        cDB db;
        cPref p;
        Process app;

        public SmartLogTests()
        {
            cg.appPath = cg.appPathDB = cg.appPathLog = Directory.CreateDirectory(dir + "fenrovo").FullName + "/";
            db = new cDB(ref cg, false);
            p = new cPref(ref cg, ref db);
            new cDBUpdate(ref cg, ref db, ref p).process();
            // Added on the SmartLogs tab.
            dlgSmartLogEdit d = new dlgSmartLogEdit(ref cg, ref db, ref p, null, false);
            ctl<TextBox>(d, "tbIP").Text = "127.0.0.1";
            click(d, "btnOK_Click");
            Assert.Equal(DialogResult.OK, d.DialogResult);
        }

        void IDisposable.Dispose()
        {
            if (app != null && !app.HasExited) { app.Kill(); app.WaitForExit(); }
            db.disconnect();
            Dispose();
        }

        cSmartLogMonitor poll(cBWPoll.pollTypes pType)
        {
            cBWPoll bw = new cBWPoll(ref cg, ref db, ref p, pType);
            if (pType == cBWPoll.pollTypes.pollTX) bw.pollTXManual(); else bw.pollSyncManual();
            return new cSmartLogMonitor(ref cg, ref db, ref p, new cSmartLog(ref cg, ref db, ref p, "1"));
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

            cSmartLogMonitor slm = poll(cBWPoll.pollTypes.pollTX);
            Assert.Equal("1", slm.status);
            Assert.Equal("1001", db.sel("select opid from tsd_logesd"));
            Assert.Equal("2", db.sel("select pfoverall from tsd_logesd"));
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
            Assert.Equal("0", poll(cBWPoll.pollTypes.pollTX).status);
        }

        static bool listening(int pPort)
        {
            try { using (new TcpClient("127.0.0.1", pPort)) return true; } catch { return false; }
        }
    }
}

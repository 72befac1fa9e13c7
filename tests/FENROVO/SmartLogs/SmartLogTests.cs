using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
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
            startTester();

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

        // A SmartLog whose Operator Access allows one Group 1 is sent the operators of that group
        // only.
        [Fact]
        public void OperatorAccessByGroup1SendsThatGroupsOperators()
        {
            startTester();
            foreach (string id in new[] { "1001", "1002" })
            {
                cOp op = new cOp(ref cg, ref db, id, 1);
                op.g1 = id == "1001" ? "Line A" : "Line B";
                Assert.True(op.save());
            }
            cSmartLog sl = new cSmartLog(ref cg, ref db, ref p, "1") { opacena = true, opacg1 = "Line A" };
            Assert.True(sl.save());
            poll(cBWPoll.pollTypes.pollSync);
            Assert.Equal(new[] { "71.tid" }, Directory.GetFiles(g.appPathUsers).Select(Path.GetFileName));
        }

        // Polling started with no SmartLogs goes on: a SmartLog added afterwards is polled.
        [Fact]
        public void PollingWithNoSmartLogsGoesOnAndPollsOneAddedLater()
        {
            new cSmartLog(ref cg, ref db, ref p, "1").delete(true);
            wristTest("1001", "71");
            startTester();
            cBWPoll bw = new cBWPoll(ref cg, ref db, ref p, cBWPoll.pollTypes.pollTX);
            // The SmartLog's status as the System Monitor tab gets it: online at the start of its
            // poll, and again once its transactions are in.
            int online = 0;
            var polled = new ManualResetEventSlim();
            bw._statusMessagePollTX += (o, e) => { if (bw._msg == "col|127.0.0.1|status|1" && ++online == 2) polled.Set(); };
            // Started outside this test's context, so that its end is not posted to it.
            SynchronizationContext sc = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            bw._start();
            SynchronizationContext.SetSynchronizationContext(sc);
            Thread.Sleep(1500); // a pass over the empty list
            Assert.True(new cSmartLog(ref cg, ref db, ref p) { ip = "127.0.0.1" }.save());
            bw._reloadSLS = true;
            bool b = polled.Wait(10000);
            bw._stop();
            BackgroundWorker w = (BackgroundWorker)typeof(cBWPoll).GetField("bw", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bw);
            for (int i = 0; i < 200 && w.IsBusy; i++) Thread.Sleep(50);
            Assert.True(b);
            Assert.Equal("1001", db.sel("select opid from tsd_logesd"));
        }

        [Fact]
        public void TesterNotRunningShowsOffline()
        {
            Assert.False(listening(908));
            poll(cBWPoll.pollTypes.pollTX);
            Assert.Equal("127.0.0.1 Offline 0", shown());
        }

        // Operators 1001 and 1002, and the tester running: the project's PRIVALIO.exe, run from
        // the temp folder.
        void startTester()
        {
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
        }

        // The SmartLogs tab with its tester ticked.
        ucSmartLogs smartLogsTab(out DataGridView dg)
        {
            ucSmartLogs page = new ucSmartLogs();
            page._w8Update += (o, e) => { };
            page._init(ref cg, ref db, ref p, "127.0.0.1");
            dg = ctl<DataGridView>(page, "dg");
            call(page, "dg_CellClick", new DataGridViewCellEventArgs(dg.Columns["cbx"].Index, 0));
            return page;
        }
        static void call(object o, string pHandler, EventArgs e)
        {
            o.GetType().GetMethod(pHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, e });
        }
        // Clicks pClick on o; the dialog it opens is handed to pAct once shown.
        static void modal(object o, string pClick, Action<Form> pAct)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (d != null) { t.Stop(); pAct(d); }
            };
            t.Start();
            try { call(o, pClick, EventArgs.Empty); }
            finally { t.Dispose(); }
        }

        // The SmartLogs tab counts the tester enabled; ticked, it is the one Edit opens (the new
        // location shows in its row) and the one ticked for Update Software. Both SmartLogs grids
        // show its name, IP and state in rows tall enough for their text.
        [Fact]
        public void SmartLogsTabTicksTheTesterForEditAndSoftwareUpdate()
        {
            ucSmartLogs page = smartLogsTab(out DataGridView dg);
            Assert.Equal("SmartLogs - 1 Enabled, 0 Disabled", ctl<ToolStripMenuItem>(page, "lSummary").Text);
            modal(page, "btnEditSmartLog_Click", d => { ctl<TextBox>(d, "tbLoc").Text = "Line 2"; click(d, "btnOK_Click"); });
            DataGridViewRow r = dg.Rows[0];
            Assert.Equal("Line 2 127.0.0.1 True", r.Cells["loc"].Value + " " + r.Cells["ip"].Value + " " + r.Cells["ena"].Value);
            Assert.True(r.Height >= 30);
            string ticked = null;
            modal(page, "btnUpdateSmartLogs_Click", d =>
            {
                ticked = ctl<ToolStripLabel>(d, "lStatus").Text + " " + cg.dgCbxRowChecked(ctl<DataGridView>(d, "dg").Rows[0]);
                d.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal("1 Selected SmartLogs True", ticked);

            ucSustemMonitorSmartLogs monitor = new ucSustemMonitorSmartLogs();
            monitor._init(ref cg, ref db, ref p, "127.0.0.1");
            monitor._shown();
            r = ctl<DataGridView>(monitor, "dg").Rows[0];
            Assert.Equal("Line 2 127.0.0.1 Offline", r.Cells["loc"].Value + " " + r.Cells["ip"].Value + " " + r.Cells["slstatusstr"].Value);
            Assert.True(r.Height >= 30);
        }

        // Remove with one SmartLog ticked asks again which to remove: the SmartLog picked there
        // is removed, the one unticked there stays.
        [Fact]
        public void RemoveRemovesTheSmartLogPickedInItsDialog()
        {
            Assert.True(new cSmartLog(ref cg, ref db, ref p) { ip = "127.0.0.2" }.save());
            ucSmartLogs page = smartLogsTab(out DataGridView dg);
            page._slsChange += (o, e) => { };
            string ticked = dg.Rows[0].Cells["ip"].Value.ToString();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (o, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (d is dlgSmartLogSelect)
                {
                    call(d, "dg_CellClick", new DataGridViewCellEventArgs(0, 0));
                    call(d, "dg_CellClick", new DataGridViewCellEventArgs(0, 1));
                    call(d, "btnSave_Click", EventArgs.Empty);
                }
                else if (d != null) d.DialogResult = DialogResult.Yes; // Remove 1 SmartLogs?
            };
            t.Start();
            try { call(page, "btnRemove_Click", EventArgs.Empty); }
            finally { t.Dispose(); }
            Assert.Equal(new[] { ticked }, new cSmartLogs(ref cg, ref db, ref p).sls.Select(sl => sl.ip));
        }

        // Upload IDs lists the tester ticked on the SmartLogs tab; Upload sends it the operators
        // and keeps the tester's location and its serial number, set with snset as Factory Setup
        // sets it.
        [Fact]
        public void UploadIDsSendsTheOperatorsToTheTickedTester()
        {
            psx.locationName = "Bench A";
            psx.save();
            startTester();
            Assert.True(new ccIPFns(ref cg).sockSR(ccDataTypes.ipCMD.snset, "SN-4711", "127.0.0.1", cg.slpPortSync));
            ucSmartLogs page = smartLogsTab(out DataGridView dg);
            string shown = null;
            modal(page, "btnIDUpload_Click", d =>
            {
                CheckedListBox lb = d.Controls.OfType<CheckedListBox>().First();
                lb.SetItemChecked(0, true);
                d.Controls.OfType<Button>().First(b => b.Text == "Upload").PerformClick();
                shown = lb.Items[0].ToString();
                d.DialogResult = DialogResult.OK;
            });
            Assert.Equal(" (127.0.0.1): OK", shown);
            Assert.Equal(new[] { "71.tid", "72.tid" }, Directory.GetFiles(g.appPathUsers).Select(Path.GetFileName).OrderBy(f => f));
            cSmartLog sl = new cSmartLog(ref cg, ref db, ref p, "1");
            Assert.Equal("Bench A SN-4711", sl.loc + " " + sl.sn);
        }

        // Utilities > Setting Report from the ticked tester lists the tester's own values.
        [Fact]
        public void SettingReportListsTheTestersValues()
        {
            psx.locationName = "Bench 7";
            psx.save();
            user("5001", "85001").save(true); // a tester has its users' folder
            startTester();
            ucSmartLogs page = smartLogsTab(out DataGridView dg);
            string[] shown = null;
            modal(page, "btnSettingsReportFromSelectedSmartLogs_Click", d =>
            {
                shown = ctl<DataGridView>(d, "dg").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells["1"].Value).ToArray();
                d.Close();
            });
            Assert.Contains("Location Name=Bench 7", shown);
        }

        // Utilities > ID list > ID Download lists the users stored on the tester.
        [Fact]
        public void IDDownloadListsTheTestersUsers()
        {
            foreach (string id in new[] { "5001", "5002", "5003", "5004" }) user(id, "8" + id).save(true);
            startTester();
            ucSmartLogs page = smartLogsTab(out DataGridView dg);
            string[] shown = null;
            modal(page, "btnIDUtilDownload_Click", d => { shown = ctl<TextBox>(d, "tb").Lines; d.Close(); });
            Assert.Equal(4, shown.Length);
            Assert.Contains(shown, l => l.Contains("5004"));
        }

        // Update Multiple with no clone source saves the page's values to both SmartLogs ticked.
        [Fact]
        public void UpdateMultipleSavesAFieldToTwoSmartLogs()
        {
            dlgSmartLogEdit e = new dlgSmartLogEdit(ref cg, ref db, ref p, null, false);
            ctl<TextBox>(e, "tbIP").Text = "127.0.0.2";
            click(e, "btnOK_Click");
            dlgSmartLogMultiUpdate d = new dlgSmartLogMultiUpdate(ref cg, ref db, ref p, "1,2", "");
            d.Show();
            ctl<TextBoxBase>(ctl<ucSmartLogDefaults>(d, "uc"), "tbAdminCode").Text = "4321";
            d.Controls.OfType<Button>().First().PerformClick();
            Assert.Equal(DialogResult.OK, d.DialogResult);
            Assert.Equal("4321 4321", new cSmartLog(ref cg, ref db, ref p, "1").admincode + " " + new cSmartLog(ref cg, ref db, ref p, "2").admincode);
            d.Dispose();
        }

        // Global Settings > Celsius, handed to every SmartLog as f does, reaches the tester with
        // Update > Settings, with the SmartLog's Unknown ID Display; the new SmartLog's settings
        // leave the tester's time format and Unknown ID Default as they were.
        [Fact]
        public void CelsiusSetInFENROVOReachesTheTester()
        {
            startTester();
            var before = new DradaRa.ccPrefSLPXi(dir, true);
            dlgSmartLogGlobal d = new dlgSmartLogGlobal(ref cg, ref db, ref p);
            d.Show();
            d.Controls.OfType<CheckBox>().First().Checked = true;
            d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            Assert.True(d._tempScaleChange);
            foreach (cSmartLog sl in new cSmartLogs(ref cg, ref db, ref p).sls) { sl.tempC = p.get(cPref.gps.tempScale, "F") == "C"; sl.save("eventTempScaleChange"); }
            Assert.True(new cSmartLog(ref cg, ref db, ref p, "1") { unknowniddisplay = "U" }.save()); // Unknown ID Display: Unknown
            dlgSmartLogUpdateSettings u = new dlgSmartLogUpdateSettings(ref cg, ref db, ref p, new System.Collections.Generic.List<string> { "1" });
            u.Show();
            u.Controls.OfType<Button>().First().PerformClick();
            Assert.Equal(" (127.0.0.1): Updated", u.Controls.OfType<ListBox>().First().Items[0]);
            var after = new DradaRa.ccPrefSLPXi(dir, true);
            for (int i = 0; i < 50 && !after.tempC; i++) { Thread.Sleep(100); after = new DradaRa.ccPrefSLPXi(dir, true); } // saved after its reply
            Assert.True(after.tempC);
            Assert.Equal(before.timeFormat + " " + before.unknownIDTest, after.timeFormat + " " + after.unknownIDTest);
            Assert.True(after.unknownShowUnknown);
            d.Dispose();
            u.Dispose();
        }

        static bool listening(int pPort)
        {
            try { using (new TcpClient("127.0.0.1", pPort)) return true; } catch { return false; }
        }
    }
}

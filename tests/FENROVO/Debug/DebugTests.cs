using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FENROVO;
using Xunit;
using static Tests.FENROVO.Startup.StartupTests;
using static Tests.PRIVALIO.Privalio;

namespace Tests.FENROVO.Debug
{
    // f started behind the licence check (the test's dongle) in a temp working folder holding its
    // installer's folders: @"C:\Program Files\FENROVO\dev" is the dev mode file, @"C:\_dev" the
    // developer's folder.
    [Collection("FENROVO start")]
    public class DebugTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "fenrovo-debug-" + Guid.NewGuid().ToString("N"));
        readonly string cwd = Environment.CurrentDirectory;
        const string app = @"C:\Program Files\FENROVO\";

        public DebugTests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            install();
            keylok._testPresent("T1", 8, 0);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = cwd;
            typeof(keylok).GetField("present", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            Directory.Delete(dir, true);
        }

        static bool debugMenuOpen()
        {
            Form d = Application.OpenForms.OfType<dlg___DebugMenu>().FirstOrDefault();
            d?.Close();
            return d != null;
        }

        static void call(f main, string pHandler, EventArgs e)
        {
            typeof(f).GetMethod(pHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, e });
        }

        // In dev mode the tilde key opens it only under a debugger; a click on the title text only
        // where the developer's folder is.
        [Fact]
        public void TheDebugMenuOpensFromTheTitleWhereTheDevFolderIs()
        {
            File.WriteAllText(app + "dev", "");
            var opened = new List<bool>();
            List<string> tabs;
            start(out tabs, main =>
            {
                call(main, "Form1_KeyDown", new KeyEventArgs(Keys.Oemtilde));
                opened.Add(debugMenuOpen());
                call(main, "lText_Click", EventArgs.Empty);
                opened.Add(debugMenuOpen());
                Directory.CreateDirectory(@"C:\_dev");
                call(main, "lText_Click", EventArgs.Empty);
                opened.Add(debugMenuOpen());
            });
            Assert.Equal(new[] { false, false, true }, opened);
        }

        // The debug menu's Demo and DBG switches turn demo mode (DEMO shows on the status bar) and
        // debug mode on.
        [Fact]
        public void TheDebugMenusModeSwitchesTurnDemoAndDebugModeOn()
        {
            Directory.CreateDirectory(@"C:\_dev");
            var on = new List<bool>();
            List<string> tabs;
            start(out tabs, main =>
            {
                call(main, "lText_Click", EventArgs.Empty);
                dlg___DebugMenu menu = Application.OpenForms.OfType<dlg___DebugMenu>().Single();
                cG g = field<cG>(main, "g");
                foreach (string b in new[] { "btnDemo", "btnDBG" })
                    ((ToolStripMenuItem)typeof(dlg___DebugMenu).GetField(b, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu)).PerformClick();
                on.AddRange(new[] { g.appDemo, field<ToolStripStatusLabel>(main, "lAppDemo").Available, g.appDebug });
                menu.Close();
            });
            Assert.Equal(new[] { true, true, true }, on);
        }

        // In demo mode the status bar's DEMO (kept shown after the start in debug mode only) makes
        // demonstration data; the open Operators tab shows the new operators.
        [Fact]
        public void DemoMakesDemoDataTheOperatorsTabShows()
        {
            File.WriteAllText(app + "demo", "");
            File.WriteAllText(app + "debug", "");
            bool shown = false;
            int rows = -1, ops = 0;
            var msgs = new List<string>();
            List<string> tabs;
            start(out tabs, main =>
            {
                shown = field<ToolStripStatusLabel>(main, "lAppDemo").Available;
                field<TabControl>(main, "tabsMain").SelectedTab = field<TabPage>(main, "tpOp");
                call(main, "dbNewDemoData", EventArgs.Empty);
                rows = field<ucOpEdit>(main, "pageOpEdit").Controls.Find("dg", true).Cast<DataGridView>().Single().RowCount;
                cG g = field<cG>(main, "g");
                cDB db = field<cDB>(main, "db");
                ops = new cOps(ref g, ref db).opIDs.Count;
            }, d =>
            {
                if (d is dlgMessageBox) msgs.Add(d.Controls.Find("lMessage", true)[0].Text);
                if (!(d is dlg_DemoData)) return false;
                // Operators only: the demo SmartLogs would have addresses off this machine.
                foreach (CheckBox c in d.Controls.Find("cbxOp", true)[0].Parent.Controls.OfType<CheckBox>()) c.Checked = c.Name == "cbxOp";
                typeof(dlg_DemoData).GetMethod("btnCreateData_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty });
                return true;
            });
            Assert.True(shown);
            Assert.Equal(new[] { "Demonstration Data Creation Complete" }, msgs);
            Assert.True(ops > 0);
            Assert.Equal(ops, rows);
        }

        // In dev and debug mode the status bar's DEV sends the operators to the first SmartLog
        // (a listener of the test's at 127.0.0.2, off the testers' 127.0.0.1) and hides; so too
        // while the thread pool's workers are all busy (as with polling and the other tests).
        [Fact]
        public void DevUploadsTheOperatorsToTheFirstSmartLogAndHides()
        {
            File.WriteAllText(app + "dev", "");
            File.WriteAllText(app + "debug", "");
            var busy = new ManualResetEvent(false);
            for (int i = 0; i < 64; i++) ThreadPool.QueueUserWorkItem(_ => busy.WaitOne());
            var tester = new TcpListener(IPAddress.Parse("127.0.0.2"), 909);
            tester.Start();
            var shown = new List<bool>();
            string asked = null;
            List<string> tabs;
            try
            {
                start(out tabs, main =>
                {
                    cG g = field<cG>(main, "g");
                    cDB db = field<cDB>(main, "db");
                    cPref p = field<cPref>(main, "p");
                    new cSmartLog(ref g, ref db, ref p) { ip = "127.0.0.2" }.save();
                    shown.Add(field<ToolStripStatusLabel>(main, "lAppDev").Available);
                    call(main, "lAppDev_Click", EventArgs.Empty);
                    shown.Add(field<ToolStripStatusLabel>(main, "lAppDev").Available);
                    // The request waits in the listener's queue; no answer comes, so the upload stops.
                    if (tester.Pending())
                        using (TcpClient c = tester.AcceptTcpClient())
                            asked = new StreamReader(c.GetStream()).ReadLine();
                });
            }
            finally
            {
                tester.Stop();
                busy.Set();
            }
            Assert.Equal(new[] { true, false }, shown);
            Assert.Equal("verslp\u0004", asked);
        }
    }

    // The tester is PRIVALIO at 127.0.0.1 (Tests.PRIVALIO.Privalio), so the same collection as
    // the station test, as both hold ports 908/909.
    [Collection("PRIVALIO ports")]
    public class FactoryTests : Tests.PRIVALIO.Privalio
    {
        static ucSmartLogs smartLogsTab(T6App app)
        {
            var uc = new ucSmartLogs();
            uc._init(ref app.g, ref app.db, ref app.p, "127.0.0.1");
            return uc;
        }

        static ToolStripItem item(ucSmartLogs uc, string name)
        {
            return (ToolStripItem)typeof(ucSmartLogs).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(uc);
        }

        // pOpen opens a dialog T; pAct is handed it once shown.
        static void whenShown<T>(Action<T> pAct, Action pOpen) where T : Form
        {
            using (var t = new System.Windows.Forms.Timer { Interval = 50, Enabled = true })
            {
                t.Tick += delegate
                {
                    T s = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    if (s == null) return;
                    t.Stop();
                    pAct(s);
                };
                pOpen();
            }
        }

        // The factory file in the application folder shows the SmartLogs tab's Factory menu, whose
        // Setup opens the factory setup dialog (which saves factory.pref on closing, in the folder
        // written with '\' as the program writes its own).
        [Fact]
        public void InFactoryModeTheSmartLogsTabsFactorySetupOpensTheSetupDialog()
        {
            using (var app = T6App.windowsFolder())
            {
                Assert.False(item(smartLogsTab(app), "btnFactory").Available);
                File.WriteAllText(app.dir + "factory", "");
                ucSmartLogs uc = smartLogsTab(app);
                Assert.True(item(uc, "btnFactory").Available);
                string seen = null;
                var t = new System.Windows.Forms.Timer { Interval = 50 };
                t.Tick += delegate
                {
                    Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
                    if (d == null) return;
                    seen = d.GetType().Name;
                    d.DialogResult = DialogResult.Cancel;
                };
                t.Start();
                item(uc, "btnFactorySetup").PerformClick();
                t.Dispose();
                Assert.Equal("dlg_FactorySetup", seen);
            }
        }

        // Run Setup keeps the setup in factory.pref through cFactory.save, in the application
        // folder written as the program writes its own (no '/', as C:\Program Files\FENROVO\).
        [Fact]
        public void SaveWritesFactoryPrefInTheApplicationFolder()
        {
            using (var app = new T6App(new cG(), "t6app" + Guid.NewGuid().ToString("N") + "\\"))
            using (var t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // where the folder is not found its "Unable to create folder" box would wait
                t.Tick += delegate { Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal)?.Close(); };
                t.Start();
                new cFactory(ref app.g).save();
                Assert.True(File.Exists(app.dir + "factory.pref"));
            }
        }

        // Factory Setup, on a machine at UTC, selects "UTC +0" and the saved low limits, and its
        // save on closing writes them back unchanged; its Load Custom Profile lists a profile kept
        // in FactoryProfiles and, with it picked, shows the profile's low limits. Its Debug lists the
        // SmartLog in the serial-number dialog, whose sn cell (not its ip) takes a serial number
        // typed in, which Save sends to the tester.
        [Fact]
        public void FactorySetupSelectsTheTimeZoneAndLowLimitsAndSavesThem()
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "UTC");
            TimeZoneInfo.ClearCachedData();
            try
            {
                using (var app = T6App.windowsFolder())
                {
                    File.WriteAllText(app.dir + "factory.pref", "lfl=0\r\nlwl=1\r\ntimezone=UTC +0");
                    var d = new dlg_FactorySetup(ref app.g, ref app.db, ref app.p);
                    d.Show();
                    Application.DoEvents();
                    Assert.Equal(new[] { "UTC +0", "100 KΩ", "750 KΩ" }, new[] { "cbTimeZone", "cbLFL", "cbLWL" }.Select(n => ctl<ComboBox>(d, n).Text));
                    d.Close();
                    Assert.Subset(new HashSet<string>(File.ReadAllLines(app.dir + "factory.pref")), new HashSet<string> { "lfl=0", "lwl=1", "timezone=UTC +0" });

                    app.g.dirCreate(app.g.appPathFactory);
                    File.WriteAllText(app.g.appPathFactory + "lab.t6f", "lfl=1\r\nlwl=0");
                    d = new dlg_FactorySetup(ref app.g, ref app.db, ref app.p);
                    d.Show();
                    string listed = null;
                    whenShown<dlg_FactorySelectCustomSettings>(s =>
                    {
                        DataGridView dg = ctl<DataGridView>(s, "dg");
                        listed = string.Join(",", dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pref"].Value));
                        app.g.dgSetVal(dg.Rows[0], "cbx", true);
                        ctl<ToolStripButton>(s, "btnSelectProfile").PerformClick();
                    }, ctl<ToolStripMenuItem>(d, "btnLoadCustomProfile").PerformClick);
                    Assert.Equal("lab", listed);
                    Assert.Equal(new[] { "750 KΩ", "100 KΩ" }, new[] { "cbLFL", "cbLWL" }.Select(n => ctl<ComboBox>(d, n).Text));

                    station();
                    new cSmartLog(ref app.g, ref app.db, ref app.p) { ip = "127.0.0.1" }.save();
                    bool ipReadOnly = false;
                    whenShown<dlg_FactorySN>(s =>
                    {
                        DataGridView dg = ctl<DataGridView>(s, "dg");
                        ipReadOnly = dg.Rows[0].Cells["ip"].ReadOnly;
                        dg.CurrentCell = dg.Rows[0].Cells["sn"];
                        if (dg.BeginEdit(true)) dg.EditingControl.Text = "SN-4711";
                        ctl<ToolStripButton>(s, "btnSave").PerformClick();
                    }, () => click(d, "btnDebug_Click")); // Debug, shown in dev mode
                    Assert.True(ipReadOnly);
                    Assert.Equal("SN-4711", psx.smartLogSerialNumber);
                    d.Close();
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }

        // Run Setup, on a machine at UTC with the customer's zone (Cust. Time Zone) set to
        // "UTC +3", sets the tester's time three hours ahead of UTC, as its Setup Log shows.
        [Fact]
        public void RunSetupSetsTheTimeOfTheCustomersZone()
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "UTC");
            TimeZoneInfo.ClearCachedData();
            try
            {
                using (var app = T6App.windowsFolder())
                {
                    File.WriteAllText(app.dir + "factory.pref", "ips=127.0.0.1");
                    app.p.set(cPref.gps.factoryips, "127.0.0.1");
                    station();
                    var d = new dlg_FactorySetup(ref app.g, ref app.db, ref app.p);
                    d.Show();
                    Application.DoEvents();
                    ctl<ComboBox>(d, "cbTimeZone").SelectedItem = "UTC +3";
                    ctl<CheckBox>(d, "cbxPromtSN").Checked = false;
                    ctl<CheckBox>(d, "cbxReboot").Checked = false;
                    string before = DateTime.UtcNow.AddHours(3).ToString("yyyy-MM-dd HH:mm");
                    click(d, "btnRunSetup_Click");
                    string after = DateTime.UtcNow.AddHours(3).ToString("yyyy-MM-dd HH:mm");
                    DataGridViewRow r = ctl<DataGridView>(d, "dgF").Rows.Cast<DataGridViewRow>().First(x => x.Cells["msg"].Value.ToString().StartsWith("Set Time"));
                    Assert.Equal("Set Time UTC +3 OK", r.Cells["msg"].Value + " " + r.Cells["result"].Value);
                    Assert.Contains(r.Cells["value"].Value.ToString().Substring(0, 16), new[] { before, after });
                    d.Close();
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}

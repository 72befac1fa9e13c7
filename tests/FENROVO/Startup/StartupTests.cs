using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.Startup
{
    [CollectionDefinition("FENROVO start", DisableParallelization = true)]
    public class StartCollection { }

    // FENROVO's start on a clean machine. Its paths are Windows paths (C:\Program Files\FENROVO\...),
    // relative here (the Windows path stand-in makes them folders under the working folder): each
    // test starts in a new temp folder holding the folders FENROVO's installer makes.
    [Collection("FENROVO start")]
    public class StartupTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "fenrovo-start-" + Guid.NewGuid().ToString("N"));
        readonly string cwd = Environment.CurrentDirectory;

        public StartupTests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            install();
        }

        // The folders the installer makes on Windows, which the start checks it can write to.
        internal static void install()
        {
            cG g = new cG();
            foreach (string d in new[] { g.appPathAutoBackup, g.appPathDB, g.appPathDebugESD, g.appPathDesktop, g.appPathFactory, g.appPathImage, g.appPathInstall, g.appPathLog, g.appPathNetEnroll, g.appPathNetOpAdmin, g.appPathNetStatus, g.appPathNetStatusDisplay, g.appPathSupport, g.appPathUpdate })
                Directory.CreateDirectory(d);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = cwd;
            typeof(keylok).GetField("present", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            Directory.Delete(dir, true);
        }

        internal static T field<T>(f main, string name)
        {
            return (T)typeof(f).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        }

        // Starts as Program.Run does, on an STA thread. Each dialog is noted and cancelled (unless
        // pAnswer takes it); once the main window has loaded, pLoaded runs on it, then its tabs are
        // noted and it is closed.
        internal static List<string> start(out List<string> tabs, Action<f> pLoaded = null, Func<Form, bool> pAnswer = null)
        {
            var seen = new List<string>();
            var loaded = new List<string>();
            bool busy = false;
            var t = new Thread(() =>
            {
                f main = null;
                var answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += delegate
                {
                    Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
                    if (d != null)
                    {
                        seen.Add(d.GetType().Name);
                        if (pAnswer == null || !pAnswer(d)) d.DialogResult = DialogResult.Cancel;
                    }
                    else if (busy) { }
                    else if (main != null && field<bool>(main, "isLoaded") && pLoaded != null)
                    {
                        Action<f> run = pLoaded;
                        pLoaded = null;
                        busy = true;
                        main.BeginInvoke((MethodInvoker)delegate { try { run(main); } finally { busy = false; } });
                    }
                    else if (main != null && field<bool>(main, "isLoaded"))
                    {
                        loaded.AddRange(field<TabControl>(main, "tabsMain").TabPages.Cast<TabPage>().Select(p => p.Name));
                        main.closeit();
                    }
                };
                answer.Start();
                AppSplash splash = new AppSplash();
                splash.Show();
                main = new f(splash);
                Application.Run(main);
                answer.Dispose();
                splash.Dispose();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(120000), "the start did not end");
            tabs = loaded;
            return seen;
        }

        [Fact]
        public void WithoutALicenceTheStartEndsInTheLicenceDialogAndCancelCloses()
        {
            List<string> tabs;
            Assert.Equal(new[] { "dlgIPSelect", "dlgLicense", "dlg__appWideError" }, start(out tabs));
            Assert.Empty(tabs);
            Assert.True(File.Exists(@"C:\Program Files\FENROVO\db\FENROVO.sdf"));
            Assert.False(File.Exists(@"C:\Program Files\FENROVO\key.text"));
        }

        [Fact]
        public void BehindTheCheckTheMainWindowComesUpWithItsTabs()
        {
            keylok._testPresent("T1", 8, 0);
            List<string> tabs;
            Assert.Equal(new[] { "dlgIPSelect", "dlgTextEdit" }, start(out tabs));
            Assert.Equal(new[] { "tpAdmin", "tpAlerts", "tpLogs", "tpSystemMonitor", "tpOp", "tpOpStat", "tpSmartLogs" }, tabs);
        }

        // The start command as FENROVO_Autostart gives it: the argument reaches f through the
        // command line, and a first start makes the database before it asks for the server IP.
        [Fact]
        public void TheAutostartArgumentIsReadAsAnAutomaticStart()
        {
            string log = @"C:\Program Files\FENROVO\log\" + DateTime.Now.ToString("yy-MM-dd") + ".ui.log";
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENROVO.exe") + "\" a") { WorkingDirectory = dir, UseShellExecute = false };
            using (Process app = Process.Start(psi))
            {
                try
                {
                    string db = Path.Combine(dir, @"C:\Program Files\FENROVO\db\FENROVO.sdf");
                    for (int i = 0; i < 150 && !(File.Exists(db) && File.Exists(Path.Combine(dir, log))); i++) Thread.Sleep(200);
                    Assert.True(File.Exists(db));
                    Assert.Contains("StartupArg:=,(A)utomatic with Windows Startup", File.ReadAllText(Path.Combine(dir, log)));
                }
                finally
                {
                    app.Kill();
                    app.WaitForExit();
                }
            }
        }
    }
}

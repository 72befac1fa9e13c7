using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENROVO;
using Tests.FENROVO.Alerts;
using Xunit;
using static Tests.FENROVO.Startup.StartupTests;

namespace Tests.FENROVO.Debug
{
    // f started behind the licence check (the test's dongle) in a temp working folder, where its
    // Windows paths are file names: @"C:\Program Files\FENROVO\dev" is the dev mode file,
    // @"C:\_dev" the developer's folder.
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
    }
}

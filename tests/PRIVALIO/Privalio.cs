using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DradaRa;
using PRIVALIO;

namespace Tests.PRIVALIO
{
    // A PRIVALIO app folder in a temp folder. The OS commands PRIVALIO runs (sync, shutdown, reboot,
    // mono updater) resolve to the stand-ins in stubs/bin, in this process and all it starts.
    public abstract class Privalio : IDisposable
    {
        protected static readonly string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "privalio-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        protected ccGlobal g;
        protected ccPrefSLPXi psx;
        protected ccLangPRIVALIO l;

        static Privalio()
        {
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs", "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        protected Privalio()
        {
            Directory.CreateDirectory(dir);
            g = new ccGlobal { appPath = dir };
            psx = new ccPrefSLPXi(dir, true);
            l = new ccLangPRIVALIO(g, psx);
        }

        public void Dispose()
        {
            stationStop();
            Directory.Delete(dir, true);
        }

        // PRIVALIO's build in the app folder, to run from there.
        protected void copyBuild()
        {
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.EndsWith("PRIVALIO.exe")))
                File.Copy(f, dir + Path.GetFileName(f), true);
        }

        AppDomain domain;
        Station st;

        // f started as Program starts it, on 127.0.0.1, in an application domain whose base folder
        // is the app folder: PRIVALIO keeps its files in the folder it runs from.
        protected Station station()
        {
            copyBuild();
            Environment.SetEnvironmentVariable("PRIVALIO_NETIP", "127.0.0.1");
            domain = AppDomain.CreateDomain("PRIVALIO", null, new AppDomainSetup { ApplicationBase = dir });
            st = (Station)domain.CreateInstanceAndUnwrap(typeof(Station).Assembly.FullName, typeof(Station).FullName);
            st.start();
            return st;
        }

        // Closes f (its close stops its listeners and workers) and ends its domain.
        protected void stationStop()
        {
            if (domain == null) return;
            try { st.close(); }
            finally { AppDomain.Unload(domain); domain = null; }
        }

        protected ccUser user(string uid, string uid2)
        {
            var g1 = g;
            return new ccUser(ref g1) { uid = uid, uid2 = uid2, fn = "Ann", ln = "Lee", ereq = "1", eret = "0400" };
        }

        // A wrist test of a stored user that passed (the Xi reply of a pass), saved as PRIVALIO does.
        protected ccTX wristTest(string uid, string uid2)
        {
            var g1 = g;
            user(uid, uid2).save(true);
            psx.raw = "R2200" + "1232" + "1232" + "0000" + "0000";
            var tx = new ccTX(g, psx, new ccUser(ref g1, uid, ccUser.eIDType.uid), ccTX.idSrources.barcode, ccTX.txTypes.esd);
            tx.save();
            return tx;
        }

        // Runs a private event handler (a click) of a form or control.
        protected internal static void click(object o, string handler, object sender = null)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { sender ?? o, EventArgs.Empty });
        }

        protected internal static T ctl<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }
    }

    // Runs f in its own application domain, for Privalio.station.
    public class Station : MarshalByRefObject
    {
        f main;

        public void start()
        {
            main = new f();
            main.Show();
            Application.DoEvents();
        }

        public void close() { main.Close(); }

        // Runs a private method of f (a scan, a reply of the Xi), after what f was handed to do.
        public void run(string pMethod, params object[] pArgs)
        {
            Application.DoEvents();
            typeof(f).GetMethod(pMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, pArgs);
            Application.DoEvents();
        }

        // What f shows in its main area.
        public string shown() { return Privalio.ctl<Panel>(main, "pnlMain").Controls[0].GetType().Name; }

        // Runs a private handler of the page f shows, answering Yes to the message boxes it opens.
        public void pageClick(string pHandler)
        {
            using (var t = new Timer { Interval = 50, Enabled = true })
            {
                t.Tick += (s, e) => { foreach (Form b in Application.OpenForms.OfType<dlgMessageBox>().ToList()) b.DialogResult = DialogResult.Yes; };
                Privalio.click(Privalio.ctl<Panel>(main, "pnlMain").Controls[0], pHandler);
            }
        }

        // Touches Admin and presses pKeys on the keypads of the dialogs that open (message boxes are
        // answered); gives the dialogs that opened.
        public string admin(string pKeys)
        {
            string seen = "";
            using (var t = new Timer { Interval = 50, Enabled = true })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form b in Application.OpenForms.OfType<dlgMessageBox>().ToList()) b.Close();
                    Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x is dlgAdminLogin || x is dlgAdminPINChange);
                    if (d == null) return;
                    if (!seen.EndsWith(d.GetType().Name + " ")) seen += d.GetType().Name + " ";
                    if (pKeys == "") { d.Close(); return; }
                    var kp = Privalio.ctl<ucKeyPad2>(d, "kp");
                    // Pressed after the tick, so that the timer still answers the message boxes a key opens.
                    kp.BeginInvoke((Action<Control>)(k => Privalio.click(kp, "btn_Click", k)), kp.Controls["btn" + pKeys[0]]);
                    pKeys = pKeys.Substring(1);
                };
                Privalio.click(main, "btnAdmin_Click");
            }
            return seen.Trim();
        }
    }
}

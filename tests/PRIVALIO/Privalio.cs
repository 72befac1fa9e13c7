using System;
using System.IO;
using System.Reflection;
using DradaRa;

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

        public void Dispose() { Directory.Delete(dir, true); }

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
        protected static void click(object o, string handler, object sender = null)
        {
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { sender ?? o, EventArgs.Empty });
        }

        protected static T ctl<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }
    }
}

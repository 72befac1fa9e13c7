using System;
using System.IO;
using FENROVO;

namespace Tests.FENROVO.Alerts
{
    /// <summary>
    /// FENROVO's globals on a fresh database in a temporary application folder.
    /// </summary>
    public sealed class T6App : IDisposable
    {
        public cG g;
        public cDB db;
        public cPref p;
        public readonly string dir = Path.Combine(Path.GetTempPath(), "t6app" + Guid.NewGuid().ToString("N")) + "/";

        public T6App()
        {
            Directory.CreateDirectory(dir);
            g = new cG();
            g.appPath = g.appPathDB = g.appPathLog = dir;
            db = new cDB(ref g, false);
            p = new cPref(ref g, ref db);
            new cDBUpdate(ref g, ref db, ref p).process();
        }

        public void Dispose()
        {
            db.disconnect();
            try { Directory.Delete(dir, true); } catch { }
        }
    }
}

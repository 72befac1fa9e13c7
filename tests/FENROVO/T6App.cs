using System;
using System.IO;
using FENROVO;

namespace Tests.FENROVO
{
    /// <summary>
    /// FENROVO's globals on a database made as a first start makes it (cDBUpdate, the schema of
    /// cDB.createSQL), in an application folder of their own: a new temporary one unless given.
    /// </summary>
    public class T6App : IDisposable
    {
        public cG g;
        public cDB db;
        public cPref p;
        public readonly string dir;

        public T6App() : this(new cG()) { }

        public T6App(cG pG, string pDir = null)
        {
            dir = pDir ?? Path.Combine(Path.GetTempPath(), "t6app" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            g = pG;
            g.appPath = g.appPathDB = g.appPathLog = dir;
            start();
        }

        /// <summary>
        /// An application folder written as the program writes its own (C:\Program Files\FENROVO\),
        /// ending in '\': through the Windows path stand-in (stubs/winpath) a real folder.
        /// </summary>
        public static T6App windowsFolder()
        {
            return new T6App(new cG(), Path.Combine(Path.GetTempPath(), "t6app" + Guid.NewGuid().ToString("N")) + "\\");
        }

        /// <summary>
        /// Opens the database as the program starts (again, after a disconnect).
        /// </summary>
        public void start()
        {
            db = new cDB(ref g, false);
            p = new cPref(ref g, ref db);
            new cDBUpdate(ref g, ref db, ref p).process();
        }

        public virtual void Dispose()
        {
            db.disconnect();
            try { Directory.Delete(dir, true); } catch { }
        }
    }
}

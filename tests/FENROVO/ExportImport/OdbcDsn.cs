using System;
using System.IO;

namespace Tests.FENROVO.ExportImport
{
    /// <summary>
    /// A user DSN for unixODBC with Debian's SQLite3 ODBC driver, in a temporary odbc.ini that
    /// ODBCINI points at while the test runs; the database file is temporary too.
    /// </summary>
    public sealed class OdbcDsn : IDisposable
    {
        public readonly string Name = "T6Test" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string ini = Path.Combine(Path.GetTempPath(), "t6odbc" + Guid.NewGuid().ToString("N") + ".ini");
        readonly string dbFile = Path.Combine(Path.GetTempPath(), "t6odbc" + Guid.NewGuid().ToString("N") + ".db");
        readonly string oldIni = Environment.GetEnvironmentVariable("ODBCINI");

        public OdbcDsn()
        {
            File.WriteAllText(ini, "[" + Name + "]\nDriver=SQLite3\nDatabase=" + dbFile + "\n");
            Environment.SetEnvironmentVariable("ODBCINI", ini);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ODBCINI", oldIni);
            try { File.Delete(ini); } catch { }
            try { File.Delete(dbFile); } catch { }
        }
    }
}

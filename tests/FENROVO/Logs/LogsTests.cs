using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.Logs
{
    /// <summary>
    /// A cG, database and preferences in a temporary folder, with the schema of cDB.createSQL.
    /// </summary>
    public sealed class LogsEnv : IDisposable
    {
        public cG g = new cG();
        public cDB db;
        public cPref p;
        public string dir = Path.Combine(Path.GetTempPath(), "fenrovo-logs-" + Guid.NewGuid().ToString("N")) + "/";

        public LogsEnv()
        {
            Directory.CreateDirectory(dir);
            g.appPath = g.appPathDB = g.appPathLog = dir;
            db = new cDB(ref g, false);
            new SqlCeEngine(db.conString).CreateDatabase();
            Assert.True(db.connect());
            db.createTables();
            p = new cPref(ref g, ref db);
        }

        public void Dispose()
        {
            db.disconnect();
            Directory.Delete(dir, true);
        }
    }

    public class LogsTests
    {
        // The daily purge deletes the log files older than the retain days and keeps the newer
        // ones; an audit only counts them.
        [Fact]
        public void PurgeDeletesOnlyLogFilesOlderThanTheRetainDays()
        {
            using (var env = new LogsEnv())
            {
                env.p.systemLogRetainDays = 7;
                string old = env.dir + "20-01-01.log", recent = env.dir + "20-01-02.log";
                File.WriteAllText(old, "x");
                File.WriteAllText(recent, "x");
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-9));
                File.SetLastWriteTime(recent, DateTime.Now.AddDays(-5));
                var purge = new cDBLogsPurge(ref env.g, ref env.db, ref env.p);

                Assert.Equal(1, purge.processManual(true));
                Assert.True(File.Exists(old));

                Assert.Equal(1, purge.processManual(false));
                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));
            }
        }

        // Save As writes the rows of the grid, with the column titles, to the chosen file.
        [Fact]
        public void SaveAsWritesTheGridToTheFile()
        {
            using (var env = new LogsEnv())
            using (var form = new Form())
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ln");
                dt.Columns.Add("loc");
                dt.Rows.Add("Ames", "Line 1");
                dt.Rows.Add("Bell", "Line 2");
                var dg = new DataGridView();
                form.Controls.Add(dg);
                dg.DataSource = dt;
                form.CreateControl();
                dg.CreateControl();

                var dlg = new dlgExportSaveAs(ref env.g, ref env.p, dg, cG.logType.ESDTestLog, DateTime.Today, DateTime.Now, "", false);
                string file = env.dir + "saved.csv";
                Assert.True(dlg.save(file));

                string[] lines = File.ReadAllLines(file);
                Assert.Equal(3, lines.Length);
                Assert.Contains("Ames,Line 1", lines);
                Assert.Contains("Bell,Line 2", lines);
            }
        }
    }
}

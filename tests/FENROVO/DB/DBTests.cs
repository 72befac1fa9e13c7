/*
 * Exercises cDB against the database T6App creates, covering table contents after creation, data
 * kept across a restart, date comparisons, case-insensitive keys and ordering, shrink and repair,
 * and a backup through the admin page followed by a restore through the main form. The constructor
 * gives db._error an empty handler, because several tests deliberately make statements fail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using FENROVO;
using Xunit;

namespace Tests.FENROVO.DB
{
    // Through cDB on the SQL Server Compact stand-in, with the database made by cDBUpdate as at a
    // first start.
    public class DBTests : T6App
    {
        public DBTests()
        {
            db._error += delegate { };
        }

        [Fact]
        public void FirstStartCreatesTheDatabaseAndALaterStartKeepsTheData()
        {
            Assert.True(File.Exists(dir + "FENROVO.sdf"));
            cDBArchive dba = new cDBArchive(ref g);
            Assert.True(dba.connect());
            Assert.Equal(0, dba.SelectInt("select count(*) from tsd_logesd"));
            dba.disconnect();
            // Every listed table starts empty except tsd_dbupdate, which holds two rows.
            foreach (string t in db.tables) Assert.Equal(t == "tsd_dbupdate" ? 2 : 0, db.selInt("select count(*) from " + t));
            Assert.Equal(0, db.selInt("select count(*) from tsd_winprocesses"));
            Assert.Equal(0, db.selInt("select count(*) from tsd_shiftmgr"));
            Assert.True(db.sqlExe("insert into tsd_op (id, ln, fn)" + db.values(new string[] { "17", "Smith", "Ann" })));
            // rowCount reports the one row the insert touched.
            Assert.Equal(1, db.rowCount);
            db.disconnect();

            // After start() runs again on the same files, the row is still there and tsd_dbupdate
            // still has two rows, so no update is added again.
            start();
            Assert.Equal("Smith", db.sel("select ln from tsd_op where id = '17'"));
            Assert.Equal(2, db.selInt("select count(*) from tsd_dbupdate"));
        }

        [Fact]
        public void DateRangesMaxAndReadBackGoByTheDatesPastedAsText()
        {
            DateTime[] days = { new DateTime(2023, 12, 31, 22, 0, 0), new DateTime(2024, 1, 2, 9, 30, 0), new DateTime(2024, 2, 10, 14, 5, 0), new DateTime(2024, 11, 3, 8, 0, 0) };
            foreach (DateTime d in days)
                Assert.True(db.sqlExe("insert into tsd_opleave (id, dt, typ)" + db.values(new object[] { "17", d, "Vacation" })));

            DataTable t = new DataTable();
            // Both bounds are pasted as DateTime.ToString() text. The lower bound is an hour after
            // the first entry, so it excludes that entry. The upper bound equals the third entry,
            // so it includes it. Two rows come back in date order.
            db.getDA("select * from tsd_opleave where id = '17' and dt >= '" + new DateTime(2023, 12, 31, 23, 0, 0).ToString() + "'  and dt <= '" + new DateTime(2024, 2, 10, 14, 5, 0).ToString() + "' order by dt").Fill(t);
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(new[] { days[1], days[2] }, new[] { db.drDT("dt", t.Rows[0]), db.drDT("dt", t.Rows[1]) });
            // max and min compare the stored values as dates, giving the last entry and the first.
            Assert.Equal(days[3], db.selDateTime("select max(dt) from tsd_opleave"));
            Assert.Equal(days[0], db.selDateTime("select min(dt) from tsd_opleave"));
        }

        [Fact]
        public void KeysAndOrderIgnoreCase()
        {
            Assert.True(db.sqlExe("insert into tsd_op (id, ln)" + db.values(new string[] { "AbC12", "Smith" })));
            Assert.Equal("Smith", db.sel("select ln from tsd_op where id = 'abc12'"));
            // An id that differs only in case collides with the existing key, so this insert
            // fails.
            Assert.False(db.sqlExe("insert into tsd_op (id, ln)" + db.values(new string[] { "ABC12", "Jones" })));
            foreach (string s in new[] { "beta", "Alpha", "charlie" }) db.sqlExe("insert into tsd_dept (name) values ('" + s + "')");
            DataTable t = db.selDT("select name from tsd_dept order by name");
            // Ordering ignores case, giving Alpha, beta, charlie rather than capitals first.
            Assert.Equal(new[] { "Alpha", "beta", "charlie" }, new[] { t.Rows[0][0], t.Rows[1][0], t.Rows[2][0] });
        }

        [Fact]
        public void ShrinkAndRepairKeepTheDataAndRepairReportsAFileThatIsNoDatabase()
        {
            for (int i = 0; i < 200; i++) db.sqlExe("insert into tsd_dept (name) values ('d" + i + new string('x', 90) + "')");
            // The pattern d5x% keeps only the row from i = 5, because d50 to d59 have a digit
            // after d5. That leaves one row and many freed pages.
            db.sqlExe("delete from tsd_dept where name not like 'd5x%'");
            db.disconnect();
            long size = new FileInfo(dir + "FENROVO.sdf").Length;
            db.shrink();
            Assert.True(new FileInfo(dir + "FENROVO.sdf").Length < size);
            // repair takes the connection string and returns true on success, and the single row
            // survives it.
            Assert.True(db.repair(db.conString));
            Assert.Equal("d5" + new string('x', 90), db.sel("select name from tsd_dept"));
            db.disconnect();

            // Overwriting the file with plain text makes repair return false and put the cause in
            // err.
            File.WriteAllText(dir + "FENROVO.sdf", new string('x', 4096));
            Assert.False(db.repair(db.conString));
            Assert.Contains("not a database", db.err);
        }

        // A backup to the folder picked on the Backup/Restore page (which appends '\') lands inside
        // that folder; staged for restore as the page stages it, the next start restores it, reports
        // the backup's own date and leaves no restore file in the program's db folder.
        [Fact]
        public void BackupToAPickedFolderLandsInsideItAndItsRestoreReportsItsDate()
        {
            using (T6App app = windowsFolder())
            using (var t = new Timer { Interval = 50 })
            {
                string picked = dir + "picked";
                Directory.CreateDirectory(picked);
                app.p.set("manualbackup", picked);
                // Each modal dialog the backup opens is answered with OK on the next tick.
                t.Tick += delegate { foreach (Form d in Application.OpenForms) if (d.Modal) { d.DialogResult = DialogResult.OK; return; } };
                t.Start();
                var page = new ucAdminBackupRestore(ref app.g, ref app.db, ref app.p, "pageBackupRestore");
                typeof(ucAdminBackupRestore).GetMethod("btnBackup_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });
                string bak = Directory.GetFiles(picked, "FENROVO.sdf.*.backup").Single();

                // Backup files are named FENROVO.sdf.<stamp>.backup, so the third dot-separated
                // part is the stamp.
                string stamp = Path.GetFileName(bak).Split('.')[2];
                // A stamp.restoredate file holding the stamp and the backup copied as
                // FENROVO.sdf.restore are what restoreDB picks up.
                File.WriteAllText(app.g.appPathDB + stamp + ".restoredate", stamp);
                File.Copy(bak, app.g.appPathDB + "FENROVO.sdf.restore");
                app.db.disconnect();
                // f is created without running its constructor, so no window or timer is built. g
                // is the only field set before restoreDB runs.
                f main = (f)FormatterServices.GetUninitializedObject(typeof(f));
                typeof(f).GetField("g", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, app.g);
                Assert.True((bool)typeof(f).GetMethod("restoreDB", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null));
                Assert.Equal(stamp, typeof(f).GetField("dtRestore", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main));
                Assert.False(File.Exists(app.g.appPathDB + stamp + ".restoredate"));
                Assert.False(File.Exists(app.g.appPathDB + "FENROVO.sdf.restore"));
            }
        }
    }
}

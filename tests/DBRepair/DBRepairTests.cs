/*
 * Drives the FENROVO_DBRepair window f through its private controls: it fills the file box, clicks
 * Shrink or Repair, and reads the result label. Each test gets its own temporary folder. The
 * preference file named by cG.filePref is deleted before and after each test, so every window
 * starts with no saved settings. The tests cover shrinking and repairing a real database, a plain
 * text file given as a database, and the window remembering its place and file.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FENROVO_DBRepair;
using Xunit;

namespace Tests.DBRepair
{
    public class DBRepairTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "dbrepair-" + Guid.NewGuid().ToString("N"));
        readonly string pref = new cG().filePref;

        public DBRepairTests()
        {
            Directory.CreateDirectory(dir);
            File.Delete(pref);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
            File.Delete(pref);
        }

        static T ctl<T>(f w, string name)
        {
            // If the name is wrong, GetField returns null and GetValue then throws, which shows up
            // as a failed test.
            return (T)typeof(f).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(w);
        }

        // Sets the file on the main window, clicks the button and returns the result it shows.
        static string click(string file, string button)
        {
            using (f w = new f())
            {
                w.Show();
                ctl<TextBox>(w, "tbFile").Text = file;
                ctl<Button>(w, button).PerformClick();
                w.Close();
                // The label is read after Close but before the using block disposes the window, so
                // it still holds the text the click set.
                return ctl<Label>(w, "lResult").Text;
            }
        }

        static DataTable select(string cs, string sql)
        {
            DataTable t = new DataTable();
            new SqlCeDataAdapter(sql, new SqlCeConnection(cs)).Fill(t);
            return t;
        }

        [Fact]
        public void ShrinkAndRepairKeepTheData()
        {
            string file = Path.Combine(dir, "FENROVO.sdf"), cs = new cDBRepair().conString(file);
            new SqlCeEngine(cs).CreateDatabase();
            SqlCeConnection cn = new SqlCeConnection(cs);
            cn.Open();
            new SqlCeCommand("create table tsd_op (id nvarchar(50), ln nvarchar(100), cert datetime, primary key (id))", cn).ExecuteNonQuery();
            new SqlCeCommand("create index idxln on tsd_op (ln)", cn).ExecuteNonQuery();
            for (int i = 0; i < 300; i++)
                new SqlCeCommand("insert into tsd_op values ('op" + i + "', 'Name " + i + "', '" + new DateTime(2024, 1, 1).AddDays(i) + "')", cn).ExecuteNonQuery();
            // Deleting every row but op7 leaves free pages, so the shrink below has space to give
            // back.
            new SqlCeCommand("delete from tsd_op where id <> 'op7'", cn).ExecuteNonQuery();
            cn.Close();
            long size = new FileInfo(file).Length;

            Assert.Equal("Shrink complete", click(file, "btnShrink"));
            Assert.True(new FileInfo(file).Length < size);
            Assert.Equal("Repair complete", click(file, "btnRepair"));

            // The row was inserted as op7, so finding it by OP7 shows that keys match without
            // regard to case. op7 came from i = 7, so its cert is seven days after the first
            // row's.
            DataTable t = select(cs, "select * from tsd_op where id = 'OP7'");
            Assert.Equal("Name 7", t.Rows[0]["ln"]);
            Assert.Equal(new DateTime(2024, 1, 8), t.Rows[0]["cert"]);
            // The index created before shrink and repair must still be listed in sqlite_master.
            Assert.Single(select(cs, "select name from sqlite_master where name = 'idxln'").Rows);
        }

        [Fact]
        public void NonDatabaseFileShowsTheErrorAndStaysAsItWas()
        {
            string file = Path.Combine(dir, "notes.sdf"), text = new string('x', 4096);
            File.WriteAllText(file, text);

            Assert.StartsWith("Shrink failed: ", click(file, "btnShrink"));
            string r = click(file, "btnRepair");
            Assert.StartsWith("Repair failed: ", r);
            Assert.Contains("not a database", r);
            // After both failed attempts the file keeps its text, and no other file is left beside
            // it in the folder.
            Assert.Equal(text, File.ReadAllText(file));
            Assert.Equal(new[] { file }, Directory.GetFiles(dir));
        }

        [Fact]
        public void WindowPlaceAndFileAreRemembered()
        {
            // Closing the first window saves its location, size and file path, and the second
            // window restores them when shown.
            f w = new f();
            w.Show();
            w.Location = new Point(140, 90);
            w.Size = new Size(520, 260);
            ctl<TextBox>(w, "tbFile").Text = "/data/FENROVO.sdf";
            w.Close();

            using (f w2 = new f())
            {
                w2.Show();
                Assert.Equal(new Point(140, 90), w2.Location);
                Assert.Equal(new Size(520, 260), w2.Size);
                Assert.Equal("/data/FENROVO.sdf", ctl<TextBox>(w2, "tbFile").Text);
                w2.Close();
            }
        }
    }
}

// Stand-in for SQL Server Compact's SqlCeEngine (System.Data.SqlServerCe, Windows-only, not served
// by any registry): database-file maintenance on the SQLite file behind SqlCeConnection.
// CreateDatabase makes a new empty file; Shrink compacts the file in place (VACUUM); Repair
// rebuilds it into a fresh file, table by table, dropping rows that can no longer be read, and puts
// it in place of the old one. A file that is not a database fails, as with SQL CE.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine : IDisposable
    {
        private readonly string cs;

        public SqlCeEngine(string connectionString) { cs = connectionString; }

        public void CreateDatabase()
        {
            string f = SqlCeConnection.FilePath(cs);
            if (File.Exists(f)) throw new SqlCeException("The database file already exists. [ Data Source = " + f + " ]", null);
            SqliteConnection.CreateFile(f);
        }

        public void Shrink() { Exec(cs, c => Sql(c, "vacuum")); }

        public void Repair(string connectionString, RepairOption options)
        {
            string f = SqlCeConnection.FilePath(connectionString ?? cs), tmp = f + ".repair";
            File.Delete(tmp);
            SqliteConnection.CreateFile(tmp);
            try
            {
                Exec(connectionString ?? cs, c =>
                {
                    Sql(c, "pragma quick_check");
                    Sql(c, "attach '" + tmp.Replace("'", "''") + "' as r");
                    DataTable t = new DataTable();
                    new SqliteDataAdapter("select type, name, sql from main.sqlite_master where sql is not null order by type desc", c).Fill(t);
                    foreach (DataRow row in t.Rows)
                    {
                        Sql(c, new Regex(@"^\s*create\s+(unique\s+)?(table|index)\s+", RegexOptions.IgnoreCase).Replace((string)row["sql"], "$0r."));
                        if ((string)row["type"] != "table") continue;
                        try { Sql(c, "insert or ignore into r.\"" + row["name"] + "\" select * from main.\"" + row["name"] + "\""); }
                        catch (SqliteException) { } // rows past an unreadable part are dropped
                    }
                    Sql(c, "detach r");
                });
                File.Copy(tmp, f, true);
            }
            finally { File.Delete(tmp); }
        }

        private static void Exec(string connectionString, Action<SqliteConnection> a)
        {
            using (SqlCeConnection cn = new SqlCeConnection(connectionString))
            {
                cn.Open();
                SqlCeException.Run(() => { a(cn.inner); return 0; });
            }
        }

        private static void Sql(SqliteConnection c, string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, c)) cmd.ExecuteNonQuery();
        }

        public void Dispose() { }
    }
}

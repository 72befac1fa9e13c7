// Stand-in for SQL Server Compact's SqlCeConnection (System.Data.SqlServerCe, Windows-only, not
// served by any registry): the .sdf file is a SQLite database opened through Mono.Data.Sqlite.
// Connection strings are SQL CE's: DataSource="<path>"; Password='<pw>' (the password is not used).
// As with SQL CE, opening a missing file fails (SqlCeEngine.CreateDatabase makes one), and one
// connection may be shared by several threads: its commands run one at a time.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection inner;
        private string cs;

        static SqlCeConnection()
        {
            SqliteFunction.RegisterFunction(typeof(CeText));
            SqliteFunction.RegisterFunction(typeof(CeDate));
        }

        public SqlCeConnection(string connectionString)
        {
            cs = connectionString;
            inner = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FilePath(cs), FailIfMissing = true }.ToString());
        }

        internal static string FilePath(string connectionString)
        {
            Match m = Regex.Match(connectionString, "Data ?Source\\s*=\\s*(\"([^\"]*)\"|'([^']*)'|([^;]*))", RegexOptions.IgnoreCase);
            return (m.Groups[2].Value + m.Groups[3].Value + m.Groups[4].Value).Trim();
        }

        public override string ConnectionString { get { return cs; } set { cs = value; inner.ConnectionString = new SqliteConnectionStringBuilder { DataSource = FilePath(cs), FailIfMissing = true }.ToString(); } }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath(cs); } }
        public override string ServerVersion { get { return inner.ServerVersion; } }
        public override ConnectionState State { get { return inner.State; } }

        public override void Open()
        {
            lock (this)
            {
                if (!IO.File.Exists(DataSource))
                    throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + DataSource + " ]", null);
                SqlCeException.Run(() => { inner.Open(); return 0; });
            }
        }

        public override void Close() { lock (this) inner.Close(); }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new SqlCeCommand("", this); }
    }
}

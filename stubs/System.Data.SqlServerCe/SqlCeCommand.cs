// Stand-in for SQL Server Compact's SqlCeCommand (System.Data.SqlServerCe, Windows-only, not served
// by any registry): runs the given SQL on SQLite through Mono.Data.Sqlite and answers as SQL CE
// would. The SQL is passed on as written, except that column types in "create table" and
// "alter table" get SQL CE's compare rules: text columns compare case-insensitively (CeText) and
// datetime columns compare as dates (CeDate). Results come back with SQL CE's types: datetime
// columns and max()/min() of them as DateTime (read from the machine-culture text the code pastes),
// integer results such as count() and max() as Int32. DateTime parameters are stored as that same text.
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection cn;

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return CommandType.Text; } set { } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        protected override DbConnection DbConnection
        {
            get { return cn; }
            set { cn = (SqlCeConnection)value; inner.Connection = cn == null ? null : cn.inner; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        private static readonly Regex ddl = new Regex(@"^\s*(create|alter)\s+table\b", RegexOptions.IgnoreCase);
        private static readonly Regex textType = new Regex(@"\b(n?(var)?char\s*\(\s*\d+\s*\)|ntext)", RegexOptions.IgnoreCase);
        private static readonly Regex dateType = new Regex(@"\bdatetime\b", RegexOptions.IgnoreCase);

        // Hands the command to SQLite, with the column types of DDL given SQL CE's compare rules.
        private T Run<T>(Func<SqliteCommand, T> f)
        {
            string sql = CommandText;
            if (ddl.IsMatch(sql))
                sql = dateType.Replace(textType.Replace(sql, "$0 collate CeText"), "$0 collate CeDate");
            inner.CommandText = sql;
            foreach (SqliteParameter p in inner.Parameters)
                if (p.Value is DateTime) { p.DbType = DbType.String; p.Value = p.Value.ToString(); }
            lock (cn) return SqlCeException.Run(() => f(inner));
        }

        public override int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }

        public override object ExecuteScalar()
        {
            DataTable t = Run(Load);
            return t.Rows.Count > 0 ? t.Rows[0][0] : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Run(Load).CreateDataReader(); }

        private static readonly Regex minMax = new Regex(@"\b(?:max|min)\s*\(\s*(?:\w+\.)?(\w+)\s*\)(?:\s+as\s+(\w+))?", RegexOptions.IgnoreCase);

        // The result columns that are max() or min() of a datetime column (by their alias or, without
        // one, the expression as written, as SQLite names them): SQL CE gives these as DateTime.
        private static List<string> DateAggregates(SqliteCommand c)
        {
            List<string> l = new List<string>();
            MatchCollection ms = minMax.Matches(c.CommandText);
            if (ms.Count == 0) return l;
            string schema;
            using (SqliteCommand s = new SqliteCommand("select group_concat(sql) from sqlite_master where type = 'table'", c.Connection))
                schema = Convert.ToString(s.ExecuteScalar());
            foreach (Match m in ms)
                if (Regex.IsMatch(schema, @"\b" + m.Groups[1].Value + @"\s+datetime\b", RegexOptions.IgnoreCase))
                    l.Add(m.Groups[2].Success ? m.Groups[2].Value : m.Value);
            return l;
        }

        // Reads the whole result while the connection is held, with SQL CE's types.
        private static DataTable Load(SqliteCommand c)
        {
            DataTable t = new DataTable();
            List<string> dates = null;   // read from the schema only when a result column comes back as text
            using (SqliteDataReader r = c.ExecuteReader())
            {
                for (int i = 0; i < r.FieldCount; i++)
                {
                    Type ty = r.GetFieldType(i);
                    if (ty == typeof(long)) ty = typeof(int);
                    else if (ty == typeof(string) && (dates ?? (dates = DateAggregates(c))).Contains(r.GetName(i))) ty = typeof(DateTime);
                    else if (ty == null || ty == typeof(DBNull)) ty = typeof(object);
                    string name = r.GetName(i);
                    t.Columns.Add(t.Columns.Contains(name) ? name + i : name, ty);
                }
                object[] row = new object[r.FieldCount];
                while (r.Read())
                {
                    for (int i = 0; i < row.Length; i++)
                    {
                        Type ty = t.Columns[i].DataType;
                        if (r.IsDBNull(i)) row[i] = DBNull.Value;
                        else if (ty == typeof(DateTime)) row[i] = CeDate.Parse(r.GetString(i));
                        else if (ty == typeof(object)) row[i] = r.GetValue(i);
                        else row[i] = Convert.ChangeType(r.GetValue(i), ty);
                    }
                    t.Rows.Add(row);
                }
            }
            return t;
        }
    }
}

// Stand-in for SQL Server Compact's SqlCeException (System.Data.SqlServerCe, Windows-only, not
// served by any registry): carries the message of the SQLite error underneath.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception inner) : base(message, inner) { }

        // Runs f, turning SQLite's errors into SqlCeException as SQL CE raises them.
        internal static T Run<T>(Func<T> f)
        {
            try { return f(); }
            catch (SqliteException e) { throw new SqlCeException(e.Message, e); }
        }
    }
}

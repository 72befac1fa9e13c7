// Stand-in for SQL Server Compact's SqlCeDataAdapter (System.Data.SqlServerCe, Windows-only, not
// served by any registry): fills tables from SqlCeCommand, which runs on SQLite.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }
    }
}

// Part of the SQL Server Compact stand-in (System.Data.SqlServerCe on SQLite): a compare rule
// of SQL CE as a SQLite collation, which SqlCeCommand gives to the columns of the tables it creates.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    // Text compares ignoring case, as SQL CE's default collation does.
    [SqliteFunction(Name = "CeText", FuncType = FunctionType.Collation)]
    internal class CeText : SqliteFunction
    {
        public override int Compare(string a, string b)
        {
            return CultureInfo.InvariantCulture.CompareInfo.Compare(a, b, CompareOptions.IgnoreCase);
        }
    }
}

// Part of the SQL Server Compact stand-in (System.Data.SqlServerCe on SQLite): a compare rule
// of SQL CE as a SQLite collation, which SqlCeCommand gives to the columns of the tables it creates.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    // Date-times are pasted into the SQL as DateTime.ToString() text of the machine's culture; they
    // compare, sort, max() and min() as the dates they stand for. Text that is no date sorts after.
    [SqliteFunction(Name = "CeDate", FuncType = FunctionType.Collation)]
    internal class CeDate : SqliteFunction
    {
        public static DateTime Parse(string s)
        {
            return DateTime.Parse(s, CultureInfo.CurrentCulture);
        }

        public override int Compare(string a, string b)
        {
            DateTime x, y;
            bool dx = DateTime.TryParse(a, CultureInfo.CurrentCulture, DateTimeStyles.None, out x);
            bool dy = DateTime.TryParse(b, CultureInfo.CurrentCulture, DateTimeStyles.None, out y);
            if (dx && dy) return x.CompareTo(y);
            if (dx != dy) return dx ? -1 : 1;
            return string.CompareOrdinal(a, b);
        }
    }
}

/*
 * Declares the team5Exp table with Boolean cbx, Int32 cntt5 and cntt6 and four untyped columns,
 * which Addteam5ExpRow fills in spec order.
 */
namespace DataSet
{
    public class team5ExpDataTable : TypedTable<team5ExpRow>
    {
        public team5ExpDataTable() : base("team5Exp", "cbx:Boolean,code,cntt5:Int32,cntt6:Int32,exp,status,sql") { }
        public team5ExpRow Addteam5ExpRow(bool cbx, string code, int cntt5, int cntt6, string exp, string status, string sql) { return AddRow(cbx, code, cntt5, cntt6, exp, status, sql); }
    }

    public class team5ExpRow : TypedRow
    {
        public team5ExpRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

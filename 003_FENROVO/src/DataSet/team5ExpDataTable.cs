namespace DataSet
{
    public class team5ExpDataTable : TypedTable<team5ExpRow>
    {
        public team5ExpDataTable() : base("team5Exp", "exp:Boolean,cd,cntt5:Int32,cntt6:Int32,name,status,msg") { }
        public team5ExpRow Addteam5ExpRow(bool exp, string cd, int cntt5, int cntt6, string name, string status, string msg) { return AddRow(exp, cd, cntt5, cntt6, name, status, msg); }
    }

    public class team5ExpRow : TypedRow
    {
        public team5ExpRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

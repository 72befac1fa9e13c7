/*
 * Typed table of nine untyped columns. AddlogLeaveRow forwards its nine strings in spec order,
 * lnfstr first and typ last, and the row declares only its constructor.
 */
namespace DataSet
{
    public class logLeaveDataTable : TypedTable<logLeaveRow>
    {
        public logLeaveDataTable() : base("logLeave", "lnfstr,leavedts,id2,id,dept,shift,g1,g2,typ") { }
        public logLeaveRow AddlogLeaveRow(string lnfstr, string leavedts, string id2, string id, string dept, string shift, string g1, string g2, string typ) { return AddRow(lnfstr, leavedts, id2, id, dept, shift, g1, g2, typ); }
    }

    public class logLeaveRow : TypedRow
    {
        public logLeaveRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

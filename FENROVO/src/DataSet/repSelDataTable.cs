/*
 * Declares the repSel table of a Boolean cbx and six untyped columns. AddrepSelRow takes the seven
 * values in spec order.
 */
namespace DataSet
{
    public class repSelDataTable : TypedTable<repSelRow>
    {
        public repSelDataTable() : base("repSel", "cbx:Boolean,id,name,typ,dow,tod,line") { }
        public repSelRow AddrepSelRow(bool cbx, string id, string name, string typ, string dow, string tod, string line) { return AddRow(cbx, id, name, typ, dow, tod, line); }
    }

    public class repSelRow : TypedRow
    {
        public repSelRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

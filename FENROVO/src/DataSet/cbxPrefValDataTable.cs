/*
 * Typed table of a Boolean cbx and untyped pref, val1 and val2; AddcbxPrefValRow forwards its four
 * arguments to AddRow in spec order.
 */
namespace DataSet
{
    public class cbxPrefValDataTable : TypedTable<cbxPrefValRow>
    {
        public cbxPrefValDataTable() : base("cbxPrefVal", "cbx:Boolean,pref,val1,val2") { }
        public cbxPrefValRow AddcbxPrefValRow(bool cbx, string pref, string val1, string val2) { return AddRow(cbx, pref, val1, val2); }
    }

    public class cbxPrefValRow : TypedRow
    {
        public cbxPrefValRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

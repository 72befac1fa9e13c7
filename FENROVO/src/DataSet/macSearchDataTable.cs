/*
 * Typed table of a Boolean cbx with ip, mac and type; AddmacSearchRow forwards all four to AddRow
 * in that order.
 */
namespace DataSet
{
    public class macSearchDataTable : TypedTable<macSearchRow>
    {
        public macSearchDataTable() : base("macSearch", "cbx:Boolean,ip,mac,type") { }
        public macSearchRow AddmacSearchRow(bool cbx, string ip, string mac, string type) { return AddRow(cbx, ip, mac, type); }
    }

    public class macSearchRow : TypedRow
    {
        public macSearchRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

/*
 * Declares the sysInfo table of untyped cat, parm and val columns. AddsysInfoRow fills all three,
 * but rows expose only cat and parm.
 */
namespace DataSet
{
    public class sysInfoDataTable : TypedTable<sysInfoRow>
    {
        public sysInfoDataTable() : base("sysInfo", "cat,parm,val") { }
        public sysInfoRow AddsysInfoRow(string cat, string parm, string val) { return AddRow(cat, parm, val); }
    }

    public class sysInfoRow : TypedRow
    {
        public sysInfoRow(System.Data.DataRowBuilder b) : base(b) { }
        public string cat { get { return Get<string>(); } set { Set(value); } }
        public string parm { get { return Get<string>(); } set { Set(value); } }
    }
}

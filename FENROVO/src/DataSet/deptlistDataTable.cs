/*
 * Typed table of a Boolean cbx and a name column; the row exposes only name, read through
 * Get<string>.
 */
namespace DataSet
{
    public class deptlistDataTable : TypedTable<deptlistRow>
    {
        public deptlistDataTable() : base("deptlist", "cbx:Boolean,name") { }
    }

    public class deptlistRow : TypedRow
    {
        public deptlistRow(System.Data.DataRowBuilder b) : base(b) { }
        public string name { get { return Get<string>(); } set { Set(value); } }
    }
}

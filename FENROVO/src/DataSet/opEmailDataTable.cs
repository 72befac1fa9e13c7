/*
 * Declares the opEmail table of cbx, id and email columns, but its row class exposes only id as a
 * string property.
 */
namespace DataSet
{
    public class opEmailDataTable : TypedTable<opEmailRow>
    {
        public opEmailDataTable() : base("opEmail", "cbx:Boolean,id,email") { }
    }

    public class opEmailRow : TypedRow
    {
        public opEmailRow(System.Data.DataRowBuilder b) : base(b) { }
        public string id { get { return Get<string>(); } set { Set(value); } }
    }
}

namespace DataSet
{
    /// <summary>
    /// Declares a select table with one untyped column, sel, and no row accessors.
    /// </summary>
    public class selectDataTable : TypedTable<selectRow>
    {
        public selectDataTable() : base("select", "sel") { }
    }

    public class selectRow : TypedRow
    {
        public selectRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

namespace DataSet
{
    /// <summary>
    /// Declares the shiftlist table: the shift columns with a leading Boolean cbx and a trailing
    /// dowstr column.
    /// </summary>
    public class shiftlistDataTable : TypedTable<shiftlistRow>
    {
        public shiftlistDataTable() : base("shiftlist", "cbx:Boolean,name,ts,te,teci,dow,dowstr") { }
    }

    public class shiftlistRow : TypedRow
    {
        public shiftlistRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

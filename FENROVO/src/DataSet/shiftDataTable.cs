namespace DataSet
{
    /// <summary>
    /// Declares the shift table with five untyped columns: name, ts, te, teci and dow.
    /// </summary>
    public class shiftDataTable : TypedTable<shiftRow>
    {
        public shiftDataTable() : base("shift", "name,ts,te,teci,dow") { }
    }

    public class shiftRow : TypedRow
    {
        public shiftRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

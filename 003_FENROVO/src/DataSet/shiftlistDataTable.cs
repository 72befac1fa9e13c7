namespace DataSet
{
    public class shiftlistDataTable : TypedTable<shiftlistRow>
    {
        public shiftlistDataTable() : base("shiftlist", "name,ts,te,teci,dow") { }
    }

    public class shiftlistRow : TypedRow
    {
        public shiftlistRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

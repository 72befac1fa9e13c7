/*
 * Typed table of id, a DateTime dt and typ; the row exposes dt as DateTime and typ as string, with
 * no id property.
 */
namespace DataSet
{
    using System;

    public class leaveDataTable : TypedTable<leaveRow>
    {
        public leaveDataTable() : base("leave", "id,dt:DateTime,typ") { }
    }

    public class leaveRow : TypedRow
    {
        public leaveRow(System.Data.DataRowBuilder b) : base(b) { }
        public DateTime dt { get { return Get<DateTime>(); } set { Set(value); } }
        public string typ { get { return Get<string>(); } set { Set(value); } }
    }
}

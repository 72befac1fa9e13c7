/*
 * Six-column typed table with no as Int32 and dt as DateTime; the row class declares only its
 * constructor.
 */
namespace DataSet
{
    using System;

    public class alertlogDataTable : TypedTable<alertlogRow>
    {
        public alertlogDataTable() : base("alertlog", "no:Int32,dt:DateTime,typ,desc,msg,recipients") { }
    }

    public class alertlogRow : TypedRow
    {
        public alertlogRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

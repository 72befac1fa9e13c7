/*
 * Holds a DateTime dt followed by untyped type, thread and dat; AdddtSysLogRow forwards the four
 * values to AddRow in that order.
 */
namespace DataSet
{
    using System;

    public class dtSysLogDataTable : TypedTable<dtSysLogRow>
    {
        public dtSysLogDataTable() : base("dtSysLog", "dt:DateTime,type,thread,dat") { }
        public dtSysLogRow AdddtSysLogRow(DateTime dt, string type, string thread, string dat) { return AddRow(dt, type, thread, dat); }
    }

    public class dtSysLogRow : TypedRow
    {
        public dtSysLogRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

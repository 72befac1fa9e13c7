/*
 * Declares the sysLog table of a DateTime dt column and four untyped syslog columns, with no row
 * accessors.
 */
namespace DataSet
{
    using System;

    public class sysLogDataTable : TypedTable<sysLogRow>
    {
        public sysLogDataTable() : base("sysLog", "dt:DateTime,syslogtyp,syslogthread,syslogevent,syslogdata") { }
    }

    public class sysLogRow : TypedRow
    {
        public sysLogRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

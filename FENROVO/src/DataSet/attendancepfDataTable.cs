/*
 * Two-column typed table pairing a DateTime dt with an untyped pfoverall; the row declares only
 * its constructor.
 */
namespace DataSet
{
    using System;

    public class attendancepfDataTable : TypedTable<attendancepfRow>
    {
        public attendancepfDataTable() : base("attendancepf", "dt:DateTime,pfoverall") { }
    }

    public class attendancepfRow : TypedRow
    {
        public attendancepfRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

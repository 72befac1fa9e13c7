/*
 * Six-column typed table whose first column, eiinc, is Boolean. AddEIcolsRow hands its six
 * arguments to AddRow in the same order as the spec string lists the columns.
 */
namespace DataSet
{
    public class EIcolsDataTable : TypedTable<EIcolsRow>
    {
        public EIcolsDataTable() : base("EIcols", "eiinc:Boolean,eireqcol,eivalue,eicol,eidatatype,einullable") { }
        public EIcolsRow AddEIcolsRow(bool eiinc, string eireqcol, string eivalue, string eicol, string eidatatype, string einullable) { return AddRow(eiinc, eireqcol, eivalue, eicol, eidatatype, einullable); }
    }

    public class EIcolsRow : TypedRow
    {
        public EIcolsRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

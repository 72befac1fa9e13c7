namespace DataSet
{
    public class EIcolsDataTable : TypedTable<EIcolsRow>
    {
        public EIcolsDataTable() : base("EIcols", "eiinc:Boolean,eireqcol,eicoltext,eicol,eidatatype,einull") { }
        public EIcolsRow AddEIcolsRow(bool eiinc, string eireqcol, string eicoltext, string eicol, string eidatatype, string einull) { return AddRow(eiinc, eireqcol, eicoltext, eicol, eidatatype, einull); }
    }

    public class EIcolsRow : TypedRow
    {
        public EIcolsRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

namespace DataSet
{
    /// <summary>
    /// Declares the slsVals table of two untyped columns, setting and diference, which
    /// AddslsValsRow fills in that order.
    /// </summary>
    public class slsValsDataTable : TypedTable<slsValsRow>
    {
        public slsValsDataTable() : base("slsVals", "setting,diference") { }
        public slsValsRow AddslsValsRow(string setting, string diference) { return AddRow(setting, diference); }
    }

    public class slsValsRow : TypedRow
    {
        public slsValsRow(System.Data.DataRowBuilder b) : base(b) { }
    }
}

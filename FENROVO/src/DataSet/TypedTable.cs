namespace DataSet
{
    using System;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// Base of the typed tables of the FENROVO DataSet. The columns are given as
    /// "name,name:Int32,name:DateTime,..." (no type means String), in the order a filled or
    /// added row holds them. Rows are of type TRow; the table gives the typed indexer, Count
    /// and enumeration a designer-made typed table gives.
    /// </summary>
    public class TypedTable<TRow> : DataTable, IEnumerable where TRow : DataRow
    {
        public TypedTable(string pName, string pColumns) : base(pName)
        {
            foreach (string c in pColumns.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] nt = c.Split(':');
                Columns.Add(nt[0], nt.Length > 1 ? Type.GetType("System." + nt[1]) : typeof(string));
            }
        }

        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        public int Count { get { return Rows.Count; } }

        public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

        protected TRow AddRow(params object[] pValues)
        {
            TRow r = (TRow)NewRow();
            r.ItemArray = pValues;
            Rows.Add(r);
            return r;
        }

        protected override Type GetRowType() { return typeof(TRow); }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (DataRow)Activator.CreateInstance(typeof(TRow), builder);
        }
    }
}

/*
 * Holds a DataTable called dtVals with two columns, name and val, both of the default string type;
 * AdddtValsRow appends one pair and returns the new row.
 */
using System.Data;

namespace PRIVALIO
{
    /// <summary>Typed tables of the name/value grids.</summary>
    public class DataSet1
    {
        public class dtValsDataTable : DataTable
        {
            public dtValsDataTable() : base("dtVals")
            {
                Columns.Add("name");
                Columns.Add("val");
            }

            public DataRow AdddtValsRow(string name, string val)
            {
                return Rows.Add(name, val);
            }
        }
    }
}

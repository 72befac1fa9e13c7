/*
 * Declares the proc table, mixing untyped columns with Boolean ena, DateTime dt, Double sec and
 * Int32 reccnt and statuscnt. Its rows get a property for every column except sel.
 */
namespace DataSet
{
    using System;

    public class procDataTable : TypedTable<procRow>
    {
        public procDataTable() : base("proc", "sel,pid,ena:Boolean,dt:DateTime,typ,name,sec:Double,reccnt:Int32,statuscnt:Int32,status") { }
    }

    public class procRow : TypedRow
    {
        public procRow(System.Data.DataRowBuilder b) : base(b) { }
        public string pid { get { return Get<string>(); } set { Set(value); } }
        public bool ena { get { return Get<bool>(); } set { Set(value); } }
        public DateTime dt { get { return Get<DateTime>(); } set { Set(value); } }
        public string typ { get { return Get<string>(); } set { Set(value); } }
        public string name { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// Property types follow the spec suffixes: sec is double and the two counts are int.
        /// Untyped columns such as status are read as string.
        /// </summary>
        public double sec { get { return Get<double>(); } set { Set(value); } }
        public int reccnt { get { return Get<int>(); } set { Set(value); } }
        public int statuscnt { get { return Get<int>(); } set { Set(value); } }
        public string status { get { return Get<string>(); } set { Set(value); } }
    }
}

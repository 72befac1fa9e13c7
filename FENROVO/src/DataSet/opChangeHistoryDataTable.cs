/*
 * Typed table of six columns starting with a DateTime dt. The row exposes dt, property, valold and
 * valnew, leaving id and lnf without properties.
 */
namespace DataSet
{
    using System;

    public class opChangeHistoryDataTable : TypedTable<opChangeHistoryRow>
    {
        public opChangeHistoryDataTable() : base("opChangeHistory", "dt:DateTime,id,lnf,property,valold,valnew") { }
    }

    public class opChangeHistoryRow : TypedRow
    {
        public opChangeHistoryRow(System.Data.DataRowBuilder b) : base(b) { }
        /// <summary>
        /// Read as DateTime, matching dt:DateTime in the spec.
        /// </summary>
        public DateTime dt { get { return Get<DateTime>(); } set { Set(value); } }
        public string property { get { return Get<string>(); } set { Set(value); } }
        public string valold { get { return Get<string>(); } set { Set(value); } }
        public string valnew { get { return Get<string>(); } set { Set(value); } }
    }
}

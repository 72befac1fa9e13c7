/*
 * Declares the opsChangeHistory table: a Boolean cbx, a DateTime dt and five untyped columns. Its
 * rows expose only property, as a string.
 */
namespace DataSet
{
    using System;

    public class opsChangeHistoryDataTable : TypedTable<opsChangeHistoryRow>
    {
        public opsChangeHistoryDataTable() : base("opsChangeHistory", "cbx:Boolean,dt:DateTime,id,lnf,property,valold,valnew") { }
    }

    public class opsChangeHistoryRow : TypedRow
    {
        public opsChangeHistoryRow(System.Data.DataRowBuilder b) : base(b) { }
        public string property { get { return Get<string>(); } set { Set(value); } }
    }
}

/*
 * Declares the schedule table of seventeen columns, with Boolean cbx and ena and a DateTime
 * dtlastproc beside a separate untyped dtlastprocstring column. AddscheduleRow writes all
 * seventeen values. The row class exposes ena, dtlastproc, id, typ, tod, dow, vals, elists and the
 * four filter columns, plus null tests for dtlastproc and vals.
 */
namespace DataSet
{
    using System;

    public class scheduleDataTable : TypedTable<scheduleRow>
    {
        public scheduleDataTable() : base("schedule", "cbx:Boolean,ena:Boolean,dtlastprocstring,dtlastproc:DateTime,id,typ,tod,dow,dowstr,vals,elists,filterdepts,filtershifts,filterg1s,filterg2s,filters,name") { }
        /// <summary>
        /// Parameter order copies the spec, so dtlastprocstring comes third and dtlastproc fourth;
        /// passing them the wrong way round fails to compile, since one is string and the other
        /// DateTime. The dtlastproc parameter is a non-nullable DateTime.
        /// </summary>
        public scheduleRow AddscheduleRow(bool cbx, bool ena, string dtlastprocstring, DateTime dtlastproc, string id, string typ, string tod, string dow, string dowstr, string vals, string elists, string filterdepts, string filtershifts, string filterg1s, string filterg2s, string filters, string name) { return AddRow(cbx, ena, dtlastprocstring, dtlastproc, id, typ, tod, dow, dowstr, vals, elists, filterdepts, filtershifts, filterg1s, filterg2s, filters, name); }
    }

    public class scheduleRow : TypedRow
    {
        public scheduleRow(System.Data.DataRowBuilder b) : base(b) { }
        public bool ena { get { return Get<bool>(); } set { Set(value); } }
        public DateTime dtlastproc { get { return Get<DateTime>(); } set { Set(value); } }
        public string id { get { return Get<string>(); } set { Set(value); } }
        public string typ { get { return Get<string>(); } set { Set(value); } }
        public string tod { get { return Get<string>(); } set { Set(value); } }
        public string dow { get { return Get<string>(); } set { Set(value); } }
        public string vals { get { return Get<string>(); } set { Set(value); } }
        public string elists { get { return Get<string>(); } set { Set(value); } }
        public string filterdepts { get { return Get<string>(); } set { Set(value); } }
        public string filtershifts { get { return Get<string>(); } set { Set(value); } }
        public string filterg1s { get { return Get<string>(); } set { Set(value); } }
        public string filterg2s { get { return Get<string>(); } set { Set(value); } }
        /// <summary>
        /// dtlastproc and vals are the only columns given a null test here. dtlastproc is read
        /// through a DateTime property, so callers can test it first.
        /// </summary>
        public bool IsdtlastprocNull() { return IsNull("dtlastproc"); }
        public bool IsvalsNull() { return IsNull("vals"); }
    }
}

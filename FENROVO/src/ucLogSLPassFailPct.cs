namespace FENROVO
{
    /// <summary>
    /// ESD tests in the date range per SmartLog, with the pass and fail counts and percentages.
    /// </summary>
    public class ucLogSLPassFailPct : ucLogOpPassFailPct
    {
        public ucLogSLPassFailPct(ref cG pG, ref cDB pDB, ref cPref pP, string pName) : base(ref pG, ref pDB, ref pP, pName) { }

        protected override string reportName { get { return "SmartLog Pass/Fail %"; } }
        protected override string sql { get { return "select slid, ip, loc, count(txid) as totaltests, sum(case when pfoverall = '2' then 1 else 0 end) as countpass from tsd_logESD where dt >= @dts and dt <= @dte group by slid, ip, loc"; } }
    }
}

namespace FENROVO
{
    /// <summary>
    /// Time Clock log: the Access Control page over tsd_logtc, whose columns are the same.
    /// </summary>
    public class ucLogTC : ucLogAC
    {
        public ucLogTC(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
            : base(ref pG, ref pDB, ref pP, pName, "tsd_logtc", "Time Clock Log", cG.logType.TimeClockLog) { }
    }
}

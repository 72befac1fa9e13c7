namespace FENROVO
{
    /// <summary>OffLine Retry Wait Seconds: cBWPoll retries an offline SmartLog after its fixed pollOfflineWaitSec; no setting holds it, so it is shown only.</summary>
    public class dlgPollOfflineWaitSec : dlgPollCycleFreq
    {
        public dlgPollOfflineWaitSec(ref cG g, ref cPref pP) : base(pP, "OffLine Retry Wait Seconds", "Retry an offline SmartLog after (s):", cBWPoll.pollOfflineWaitSec, 1, 3600) { showOnly(); }
        protected override void save(int pValue) { }
    }
}

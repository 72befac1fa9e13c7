namespace FENROVO
{
    /// <summary>Network Timeout: the reply timeout of ccIPFns (g.netTimeoutMS), kept where f reads it at start.</summary>
    public class dlgPollTimeout : dlgPollCycleFreq
    {
        private cG g;

        public dlgPollTimeout(ref cG pG, ref cPref pP) : base(pP, "Network Timeout", "Reply timeout (seconds):", pG.netTimeoutMS / 1000, 1, 60) { g = pG; }
        protected override void save(int pValue)
        {
            g.netTimeoutMS = pValue * 1000;
            p.netTimeoutS = g.netTimeoutMS;
        }
    }
}

namespace FENROVO
{
    /// <summary>
    /// TEAM5 settings read by the TEAM5 to TEAM6 convert.
    /// </summary>
    public class cTEAM5
    {
        cG g;
        cCipher c = new cCipher();

        public cTEAM5(ref cG pG)
        {
            g = pG;
        }

        /// <summary>
        /// A stored credential that does not decrypt ("-1") is returned empty.
        /// </summary>
        public string pwDecrypt(string pVal)
        {
            if (g.nvl(pVal) == "") return "";
            string s = c._dec(pVal);
            return s == "-1" ? "" : s;
        }
    }
}

// Stand-in for keylok, the class of the KEYLOK USB licence dongle's driver (a device that is
// not here). It finds no dongle: _IsPresent() is false and the dongle's licence values stay
// empty, so cKeylok falls back to its soft key. It makes no key and answers no device command.
// Only a test may call _testPresent to make a dongle present with a licence mode.
using System;

namespace FENROVO
{
    public class keylok
    {
        private static bool present = false;
        private static string sn = "";
        private static int mode = 0;
        private static int days = -1;

        public static void _testPresent(string pSN, int pMode, int pDays)
        {
            present = true;
            sn = pSN;
            mode = pMode;
            days = pDays;
        }

        public bool _IsPresent() { return present; }
        public string _sn { get { return present ? sn : ""; } }
        public int _mode { get { return present ? mode : 0; } }
        public int _ldays { get { return present ? days : -1; } }
        public DateTime _dtExpire { get { return present ? DateTime.Today.AddDays(days) : DateTime.MinValue; } }

        // Device commands: without a dongle there is nothing to send them to.
        public void _KEYBD(int pCmd) { }
        public void _KTASK(int pCmd, int pArg2, int pArg3, int pArg4) { }
        public static void KTASK(int pCmd, int pArg2, int pArg3, int pArg4) { }
    }
}

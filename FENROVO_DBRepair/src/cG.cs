using System;
using System.Windows.Forms;

namespace FENROVO_DBRepair
{
    /// <summary>
    /// Globals of the repair tool: where its preferences file lives and the helpers cPref uses.
    /// </summary>
    public class cG
    {
        public string crlf = "\r\n";
        public string filePref = System.IO.Path.Combine(Application.StartupPath, "FENROVO_DBRepair.pref");

        public int toInt(string pS)
        {
            try
            {
                return Convert.ToInt32(pS);
            }
            catch { }
            return 0;
        }
    }
}

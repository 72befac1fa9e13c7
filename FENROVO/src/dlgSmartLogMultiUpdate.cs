using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Shows the settings of the SmartLog pCloneID (or the defaults when it is empty); OK writes
    /// them to every SmartLog in pIDs (comma list), each keeping its own address and location, and
    /// marks them for reload so the next sync sends them.
    /// </summary>
    public class dlgSmartLogMultiUpdate : Form
    {
        private ucSmartLogDefaults uc = new ucSmartLogDefaults { Dock = DockStyle.Fill };

        public dlgSmartLogMultiUpdate(ref cG pG, ref cDB pDB, ref cPref pP, string pIDs, string pCloneID)
        {
            cG g = pG; cDB db = pDB; cPref p = pP;
            Text = "Update SmartLogs";
            StartPosition = FormStartPosition.CenterParent;
            uc._init(ref pG, ref pDB, ref pP, pCloneID == "" ? null : new cSmartLog(ref pG, ref pDB, ref pP, pCloneID));
            Button ok = new Button { Text = "Update " + pIDs.Split(',').Length + " SmartLog(s)", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                foreach (string id in pIDs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    cSmartLog sl = new cSmartLog(ref g, ref db, ref p, id.Trim());
                    uc._getValues(sl);
                    sl.reload = true;
                    sl.save("dlgSmartLogMultiUpdate");
                }
                DialogResult = DialogResult.OK;
            };
            Controls.Add(uc);
            Controls.Add(ok);
            ClientSize = new System.Drawing.Size(700, 560);
        }
    }
}

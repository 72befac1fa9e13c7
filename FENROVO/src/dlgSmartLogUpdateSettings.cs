/*
 * Does nothing until Update is pressed. Each press then loads each SmartLog in pIDs fresh from its
 * id, sends prefUpdateAll with its settings and appends one result line, without clearing earlier
 * lines.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Sends all stored settings to each listed SmartLog (prefUpdateAll) and lists the result.</summary>
    public class dlgSmartLogUpdateSettings : Form
    {
        public dlgSmartLogUpdateSettings(ref cG g, ref cDB db, ref cPref p, List<string> pIDs)
        {
            // The lambda cannot capture ref parameters, so it uses these copies.
            cG gg = g; cDB d = db; cPref pp = p;
            Text = "Update SmartLog Settings";
            StartPosition = FormStartPosition.CenterParent;
            ListBox lb = new ListBox { Dock = DockStyle.Fill };
            Button ok = new Button { Text = "Update", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                ccIPFns ipf = new ccIPFns(ref gg);
                foreach (string id in pIDs)
                {
                    cSmartLog sl = new cSmartLog(ref gg, ref d, ref pp, id);
                    // The payload is "xi=", then updateXi, then '|', then the text valsUpdate
                    // builds.
                    bool ok1 = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateAll, "xi=" + sl.updateXi + "|" + sl.valsUpdate("", true), sl.ip, gg.slpPortSync);
                    // Any failed sockSR is reported as "Timeout".
                    lb.Items.Add(sl.loc + " (" + sl.ip + "): " + (ok1 ? "Updated" : "Timeout"));
                }
            };
            Controls.Add(lb);
            Controls.Add(ok);
            ClientSize = new System.Drawing.Size(320, 200);
        }
    }
}

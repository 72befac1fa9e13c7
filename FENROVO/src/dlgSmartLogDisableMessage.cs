/*
 * Builds its layout in code: a message box filled with "Out of Service", a result list and a
 * Disable button. For each ID the button loads the SmartLog and sends the typed text to its IP on
 * the sync port. The disable command goes out only if the disable-message send succeeded, and one
 * line per unit reports the outcome.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Disables each listed SmartLog, showing the message typed here on its screen.</summary>
    public class dlgSmartLogDisableMessage : Form
    {
        public dlgSmartLogDisableMessage(ref cG g, ref cDB db, ref cPref p, List<string> pIDs)
        {
            // Ref parameters can't be captured by the lambda below, so they are copied to locals
            // first.
            cG gg = g; cDB d = db; cPref pp = p;
            Text = "Disable SmartLogs";
            StartPosition = FormStartPosition.CenterParent;
            TextBox tb = new TextBox { Dock = DockStyle.Top, Text = "Out of Service" };
            ListBox lb = new ListBox { Dock = DockStyle.Fill };
            Button ok = new Button { Text = "Disable", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                ccIPFns ipf = new ccIPFns(ref gg);
                foreach (string id in pIDs)
                {
                    cSmartLog sl = new cSmartLog(ref gg, ref d, ref pp, id);
                    bool ok1 = ipf.sockSR(ccDataTypes.ipCMD.disableMessage, tb.Text, sl.ip, gg.slpPortSync)
                        && ipf.sockSR(ccDataTypes.ipCMD.disable, tb.Text, sl.ip, gg.slpPortSync);
                    lb.Items.Add(sl.loc + " (" + sl.ip + "): " + (ok1 ? "Disabled" : "Timeout"));
                }
            };
            Controls.Add(lb);
            Controls.Add(tb);
            Controls.Add(ok);
            ClientSize = new System.Drawing.Size(320, 200);
        }
    }
}

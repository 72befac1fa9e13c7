/*
 * Does nothing until Set Time is pressed. Each press then loads each SmartLog in pIDs, sends
 * timeset with this PC's current time and appends one result line per SmartLog, without clearing
 * earlier lines.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Sets the clock of each listed SmartLog to this PC's time and lists the result per SmartLog.</summary>
    public class dlgSmartLogSetTime : Form
    {
        public dlgSmartLogSetTime(ref cG g, ref cDB db, ref cPref p, List<string> pIDs)
        {
            // The lambda cannot capture ref parameters, so it uses these copies.
            cG gg = g; cDB d = db; cPref pp = p;
            Text = "Set SmartLog Time";
            StartPosition = FormStartPosition.CenterParent;
            ListBox lb = new ListBox { Dock = DockStyle.Fill };
            Button ok = new Button { Text = "Set Time", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                ccIPFns ipf = new ccIPFns(ref gg);
                foreach (string id in pIDs)
                {
                    cSmartLog sl = new cSmartLog(ref gg, ref d, ref pp, id);
                    // The time is sent as twelve digits, two each for year, month, day, hour,
                    // minute and second.
                    bool ok1 = ipf.sockSR(ccDataTypes.ipCMD.timeset, gg.dtNow.ToString("yyMMddHHmmss"), sl.ip, gg.slpPortSync);
                    // Any failed sockSR is reported as "Timeout".
                    lb.Items.Add(sl.loc + " (" + sl.ip + "): " + (ok1 ? "OK" : "Timeout"));
                }
            };
            Controls.Add(lb);
            Controls.Add(ok);
            ClientSize = new System.Drawing.Size(320, 200);
        }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Reloads all operator IDs on each listed SmartLog now and lists the result per SmartLog.</summary>
    public class dlgSmartLogUploadIDs : Form
    {
        public dlgSmartLogUploadIDs(ref cG g, ref cDB db, ref cPref p, List<string> pIDs)
        {
            cG gg = g; cDB d = db; cPref pp = p;
            Text = "Upload IDs";
            StartPosition = FormStartPosition.CenterParent;
            ListBox lb = new ListBox { Dock = DockStyle.Fill };
            Button ok = new Button { Text = "Upload", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                Cursor = Cursors.WaitCursor;
                cSmartLogs sls = new cSmartLogs(ref gg, ref d, ref pp, false);
                List<cOp> ops = new cOps(ref gg, ref d).ops();
                foreach (string id in pIDs)
                {
                    cSmartLog sl = new cSmartLog(ref gg, ref d, ref pp, id);
                    lb.Items.Add(sl.loc + " (" + sl.ip + "): " + (sls.opsUpload(id, ops, true) ? "OK" : sls.err));
                }
                Cursor = Cursors.Default;
            };
            Controls.Add(lb);
            Controls.Add(ok);
            ClientSize = new System.Drawing.Size(320, 200);
        }
    }
}

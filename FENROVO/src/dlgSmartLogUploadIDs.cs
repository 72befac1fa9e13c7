/*
 * Shows every SmartLog from one cSmartLogs load in a checked list. Upload reads the operator list
 * once, sends it to each ticked SmartLog through sls.opsUpload, and rewrites that row with OK or
 * sls.err. Close ends the dialog with OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Lists the SmartLogs, those of pIDs ticked; Upload reloads all operator IDs on each ticked SmartLog now and shows the result beside it.</summary>
    public class dlgSmartLogUploadIDs : Form
    {
        public dlgSmartLogUploadIDs(ref cG g, ref cDB db, ref cPref p, List<string> pIDs)
        {
            cG gg = g; cDB d = db; cPref pp = p;
            Text = "Upload IDs";
            StartPosition = FormStartPosition.CenterParent;
            CheckedListBox lb = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            Button ok = new Button { Text = "Upload", Dock = DockStyle.Bottom };
            cSmartLogs sls = new cSmartLogs(ref gg, ref d, ref pp);
            foreach (cSmartLog sl in sls.sls)
                lb.Items.Add(sl.loc + " (" + sl.ip + ")", pIDs != null && pIDs.Contains(sl.id));
            ok.Click += (s, e) =>
            {
                Cursor = Cursors.WaitCursor;
                // The operator list is read once per press and shared by every ticked SmartLog.
                List<cOp> ops = new cOps(ref gg, ref d).ops();
                for (int i = 0; i < lb.Items.Count; i++)
                {
                    if (!lb.GetItemChecked(i)) continue;
                    cSmartLog sl = sls.sls[i];
                    // On failure the row shows sls.err as left by that call.
                    lb.Items[i] = sl.loc + " (" + sl.ip + "): " + (sls.opsUpload(sl.id, ops, true) ? "OK" : sls.err);
                    // The row is ticked again after its text changes, so a second Upload includes
                    // it again.
                    lb.SetItemChecked(i, true);
                }
                Cursor = Cursors.Default;
            };
            Controls.Add(lb);
            Controls.Add(ok);
            Controls.Add(new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK });
            ClientSize = new System.Drawing.Size(320, 200);
        }
    }
}

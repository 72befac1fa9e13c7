/*
 * Builds a read-only grid that compares each name=value entry of the SmartLog's slpPrefString with
 * the value g.getS returns for that name from pSLSettings, and colours differing rows red.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Lists each setting as FENROVO holds it for the SmartLog beside the SmartLog's own value
    /// (its slpPrefString); settings that differ are marked. pDiffOnly lists only those.
    /// </summary>
    public class dlgSmartLogSettingsCompare : Form
    {
        public dlgSmartLogSettingsCompare(ref cG g, ref cPref p, cSmartLog pSL, string pSLSettings, int pWidth, bool pDiffOnly)
        {
            Text = "Settings Compare - " + pSL.lip;
            StartPosition = FormStartPosition.CenterParent;
            DataGridView dg = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dg.Columns.Add("name", "Setting");
            dg.Columns.Add("team", "FENROVO");
            dg.Columns.Add("sl", "SmartLog");
            foreach (string s in pSL.slpPrefString.Split(','))
            {
                int i = s.IndexOf('=');
                // An entry with no '=' (i is -1) or with an empty name (i is 0) is skipped, and
                // "a=1=2" gives name "a" and value "1=2".
                if (i < 1) continue;
                string name = s.Substring(0, i), val = s.Substring(i + 1), slv = g.getS(pSLSettings, name, null);
                // A null slv never counts as a difference, so pDiffOnly hides it; otherwise it
                // shows as a blank cell.
                bool diff = slv != null && slv != val;
                if (pDiffOnly && !diff) continue;
                int r = dg.Rows.Add(name, val, slv ?? "");
                if (diff) dg.Rows[r].DefaultCellStyle.ForeColor = Color.Red;
            }
            Controls.Add(dg);
            // The width is half of pWidth with a floor of 400, so 1000 gives 500 and 600 gives
            // 400.
            ClientSize = new Size(System.Math.Max(400, pWidth / 2), 500);
        }
    }
}

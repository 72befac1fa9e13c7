/*
 * Builds, entirely in code, a read-only grid of the logged runs of one process from tsd_proch,
 * newest first.
 */
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>The past runs of one export/import process (tsd_proch), newest first.</summary>
    public class dlgProcessHistory : Form
    {
        public dlgProcessHistory(ref cG g, ref cDB db, ref cPref p, cG.eiType pPID)
        {
            Text = "Process History - " + pPID.ToString();
            StartPosition = FormStartPosition.CenterParent;
            DataTable dt = new DataTable();
            DbDataAdapter da = db.getDA("select dt, name, typ, sec, reccnt, statuscnt, status from tsd_proch where pid = @pid order by dt desc");
            DbParameter prm = da.SelectCommand.CreateParameter();
            prm.ParameterName = "@pid";
            // The enum's name, not its number, is matched against pid.
            prm.Value = pPID.ToString();
            da.SelectCommand.Parameters.Add(prm);
            // Fill runs under a lock on db, so it can't overlap other code that locks the same
            // shared object.
            lock (db) da.Fill(dt);
            DataGridView dg = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, DataSource = dt };
            Controls.Add(dg);
            ClientSize = new System.Drawing.Size(700, 400);
        }
    }
}

/*
 * Shows and edits how many days system logs are kept, and hosts a ucLogSys view that fills pnlLog.
 * Both buttons go through getDays, which stores the chosen count in p.systemLogRetainDays. The
 * purge button also builds a cDBLogsPurge with the same g, db and p, and runs it after that value
 * has been saved.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucLogSystem : UserControl
    {
        cG g;
        cDB db;
        cPref p;
        ucLogSys ls;

        public ucLogSystem(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();

            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;

            // The purge button is shown only when g.appDebug is set.
            btnLogsDelete.Visible = g.appDebug;

            days = p.systemLogRetainDays;
            tbSystemLogRetainDays.Text = days.ToString();

            Name = pName;
            // The embedded view gets the same shared g, db, p and name as this control.
            ls = new ucLogSys(ref g, ref db, ref p, pName);
            pnlLog.Controls.Add(ls);
            ls.Dock = DockStyle.Fill;

        }

        public void _debugVis()
        {
            try
            {
                // Any exception from the embedded view is swallowed.
                ls._debugVis();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Holds the last accepted day count, kept equal to p.systemLogRetainDays after each
        /// accepted dialog.
        /// </summary>
        private int days = 0;
        /// <summary>
        /// Asks for a day count limited to 7 to 365. Cancelling returns false and leaves days
        /// unchanged.
        /// </summary>
        private bool getDays()
        {
            dlgNumberEdit d = new dlgNumberEdit(ref g, "Retain System Logs Days", "Days to retain system logs ( 7 to 365)", tbSystemLogRetainDays.Text, 7, 365, dlgNumberEdit.btnText.Continue);
            if (d.ShowDialog(this) != DialogResult.OK) return false;
            days = d._val;
            // Saving here, before returning true, means the purge in btnLogsDelete_Click starts
            // only after the new limit is stored.
            p.systemLogRetainDays = days;
            return true;
        }

        private void btnDaysDelete_Click(object sender, EventArgs e)
        {
            if (!getDays()) return;
            tbSystemLogRetainDays.Text = days.ToString();
        }

        private void btnLogsDelete_Click(object sender, EventArgs e)
        {
            // Cancelling the days dialog aborts the purge before anything is deleted.
            if (!getDays()) return;

            cDBLogsPurge logSystemPurge = new cDBLogsPurge(ref g, ref db, ref p);
            // The returned count is reported to the user as the number of deleted files.
            int count = logSystemPurge.processManual(false);
            g.mb(count.ToString() + " Files Deleted", "Manual System Log Purge");
        }
    }
}

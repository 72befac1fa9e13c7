/*
 * Loads the Status Display settings into a cNetAppOpStatusDisplay when the form is built and shows
 * them in three combo boxes, a refresh list and a checked list. Save copies every control back
 * into sd, and calls save only if sd then counts at least one status.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Options of the Status Display application (cNetAppOpStatusDisplay): refresh, name format,
    /// statuses shown. OK only with at least one status.
    /// </summary>
    public partial class dlgStatusDisplayOptions : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cNetAppOpStatusDisplay sd;

        public dlgStatusDisplayOptions(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            cbRefresh.Items.AddRange("None,15 Minutes,30 Minutes,60 Minutes,On Test".Split(','));
            // refreshFreq is read as an int and clamped to 0..4, the indexes of the five refresh
            // items; for example "7" selects 4, "On Test".
            cbRefresh.SelectedIndex = Math.Min(Math.Max(g.toInt(sd.refreshFreq), 0), 4);
            cbFirst.Items.AddRange("full,init,none".Split(','));
            cbMiddle.Items.AddRange("full,init,none".Split(','));
            cbOrder.Items.AddRange("lfm,flm,fml".Split(','));
            cbFirst.Text = sd.nameFirst;
            cbMiddle.Text = sd.nameMiddle;
            cbOrder.Text = sd.nameOrder;
            // v and n are parallel, so n[i] labels v[i]. btnSave_Click reads the ticks back by the
            // same positions, so all three lists must keep one order.
            bool[] v = { sd.excludeNeverTested, sd.legend, sd.shiftCurOnly, sd.statCertExpired, sd.statFailHigh, sd.statFailLow, sd.statLeave, sd.statNCI, sd.statNotReq, sd.statNotTested, sd.statPass, sd.statPeriodic };
            string[] n = "Exclude Never Tested,Show Legend,Current Shift Only,Status Cert Expired,Status Fail High,Status Fail Low,Status Leave,Status Not Clocked In,Status Not Required,Status Not Tested,Status Pass,Status Periodic".Split(',');
            for (int i = 0; i < n.Length; i++) clb.Items.Add(n[i], v[i]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The selected index is stored as text, "0" to "4", matching the clamp in the
            // constructor.
            sd.refreshFreq = cbRefresh.SelectedIndex.ToString();
            sd.nameFirst = cbFirst.Text;
            sd.nameMiddle = cbMiddle.Text;
            sd.nameOrder = cbOrder.Text;
            int i = 0;
            sd.excludeNeverTested = clb.GetItemChecked(i++); sd.legend = clb.GetItemChecked(i++); sd.shiftCurOnly = clb.GetItemChecked(i++);
            sd.statCertExpired = clb.GetItemChecked(i++); sd.statFailHigh = clb.GetItemChecked(i++); sd.statFailLow = clb.GetItemChecked(i++);
            sd.statLeave = clb.GetItemChecked(i++); sd.statNCI = clb.GetItemChecked(i++); sd.statNotReq = clb.GetItemChecked(i++);
            sd.statNotTested = clb.GetItemChecked(i++); sd.statPass = clb.GetItemChecked(i++); sd.statPeriodic = clb.GetItemChecked(i++);
            // statusCount is read after the flags are written to sd, so it counts the new ticks.
            // When it is refused, sd holds the edits but nothing is saved and the form stays open.
            if (sd.statusCount < 1) { g.mb("One or more Operator Status' must be selected,", "No Status Selected"); return; }
            sd.save(true);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

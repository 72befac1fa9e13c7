/*
 * Loads the Operator Status application's options into a refresh drop-down, a history-days spinner
 * and four exclusion check boxes. Save writes the values back to the same cNetAppOpStatus
 * instance, calls its save and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Options of the network Operator Status application (cNetAppOpStatus).
    /// </summary>
    public partial class dlgNetStatusAppOptions : Form
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cNetAppOpStatus rs;

        public dlgNetStatusAppOptions(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            rs = new cNetAppOpStatus(ref g, ref db, ref p);
            cbRefresh.Items.AddRange("None,15 Minutes,30 Minutes,60 Minutes,On Test".Split(','));
            // The stored index is clamped to 0..4, the five entries just added, so an out-of-range
            // value such as 7 selects "On Test" and -1 selects "None" instead of throwing.
            cbRefresh.SelectedIndex = Math.Min(Math.Max(rs.refreshFreq, 0), 4);
            // nudDays has a Minimum of 1, so a stored 0 or a negative value is raised to 1 before
            // the assignment.
            nudDays.Value = Math.Max(rs.historyDays, 1);
            clb.Items.Add("Exclude Never Tested Operators", rs.excludeNeverTestedOperators);
            clb.Items.Add("Exclude Unknown IDs", rs.excludeUnknownIDs);
            clb.Items.Add("Exclude Operator IDs", rs.excludeOperatorIDs);
            clb.Items.Add("Exclude Test IDs", rs.excludeTestIDs);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // refreshFreq stores the position in the drop-down, so reordering the entries changes
            // what saved values mean.
            rs.refreshFreq = cbRefresh.SelectedIndex;
            rs.historyDays = (int)nudDays.Value;
            // Check boxes are read by position, so these indexes must match the order in which the
            // items were added in the constructor.
            rs.excludeNeverTestedOperators = clb.GetItemChecked(0);
            rs.excludeUnknownIDs = clb.GetItemChecked(1);
            rs.excludeOperatorIDs = clb.GetItemChecked(2);
            rs.excludeTestIDs = clb.GetItemChecked(3);
            rs.save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

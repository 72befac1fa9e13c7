/*
 * Binds one cOpDefaults record to the controls. _init loads the record and fills the pick lists
 * from the current departments, shifts and groups. _opd copies the control values back into that
 * same object before handing it out, and _save persists that result. Edits raise _itemChanged only
 * after _init has finished, so loading the values is not reported as a change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Shows and edits one set of operator defaults (cOpDefaults of a given type). _itemChanged
    /// is raised on each change the user makes; _opd hands back the defaults as shown.
    /// </summary>
    public partial class ucOpDefaults : UserControl
    {
        private cG g;
        private cDB db;
        private cPref p;
        private cOpDefaults opd;
        private bool isLoaded = false;
        public event EventHandler _itemChanged;

        public ucOpDefaults()
        {
            InitializeComponent();
        }
        public void _init(ref cG pG, ref cDB pDB, ref cPref pP, cOpDefaults.defaultType pType)
        {
            // Cleared first so that the control events fired while the values are set below are
            // not passed on.
            isLoaded = false;
            g = pG; db = pDB; p = pP;
            opd = new cOpDefaults(ref g, ref db, ref p, pType);
            lG1.Text = p.g1;
            lG2.Text = p.g2;
            fill(cbDept, new cDepts(ref g, ref db).names, opd.dept);
            fill(cbShift, new cShifts(ref g, ref db).names, opd.shift);
            fill(cbG1, new cGroup1s(ref g, ref db).names, opd.g1);
            fill(cbG2, new cGroup2s(ref g, ref db).names, opd.g2);
            cbReq.Items.Clear();
            // The ESD list always has seven entries, indexes 0 to 6, so a list index equals the
            // stored req value.
            for (int i = 0; i < 7; i++) cbReq.Items.Add(g.ESDReqToString(i.ToString()));
            // A req outside 0 to 6, e.g. 7 or -1, leaves nothing selected.
            cbReq.SelectedIndex = opd.req >= 0 && opd.req < 7 ? opd.req : -1;
            // The value is clamped to the spinner's 0 to 9999 range, because NumericUpDown throws
            // when given a value outside it; e.g. 12000 becomes 9999 and -5 becomes 0.
            nudRetest.Value = Math.Max(0, Math.Min(9999, opd.retest));
            nudCertDays.Value = Math.Max(0, Math.Min(9999, opd.certDays));
            cbxPeriodic.Checked = opd.periodic;
            cbxSmock.Checked = opd.smock;
            isLoaded = true;
        }
        /// <summary>
        /// The first entry is blank, for no default.
        /// </summary>
        private void fill(ComboBox pCB, List<string> pNames, string pVal)
        {
            pCB.Items.Clear();
            pCB.Items.Add("");
            pCB.Items.AddRange(pNames.ToArray());
            // A value that is missing from the list gives IndexOf -1, which becomes index 0, the
            // blank entry.
            pCB.SelectedIndex = Math.Max(0, pCB.Items.IndexOf(pVal));
        }
        public cOpDefaults _opd
        {
            get
            {
                opd.dept = cbDept.Text;
                opd.shift = cbShift.Text;
                opd.g1 = cbG1.Text;
                opd.g2 = cbG2.Text;
                // Stores -1 when no ESD entry is selected.
                opd.req = cbReq.SelectedIndex;
                opd.retest = (int)nudRetest.Value;
                opd.certDays = (int)nudCertDays.Value;
                opd.periodic = cbxPeriodic.Checked;
                opd.smock = cbxSmock.Checked;
                return opd;
            }
        }
        public void _save()
        {
            _opd.save();
        }
        private void itemChanged(object sender, EventArgs e)
        {
            if (!isLoaded || _itemChanged == null) return;
            _itemChanged(this, e);
        }
    }
}

/*
 * Lists the department names from cDepts, checking those in the given list, while the All box
 * disables the list. OK copies the box and every checked name, then refuses to close when neither
 * gives a selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Picks departments for an administrator: all departments (_allDepts) or the checked ones
    /// (_depts).
    /// </summary>
    public partial class dlgDeptMultiSelect : Form
    {
        private cG g;
        private cDB db;
        public bool _allDepts = false;
        public List<string> _depts = new List<string>();

        /// <summary>
        /// Chains with an empty list so nothing starts checked; setting Checked raises
        /// CheckedChanged, which disables the list when pAllDepts is true.
        /// </summary>
        public dlgDeptMultiSelect(ref cG pG, ref cDB pDB, bool pAllDepts) : this(ref pG, ref pDB, new List<string>())
        {
            cbxAll.Checked = pAllDepts;
        }

        public dlgDeptMultiSelect(ref cG pG, ref cDB pDB, List<string> pDepts)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            // A name is pre-checked only on an exact, case-sensitive match in pDepts.
            foreach (string d in new cDepts(ref g, ref db).names) clb.Items.Add(d, pDepts.Contains(d));
        }

        private void cbxAll_CheckedChanged(object sender, EventArgs e)
        {
            clb.Enabled = !cbxAll.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _allDepts = cbxAll.Checked;
            // Cleared first so that pressing OK again after a rejected attempt does not add names
            // twice.
            _depts.Clear();
            // Names are collected even when All is checked, because a disabled list still reports
            // its checked items.
            foreach (object o in clb.CheckedItems) _depts.Add(o.ToString());
            // With All off and nothing checked the dialog stays open; All on with no names is
            // accepted.
            if (!_allDepts && _depts.Count == 0) { g.mb("Select one or more Departments", "Nothing Selected"); return; }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Lists department names from cDepts in a list box and hands the chosen name back through _dept
 * when OK closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Picks a department; with pExcludeCurrent the department pCurrent is not offered. _dept is
    /// the pick.
    /// </summary>
    public partial class dlgDeptSelect : Form
    {
        private cG g;
        private cDB db;
        public string _dept = "";

        public dlgDeptSelect(ref cG pG, ref cDB pDB, string pTitle, string pCurrent, bool pExcludeCurrent)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            Text = pTitle;
            // Passing pExcludeCurrent as false lists every name, pCurrent included; names are
            // added in the order cDepts returns them.
            foreach (string d in new cDepts(ref g, ref db).names) if (!pExcludeCurrent || d != pCurrent) lb.Items.Add(d);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no row picked the dialog stays open and _dept keeps its empty default.
            if (lb.SelectedIndex < 0) { g.mb("Select a Dept", "Nothing Selected"); return; }
            _dept = lb.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Shows one operator's change history from cOpChangeHist in a read-only grid. The window title is
 * the operator's name, a Copy button copies the grid through cGDlg, and a label shows the change
 * count.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// The change history of one operator, newest first.
    /// </summary>
    public partial class dlgOpChangeHist : Form
    {
        private cG g;
        private cGDlg gd;
        private cOpChangeHist oh;

        public dlgOpChangeHist(ref cG pG, ref cDB pDB, ref cPref pP, string pID)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);
            oh = new cOpChangeHist(ref g, ref pDB, ref pP, pID);
            Text = new cOp(ref g, ref pDB, pID, 1).lnf + " - Change History";
        }
        private void dlgOpChangeHist_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
            dg.DataSource = oh.dt;
            g.dgInit(dg);
            // Columns are hidden before the last visible column is stretched, so the stretch lands
            // on a column that is actually shown.
            g.dgColsHide(dg, "id,lnf");
            g.dgColHeaderText(dg);
            g.dgFillLastVisibleCol(dg);
            // AllowUserToAddRows is false, so Rows.Count counts only the data rows, with no blank
            // new row.
            lSummary.Text = dg.Rows.Count + " Changes";
        }
        private void btnCopy_Click(object sender, EventArgs e)
        {
            gd.dgCopy(dg);
        }
    }
}

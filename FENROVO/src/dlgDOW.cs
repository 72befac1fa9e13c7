/*
 * Shows the seven weekdays as a checklist, pre-checked from a digit string, and rebuilds that
 * string from the checks whenever _dow is read. Save only sets OK and closes, so the caller reads
 * _dow after the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Picks days of the week; _dow holds their digits, Monday 1 to Sunday 7, e.g. "135".
    /// </summary>
    public partial class dlgDOW : Form
    {
        private cG g;

        public dlgDOW(ref cG pG, string pDOW, string pTitle)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            if (pTitle != "") Text = pTitle;
            // Item i stands for digit i+1, and the loop below touches items 0 to 6, so this list
            // must hold at least seven names in that order.
            clb.Items.AddRange(g.dowNosToNamesShort("1234567").Split(','));
            // A null pDOW checks nothing; "135" checks items 0, 2 and 4, and digits outside 1 to 7
            // are ignored.
            for (int i = 0; i < 7; i++) clb.SetItemChecked(i, (pDOW ?? "").Contains((i + 1).ToString()));
        }

        public string _dow
        {
            get
            {
                string s = "";
                // Digits always come out ascending whatever order came in, so "531" reads back as
                // "135"; with nothing checked the result is "".
                for (int i = 0; i < 7; i++) if (clb.GetItemChecked(i)) s += (i + 1).ToString();
                return s;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Hosts a ucOpDefaults control for one defaultType. The constructor loads it through _init, and
 * Save calls _save and closes with OK, while closing any other way saves nothing.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Edits and saves one set of operator defaults.
    /// </summary>
    public partial class dlgOpDefaults : Form
    {
        private cG g;

        public dlgOpDefaults(ref cG pG, ref cDB pDB, ref cPref pP, cOpDefaults.defaultType pType)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            // This must follow InitializeComponent, which is what creates od.
            od._init(ref g, ref pDB, ref pP, pType);
        }
        private void dlgOpDefaults_Shown(object sender, EventArgs e)
        {
            g.tsInit(ts);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            od._save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Base page for the file-based export/import jobs: a subclass supplies one job object through
 * get() and the abstract members, and this class drives the shared controls from it. A subclass
 * constructor must call init, which wires the shared objects and the schedule control, and then
 * _update, which rebuilds the job object through get() and refills the page. The button handlers
 * call get() again before acting, so they work on freshly loaded settings. The folder and
 * file-name edits write through the current object, save it and reload the page.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// The page the seven export/import file pages share: enable, folder, file name, schedule, and
    /// process now / test access / file format / history. Each page hands in its own job object.
    /// </summary>
    public abstract partial class ucNetFile : UserControl
    {
        protected cG g;
        protected cDB db;
        protected cPref p;
        /// <summary>
        /// Job type, used for the checkbox caption, the test-access dialog and the file-format
        /// dialog.
        /// </summary>
        private cG.eiType eiType;
        /// <summary>
        /// Only import pages can raise _opUpdate after a manual run.
        /// </summary>
        private bool isImport;
        private bool isLoaded = false;
        /// <summary>
        /// Raised when a manual import run makes processManual return more than zero.
        /// </summary>
        public event EventHandler _opUpdate;

        /// <summary>
        /// Must replace the job object with a fresh one; proc, dir, fileName, save, processManual
        /// and dtGet all read the object it left.
        /// </summary>
        protected abstract void get();
        protected abstract cProc proc { get; }
        protected abstract string dir { get; set; }
        protected abstract string fileName { get; set; }
        protected abstract bool save();
        protected abstract int processManual();
        protected abstract DataSet.EIcolsDataTable dtGet();

        protected ucNetFile() { InitializeComponent(); }

        protected void init(ref cG pG, ref cDB pDB, ref cPref pP, string pName, cG.eiType pType, cSchedule.schTyp pSchTyp)
        {
            g = pG; g.initUserControl(this);
            db = pDB; p = pP;
            Name = pName;
            eiType = pType;
            // The schedule type's name decides the direction, e.g. acImportFile lowercases to
            // "acimportfile", which contains "import", so isImport is true.
            isImport = pSchTyp.ToString().ToLower().Contains("import");
            g.tsInit(ts);
            ucSch._init(ref g, ref db, ref p, pType, pSchTyp);
            cbxEna.Text = "Enable " + g.eiTypToName(pType);
            btnDBG.Visible = g.appDebug;
            // The whole page stays disabled while g.licServer is false.
            Enabled = g.licServer;
        }

        public void _debugVis() { btnDBG.Visible = g.appDebug; }
        public void _shown() { g.tsInit(ts); }
        public void _update()
        {
            // Clicks on the enable checkbox are ignored until the page has been filled again.
            isLoaded = false;
            get();
            cbxEna.Checked = proc.ena;
            // An empty folder or file name shows a prompt instead, and clicking that label opens
            // the editor.
            lDir.Text = dir == "" ? "Select Folder" : dir;
            lFile.Text = fileName == "" ? "Enter File Name" : fileName;
            ucSch._dgSchSet();
            enaDis();
            isLoaded = true;
        }

        private void enaDis()
        {
            // Unchecking Enable greys out the folder/file panel, the toolstrip and the schedule
            // together.
            pnl.Enabled = ts.Enabled = ucSch.Enabled = cbxEna.Checked;
            ucSch._enaDisSch();
        }

        private void cbxEna_Click(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            proc.ena = cbxEna.Checked;
            proc.status = "Manual " + (cbxEna.Checked ? "Enabled" : "Disabled");
            // The new state is saved at once, then _update reloads it through get() so the page
            // shows what was stored.
            proc.save(true);
            _update();
        }

        private void lDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (g.dirExists(dir)) fbd.SelectedPath = dir;
            if (fbd.ShowDialog(this) != DialogResult.OK) return;
            dir = g.dirFix(fbd.SelectedPath);
            save();
            _update();
        }

        private void lFile_Click(object sender, EventArgs e)
        {
            dlgTextEdit dlg = new dlgTextEdit(ref g, "File Name", fileName, true);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            // A rejected name shows an error and leaves the stored file name unchanged.
            if (!g.isFileNameValid(dlg._val)) { g.mb("Invalid File Name: " + dlg._val, "Error"); return; }
            fileName = dlg._val;
            save();
            _update();
        }

        private void btnProcessNow_Click(object sender, EventArgs e)
        {
            get();
            g.cursorWait(this);
            int n = processManual();
            g.cursorArrow(this);
            // For example, an import that processes 3 records raises _opUpdate, while an export
            // run or an import of 0 records does not; the history dialog opens either way.
            if (n > 0 && isImport && _opUpdate != null) _opUpdate(this, e);
            btnHist_Click(sender, e);
        }

        private void btnTestAccess_Click(object sender, EventArgs e)
        {
            get();
            new dlgEITestAccess(ref g, ref db, ref p, eiType, proc.pid).ShowDialog(this);
        }

        private void btnFileFormat_Click(object sender, EventArgs e)
        {
            get();
            DataGridView dg = new DataGridView();
            dg.DataSource = dtGet();
            g.dgInit(dg);
            new dlgEIFile(ref g, ref db, ref p, dg, g.eiTypToName(eiType) + " File Format", eiType, "").ShowDialog(this);
            // Reloads the page after the format dialog closes.
            _update();
        }

        private void btnHist_Click(object sender, EventArgs e)
        {
            // Any exception from building or showing the history dialog is discarded, and no
            // dialog appears.
            try { new dlgProcessHistory(ref g, ref db, ref p, g.eiSToType(proc.pid)).ShowDialog(this); }
            catch { }
        }
    }
}

/*
 * Provides a database maintenance page: compacting or repairing the database file after copying it
 * to a timestamped backup, archiving, viewing totals and table record counts, importing and
 * exporting transaction data, and showing the update-history table in a grid. The constructor
 * stores the shared helper objects passed in by the caller, and _init then loads the grid; _init
 * runs again on each Refresh. Most work is handed to modal dialogs. Repair, a completed convert
 * and a completed import all end by raising _close so the host can shut the application down.
 */
using System;
using System.Data.SqlServerCe; //data
using System.Data;
using System.Windows.Forms;

namespace FENROVO {
    public partial class ucAdminDB : System.Windows.Forms.UserControl {
        /* needed classes */
        private cG g;
        /// <summary>
        /// Dialog helper built from g; here it is only used to copy the grid's contents.
        /// </summary>
        private cGDlg gd;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Rows of tsd_dbupdate; _init replaces this with a new table on every call, so a refresh
        /// never appends to old rows.
        /// </summary>
        private DataSet.cbxDBUpdateDataTable dt;

        // file path holders
        private string ff = ""; // database open file
        /// <summary>
        /// Timestamped copy path built from ff; conStringOther reads it, so it is empty until a
        /// compact or repair click sets it.
        /// </summary>
        private string ft = ""; // database testfile (copy)

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the control is passed to
        /// g.initUserControl.
        /// </summary>
        public ucAdminDB(ref cG pG, ref cDB pDB, ref cPref pP, string pName) {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);
            db = pDB;
            p = pP;
            this.Name = pName;
        }

        /// <summary>
        /// Raised after repair, a completed convert or a completed import to tell the host to
        /// close.
        /// </summary>
        public event EventHandler _close = null;

        #region "init"

        /// <summary>
        /// Lets the host update the debug button's visibility without reloading the grid.
        /// </summary>
        public void _debugVis() {
            btnDBG.Visible = g.appDebug;
        }

        /// <summary>
        /// Any exception is swallowed, so a failed load simply leaves the grid showing its previous
        /// contents.
        /// </summary>
        public void _init() {
            try {
                // user control initilaize
                btnDBG.Visible = g.appDebug;
                g.tsInit(tsArchive);
                g.tsInit(tsCompact);
                g.tsInit(tsDBU);
                g.tsInit(tsImport);
                // DBU
                dt = new DataSet.cbxDBUpdateDataTable();
                db.getDA("select * from tsd_dbupdate").Fill(dt);
                dg.DataSource = dt;
                g.dgInit(dg);
                g.dgColHeaderText(dg);
                g.dgColsHide(dg, "cbx");
                dg.AutoResizeColumns();
                g.dgDockFillResize(dg);
            } catch {
            }
        }
        #endregion

        #region "dbShrink"

        /// <summary>
        /// Points at the backup copy in ft rather than the live file; repair uses it only when its
        /// test flag is set.
        /// </summary>
        public string conStringOther { get { return @"DataSource=""" + ft + @"""; Password='<db-password>'"; } }

        private void btnCompact_Click(object sender, EventArgs e) {
            cDB dbLocal = db; // use for compact and repair
            ff = g.appPathDB + "FENROVO.sdf";
            // The suffix is twelve digits (two-digit year, month, day, 24-hour hour, minute,
            // second) plus ".compacted", so clicks in different seconds produce different backups.
            ft = ff + "." + g.dtNow.ToString("yyMMddHHmmss") + ".compacted";

            // make a backup copy into ft file
            g.FileCopy(ff, ft, cG.threadType.ui, this);

            // compact the current database w/error check
            if (!g.FileExists(ft)) { // error occured creating copy - bail
                // The existence of ft is the only success check for the copy, and nothing touches
                // the database if it fails.
                g.mb("Unable to make a copy of the database file: " + g.err, "Error");
                return;
            }
            dlgDBShrink d = new dlgDBShrink(ref g, ref dbLocal);
            d.ShowDialog(this);

        }

        private void btnRepair_Click(object sender, EventArgs e) {
            // Chooses the repair target: false repairs the live database through db.conString.
            bool test = false;
            // use for compact and repair
            cDB dbLocal = db;
            ff = g.appPathDB + "FENROVO.sdf";
            ft = ff + "." + g.dtNow.ToString("yyMMddHHmmss") + ".compacted";
            g.FileCopy(ff, ft, cG.threadType.ui, this);
            bool r;
            if (!g.FileExists(ft)) {// error occured creating copy - bail
                g.mb("Unable to make a copy of the database file: " + g.err, "Error");
                return;
            }
            // Confirmation comes after the backup is made, so cancelling still leaves a backup
            // file behind.
            if (g.mbokcancel("Database Repair may take several minutes.\nDo you want to repair database?", "Confirm Repair") != DialogResult.OK) {
                g.mb("Database Repair Canceled", "Canceled");
                return;
            }
            g.cursorWait(this);
            // Repair runs synchronously on the UI thread, hence the wait cursor around it.
            r = dbLocal.repair(test ? conStringOther : db.conString);
            g.cursorArrow(this);

            if (r) g.mb("Database Repair Complete", "Repair Complete");
            else g.mb("Database Repair Failed:\r" + db.err, "Repair Failed");
            // Shutdown follows whether the repair succeeded or failed.
            g.mb("TEAM will now shutdown.", "Restart Required");
            _close(this, e);
        }


        private void btnConvert_Click(object sender, EventArgs e) {
            dlgDBConvert dlg = new dlgDBConvert(ref g, ref db, ref p);
            // Any result other than Cancel is treated as a completed conversion and leads to
            // shutdown.
            if (dlg.ShowDialog(this) == DialogResult.Cancel) {
                g.mb("Convert TEAM5 to TEAM6 data canceled", "Canceled");
            } else {
                g.mb("TEAM will now shutdown.", "Restart Required");
                _close(this, e);
            }
        }


        #endregion

        #region Archive

        private void btnAchive_Click(object sender, EventArgs e) {
            dlgDBArchive dlg = new dlgDBArchive(ref g, ref db, ref p);
            if (dlg.ShowDialog(this) == DialogResult.OK) {
            }
        }

        private void btnViewTotals_Click(object sender, EventArgs e) {
            // Exceptions from building or showing the totals dialog are swallowed.
            try {
                dlgArchiveTotals dlg = new dlgArchiveTotals(ref g, ref db, ref p);
                dlg.ShowDialog(this);
            } catch { }
        }

        #endregion


        /* DBU funtions */
        private void btnDBUCopy_Click(object sender, EventArgs e) {
            gd.dgCopy(dg);

        }

        private void btnDBURefresh_Click(object sender, EventArgs e) {
            _init();
        }

        private void btnDBG_Click(object sender, EventArgs e) {
            g.mb("No Debug code");
        }

        private void btnViewTableRecordCounts_Click(object sender, EventArgs e) {
            dlg_DBTableRecordCountView d = new dlg_DBTableRecordCountView(ref g, ref db);
            d.ShowDialog(this);
        }

        private void btnImportFromFile_Click(object sender, EventArgs e) {
            string fn = "";
            // The count only decides whether to offer the file picker; with zero matching files,
            // the user gets a message instead.
            int i = g.dirGetFiles(g.appPathDB, "*.t6txs", cG.threadType.ui, this).Length;
            if (i < 1) {
                g.mb("There are no transaction files to import." + 
                    "\n\nTransaction files are created when TEAM6 is unable to write to TEAM6 SQL-Server Database.","No Files to Import");
                return;
            }
            dlgFileSelect ds = new dlgFileSelect(ref g, ref p, "Select import file", g.appPathDB, "*.t6txs");
            if (ds.ShowDialog(this) != DialogResult.OK) return;
            fn = ds._file;
            // The import dialog receives the root form hosting this control, along with the chosen
            // file.
            dlgTxImport d = new dlgTxImport(ref g, ref db, ref p, g.getParentRootForm(this),fn);
            // On any result but OK, the dialog is disposed and no shutdown happens.
            if (d.ShowDialog(this) != DialogResult.OK) {
                d.Dispose();
                return;
            }
            g.mb("TEAM6 will now close.", "Import Complete");
            _close(this, e);
        }

        private void btnExport_Click(object sender, EventArgs e) {
            // Default source name used in development mode; otherwise it is replaced by the DSN
            // the user picks.
            string dsn = "TEAM5.mdb";
            dlgTEAM5Export d;
            if (!g.appDev) {
                /* if not devmode, get TEAM5.mdb path */
                dlgDBDSNSelect dlg = new dlgDBDSNSelect(ref g);
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                dsn = dlg._DSN;
            }
            d = new dlgTEAM5Export(ref g, ref db, ref p, dsn);
            // In development mode, a cancelled export returns silently.
            if (d.ShowDialog(this) != DialogResult.OK) 
                if (!g.appDev) g.mb("Export Canceled", "Canceled");
        }

        private void btnExportToFile_Click(object sender, EventArgs e) {
            g.cursorWait(this);
            // The count only feeds the confirmation message; the export itself covers g.dtFirst
            // through g.dtNow.
            int i = db.selInt("select count(*) from tsd_logesd");
            g.cursorArrow(this);
            if (g.mbyesno("There are " + i.ToString() + " transactions to export.\nThis may take several minutes.\n\nDo you want to proceed?", "Confirm Export") != DialogResult.Yes) return;
            g.cursorWait(this);
            cTXESDs txs = new cTXESDs(ref g, ref p, ref db, g.dtFirst, g.dtNow);
            int iRet = txs.exportAllTXs();
            g.cursorArrow(this);
            // exportAllTXs returns -1 on error, with details in expErr; otherwise it returns the
            // number exported, written to expFile.
            if (iRet == -1) g.mb("Error during export.\n\n" + txs.expErr, "Error");
            else {
                g.mb(iRet.ToString() + " ESD Transactions exported to file,\n\n" + txs.expFile + "\n\nThe export file location will open after closing this message", "Export Complete");
                // Opens the database folder so the user can find the new export file.
                g.dirExplore(g.appPathDB); // show explorer - so user can find the file;
            }
        }

    }
}

/*
 * Edits the settings of a status-to-database export, which are kept in a cNetExportESDStatusDB
 * object: DSN, table name, ID/password, enable flag and Oracle flag. Each edit is saved as soon as
 * its dialog returns OK. getData creates a new cNetExportESDStatusDB and copies its values into
 * the controls. _init runs getData only once, and _update runs it again. Menu actions first pass
 * areParmsOK and then open a dialog. The whole control is enabled only when g.licServer is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;




namespace FENROVO
{
    public partial class ucNetExportESDStatusDB : UserControl
    {
        cG g;
        cDB db;
        cDBIO dbio;
        cPref p;
        cNetExportESDStatusDB sed;

        /// <summary>
        /// Stops _init from running more than once; btnOracle_Click does nothing while this is
        /// false.
        /// </summary>
        private bool isLoaded = false;

        /// <summary>
        /// sed is not created here, so _init or _update must run before any handler that reads sed
        /// directly, such as btnHist_Click or areParmsOK.
        /// </summary>
        public ucNetExportESDStatusDB(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();

            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;

            this.Name = pName;

            tbIDPW.Font = g.fontNonProp;
            g.tsInit(ts);

            ucSch._init(ref g, ref db, ref p, cG.eiType.sed, cSchedule.schTyp.statusExportDB);

            // init enable
            this.Enabled = g.licServer;
        }

        #region class methods

        private void getSED()
        {
            sed = new cNetExportESDStatusDB(ref g, ref db, ref p);
        }

        public void _init()
        {
            if (isLoaded) return;

            isLoaded = true;

            getData();

            cbxEna.Text = "Enable " + g.eiTypToName(sed.pid);
        }

        public void _update()
        {
            // Calling _init first makes sure the one-time setup, including the checkbox text, has
            // happened; on a first call getData then runs twice.
            _init();
            isLoaded = false;

            getData();
            isLoaded = true;
        }

        /// <summary>
        /// getSED must come first because oracle() and the field reads use sed; enaDis must come
        /// after cbxEna.Checked is set because it reads the checkbox.
        /// </summary>
        private void getData()
        {
            getSED();

            oracle();

            cbxEna.Checked = sed.proc.ena;
            tbDSN.Text = sed.dsn;
            tbIDPW.Text = sed.id == "" ? "Not Required" : "***** / *****";          // don't show user/password
            tbTableName.Text = sed.tableName;

            ucSch._dgSchSet();

            enaDis();
            ucSch._cbxAllCheck();
        }

        public void _shown()
        {
        }
        #endregion

        private void cbxEna_Click(object sender, EventArgs e)
        {
            // Enabling is refused and the box is reverted when db.isOps is false; disabling is
            // always allowed.
            if (cbxEna.Checked)
            {
                if (!db.isOps)
                {
                    cbxEna.Checked = false; 
                    return;
                }
            }

            sed.proc.ena = cbxEna.Checked;
            sed.proc.status = "Manual " + (cbxEna.Checked ? "Enabled" : "Disabled");
            sed.proc.save(true);

            // Rebuilding via getData reruns enaDis, so the panel, menu and schedule follow the new
            // enable state.
            getData();
        }

        private void enaDis()
        {
            // All editing controls follow the checkbox, so nothing can be configured while the
            // export is disabled.
            bool isEna = cbxEna.Checked;
            pnl.Enabled = isEna;
            btnManage.Enabled = isEna;
            ucSch.Enabled = isEna;
            ucSch._enaDisSch();
        }



        private void btnDSN_Click(object sender, EventArgs e)
        {
            dlgDBDSNSelect dlg = new dlgDBDSNSelect(ref g);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;

            // On cancel sed is left untouched and nothing is saved.
            sed.dsn = dlg._DSN;
            sed.save(true);
            tbDSN.Text = sed.dsn;

        }


        private void btnIDPW_Click(object sender, EventArgs e)
        {
            dlgIDPW dlg = new dlgIDPW(ref g, sed.id, "ESD Status Export");
            if (dlg.ShowDialog(this) != DialogResult.OK) return;

            sed.id = dlg._id;
            sed.pw = dlg._pw;
            sed.save(true);
            tbIDPW.Text = sed.id == "" ? "Not Required" : "***** / *****";          // don't show user/password
        }

        private void btnTableName_Click(object sender, EventArgs e)
        {
            dlgTextEdit dlg = new dlgTextEdit(ref g, "Table Name", sed.tableName, true);
            if (dlg.ShowDialog(this) != DialogResult.OK) return;

            sed.tableName = dlg._val;
            sed.save(true);
            tbTableName.Text = sed.tableName;
        }

        private void btnShowExpTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            // areParmsOK checked the current sed; a fresh instance is created before dtGet reads
            // the table.
            getSED();

            DataGridView dg = new DataGridView();
            dg.DataSource = sed.dtGet();
            g.dgInit(dg);

            new dlgEITable(ref g, ref db, ref p, dg, "Export Operator ESD Status Table", cG.eiType.sed, sed.tableName).ShowDialog(this);

        }

        private void btnExportNow_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            getSED();
            g.cursorWait(this);

            // The export runs synchronously between the wait and arrow cursors, then the history
            // dialog for sed.pid is shown; exceptions from the dialog are swallowed.
            sed.processManual();

            g.cursorArrow(this);

            try
            {
                new dlgProcessHistory(ref g, ref db, ref p, sed.pid).ShowDialog(this);
            }
            catch
            {
            }
        }

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            getSED();
            new dlgEITestAccess(ref g, ref db, ref p, cG.eiType.sed, sed.proc.pid).ShowDialog(this);
        }

 
        private String err = "";
        /// <summary>
        /// err is rebuilt on every read and a message box is shown on failure. For example, dsn
        /// "X", tableName "", id "u", pw "" gives err "TableName\r\nID\r\n" and returns false. An
        /// empty id skips the password check.
        /// </summary>
        private bool areParmsOK
        {
            get
            {
                err = "";
                if (sed.dsn == "") err += "DSN\r\n";
                if (sed.tableName == "") err += "TableName\r\n";
                if (sed.id != "" && sed.pw == "") err += "ID\r\n";

                if (err != "")
                    g.mb("Invalid Database Connection Values:\r\n" + err, "Error");
                return (err == "");
            }
        }

        private void btnHist_Click(object sender, EventArgs e)
        {
            try
            {
                new dlgProcessHistory(ref g, ref db, ref p, sed.pid).ShowDialog(this);
            }
            catch
            {
            }
        }

        private void btnViewExportData_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            // The connection uses the export's own DSN and credentials; close still runs if the
            // dialog throws, because the catch swallows the exception.
            dbio = new cDBIO(ref g, sed.dsn, sed.id, sed.pw);
            try { new dlg_DBTableView(ref g, ref db, ref p, ref dbio, sed.tableName).ShowDialog(this); }
            catch { }
            dbio.close();
        }

        private void btnViewExportTableSchema_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            try { new dlgViewStatusExportTable(ref g).ShowDialog(this); }
            catch { }
        }

        private void btnCreateTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            dlgEITableCreate dlg = new dlgEITableCreate(ref g, ref db, ref p, "Create Export Operator ESD Status Table", cG.eiType.sed);
            dlg.ShowDialog(this);
        }

        private void btnOracle_Click(object sender, EventArgs e)
        {
            if (!isLoaded) return;

            // A new sed is created before the flag is set and saved.
            getSED();

            sed.oracle = btnOracle.Checked;
            sed.save(true);
        }

        private void btnManage_Click(object sender, EventArgs e)
        {
            // Reapplies oracle() on each click, so the items match p.oracleExport at click time.
            oracle();
        }

        private void oracle()
        {
            // The Oracle item and its separator appear only when p.oracleExport is set; the check
            // mark comes from sed.oracle.
            sepOracle.Visible = p.oracleExport;
            btnOracle.Visible = p.oracleExport;
            btnOracle.Checked = sed.oracle;
        }

    }
}

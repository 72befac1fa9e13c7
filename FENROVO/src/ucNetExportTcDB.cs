/*
 * Edits and runs the settings of a time clock export to a database. A cNetExportTCDB object, held
 * in ted, carries the settings and is rebuilt from storage by getTED. getData copies it into the
 * controls. Each edit handler shows a dialog, writes the result into ted and saves it at once.
 * Actions that reach the export database first pass the areParmsOK check. The isLoaded flag keeps
 * handlers from saving while getData is filling the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class ucNetExportTcDB : UserControl
    {
        cG g;
        cDB db;
        cDBIO dbio;
        cPref p;

        cNetExportTCDB ted;

        /// <summary>
        /// The whole control stays disabled unless g.licServer is true, so no setting can be
        /// changed without it.
        /// </summary>
        public ucNetExportTcDB(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();

            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            this.Name = pName;

            tbIDPW.Font = g.fontNonProp;

            g.tsInit(ts);            
            ucSch._init(ref g, ref db, ref p, cG.eiType.ted, cSchedule.schTyp.tcExportDB);

            // Only the first entry is not a number; cbDays_SelectedIndexChanged saves it as its
            // first letter.
            cbDays.Items.AddRange("Never Delete History,1,30,60,90,180,365".Split(','));

            this.Enabled = g.licServer;
        }

        /// <summary>
        /// A new object is built on every call, so any value held only in memory is dropped and the
        /// stored settings are reloaded. The action handlers call this so they run with the saved
        /// values.
        /// </summary>
        private void getTED()
        {
            ted = new cNetExportTCDB(ref g, ref db, ref p);
        }

        bool isLoaded = false;

        /// <summary>
        /// Loads only once. The checkbox caption uses ted.pid, so getData must run before it.
        /// </summary>
        public void _init()
        {
            if (isLoaded) return;

            getData();
            cbxEna.Text = "Enable " + g.eiTypToName(ted.pid);
            isLoaded = true;
        }

        /// <summary>
        /// Calls _init first so the first load and caption are done. It then clears isLoaded so the
        /// reload's combo selection is not saved back as an edit.
        /// </summary>
        public void _update()
        {
            _init();
            isLoaded = false;
            getData();
            isLoaded = true;
        }

        private void getData()
        {
            getTED();

            // Needs ted, so it must come after getTED.
            oracle();

            cbxEna.Checked = ted.proc.ena;
            tbDSN.Text = ted.dsn;
            // The ID and password are never displayed; the label only shows whether an ID is set.
            tbIDPW.Text = (ted.id == "" ? "Not Required" : "***** / *****");
            tbTableName.Text = ted.tableName;
            tbCodeIN.Text = ted.codeIn;
            tbCodeOUT.Text = ted.codeOut;
            // Assigning SelectedIndex raises cbDays_SelectedIndexChanged; that handler saves only
            // when isLoaded is true.
            cbDays.SelectedIndex = g.cbFindStartWith(cbDays, ted.histDays);

            ucSch._dgSchSet();
            // Depends on cbxEna.Checked, which was set a few lines above.
            enaDis();
            ucSch._cbxAllCheck();
        }

        public void _shown()
        {
        }

        /// <summary>
        /// Turning the export on is refused when db.isOps is false: the box is unticked again and
        /// nothing is saved. Turning it off is always saved. The status text records the change as
        /// manual, and getData then reloads and enables or disables the controls.
        /// </summary>
        private void cbxEna_Click(object sender, EventArgs e)
        {
            if (cbxEna.Checked)
            {
                if (!db.isOps)
                {
                    cbxEna.Checked = false;
                    return;
                }
            }

            ted.proc.ena = cbxEna.Checked;
            ted.proc.status = "Manual " + (cbxEna.Checked ? "Enabled" : "Disabled");
            ted.proc.save(true);
            getData();
        }

        /// <summary>
        /// The history button and the enable checkbox stay active. The panel, the Manage menu and
        /// the schedule follow the checkbox.
        /// </summary>
        private void enaDis()
        {
            bool ena = cbxEna.Checked;
            pnl.Enabled = ena;
            btnManage.Enabled = ena;
            ucSch.Enabled = ena;
            ucSch._enaDisSch();
        }

        private void btnDSN_Click(object sender, EventArgs e)
        {
            dlgDBDSNSelect dlg = new dlgDBDSNSelect(ref g);

            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            ted.dsn = dlg._DSN;
            ted.save(true);
            tbDSN.Text = ted.dsn;
        }

        private void btnIDPW_Click(object sender, EventArgs e)
        {
            dlgIDPW dlg = new dlgIDPW(ref g, ted.id, "Time Clock Export");

            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            ted.id = dlg._id;
            ted.pw = dlg._pw;
            ted.save(true);
            tbIDPW.Text = (ted.id == "" ? "Not Required" : "***** / *****");
        }

        private void btnTableName_Click(object sender, EventArgs e)
        {
            dlgTextEdit dlg = new dlgTextEdit(ref g, "Table Name", ted.tableName, true);

            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            ted.tableName = dlg._val;
            ted.save(true);
            tbTableName.Text = ted.tableName;
        }

        private void tbCodeIN_Click(object sender, EventArgs e)
        {
            // Starts from the label text, which getData filled from ted.codeIn.
            dlgTextEdit dlg = new dlgTextEdit(ref g, "IN Code", tbCodeIN.Text, true);

            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            tbCodeIN.Text = dlg._val;
            ted.codeIn = dlg._val;
            ted.save(true);
        }

        private void tbCodeOUT_Click(object sender, EventArgs e)
        {
            dlgTextEdit dlg = new dlgTextEdit(ref g, "OUT Code", tbCodeOUT.Text, true);

            if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

            tbCodeOUT.Text = dlg._val;
            ted.codeOut = dlg._val;
            ted.save(true);
        }

        private void cbDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            // "30" is stored as "30", while "Never Delete History" is stored as "N".
            ted.histDays = char.IsDigit(cbDays.Text, 0) ? cbDays.Text : cbDays.Text.Substring(0, 1);

            ted.save(true);
        }

        private void btnShowExpTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            getTED();

            DataGridView dg = new DataGridView();
            dg.DataSource = ted.dtGet();
            g.dgInit(dg);

            dlgEITable dlg = new dlgEITable(ref g, ref db, ref p, dg, "Export Time Clock Transactions Table", cG.eiType.ted, ted.tableName);
            dlg.ShowDialog(this);
        }

        private void btnExportNow_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            getTED();
            g.cursorWait(this);
            // The export runs on the UI thread under a wait cursor. The history dialog then shows
            // the result, and any exception from that dialog is swallowed.
            int expCnt = ted.processManual();
            g.cursorArrow(this);
            try
            {
                dlgProcessHistory dlg = new dlgProcessHistory(ref g, ref db, ref p, ted.pid);
                dlg.ShowDialog(this);
            }
            catch { }
        }

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            getTED();

            dlgEITestAccess dlg = new dlgEITestAccess(ref g, ref db, ref p, cG.eiType.ted, ted.proc.pid);
            dlg.ShowDialog(this);
        }

        /// <summary>
        /// Reading this property shows a message box when it fails. A blank ID is allowed, but an
        /// ID without a password is not. Example: an empty DSN and an empty table name give err
        /// "DSN\r\nTableName\r\n" and a result of false.
        /// </summary>
        private bool areParmsOK
        {
            get
            {
                err = "";
                if (ted.dsn == "") err += "DSN\r\n";
                if (ted.tableName == "") err += "TableName\r\n";
                if (ted.id != "" && ted.pw == "") err += "ID\r\n";

                if (err != "") g.mb("Invalid Database Connection Values:\r\n" + err, "Error");

                return (err == "");
            }
        }

        /// <summary>
        /// Shared state that areParmsOK resets each time it is read.
        /// </summary>
        string err = "";

        private void btnHist_Click(object sender, EventArgs e)
        {
            try
            {
                dlgProcessHistory dlg = new dlgProcessHistory(ref g, ref db, ref p, ted.pid);
                dlg.ShowDialog(this);
            }
            catch { }
        }

        private void btnViewExportData_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            // The connection uses ted's current DSN and credentials. It is closed after the
            // dialog, even when the dialog throws, because the catch swallows the exception.
            dbio = new cDBIO(ref g, ted.dsn, ted.id, ted.pw);

            try
            {
                dlg_DBTableView dlg = new dlg_DBTableView(ref g, ref db, ref p, ref dbio, ted.tableName);
                dlg.ShowDialog(this);
            }
            catch { }
            dbio.close();
        }

        private void btnViewExportTableSchema_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            try
            {
                dlgViewStatusExportTable dlg = new dlgViewStatusExportTable(ref g);
                dlg.ShowDialog(this);
            }
            catch { }
        }

        private void btnCreateTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            dlgEITableCreate dlg = new dlgEITableCreate(ref g, ref db, ref p, "Create Time Clock Export Table", cG.eiType.ted);
            dlg.ShowDialog(this);
        }

        private void btnOracle_Click(object sender, EventArgs e)
        {
            // Ignored while getData is filling the controls. Otherwise the stored settings are
            // reloaded and only the Oracle flag is changed before saving.
            if (!isLoaded) return;

            getTED();
            ted.oracle = btnOracle.Checked;
            ted.save(true);
        }

        private void btnManage_Click(object sender, EventArgs e)
        {
            oracle();
        }

        /// <summary>
        /// The Oracle item and its separator appear only when p.oracleExport is set. Opening the
        /// Manage menu refreshes them.
        /// </summary>
        private void oracle()
        {
            sepOracle.Visible = p.oracleExport;
            btnOracle.Visible = p.oracleExport;
            btnOracle.Checked = ted.oracle;
        }
    }
}

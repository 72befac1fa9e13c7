/*
 * Provides the settings panel for exporting the ESD log to a database: it shows and edits the DSN,
 * table name and ID/password held in a cNetExportESDLogDB object, switches the export on or off,
 * and opens dialogs to export now, view or create the table, test the connection and view process
 * history. The constructor wires the shared objects and the schedule sub-control, but led is only
 * created when _init or _update calls getData, so one of them must run before any handler touches
 * led. Most actions call getLED first, so they work on a freshly built led. The isLoaded flag
 * keeps _init from repeating and makes btnOracle_Click ignore clicks until loading has finished.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace FENROVO
{
    public partial class ucNetExportESDLogDB : System.Windows.Forms.UserControl
    {
        private cG g;
        private cDB db;
        private cDBIO dbio;
        private cPref p;

        /// <summary>
        /// Export settings and process state; every handler reads it, so it must exist before the
        /// user can click anything.
        /// </summary>
        private cNetExportESDLogDB led;

        private System.Windows.Forms.Label btnDSN;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.CheckBox cbxEna;
        private System.Windows.Forms.Label tbIDPW;
        private System.Windows.Forms.Label tbDSN;
        private System.Windows.Forms.Label btnIDPW;
        private System.Windows.Forms.Label tbTableName;
        private System.Windows.Forms.Label btnTableName;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripDropDownButton btnManage;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnProcessHist;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnCreateTable;
        private ucSchedule ucSch;
        private System.Windows.Forms.ToolStripSeparator sepOracle;
        private System.Windows.Forms.ToolStripMenuItem btnOracle;

        /// <summary>
        /// Cleared by _update while it repaints, so btnOracle_Click does not save during a reload.
        /// </summary>
        bool isLoaded = false;
        /// <summary>
        /// Rebuilt by each read of areParmsOK, with one line for each invalid setting.
        /// </summary>
        string err = "";

        // constructor
        public ucNetExportESDLogDB(ref cG pG, ref cDB pDB, ref cPref pP, string pName)
        {
            InitializeComponent();
            g = pG;
            g.initUserControl(this);
            db = pDB;
            p = pP;
            Name = pName;

            tbIDPW.Font = g.fontNonProp;
            g.tsInit(ts);

            // Binds the schedule grid to the led export type and the log-export schedule kind.
            ucSch._init(ref g, ref db, ref p, cG.eiType.led, cSchedule.schTyp.logExportDB);
            // only show if licenced
            Enabled = g.licServer;
        }
        //==============================================================
        //== Create LED object and read it from db =====================
        //==============================================================
        void getLED()
        {
            led = new cNetExportESDLogDB(ref g, ref db, ref p);
        }
        public void _init()
        {
            // Later calls do nothing, so the checkbox label is set only once.
            if (!isLoaded)
            {
                isLoaded = true;
                getData();

                cbxEna.Text = "Enable " + g.eiTypToName(led.pid);
            }
        }

        public void _update()
        {
            // On a first call _init already paints once, so getData then runs twice.
            _init();

            isLoaded = false;
            getData();
            isLoaded = true;
        }
        // paint display 
        void getData()
        {
            getLED();
            // Runs after getLED because it reads led.oracle.
            oracle();
            cbxEna.Checked = led.proc.ena;
            tbDSN.Text = led.dsn;
            tbIDPW.Text = led.id == "" ? "Not Required" : "***** / *****";
            tbTableName.Text=led.tableName;
            ucSch._dgSchSet();
            // Must follow the Checked assignment so the panel, menu and schedule follow the loaded
            // state.
            enaDis();

            ucSch._cbxAllCheck();
        }
        public void _shown()
        {

        }
        // enable or disable
        private void cbxEna_Click(object sender, EventArgs e)
        {
            // The CheckBox has already toggled by the time Click fires, so Checked holds the new
            // state; enabling needs db.isOps, while disabling is always allowed.
            if (cbxEna.Checked)         // if will be checked and enabled
            {
                if (!db.isOps)          // can't auth
                {
                    cbxEna.Checked = false;
                    return;
                }
            }

            led.proc.ena = cbxEna.Checked;
            led.proc.status = "Manual " + (cbxEna.Checked ? "Enabled" : "Disabled");
            led.proc.save(true);
            // Reloads from the saved object so the display matches what was stored.
            getData();
        }

        private void enaDis()
        {

            bool ena = cbxEna.Checked;
            pnl.Enabled = ena;
            btnManage.Enabled = ena;
            ucSch.Enabled = ena;
            ucSch._enaDisSch();
        }
        //************************************************
        private void btnDSN_Click(object sender, EventArgs e)
        {
            dlgDBDSNSelect dlg = new dlgDBDSNSelect(ref g);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            // A cancelled dialog returns above and leaves the stored DSN untouched; an accepted
            // one is saved at once.
            led.dsn = dlg._DSN;
            led.save(true);

            tbDSN.Text = led.dsn;
        }
        private void btnIDPW_Click(object sender, EventArgs e)
        {
            dlgIDPW dlg = new dlgIDPW(ref g, led.id, "ESD Log Export");
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            led.id = dlg._id;
            led.pw = dlg._pw;
            led.save(true);

            // An empty id means no credentials, so the real values are never shown.
            tbIDPW.Text=led.id==""? "Not Required": "***** / *****";
        }
        private void btnTableName_Click(object sender, EventArgs e)
        {
            dlgTextEdit dlg = new dlgTextEdit(ref g, "Table Name", led.tableName, true);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            led.tableName=dlg._val;
            led.save(true);

            tbTableName.Text=led.tableName;
        }
        // view table
        private void btnShowExpTable_Click(object sender, EventArgs e)
        {
            // areParmsOK shows its own error message, so a failed check simply returns.
            if (!areParmsOK)
                return;

            getLED();

            DataGridView dg = new DataGridView();
            dg.DataSource = led.dtGet();
            g.dgInit(dg);

            dlgEITable dlgt = new dlgEITable(ref g, ref db, ref p, dg, "Export ESD Log Table", cG.eiType.led, led.tableName);
            dlgt.ShowDialog(this);

        }
        // export 
        private void btnExportNow_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;
            
            getLED();

            // The wait cursor covers only the export itself; the history dialog then opens with
            // the result.
            g.cursorWait(this);
            int cnt = led.processManual();
            g.cursorArrow(this);
            try
            {
                new dlgProcessHistory(ref g, ref db, ref p, led.pid).ShowDialog(this);
            }
            catch { }
        }
        // test db connection
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (!areParmsOK) return;

            getLED();

            dlgEITestAccess dlg = new dlgEITestAccess(ref g, ref db, ref p, cG.eiType.led, led.proc.pid);
            dlg.ShowDialog(this);
        }

        /// <summary>
        /// The getter has side effects: it rewrites err and may show a message box. For example,
        /// dsn "", tableName "T", id "sa" and pw "" give err "DSN\r\nID\r\n", so one message lists
        /// both and the result is false.
        /// </summary>
        bool areParmsOK
        {
            get
            {
                err = "";

                if (led.dsn == "")
                    err += "DSN\r\n";

                if (led.tableName == "")
                    err += "TableName\r\n";

                if (led.id != "" && led.pw == "")
                    err += "ID\r\n";

                if (err != "")
                    g.mb("Invalid Database Connection Values:\r\n" + err, "Error");

                return err == "";
            }
        }

        private void btnHist_Click(object sender, EventArgs e)
        {
            try
            {
                new dlgProcessHistory(ref g, ref db, ref p, led.pid).ShowDialog(this);
            }
            catch { }
        }
        // display export data
        private void btnViewExportData_Click(object sender, EventArgs e)
        {
            if (!areParmsOK)
                return;

            // Uses the current led without calling getLED. The connection is closed after the
            // dialog even if the dialog threw, because the catch swallows the error.
            dbio = new cDBIO(ref g, led.dsn, led.id, led.pw);
            try
            {
                new dlg_DBTableView(ref g, ref db, ref p, ref dbio, led.tableName).ShowDialog(this);
            }
            catch { }
            dbio.close();
        }

        // create the table
        private void btnCreateTable_Click(object sender, EventArgs e)
        {
            if (!areParmsOK)
                return;

            // Only the export type is passed here, not led.tableName.
            dlgEITableCreate dlg = new dlgEITableCreate(ref g, ref db, ref p, "Create Export ESD Test Log Table",cG.eiType.led);
            dlg.ShowDialog(this);
        }
        private void btnOracle_Click(object sender, EventArgs e)
        {
            if(!isLoaded)
                return;

            // Rebuilds led before changing oracle, so only that flag differs from what was loaded.
            getLED();
            led.oracle=btnOracle.Checked;
            led.save(true);
        }
        private void btnManage_Click(object sender, EventArgs e)
        {
            // Refreshes the Oracle item each time the menu opens, so a changed preference takes
            // effect.
            oracle();
        }
        private void oracle()
        {
            // The Oracle item and its separator appear only when the oracleExport preference is
            // set; the check mark mirrors led.oracle.
            sepOracle.Visible = p.oracleExport;
            btnOracle.Visible = p.oracleExport;
            btnOracle.Checked = led.oracle;
        }
    }
}

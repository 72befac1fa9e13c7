/*
 * Copies configuration and history from a Jet database, read over an OleDbConnection, into the
 * application's current store, and reports progress in a status grid. The constructor counts rows
 * in seven current tables so the user can choose to clear them, and restores saved checkbox
 * choices. The Shown handler then opens the source, caches its dl_reg and dl_alert tables, checks
 * the backup date and fills the per-item record counts. Convert either imports only machines (when
 * g.licSLP is set) or runs convertT5ToT6, whose steps run in a fixed order because later steps
 * read what earlier ones leave behind: the email list ID maps, the sls machine list and the
 * imported operators. Nearly every step reads its source rows through getData into the shared
 * dtT5Pref table and reuses the shared cnt, val, sql and ststr fields. Progress goes through
 * setStat, which keeps one status row per item text, and failures go to logError's exception grid
 * or to the importErrors text.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlServerCe;

namespace FENROVO {
    public partial class dlgDBConvert:Form {

        private cG g;
        private cGDlg gd;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Field reused by doOp's administrator pass, getEmailAndName and doTXESD's operator
        /// preload, each overwriting it. doOp's operator import loop declares its own local op
        /// instead, so that loop leaves this field alone.
        /// </summary>
        private cOp op;
        private cTEAM5 t5;
        /// <summary>
        /// Opened by t5Connect and read by every getData and getPrefs call. It stays open until
        /// convertT5ToT6 succeeds, or until FormClosing, btnCancel_Click or btnClose_Click closes
        /// it.
        /// </summary>
        private OleDbConnection conn;
        /// <summary>
        /// Created fresh at the start of convertT5ToT6. doOp adds every department name it meets
        /// that is not already in depts.names, so operators never point at a missing department.
        /// </summary>
        private cDepts depts;
        /// <summary>
        /// Same pattern as depts, for the group1 column values of imported operators.
        /// </summary>
        private cGroup1s g1s;
        /// <summary>
        /// Same pattern as depts, for the group2 column values of imported operators.
        /// </summary>
        private cGroup2s g2s;

        /// <summary>
        /// Stamped when convertT5ToT6 starts. doOp uses it for the administrators' password expiry,
        /// and btnConvert_Click uses it in the log file name.
        /// </summary>
        private DateTime dtNow;
        public SqlCeConnection cn;
        public SqlCeDataAdapter da;
        public SqlCeCommand cmd;
        /// <summary>
        /// Left null until the first setStat call, which creates it and binds it to dgStatus. After
        /// that it holds one row per distinct item text.
        /// </summary>
        private DataSet.prefcntvalDataTable dtStatus;
        /// <summary>
        /// Set when Convert is clicked. setStat shows the overall elapsed time only once this value
        /// is later than g.dtFirst, so nothing is shown before a run starts.
        /// </summary>
        private DateTime dtStart;
        private DateTime dtEnd;
        /// <summary>
        /// Reset each time setStat adds a new row. An item's elapsed time is therefore measured
        /// from the moment its row first appeared.
        /// </summary>
        private DateTime dtProcStart;

        #region "form locals"
        /// <summary>
        /// Preference key under which the names of the checked boxes in cbxs are stored.
        /// FormClosing writes it and the constructor reads it back.
        /// </summary>
        private string prefString = "T5toT6Convert";

        /// <summary>
        /// Backing table for the exceptions grid dge. logError adds one row per failure, holding
        /// the message and the SQL that caused it.
        /// </summary>
        private DataSet.prefvalDataTable dte = new DataSet.prefvalDataTable();
        private List<string> cbxPrefs = new List<string>();
        /// <summary>
        /// The seven checkboxes whose state is persisted and counted by getCbxs. Boxes outside this
        /// list, such as cbxBackups or cbxImport, get their state only from showTXCount.
        /// </summary>
        private List<CheckBox> cbxs = new List<CheckBox>();
        /// <summary>
        /// Parallel to T6EmailListIDs: the source list ID at index i maps to the new list ID at the
        /// same index. Both are appended together in doOp, so the two lists stay the same length,
        /// and getEmailList searches them.
        /// </summary>
        private List<string> T5EmailListIDs = new List<string>();
        private List<string> T6EmailListIDs = new List<string>();
        /// <summary>
        /// Machines saved by doSmartLogPros. doTXAC and doTXTC match rows to them by loc, and
        /// doTXESD matches by ip, so transactions can only be linked to a machine if the machine
        /// step ran first in the same session.
        /// </summary>
        private List<cSmartLog> sls = new List<cSmartLog>();
        /// <summary>
        /// Copied into DialogResult by FormClosing. It becomes OK after a successful conversion and
        /// Cancel in doCancel.
        /// </summary>
        public DialogResult _dr = DialogResult.None;
        /// <summary>
        /// Set only by btnCancel_Click. Long loops read it through isCancel, which pumps messages
        /// so that the click can actually run.
        /// </summary>
        private bool cancel = false;
        private string dts = "";
        /// <summary>
        /// Collects one line for each imported connection or server setting that carried a stored
        /// ID or password. Each line holds only the DSN or server name.
        /// </summary>
        private string pwWarn = "";
        private string sql = "";
        /// <summary>
        /// dl_pref rows loaded by getPrefs and searched by getPref. Report schedule settings in
        /// doAutomation and the email list and administrator settings in doOp come from here.
        /// </summary>
        private DataSet.prefvalDataTable dtPV = new DataSet.prefvalDataTable();
        /// <summary>
        /// In-memory copy of dl_reg, loaded once in t5Connect. Every getReg call reads this copy,
        /// not the live connection.
        /// </summary>
        private DataSet.t5RegDataTable dtReg = new DataSet.t5RegDataTable();
        /// <summary>
        /// In-memory copy of dl_alert, loaded once in t5Connect and read by getAlertEna.
        /// </summary>
        private DataSet.t5AlertDataTable dtAlert = new DataSet.t5AlertDataTable();
        /// <summary>
        /// Rows for the "clear before import" grid dg. Each row holds a checked flag (true when the
        /// table has rows), a label, the count text in val1 and the table name in val2; cleardata
        /// deletes from the val2 table.
        /// </summary>
        private DataSet.cbxPrefValDataTable dtCounts = new DataSet.cbxPrefValDataTable();
        public object dbNullVal = DBNull.Value;
        public string err = "";
        public string val = "";
        public int valI = 0;
        /// <summary>
        /// Shared counter that every step resets and reuses for progress. It must not be relied on
        /// across steps.
        /// </summary>
        private int cnt = 0;
        /// <summary>
        /// Starts as g.dtFirst. Shown replaces it with the earliest dl_log test_date, and doOp then
        /// uses it as the create date of operators that have no ESD log rows.
        /// </summary>
        private DateTime dtFirst = DateTime.Now;


        #endregion
        //------------------------------------------------------------------------------------------------------------
        public dlgDBConvert(ref cG pG, ref cDB pDB, ref cPref pP) {
            InitializeComponent();
            // Preset to Cancel so that a dialog closed before any conversion does not report
            // success.
            this.DialogResult = DialogResult.Cancel;
            g = pG;
            g.formInit(this, true);
            gd = new cGDlg(ref g);

            // The designer order is tpSLP, tpTEAM5, tbCurrentData, tpStatus. Removing index 1 or
            // index 0 leaves three pages with the status page at index 2, which setStat and
            // cleardata rely on.
            if(g.licSLP) {
                tabs.TabPages.Remove(tabs.TabPages[1]);
            } else {
                cbxV5.Enabled = false;
                tabs.TabPages.Remove(tabs.TabPages[0]);
            }
            lElapsedTime.Text = "";
            lElapsedTime.Font = g.fontConsolas9;
            t5 = new cTEAM5(ref g);
            btnDBG.Visible = g.appDebug;
            dtFirst = g.dtFirst;
            db = pDB;
            p = pP;

            string tabName;
            // The names are padded to line up in the source and then trimmed. Each count query
            // feeds a dtCounts row that starts checked only when the table has rows; for example,
            // 0 operators gives an unchecked "Operators" row with "0" in val1.
            tabName = "tsd_schedule ".Trim();
            cnt = db.selInt("select count(*) from " + tabName);
            dtCounts.AddcbxPrefValRow(cnt > 0, "Scheduled Backups, Shudowns, Reports", cnt.ToString(), tabName);
            tabName = "tsd_op       ".Trim();
            cnt = db.selInt("select count(*) from " + tabName);
            dtCounts.AddcbxPrefValRow(cnt > 0, "Operators", cnt.ToString(), tabName);
            tabName = "tsd_smartlog ".Trim();
            cnt = db.selInt("select count(*) from " + tabName);
            dtCounts.AddcbxPrefValRow(cnt > 0, "SmartLogs", cnt.ToString(), tabName);
            tabName = "tsd_logac    ".Trim();
            cnt = db.selInt("select count(*) from " + tabName);
            dtCounts.AddcbxPrefValRow(cnt > 0, "Txs. Access Control", cnt.ToString(), tabName);
            tabName = "tsd_logESD   ".Trim();
            cnt = db.selInt("select count(*) from " + tabName);
            dtCounts.AddcbxPrefValRow(cnt > 0, "Txs. ESD Test", cnt.ToString(), tabName);
            tabName = "tsd_logtc    ".Trim();
            cnt = db.selInt("select count(*) from " + tabName);
            dtCounts.AddcbxPrefValRow(cnt > 0, "Txs. Time Clock", cnt.ToString(), tabName);
            tabName = "tsd_leavetype".Trim();
            cnt = db.selInt("select count(*) from " + tabName);
            dtCounts.AddcbxPrefValRow(cnt > 0, "Leave Types", cnt.ToString(), tabName);

            pnlCurrent.Visible = dtCounts.Rows.Count > 0;

            // Only these boxes are saved and counted by getCbxs. In the non-licSLP path, at least
            // one of them must be checked for Convert to start.
            cbxs = new List<CheckBox> { cbxExport, cbxDoLeaveTypes, cbxDoOperators, cbxDoSmartLogs,

                                 cbxDoTXAC, cbxDoTXESD, cbxDoTXTC
            };
            // When a saved list exists, each box is checked exactly when its name is in the list.
            // Shown later calls showTXCount, which sets Checked again from the record counts.
            cbxPrefs = g.stringToList(p.get(prefString));
            if(cbxPrefs.Count > 0) {
                foreach(CheckBox cbx in cbxs) {
                    cbx.Checked = cbxPrefs.Contains(cbx.Name);
                }
            }

        }
        //--------------------------------------------------
        private void dlgDBConvert_Shown(object sender, EventArgs e) {
            // Grid setup runs here and not in the constructor, so it acts on a control that is
            // already created and sized.
            p.tabInit(this.Name, tabs, 0, 0);
            g.tsInit(ts);
            dg.DataSource = dtCounts;
            g.dgInitNoAltRowColor(dg);
            g.dgColHeaderText(dg, "pref", "Type");
            g.dgColHeaderText(dg, "val1", "Record Counts");
            // val2 holds the raw table name that cleardata deletes from, so it stays in the data
            // but is hidden from the user.
            g.dgColVisibleSet(dg, "val2", false);
            dg.AutoResizeColumns();
            dg.DefaultCellStyle.Padding = new Padding(2, 1, 2, 1);
            dg.AutoResizeRows();
            dg.AutoResizeColumns();
            g.dgColAutoSizeMode(dg, "val1", DataGridViewAutoSizeColumnMode.Fill);
            // Positions the cbxAll box over dg, where its column of checkboxes sits.
            g.cbxAllLoc(dg, cbxAll);
            // Rows that start unchecked are the empty tables. Their text is grayed, and
            // dg_CellClick and cbxAll_Click refuse to check rows whose count is "0".
            foreach(DataGridViewRow r in dg.Rows) {
                if(!g.dgCbxRowChecked(r)) {
                    foreach(DataGridViewCell c in r.Cells) {
                        c.Style.ForeColor = g.colGray;
                    }
                }

            }
            // Without a source connection nothing else can run. Closing here goes through
            // FormClosing, which still saves the checkbox choices and applies _dr, which is None
            // at this point.
            if(!t5Connect()) {
                Close();
                return;
            }
            // auto_backup_date comes from the cached dl_reg. A date not later than g.dtFirst ends
            // the dialog before any data is read.
            DateTime dtBackup = g.sToDt(getReg("auto_backup_date"));
            if(dtBackup <= g.dtFirst) {
                g.mb("Data Conversion can not be completed until a backup is performed using TEAM5.", "No Backup");
                Close();
                return;
            }
            // A backup older than one day needs an explicit Yes to continue; any other answer
            // closes with Cancel.
            if(dtBackup < DateTime.Now.AddDays(-1)) {
                if(g.mbyesno("The last TEAM5 backup was performed\n" + g.timeStamp(dtBackup)
                    + "\n\nDo you want to import application\npreferences from this backup?\n\nIf not, click No and perform a backup using TEAM5.", "Backup Warning") != DialogResult.Yes) {
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            // getData replaces dtT5Pref and getDT picks the first DateTime cell. An empty dl_log
            // yields a DBNull minimum, so getDT falls back to g.dtFirst.
            getData("select min(test_date) from dl_log");
            dtFirst = getDT();
            DateTime dtFirstTX = new DateTime(2000, 1, 1);
            // The picker starts at the earliest test date when that date is after the fixed cutoff
            // built on the previous line; otherwise it starts at today.
            cbDTFirstTX.Value = dtFirst > dtFirstTX ? dtFirst : DateTime.Now;
            DateTime dtMin, dtMax;
            getData("select min(test_date) from dl_log");
            dtMin = getDT();
            getData("select max(test_date) from dl_log");
            dtMax = getDT();
            // The newline puts the minimum and maximum dates on two lines of the two-line label.
            lMaxMinTX.Text = "Min Transaction date = " + dtMin.ToString("dd-MMM-yyyy") + "\n";
            lMaxMinTX.Text += "Max Transaction date = " + dtMax.ToString("dd-MMM-yyyy");
            // Fills every count label and sets the import checkboxes to match, overwriting any
            // choices restored in the constructor.
            showTXCount();
            heightOrig = this.Height;
            g.tabsInit(tabs, 160);
        }

        //------------------------------------------------------------------------------------------------------------
        private void btnReCalc_Click(object sender, EventArgs e) {
            g.cursorWait(this);
            // Lets the user refresh the transaction counts after moving cbDTFirstTX. The wait
            // cursor covers the several count queries against the source.
            showTXCount();
            g.cursorArrow(this);

        }
        //------------------------------------------------------------------------------------------------------------
        private void showTXCount() {
            // Each block runs one count(*) through getData and reads it with getInt. The "#,###"
            // format prints 0 as an empty string, so zero is written as "0" explicitly; 12345
            // shows as "12,345" in cultures with a comma group separator. Both Checked and Enabled
            // follow cnt > 0, so empty items cannot be selected.
            cnt = 0;

            //// TX's Access Control
            getData("select count(*) from dl_ac where dt >= #" + cbDTFirstTX.Value.ToString("yyyy/MM/dd") + "#");
            cnt = getInt();
            countTXAC.Text = cnt == 0 ? "0" : cnt.ToString("#,###");
            cbxDoTXAC.Checked = cnt > 0;
            cbxDoTXAC.Enabled = cnt > 0;

            //// TX's ESD
            getData("select count(*) from dl_log where test_date >= #" + cbDTFirstTX.Value.ToString("yyyy/MM/dd") + "#");
            cnt = getInt();
            countTXESD.Text = cnt == 0 ? "0" : cnt.ToString("#,###");
            cbxDoTXESD.Checked = cnt > 0;
            cbxDoTXESD.Enabled = cnt > 0;

            //// TX's Time Clock
            getData("select count(*) from dl_time_clock where dt >= #" + cbDTFirstTX.Value.ToString("yyyy/MM/dd") + "#");
            cnt = getInt();
            countTXTC.Text = cnt == 0 ? "0" : cnt.ToString("#,###");
            cbxDoTXTC.Checked = cnt > 0;
            cbxDoTXTC.Enabled = cnt > 0;

            // Operator Data
            getData("select count(*) from dl_user");
            cnt = getInt();
            countOPT5.Text = cnt == 0 ? "0" : cnt.ToString("#,###");
            cbxDoOperators.Checked = cnt > 0;
            cbxDoOperators.Enabled = cnt > 0;

            // Rows with user_id '0' are the leave type definitions, the same rule doLeaveTypes
            // uses to tell types from operator leave days.
            getData("select count(*) from dl_leave where user_id = '0'");
            cnt = getInt();
            countLeaveType.Text = cnt == 0 ? "0" : cnt.ToString("#,###");
            cbxDoLeaveTypes.Checked = cnt > 0;
            cbxDoLeaveTypes.Enabled = cnt > 0;

            // SmartLog V5
            getData("select count(*) from dl_machine where ver like '5%'");
            cnt = getInt();
            countSLV5.Text = cnt == 0 ? "0" : cnt.ToString("#,###");
            // Mirrors the count into the label on the page shown when g.licSLP is set.
            cntV5SLP.Text = countSLV5.Text;
            cbxV5.Checked = cnt > 0;
            cbxV5.Enabled = cnt > 0;
            // Without g.licSLP the V5 box stays off even when V5 machines exist.
            if(!g.licSLP) {
                cbxV5.Enabled = false;
                cbxV5.Checked = false;
            }
            // SmartLog Pro
            getData("select count(*) from dl_machine where ver like 'P%'");
            cnt = getInt();
            countSLPro.Text = cnt == 0 ? "0" : cnt.ToString("#,###");
            cntSLPSLP.Text = countSLPro.Text;
            cbxDoSmartLogs.Checked = cnt > 0;
            cbxDoSmartLogs.Enabled = cnt > 0;

            // Backups
            getData("select count(*) from dl_schedule where typ = 'D'");
            cnt = getInt();
            countBackups.Text = cnt == 0 ? "0" : cnt.ToString("#,###");
            cbxBackups.Checked = cnt > 0;
            cbxBackups.Enabled = cnt > 0;

            // Data Exports
            cnt = 0;
            // Each enable flag equal to "Y" adds one; for example, only led_ena and tc_ena set
            // gives a count of 2. With five flags, the count ranges from 0 to 5.
            cnt += getReg("led_ena") == "Y" ? 1 : 0;
            cnt += getReg("sef_ena") == "Y" ? 1 : 0;
            cnt += getReg("sed_ena") == "Y" ? 1 : 0;
            cnt += getReg("tc_ena") == "Y" ? 1 : 0;
            cnt += getReg("tce_ena") == "Y" ? 1 : 0;
            countDataExportImport.Text = cnt.ToString();
            cbxExport.Checked = cnt > 0;
            cbxExport.Enabled = cnt > 0;

            // Data Import
            cnt = 0;
            cnt += getReg("tcid_ena") == "Y" ? 1 : 0;
            cnt += getReg("uid_ena") == "Y" ? 1 : 0;
            cnt += getReg("ui_ena") == "Y" ? 1 : 0;
            cnt += getReg("li_ena") == "Y" ? 1 : 0;
            countImport.Text = cnt.ToString();
            cbxImport.Checked = cnt > 0;
            cbxImport.Enabled = cnt > 0;

            // Email Reports
            getData("select count(*) from dl_schedule where typ = 'R'");
            // getInt rescans the same dtT5Pref each time, so all three calls return the same
            // count.
            countEmailReports.Text = getInt().ToString();
            cbxEmailedReports.Checked = getInt() > 0;
            cbxEmailedReports.Enabled = getInt() > 0;

            // Net Apps
            cnt = 0;
            // Same flag counting as the exports, over the three network application enable flags.
            cnt += getReg("ra_ena") == "Y" ? 1 : 0;
            cnt += getReg("rs_ena") == "Y" ? 1 : 0;
            cnt += getReg("sd_ena") == "Y" ? 1 : 0;
            countNetApps.Text = cnt.ToString();
            cbxNetApps.Checked = cnt > 0;
            cbxNetApps.Enabled = cnt > 0;

            // Shutdown Restart
            getData("select count(*) from dl_schedule where typ = 'S'");
            cnt = getInt();
            countShutdownRestart.Text = cnt.ToString();
            cbxShutdownRestart.Checked = cnt > 0;
            cbxShutdownRestart.Enabled = cnt > 0;

            // Web Monitors
            cnt = 0;
            // Same flag counting, over the two web monitor flags.
            cnt += getReg("nsm") == "Y" ? 1 : 0;
            cnt += getReg("wtl") == "Y" ? 1 : 0;
            countWeb.Text = cnt.ToString();
            cbxWeb.Checked = cnt > 0;
            cbxWeb.Enabled = cnt > 0;

        }

        //------------------------------------------------------------------------------------------------------------
        private DateTime getDT() {
            // Scans every cell of every row of the last getData result in order and returns the
            // first one whose runtime type is exactly DateTime. DBNull cells are skipped, so an
            // aggregate over no rows returns g.dtFirst.
            DateTime dt = g.dtFirst;
            foreach(DataRow row in dtT5Pref.Rows) {
                foreach(object o in row.ItemArray) {
                    if(o.GetType() == dt.GetType()) {
                        return (DateTime)o;
                    }
                }
            }
            return dt;
        }
        //------------------------------------------------------------------------------------------------------------
        private int getInt() {
            // Same scan as getDT, for the first cell whose runtime type is exactly Int32. A count
            // returned as any other numeric type would not match and gives 0.
            int i = 0;
            foreach(DataRow row in dtT5Pref.Rows) {
                foreach(object o in row.ItemArray) {
                    if(o.GetType() == i.GetType()) {
                        return (int)o;
                    }
                }
            }
            return i;
        }
        //------------------------------------------------------------------------------------------------------------
        private void dlgDBConvert_FormClosing(object sender, FormClosingEventArgs e) {
            // A cancel skips all of this, so the checkbox choices are not saved and DialogResult
            // keeps its earlier value. The empty catch also covers conn being null when t5Connect
            // never got as far as creating it.
            if(!cancel) {
                try {
                    conn.Close();
                } catch {
                }
                // close guards the preference save, so a second closing pass does not write the
                // choices again.
                if(!close) {
                    getCbxs();
                    p.set(prefString, g.listToString(cbxPrefs));
                    close = true;
                }
                this.DialogResult = _dr;
            }
        }
        //------------------------------------------------------------------------------------------------------------
        private void setStat(string pItem, int pCount, int pTotal) {
            // Progress form of setStat; for example, ("Importing Operators", 30, 250) gives the
            // cnt text for 30 and the value "of " plus the text for 250.
            setStat(pItem, g.iToFStr(pCount), "of " + g.iToFStr(pTotal), "");
        }
        private void setStat(string pItem, object pCnt, string pValue) {
            // The empty elapsed time makes setStat fill in the time since dtProcStart when it
            // updates an existing row.
            setStat(pItem, pCnt, pValue, "");
        }
        private void setStatEnd(string pItem, object pCnt, string pValue) {
            // Supplies the step's elapsed time explicitly, measured from dtProcStart.
            setStat(pItem, pCnt, pValue, g.tsElapsed(g.dtNow, dtProcStart));
        }
        //------------------------------------------------------------------------------------------------------------
        private void setStat(string pItem, object pCnt, string pValue,string pElapsedTime) {
            int i = 0;
            // Integers are formatted through g.iToFStr; any other value, such as "" or "-----", is
            // shown as its ToString text. This local cnt hides the field of the same name.
            string cnt = pCnt.GetType() == i.GetType() ? g.iToFStr(g.toInt(pCnt)) : pCnt.ToString();
            if(dtStart > g.dtFirst) {
                lElapsedTime.Text = "Elapsed Time " + g.tsElapsed(g.dtNow, dtStart);
                lElapsedTime.Refresh();
                lElapsedTime.Update();
            }
            // Index 2 is the status page once the constructor has removed one of the first two
            // pages.
            if(tabs.SelectedIndex != 2) {
                tabs.SelectedIndex = 2;
            }
            // The status table and the dgStatus columns are set up on first use, so the grid stays
            // empty until a run starts.
            if(dtStatus == null) {
                dtStatus = new DataSet.prefcntvalDataTable();
                dgStatus.DataSource = dtStatus;
                g.dgInit(dgStatus);
                foreach(DataGridViewColumn c in dgStatus.Columns) {
                    c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
                dgStatus.AutoResizeRows();
                g.dgFillLastCol(dgStatus);
                g.dgColAlign(dgStatus, "pref", DataGridViewContentAlignment.MiddleLeft);
                g.dgColWidth(dgStatus, "cnt", 60, true);
                g.dgColAlign(dgStatus, "cnt", DataGridViewContentAlignment.MiddleRight);
                g.dgColFont(dgStatus, "cnt", g.fontConsolas9);
                g.dgColAlign(dgStatus, "val", DataGridViewContentAlignment.MiddleLeft);
                g.dgColFont(dgStatus, "val", g.fontConsolas9);
                g.dgColAlign(dgStatus, "et", DataGridViewContentAlignment.MiddleRight);
                g.dgColFont(dgStatus, "et", g.fontConsolas9);
                dgStatus.ColumnHeadersVisible = false;
                g.dgFillLastVisibleCol(dgStatus);

            }
            // Rows are keyed by item text. A second call with the same pItem overwrites that row's
            // value, count and elapsed time instead of adding a new row, which is how progress
            // updates stay on one line per step.
            foreach(DataSet.prefcntvalRow row in dtStatus.Rows) {
                if(row.pref == pItem) {
                    row.val = pValue;
                    row.cnt = cnt;
                    if(pElapsedTime == "") {
                        pElapsedTime = g.tsElapsed(g.dtNow, dtProcStart);
                    }
                    row.et = pElapsedTime;
                    this.Update();
                    return;
                }
            }
            // A new item restarts dtProcStart, so later updates to this row measure from now, and
            // the grid scrolls to show the added row.
            dtProcStart = g.dtNow;
            dtStatus.AddprefcntvalRow(pItem, cnt, pValue.Trim(), pElapsedTime);
            dgStatus.FirstDisplayedCell = dgStatus.Rows[dgStatus.RowCount - 1].Cells[g.dgFirstVisibleCol(dgStatus)];
            this.Update();
        }


        //------------------------------------------------------------------------------------------------------------
        private void cbxAll_Click(object sender, EventArgs e) {
            // Applies the header box to every row except those whose count is "0", which stay
            // unchecked.
            foreach(DataGridViewRow r in dg.Rows) {
                if(g.dgGetValS(r, "val1") == "0") { }
                else g.dgSetVal(r, "cbx", cbxAll.Checked);
            }
        }

        //------------------------------------------------------------------------------------------------------------
        private void cbx_Click(object sender, EventArgs e) {
            foreach(CheckBox cbx in cbxs) {
                if(!cbx.Checked) {
                    break;
                }
            }
        }
        //------------------------------------------------------------------------------------------------------------
        private int getCbxs() {
            // Rebuilds the list from scratch. btnConvert_Click uses the returned count as its
            // "nothing selected" test; for example, with only cbxBackups checked it returns 0,
            // because that box is not in cbxs.
            cbxPrefs = new List<string>();

            foreach(CheckBox cbx in cbxs) {
                addCbxPref(cbx);

            }
            return cbxPrefs.Count;
        }
        //------------------------------------------------------------------------------------------------------------
        private void addCbxPref(CheckBox cbx) {
            if(cbx.Checked) {
                cbxPrefs.Add(cbx.Name);
            }
        }
        //------------------------------------------------------------------------------------------------------------
        private void dg_CellClick(object sender, DataGridViewCellEventArgs e) {
            // A header click arrives with RowIndex -1 and is ignored. Rows whose count is "0"
            // cannot be toggled.
            if(e.RowIndex < 0) {
                return;
            }
            if(g.dgGetValS(dg.Rows[e.RowIndex], "val1") == "0") {
                return;
            }
            g.dgCBXToggle(dg, e.RowIndex);
            // The header box shows checked only when every row is checked, which cannot happen
            // while any table is empty.
            cbxAll.Checked = g.dgCBXCount(dg) == dg.Rows.Count;
        }
        //------------------------------------------------------------------------------------------------------------
        private List<string> errors = new List<string>();
        /// <summary>
        /// One shared instance that convertT5ToT6 throws whenever a step returns false. Its message
        /// becomes the "Error" status row.
        /// </summary>
        private Exception convertExption = new Exception("Convert Exception");
        private string importErrors = "";
        /// <summary>
        /// Label of the running step. Because setStat keys rows by this text, a step that does not
        /// change it writes into the previous step's row.
        /// </summary>
        private string ststr = "";

        private void logError(string pError, string pSQL) {
            // Kept both as tab-separated text and as rows in dte, and the Exceptions tab title
            // shows the running total.
            errors.Add(pError + "\t" + pSQL);
            tp2.Text = "Exceptions:: " + errors.Count.ToString();
            tp2.Refresh();
            tabs.Refresh();
            dte.AddprefvalRow(pError, pSQL);
            // The grid is bound on the first error only. The error column is fixed at half the
            // grid width and the SQL column fills the rest.
            if(dge.DataSource == null) {
                dge.DataSource = dte;
                g.dgInit(dge);
                DataGridViewColumn dgc = dge.Columns["pref"];
                dgc.HeaderText = "Error";
                dgc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgc.Width = dge.Width / 2;
                g.dgColHeaderText(dge, "val", "SQL");
                g.dgFillLastVisibleCol(dge);
            }
        }

        //------------------------------------------------------------------------------------------------------------
        private void btnConvert_Click(object sender, EventArgs e) {
            // In the licSLP path the "nothing selected" check runs only when both machine boxes
            // are off, and then only machines are imported, through doSmartLogPros.
            dtStart = DateTime.Now;
            if(g.licSLP) {
                if(!cbxV5SLP.Checked && !cbxDoSmartLogsSLP.Checked) {
                    if(getCbxs() < 1) {
                        g.mb("Select one or more items to convert", "Nothing Selected");
                        return;
                    }
                }
                ststr = "Starting Data Import";
                // dgStatus hides its column headers, so this first row puts the words "Elapsed
                // Time" in the et column above the per-step times.
                setStat(ststr, "", "FENROVO V" + g.appVer, "Elapsed Time");
                // Runs before any import and may be declined, in which case nothing is deleted.
                cleardata();
                btnCancel.Visible = true;
                // A false result returns here and skips the completion rows, the button swap and
                // the log file.
                if(!doSmartLogPros()) {
                    g.mb("Data Conversion Incomplete", "Conversion Stopped");
                    return;
                }
                if(errors.Count > 0) {
                    // Tab page key lookup ignores case, so "tpstatus" finds tpStatus.
                    tabs.SelectedTab = tabs.TabPages["tpstatus"];
                    tabsStatus.SelectedTab = tabsStatus.TabPages["tp2"];
                    g.mb("Please see the exception log.\nData Conversion may be incomplete", "Conversion Exceptions");
                }
            } else {
                if(getCbxs() < 1) {
                    g.mb("Select one or more items to convert", "Nothing Selected");
                    return;
                }
                ststr = "Starting Data Import";
                setStat(ststr, "", "FENROVO V" + g.appVer, "Elapsed Time");
                cleardata();
                btnCancel.Visible = true;
                if(!convertT5ToT6()) {
                    g.mb("Data Conversion Incomplete", "Conversion Stopped");
                    return;
                }
                if(errors.Count > 0) {
                    tabs.SelectedTab = tabs.TabPages["tpstatus"];
                    tabsStatus.SelectedTab = tabsStatus.TabPages["tp2"];
                    g.mb("Please see the exception log.\nData Conversion may be incomplete", "Conversion Exceptions");
                }
            }


            // Marks the end of the import steps before the summary rows are added.
            setStat("Data conversion complete.", "-----", "---------------------");
            btnCancel.Visible = false;
            btnCopyStatusReport.Visible = true;
            _dr = DialogResult.OK;
            // Convert is hidden and Close is shown, so a finished dialog cannot start a second
            // run.
            btnConvert.Visible = false;
            btnClose.Visible = true;
            dtEnd = DateTime.Now;
            setStat("Start Time", "", dtStart.ToString(g.dtTimeStamp));
            setStat("End Time", "", dtEnd.ToString(g.dtTimeStamp));
            setStat("Elapsed Time", "", g.tsElapsed(g.dtNow, dtStart));
            // Writes the status grid as fixed-width text into the log folder, with a file name
            // built from the dtNow timestamp.
            g.FileWriteAllText(g.appPathLog + "T5_ConvertTo_T6." + g.dtyyyyMMddHHmmss(dtNow) + ".txt", g.dgCopyFixed(dgStatus,false), cG.threadType.ui, this);
        }
        //------------------------------------------------------------------------------------------------------------
        private void cleardata() {
            // Counts the checked rows of dg. With none checked, nothing is cleared and no question
            // is asked.
            cnt = g.dgCBXCount(dg);
            if(cnt > 0) {
                if(g.mbyesno("Do you want to clear selected data from TEAM6 before importing TEAM5 data?", "Confirm Data Clear") != DialogResult.Yes) {
                    return;
                }
                tabs.SelectedIndex = 2;
                this.Update();
                int tabCnt = 0;
                ststr = "Clearing Tables";
                // Each checked row's hidden val2 holds the table name, and all rows of that table
                // are deleted. A failed delete is logged and the loop moves on; for example, three
                // checked tables end with a count of "3" and "Tables Cleared".
                foreach(DataGridViewRow r in dg.Rows) {
                    if(g.dgCbxRowChecked(r)) {
                        tabCnt++;
                        string TableName = g.dgGetValS(r, "val2");
                        if(TableName.ToLower().Contains("tsd_op")) { }
                        setStat(ststr,"", TableName);
                        sql = "delete from " + TableName;
                        if (!db.sqlExe(sql)) {
                            logError(db.err, sql);
                        }
                    }
                }
                setStatEnd(ststr, tabCnt.ToString(), "Tables Cleared");
            }
        }
        //------------------------------------------------------------------------------------------------------------
        private bool isCancel {
            get {
                // Pumps the message queue so that a click on Cancel can run inside a long loop.
                // That is why the loops poll this only every 10 rows.
                Application.DoEvents();
                this.BringToFront();
                return cancel;
            }
        }
        void doCancel() {
            // Reached after btnCancel_Click has already closed the source connection, so the run
            // stops here rather than continuing.
            g.mb("Import Canceled.\n\nWarning:\nPlease rerun import to insure complete data set.", "Canceled  Warning");
            _dr = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Runs the import steps in an order the later steps depend on. Operators and e-mail lists
        /// come before doRegAndPref, which attaches the "AlertEmail.List.*" lists that doOp fills.
        /// SmartLogs come before the transaction steps, which match rows against sls. A step
        /// returning false throws convertExption; that skips every remaining step and shows the
        /// message as an "Error" status row, and the run returns false, as a cancel does.
        /// </summary>
        public bool convertT5ToT6() {
            cnt = 0;

            // Load T5 data
            T5EmailListIDs = new List<string>();
            T6EmailListIDs = new List<string>();
            depts = new cDepts(ref g, ref db);
            g1s = new cGroup1s(ref g, ref db);
            g2s = new cGroup2s(ref g, ref db);
            dtNow = DateTime.Now;
            try {
                g.cursorWait(this);

                /// Setup Registry values 
                if(!doReg()) {
                    throw convertExption;
                }

                ///Leave Types
                g.cursorWait(this);
                if(!doLeaveTypes()) {
                    throw convertExption;
                }
                if(isCancel) {
                    doCancel();
                    return false;
                }

                // Operators
                g.cursorWait(this);
                if (!doOp()) {
                    throw convertExption;
                }
                if(isCancel) {
                    doCancel();
                    return false;
                } 

                /// Setup new Registry and Preference values to match TEAM5
                g.cursorWait(this);
                if (!doRegAndPref()) {
                    throw convertExption;
                }
                if(isCancel) {
                    doCancel();
                    return false;
                }
                g.cursorWait(this);
                // A step that cancels on its own calls doCancel and returns false, so the throw
                // below also records an "Error" row after the cancel message.
                if(!doAutomation()) {
                    throw convertExption;
                }
                if(isCancel) {
                    doCancel();
                    return false;
                }
                g.cursorWait(this);
                // doSmartLogPros returns false when no machine box is selected. In that case the
                // run stops here, before any transaction step.
                if(!doSmartLogPros()) {
                    throw convertExption;
                }
                if(isCancel) {
                    doCancel();
                    return false;
                }

                g.cursorWait(this);
                if(!doTXAC()) {
                    throw convertExption;
                }
                if(isCancel) {
                    doCancel();
                    return false;
                }

                g.cursorWait(this);
                if(!doTXESD()) {
                    throw convertExption;
                }
                // Runs right after the ESD transactions. A failed update returns false and stops
                // the run before the time clock step.
                if(!doOpSyncIDs()) {
                    throw convertExption;
                }
                if(isCancel) {
                    doCancel();
                    return false;
                }

                g.cursorWait(this);
                if(!doTXTC()) {
                    throw convertExption;
                }
                if(isCancel) {
                    doCancel();
                    return false;
                }

            } catch(Exception fe) {
                // Catches convertExption and also any other exception from a step, such as a date
                // that DateTime.Parse cannot read. The connection stays open until FormClosing.
                setStat("Error", "", fe.Message);
                g.cursorArrow(this);
                return false;
            }
            g.cursorArrow(this);
            // Closed only on success; the other paths leave closing to FormClosing or
            // btnCancel_Click.
            conn.Close();
            return true;
        }
        //------------------------------------------------------------------------------------------------------------
        private bool t5Connect() {
            // Looks at the default install path first. Only when that file is missing is the user
            // asked for another .mdb file, and an empty choice aborts.
            string f = "C:\\Program Files\\TEAM5\\db\\team5.mdb";
            if(!g.FileExists(f)) {
                if(g.mbyesno("Unable to locate TEAM5 database:\n\n" + f + "\n\nDo you want to import from another location?",
                            "Can not locate TEAM5 Database") != System.Windows.Forms.DialogResult.Yes) {
                    return false;
                }
                f = "";
                f = g.FileOpenDialog("C:\\", "Select TEAM5 Database File", cG.pFileFilters.mdbFiles, this);
                if(f == "") {
                    return false;
                }
            }
            try {
                dts = "";

                // Opens the file through the Jet 4.0 OLE DB provider. A failure is shown to the
                // user and makes Shown close the dialog.
                string constr = "Provider=Microsoft.JET.OLEDB.4.0;data source=" + f;
                conn = new OleDbConnection(constr);
                conn.Open();
            } catch(Exception ex) {
                g.mb("Error While connecting to TEAM5 Database\n\n" + ex.Message, "Error");
                return false;
            }
            // dl_reg and dl_alert are read once here. Every later getReg and getAlertEna call uses
            // these copies, so they reflect the source as it was when the dialog opened.
            dtReg = new DataSet.t5RegDataTable();
            sql = "select * from dl_reg";
            try {
                OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                da.Fill(dtReg);
            } catch(Exception ex) {
                logError(ex.Message, sql);
                return false;
            }
            dtAlert = new DataSet.t5AlertDataTable();
            sql = "select * from dl_alert";
            try {
                OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                da.Fill(dtAlert);
            } catch(Exception ex) {
                logError(ex.Message, sql);
                return false;
            }
            return true;
        }
        //------------------------------------------------------------------------------------------------------------
        private void t5DisConnect() {
            try {
                conn.Close();
            } catch{ }
        }
        //------------------------------------------------------------------------------------------------------------
        private string sqlStr(string pVal) {
            // Escapes a value for a quoted SQL or DataTable filter literal by doubling single
            // quotes; null becomes "". For example, O'Neil becomes O''Neil.
            return (pVal ?? "").Replace("'", "''");
        }
        //------------------------------------------------------------------------------------------------------------
        private DataSet.selectDataTable dtT5Pref;
        private int getData(string pSQL) {
            // Each call replaces dtT5Pref. A caller that loops over one result and queries again
            // must first copy what it needs, as doOp does with opID2s.
            dtT5Pref = new DataSet.selectDataTable();
            try {
                OleDbDataAdapter da = new OleDbDataAdapter(pSQL, conn);
                da.Fill(dtT5Pref);
            } catch(Exception ex) {
                // Errors mentioning "bookmark" return 0 without being logged. Other errors are
                // logged, and the count of whatever rows were filled is returned.
                if(ex.Message.ToLower().Contains("bookmark")) {
                    return 0;
                }
                logError(ex.Message, pSQL);
            }
            return dtT5Pref.Rows.Count;
        }
        //------------------------------------------------------------------------------------------------------------
        private int getDataESDTX(string pSQL) {
            dtT5Pref = new DataSet.selectDataTable();
            try {
                OleDbDataAdapter da = new OleDbDataAdapter(pSQL, conn);
                da.Fill(dtT5Pref);
            } catch(Exception ex) {
                logError(ex.Message, pSQL);
            }
            return dtT5Pref.Rows.Count;
        }
        //------------------------------------------------------------------------------------------------------------
        public string getPref(string pPref) {
            try {
                // Returns column 1 of the first dl_pref row whose pref matches exactly. When
                // nothing matches, indexing the empty array throws and "" is returned.
                DataRow[] rs1 = dtPV.Select("pref = '" + sqlStr(pPref) + "'");
                return rs1[0][1].ToString();
            } catch {
            }
            return "";
        }
        //------------------------------------------------------------------------------------------------------------
        public int getPrefs() {
            sql = "select * from dl_pref";
            // Fills dtPV and leaves dtT5Pref as a new empty table, so any earlier getData result
            // is gone after this call.
            dtT5Pref = new DataSet.selectDataTable();
            try {
                OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                da.Fill(dtPV);
            } catch(Exception ex) {
                logError(ex.Message, sql);
            }
            return dtPV.Rows.Count;
        }
        //------------------------------------------------------------------------------------------------------------
        public string getReg(string pName) {
            try {
                // Returns column 2 of the first matching dl_reg row, or "" when the name is
                // missing. Flags compared with "Y" therefore read as off when absent.
                DataRow[] rs = dtReg.Select("nam = '" + pName + "'");
                return rs[0][2].ToString();
            } catch {
            }
            return "";
        }
        //------------------------------------------------------------------------------------------------------------
        public bool getAlertEna(string pTyp) {
            try {
                // True only when the first dl_alert row of that type has "Y" in column 1. A
                // missing type gives false.
                DataRow[] rs = dtAlert.Select("typ = '" + pTyp + "'");
                return rs[0][1].ToString() == "Y";
            } catch {
            }
            return false;
        }
        //------------------------------------------------------------------------------------------------------------
        private bool doRegAndPref() {
            cEmailList el = new cEmailList(ref g, ref db, "");
            // The enum member's name doubles as the dl_reg name. The preference is written only
            // when the source has a value.
            val = getReg(valType.alert_disable.ToString());
            if(val != "") {
                p.set(valType.alert_disable, val == "Y");
            }

            // Each alert follows the same pattern: build the object, copy its enable flag from
            // dl_alert and its options from dl_reg, then save.
            cAlertOpFailedWithoutRetest alertOpFailedWithoutRetest 
                = new cAlertOpFailedWithoutRetest(ref g, ref db, ref p);
            alertOpFailedWithoutRetest.alert.enabled = getAlertEna("RET");
            alertOpFailedWithoutRetest.emailDeptMgr = getReg("ret_email_mgr") == "Y";
            // ret_min overrides the time limit only when positive, so a missing or zero value
            // keeps the object's own setting.
            valI = g.toInt(getReg("ret_min"));
            if(valI > 0) {
                alertOpFailedWithoutRetest.timeLimit = valI;
            }
            alertOpFailedWithoutRetest.showID = getReg("ret_showuid") == "Y";
            alertOpFailedWithoutRetest.showID2 = getReg("ret_showtid") == "Y";
            val = getReg("ret_fltr");
            // "L" keeps only the low alert, "H" keeps only the high alert, and any other value
            // turns both off.
            switch(val) {
                case "L":
                    alertOpFailedWithoutRetest.alertLow = true;
                    alertOpFailedWithoutRetest.alertHigh = false;
                    break;
                case "H":
                    alertOpFailedWithoutRetest.alertLow = false;
                    alertOpFailedWithoutRetest.alertHigh = true;
                    break;
                default:
                    alertOpFailedWithoutRetest.alertLow = false;
                    alertOpFailedWithoutRetest.alertHigh = false;
                    break;
            }
            alertOpFailedWithoutRetest.alertTimeout = getReg("ret_to_alert") == "Y";

            valI = g.toInt(getReg("ret_min"));
            if(valI > 0) {
                alertOpFailedWithoutRetest.timeLimit = valI;
            }
            alertOpFailedWithoutRetest.save();

            cAlertDBSize alertDBSize = new cAlertDBSize(ref g, ref db, ref p);
            alertDBSize.alert.enabled = getAlertEna("DBSIZE");
            // The size is set to the fixed value 1 and not read from the source.
            alertDBSize.size = 1;
            alertDBSize.save();
            // Depends on doOp having run first: a list is attached only when el.id is non-empty.
            el = new cEmailList(ref g, ref db, "AlertEmail.List.Database");
            if(el.id != "" ) {
                alertDBSize.alert.emaillists.Add(el.id);
                alertDBSize.alert.save();
            }
            cAlertSLCalibration alertSLCalibration = new cAlertSLCalibration(ref g, ref db, ref p);
            alertSLCalibration.alert.enabled = getAlertEna("SLCAL");
            // The day count is rounded up to one of the supported buckets by daysConvert; for
            // example, 20 becomes 30.
            alertSLCalibration.days = daysConvert(g.toInt(getReg("cal_sl_alert_days")));
            alertSLCalibration.save();
            el = new cEmailList(ref g, ref db, "AlertEmail.List.Smartlog");
            if(el.id != "" ) {
                alertSLCalibration.alert.emaillists.Add(el.id);
                alertSLCalibration.alert.save();
            }

            cAlertOpESDCertExpiring alertOpESDCertExpiring 
                = new cAlertOpESDCertExpiring(ref g, ref db, ref p);
            alertOpESDCertExpiring.alert.enabled = getAlertEna("CERT");
            alertOpESDCertExpiring.days = daysConvert(g.toInt(getReg("cert_alert_days")));
            alertOpESDCertExpiring.save();
            el = new cEmailList(ref g, ref db, "AlertEmail.List.Operator");
            if(el.id != "" ) {
                alertOpESDCertExpiring.alert.emaillists.Add(el.id);
                alertOpESDCertExpiring.alert.save();
            }

            cAlertSLHighFailPct alertSLHighFailPct = new cAlertSLHighFailPct(ref g, ref db, ref p);
            alertSLHighFailPct.alert.enabled = getAlertEna("HFP");
            val = g.toInt(getReg("hfp_pct")).ToString();
            // This alert is saved only when the percentage is nonzero. Otherwise the enabled flag
            // set above is not saved either.
            if(val != "0") {
                alertSLHighFailPct.alertPct = g.toInt(val);
                alertSLHighFailPct.save();
            }

            cAlertOpMaxConsecutiveFails alertOpMaxConsecutiveFails
                = new cAlertOpMaxConsecutiveFails(ref g, ref db, ref p);
            alertOpMaxConsecutiveFails.alert.enabled = getAlertEna("MCF");
            val = getReg("mcf");
            if(g.toInt(val) > 0) {
                alertOpMaxConsecutiveFails.maxFails = g.toInt(val);
            }
            alertOpMaxConsecutiveFails.showID = getReg("mcf_showuid") == "Y";
            alertOpMaxConsecutiveFails.showID2 = getReg("mcf_showtid") == "Y";
            alertOpMaxConsecutiveFails.emailDeptMgr = getReg("mcf_email_mgr") == "Y";
            // The maximum-consecutive-fails and no-test-after-clock-in alerts share the Operator
            // list with the certificate alert. Each sets emailList only when that list exists.
            el = new cEmailList(ref g, ref db, "AlertEmail.List.Operator");
            if(el.id != "" ) {
                alertOpMaxConsecutiveFails.emailList = true;
                alertOpMaxConsecutiveFails.alert.emaillists.Add(el.id);
                alertOpMaxConsecutiveFails.alert.save();
            }
            alertOpMaxConsecutiveFails.save();

            cAlertOpNoESDTestAfterClockIn alertOpNoESDTestAfterClockIn
                = new cAlertOpNoESDTestAfterClockIn(ref g, ref db, ref p);
            alertOpNoESDTestAfterClockIn.alert.enabled = getAlertEna("NEC");
            val = getReg("nec_min");
            if(g.toInt(val) > 0) {
                alertOpNoESDTestAfterClockIn.minutes = g.toInt(val);
            }
            alertOpNoESDTestAfterClockIn.showID = getReg("nec_showuid") == "Y";
            alertOpNoESDTestAfterClockIn.showID2 = getReg("nec_showtid") == "Y";
            alertOpNoESDTestAfterClockIn.emailDeptMgr = getReg("nec_email_mgr") == "Y";
            el = new cEmailList(ref g, ref db, "AlertEmail.List.Operator");
            if(el.id != "" ) {
                alertOpNoESDTestAfterClockIn.emailList = true;
                alertOpNoESDTestAfterClockIn.alert.emaillists.Add(el.id);
                alertOpNoESDTestAfterClockIn.alert.save();
            }
            alertOpNoESDTestAfterClockIn.save();

            val = getReg("db_autobackup_retain_days");
            if(val != "") {
                cAutoBackup bk = new cAutoBackup(ref g, ref db, ref p);
                // The retention days are rounded up to a bucket by daysConvert, as with the alert
                // days.
                bk.backupRetainDays = daysConvert(g.toInt(val));
                bk.save();
            }

            val = getReg("bu_dir");
            // A manual backup folder whose path contains "team5", in any letter case, is not
            // carried over.
            if(val != "" && !val.ToLower().Contains("team5")) {
                p.set(valType.manualbackup, val);
            }

            cNetExportESDStatusFile nef = new cNetExportESDStatusFile(ref g, ref db, ref p);
            nef.proc.ena = getReg("sef_ena")=="Y";
            nef.dir = getReg("sef_dir");
            nef.delim = getReg("sef_delim");
            // The three checks run in order and a later match wins; for example, "," gives DSV,
            // and a value with both 'C' and 'T' ends as TSV.
            if(nef.delim.Contains('C')) { nef.delim = "CSV"; }
            if(nef.delim.Contains(',')) { nef.delim = "DSV"; }
            if(nef.delim.Contains('T')) { nef.delim = "TSV"; }
            nef.dateFormat = getReg("sef_dtfmt").Trim();
            nef.fileName = getReg("sef_fnam");
            nef.save(true);

            cNetWebTestLog wl = new cNetWebTestLog(ref g, ref db, ref p);
            wl.proc.ena = getReg("wtl") == "Y";
            wl.refreshBrowser = g.toInt(getReg("wtl_br"));
            wl.historyDays = g.toInt(getReg("wtl_days"));
            wl.dirNet = getReg("wtl_dir");
            val = getReg("wtl_freq");
            // Maps each source frequency code to an index: N→0, 1→1, 3→2, 6→3, A→4. Any other code
            // leaves refreshFreq unchanged.
            switch(val) {
                case "N":
                    wl.refreshFreq = 0;
                    break;
                case "1":
                    wl.refreshFreq = 1;
                    break;
                case "3":
                    wl.refreshFreq = 2;
                    break;
                case "6":
                    wl.refreshFreq = 3;
                    break;
                case "A":
                    wl.refreshFreq = 4;
                    break;
            }
            val = getReg("wtl_cols");
            // The column codes are caret-separated and the carets become commas before
            // g.stringToList. Each column flag is then true when its code is in the list, e.g.
            // "dep" and "uid" turn on colDept and colID.
            List<string> cols = g.stringToList(val.Replace("^", ","));
            wl.colDept = cols.Contains("dep");
            wl.colG1 = cols.Contains("g1");
            wl.colG2 = cols.Contains("g2");
            wl.colLoc = cols.Contains("loc");
            wl.colShift = cols.Contains("shi");
            wl.colTime = cols.Contains("tdt");
            wl.colReq = cols.Contains("tr");
            wl.colID2 = cols.Contains("tid");
            wl.colID = cols.Contains("uid");

            wl.save(true);

            // Import connections are created only when the Data Import box is checked and the
            // source's own enable flag is "Y".
            if(cbxImport.Checked && getReg("uid_ena") == "Y") {
                cNetImportOpDB opDB = new cNetImportOpDB(ref g, ref db, ref p);
                opDB.proc.ena = true;
                opDB.tableName = "Users";
                opDB.id = t5.pwDecrypt(getReg("uid_id"));
                opDB.pw = t5.pwDecrypt(getReg("uid_pw"));
                opDB.deleteCurNotInImportTable = getReg("uid_del") != "Y";
                opDB.tableIsView = getReg("uid_nodelete") != "Y";
                opDB.dsn = getReg("uid_dsn");
                // Only the DSN is recorded in pwWarn, whenever the source held a stored ID or
                // password for it.
                if(getReg("uid_id") != "" || getReg("uid_pw") != "") {
                    pwWarn += "Operator Import from DSN: " + opDB.dsn + "\n";
                }
                opDB.proc.status = "DB Convert";
                opDB.save(true);
            }

            if(cbxImport.Checked && getReg("tcid_ena") == "Y") {
                cNetImportTCDB tcDB = new cNetImportTCDB(ref g, ref db, ref p);
                tcDB.proc.ena = true;
                tcDB.tableName = "TimeClockHist";
                tcDB.id = t5.pwDecrypt(getReg("tcid_id"));
                tcDB.pw = t5.pwDecrypt(getReg("tcid_pw"));
                tcDB.tableIsView = getReg("tcid_del") != "Y";
                tcDB.dsn = getReg("tcid_dsn");
                tcDB.location = "Import";
                if(getReg("tcid_id") != "" || getReg("tcid_pw") != "") {
                    pwWarn += "Time Clock Import from DSN: " + tcDB.dsn + "\n";
                }
                tcDB.proc.status = "DB Convert";
                tcDB.save(true);
            }

            cNetExportTCFile tcf = new cNetExportTCFile(ref g, ref db, ref p);
            tcf.proc.ena = getReg("tc_ena") == "Y";
            tcf.codeIN = getReg("tc_icode");
            tcf.codeOUT = getReg("tc_ocode");
            tcf.fileName = getReg("tc_fnam");
            tcf.historyDays = g.toInt(getReg("tc_delhistdays"));
            tcf.dir = getReg("tc_dir");
            tcf.delim = getReg("tc_delim");
            if(tcf.delim.Contains('C')) { tcf.delim = "CSV"; }
            if(tcf.delim.Contains(',')) { tcf.delim = "DSV"; }
            if(tcf.delim.Contains('T')) { tcf.delim = "TSV"; }
            tcf.dateFormat = getReg("tc_dtfmt").Trim();
            tcf.dateTimeSplit = getReg("tc_dtsplit") == "Y";
            tcf.save(true);

            // Export connections follow the same rule with the Data Export box. The selected
            // columns come from a colon-separated list of codes.
            if(cbxExport.Checked && getReg("sed_ena") == "Y") {
                cNetExportESDStatusDB seDB = new cNetExportESDStatusDB(ref g, ref db, ref p);
                val = getReg("sed_ena");
                seDB.proc.ena = getReg("sed_ena") == "Y";
                seDB.id = t5.pwDecrypt(getReg("sed_id"));
                seDB.pw = t5.pwDecrypt(getReg("sed_pw"));
                seDB.dsn = getReg("sed_dsn");
                seDB.tableName = getReg("sed_table");
                if(getReg("sed_id") != "" || getReg("sed_pw") != "") {
                    pwWarn += "ESD Status Export to DSN: " + seDB.dsn + "\n";
                }
                List<string> sedCols = g.stringToList(getReg("sed_col").Replace(":", ","));
                seDB.ESD_DEPT = sedCols.Contains("de");
                seDB.ESD_DTEXPIRE = sedCols.Contains("exp");
                seDB.ESD_DTLASTTEST = sedCols.Contains("tdt");
                seDB.ESD_GROUP1 = sedCols.Contains("g1");
                seDB.ESD_GROUP2 = sedCols.Contains("g2");
                seDB.ESD_IDTEST = sedCols.Contains("tid");
                seDB.ESD_IDUSER = sedCols.Contains("uid");
                seDB.ESD_LOCID = sedCols.Contains("locid");
                seDB.ESD_LOCNAME = sedCols.Contains("locname");
                seDB.ESD_NAMEF = sedCols.Contains("fn");
                seDB.ESD_NAMEL = sedCols.Contains("ln");
                seDB.ESD_NAMEM = sedCols.Contains("mn");
                seDB.ESD_SHIFT = sedCols.Contains("shift");
                seDB.ESD_STATUS = sedCols.Contains("sta");

                seDB.save(true);
            }

            if(cbxExport.Checked && getReg("led_ena") == "Y") {
                cNetExportESDLogDB leDB = new cNetExportESDLogDB(ref g, ref db, ref p);
                leDB.proc.ena = true;
                leDB.dsn = getReg("led_dsn");
                leDB.tableName = getReg("led_table");            
                leDB.id = t5.pwDecrypt(getReg("led_id"));
                leDB.pw = t5.pwDecrypt(getReg("led_pw"));
                leDB.save(true);
            }

            if(cbxExport.Checked && getReg("tce_ena") == "Y") {
                cNetExportTCDB tceDB = new cNetExportTCDB(ref g, ref db, ref p);
                tceDB.proc.ena = getReg("tce_ena") == "Y";
                tceDB.id = t5.pwDecrypt(getReg("tce_id"));
                tceDB.pw = t5.pwDecrypt(getReg("tce_pw"));
                tceDB.dsn = getReg("tce_dsn");
                tceDB.tableName = "TimeClockHist";
                tceDB.codeIn = getReg("tce_icode");
                // Empty in/out codes default to "I" and "O".
                if(tceDB.codeIn == "") {
                    tceDB.codeIn = "I";
                }
                tceDB.codeOut = getReg("tce_ocode");
                if(tceDB.codeOut == "") {
                    tceDB.codeOut = "O";
                }
                tceDB.histDays = getReg("tce_maxdays");
                if(getReg("tce_id") != "" || getReg("tce_pw") != "") {
                    pwWarn += "Time Clock Export to DSN: " + tceDB.dsn + "\n";
                }
                tceDB.save(true);
            }

            if(cbxImport.Checked && getReg("ui_ena") == "Y") {
                cNetImportOpFile opf = new cNetImportOpFile(ref g, ref db, ref p,
                    cNetImportOpFile.importTypes.automaticOpImportFile);
                opf.proc.ena = true;
                opf.dir = getReg("ui_dir");
                opf.delim = getReg("ui_dlm");
                // The source's single-letter delimiter codes C, T and Q become CSV, TSV and DSV.
                // Any other value is kept as it was.
                switch(opf.delim) {
                    case "C":
                        opf.delim = "CSV";
                        break;
                    case "T":
                        opf.delim = "TSV";
                        break;
                    case "Q":
                        opf.delim = "DSV";
                        break;
                }
                opf.importAllTxt = getReg("ui_ext") == "Y";
                if(!opf.importAllTxt) {
                    opf.fileName = getReg("ui_file");
                }
                opf.deleteOpsNotInImportFile = getReg("ui_optdelete") == "Y";
                opf.dupNamesAllowed = getReg("ui_manual_dups") == "Y";
                opf.save(true);
            }

            if(cbxImport.Checked && getReg("li_ena") == "Y") {
                cNetImportLTFile ltf = new cNetImportLTFile(ref g, ref db, ref p);
                ltf.proc.ena = true;
                ltf.dir = getReg("li_dir");
                ltf.fileName = getReg("li_file");
                // Importing all text files requires both li_ext set to "Y" and the file name
                // literally "TXT".
                ltf.importAllTxt = getReg("li_ext") == "Y" && ltf.fileName == "TXT";
                val = getReg("li_deftyp_auto");
                ltf.defaultLeaveType = getReg("li_deftyp_auto");
                val = getReg("li_dt_fmt_auto");
                // The date format defaults to yyyyMMdd. The delimiter falls back from li_dlm_auto
                // to li_dlm to "T", and only its first character is used, so "Tab" gives TSV.
                if(val == "") {
                    val = "yyyyMMdd";
                }
                ltf.dateFormat = val;
                val = getReg("li_dlm_auto");
                if(val == "") {
                    val = getReg("li_dlm");
                }
                if(val == "") {
                    val = "T";
                }
                switch(val.Substring(0, 1)) {
                    case "T":
                        ltf.delim = "TSV";
                        break;
                    case "C":
                        ltf.delim = "CSV";
                        break;
                    case "D":
                        ltf.delim = "DSV";
                        break;
                }
                ltf.proc.status = "DB Convert";
                ltf.save(true);
            }

            cNetAppOpStatusDisplay sd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            sd.proc.ena = getReg("sd_ena") == "Y";
            sd.dirNet = getReg("sd_dir");
            sd.excludeNeverTested = getReg("sd_exnever") == "Y";
            val = getReg("sd_fltr");
            // sd_fltr is a string of status digits, and each flag is on when its digit appears;
            // for example, "23" turns on not-tested and pass.
            sd.statFailHigh = val.Contains("1");
            sd.statFailLow = val.Contains("1");
            sd.statNotTested = val.Contains("2");
            sd.statPass = val.Contains("3");
            sd.statLeave = val.Contains("4");
            sd.statPeriodic = val.Contains("5");
            sd.statNotReq = val.Contains("6");
            sd.statNCI = val.Contains("7");
            sd.statCertExpired = val.Contains("8");
            val = getReg("sd_freq");
            // A positive numeric value is stored first, and the switch below then replaces the
            // listed codes with their indexes. "3" is first stored as "3" and then becomes "2",
            // while "15" stays "15".
            if(g.toInt(val) > 0) {
                sd.refreshFreq = val;
            }
            val = getReg("sd_freq");
            switch(val) {
                case "N":
                    sd.refreshFreq = "0";
                    break;
                case "1":
                    sd.refreshFreq = "1";
                    break;
                case "3":
                    sd.refreshFreq = "2";
                    break;
                case "6":
                    sd.refreshFreq = "3";
                    break;
                case "A":
                    sd.refreshFreq = "4";
                    break;
            }
            sd.legend = getReg("sd_legend") == "Y";
            // The name parts default to full first name and initial middle name. Only the first
            // letter (f, i or n) of a source value is consulted.
            sd.nameFirst = "full";
            val = getReg("sd_name_fn");
            if(val != "") {
                switch(val.Substring(0, 1).ToLower()) {
                    case "f":
                        sd.nameFirst = "full";
                        break;
                    case "i":
                        sd.nameFirst = "init";
                        break;
                    case "n":
                        sd.nameFirst = "none";
                        break;
                }
            }
            sd.nameMiddle = "init";
            val = getReg("sd_name_mn");
            if(val != "") {
                switch(val.Substring(0, 1).ToLower()) {
                    case "f":
                        sd.nameMiddle = "full";
                        break;
                    case "i":
                        sd.nameMiddle = "init";
                        break;
                    case "n":
                        sd.nameMiddle = "none";
                        break;
                }
            }
            // Only the three listed orders are accepted; any other value keeps the object's
            // current order.
            val = getReg("sd_name_order");
            if(val != "") {
                switch(val) {
                    case "lfm":
                    case "flm":
                    case "fml":
                        sd.nameOrder = val;
                        break;
                }
            }
            sd.shiftCurOnly = getReg("sd_shiftfilter") == "Y";
            sd.save(true);

            cNetAppOpAdmin ra = new cNetAppOpAdmin(ref g, ref db, ref p);
            ra.proc.ena = getReg("ra_ena") == "Y";
            ra.dirNet = getReg("ra_dir");
            ra.save(true);

            cNetWebOpStatus ws = new cNetWebOpStatus(ref g, ref db, ref p);
            ws.proc.ena = getReg("nsm") == "Y";
            ws.dirNet = getReg("nsm_dir");
            ws.excludeNeverTested = getReg("nsm_ex_never") == "Y";
            val = getReg("nsm_col");
            if(val != "") {
                // The digits 0 to 9 in nsm_col each turn on one web monitor column. An empty value
                // leaves every column flag as loaded.
                ws.colLoc = val.Contains("0");
                ws.colID = val.Contains("1");
                ws.colID2 = val.Contains("2");
                ws.colDept = val.Contains("3");
                ws.colShift = val.Contains("4");
                ws.colReq = val.Contains("5");
                ws.colRetest = val.Contains("6");
                ws.colG1 = val.Contains("7");
                ws.colG2 = val.Contains("8");
                ws.colTime = val.Contains("9");
            }
            val = getReg("nsm_filter");
            if(val != "") {
                ws.statFail = val.Contains("1");
                ws.statNotTested = val.Contains("2");
                ws.statPass = val.Contains("3");
                ws.statLeave = val.Contains("4");
                ws.statPeriodic = val.Contains("5");
                ws.statNotReq = val.Contains("6");
                ws.statNCI = val.Contains("7");
                ws.statCertExpired = val.Contains("8");
            }
            val = getReg("nsm_freq");
            switch(val) {
                case "N":
                    sd.refreshFreq = "0";
                    break;
                case "1":
                    sd.refreshFreq = "1";
                    break;
                case "3":
                    sd.refreshFreq = "2";
                    break;
                case "6":
                    sd.refreshFreq = "3";
                    break;
                case "A":
                    sd.refreshFreq = "4";
                    break;
            }
            // Minutes are bucketed into an index: above 10 gives 4, 6 to 10 gives 3, 2 to 5 gives
            // 2, 1 gives 1, anything else gives 0. For example, 7 gives 3.
            valI = g.toInt(getReg("nsm_refresh"));
            if(valI > 10) {
                valI = 4;
            } else if(valI > 5) {
                valI = 3;
            } else if(valI > 1) {
                valI = 2;
            } else if(valI > 0) {
                valI = 1;
            } else {
                valI = 0;
            }
            ws.refreshBrowser = valI.ToString();
            ws.save(true);

            cEmailServer email = new cEmailServer(ref g, ref p);
            email.server = getReg("SMTP server");
            email.port = g.toInt(getReg("SMTP Port"));
            // A missing or non-positive port falls back to 25.
            if(email.port < 1) {
                email.port = 25;
            }
            email.from = getReg("Sender");
            email.idRequired = getReg("email_pw_required") == "Y";
            email.testSendTo = getReg("email_send_test_to");
            email.save();
            p.emailEna = getReg("email_ena") == "Y";
            if(getReg("email_pw_required") == "Y") {
                this.pwWarn += "Email Server: " + email.server + "\n";
            }
            cSmartLogDefaults sl = new cSmartLogDefaults(ref g, ref db, ref p);
            sl.sl.opcertreq = getReg("cert_check") == "Y";
            sl.sl.loginid = getReg("checkuid") == "Y";
            sl.sl.language = langConvert(getReg("clock language"));
            // ID start and length override the defaults only when they are positive.
            val = getReg("id_start");
            if(g.toInt(val) > 0) {
                sl.sl.idstart = g.toInt(val);
            }
            val = getReg("id_length");
            if(g.toInt(val) > 0) {
                sl.sl.idlength = g.toInt(val);
            }
            // ESDDefault turns the stored number into a test index. An unrecognized value turns
            // off unknown-login handling instead of setting both tests.
            val = getReg("ESD_default");
            val = ESDDefault(val);
            if(val == "") {
                sl.sl.loginunknown = false;
            } else {
                sl.sl.nologintest = val;
                sl.sl.unknownidtest = val;
            }
            sl.save();
            p.set("opStatus.excludeUnknown", getReg("us_ex_unknown") == "Y");
            p.set("opStatus.excludeNeverTested", getReg("us_ex_never") == "Y");

            return true;
        }
        //------------------------------------------------------------------------------------------------------------
        private string ESDDefault(string pt5Val) {
            // Maps exactly the seven listed source values to "0" through "6" in the order shown.
            // Any other value, including one g.toInt cannot read, returns "".
            int i = g.toInt(pt5Val);
            switch(i) {
                case 36:
                    return "0";
                case 48:
                    return "1";
                case 66:
                    return "2";
                case 129:
                    return "3";
                case 192:
                    return "4";
                case 195:
                    return "5";
                case 199:
                    return "6";
            }
            return "";

        }
        //------------------------------------------------------------------------------------------------------------
        private int daysConvert(int pDays) {
            // Returns the first bucket that is not below pDays, with g.toInt reading each listed
            // entry: 45 gives 60, 0 or a negative value gives 1, and anything above 90 gives 90.
            string s = "1,7,14,30,60,90";
            string[] iArr = s.Split(',');
            foreach(string st in iArr) {
                if(pDays <= g.toInt(st)) {
                    return g.toInt(st);
                }
            }
            return 90;
        }
        //------------------------------------------------------------------------------------------------------------
        private string langConvert(string pT5Lang) {
            // The match ignores case, so "FRENCH" gives "French". Empty or unknown names fall back
            // to "English".
            switch(pT5Lang.ToLower()) {
                case "czech":
                    return "Czech";
                case "dutch":
                    return "Dutch";
                case "french":
                    return "French";
                case "german":
                    return "German";
                case "italian":
                    return "Italian";
                case "spanish":
                    return "Spanish";
                case "swedish":
                    return "Swedish";
                default:
                    return "English";
            }
        }
        //------------------------------------------------------------------------------------------------------------
        private bool doReg() {
            string s = "";
            cNetAppOpStatus d = new cNetAppOpStatus(ref g, ref db, ref p);

            // Each setting is copied only when the source value is non-empty, so missing keys keep
            // the object's current values. The language keeps the first three characters of the
            // source text.
            s = getReg("app_language_rs");
            if(s != "") { d.language = s.Substring(0, 3); }
            s = getReg("rs_days");
            if(s != "") { d.historyDays = g.toInt(s); }
            s = getReg("rs_dir");
            if(s != "") { d.dirNet = s; }
            s = getReg("rs_ena");
            if(s != "") { d.proc.ena = s == "Y"; }
            s = getReg("rs_extid");
            if(s != "") { d.excludeTestIDs = s == "Y"; }
            s = getReg("rs_exuid");
            if(s != "") { d.excludeOperatorIDs = s == "Y"; }
            s = getReg("rs_freq");
            if(s != "") { d.refreshFreq = g.toInt(s); }
            s = getReg("rs_leaveedit");
            if(s != "") { d.leaveEdit = s == "Y"; }

            d.save();
            return true;
        }
        //------------------------- ------------------------------------------------------------------------------
        private void addError(string pError) {
            // Only collected as text. These messages do not appear in the exception grid that
            // logError fills.
            importErrors += pError + "\r\n";
        }
        //------------------------------------------------------------------------------------------------------------
        private bool doOp() {
            // An unchecked Operators box returns at once, so external email, email lists, alert
            // email lists, shifts and administrators are skipped as well.
            if(!cbxDoOperators.Checked) { return true; }
            cnt = 0;
            List<string> opID2s = new List<string>();
            getData("Select * from dl_user");
            ststr = "Importing Operators";

            if(dtT5Pref.Rows.Count <1) {
                setStatEnd(ststr, "", "No data to import.");
            } else {
                foreach(DataRow t5row in dtT5Pref.Rows) {
                    cnt++;
                    // Polling and progress every 10 rows keeps the DoEvents cost of isCancel low
                    // on large tables.
                    if(cnt % 10 == 0) {
                        if(isCancel) {
                            doCancel();
                            return false;
                        }
                        setStat(ststr, cnt, dtT5Pref.Rows.Count);
                    }

                    cOp op = new cOp(ref g, ref db);
                    op.id = g.drGetS(t5row, "user_id");
                    op.id2 = g.drGetS(t5row, "user_id2");
                    op.ln = g.drGetS(t5row, "user_ln");
                    op.fn = g.drGetS(t5row, "user_fn");
                    op.mn = g.drGetS(t5row, "user_mi");
                    op.dept = g.drGetS(t5row, "dept");
                    // Any department or group name seen for the first time is created before the
                    // operator that uses it is saved.
                    if(!depts.names.Contains(op.dept)) {
                        depts.add(op.dept);
                    }
                    op.mgr = g.drGetS(t5row, "mgr") == "Y";
                    // A manager is also added to the department's manager list; a failure goes to
                    // importErrors and the import continues.
                    if(op.mgr) {
                        cDept dept = new cDept(ref g, ref db, ref p, op.dept);
                        if(!dept.managerAdd(op.id)) {
                            addError(dept.err);
                        }
                    }
                    op.shift = g.drGetS(t5row, "shift");
                    // The source column names come from the enum member names, e.g.
                    // cPref.gps.group1 reads the "group1" column.
                    op.g1 = g.drGetS(t5row, cPref.gps.group1.ToString());
                    if(!g1s.names.Contains(op.g1)) {
                        g1s.add(op.g1);
                    }
                    op.g2 = g.drGetS(t5row, cPref.gps.group2.ToString());
                    if(!g2s.names.Contains(op.g2)) {
                        g2s.add(op.g2);
                    }
                    val = g.drGetS(t5row, "user_auto_fail");
                    // Only the first two characters of the retest value are used; for example,
                    // "120" becomes "12".
                    op.retest = g.toInt(val.Length > 2 ? val.Substring(0, 2) : val).ToString();
                    // The foot and wrist codes are joined before mapping; for example, foot "2"
                    // and wrist "1" give "21", which footWristToReq turns into "3".
                    op.req = footWristToReq(g.drGetS(t5row, "user_foot_test") + g.drGetS(t5row, "user_wrist_test"));
                    op.email = g.drGetS(t5row, "email");
                    dts = g.drGetS(t5row, "cert");

                    // DateTime.Parse reads the text with the current culture. A value it cannot
                    // read throws out of doOp, and convertT5ToT6 reports it as the "Error" row.
                    if(dts != "") { op.cert = DateTime.Parse(dts); }
                    op.periodic = g.drGetS(t5row, "periodic") == "Y";
                    val = g.v5PinDecode(g.drGetS(t5row, "pin"));
                    op.pin = g.v5PinEncode(val);
                    dts = g.drGetS(t5row, "pindt");
                    if(dts != "") { op.pinexp = DateTime.Parse(dts); }
                    dts = g.drGetS(t5row, "idexpdt");
                    if(dts != "") { op.idexp = DateTime.Parse(dts); }
                    if(!op.save()) {
                        addError(op.err);
                    }
                    // The IDs are collected for the create-date pass below, whose getData calls
                    // replace dtT5Pref.
                    opID2s.Add(op.id2);
                }
                setStatEnd(ststr, cnt, "Imported");
                if(err != "") {
                    g.mb(err, "Error");
                }

                ststr = "Setting Op. Create Dates";
                cnt = 0;
                // For each imported operator with ESD log rows, cdt becomes their earliest
                // test_date. Operators without log rows get dtFirst, the earliest test date
                // overall. Any exception for one operator is swallowed and the next one is
                // processed.
                int opExistTX = 0;
                foreach(string id2 in opID2s) {
                    cnt++;
                    if(cnt % 10 == 0) {
                        if(isCancel) {
                            doCancel();
                            return false;
                        }
                        setStat(ststr, cnt, opID2s.Count);
                    }
                    try {
                        getData("select count(*) from dl_log where user_id2 = '" + sqlStr(id2) + "'");
                        opExistTX = g.toInt(dtT5Pref.Rows[0][1].ToString());
                        if(opExistTX > 0) {
                            getData("select min(test_date) from dl_log where user_id2 = '" + sqlStr(id2) + "'");
                            dts = dtT5Pref.Rows[0][1].ToString();
                            if(dts != "") {
                                DateTime dt = DateTime.Parse(dts);
                                sql = "update tsd_op set cdt = '" + dt.ToString() + "' where id2 = '" + sqlStr(id2) + "'";
                                if(!db.sqlExe(sql)) {
                                    logError(db.err, sql);
                                }
 
                            }
                        } else {
                            sql = "update tsd_op set cdt = '" + dtFirst.ToString() + "' where id2 = '" + sqlStr(id2) + "'";
                            if(!db.sqlExe(sql)) {
                                logError(db.err, sql);
                            }
 

                        }
                    } catch {
                    }
                }

                setStatEnd(ststr,cnt, "Updated");
            }

            ststr = "Importing External Email";
            if(isCancel) {
                doCancel();
                return false;
            }
            cnt = 0;
            // External addresses are imported before the lists, so getEmailAndName can later find
            // their names in tsd_emailext.
            setStat(ststr, "", "");
            getData("select * from dl_email");
            if(dtT5Pref.Rows.Count <1) {
                setStatEnd(ststr, "", "No data to import.");
            } else {
                foreach(DataRow t5row in dtT5Pref.Rows) {
                    cnt++;
                    setStat(ststr, cnt, dtT5Pref.Rows.Count);
                    cEmailExternal emailExt = new cEmailExternal(ref g, ref db);
                    emailExt.email = g.drGetS(t5row, "email");
                    emailExt.name = g.drGetS(t5row, "name");
                    emailExt.save();
                }
                setStatEnd(ststr, cnt, "Imported");
            }
            if(isCancel) {
                doCancel();
                return false;
            }

            // Email lists are stored in dl_pref as "EL_<id>" with the list name as the value. This
            // pass keeps the ststr of the external email step, so its progress overwrites that
            // status row.
            cnt = 0;
            cEmailLists emailLists = new cEmailLists(ref g, ref db);
            getPrefs();
            setStat(ststr, cnt, "Imported");
            int emailListsCnt = 0;
            foreach(DataSet.prefvalRow pv in dtPV.Rows) {
                if(pv.pref.StartsWith("EL_")) {
                    emailListsCnt++;
                }
            }
            if(emailListsCnt < 1) {
                setStatEnd(ststr, "", "No data to import.");
            } else {
                foreach(DataSet.prefvalRow pv in dtPV.Rows) {
                    string opt;
                    string pref = pv.pref;
                    string prefval = pv.val;
                    if(pref.StartsWith("EL_")) {
                        cnt++;
                        setStat(ststr, cnt, emailListsCnt);
                        try {
                            // The part after the first underscore is the source list ID; for
                            // example, "EL_12" gives "12".
                            opt = pref.Split('_')[1];
                            string t5ID = opt;
                            getData("select * from dl_email_list where id = '" + sqlStr(opt) + "'");
                            if(dtT5Pref.Rows.Count > 0) {
                                cEmailList el = new cEmailList(ref db, opt);
                                // The new list is created by name and its new ID is read back by
                                // that name. The source→new ID pair is recorded once per source ID
                                // for getEmailList.
                                emailLists.add(prefval);
                                opt = db.sel("select id from tsd_emaillist where name = '" +
                                    sqlStr(prefval) + "'");
                                if(!T5EmailListIDs.Contains(t5ID)) {
                                    T5EmailListIDs.Add(t5ID);
                                    T6EmailListIDs.Add(opt);
                                }
                                cEmailListMembers members = new cEmailListMembers(ref g, ref db, opt);
                                // Each member row's emailid is resolved by getEmailAndName as
                                // either an external address or an operator ID. A failure anywhere
                                // in one list is swallowed and the next list is processed.
                                foreach(DataRow t5row in dtT5Pref.Rows) {
                                    members.add(getEmailAndName(g.drGetS(t5row, "emailid")));
                                }
                            }
                        } catch { }
                    }
                }
                setStatEnd(ststr, cnt, "Imported");
            }
            if(isCancel) {
                doCancel();
                return false;
            }
            ststr = "Importing Alert Email";
            getData("select * from dl_email_alert");
            if(dtT5Pref.Rows.Count <1) {
                setStatEnd(ststr, "", "No data to import.");
            } else {
                cnt = 0;
                setStat(ststr, "", "");
                foreach(DataRow t5row in dtT5Pref.Rows) {
                    cnt++;
                    setStat(ststr, cnt, dtT5Pref.Rows.Count);
                    // Source alert types are lowercased and trimmed, then grouped into four named
                    // lists; types not listed are ignored.
                    string t5Typ = g.lcTrim(g.drGetS(t5row, "typ"));
                    string emailID = g.drGetS(t5row, "emailid");
                    switch(t5Typ) {
                        case "aiu":
                        case "ail":
                        case "abu":
                        case "lic":
                        case "nsm":
                        case "ra":
                        case "rs":
                        case "tce":
                        case "xtc":
                        case "xdb":
                        case "xfile":
                            // An emailid containing "L" is treated as a list reference and expands
                            // to that converted list's members; any other emailid adds one
                            // address.
                            addEmailMembersToList(new cEmailList(ref g, ref db, "AlertEmail.List.System"), emailID);
                            break;
                        case "dbsize":
                        case "dcar":
                            addEmailMembersToList(new cEmailList(ref g, ref db, "AlertEmail.List.Database"), emailID);
                            break;
                        case "hfp":
                        case "sl":
                        case "slcal":
                            addEmailMembersToList(new cEmailList(ref g, ref db, "AlertEmail.List.Smartlog"), emailID);
                            break;
                        case "mcf":
                        case "nec":
                        case "ret":
                            addEmailMembersToList(new cEmailList(ref g, ref db, "AlertEmail.List.Operator"), emailID);
                            break;
                    }
                }
                setStatEnd(ststr, cnt, "Imported");
            }
            ststr = "Importing Shifts";
            setStat(ststr, "", "");
            if(isCancel) {
                doCancel();
                return false;
            }
            getData("Select * from dl_shift");
            cnt = 0;

            if (dtT5Pref.Rows.Count < 1) {
                setStatEnd(ststr, "", "No data to import.");
            } else {
                foreach(DataRow t5row in dtT5Pref.Rows) {
                    cnt++;
                    setStat(ststr, cnt, dtT5Pref.Rows.Count);
                    cShift shift = new cShift(ref g, ref db, g.drGetS(t5row, "nam"));
                    shift.ts = g.drGetS(t5row, "ts");
                    shift.te = g.drGetS(t5row, "te");
                    // Weekday digits are renumbered by dow7to1 before saving.
                    shift.dow = dow7to1(g.drGetS(t5row, "dow"));
                    shift.save();
                }
                setStatEnd(ststr, cnt, "Imported");
            }

            if(isCancel) {
                doCancel();
                return false;
            }
            ststr = "Importing Administrators";
            cnt = 0;
            setStat(ststr,"","");
            List<string> opIDs = new List<string>();
            getData("select * from dl_admin");
            if (dtT5Pref.Rows.Count < 1) {
                setStatEnd(ststr, "", "No data to import.");
            } else {
                // The administrator IDs are copied out first, and the progress total is read from
                // the same result.
                foreach(DataRow t5row in dtT5Pref.Rows) {
                    opIDs.Add(g.drGetS(t5row, "user_id"));
                }
                foreach(string id in opIDs) {
                    cnt++;
                    setStat(ststr, cnt, dtT5Pref.Rows.Count);
                    cAdmin admin = new cAdmin(ref g, ref db, id);
                    admin.id = id;

                    // An administrator whose admineditall<id> preference is "N" is limited to
                    // their own department; everyone else gets "A".
                    if(getPref("admineditall" + id) == "N") {
                        op = new cOp(ref g, ref db, id, 1);
                        admin.depts.Add(op.dept);
                    } else {
                        admin.depts.Add("A");
                    }
                    admin.pwExp = g.dt2359(dtNow.AddDays(-1));      // force password creation OnLogin
                    admin.pw = "password";                          // add default password
                    admin.save();
                }
                setStatEnd(ststr, cnt, "Imported");
            }
            return true;
        }
        //------------------------------------------------------------------------------------------------------------
        private bool doOpSyncIDs() {
            try {
                ststr = "Setting Operator Sync IDs";
                setStat(ststr, "", "Started");
                // One update stamps the same syncid on every tsd_op row. A failure shows db.err in
                // the status row and returns false, which stops the run.
                string sql = "update tsd_op set syncid = '" + g.dtSync(DateTime.Now) + "'";
                bool ok = db.sqlExe(sql);
                setStatEnd(ststr, "", ok ? "Updated" : "Update Failed: " + db.err);
                return ok;
            } catch {
                return false;
            }
        }
        //------------------------------------------------------------------------------------------------------------
        private bool doLeaveTypes() {
            if(!cbxDoLeaveTypes.Checked) { return true; }
            cLeaveTypes leaveTypes = new cLeaveTypes(ref g, ref db);
            // The first pass creates the leave types from rows with user_id "0"; the second pass
            // treats every other row as one operator's leave day.
            getData("select * from dl_leave");
            foreach(DataRow t5row in dtT5Pref.Rows) {
                if(g.drGetS(t5row, "user_id") == "0") {
                    leaveTypes.add(g.drGetS(t5row, "typ"));
                }
            }
            foreach(DataRow t5row in dtT5Pref.Rows) {
                string id = g.drGetS(t5row, "user_id");
                if(id != "0") {
                    DateTime dt = DateTime.Parse(g.drGetS(t5row, "dt"));
                    val = g.drGetS(t5row, "typ");
                    // The existing row for the same operator and date is deleted before the
                    // insert, so running the import again does not duplicate leave days. Failures
                    // are logged and the loop continues.
                    sql = "delete from tsd_opleave where id = '" + sqlStr(id) + "' and dt ='" + dt.ToString() + "'";
                    if(!db.sqlExe(sql)) {
                        logError(db.err, sql);
                    }
                    sql = "insert into tsd_opleave (id,dt,typ) " +
                        db.values(id, dt, val);
                    if(!db.sqlExe(sql)) {
                        logError(db.err, sql);
                    }		
                }
            }
            return true;

        }
        //------------------------------------------------------------------------------------------------------------
        bool doSmartLogPros() {
            ststr = "Importing SmartLogs";
            bool v5 = false;
            bool sp = false;
            // With g.licSLP the two machine boxes on the SLP page decide what is imported;
            // otherwise only cbxDoSmartLogs counts and V5 machines are never imported. Selecting
            // neither returns false.
            if(g.licSLP) {
                v5 = (cbxV5SLP.Checked);
                sp = (cbxDoSmartLogsSLP.Checked);
                if(!v5 && !sp) { return false; }
            } else {
                v5 = false;
                sp = (cbxDoSmartLogs.Checked);
                if(!v5 && !sp) { return false; }
            }

            getData("select * from dl_machine");
            if (dtT5Pref.Rows.Count <1) {
                setStatEnd(ststr, "", "No data to import.");
                return true;
            }
            sls = new List<cSmartLog>();
            cnt = 0;
            foreach(DataRow t5row in dtT5Pref.Rows) {
                setStat(ststr, cnt, dtT5Pref.Rows.Count);
                cSmartLog sl = new cSmartLog(ref g, ref db, ref p);
                sl.ver = g.drGetS(t5row, "ver");
                bool okToProcess = false;
                // A ver starting with "P" is imported only when Pro is selected; any other ver is
                // imported only when V5 is selected. Skipped rows are not counted.
                if(sl.ver.StartsWith("P") & sp) { okToProcess = true; } // is SmartLog Pro
                if(!okToProcess) {
                    if(!sl.ver.StartsWith("P") & v5) { okToProcess = true; } // is SmartLog V5
                }
                if(!okToProcess ) { continue; }
                cnt++;
                sl.ip = g.drGetS(t5row, "nid");
                sl.sn = g.drGetS(t5row, "sn");
                sl.loc = g.drGetS(t5row, "loc");
                sl.pinena = g.drGetS(t5row, "pin") == "Y";
                sl.pinretries = g.drGetS(t5row, "pinretry");
                sl.relay = g.drGetS(t5row, "relay");
                val = g.drGetS(t5row, "prof");
                // The prefix "timeoffset" is stripped from prof. The remainder becomes the offset
                // only when g.toInt gives a positive value, e.g. "timeoffset5" gives "5".
                if(val.Contains("timeoffset")) {
                    val = val.Replace("timeoffset", "");
                }
                if(g.toInt(val) > 0) {
                    sl.timeoffset = val;
                }
                sl.save("dlgDBConvert:doSmartLogPros");
                // Machines are kept in sls so the transaction steps can link rows to these saved
                // objects.
                sls.Add(sl);
            }
            setStatEnd(ststr, cnt, "Imported");
            return true;
        }
        //------------------------------------------------------------------------------------------------------------
        private bool doTXAC() {
            if(!cbxDoTXAC.Checked) { return true; }
            ststr = "Importing Access Control Txs.";
            cnt = 0;

             // Only rows on or after the cbDTFirstTX date are read, using a Jet #date# literal.
             getData("select * from dl_ac where dt >= #" + cbDTFirstTX.Value.ToString("yyyy/MM/dd") + "#");
             if (dtT5Pref.Rows.Count < 1) {
                 setStatEnd(ststr, "", "No data to import.");
                 return true;
             }
             try {
                 foreach(DataRow t5row in dtT5Pref.Rows) {
                     cnt++;
                     if(cnt % 10 == 0) {
                         if(isCancel) {
                             doCancel();
                             return false;
                         }
                         setStat(ststr, cnt,"of " + dtT5Pref.Rows.Count.ToString());
                     }
                     cTXAC tx = new cTXAC(ref g, ref db, ref p);
                     dts = g.drGetS(t5row, "dt");
                     if(dts != "") { tx.dt = DateTime.Parse(dts); }
                     val = g.drGetS(t5row, "user_id");
                     // The operator is loaded by user_id. When the loaded operator has an empty
                     // department, id2 is taken from the row.
                     tx.op = new cOp(ref g, ref db, val,1);
                     if(tx.op.dept == "") {
                         tx.op.id2 = g.drGetS(t5row, "user_id2");
                     }
                     tx.code = g.drGetS(t5row, "tt");
                     val = g.drGetS(t5row, "loc");
                     try {
                         // A row is linked to the first machine in sls with the same loc and is
                         // saved only when a machine was linked. Errors for one row are swallowed,
                         // and the count includes skipped rows.
                         foreach(cSmartLog sl in sls) {
                             if(val == sl.loc) {
                                 tx.sl = sl;
                                 tx.sl.loc = val;
                                 break;
                             }
                         }
                         if(tx.sl != null) {
                             if(tx.sl.loc == "") {
                                 tx.sl.loc = val;
                             }
                             tx.save();
                         }
                     } catch { }
                 }
             } catch { }
            setStatEnd(ststr,cnt, "Imported");
            return true;
        }
        //------------------------------------------------------------------------------------------------------------
        private bool doTXTC() {
            if(!cbxDoTXTC.Checked) { return true; }
            ststr = "Importing Time Clock Txs.";
            cnt = 0;
            // Reads time clock rows on or after the picker date. Any exception in the loop ends it
            // through the outer catch, and the status then shows how many rows were reached.
            getData("select * from dl_time_clock where dt >= #" + cbDTFirstTX.Value.ToString("yyyy/MM/dd") + "#");
            if (dtT5Pref.Rows.Count < 1) {
                setStatEnd(ststr, "", "No data to import.");
                return true;
            }
            try {
                foreach(DataRow t5row in dtT5Pref.Rows) {
                    cnt++;
                    if(cnt % 10 == 0) {
                        if(isCancel) {
                            doCancel();
                            return false;
                        }
                        setStat(ststr, cnt, dtT5Pref.Rows.Count);
                    }
                    cTXTC tx = new cTXTC(ref g, ref db, ref p);
                    dts = g.drGetS(t5row, "dt");
                    if(dts != "") { tx.dt = DateTime.Parse(dts); }
                    val = g.drGetS(t5row, "user_id");
                    
                    tx.op = new cOp(ref g, ref db, val,1);
                    if(tx.op.dept == "") {
                        tx.op.id2 = g.drGetS(t5row, "user_id2");
                    }
                    // The in/out code column "inout" becomes tx.code; machines are matched by loc
                    // as in doTXAC.
                    tx.code = g.drGetS(t5row, "inout");
                    val = g.drGetS(t5row, "loc");
                    foreach(cSmartLog sl in sls) {
                        if(val == sl.loc) {
                            tx.sl = sl;
                            tx.sl.loc = val;
                            break;
                        }
                    }
                    if(tx.sl.loc == "") {
                        tx.sl.loc = val;
                    }
                    tx.save();
                }
            } catch { }
            setStatEnd(ststr, cnt, "Imported");
            return true;
        }
        //------------------------------------------------------------------------------------------------------------
        private bool doAutomation() {
            string t5typ = "";
            string t5dest = "";
            cSchedule sc = new cSchedule(ref g, ref db);
            ststr = "Importing Scheduled Items";
            setStat(ststr, "", "");
            getData("select * from dl_schedule");
            cnt = 0;
            // Every dl_schedule row is read, and cancel is polled on each row, not every 10. Each
            // row gets a new enabled cSchedule with its time of day and renumbered weekdays.
            foreach(DataRow t5row in dtT5Pref.Rows) {
                if(isCancel) {
                    doCancel();
                    return false;
                }
                cnt++;

                try {
                    sc = new cSchedule(ref g, ref db);
                    sc.ena = true;
                    sc.tod = g.drGetS(t5row, "tod");
                    sc.dow = dow7to1(g.drGetS(t5row, "dow"));
                    t5dest = g.drGetS(t5row, "dest");
                    t5typ = g.drGetS(t5row, "typ").ToLower();
                    // Only "d", "r" and "s" rows whose checkbox is on set eiType. The save below
                    // runs only when eiType differs from none, so other rows are not saved.
                    switch(t5typ) {
                        case "d":
                            if(cbxBackups.Checked) {
                                setStat(ststr, cnt, "of " + dtT5Pref.Rows.Count.ToString() + " - Auto Backup");
                                sc.eiType = cSchedule.schTyp.backup;
                                sc.vals = t5dest;
                                // A backup keeps the source destination as its values and is
                                // stamped as last processed now.
                                sc.dtlastproc = DateTime.Now;
                                break;
                            }
                            break;
                        case "r":
                            if(cbxEmailedReports.Checked) {
                                // Each report row also enables the scheduled-reports process.
                                cScheduledReports scr = new cScheduledReports(ref g, ref db, ref p);
                                scr.proc.ena = true;
                                scr.save();
                                sc.eiType = cSchedule.schTyp.report;
                                // num ties the row to its dl_pref keys; for example, num "3" reads
                                // sch_3_name and sch_3_filter:D:1. Any "!" in the name is replaced
                                // with "-".
                                string num = g.drGetS(t5row, "num");
                                sc.vals = "";
                                string name = getPref("sch_" + num + "_name");
                                name = name.Replace("!", "-");
                                sc.vals += schVal("name", name);
                                setStat(ststr, cnt, "of " + dtT5Pref.Rows.Count.ToString() + " - Scheduled Reports");
                                // Each filter list is read as :1, :2, ... and stops at the first
                                // empty value, with at most 99 entries. For example, D:1 set and
                                // D:2 empty gives one department.
                                for(int d = 1; d < 100; d++) {
                                    string dept = getPref("sch_" + num + "_filter:D:" + d.ToString());
                                    if(dept == "") {
                                        break;
                                    }
                                    sc.filterDept.Add(dept);
                                }
                                for(int si = 1; si < 100; si++) {
                                    string shift = getPref("sch_" + num + "_filter:S:" + si.ToString());
                                    if(shift == "") {
                                        break;
                                    }
                                    sc.filterShift.Add(shift);
                                }
                                for(int g1i = 1; g1i < 100; g1i++) {
                                    string g1x = getPref("sch_" + num + "_filter:G1:" + g1i.ToString());
                                    if(g1x == "") {
                                        break;
                                    }
                                    sc.filterG1.Add(g1x);
                                }
                                for(int g2i = 1; g2i < 100; g2i++) {
                                    string g2x = getPref("sch_" + num + "_filter:G2:" + g2i.ToString());
                                    if(g2x == "") {
                                        break;
                                    }
                                    sc.filterG2.Add(g2x);
                                }

                                if(getPref("sch_" + num + "_arch") == "Y") {
                                    sc.vals += schVal("archiveDir", getPref("sch_" + num + "_arch_loc"));
                                    sc.vals += schVal("format", getPref("sch_" + num + "_arch_typ"));
                                }
                                sc.vals += schVal("recpOpsEmail",
                                    getPref("sch_" + num + "_uemail") == "Y");
                                // dest is a colon-separated list of items. The first character of
                                // an item is its kind, and its value starts at index 2; for
                                // example, "C=0134" turns on the Loc, ID, Dept and Shift columns.
                                string[] arr = t5dest.Split(':');
                                foreach(string item in arr) {
                                    if(item == "") { continue; }
                                    val = item.Substring(2);
                                    switch(item.Substring(0, 1)) {
                                        case "C":
                                            sc.vals += schVal(cG.repCol.Loc, val.Contains("0"));
                                            sc.vals += schVal(cG.repCol.ID, val.Contains("1"));
                                            sc.vals += schVal(cG.repCol.ID2, val.Contains("2"));
                                            sc.vals += schVal(cG.repCol.Dept, val.Contains("3"));
                                            sc.vals += schVal(cG.repCol.Shift, val.Contains("4"));
                                            sc.vals += schVal(cG.repCol.Req, val.Contains("5"));
                                            sc.vals += schVal(cG.repCol.Retest, val.Contains("6"));
                                            sc.vals += schVal(cG.repCol.G1, val.Contains("7"));
                                            sc.vals += schVal(cG.repCol.G2, val.Contains("8"));
                                            break;
                                        case "D":
                                            if(val != "") {
                                                // The managers-recipient value is added once, and
                                                // only for a non-empty D item.
                                                if(!sc.vals.Contains("recpMgrs")) {
                                                    sc.vals += schVal(cG.repValues.recpMgrs,
                                                            getPref("sch_" + num + "_uemail") == "Y");
                                                }
                                            }
                                            break;
                                        case "F":
                                            break;
                                        case "L":
                                            break;
                                        case "S":
                                            // A sort spec such as "1 A,9 D" splits into
                                            // column/direction pairs, the source column numbers
                                            // are remapped, and A becomes 1 while anything else
                                            // becomes 0. That gives "sort1=0 1,sort2=5 0,". An
                                            // unlisted column number writes only the direction
                                            // digit.
                                            string[] sorts = val.Replace("#", "").Split(',');
                                            for(int i = 0; i < sorts.Length; i++) {
                                                string newVal = "";
                                                sorts[i] = sorts[i].TrimStart(' ');
                                                string colName = sorts[i].Split(' ')[0];
                                                string ascending = sorts[i].Split(' ')[1];
                                                switch(colName) {
                                                    case "1":
                                                        newVal += "0 ";
                                                        break;
                                                    case "2":
                                                        newVal += "1 ";
                                                        break;
                                                    case "7":
                                                        newVal += "2 ";
                                                        break;
                                                    case "5":
                                                        newVal += "4 ";
                                                        break;
                                                    case "9":
                                                        newVal += "5 ";
                                                        break;
                                                    case "10":
                                                        newVal += "6 ";
                                                        break;
                                                    case "11":
                                                        newVal += "7 ";
                                                        break;
                                                    case "12":
                                                        newVal += "8 ";
                                                        break;
                                                }
                                                newVal += ascending == "A" ? "1" : "0";
                                                if(newVal == "") {
                                                    newVal = "0 0";
                                                }
                                                sc.vals += "sort" + (i + 1).ToString() + "=" + newVal + ",";
                                            }
                                            break;
                                        case "V":
                                            // Status digits in the V item turn on the report
                                            // status flags the same way as the column digits.
                                            sc.vals += schVal(cG.repStatus.FailHigh, val.Contains("1"));
                                            sc.vals += schVal(cG.repStatus.FailLow, val.Contains("1"));
                                            sc.vals += schVal(cG.repStatus.NotTested, val.Contains("2"));
                                            sc.vals += schVal(cG.repStatus.Pass, val.Contains("3"));
                                            sc.vals += schVal(cG.repStatus.Leave, val.Contains("4"));
                                            sc.vals += schVal(cG.repStatus.Periodic, val.Contains("5"));
                                            sc.vals += schVal(cG.repStatus.NotReq, val.Contains("6"));
                                            sc.vals += schVal(cG.repStatus.NCI, val.Contains("7"));
                                            sc.vals += schVal(cG.repStatus.NeverTested, val.Contains("8"));
                                            break;
                                    }
                                }
                                break;
                            }
                            break;
                        case "s":
                            if( cbxShutdownRestart.Checked) {
                                setStat(ststr, cnt, "of " + dtT5Pref.Rows.Count.ToString() + " - Auto Shutdown / Restart");
                                sc.eiType = cSchedule.schTyp.shutdown;
                                sc.vals = t5dest;
                            }
                            break;
                             }
                    if(sc.eiType != cSchedule.schTyp.none) {
                        sc.save();
                    }

                } catch(Exception ex) {
                    // Any exception in one schedule row shows its type, time of day and weekdays,
                    // then returns false, which stops the whole conversion.
                    g.mb("Error converting Schedule Type(" + t5typ + "), TOD:" + sc.tod + ", DOW:" + sc.dow + "\n" + ex.Message, "Error");
                    return false;
                }
            }
            setStatEnd(ststr,cnt, "Imported");
            return true;
        }
        //------------------------------------------------------------------------------------------------------------
        private string schVal(object pName,object pVal) {
            // Builds one "name=value," pair. A bool value prints as True or False; for example,
            // ("recpOpsEmail", true) gives "recpOpsEmail=True,".
            return pName.ToString() + "=" + pVal + ",";
        }
        //------------------------------------------------------------------------------------------------------------
        private string dow7to1(string pDOW) {
            // Shifts each digit down by one, with '1' wrapping to '7'; other characters are
            // dropped. For example, "1357" becomes "7246".
            string x = "";
            foreach(char c in pDOW) {
                switch(c) {
                    case '1': x += "7"; break;
                    case '2': x += "1"; break;
                    case '3': x += "2"; break;
                    case '4': x += "3"; break;
                    case '5': x += "4"; break;
                    case '6': x += "5"; break;
                    case '7': x += "6"; break;
                }
            }
            return x;
        }
        //------------------------------------------------------------------------------------------------------------
        private List<cEmailAddress> getEmailList(string pT5ListID) {
            List<cEmailAddress> emails = new List<cEmailAddress>();
            // A linear search of the parallel ID lists. An unmapped source ID returns an empty
            // list, so nothing is added.
            for(int idx = 0; idx < T5EmailListIDs.Count; idx++) {
                if(pT5ListID == T5EmailListIDs[idx]) {
                    cEmailList el = new cEmailList(ref db, T6EmailListIDs[idx]);
                    return el.members;
                }
            }
            return emails;
        }
        //------------------------------------------------------------------------------------------------------------
        private void addEmailMembersToList(cEmailList pEmailList,string pEmailID) {
            // The whole emailid is compared with the stored source list IDs. A single address is
            // added only when g.isEmailValid accepts it.
            if(pEmailID.Contains("L")) {
                foreach(cEmailAddress em in getEmailList(pEmailID)) {
                    pEmailList.addMember(em);
                }
            } else {
                cEmailAddress em = getEmailAndName(pEmailID);
                if(g.isEmailValid(em.email)) {
                    pEmailList.addMember(em);
                }
            }
        }
        //------------------------------------------------------------------------------------------------------------
        private cEmailAddress getEmailAndName(string pEmailID) {
            cEmailAddress em = new cEmailAddress();
            // A value containing "@" is an external address, and its name comes from tsd_emailext.
            // Anything else is taken as an operator ID, and that operator's email and lnf name are
            // used.
            if(pEmailID.Contains("@")) {
                string name = db.sel("select name from tsd_emailext where email = '" + sqlStr(pEmailID) + "'");
                em.email = pEmailID;
                em.name = name;
            } else {
                op = new cOp(ref g, ref db, pEmailID, 1);
                em.email = op.email;
                em.name = op.lnf;
            }
            return em;
        }
        //------------------------------------------------------------------------------------------------------------
        private void tabs_SelectedIndexChanged(object sender, EventArgs e) {
            // Stores the selected tab through p.tabSet under the form's name.
            p.tabSet(this.Name, tabs, tabs.SelectedIndex);
        }
        //------------------------------------------------------------------------------------------------------------
        private void btnDBG_Click(object sender, EventArgs e) {
            // Shows the form size in the button text, unchecks every clear-table row and moves the
            // picker back seven days before recounting.
            btnDBG.Text = this.Size.ToString();
            g.cbxAll(dg, false);
            cbDTFirstTX.Value = DateTime.Now.AddDays(-7);
            showTXCount();
        }
        //------------------------------------------------------------------------------------------------------------
        private int txESDid = 0;
        private bool doTXESD() {
            // The sequence counter restarts for each run, so txESDSave numbers this run's
            // transactions from 1.
            txESDid = 0;
            if(!cbxDoTXESD.Checked) { return true; }

            DateTime dtCur = DateTime.Now;
            DateTime dtNew = DateTime.Now;
            cTXESD curTx = new cTXESD(ref g, ref db, ref p);

            string t5mid = "";
            string t5uid = "";
            string val = "";
            string prevUID2 = "";
            string t5uid2 = "";
            string t5type = "";
            string t5a = "";
            string t5res = "";
            string t5fail = "";
            int idxUID2 = 0;
            int idxMID = 0;
            int t5tot = 0;
            // Operators and machines are loaded once into parallel lists. Each row then finds its
            // operator by id2 and its machine by ip through IndexOf instead of a database query.
            cOps T6ops = new cOps(ref g, ref db);
            List<cOp> T6opList = new List<cOp>();
            List<string> t6opID = new List<string>();
            List<string> t6opID2 = new List<string>();
            foreach(string opID in T6ops.opIDs) {
                op = new cOp(ref g, ref db, opID, 1);
                T6opList.Add(op);
                t6opID.Add(op.id);
                t6opID2.Add(op.id2);
            }

            List<string> T6sl_ips = new List<string>();
            List<string> T6sl_locs = new List<string>();
            foreach(cSmartLog sl in sls) {
                T6sl_ips.Add(sl.ip);
                T6sl_locs.Add(sl.loc);
            }

            try {
                if(!cbxDoTXESD.Checked) { return true; }
                ststr = "Importing ESD Test Txs.";
                setStat(ststr, "", "Reading ESD Txs....");
                cnt = 0;
                // Rows are ordered by test date, then machine. Consecutive rows with the same date
                // and user_id2 are merged into one transaction.
                val = "select * from dl_log where test_date >= #" + cbDTFirstTX.Value.ToString("yyyy/MM/dd") + "# order by test_date asc, machine_id asc";
                getData(val);
                if (dtT5Pref.Rows.Count < 1) {
                    setStatEnd(ststr, "", "No data to import.");
                    return true;
                }

                cnt = 0;
                t5tot = dtT5Pref.Rows.Count;
                // Progress updates every 10 rows for the first 1000 rows, then only every setBy
                // rows. With 5000 rows, row 1050 is skipped and row 1100 updates.
                int setBy = 10;
                if(t5tot > 1000) {
                    setBy = 100;
                }
                foreach(DataRow t5row in dtT5Pref.Rows) {
                    cnt++;
                    if(cnt % setBy == 0 || cnt <= 1000) {
                        if(cnt % 10 == 0) {
                            if(isCancel) {
                                doCancel();
                                return false;
                            }
                            setStat(ststr, cnt, "of " + g.iToFStr( t5tot));
                        }
                    }
                    // If a field read fails, the values from the previous row stay in place for
                    // this row.
                    try {
                        dtNew = DateTime.Parse(g.drGetS(t5row, "test_Date"));
                        t5mid = g.drGetS(t5row, "machine_id");
                        t5uid2 = g.drGetS(t5row, "user_id2");
                        t5type = g.drGetS(t5row, "test_type");
                        t5a = g.drGetS(t5row, "test_a");
                        t5res = g.drGetS(t5row, "test_result");
                        t5fail = g.drGetS(t5row, "test_fail_code");
                        t5uid = g.drGetS(t5row, "user_id");
                    } catch {
                    }

                    // A change in date or operator closes the current transaction. The first curTx
                    // has a default date that is not later than g.dtFirst, so that placeholder is
                    // never saved.
                    if(dtNew != dtCur || t5uid2 != prevUID2) {
                        if(curTx != null) {
                            if(curTx.dt > g.dtFirst) {
                                txESDSave(curTx);
                                val = curTx.pfW1 + curTx.pfW2 + curTx.pfL + curTx.pfR;
                                for(int i = 0; i < val.Length; i++) {
                                    if(val[i].ToString() != "2") {
                                        curTx.pfOverall = val[i].ToString();
                                        break;
                                    }
                                }
                                if(val != "" && curTx.pfOverall == "") {
                                    curTx.pfOverall = "2";
                                }
                                curTx.dtexp = curTx.pfOverall == "2" ? curTx.dt.AddHours(g.toInt(curTx.op.retest)) : curTx.dt;
                                curTx.save(); 
                            }
                        }
                        curTx = new cTXESD(ref g, ref db, ref p);
                        curTx.dt = dtNew;
                        dtCur = dtNew;
                        prevUID2 = t5uid2;
                        // An operator not found by id2 gets a new cOp carrying the row's IDs, and
                        // a machine not found by ip gets a blank cSmartLog.
                        idxUID2 = t6opID2.IndexOf(t5uid2);
                        if(idxUID2 == -1) {
                            curTx.op = new cOp(ref g, ref db);
                            curTx.op.id = t5uid;
                            curTx.op.id2 = t5uid2;
                        } else {
                            curTx.op = T6opList[idxUID2];
                        }
                        idxMID = T6sl_ips.IndexOf(t5mid);
                        if(idxMID == -1) {
                            curTx.sl = new cSmartLog(ref g, ref db, ref p);
                        } else {
                            curTx.sl = sls[idxMID];
                        }
						// The raw data is taken from the first row of each merged transaction.
						curTx.raw = g.drGetS(t5row, "raw_data");
                    }
                    // For foot tests ("F"), the first result fills pfL and any later one fills
                    // pfR. A wrist test ("W") fills pfW1. The first letter of the result maps
                    // L→"1", P→"2", H→"3".
                    switch(t5type) {
                        case "F":
                            if(curTx.pfL == "") {
                                switch(t5res.Length > 0 ? t5res.Substring(0, 1).ToUpper() : "") {
                                    case "L":
                                        curTx.pfL = "1";
                                        break;
                                    case "P":
                                        curTx.pfL = "2";
                                        break;
                                    case "H":
                                        curTx.pfL = "3";
                                        break;
                                    default:
                                        break;
                                }            
                            } else {
                                switch(t5res.Length > 0 ? t5res.Substring(0, 1).ToUpper() : "") {
                                    case "L":
                                        curTx.pfR = "1";
                                        break;
                                    case "P":
                                        curTx.pfR = "2";
                                        break;
                                    case "H":
                                        curTx.pfR = "3";
                                        break;
                                }
                            }
                            break;
                        case "W":
                            switch(t5res.Length > 0 ? t5res.Substring(0, 1).ToUpper() : "") {
                                case "L":
                                    curTx.pfW1 = "1";
                                    break;
                                case "P":
                                    curTx.pfW1 = "2";
                                    break;
                                case "H":
                                    curTx.pfW1 = "3";
                                    break;
                                default:
                                    break;
                            }            
                            break;
                    }

                }
                // Saves the last open transaction, which no group change follows.
                txESDSave(curTx);
            } catch { }
            setStatEnd(ststr,cnt, "Imported");
            return true;
        }
        //------------------------------------------------------------------------------------------------------------
        private void txESDSave(cTXESD pTX) {
            string val;
            // The overall result is the first of W1, W2, L and R that is not "2". "2" is used only
            // when every part is "2", and it stays unset when no part was recorded. For example,
            // W1 "2", L "1", R "2" gives "1".
            val = pTX.pfW1 + pTX.pfW2 + pTX.pfL + pTX.pfR;
            for(int i = 0; i < val.Length; i++) {
                if(val[i].ToString() != "2") {
                    pTX.pfOverall = val[i].ToString();
                    break;
                }
            }
            if(val != "" && pTX.pfOverall == "") {
                pTX.pfOverall = "2";
            }
            // A passing test expires after the operator's retest hours; for example, retest "24"
            // at 08:00 expires at 08:00 the next day. Any other result expires at the test time.
            pTX.dtexp = pTX.pfOverall == "2" ? pTX.dt.AddHours(g.toInt(pTX.op.retest)) : pTX.dt;
            txESDid++;
            pTX.txid = txESDid;
            pTX.save(true,false,"");
        }
        //------------------------------------------------------------------------------------------------------------
        private string footWristToReq(string pS) {
            // Maps the joined foot and wrist codes listed here to "0" through "6". Any other pair
            // is returned unchanged.
            switch(pS) {
                case "00":
                    return "4";
                case "01":
                    return "1";
                case "20":
                    return "2";
                case "21":
                    return "3";
                case "95":
                    return "5";
                case "99":
                    return "6";
                case "33":
                    return "0";

            }
            return pS;
        }
        //------------------------------------------------------------------------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e) {
            // The connection is closed and the flag set before Close, so FormClosing skips saving
            // the choices.
            t5DisConnect();
            cancel = true;
            this.Close();
        }
        //------------------------------------------------------------------------------------------------------------
        private void btnCopyStatusReport_Click(object sender, EventArgs e) {
            gd.dgCopy(dgStatus);
        }
        //------------------------------------------------------------------------------------------------------------
        private void btnClose_Click(object sender, EventArgs e) {
            // The message is shown before the wait cursor and disconnect. DialogResult OK is set
            // directly, because FormClosing will apply _dr as well.
            g.mb("Please wait while database is saved.\n\nThis process may take a minute or more.\n\nClick OK to continue.", "Please Wait");
            g.cursorWait(this);
            t5DisConnect();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        //------------------------------------------------------------------------------------------------------------
        private bool close = false;
        //------------------------------------------------------------------------------------------------------------
        private void btnCopyExceptions_Click(object sender, EventArgs e) {
            gd.dgCopy(dge);
        }
        //------------------------------------------------------------------------------------------------------------
        private int heightOrig = 0;
        private void dlgDBConvert_ResizeEnd(object sender, EventArgs e) {
            // Re-fits the three docked grids after the user finishes resizing the form.
            g.dgDockFillResize(dg);
            g.dgDockFillResize(dge);
            g.dgDockFillResize(dgStatus);
        }
        //------------------------------------------------------------------------------------------------------------
        private void timer1_Tick(object sender, EventArgs e) {
            lElapsedTime.Text = g.tsElapsed(g.dtNow, dtStart);
            lElapsedTime.Refresh();
            lElapsedTime.Update();
        }
        //------------------------------------------------------------------------------------------------------------
        private enum valType {
            alert_disable,
            manualbackup
        }


    }//Class
}//namespace

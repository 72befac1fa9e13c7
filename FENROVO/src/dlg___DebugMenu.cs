/*
 * A developer toolbar form that sits above the parent form and lets a developer run maintenance,
 * seeding and test actions against the live database, preferences and data folders. Most menu
 * handlers pass the work to the c_debug instance created in the constructor and then call rui,
 * which raises _updateUI so the host can refresh. The other handlers do the work here: they write
 * or delete marker and key files, point the network apps at debug folders, or build alert
 * scenarios from test transactions. The alert scenario handlers share opA and slA, which
 * setEmailSMSSL loads, so each of them calls it first. The public events are invoked without a
 * null check, so the host must subscribe to every event a handler raises.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FENROVO
{
    public partial class dlg___DebugMenu : Form
    {
        cG g;
        cPref p;
        cDB db;
        Form parentForm;
        c_debug d;
        /// <summary>
        /// Preference key under which FormClosing stores the toolbar's position.
        /// </summary>
        string prefString = "debugLoc";
        /// <summary>
        /// Held in a field so the export/import worker started by "Poll Once EI" is still
        /// referenced after the handler returns.
        /// </summary>
        cBWExportImport bwEIDebug;
        /// <summary>
        /// alertsEndDis assigns these seven alert objects. alertRecps and alertsEmailList then read
        /// the fields, so those helpers rely on alertsEndDis having built them first.
        /// </summary>
        cAlertDBSize adb;
        cAlertOpESDCertExpiring ace;
        cAlertOpFailedWithoutRetest afwr;
        cAlertOpMaxConsecutiveFails amf;
        cAlertOpNoESDTestAfterClockIn anci;
        cAlertSLCalibration aslc;
        cAlertSLHighFailPct aslh;
        /// <summary>
        /// setEmailSMSSL loads operator "1001" into opA and smart log "1" into slA. The
        /// max-consecutive-fail and failed-without-retest handlers later replace opA with an
        /// unsaved operator whose ids are "U"/"9999".
        /// </summary>
        cOp opA;
        cSmartLog slA;        

        /// <summary>
        /// InitializeComponent must run first. locate reads this.Height and checkMenuItems sets
        /// Checked on items that InitializeComponent creates. Subscribing to d._updateUI sends
        /// c_debug's refresh requests out through this form's own _updateUI event.
        /// </summary>
        public dlg___DebugMenu(ref cG pG, ref cDB pDB, ref cPref pP, Form pForm)
        {
            InitializeComponent();
            g = pG;
            db = pDB;
            p = pP;
            parentForm = pForm;
            d = new c_debug(ref g, ref db, ref p, parentForm);
            d._updateUI += eventUIRefresh;
            locate();
            checkMenuItems();
        }

        private void dlg___DebugMenu_Shown(object sender, EventArgs e)
        {
            // Raises the toolbar above the parent window as soon as it first appears.
            this.BringToFront();
        }

        private void locate()
        {
            // Keeps the parent's X. If the parent's top is closer to the screen top than this
            // form's height, the toolbar takes the parent's Y and overlaps it. Otherwise it sits
            // directly above. Example: with a height of 80, a parent at Y=300 gives Y=220, and a
            // parent at Y=30 gives Y=30.
            Location = new Point(parentForm.Location.X, parentForm.Location.Y < this.Height ? parentForm.Location.Y : parentForm.Location.Y - this.Height);
        }

        private void dlg_DebugMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Point.ToString produces text such as "{X=10,Y=20}", and that string is what gets
            // stored.
            p.set(prefString, Location.ToString());
        }

        /// <summary>
        /// Forwards c_debug's refresh request and swallows any exception, including the one raised
        /// when no host has subscribed to _updateUI.
        /// </summary>
        private void eventUIRefresh(object sender, EventArgs e)
        {
            try
            { _updateUI(this, new EventArgs()); }
            catch { }
        }

        /// <summary>
        /// Same raise as eventUIRefresh but without the try, so a subscriber's exception reaches
        /// the calling menu handler.
        /// </summary>
        void rui()
        { _updateUI(this, new EventArgs()); }

        /// <summary>
        /// Signals to the host form. This form only raises them; the host decides what each one
        /// does.
        /// </summary>
        public event EventHandler _updateAdmin;
        public event EventHandler _updateAlerts;
        public event EventHandler _updateDev;
        public event EventHandler _updateUI;
        public event EventHandler _updateDebugHide;
        public event EventHandler _opUpdate;
        public event EventHandler _opUpdateEITest;
        public event EventHandler _closeApp;
        public event EventHandler _pollingOff;

        private void aTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            d.aTest();
        }
        private void btnDEVDebugAlertTest_Click(object sender, EventArgs e)
        {
            d.alertTest();
        }

        private void btnDEVLogTest_Click(object sender, EventArgs e)
        {
            d.logESDTest();
        }

        private void btnprocLastProcessed_Click(object sender, EventArgs e)
        { 
            d.procLastProcessed(); 
        }
        
        private void btnDEVReduceESDTXs_Click(object sender, EventArgs e)
        {
            d.reduceESDTXs();
        }

        private void btnDEVResize_Click(object sender, EventArgs e)
        {
            resize();
        }

        /// <summary>
        /// Resizes the parent through g, refreshes, and then calls locate last, because locate
        /// reads the parent's new Location.
        /// </summary>
        private void resize()
        {
            g.formLocateAndResize(parentForm, 450, 225, 1050, 650);
            rui();
            locate();
        }
               
        private void DisableAllEIs_Click(object sender, EventArgs e)
        {
            d.eiDisableAllEIs();
            rui();
        }

        private void enableAllEIsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            d.eiEenableAllEIs();
            rui();
        }

        private void createAllEITables_Click(object sender, EventArgs e)
        {
            d.eiCreateAllEITables();
        }

        private void dropAllEITablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            d.eiDropAllEITables();
        }

        private void eIPollToolStripMenuItem_Click(object sender, EventArgs e)
        {
            d.pollOnceEI();
        }
       
        private void debugUIDBDBSync_Click(object sender, EventArgs e)
        {
            d.UIDBDBSync();
        }

        private void debugUIDBSLSync_Click(object sender, EventArgs e)
        {
            d.UIDBSLSync();
        }

        private void debugUIDBOpClear_Click(object sender, EventArgs e)
        {
            d.UIDBOpClear();
        }

        private void btnUIDBAddOne_Click(object sender, EventArgs e)
        {
            d.UIDBAddOne();
        }

        private void debugUIDBInit_Click(object sender, EventArgs e)
        {
            d.UIDBInit();
        }

        private void debugUIDBDelete_Click(object sender, EventArgs e)
        {
            d.UIDBDelete();
        }

        private void debugUIDBClearIDs_Click(object sender, EventArgs e)
        {
            d.UIDBClearIDs();
        }

        private void debugUIDBSLIDCount_Click(object sender, EventArgs e)
        {
            d.UIDBSLIDCount();
        }

        private void btnDEVTestCreateSQL_Click(object sender, EventArgs e)
        {
            d.bdbTestCreateSQ();
            rui();
        }

        private void btnNewArchiveDatabase_Click(object sender, EventArgs e)
        {
            d.dbNewArchiveDatabase();
            rui();
        }

        private void btnReCreateSelectedTables_Click(object sender, EventArgs e)
        {
            d.dbReCreateSelectedTables();
            rui();
        }

        private void btnDEVReCreateAllTables_Click(object sender, EventArgs e)
        {
            d.dbReCreateAllTables(true);
            rui();
        }

        /// <summary>
        /// Rebuilds every table and then disconnects so the database file is free to copy. Replace
        /// changes every ".sdf" in the name, so "data.sdf" is copied to "data_shell.sdf" in the
        /// same folder. The host is then asked to close the application.
        /// </summary>
        private void btnMakeDBShell_Click(object sender, EventArgs e)
        {
            d.dbReCreateAllTables(true);
            db.disconnect();

            string source = g.appPathDB + db.dbFile;
            string dest = g.appPathDB + db.dbFile.Replace(".sdf", "_shell.sdf");
            g.FileCopy(source, dest, cG.threadType.ui, this);

            _closeApp(this, e);
        }

        private void dataViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            d.dbDataView();
        }

        private void pollOnceAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            d.pollOnceAll();
        }

        private void pollOnceEIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new worker is built on each click with _debugPollOnce set before _start. The
            // cursor is restored once _start returns.
            g.cursorWait(this);
            bwEIDebug = new cBWExportImport(ref g, ref db, ref p);
            bwEIDebug._debugPollOnce = true;
            bwEIDebug._start();
            g.cursorArrow(this);
        }

        private void pollOnceSyncToolStripMenuItem_Click(object sender, EventArgs e)
        {
            g.cursorWait(this);
            // Both Sync and TX build their poller with pollTypes.pollSync. They differ only in the
            // manual method they call.
            cBWPoll bwp = new cBWPoll(ref g, ref db, ref p, cBWPoll.pollTypes.pollSync);
            bwp.pollSyncManual();
            g.cursorArrow(this);
        }

        private void pollOnceTXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            g.cursorWait(this);
            cBWPoll bwp = new cBWPoll(ref g, ref db, ref p, cBWPoll.pollTypes.pollSync);
            bwp.pollTXManual();
            g.cursorArrow(this);
        }

        private void pollMessages_Click(object sender, EventArgs e)
        {
            d.pollMessages();
        }

        private void BtnNewTestData_Click(object sender, EventArgs e)
        {
            DialogResult dr = d.dbNewDemoData();
            rui();
        }

        /// <summary>
        /// btnDBG has CheckOnClick, so Checked already holds the new state when Click fires, and
        /// fileEnaDis acts on that state.
        /// </summary>
        private void btnDBG_Click(object sender, EventArgs e)
        {
            // debug is the marker file name for DBG mode (g.appDebug), which also refreshes the admin view.
            fileEnaDis("debug", btnDBG);
            _updateDev(this, e);
            _updateAdmin(this, e);
        }

        private void btnDemo_Click(object sender, EventArgs e)
        {
            fileEnaDis("demo", btnDemo);
            _updateDev(this, e);
        }

        private void btnFactory_Click(object sender, EventArgs e)
        {
            fileEnaDis("factory", btnFactory);
            _updateDev(this, e);
        }

        private void btnslfilter_Click(object sender, EventArgs e)
        {
            fileEnaDis("slfilter", btnslfilter);
            _updateDev(this, e);
        }

        /// <summary>
        /// Overwrites key.text with a fixed mode string and asks the host to close the application.
        /// </summary>
        private void btnDesktopMode_Click(object sender, EventArgs e)
        {
           g.FileWriteAllText(g.appPath + "key.text", "DESKTOP_MODE_KEY_PLACEHOLDER<:><:>", cG.threadType.ui,"dlg_debug");
            _closeApp(this, e);
        }

        private void btnServerMode_Click(object sender, EventArgs e)
        {
            g.FileWriteAllText(g.appPath + "key.text", "SERVER_MODE_KEY_PLACEHOLDER<:><:>", cG.threadType.ui, "dlg_debug");
            _closeApp(this, e);
        }
        private void btnSLProMode_Click(object sender, EventArgs e)
        {
            // Removing key.text, rather than writing a mode string, is how this mode is chosen.
            g.FileDelete(g.appPath + "key.text", cG.threadType.ui, "dlg_debug");
            _closeApp(this, e);
        }

        private void btnDBGide_Click(object sender, EventArgs e)
        {
            // Sets the flag on g before raising the event, so subscribers read the new value.
            g.debugHide = true;
            _updateDebugHide(this, e);
        }

        /// <summary>
        /// Creates or removes a marker file named pFile under g.appPath. The file's content is its
        /// own name. Example: Checked with "demo" writes appPath+"demo" containing "demo".
        /// Unchecked deletes that file.
        /// </summary>
        void fileEnaDis(string pFile, ToolStripMenuItem pBTN)
        {
            if (pBTN.Checked)
            {
                g.FileWriteAllText(g.appPath + pFile, pFile, cG.threadType.ui, this);
            }
            else
            {
                g.FileDelete(g.appPath + pFile, cG.threadType.ui, this);
            }
            // Re-reads the flags right after the file change so the checkmarks follow g's state,
            // not the click alone.
            checkMenuItems();
        }

        /// <summary>
        /// Covers only DBG, Demo and Factory, so the SL Filter checkmark is left as the click set
        /// it.
        /// </summary>
        void checkMenuItems()
        {
            btnDBG.Checked = g.appDebug;
            btnDemo.Checked = g.appDemo;
            btnFactory.Checked = g.appFactory;
        }

        /// <summary>
        /// Points every backup schedule at the "abu" debug folder, which has no trailing separator.
        /// Then enables each of the six network apps with its own subfolder under appPathDebugESD,
        /// creating the folder if it is missing, and saves each app.
        /// </summary>
        private void btnEnableAllApps_Click(object sender, EventArgs e)
        {
            string dir = "";
            cSchedules scs = new cSchedules(ref g, ref db, ref p, cSchedule.schTyp.backup);
            foreach (cSchedule sc in scs.schs)
            {
                // The folder path is the same on every pass, so it is created at most once, on the
                // first schedule.
                dir = g.appPathDebugESD + "abu";
                if (!g.dirExists(dir))
                {
                    g.dirCreate(dir);
                }
                sc.vals = dir;
                sc.save();
            }

            cNetAppOpAdmin adm = new cNetAppOpAdmin(ref g, ref db, ref p);
            adm.proc.ena = true;
            dir = g.appPathDebugESD + "ra\\";
            if (!g.dirExists(dir))
            {
                g.dirCreate(dir);
            }
            adm.dirNet = dir;
            adm.save(true);

            cNetAppOpEnroll en = new cNetAppOpEnroll(ref g, ref db, ref p);
            en.proc.ena = true;
            dir = g.appPathDebugESD + "en\\";
            if (!g.dirExists(dir))
            {
                g.dirCreate(dir);
            }
            en.dirNet = dir;
            en.save(true);

            cNetAppOpStatus stat = new cNetAppOpStatus(ref g, ref db, ref p);
            stat.proc.ena = true;
            dir = g.appPathDebugESD + "rs\\";
            if (!g.dirExists(dir))
            {
                g.dirCreate(dir);
            }
            stat.dirNet = dir;
            stat.save();

            cNetAppOpStatusDisplay statd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            statd.proc.ena = true;
            dir = g.appPathDebugESD + "sd\\";
            if (!g.dirExists(dir))
            {
                g.dirCreate(dir);
            }
            statd.dirNet = dir;
            statd.save(true);

            cNetWebOpStatus web = new cNetWebOpStatus(ref g, ref db, ref p);
            web.proc.ena = true;
            dir = g.appPathDebugESD + "ws\\";
            if (!g.dirExists(dir))
            {
                g.dirCreate(dir);
            }
            web.dirNet = dir;
            web.save(true);

            cNetWebTestLog weblog = new cNetWebTestLog(ref g, ref db, ref p);
            weblog.proc.ena = true;
            dir = g.appPathDebugESD + "wl\\";
            if (!g.dirExists(dir))
            {
                g.dirCreate(dir);
            }
            weblog.dirNet = dir;
            weblog.save(true);

            _updateUI(this, e);
        }

        /// <summary>
        /// Disables the same six apps and blanks their folder. Backup schedules keep the folder
        /// that "Enable" gave them.
        /// </summary>
        private void btnDisableAllApps_Click(object sender, EventArgs e)
        {
            cNetAppOpAdmin adm = new cNetAppOpAdmin(ref g, ref db, ref p);
            adm.proc.ena = false;
            adm.dirNet = "";
            adm.save(true);

            cNetAppOpEnroll en = new cNetAppOpEnroll(ref g, ref db, ref p);
            en.proc.ena = false;
            en.dirNet = "";
            en.save(true);

            cNetAppOpStatus stat = new cNetAppOpStatus(ref g, ref db, ref p);
            stat.proc.ena = false;
            stat.dirNet = "";
            stat.save();

            cNetAppOpStatusDisplay statd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            statd.proc.ena = false;
            statd.dirNet = "";
            statd.save(true);

            cNetWebOpStatus web = new cNetWebOpStatus(ref g, ref db, ref p);
            web.proc.ena = false;
            web.dirNet = "";
            web.save(true);

            cNetWebTestLog weblog = new cNetWebTestLog(ref g, ref db, ref p);
            weblog.proc.ena = false;
            weblog.dirNet = "";
            weblog.save(true);

            _updateUI(this, e);
        }

        /// <summary>
        /// Leaves each app's enabled flag as loaded and sets its folder to a "bad_dir" path on
        /// drive Z, to drive the apps' directory-error handling.
        /// </summary>
        private void btnAppsDirErr_Click(object sender, EventArgs e)
        {
            cNetAppOpAdmin adm = new cNetAppOpAdmin(ref g, ref db, ref p);
            adm.dirNet = "Z:\\bad_dir\\";
            adm.save(true);

            cNetAppOpEnroll en = new cNetAppOpEnroll(ref g, ref db, ref p);
            en.dirNet = "Z:\\bad_dir\\";
            en.save(true);

            cNetAppOpStatus stat = new cNetAppOpStatus(ref g, ref db, ref p);
            stat.dirNet = "Z:\\bad_dir\\";
            stat.save();

            cNetAppOpStatusDisplay statd = new cNetAppOpStatusDisplay(ref g, ref db, ref p);
            statd.dirNet = "Z:\\bad_dir\\";
            statd.save(true);

            cNetWebOpStatus web = new cNetWebOpStatus(ref g, ref db, ref p);
            web.dirNet = "Z:\\bad_dir\\";
            web.save(true);

            cNetWebTestLog weblog = new cNetWebTestLog(ref g, ref db, ref p);
            weblog.dirNet = "Z:\\bad_dir\\";
            weblog.save(true);

            _updateUI(this, e);
        }

        private void btnAppWideErrorTest_Click(object sender, EventArgs e)
        {
            try
            {
                // The zero is kept in a variable. Writing 1/0 directly is a compile-time error,
                // while 1/a throws DivideByZeroException at run time.
                int a = 0;
                int b = 1 / a;
            }
            catch (Exception ex)
            {
                // Shows the caught exception's message in the application-wide error dialog, as a
                // real failure would.
                dlg__appWideError dlg = new dlg__appWideError(ex.Message);
                dlg.ShowDialog(this);
            }
        }

        private void createAllImportFiles_Click(object sender, EventArgs e)
        {
            d.eiCreateAllEIFiles();
            g.mb("All Files Created", "Done");
        }

        /// <summary>
        /// Subfolder names under appPathDebugESD, split only on commas. "wl_ws" therefore stays a
        /// single folder name.
        /// </summary>
        string ESDDirs = "abu,aif,en,lef,lif,oif,ra,rs,sd,sef,tef,tif,wl_ws";

        private void btnClear__ESDFiles_Click(object sender, EventArgs e)
        {

            string errors = "";

            // All folders are deleted recursively before any is recreated, so each one comes back
            // empty.
            foreach (string s in ESDDirs.Split(','))
            {
                g.dirDelete(g.appPathDebugESD + s, true, cG.threadType.ui, "btnClear__ESDFiles_Click");
            }

            foreach (string s in ESDDirs.Split(','))
            {
                // dirCreate reports failure by returning false. g.err is then appended to errors
                // with a line break.
                if (!g.dirCreate(g.appPathDebugESD + s))
                {
                    errors = errors + g.err + g.crlf;
                }
            }

        }

        private void btnLogsDelete_Click(object sender, EventArgs e)
        {
            cDBLogsPurge l = new cDBLogsPurge(ref g, ref db, ref p);
            int currLogRetainDays = p.systemLogRetainDays;
            // Prompts for retention days in the range 1 to 365, starting from the current
            // preference. Cancel returns before anything is stored or purged.
            dlgNumberEdit dlg = new dlgNumberEdit(ref g, "Log Retain Days", "1 - 365", currLogRetainDays , 1, 365);
            if (dlg.ShowDialog(this) != DialogResult.OK)
            { return; }
            // The new retention value is saved before processManual runs.
            p.systemLogRetainDays = dlg._val;

            // As the prompt text says, Yes passes audit = true and No passes false.
            bool audit = g.mbyesno("Yes = Audit only" + "\n" + "No = File Delete", "Delete logs?") == DialogResult.Yes;
            l.processManual(audit);
        }

        private void btnOpUpdateTrigger_Click(object sender, EventArgs e)
        {
            // Passes on the menu item as sender, not this form.
            _opUpdate(sender, e);
        }

        private void btnOpUpdateEITest_Click(object sender, EventArgs e)
        {
            // Needs at least one operator: opIDs[0] is deleted before the host is told to run its
            // EI update test.
            cOps ops = new cOps(ref g, ref db);
            cOp op = new cOp(ref g, ref db, ops.opIDs[0], 1);
            op.delete();
            _opUpdateEITest(sender, e);
        }

        private void btnMBMultiline_Click(object sender, EventArgs e)
        {
            g.mbMultiLine("Line one\nLine two", "Multiline");
        }

        private void btnMBLongSingleline_Click(object sender, EventArgs e)
        {
            g.mb("The quick brown fox jumped over the lazy dog's back.", "Long Singleline");
        }

        private void btnMBVeryLongSingleline_Click_Click(object sender, EventArgs e)
        {
            g.mbokcancel("The quick brown fox jumped over the lazy dog's back. Again and again until he gave up an went back to the forest.", "Very Long Singleline");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            g.mb("Single line message", "MB OK");
        }

        private void btnOKCancel_Click(object sender, EventArgs e)
        {
            // Shows the name of the returned DialogResult, for example "OK" or "Cancel".
            g.mb(g.mbokcancel("Respond with OK or Cancel", "MB OKCancel").ToString());
        }

        private void btnYesNo_Click(object sender, EventArgs e)
        {
            g.mb(g.mbyesno("Respond with Yes or No", "MB YesNo").ToString());
        }

        private void btnMBError_Click(object sender, EventArgs e)
        {
            g.mb("Single error message", "Error");
        }
        
        private void btnInfo_Click(object sender, EventArgs e)
        {
            g.mb("information Message", dlgMessageBox.icon.info);
        }

        private void btnQuestion_Click(object sender, EventArgs e)
        {
            g.mb("Question Message", dlgMessageBox.icon.question);
        }

        /// <summary>
        /// First sets every operator's certificate 365 days ahead, then moves only the first
        /// operator's certificate 365 days back and gives it an SMS number. The 30-day certificate
        /// alert, with SMS to the operator as its only recipient, should then match just that
        /// operator. Requires at least one operator.
        /// </summary>
        private void btnSMSTest_Click(object sender, EventArgs e)
        {
            cOp op;
            cOps ops = new cOps(ref g, ref db);
            foreach (string opID in ops.opIDs)
            {
                op = new cOp(ref g, ref db, opID, 1);
                op.cert = g.dtNow.AddDays(365);
                op.save();
            }

            op = new cOp(ref g, ref db, ops.opIDs[0], 1);
            op.cert = g.dtNow.AddDays(-365);
            op.sms = "5550100100";
            op.smscarrier = "Sprint";
            op.save();

            cAlertOpESDCertExpiring a = new cAlertOpESDCertExpiring(ref g, ref db, ref p);
            a.days = 30;
            a.alert.enabled = true;
            a.emailDeptMgr = false;
            a.emailList = false;
            a.emailOperator = false;
            a.smsOperator = true;
            a.save();
            p.alertEna = true;
            // Shows what a.process() returned, using its ToString.
            g.mb("Process Result = " + a.process().ToString());
        }

        private void btnPBSetup_Click(object sender, EventArgs e)
        {
            // The steps run in a fixed order: tables are rebuilt before demo data is added, and
            // the operator, email, smart log, report and transaction settings are applied on top
            // of that data. The wait cursor is set again before each step.
            g.curWait(parentForm);
            d.dbReCreateAllTables(false);
            g.curWait(parentForm);
            d.dbNewDemoData();
            g.curWait(parentForm);
            d.opPBDept500();
            g.curWait(parentForm);
            d.opEmailRENRETIX();
            g.curWait(parentForm);
            d.emailServerSetPB();
            g.curWait(parentForm);
            d.slSetPB();
            g.curWait(parentForm);
            d.reportsDeleteAll();
            g.curWait(parentForm);
            d.reportArchive();
            g.curWait(parentForm);
            d.reportsEna();
            g.curWait(parentForm);
            d.txESD500();
            g.cursorArrow(this);
            // After the parent is resized, the user is told to restart and the host is asked to
            // close the application.
            resize();
            g.mb("Restart TEAM6","PB setup complete");
            _closeApp(this, e);
        }

        private void btnAlertsDis_Click(object sender, EventArgs e)
        {
            alertsEndDis(false);
        }

        private void btnAlertsEna_Click(object sender, EventArgs e)
        {
            alertsEndDis(true);
        }

        /// <summary>
        /// Builds all seven alerts into the fields, sets their enabled flag, then sets recipients
        /// and the email list, and saves each alert last so those edits are stored. Only the four
        /// operator alerts get recipient flags.
        /// </summary>
        void alertsEndDis(bool pEna)
        {
            adb = new cAlertDBSize(ref g, ref db, ref p);
            alertEnaDis(adb.alert, pEna);

            aslc = new cAlertSLCalibration(ref g, ref db, ref p);
            alertEnaDis(aslc.alert, pEna);

            aslh = new cAlertSLHighFailPct(ref g, ref db, ref p);
            alertEnaDis(aslh.alert, pEna);

            ace = new cAlertOpESDCertExpiring(ref g, ref db, ref p);
            alertEnaDis(ace.alert, pEna);

            afwr = new cAlertOpFailedWithoutRetest(ref g, ref db, ref p);
            alertEnaDis(afwr.alert, pEna);

            amf = new cAlertOpMaxConsecutiveFails(ref g, ref db, ref p);
            alertEnaDis(amf.alert, pEna);

            anci = new cAlertOpNoESDTestAfterClockIn(ref g, ref db, ref p);
            alertEnaDis(anci.alert, pEna);

            alertRecps(pEna);
            alertsEmailList();

            adb.save();
            aslc.save();
            aslh.save();
            ace.save();
            afwr.save();
            amf.save();
            anci.save();

            _updateAlerts(this, new EventArgs());
        }

        private void alertsEmailList()
        {
            // Only the first list whose lower-cased name starts with "am" is used. "AM Shift"
            // matches and "Admin" does not. If no list matches, every alert keeps the lists it
            // loaded with.
            cEmailLists el = new cEmailLists(ref g, ref db);
            foreach (cEmailList l in el.lists)
            {
                if (l.name.ToLower().StartsWith("am"))
                {
                    alertEmailListSet(adb.alert, l.id);
                    alertEmailListSet(aslc.alert, l.id);
                    alertEmailListSet(aslh.alert, l.id);
                    alertEmailListSet(ace.alert, l.id);
                    alertEmailListSet(afwr.alert, l.id);
                    alertEmailListSet(amf.alert, l.id);
                    alertEmailListSet(anci.alert, l.id);
                    break;
                }
            }
        }

        private void alertEmailListSet(cAlert pAlert, string pID)
        {
            // Clear before Add makes the chosen list the alert's only email list.
            pAlert.emaillists.Clear();
            pAlert.emaillists.Add(pID);
        }

        private void alertEnaDis(cAlert pAlert, bool pEna)
        {
            pAlert.enabled = pEna;
        }

        private void alertRecps(bool pEna)
        {
            ace.smsOperator = pEna;
            ace.emailOperator = pEna;
            ace.emailDeptMgr = pEna;
            ace.emailList = pEna;

            amf.smsOperator = pEna;
            amf.emailOperator = pEna;
            amf.emailDeptMgr = pEna;
            amf.emailList = pEna;

            afwr.smsOperator = pEna;
            afwr.emailOperator = pEna;
            afwr.emailDeptMgr = pEna;
            afwr.emailList = pEna;

            anci.smsOperator = pEna;
            anci.emailOperator = pEna;
            anci.emailDeptMgr = pEna;
            anci.emailList = pEna;
        }

        private void bntAlertMaxConecFail_Click(object sender, EventArgs e)
        {

            // Writes the email server preference as a single encoded string. setEmailSMSSL then
            // loads opA and slA, which the records below need.
            p.set("emailserver", "from=debug.sender@mailhost.example,id=,idRequired=False,password=,port=25,server=mail.charter.net,smtpFormat=SevenBit,ssl=False,subject=,testSendTo=\t");
            setEmailSMSSL(false);

            cAlertOpMaxConsecutiveFails aMF = new cAlertOpMaxConsecutiveFails(ref g, ref db, ref p);
            aMF.smsOperator = true;
            aMF.emailOperator = true;
            aMF.emailDeptMgr = true;
            aMF.emailList = true;

            cEmailLists el = new cEmailLists(ref g, ref db);
            foreach (cEmailList l in el.lists)
            {
                if (l.name.ToLower().StartsWith("am"))
                {
                    // Unlike alertEmailListSet, this appends the matching list to the lists
                    // already on the alert.
                    aMF.alert.emaillists.Add(l.id);
                    break;
                }
            }


            aMF.maxFails = 5;
            aMF.alert.enabled = true;
            aMF.save();

            // Deletes every department manager except "1001" and clears the manager flag on all
            // other operators, leaving "1001" as the only manager recipient.
            db.sqlExe("delete from tsd_deptmgr where id <> '1001'");
            db.sqlExe("update tsd_op set mgr = 'False' where id <> '1001'");



            p.set("alertEna", true);
            p.set("sms", true);

            DateTime dtFail = g.dtNow.AddHours(-1);

            string demo;
            cTXESD txESD;
            // Saves maxFails failing ESD records for opA from one template; only dt, ids and ip
            // change. dtFail grows by i minutes each pass, cumulatively: from now−60 the records
            // fall at −59, −57, −54, −50 and −45 minutes.
            for (int i = 1; i <= aMF.maxFails; i++)
            {
                txESD = new cTXESD(ref g, ref db, ref p);
                dtFail = dtFail.AddMinutes(i);
                demo = "type=ESD,dt=" + dtFail.ToString("yyMMddHHmmss") + ",ids=keypad,id1=" + opA.id + ",id2=" + opA.id2 + ",ip=" + slA.ip + ",v5raw=" + dtFail.ToString("yyMMddHHmmss") + "0000012222,dat=,e1=3,e2=3,el=0,er=0,eq=1,a1=>50 M,a2=>50 M,al=<50 K,ar=<50 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=33002493249300000000,overall=High";
                txESD.parseDemo(demo);
                txESD.save();
                // The 100 ms pause keeps each save a separate moment in real time.
                System.Threading.Thread.Sleep(100);
            }

            // The name is captured before opA is replaced by the unknown operator.
            string header = opA.fnf;

            opA = new cOp(ref g, ref db);
            opA.id = "U";
            opA.id2 = "9999";
            dtFail = g.dtNow.AddMinutes(-45);
            // Same pattern for the unsaved unknown operator "U"/"9999". Starting from now−45, the
            // records fall at −44, −42, −39, −35 and −30 minutes.
            for (int i = 1; i <= aMF.maxFails; i++)
            {
                txESD = new cTXESD(ref g, ref db, ref p);
                dtFail = dtFail.AddMinutes(i);
                demo = "type=ESD,dt=" + dtFail.ToString("yyMMddHHmmss") + ",ids=keypad,id1=" + opA.id + ",id2=" + opA.id2 + ",ip=" + slA.ip + ",v5raw=" + dtFail.ToString("yyMMddHHmmss") + "0000012222,dat=,e1=3,e2=3,el=0,er=0,eq=1,a1=>50 M,a2=>50 M,al=<50 K,ar=<50 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=33002493249300000000,overall=High";
                txESD.parseDemo(demo);
                txESD.save();
                System.Threading.Thread.Sleep(100);
            }
            g.mb("Logged " + aMF.maxFails.ToString() + "  fails.\n\n" + header + " and one Unknown ID");
        }

        private void btnNoESDAfterClockin_Click(object sender, EventArgs e)
        {
            setEmailSMSSL(false);

            // Logs a clock-in (code "I") 15 minutes ago for operator "1001" on smart log "1" by
            // keypad. No ESD test is saved after it.
            cTXTC txtc = new cTXTC(ref g, ref db, ref p);
            txtc.code = "I";
            txtc.dt = g.dtNow.AddMinutes(-15);

            txtc.idsource = cG.idSrource.keypad;
            txtc.op = new cOp(ref g, ref db, "1001", 1);
            txtc.opID = txtc.op.id;
            txtc.sl = new cSmartLog(ref g, ref db, ref p, "1");
            // slid is stored as the integer value of the smart log's id string.
            txtc.slid = g.toInt(txtc.sl.id);
            txtc.save();

            g.mb("Clock IN Logged: " + g.dtHHmm00(txtc.dt).ToString());

        }

    private void btnEnaEmailSMS_Click(object sender, EventArgs e)
        {
            setEmailSMSSL(true);
        }

        /// <summary>
        /// Shared setup for the alert scenarios. It loads slA, turns on alert and SMS preferences,
        /// saves the email server and gives operator "1001" an SMS number and carrier before
        /// storing it in opA. pShowMessage only controls the confirmation box.
        /// </summary>
        private void setEmailSMSSL(bool pShowMessage)
        {
            slA = new cSmartLog(ref g, ref db, ref p, "1");

            p.alertEna = true;
            cEmailServer es = new cEmailServer(ref g, ref p);
            es.server = "mail.charter.net";
            es.from = "debug.sender@mailhost.example";
            es.save();

            p.smsEna = true;
            opA = new cOp(ref g, ref db, "1001", 1);
            opA.sms = "5550100100";
            opA.smscarrier = "Sprint";
            opA.save();

            if (pShowMessage)
            {
                g.mb("Email and SMS enabled");
            }
        }

        private void btnCertExpiring_Click(object sender, EventArgs e)
        {
            setEmailSMSSL(false);

            // Puts the certificate date 45 days in the past.
            opA.cert = g.dtNow.AddDays(-45);
            opA.save();

            g.mb("Cert expired for: " + opA.fnf + " " + opA.cert.ToString());
        }

        private void btnResetLastCheckDates_Click(object sender, EventArgs e)
        {
            // Sets dtlast on every tsd_alert row to g.dtFirst. setEmailSMSSL then restores the
            // email/SMS setup.
            db.sqlExe("update tsd_alert set dtlast = '" + g.dtFirst.ToString() + "'");
            setEmailSMSSL(false);
            g.mb("Updated dtlast in tsd_alert");
        }

        private void btnAlertFailedWithoutRetest_Click(object sender, EventArgs e)
        {

            setEmailSMSSL(true);

            // −35 and then −20 minutes places this failure at now−55 minutes, with no later retest
            // for opA.
            DateTime dtFail = g.dtNow.AddMinutes(-35);
            
            cTXESD txESD;

            
            txESD = new cTXESD(ref g, ref db, ref p);
            dtFail = dtFail.AddMinutes(-20);

            string demo = "type=ESD,dt=" + dtFail.ToString("yyMMddHHmmss") + ",ids=keypad,id1=" + opA.id + ",id2=" + opA.id2 + ",ip=" + slA.ip + ",v5raw=" + dtFail.ToString("yyMMddHHmmss") + "0000012222,dat=,e1=3,e2=3,el=0,er=0,eq=1,a1=>50 M,a2=>50 M,al=<50 K,ar=<50 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=33002493249300000000,overall=High";
            txESD.parseDemo(demo);
            txESD.save();

            string header = opA.fnf;

            System.Threading.Thread.Sleep(100);

            // −34 and then −20 minutes places the unknown ID's failure at now−54 minutes.
            dtFail = g.dtNow.AddMinutes(-34);


            txESD = new cTXESD(ref g, ref db, ref p);
            dtFail = dtFail.AddMinutes(-20);

            opA = new cOp(ref g, ref db);
            opA.id = "U";
            opA.id2 = "9999";

            demo = "type=ESD,dt=" + dtFail.ToString("yyMMddHHmmss") + ",ids=keypad,id1=" + opA.id + ",id2=" + opA.id2 + ",ip=" + slA.ip + ",v5raw=" + dtFail.ToString("yyMMddHHmmss") + "0000012222,dat=,e1=3,e2=3,el=0,er=0,eq=1,a1=>50 M,a2=>50 M,al=<50 K,ar=<50 K,lwl=-1,lwh=-1,lfl=-1,lfh=-1,rh=35%,temp=72°F ,xiraw=33002493249300000000,overall=High";
            txESD.parseDemo(demo);
            txESD.save();

            g.mb("Logged fail for " + header + "\n and one Unknown ID");
        }

        private void btnPBEmail_Click(object sender, EventArgs e)
        {
            // Despite the menu text, all three switches are turned off and nothing is sent.
            p.emailEna = false;
            p.alertEna = false;
            p.smsEna = false;

            g.mb("Alert / Email / SMS Disabled");
        }

        private void btnCreateOps_Click(object sender, EventArgs e)
        {
            c_debugCreateTestData debugCreateTestData = new c_debugCreateTestData(ref g, ref db, ref p);
            int nOpCount = 10;
            // The count is passed by reference, so doOp can change nOpCount.
            debugCreateTestData.doOp(ref nOpCount);
        }

        private void btnBUZip_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown while building or showing the support ZIP dialog is
                // discarded.
                dlg_SupportZIPT5 dlg = new dlg_SupportZIPT5(ref g, ref db, ref p);
                dlg.ShowDialog(this);
            }
            catch { }
        }

        private void btnSchRepG1Super_Click(object sender, EventArgs e)
        {
            string g1 = "Maintenance";
            // Sets g1 to '1' for every operator whose g1 is "Maintenance" and shows the value
            // sqlExe returns for that update.
            g.mb("Set Super = 1 where g1 = " + g1 + " = " + db.sqlExe("update tsd_op set g1 = '1' where g1 = '" + g1 + "'").ToString());
        }


        private void btnPollOff_Click(object sender, EventArgs e)
        {
            _pollingOff(this, e);
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
        }
       
        private void btnTestB_Click(object sender, EventArgs e)
        {
           // Opens a separate connection to "TEAM5.mdb", deletes the dl_email rows named 'Test 8'
           // and closes that connection. The shared db is not touched.
           cDBIO dbio = new cDBIO(ref g);
            dbio.connect("TEAM5.mdb", "","");
            bool a = dbio.tableExists("dl_email");

            string q = "delete from dl_email where name = 'Test 8'";
            dbio.sqlExe(q);
            
            dbio.close();
        }
        
        private void btnTestC_Click(object sender, EventArgs e)
        {
            // Looks up the smart log at this address with the true flag and opens its download
            // dialog in log mode, owned by the parent form.
            cSmartLog sl = new cSmartLog(ref g, ref db, ref p, "10.0.0.7", true);
            dlgSmartLogDownloads dlg = new dlgSmartLogDownloads(ref g, ref db, ref p, sl.id, dlgSmartLogDownloads.downloadMode.downloadLogs);
            dlg.ShowDialog(parentForm);
        }

        private void btnCreateImportOperators_Click(object sender, EventArgs e)
        {
            // Uses a fresh c_debug owned by this form rather than the field d, and calls
            // dbUIDBInit, which differs from the UIDBInit called by the "UIDB Init" item.
            c_debug debug = new c_debug(ref g, ref db, ref p, this);
            debug.dbUIDBInit();
        }

        private void bt6nClearImportTable_Click(object sender, EventArgs e)
        {
        }

        private void btnSchRepSetTimeAndPoll_Click(object sender, EventArgs e)
        {
            // Turns on only operator, smart log and ESD transaction generation before _createData
            // runs.
            c_debugCreateTestData dataGen = new c_debugCreateTestData(ref g, ref db, ref p);
            dataGen._pb = false;
            dataGen._doAlerts = false;
            dataGen._doOP = true;
            dataGen._doSL = true;
            dataGen._doSCH = false;
            dataGen._doLeave = false;
            dataGen._txAC = false;
            dataGen._txESD = true;
            dataGen._txTC = false;
            dataGen._cert = false;

            g.cursorWait(this);
            dataGen._createData();
            g.cursorArrow(this);
            // Closing the form does not end the handler; the schedule and email setup below still
            // runs.
            this.DialogResult = DialogResult.OK;
            try { this.Close(); }
            catch { }

            cScheduledReports rep = new cScheduledReports(ref g, ref db, ref p);
            rep.proc.ena = true;
            rep.save();
            // Empties tsd_schedule and inserts one report schedule with id '2', so this report is
            // the only schedule left.
            db.sqlExe("delete from tsd_schedule");
            string q = "insert into tsd_schedule (id, typ, ena, dtlastproc, tod, dow, vals, elists, filterdepts, filtershifts, filterg1s, filterg2s)  values ('2','report','True',NULL,'01:05','1234567','name=R1,formatHTML=False,formatTextFixed=True,formatTextTab=False,archive=True,archiveFormatFixed=True,archiveFormatHTML=False,archiveFormatTab=False,archiveDir=C:\\__ESD\\archive\\,CertExpired=True,FailHigh=True,FailLow=True,Pass=True,TimeOut=True,Periodic=True,NCI=True,NeverTested=True,NotTested=True,NotReq=True,Leave=True,Loc=False,ID=False,ID2=False,Req=False,PF=False,Analog=False,Dept=False,Shift=False,G1=False,G2=False,recpMgrs=True,recpOpsEmail=False,recpOpsSMS=False,recpG1=False,noSendEmptyReport=False,showFiltersOnReport=False,sort1=0 0','','','','','')";
            db.sqlExe(q);
            cEmailServer e2 = new cEmailServer(ref g, ref p);
            e2.server = "mail.charter.net";
            e2.from = "debug.sender@mailhost.example";
            e2.port = 25;
            e2.save();
            bool verbose = p.getB(cG.bwLog.verbose);
            cScheduledReports schReps = new cScheduledReports(ref g, ref db, ref p);
            // Sets each report's time of day to the current HH:mm and its dtlastproc to g.dtFirst,
            // so the single poll below finds it due.
            foreach (string rID in schReps.repIds)
            {
                cSchedule sht = new cSchedule(ref g, ref db, rID);
                sht.tod = (DateTime.Now.ToString("HH:mm"));
                sht.dtlastproc = g.dtFirst;
                sht.save();
            }
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            foreach (cSmartLog sl in sls.sls)
            {
                // Deletes every smart log except the one at 10.0.0.7.
                if (sl.ip != "10.0.0.7")
                {
                    sl.delete(true);
                }
            }
            // Polling only happens if the user answers Yes. Any other answer returns after the
            // setup has already been saved.
            if (g.mbyesno("Process Report", "") != DialogResult.Yes) { return; }

            d.pollOnceAll();
            g.mb("done");
        }
    }
}

/*
 * Runs the main window: it starts the program, hosts seven page controls in one tab control, and
 * turns the background polling workers on and off. The constructor runs the init steps in a fixed
 * order and records failures in flags, which f_Shown acts on once the window is visible before it
 * sets the close marker and the first polling state. timerShown_Tick finishes startup 300 ms
 * later, and the 500 ms timerTOD_Tick drives the clock, status log, daily purge, auto backup and
 * scheduled shutdown. polling starts or stops three workers whose events marshal to the UI thread,
 * and closeit stops them, saves state and writes uninstall.info.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Data.Common;

namespace FENROVO {
    public class f : Form {
        /// <summary>
        /// This run's open stamp in yyMMddHHmmss form. f_Shown stores it under appOpen, and closeit
        /// copies it into appClose to mark the exit as clean.
        /// </summary>
        private string appOpen = "";
        /// <summary>
        /// Holds the appClose value left by the previous run, read in f_Shown before it is
        /// overwritten. A non-numeric value there means that run never reached closeit.
        /// </summary>
        private string appClose = "";
        /// <summary>
        /// True for every startup argument except "M". It is passed on only in the default branch
        /// of the pollStart switch in f_Shown.
        /// </summary>
        private bool autoStart = false;
        /// <summary>
        /// Set to true in timerShown_Tick. In this class it is read only by the dev-build debug
        /// label in timerTOD_Tick.
        /// </summary>
        private bool dtMinuteCheck = false;
        /// <summary>
        /// Re-entrancy guard for _update. f_ReInit and dbNewDemoData also hold it true around their
        /// bulk refreshes, so events raised by those refreshes return from _update at once.
        /// </summary>
        private bool opUpdating = false;
        /// <summary>
        /// Mirrors the current polling state. polling() assigns it first, and autoBackup and
        /// timerTOD_Tick read it to choose the P or N restart argument, so it must stay in step
        /// with the workers.
        /// </summary>
        private bool pollingOn = false;
        /// <summary>
        /// True only for a "P" start argument. timerShown_Tick reads it to turn polling on after
        /// the window has been shown.
        /// </summary>
        private bool pollingStart = false;
        /// <summary>
        /// Set by the constructor's catch block or by a failed folder write test in f_Shown. Either
        /// way f_Shown calls closeit straight after the window appears.
        /// </summary>
        private bool startupError = false;
        private bool startupLoginFail = false;
        /// <summary>
        /// True when restoreDB replaced the database file at this start. f_Shown then reports the
        /// restore time taken from dtRestore.
        /// </summary>
        private bool startupRestore = false;
        /// <summary>
        /// Becomes true at the end of timerShown_Tick. Before that, tab changes are not saved and
        /// tab sizes are recalculated on every selection change.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Held true only while f_Shown switches tabs, so tabsMain_Selecting skips its stop-polling
        /// prompt during startup.
        /// </summary>
        private bool isStartup = false;
        private cG g;
        private cPref p;
        private cDB db;
        private cAutoBackup autoBackupSch;
        /// <summary>
        /// The three polling workers are created lazily on the first polling(true) call and then
        /// reused. null means never started, which statusLog prints as "Null" and isPollingStopped
        /// treats as stopped.
        /// </summary>
        private cBWExportImport bwPollEI;
        private cBWPoll bwPollSync;
        private cBWPoll bwPollTX;
        /// <summary>
        /// Created on first use by eventOSMStart and started and stopped independently of the
        /// polling() call.
        /// </summary>
        private cBWOSM bwOSM;
        private cEnvironment env;
        private cScheduleShutdown schShutdownRestart;
        /// <summary>
        /// The current wait dialog. w8Init and w8Update create it, and every page load in
        /// tabsMain_SelectedIndexChanged ends with w8Close.
        /// </summary>
        private dlgWait w8;
        /// <summary>
        /// Start time of this run. The 5-minute grace before auto backup and scheduled shutdown is
        /// measured from it, and eventStartupTimeReset moves it back one hour.
        /// </summary>
        private DateTime dtStartup;
        /// <summary>
        /// Next due time of the log purge. It is saved through p.setDT, so the 24-hour rhythm
        /// continues across restarts.
        /// </summary>
        private DateTime dt24Hour;
        /// <summary>
        /// Next due time of the status entry in timerTOD_Tick. initTimers sets it 15 minutes in the
        /// past.
        /// </summary>
        private DateTime dt15Minute;
        /// <summary>
        /// Next due time of the per-minute work. It stays at its default value until the first
        /// timer tick seeds it.
        /// </summary>
        private DateTime dt1Minute;
        /// <summary>
        /// Shared current time, updated by the timer tick, initTimers and other steps. pollingLog
        /// uses whatever value was set last for both its file name and its time stamp.
        /// </summary>
        private DateTime dtNow;
        private string dtString = "";
        /// <summary>
        /// The first command-line argument in upper case, or "M" when there is none. It decides
        /// autoStart, pollingStart and whether the admin password is asked.
        /// </summary>
        private string startupArg = "";
        /// <summary>
        /// Startup problems from initStartup, initDirs and initSysLog collect here. Any text makes
        /// the constructor throw before the schedule and license steps.
        /// </summary>
        private string startupErrorString = "";
        /// <summary>
        /// Drag state for the custom title strip. MouseDown records the press point and MouseUp
        /// ends the drag.
        /// </summary>
        private bool mouseDown;
        private Point lastLocation;
        /// <summary>
        /// Name stem of the .restoredate file found by restoreDB, which f_Shown converts with
        /// g.sToDt for the restore message.
        /// </summary>
        private string dtRestore = "";

        private System.ComponentModel.IContainer components = null;
        private TabControl tabsMain;
        private TabPage tpOp;
        private TabPage tpOpStat;
        private TabPage tpSmartLogs;
        private BindingSource fenroVoDataSetBindingSource;
        private BindingSource opBindingSource;
        private System.Data.DataSet dataSet;
        private ucOpEdit pageOpEdit;
        private TableLayoutPanel tlpMain;
        private StatusStrip statusStripMain;
        private ToolStripStatusLabel lSpring1;
        private ToolStripStatusLabel lTod;
        private ToolStripStatusLabel lSpring2;
        private ToolStripStatusLabel lVer;
        private System.Windows.Forms.Timer timerTOD;
        private System.Windows.Forms.Timer timerShown;
        private TabPage tpAdmin;
        private ucAdmin pageAdmin;
        private TabPage tpLogs;
        private ucLog pageLogs;
        private TabPage tpAlerts;
        private ucAlert pageAlerts;
        private ToolStripStatusLabel btnPolling;
        private ToolStripStatusLabel sep1;
        private ToolStripStatusLabel lDebugCmdArg;
        private TabPage tpSystemMonitor;
        private ucSmartLogs pageSmartLogs;
        private TabPage tpBlank;
        private ToolStripStatusLabel sep2;
        private ucOpStatus pageOpStatus;
        private ucSystemMonitor pageSysteMonitor;
        private ToolStripStatusLabel lIP;
        private ToolStripStatusLabel sep3;
        private ToolStripStatusLabel lAppDemo;
        private ToolStripStatusLabel lAppDev;
        private ToolStripStatusLabel lFactory;
        private ToolStripStatusLabel lDebug;
        private ToolStripStatusLabel lCompanyName;
        private TableLayoutPanel tlpTop;
        private ToolStrip tsTop;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel lText;
        private ToolStripButton btnClose;
        private ToolStripButton btnMaximize;
        private ToolStripButton toolStripButton1;

        /// <summary>
        /// Only pollingLog reads this, writing the member name as text into the poll log line. No
        /// code branches on the reason.
        /// </summary>
        private enum pollReason {
            startup,
            shutdown,
            status,
            manual,
            eventPollOff,
            autoBackup
        }
        //---------------------------------------
        public f(Form pSplash) {
            // Designer controls must exist first, because initStartup writes to status labels and
            // selects the blank tab.
            this.InitializeComponent();
            try {
                // The order matters. initStartup applies a pending database restore before initDB
                // opens the file, initPref needs db, and initIP and dbUpdate read the p it
                // creates.
                this.initStartup();
                this.initDB();
                this.initPref();
                this.initIP("", false);
                this.dbUpdate();
                // initTimers reads the saved purge time through p, so it must come after initPref.
                this.initTimers();
                this.initAppDefaults();
                // Page events are wired only after db and p exist, because the handlers use both.
                this.initEventHandlers();
                // This step may show a password dialog. A cancelled login only sets
                // startupLoginFail, and startup continues until f_Shown closes the window.
                this.initAdminPassword();
                this.initDirs();
                this.initSysLog();
                // initStartup, initDirs and initSysLog collect their problems in
                // startupErrorString instead of throwing. They are raised together here, so the
                // schedule and license steps are skipped when folders or logging are unusable.
                if (this.startupErrorString != "") {
                    throw new Exception(this.startupErrorString);
                }
                // Reached only with no collected error. Both steps read schedules from the
                // database, marking past shutdown times as done and the backup as just run.
                this.initScheduledBackupAndShutdownRestart();
                // A cancelled license dialog throws "License Required", which the catch below
                // turns into a startup error with that message.
                this.initLicense();
                this.g.cursorArrow(this);
                // The splash closes only on this successful path.
                pSplash.Close();
                this.g.autoBackup = false;
            }
            catch (Exception ex) {
                // The flag makes f_Shown close the window. The constructor itself cannot close a
                // form that has not been shown yet.
                this.startupError = true;
                // The dialog shows the message plus a stack trace taken at this point, and is
                // modal over the window that is about to close itself in f_Shown.
                new dlg__appWideError(ref this.g, "Startup Error\t" + ex.Message + "\n" + new StackTrace().ToString()).ShowDialog(this);
            }
        }
        /// <summary>
        /// Runs once when the window first appears. It finishes the frame, closes at once on a
        /// startup failure, restores the geometry and tab titles, updates the open and close
        /// markers, and sets the first polling state from p.pollStart.
        /// </summary>
        private void f_Shown(object sender, EventArgs e) {
            // The designer builds the form borderless. It becomes sizable only once shown, and the
            // custom top strip stays the title bar.
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.ControlBox = false;
            this.g.tsInit(this.tsTop);
            this.tsTop.BackColor = this.g.colWhite;
            // dirCheckWrite shows its own message for the first folder that fails. That failure
            // ends the run the same way a startup exception does.
            if (!this.dirCheckWrite()) {
                this.startupError = true;
            }
            this.Text = string.Empty;
            // Closes right after showing if login failed, startup threw, or a required folder is
            // not writable.
            if (this.startupLoginFail | this.startupError) {
                // A failed start still goes through closeit, so the workers are stopped and the
                // window closes once this handler finishes.
                this.closeit();
            }
            else {
                if (this.startupRestore) {
                    // Shows the restore time parsed from the .restoredate file name, for example
                    // "03-Mar-2024  14:05:09".
                    this.g.mb("Database restored to: " + this.g.sToDt(this.dtRestore).ToString("dd-MMM-yyyy  HH:mm:ss"), "Restore Complete - Final Restart");
                }
                // closeit saves the geometry as "x,y,width,height" under "pos.f", and that is the
                // same key as cPref.gps.pos plus ".f". For example, "100,50,1280,800" gives
                // Location (100,50) and Size 1280x800.
                string pos = this.p.get(cPref.gps.pos.ToString() + ".f");
                // A saved position containing "-" is ignored. This means negative coordinates, or
                // a value that cannot be parsed, fall back to a centred 1024x768 window.
                if (!pos.Contains("-") & pos != "") {
                    try {
                        // A value with fewer than four parts throws at the first missing index.
                        // The empty catch keeps whatever was applied before that point, so a
                        // Location can be set without a Size.
                        string[] parts = this.p.get(cPref.gps.pos.ToString() + ".f").Split(new char[]{
                                ','
                            });
                        this.Location = new Point(this.g.toInt(parts[0]), this.g.toInt(parts[1]));
                        this.Size = new Size(this.g.toInt(parts[2]), this.g.toInt(parts[3]));
                    }
                    catch {
                    }
                }
                else {
                    // The 1024x768 minimum is raised only in this fallback. A restored position
                    // keeps the minimum set in initStartup.
                    this.MinimumSize = new Size(1024, 768);
                    this.Size = new Size(1024, 768);
                    this.CenterToScreen();
                }
                foreach (TabPage tabPage in this.tabsMain.TabPages) {
                    if (tabPage.Text.ToLower().Contains("admin")) {
                        tabPage.Text = "Admin";
                    }
                    // Pads every title with four spaces on each side. The "admin" rename runs
                    // first so the padding is applied only once.
                    tabPage.Text = "    " + tabPage.Text + "    ";
                }
                // Normal sizing replaces the designer's Fixed mode, so the tab headers follow the
                // padded titles set just above.
                this.tabsMain.SizeMode = TabSizeMode.Normal;
                this.tabsMain.ItemSize = new Size(210, 40);
                // timerShown_Tick stops the timer on its first tick, so this acts as a one-shot
                // 300 ms delay before the rest of startup runs.
                timerShown.Interval = 300;
                timerShown.Start();
                showSize();
            }
            // Both markers are read before they are overwritten below, because the shutdown check
            // needs the previous run's values.
            this.appOpen = this.p.get(cPref.gps.appOpen);
            this.appClose = this.p.get(cPref.gps.appClose);
            // When g.restore is set, the improper-shutdown check is skipped and the "restore" file
            // in appPath is deleted instead.
            if (this.g.restore) {
                this.g.FileDelete(this.g.appPath + "restore", cG.threadType.ui, this);
            }
            else if (this.appClose != "" && !this.g.appDev && !this.g.isNumeric(this.appClose)) {
                this.g.mb("TEAM6 was shutdown improperly. \n\nPlease verify Operator and SmartLog lists are complete.", "Error");
                this.g.logIt(cG.sysLogType.err, cG.threadType.ui, this, "fShown", "Improperly shutdown");
            }
            // The open stamp uses yyMMddHHmmss so it passes isNumeric. For example, 14:05:09 on 3
            // March 2024 becomes "240303140509". Changing the format would make every start look
            // like a crash.
            this.appOpen = this.g.dtNow.ToString("yyMMddHHmmss");
            this.p.set(cPref.gps.appOpen, this.appOpen);
            // Writes a placeholder close marker that is not numeric. closeit writes the numeric
            // open stamp back over it. If the next start still finds a non-numeric value, this run
            // never reached closeit, and the check above reports an improper shutdown.
            this.p.set(cPref.gps.appClose, "SHUTDOWN NOT OK");
            // When p.OSM is set, the OSM worker starts here whatever the polling mode below turns
            // out to be.
            if (this.p.OSM) {
                this.eventOSMStart(this, new EventArgs());
            }
            // Only "on" starts polling here. "off" and the default both stop it, and in the
            // default case a "P" start argument still turns polling on later in timerShown_Tick.
            switch (p.pollStart) {
            case cPref.pollStartEnum.on:
                p.tabSet(this.Name, this.tabsMain, "tpSystemMonitor");
                this.p.set("lastTab.pageSysteMonitor", 2);
                // isStartup suppresses the "stop polling?" prompt in tabsMain_Selecting while
                // startup switches tabs programmatically.
                this.isStartup = true;
                this.polling(true, false, pollReason.startup);
                this.pollingOn = true;
                break;
            case cPref.pollStartEnum.off:
                // The "off" case writes a poll log line before calling polling, which writes its
                // own line too, so this start leaves two entries.
                this.pollingLog(pollReason.startup);
                this.isStartup = true;
                this.polling(false, false, pollReason.startup);
                this.pollingOn = false;
                break;
            default:
                this.polling(false, this.autoStart, pollReason.startup);
                break;
            }
            // From here on, user tab changes while polling is on go through the prompt in
            // tabsMain_Selecting.
            this.isStartup = false;
        }
        /// <summary>
        /// Raised by pageAdmin._osmStart and called from f_Shown. It creates bwOSM on first use and
        /// starts it, and any error is swallowed so a failed start leaves the window running.
        /// </summary>
        private void eventOSMStart(object sender, EventArgs e) {
            try {
                if ((this.bwOSM == null)) {
                    this.bwOSM = new cBWOSM(ref this.g, ref this.db, ref this.p);
                }
                this.bwOSM._start();
            }
            catch {
            }
        }
        /// <summary>
        /// Raised by pageAdmin._osmStop. If bwOSM was never created, the null access throws and the
        /// empty catch ignores it, so stopping before any start does nothing.
        /// </summary>
        private void eventOSMStop(object sender, EventArgs e) {
            try {
                this.bwOSM._stop();
            }
            catch {
            }
        }

        /// <summary>
        /// Rebuilds state after a debug-menu refresh. It reruns the defaults, refreshes all pages
        /// with _update, then reinitialises only the page on the selected tab, the same way
        /// tabsMain_SelectedIndexChanged does but without wait messages.
        /// </summary>
        private void f_ReInit() {
            EventArgs emp = new EventArgs();
            g.cursorWait(this);
            // This first refresh uses the defaults that are still in place, unless opUpdating is
            // already set.
            this.eventOpUpdate(this, emp);
            g.cursorWait(this);
            // Reruns both the p defaults and the cProc defaults before the second refresh below.
            this.initAppDefaults();
            // The guard is cleared so the second refresh actually runs. It is then set again so
            // the page refreshes below do not re-enter _update.
            this.opUpdating = false;
            g.cursorWait(this);
            this.eventOpUpdate(this, emp);
            this.opUpdating = true;
            g.cursorWait(this);
            // These run while opUpdating is true, so any _opUpdate or similar event they raise
            // returns from _update at once.
            this.pageOpEdit._opRefresh();
            g.cursorWait(this);
            this.pageAdmin._update();
            g.cursorWait(this);
            this.pageSmartLogs._refresh();
            g.cursorWait(this);
            this.opUpdating = false;
            g.cursorArrow(this);
            // A SelectedIndex of -1 (nothing selected) falls back to index 3, which is System
            // Monitor in the designer order.
            if (this.tabsMain.SelectedIndex < 0) {
                this.tabsMain.SelectedIndex = 3;
            }
            // pageAdmin gets _update here instead of _init, and System Monitor is reinitialised
            // with the "network" argument, as in the selection handler.
            TabPage tabPage = this.tabsMain.TabPages[this.tabsMain.SelectedIndex];
            try {
                switch (tabPage.Name) {
                case "tpAdmin":
                    this.pageAdmin._update();
                    break;

                case "tpAlerts":
                    this.pageAlerts._init(ref this.g, ref this.db, ref this.p);
                    break;

                case "tpLogs":
                    this.pageLogs._init(ref this.g, ref this.db, ref this.p);
                    break;

                case "tpSystemMonitor":
                    this.pageSysteMonitor._init(ref this.g, ref this.db, ref this.p, "network");
                    this.pageSysteMonitor._update();
                    break;

                case "tpOp":
                    this.pageOpEdit._init(ref this.g, ref this.db, ref this.p, this);
                    break;

                case "tpOpStat":
                    this.pageOpStatus._init(ref this.g, ref this.db, ref this.p, "OpStatus");
                    break;

                case "tpSmartLogs":
                    this.pageSmartLogs._init(ref this.g, ref this.db, ref this.p, this.lIP.Text);
                    break;
                }
            }
            catch {
            }
            // Each step of w8Close has its own try, so this is harmless when no wait dialog was
            // shown during the refresh.
            this.w8Close();
        }
        /// <summary>
        /// Starts FENROVO_Restart.exe from appPath with "&lt;P|N&gt;,&lt;duration&gt;", then closes
        /// this instance. pDuration is passed through unchanged, for example "00:01" from
        /// autoBackup or a schedule's _duration from timerTOD_Tick.
        /// </summary>
        private void autoShutdown(string pDuration, bool pPollingON) {
            try {
                string restartExe = this.g.appPath + "FENROVO_Restart.exe";
                // The command line is logged before the existence check, in the form
                // "<exe>|P,00:01", so it appears even when the helper is missing.
                this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:autoShutdown", "Command Line", restartExe + "|" + (pPollingON ? "P" : "N") + "," + pDuration);
                if (this.g.FileExists(restartExe)) {
                    // The argument has the form "<P|N>,<duration>", for example "P,00:01". The
                    // restarted instance reads the letter as its startup argument, where P means
                    // start polling.
                    ProcessStartInfo psi = new ProcessStartInfo(restartExe, (pPollingON ? "P" : "N") + "," + pDuration);
                    Process.Start(psi);
                }
                else {
                    this.g.logIt(cG.sysLogType.err, cG.threadType.ui, "f:autoShutdown", this.g.str(cPref.gps.autoshutdown), "Unable to locate (" + restartExe + ")");
                }
                // The app closes even when the restart helper is missing, so a scheduled shutdown
                // always ends this instance.
                this.closeit();
            }
            catch (Exception ex) {
                // Errors are only logged, never shown. timerTOD_Tick calls closeit again after
                // this, so the instance still closes.
                this.g.logIt(cG.sysLogType.err, cG.threadType.ui, "f:autoShutdown", "Auto Shutdown FAILED", "Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Maps a start letter to its label for the status bar and the startup log. Any other value
        /// comes back unchanged, so "X" is shown as "X".
        /// </summary>
        private string startupLetterToString(string pStartupLetter) {
            switch (pStartupLetter) {
            case "A":
                return "(A)utomatic with Windows Startup";
            case "M":
                return "(M)anual";
            case "N":
                return "(N)o Polling on Restart";
            case "P":
                return "(P)olling on restart";
            default:
                return pStartupLetter;
            }
        }
        private void initStartup() {
            // Every grace-period check compares against this time, so it is taken before any slow
            // startup step.
            this.dtStartup = DateTime.Now;
            // The clock label stays empty until the first timer tick formats the time.
            this.lTod.Text = "";
            try {
                // Index 1 is the first real argument, because index 0 is the executable. With no
                // argument the index is out of range, and the start falls back to "M" (manual).
                this.startupArg = Environment.GetCommandLineArgs()[1].ToUpper();
            }
            catch {
                // The fallback "M" also enables the admin password prompt in initAdminPassword and
                // makes autoStart false.
                this.startupArg = "M";
            }
            // The argument was upper-cased above, so a lower-case "p" behaves like "P".
            this.lDebugCmdArg.Text = "Startup Args: " + this.startupLetterToString(this.startupArg);
            // Only the "P" argument starts polling automatically, once the window is shown (see
            // timerShown_Tick).
            this.pollingStart = this.startupArg == "P";
            // Every argument other than "M" counts as an unattended start. That includes A, N, P
            // and unknown letters.
            this.autoStart = !(this.startupArg == "M");
            // The empty tab is selected during startup so that no page initialises before the
            // database and preferences are ready. timerShown_Tick removes it afterwards.
            this.tabsMain.SelectedTab = this.tabsMain.TabPages["tpBlank"];
            // No line above uses g, because it is created only here, after the argument is parsed.
            // Every later step depends on it.
            this.g = new cG(true, this);
            this.g.cursorWait(this);
            // Shows the factory, demo and dev labels according to g's flags.
            this.initDemoFlags();
            // The log folder is created and tested before anything is logged, because every later
            // step writes to the log.
            if (!this.g.dirCreate(this.g.appPathLog)) {
                // The first error is assigned and the next one is appended, so both folder
                // messages can appear together.
                this.startupErrorString = "Log Folder Access Error\n";
            }
            if (this.g.FileWriteTest(this.g.appPathLog) != "") {
                this.startupErrorString = this.startupErrorString + "Unable to access log folder: " + this.g.appPathLog + "\n";
            }
            // These three entries are the first log lines of each start. They are written even if
            // the folder tests above failed.
            this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:initStartup", "Startup,Version: ", this.g.appVer);
            this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:initStartup", "Startup,Release Date: ", this.g.appDate);
            this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:initStartup", "Startup,StartupArg:=", this.startupLetterToString(this.startupArg));
            // The version label combines g.licText and g.appVer, for example "TEAM6 <license>,
            // V<version>".
            this.lVer.Text = "TEAM6 " + this.g.licText + ", V" + this.g.appVer;
            // The restore runs in initStartup, which the constructor calls before initDB. A
            // pending .restore file therefore replaces the database file before any connection is
            // opened.
            this.startupRestore = this.restoreDB();
            // These values are temporary. f_Shown replaces the size and position with the saved
            // geometry or a centred 1024x768 window.
            this.Size = new Size(800, 480);
            this.StartPosition = FormStartPosition.CenterScreen;
            // Dev builds allow a window as small as 100x100. Other builds keep a 1000x700 minimum
            // unless the fallback in f_Shown raises it.
            this.MinimumSize = this.g.appDev ? new Size(100, 100) : new Size(1000, 700);
            // With g.licSLP the polling button is hidden, so polling cannot be switched from the
            // status bar.
            if (g.licSLP) btnPolling.Visible = false;
            this.text();
        }
        /// <summary>
        /// Builds the title-strip text from the license text, version and current Windows user. For
        /// an administrator it ends like "( Current ID: &lt;user&gt; ) ( Administrator )".
        /// </summary>
        private void text() {
            lText.Text = "TEAM6 "+ g.licText + ", V" + g.appVer + "  ( Current ID: " + g.windowsUserCurrent + " )";
            if (g.isAdministrator) lText.Text +=  " ( Administrator )";
        }
        /// <summary>
        /// pIP is "" at startup, which means the saved ipserver value is used. lIP_Click passes the
        /// label text with pReset true to force the selection dialog.
        /// </summary>
        private void initIP(string pIP, bool pReset) {
            // A saved server IP is kept only if it matches a local network adapter. Otherwise the
            // IP selection dialog is shown.
            string ip = ((pIP == "") ? this.p.get(cPref.gps.ipserver) : pIP);
            if ((ip != "")) {
                bool found = false;
                // The IP must equal some cNIC's ip. When the label shows "NO IP Address", nothing
                // matches, ip becomes "" and the dialog opens.
                foreach (cNIC current in this.g.ipNICs()) {
                    if ((ip == current.ip)) {
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    ip = "";
                }
            }
            // pReset forces the dialog even for a valid IP. Cancelling leaves the value found
            // above unchanged and does not save it.
            if (ip == "" | pReset) {
                // The dialog is given pIP, not the looked-up ip, so at startup it opens with "".
                dlgIPSelect dlg = new dlgIPSelect(ref this.g, ref this.p, pIP);
                if (dlg.ShowDialog(this) == DialogResult.OK) {
                    ip = dlg._ip;
                    this.p.set(cPref.gps.ipserver, ip);
                }
            }
            // A cancelled dialog can leave ip empty, and the label then reads "NO IP Address"
            // below.
            this.lIP.Text = ip;
            if (this.lIP.Text == "") {
                this.lIP.Text = "NO IP Address";
            }
        }
        /// <summary>
        /// Creates db and subscribes to its errors. cDBUpdate.create runs before connect, then a
        /// first query is issued on the new connection.
        /// </summary>
        private void initDB() {
            this.db = new cDB(ref this.g, false);
            this.db._error += new EventHandler(this.eventDBError);
            new cDBUpdate(ref this.g, ref this.db, ref this.p).create();
            this.db.connect();
            DataSet.selectDataTable selectDataTable = new DataSet.selectDataTable();
            this.db.getDA("select id2 from tsd_op where cdt is NULL").Fill(selectDataTable);
        }
        /// <summary>
        /// Runs cDBUpdate.process, a one-time index step and db.dbFix. Every error is swallowed, so
        /// startup continues even if the update fails.
        /// </summary>
        private void dbUpdate() {
            this.g.cursorWait(this);
            try {
                new cDBUpdate(ref this.g, ref this.db, ref this.p).process();
                // The index is created once, and only a successful SQL statement sets the pref
                // flag. A failure is retried on the next start.
                if (!this.p.getB(cPref.gps.dbupdate.ToString() + "001")) {
                    // The flag key is "dbupdate001", from cPref.gps.dbupdate plus the suffix, so
                    // it is tested with getB and set only after the SQL succeeds.
                    if (this.db.sqlExe("create index idxopid on tsd_logESD (opid)")) {
                        this.p.set(cPref.gps.dbupdate.ToString() + "001", true);
                    }
                }
                this.db.dbFix();
            }
            catch {
            }
            this.g.cursorArrow(this);
        }
        /// <summary>
        /// Creates p on the open db and records "vLast". It stops early when p.isRollBack() is
        /// true, and otherwise copies the network timeout and g1 and g2 into g.
        /// </summary>
        private bool initPref() {
            this.p = new cPref(ref this.g, ref this.db);
            this.p.set("vLast", "6.06.41");
            if (this.p.isRollBack()) {
                return false;
            }
            // The label is filled here and the result ignored. timerShown_Tick checks it again and
            // prompts when the name is empty.
            this.companyNameSet();
            this.g.netTimeoutMS = p.netTimeoutS;
            this.g.g1 = this.p.g1;
            this.g.g2 = this.p.g2;
            return true;
        }
        private void initTimers() {
            this.dtNow = DateTime.Now;
            // Example: with a saved purge time ten days ago and now at 09:00, dt24Hour becomes
            // yesterday at 09:00 and is saved back.
            this.dt24Hour = this.p.getDT(cPref.gps.dt24Hour);
            // A stored next-purge time more than a day in the past is clamped to exactly one day
            // ago and saved. This keeps the purge time within a day of now. The purge still runs
            // on the first minute check, because the clamped time is in the past.
            if (this.dt24Hour < this.dtNow.AddDays(-1.0)) {
                this.dt24Hour = this.dtNow.AddDays(-1.0);
                this.p.setDT(cPref.gps.dt24Hour, this.dt24Hour);
            }
            // The time is set 15 minutes in the past, so the first timer tick writes a status
            // entry at once instead of waiting a quarter hour.
            this.dt15Minute = this.dtNow.AddMinutes(-15.0);
        }
        /// <summary>
        /// Called at startup and again from f_ReInit. p's defaults are applied before the cProc
        /// defaults.
        /// </summary>
        private void initAppDefaults() {
            this.p.appDefaults();
            new cProc(ref this.g, ref this.db).appDefaults();
        }
        /// <summary>
        /// Connects page events to the form's handlers. Handlers that can be raised from worker
        /// threads re-post themselves with Invoke before touching controls.
        /// </summary>
        private void initEventHandlers() {
            this.db._error += new EventHandler(this.eventDBError);
            this.pageAlerts._emailListChange += new EventHandler(this.emialListChange);
            this.pageOpEdit._opUpdate += new EventHandler(this.eventOpUpdate);
            this.pageOpEdit._close += new EventHandler(this.eventCloseWithMessage);
            this.pageAdmin._startupTimeReset += new EventHandler(this.eventStartupTimeReset);
            this.pageAdmin._opUpdate += new EventHandler(this.eventOpUpdate);
            this.pageAdmin._groupNameChange += new EventHandler(this.eventGroupNameChange);
            this.pageAdmin._smartLogRefresh += new EventHandler(this.eventSmartLogRefresh);
            this.pageAdmin._close += new EventHandler(this.eventClose);
            this.pageAdmin._timeFormatChange += new EventHandler(this.eventTimeFormatChange);
            this.pageAdmin._tempScaleChange += new EventHandler(this.eventTempScaleChange);
            this.pageAdmin._close += new EventHandler(this.eventClose);
            this.pageAdmin._osmStart += new EventHandler(this.eventOSMStart);
            this.pageAdmin._osmStop += new EventHandler(this.eventOSMStop);
            this.pageSysteMonitor._slsChange += new EventHandler(this.eventSLSChange);
            this.pageSmartLogs._slsChange += new EventHandler(this.eventSLSChange);
            this.pageSmartLogs._tempScaleChange += new EventHandler(this.eventTempScaleChange);
            this.pageSmartLogs._timeFormatChange += new EventHandler(this.eventTimeFormatChange);
        }
        /// <summary>
        /// cAdminPassword parses p.adminPW. A prompt appears only when the password is enabled and
        /// not empty, and only for a manual "M" start.
        /// </summary>
        private void initAdminPassword() {
            // The admin password prompt appears only for manual starts, so unattended restarts
            // never block on a dialog.
            if ((this.startupArg == "M")) {
                cAdminPassword pw = new cAdminPassword(ref this.g);
                pw.parse(this.p.adminPW);
                if ((pw.adminPasswordEnabled & pw.adminPassword != "")) {
                    try {
                        dlgAdminPW dlg = new dlgAdminPW(ref this.g, ref this.p);
                        if ((dlg.ShowDialog(this) != DialogResult.OK)) {
                            // A cancelled login does not throw. It sets a flag, and f_Shown closes
                            // the window once it has been shown.
                            this.startupLoginFail = true;
                        }
                    }
                    catch {
                    }
                }
            }
        }
        /// <summary>
        /// Runs only when no earlier error exists. It tests seven folders passed as one
        /// comma-separated list, "&lt;appPath&gt;,&lt;appPath&gt;DB,...,&lt;appPath&gt;LOG", and
        /// prefixes any error with the Windows user name.
        /// </summary>
        private void initDirs() {
            if ((this.startupErrorString == "")) {
                string dirs = this.g.appPath + ",";
                dirs = dirs + this.g.appPath + "DB,";
                dirs = dirs + this.g.appPath + "Enroll,";
                dirs = dirs + this.g.appPath + "RA,";
                dirs = dirs + this.g.appPath + "RS,";
                dirs = dirs + this.g.appPath + "SD,";
                dirs += this.g.appPath + "LOG";
                string err = this.g.FileReadWriteModifyTest(dirs);
                if (err != "") {
                    this.startupErrorString = "The current Windows User: " + Environment.UserName + "\r\n\r\n" + err;
                }
            }
        }
        /// <summary>
        /// Writes the first regular log entry. If it fails, g.sysError is appended and the
        /// environment dump is skipped. The memory and system lists each have their own try, so a
        /// failure in one still lets the other log.
        /// </summary>
        private void initSysLog() {
            if ((this.startupErrorString == "")) {
                if (!this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:initSysLog", "Startup,Time: ", DateTime.Now.ToString(this.g.dtTimeStamp))) {
                    this.startupErrorString += this.g.sysError;
                    return;
                }
                this.env = new cEnvironment(ref this.g);
                try {
                    using (List<string>.Enumerator enumerator = this.env._memoryAll.GetEnumerator()) {
                        while (enumerator.MoveNext()) {
                            string current = enumerator.Current;
                            this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:initSysLog", "Startup,Memory ", current);
                        }
                    }
                }
                catch (Exception ex) {
                    this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:initSysLog", "Startup,Memory:", ex.Message);
                }
                try {
                    using (List<string>.Enumerator enumerator2 = this.env._sysSummary.GetEnumerator()) {
                        while (enumerator2.MoveNext()) {
                            string current2 = enumerator2.Current;
                            this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:initSysLog", "Startup,System ", current2);
                        }
                    }
                }
                catch (Exception ex2) {
                    this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:initSysLog", "Startup,System:", ex2.Message);
                }
            }
        }
        /// <summary>
        /// Runs only after startup passed its error check, so schedules are not changed when
        /// startup fails.
        /// </summary>
        private void initScheduledBackupAndShutdownRestart() {
            // The backup schedule's last-run time is set to now for the same reason, so a restart
            // does not trigger a backup immediately.
            new cAutoBackup(ref this.g, ref this.db, ref this.p).setLastNow();
            this.dtNow = DateTime.Now;
            // Each shutdown cSchedule is checked once against today's date, using the dtNow taken
            // just above.
            using (List<cSchedule>.Enumerator enumerator = new cScheduleShutdown(ref this.g, ref this.db).schs.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    cSchedule current = enumerator.Current;
                    // Any shutdown schedule whose time of day has already passed today is marked
                    // as processed now. Without this, a restart after the scheduled time would
                    // shut down again straight away. Example: at 09:00, a 06:00 entry is marked
                    // done and an 18:00 entry is left pending.
                    if ((this.g.tod(this.g.dt0000(this.dtNow), current.tod) < this.dtNow)) {
                        current.dtlastproc = this.dtNow;
                        current.save();
                    }
                }
            }
        }
        /// <summary>
        /// g.licSLP skips the check, and a valid desktop or server license passes. Otherwise the
        /// dialog asks for a key, stores it, replaces g.kl with a new cKeylok and runs this check
        /// again.
        /// </summary>
        private void initLicense() {
            if (g.licSLP) {
            }
            else if (g.kl._isLicValid(cKeylok._typLic.team6Desktop) || g.kl._isLicValid(cKeylok._typLic.team6Server)) {
            }
            else {
                dlgLicense frm = new dlgLicense(ref g);
                if (frm.ShowDialog(this) != DialogResult.OK) {
                    // The message becomes the startup error text, shown by the constructor's
                    // catch.
                    throw new Exception("License Required");
                }
                else {
                    g.kl.softKeySet(frm._newKey);
                    g.kl = new cKeylok(g);
                    // The dialog only checks the key's form: the new key passes the same check.
                    this.initLicense();
                }
            }
        }
        /// <summary>
        /// Raised by pageAdmin._smartLogRefresh and called at the end of eventTempScaleChange.
        /// </summary>
        private void eventSmartLogRefresh(object sender, EventArgs e) {
            this.pageSmartLogs._refresh();
        }
        private void eventSLSChange(object sender, EventArgs e) {
            // Background workers raise this event. The handler re-posts itself to the UI thread
            // before touching controls or flags the pollers read.
            if (this.InvokeRequired) {
                base.Invoke(new EventHandler(this.eventSLSChange), new object[]{
                        sender,
                        e
                    });
                return;
            }
            if (this.bwPollSync != null) {
                this.bwPollSync._reloadSLS = true;
            }
            if (this.bwPollTX != null) {
                this.bwPollTX._reloadSLS = true;
            }
            // The System Monitor page is updated after both flags are set, so its view and the
            // next worker pass use the same device list.
            this.pageSysteMonitor._update();
        }
        private void OnPowerChange(object s, PowerModeChangedEventArgs e) {
        }
        /// <summary>
        /// Marshals to the UI thread, refreshes the admin page, writes the tempC flag to every
        /// device record, then refreshes the SmartLogs page.
        /// </summary>
        private void eventTempScaleChange(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                base.Invoke(new EventHandler(this.eventTempScaleChange), new object[]{
                        sender,
                        e
                    });
                return;
            }
            this.pageAdmin._update();
            cSmartLogs sls = new cSmartLogs(ref this.g, ref this.db, ref this.p);
            // tempScale defaults to "F". Only "C" switches the devices to Celsius, and each device
            // is saved individually.
            bool celsius = this.p.get(cPref.gps.tempScale, "F") == "C";
            foreach (cSmartLog current in sls.sls) {
                current.tempC = celsius;
                current.save("eventTempScaleChange");
            }
            this.eventSmartLogRefresh(this, e);
        }
        /// <summary>
        /// Returns true whenever the .restore file existed, even when no .restoredate file is
        /// found, in which case dtRestore stays "".
        /// </summary>
        private bool restoreDB() {
            if (!this.g.FileExists(this.g.appPathDB + "FENROVO.sdf.restore")) {
                return false;
            }
            // The restore file is copied over the live database and then deleted, so the restore
            // is applied only once.
            this.g.FileCopy(this.g.appPathDB + "FENROVO.sdf.restore", this.g.appPathDB + "FENROVO.sdf", cG.threadType.ui, "f:restoreDB");
            this.g.FileDelete(this.g.appPathDB + "FENROVO.sdf.restore", cG.threadType.ui, "f:restoreDB");
            this.dtRestore = "";
            foreach (string current in this.g.dirGetFiles(this.g.appPathDB, "*.restoredate", cG.threadType.ui, "f:restoreDB")) {
                // The restore time comes from the part of the file name before the first dot. For
                // example, "240303140509.restoredate" gives "240303140509". If several such files
                // exist, the last one listed wins, and all of them are deleted.
                this.dtRestore = new FileInfo(current).Name.Split(new char[]{
                        '.'
                    })[0];
                this.g.FileDelete(current, cG.threadType.ui, this);
            }
            return true;
        }
        /// <summary>
        /// Raised by the export/import worker and by the debug menu. It refreshes only the operator
        /// page and bypasses _update, so opUpdating never blocks it.
        /// </summary>
        private void eventOpUpdateEI(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                base.Invoke(new EventHandler(this.eventOpUpdateEI), new object[]{
                        sender,
                        e
                    });
                return;
            }
            this.pageOpEdit._opRefresh();
        }
        /// <summary>
        /// Subscribed to db._error. It always logs db.err and also passes it to g.mb in debug
        /// builds, and errors while reporting are swallowed so they never reach the database code.
        /// </summary>
        private void eventDBError(object sender, EventArgs e) {
            try {
                if ((this.g.appDebug)) {
                    this.g.mb(this.db.err, "Database Error");
                }
                this.g.logIt(cG.sysLogType.err, cG.threadType.ui, "f:eventDBError", "Database Error", this.db.err);
            }
            catch {
            }
        }
        /// <summary>
        /// Raised by pageAdmin and the debug menu. It marshals to the UI thread before closeit,
        /// because closeit touches the form.
        /// </summary>
        private void eventClose(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                base.Invoke(new EventHandler(this.eventClose), new object[]{
                        sender,
                        e
                    });
                return;
            }
            this.closeit();
        }
        /// <summary>
        /// Raised from the debug menu. It stops polling and reports the elapsed seconds, for
        /// example "Polling Stopped: 2.5", a time that includes the TX wait inside polling.
        /// </summary>
        private void eventPollingOff(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                base.Invoke(new EventHandler(this.eventPollingOff), new object[]{
                        sender,
                        e
                    });
                return;
            }
            DateTime dtStart = this.g.dtNow;
            this.polling(false, false, pollReason.eventPollOff);
            this.g.mb("Polling Stopped: " + new TimeSpan(this.g.dtNow.Ticks - dtStart.Ticks).TotalSeconds.ToString("0.0"), "debug");
        }
        /// <summary>
        /// Raised by pageOpEdit._close. The message is shown before closeit, so the user confirms
        /// it before the window goes.
        /// </summary>
        private void eventCloseWithMessage(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                base.Invoke(new EventHandler(this.eventCloseWithMessage), new object[]{
                        sender,
                        e
                    });
                return;
            }
            this.g.mb("TEAM will shutdown now.", "Please Restart", dlgMessageBox.icon.info);
            this.closeit();
        }
        /// <summary>
        /// Raised by pageAdmin and pageSmartLogs. It does not marshal, so it relies on being raised
        /// on the UI thread.
        /// </summary>
        private void eventTimeFormatChange(object sender, EventArgs e) {
            this.p._timeFormat = "";
            this.pageAlerts._update();
            this.pageLogs._updateDT();
        }
        private void eventSLUpdate(object sender, EventArgs e) {
            this.pageSmartLogs._refresh();
        }
        /// <summary>
        /// Raised by pageAlerts._emailListChange and routed through _update, so the re-entrancy
        /// guard applies.
        /// </summary>
        private void emialListChange(object sender, EventArgs e) {
            this._update();
        }
        private void eventStartupTimeReset(object sender, EventArgs e) {
            // Setting the start time one hour back means the 5-minute grace checks in
            // timerTOD_Tick and autoBackup pass at once.
            this.dtStartup = DateTime.Now.AddHours(-1.0);
        }
        /// <summary>
        /// Shared handler for operator-update events from pageOpEdit, pageAdmin and the debug menu.
        /// </summary>
        private void eventOpUpdate(object sender, EventArgs e) {
            this._update();
        }
        /// <summary>
        /// Replaces p with a new cPref and forces a full reload of both operator pages by clearing
        /// isLoaded before _init. The other pages are not reloaded here.
        /// </summary>
        private void eventGroupNameChange(object sender, EventArgs e) {
            this.p = new cPref(ref this.g, ref this.db);
            this.pageOpEdit.isLoaded = false;
            this.pageOpEdit._init(ref this.g, ref this.db, ref this.p, this);
            this.pageOpStatus.isLoaded = false;
            this.pageOpStatus._init(ref this.g, ref this.db, ref this.p, "OpStatus");
            this.pageOpStatus._refresh();
        }
        /// <summary>
        /// Refreshes alerts, operator edit, admin and SmartLogs, in that order.
        /// </summary>
        private void _update() {
            // Re-entrancy guard. Page refreshes can raise events that call back into _update, and
            // the flag stops them from nesting.
            if (this.opUpdating) {
                return;
            }
            this.opUpdating = true;
            this.pageAlerts._update();
            this.pageOpEdit._opRefresh();
            this.pageAdmin._update();
            this.pageSmartLogs._refresh();
            this.opUpdating = false;
        }
        /// <summary>
        /// Creates a new wait dialog and shows it. dlgWait centres itself over this form.
        /// </summary>
        private void w8Init() {
            this.w8 = new dlgWait(this, "Please Wait");
            this.w8.Show();
            this.w8.BringToFront();
        }
        /// <summary>
        /// Handler for pageSmartLogs._w8Update. After "init" creates the dialog, the call falls
        /// through and shows "init" as its message.
        /// </summary>
        private void w8Update(object sender, string s) {
            // "close" only closes the dialog. "init" creates a fresh one, and any other string is
            // shown as the message.
            if (s == "close") {
                this.w8.Close();
                return;
            }
            if (s == "init") {
                this.w8Init();
            }
            this.w8Update(s);
        }
        /// <summary>
        /// Shows s in the wait dialog and repaints it at once, so the text appears even while the
        /// UI thread is busy loading a page.
        /// </summary>
        private void w8Update(string s) {
            // The wait dialog is created lazily, so page loads can show progress without calling
            // w8Init first.
            if (this.w8 == null) {
                this.w8 = new dlgWait(this, "Please Wait");
            }
            try {
                // Show is wrapped because the current dialog may already be closed.
                this.w8.Show();
            }
            catch {
            }
            this.w8.BringToFront();
            this.w8._msg = s;
            this.w8.Refresh();
        }
        /// <summary>
        /// Each step is guarded so that closing is harmless when the dialog is already closed or
        /// disposed.
        /// </summary>
        private void w8Close() {
            try {
                this.w8.Close();
            }
            catch {
            }
            try {
                this.w8.Dispose();
            }
            catch {
            }
            g.cursorArrow(this);
        }
        /// <summary>
        /// With g.licSLP, leaving System Monitor is blocked. While polling is on, moving to a tab
        /// that needs polling stopped asks first and stops polling on Yes.
        /// </summary>
        private void tabsMain_Selecting(object sender, TabControlCancelEventArgs e) {
            if (g.licSLP) {
                // In SmartLog Pro mode, the check is made against the tab currently selected, not
                // the one being selected, and cancels the change.
                if (tabsMain.SelectedTab.Name == "tpSystemMonitor") {
                    g.mb("TEAM6 Desktop or Server License Required", "SmartLog Pro Mode");
                    e.Cancel = true;
                    return;
                }
            }
            // While polling is on, leaving for any tab except System Monitor, Operator Status or
            // Logs asks the user to stop polling. Answering No cancels the tab change.
            if (this.pollingOn && !this.isStartup)
            {
                switch (e.TabPage.Name)
                {
                    case "tpSystemMonitor":
                    case "tpOpStat":                    
                    case "tpLogs":
                        return;
                    default:
                        if (this.g.mbyesno("Do you want to stop Polling?", "Confirm") != DialogResult.Yes)
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                }

                // Yes stops polling before the new tab loads, so that page never sees the workers
                // running.
                this.pollingOn = false;
                this.polling(false, true, f.pollReason.manual);
            }
        }
        /// <summary>
        /// Initialises the page of the newly selected tab on every visit, showing a wait message
        /// only on its first load. It then marks the tab title, saves the selection once loaded,
        /// and closes the wait dialog.
        /// </summary>
        private void tabsMain_SelectedIndexChanged(object sender, EventArgs e) {
            this.g.cursorWait(this);
            // Index 3 is System Monitor in the designer's tab order.
            if (this.tabsMain.SelectedIndex < 0) {
                this.tabsMain.SelectedIndex = 3;
            }
            TabPage tabPage = this.tabsMain.TabPages[this.tabsMain.SelectedIndex];
            try {
                switch (tabPage.Name) {
                case "tpAdmin":
                    // _init runs on every visit, while the wait text appears only when the page is
                    // not loaded yet.
                    if (!this.pageAdmin.isLoaded) {
                        this.w8Update("Loading Admin Page");
                    }
                    this.pageAdmin._init(ref this.g, ref this.db, ref this.p);
                    break;

                case "tpAlerts":
                    if (!this.pageAlerts.isLoaded) {
                        this.w8Update("Loading Alerts Page");
                    }
                    this.pageAlerts._init(ref this.g, ref this.db, ref this.p);
                    break;

                case "tpLogs":
                    if (!this.pageLogs.isLoaded) {
                        this.w8Update("Loading Logs Page");
                    }
                    this.pageLogs._init(ref this.g, ref this.db, ref this.p);
                    break;

                case "tpSystemMonitor":
                    if (!this.pageSysteMonitor._isLoaded) {
                        this.w8Update("Loading Network Monitor Page");
                    }
                    this.pageSysteMonitor._init(ref this.g, ref this.db, ref this.p, "network");
                    this.pageSysteMonitor._update();
                    break;

                case "tpOp":
                    if (!this.pageOpEdit.isLoaded) {
                        this.w8Update("Loading Operator Edit Page");
                    }
                    this.pageOpEdit._init(ref this.g, ref this.db, ref this.p, this);
                    break;

                case "tpOpStat":
                    if (!this.pageOpStatus.isLoaded) {
                        this.w8Update("Loading Operator Status Page");
                    }
                    this.pageOpStatus._init(ref this.g, ref this.db, ref this.p, "OpStatus");
                    break;

                case "tpSmartLogs":
                    // A required version update forces a full reload of the SmartLogs page.
                    if (this.pageSmartLogs.verUpdateRequired()) {
                        this.pageSmartLogs.isLoaded = false;
                    }
                    // Removing the handler before adding it keeps exactly one subscription,
                    // however many times this tab is visited.
                    this.pageSmartLogs._w8Update -= new EventHandler<string>(this.w8Update);
                    this.pageSmartLogs._w8Update += new EventHandler<string>(this.w8Update);
                    this.pageSmartLogs._slsChange -= new EventHandler(this.eventSLSChange);
                    this.pageSmartLogs._slsChange += new EventHandler(this.eventSLSChange);
                    if (!this.pageSmartLogs.isLoaded) {
                        this.w8Update("Loading SmartLogs Page");
                    }
                    // The IP label text is passed as it stands, and that can be "NO IP Address".
                    this.pageSmartLogs._init(ref this.g, ref this.db, ref this.p, this.lIP.Text);
                    break;
                }
            }
            catch {
            }
            // The selected tab is marked as ">text<". Markers are stripped from every tab first,
            // so they never accumulate.
            foreach (TabPage tabPage2 in this.tabsMain.TabPages) {
                // Example: "    Logs    " selected becomes ">    Logs    <". The next change
                // strips it back before marking the new tab.
                if (tabPage2.Text.Contains("<")) {
                    tabPage2.Text = tabPage2.Text.Replace("<", "").Replace(">", "");
                }
                if (tabPage2.Name == tabPage.Name) {
                    tabPage2.Text = ">" + tabPage2.Text + "<";
                }
            }
            // The selected tab is saved only after loading is complete. Tab changes made during
            // startup are therefore not persisted.
            if (this.isLoaded) {
                this.p.tabSet(this.Name, this.tabsMain, this.tabsMain.SelectedTab.Name);
            }
            this.g.cursorArrow(this);
            // Called even when no wait message was shown, because w8Close tolerates that.
            this.w8Close();
            if (!this.isLoaded) {
                // Tab sizes are recalculated here only until the form has finished loading. After
                // that, f_ResizeEnd handles them.
                this.p.tabSizes(this.tabsMain);
            }
        }
        /// <summary>
        /// Runs every 500 ms from construction. It updates the clock, writes a status entry every
        /// 15 minutes, and runs the per-minute work, and the whole body is in a try so a failing
        /// tick never stops the timer.
        /// </summary>
        private void timerTOD_Tick(object sender, EventArgs e) {
            this.dtNow = DateTime.Now;
            try {
                // The label is assigned only when the text changes, so it is not repainted on
                // every 500 ms tick.
                this.dtString = this.dtNow.ToString("dddd, dd - MMM - yyyy " + this.p.timeFormat);
                if (this.lTod.Text != this.dtString) {
                    this.lTod.Text = this.dtString;
                }
                if (this.dt15Minute <= this.dtNow) {
                    // The next due time comes from g.dtNext15Min, and the poll log then records
                    // the current polling state.
                    this.dt15Minute = this.g.dtNext15Min(this.dtNow);
                    this.pollingLog(pollReason.status);
                    this.statusLog();
                }
                // The debug label and the three separators are hidden together, and only while the
                // label is still visible, so this runs once.
                if (this.g.debugHide & this.lDebug.Visible) {
                    this.lDebug.Visible = false;
                    sep1.Visible = false; sep2.Visible = false; sep3.Visible = false;
                }
                // In dev builds the label shows the minute-check flag and the next minute due
                // time.
                if (g.appDev) this.lDebug.Text = "DTMC:" + this.dtMinuteCheck.ToString() + "-" + this.dt1Minute.ToString("dd-MMM-yy HH:mm:ss");
                // When dt1Minute has never been set (at or before g.dtFirst), it is seeded from
                // the current time truncated to the whole minute.
                if (this.dt1Minute <= g.dtFirst) this.dt1Minute = g.dtHHmm00(this.dtNow);
                // The per-minute work (backup check, purge, scheduled shutdown) is driven from
                // this 500 ms UI timer, so it is rechecked on every tick.
                if (this.dt1Minute <= this.dtNow) {
                    this.dt1Minute = g.dtHHmm00(this.dtNow);
                    // Auto backup may stop polling, back up and close the app, so the purge and
                    // shutdown checks below may not run on that tick.
                    this.autoBackup();
                    // The log purge runs at most once per 24 hours. The next due time is stored in
                    // preferences, so the interval survives restarts.
                    if (this.dt24Hour < this.dtNow) {
                        // Example: a purge at 09:00:30 sets the next one for 09:00:30 the
                        // following day. The time is saved before the purge runs.
                        this.dt24Hour = this.dtNow.AddHours(24.0);
                        this.p.setDT(cPref.gps.dt24Hour, this.dt24Hour);
                        new cDBLogsPurge(ref this.g, ref this.db, ref this.p).process();
                    }
                    // Scheduled shutdown is ignored for the first 5 minutes after startup, so a
                    // restart cannot loop back into another shutdown in the same minute.
                    if (new TimeSpan(DateTime.Now.Ticks - this.dtStartup.Ticks).TotalMinutes > 5.0 && this.p.autoShutdown) {
                        // A fresh cScheduleShutdown is read on every check, so schedule edits take
                        // effect without a restart.
                        this.schShutdownRestart = new cScheduleShutdown(ref this.g, ref this.db);
                        if (this.schShutdownRestart.isShudownNow()) {
                            this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:timerTOD_Tick", "Auto Shutdown", "Time " + this.g.timeStamp(this.schShutdownRestart._dtLastProc) + ", Duration " + this.schShutdownRestart._duration);
                            // pollingOn is passed so the restarted instance comes back with the
                            // same polling state.
                            this.autoShutdown(this.schShutdownRestart._duration, this.pollingOn);
                            // closeit is called here as well as inside autoShutdown, so the close
                            // happens even if autoShutdown catches an exception before reaching
                            // its own closeit.
                            this.closeit();
                        }
                    }
                }
            }
            catch {
            }
        }
        /// <summary>
        /// After a user resize, recalculates the tab sizes, refreshes the debug label and lets the
        /// admin page relayout.
        /// </summary>
        private void f_ResizeEnd(object sender, EventArgs e) {
            this.p.tabSizes(this.tabsMain);
            showSize();
            this.pageAdmin._resize();
        }
        /// <summary>
        /// lDebug visibility follows g.appDebug. Dev builds show the geometry, for example
        /// "{X=100,Y=50} - {Width=1280, Height=800}".
        /// </summary>
        private void showSize() {
            lDebug.Visible = this.g.appDebug;
            if (g.appDev) this.lDebug.Text = this.Location.ToString() + " - " + this.Size.ToString();
        }
        private void timerShown_Tick(object sender, EventArgs e) {
            // Stopping first keeps this handler from running again while the company-name dialog
            // below is open.
            this.timerShown.Stop();
            this.p.tabSizes(this.tabsMain);
            try {
                // The blank tab is removed only now, after the real page for the saved tab is
                // ready to load.
                this.tabsMain.TabPages.Remove(tabsMain.TabPages["tpBlank"]);
            }
            catch { }
            // Startup polling for a "P" argument starts here, after the form is fully shown.
            if (this.pollingStart)
            {
                this.polling(true, false, f.pollReason.shutdown);
            }
            // Only the dev debug label in timerTOD_Tick reads this flag.
            this.dtMinuteCheck = true;
            this.pageAdmin._resize();
            // Restores the last selected tab. The default is the Operators tab.
            this.p.tabSet(this.Name, this.tabsMain, this.p.get(this.Name, this.p.tabGet(this.Name, "tpOp")));
            BringToFront();
            // Toggling TopMost brings the window in front of other applications once, without
            // keeping it on top.
            TopMost = true;
            Focus();
            TopMost = false;

            // From here tabsMain_SelectedIndexChanged saves each selection and stops recalculating
            // tab sizes itself.
            this.isLoaded = true;
            if (!this.g.appDebug) {
                // Outside debug builds every page hides its debug controls once startup is done.
                this.debugHideAll();
            }
            // An empty company name prompts for one once startup is complete.
            if (!this.companyNameSet()) {
                this.companyNameEdit("");
            }
        }
        /// <summary>
        /// Tests folders one at a time and stops at the first failure. dirErrMB shows that error,
        /// and folders after it are not tested.
        /// </summary>
        private bool dirCheckWrite() {
            string err = "";
            err = this.g.FileWriteTest(this.g.appPath);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPath);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathAutoBackup);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathDB);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathDesktop);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathFactory);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathImage);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathInstall);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathLog);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathNetEnroll);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathNetOpAdmin);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathNetStatus);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathNetStatusDisplay);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathSupport);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathUpdate);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            err = this.g.FileWriteTest(this.g.appPathDebugESD);
            if (err != "") {
                this.dirErrMB(err);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reports the folder error text under the title "Error".
        /// </summary>
        private void dirErrMB(string pErr) {
            this.g.mb(pErr, "Error");
        }
        /// <summary>
        /// Refreshes the company label from p and returns true only when the name is not empty.
        /// </summary>
        private bool companyNameSet() {
            lCompanyName.Text = p.get(cPref.gps.companyname);
            return lCompanyName.Text != "";
        }
        /// <summary>
        /// Cancel leaves the name and label unchanged. OK stores whatever was typed, and an empty
        /// name makes timerShown_Tick prompt again on the next start.
        /// </summary>
        private void companyNameEdit(string pNameCur)
        {
            if (g.appDev)
            {
                // Dev builds store a fixed name instead of prompting.
                p.set(cPref.gps.companyname, "Acme");
                return;
            }
            dlgTextEdit fText = new dlgTextEdit(ref g, "Enter Company Name", pNameCur, false);
            if (fText.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            else
            {
                lCompanyName.Text = fText._val;
                p.set(cPref.gps.companyname, fText._val);
                return;
            }
        }
        /// <summary>
        /// The hover and leave handlers give clickable status labels a hand cursor and restore the
        /// arrow afterwards.
        /// </summary>
        private void lSpecial_MouseHover(object sender, EventArgs e) {
            this.g.cursorHand(this);
        }
        private void lSpecial_MouseLeave(object sender, EventArgs e) {
            this.g.cursorArrow(this);
        }
        /// <summary>
        /// Forces the IP dialog, starting from the address currently shown.
        /// </summary>
        private void lIP_Click(object sender, EventArgs e) {
            this.initIP(this.lIP.Text, true);
        }
        /// <summary>
        /// The polling button uses the same hand-cursor pair as the clickable labels.
        /// </summary>
        private void btnPolling_MouseEnter(object sender, EventArgs e) {
            this.g.cursorHand(this);
        }
        private void btnPolling_MouseLeave(object sender, EventArgs e) {
            this.g.cursorArrow(this);
        }
        /// <summary>
        /// Reads bwPollEI._msg after marshalling, so the page shows the worker's latest message
        /// rather than one captured when the event was raised.
        /// </summary>
        private void eventExportImportMessage(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                base.Invoke(new EventHandler(this.eventExportImportMessage), new object[]{
                        sender,
                        e
                    });
                return;
            }
            this.pageSysteMonitor._messageExportImport(this.bwPollEI._msg);
        }
        /// <summary>
        /// Both cBWPoll workers subscribe to this event, so the text always comes from
        /// bwPollSync._msg, whichever worker raised it.
        /// </summary>
        private void eventPollMessageSync(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                base.Invoke(new EventHandler(this.eventPollMessageSync), new object[]{
                        sender,
                        e
                    });
                return;
            }
            this.pageSysteMonitor._messageSync(this.bwPollSync._msg);
        }
        /// <summary>
        /// Both cBWPoll workers subscribe to this event as well, and the text always comes from
        /// bwPollTX._msg.
        /// </summary>
        private void eventPollMessageTX(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                base.Invoke(new EventHandler(this.eventPollMessageTX), new object[]{
                        sender,
                        e
                    });
                return;
            }
            this.pageSysteMonitor._messageTX(this.bwPollTX._msg);
        }
        /// <summary>
        /// Logs the three workers' status every 15 minutes. Before polling ever starts, the null
        /// branches print with no separator, giving "EI:NullSL:NullTX:Null".
        /// </summary>
        private void statusLog() {
            try {
                string status = "";
                status = status + "EI:" + ((this.bwPollEI == null) ? "Null" : (this.bwPollEI._status + ", "));
                status = status + "SL:" + ((this.bwPollSync == null) ? "Null" : (this.bwPollSync._status + ", "));
                status += "TX:" + ((this.bwPollTX == null) ? "Null" : this.bwPollTX._status);
                this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:statusLog", "15Min,Thread ", status);
                // Memory is logged every 15 minutes only when the SysLog15MinMem pref is set.
                if (!this.p.getB("SysLog15MinMem", false)) {
                    return;
                }
                try {
                    // env comes from initSysLog and lists the available memory, one log entry per
                    // line.
                    using (List<string>.Enumerator enumerator = this.env._memoryAvailable.GetEnumerator()) {
                        while (enumerator.MoveNext()) {
                            string current = enumerator.Current;
                            this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:statusLog", "15Min,Memory ", current);
                        }
                    }
                }
                catch (Exception ex) {
                    this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:statusLog", "5Min,Memory:", ex.Message);
                }
            }
            catch {
            }
        }
        private void schinit() {
            cScheduledReports reports = new cScheduledReports(ref this.g, ref this.db, ref this.p);
            foreach (DataSet.schReportRow current in reports.dt.Rows) {
                cSchedule sch = new cSchedule(ref this.g, ref this.db, current.id);
                this.dtNow = DateTime.Now;
                int minute = this.dtNow.Minute;
                // Rounds the current minute down to the quarter hour. For example, 10:37 becomes
                // "10:30" and 10:14 becomes "10:00".
                if (minute < 15) {
                    minute = 0;
                }
                else {
                    if (minute < 30) {
                        minute = 15;
                    }
                    else {
                        if (minute < 45) {
                            minute = 30;
                        }
                        else {
                            minute = 45;
                        }
                    }
                }
                sch.tod = this.dtNow.Hour.ToString("00") + ":" + minute.ToString("00");
                // Setting the last run 25 hours back makes every report schedule look overdue, so
                // it fires at its next check.
                sch.dtlastproc = DateTime.Now.AddHours(-25.0);
                sch.save();
            }
            reports.proc.ena = true;
            reports.save();
            this.pageAdmin._update();
            this.pageSysteMonitor._update();
        }
        /// <summary>
        /// Called from the per-minute block. Once the 5-minute grace has passed and an enabled
        /// backup is due, it stops polling, waits for the workers, backs up, logs the results and
        /// restarts through the helper.
        /// </summary>
        private void autoBackup() {

            // Auto backup has the same 5-minute startup grace as scheduled shutdown.
            // eventStartupTimeReset moves dtStartup an hour back to skip the grace.
            if (new TimeSpan(DateTime.Now.Ticks - this.dtStartup.Ticks).TotalMinutes > 5.0) {
                // A fresh cAutoBackup is read on every check, so changes to the backup schedule
                // apply without a restart.
                this.autoBackupSch = new cAutoBackup(ref this.g, ref this.db, ref this.p);
                if (this.autoBackupSch.proc.ena) {
                    if (this.autoBackupSch.isBackupNow()) {
                        // The polling state is captured before polling is stopped below, because
                        // the stop clears pollingOn.
                        bool wasOn = this.pollingOn;
                        this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:autoBackup", "Auto Shutdown - After Auto Backup - Restart with Polling " + (wasOn ? "On" : "Off"), "Time " + this.g.timeStamp(this.dtNow) + ", Duration 00:01");
                        this.w8Init();
                        // The stop is logged with reason autoBackup in the poll log.
                        this.polling(false, false, pollReason.autoBackup);
                        DateTime dtGiveUp = this.g.dtNow.AddMinutes(1.0);
                        // Waits for every worker to report stopped before the backup touches the
                        // database. The check repeats every 500 ms and gives up after one minute.
                        // On timeout it logs an error and returns with polling left off, and no
                        // backup or restart happens.
                        while (!this.isPollingStopped()) {
                            this.w8Update("Backup Waiting for Polling to Stop");
                            // Sleep blocks the UI thread, so the wait text updates only because
                            // w8Update repaints the dialog directly.
                            Thread.Sleep(500);
                            if (dtGiveUp < this.g.dtNow) {
                                this.g.logIt(cG.sysLogType.err, cG.threadType.ui, "auto backup", "timeout-ispollingstopped", "");
                                this.w8Close();
                                return;
                            }
                        }
                        this.w8Update("Backup in Process");
                        // The archive and maintenance lines are logged only after a successful
                        // backup. A failed backup is logged as an error, and the restart below
                        // still happens.
                        bool resultOk = this.autoBackupSch.process(false);
                        this.g.logIt(resultOk ? cG.sysLogType.sys : cG.sysLogType.err, cG.threadType.ui, "f:autoBackup", "Backup", this.autoBackupSch.logBackup);
                        if (resultOk) {
                            foreach (string current in this.autoBackupSch.logArchive) {
                                this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:autoBackup", "Archive", current);
                            }
                            foreach (string current2 in this.autoBackupSch.logDelete) {
                                this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:autoBackup", "Maintenance", current2);
                            }
                            this.pageAdmin._update();
                        }
                        // The dialog is closed before autoShutdown starts the helper and closes
                        // this instance.
                        this.w8.Close();
                        // Restarts through the helper with a one-minute pause. The first argument
                        // is P or N depending on whether polling was on before the backup, so the
                        // new instance comes back in the same polling state.
                        this.autoShutdown("00:01", wasOn);
                        // closeit is called again here after autoShutdown, as in timerTOD_Tick.
                        this.closeit();
                    }
                }
            }
        }
        /// <summary>
        /// A worker that was never created counts as stopped.
        /// </summary>
        private bool isPollingStopped() {
            // Each worker is checked through its stopped flag. The first one still running returns
            // false.
            if (bwPollEI != null) {
                if (!bwPollEI.stopped) {
                    return false;
                }
            }
            if (bwPollSync != null) {
                if (!bwPollSync.stopped) {
                    return false;
                }
            }
            if (bwPollTX != null) {
                if (!bwPollTX.stopped) {
                    return false;
                }
            }
            if (bwOSM != null) {
                if (!bwOSM.stopped) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Appends one line to the monthly poll log using the shared dtNow. Example:
        /// "240303140509\tstatus\tTrue\t&lt;version&gt;" in the file "24-03.poll.log".
        /// </summary>
        private void pollingLog(pollReason pReason) {
            string file = this.g.appPathLog + this.dtNow.ToString("yy-MM") + ".poll.log";
            // Writes one tab-separated line per polling change, with time stamp, reason, new state
            // and version. The file is monthly, for example "24-03.poll.log".
            this.g.FileAppendAllText(file, this.dtNow.ToString("yyMMddHHmmss") + this.g.tab + pReason.ToString() + this.g.tab + this.pollingOn.ToString() + this.g.tab + this.g.appVer + this.g.crlf, cG.threadType.ui, this);
        }
        /// <summary>
        /// Sets the state, log and button first. When starting, it refreshes device IPs through ARP
        /// and starts the three workers; when stopping, it stops each one and may wait for TX. It
        /// always returns true.
        /// </summary>
        private bool polling(bool pPollinOn, bool pIsManual, pollReason pReason) {
            bool txWasRunning = false;
            try {
                // pollingOn is set first, so the log line and the button show the requested state
                // even if starting the workers fails.
                this.pollingOn = pPollinOn;
                this.pollingLog(pReason);
                Image image;
                if (!this.pollingOn) {
                    // The OFF image is assigned twice, here and again below. The ON image is set
                    // only by the shared assignment.
                    Bitmap img_pollingOFF = FENROVO.Properties.Resources.img_pollingOFF;
                    this.btnPolling.Image = img_pollingOFF;
                    image = img_pollingOFF;
                }
                else {
                    image = FENROVO.Properties.Resources.img_pollingON;
                }
                this.btnPolling.Image = image;
                this.btnPolling.Text = this.pollingOn ? "Polling  ON" : "Polling OFF";
                if (pPollinOn) {
                    // Device IPs are refreshed before the workers start, so they begin with the
                    // addresses ARP reports now.
                    List<cSmartLog> sls = new cSmartLogs(ref this.g, ref this.db, ref this.p).slMacs();
                    if (sls.Count > 0) {
                        cARP arp = new cARP(ref this.g);
                        foreach (cSmartLog current in sls) {
                            // A MAC with no valid ARP answer leaves the record untouched.
                            string ip = arp.getIP(current.mac);
                            if (this.g.isIPValid(ip)) {
                                bool ipChanged = false;
                                // A device record is saved only when ARP gives a valid IP that
                                // differs from the stored one, or when no IP is stored yet.
                                if (current.ip == null) {
                                    current.ip = ip;
                                    ipChanged = true;
                                }
                                if ((current.ip != ip)) {
                                    current.ip = ip;
                                    ipChanged = true;
                                }
                                if (ipChanged) {
                                    current.save("f:polling:isIPValid");
                                }
                            }
                        }
                    }
                    // Each worker is created and subscribed once, then reused. Later calls only
                    // restart it, so handlers are not added twice.
                    if ((this.bwPollEI == null)) {
                        this.bwPollEI = new cBWExportImport(ref this.g, ref this.db, ref this.p);
                        this.bwPollEI._statusMessage += new EventHandler(this.eventExportImportMessage);
                        this.bwPollEI._opUpdate += new EventHandler(this.eventOpUpdateEI);
                    }
                    this.bwPollEI._start();
                    if ((this.bwPollSync == null)) {
                        this.bwPollSync = new cBWPoll(ref this.g, ref this.db, ref this.p, cBWPoll.pollTypes.pollSync);
                        this.bwPollSync._statusMessagePollSync += new EventHandler(this.eventPollMessageSync);
                        this.bwPollSync._statusMessagePollTX += new EventHandler(this.eventPollMessageTX);
                    }
                    this.bwPollSync._start();
                    if ((this.bwPollTX == null)) {
                        this.bwPollTX = new cBWPoll(ref this.g, ref this.db, ref this.p, cBWPoll.pollTypes.pollTX);
                        this.bwPollTX._statusMessagePollSync += new EventHandler(this.eventPollMessageSync);
                        this.bwPollTX._statusMessagePollTX += new EventHandler(this.eventPollMessageTX);
                    }
                    this.bwPollTX._start();
                }
                else {
                    // Each stop has its own try, so a failure stopping one worker does not keep
                    // the others running.
                    try {
                        if (this.bwPollEI != null) {
                            this.bwPollEI._stop();
                        }
                    }
                    catch {
                    }
                    try {
                        if (this.bwPollSync != null) {
                            this.bwPollSync._stop();
                        }
                    }
                    catch {
                    }
                    try {
                        if (this.bwPollTX != null) {
                            // Records whether TX was still running, so the wait below is skipped
                            // when there is nothing to wait for.
                            txWasRunning = !this.bwPollTX.stopped;
                            this.bwPollTX._stop();
                        }
                    }
                    catch {
                    }
                }
            }
            catch {
            }
            // Waits here only if the TX worker was running before the stop request. The loop spins
            // until every non-null worker reports a status starting with "stop", or until
            // pollTxFreqMs has passed, whichever comes first.
            if (txWasRunning & !pPollinOn) {
                // The wait is capped at pollTxFreqMs. For example, 2000 ends the loop at the
                // latest two seconds after this point.
                int milliseconds = this.p.pollTxFreqMs;
                DateTime dtEnd = DateTime.Now;
                dtEnd = dtEnd.AddMilliseconds(milliseconds);
                bool waiting = true;
                do {
                    if (this.bwPollEI != null) {
                        // As traced, waiting turns false at the first checked worker whose status
                        // starts with "stop", in the order EI, Sync, TX, and the later checks are
                        // then skipped.
                        waiting = !this.bwPollEI._status.ToLower().StartsWith("stop");
                    }
                    if (waiting & this.bwPollSync != null) {
                        waiting = !this.bwPollSync._status.ToLower().StartsWith("stop");
                    }
                    if (waiting & this.bwPollTX != null) {
                        waiting = !this.bwPollTX._status.ToLower().StartsWith("stop");
                    }
                    if (waiting) {
                        waiting = (dtEnd > DateTime.Now);
                    }
                } while (waiting);
            }
            return true;
        }
        /// <summary>
        /// Confirms with the user, sets p.opSync, toggles pollingOn and calls polling with the new
        /// state. Starting needs at least one SmartLog and the System Monitor tab.
        /// </summary>
        private void btnPolling_Click(object sender, EventArgs e) {
            if (!this.pollingOn) {
                // Polling needs at least one SmartLog. Otherwise the user is sent to the SmartLogs
                // tab.
                if (this.db.slCount < 1) {
                    this.g.mb("Add one or more SmartLogs first", "No SmartLogs");
                    this.tabsMain.SelectedTab = this.tabsMain.TabPages["tpSmartLogs"];
                    return;
                }
                if (this.tabsMain.SelectedTab.Name != this.tabsMain.TabPages["tpSystemMonitor"].Name)
                {
                    if (this.g.mbyesno("Do you want to start polling and\nswitch to the Monitoring Page?", "Confirm") != DialogResult.Yes)
                    {
                        return;
                    }
                    this.tabsMain.SelectedTab = this.tabsMain.TabPages["tpSystemMonitor"];
                    this.pageSysteMonitor._shown();
                }
            }
            else {
                // Logs and Operator Status stop polling without a prompt and are reinitialised
                // first. Every other tab asks, and then its page is refreshed in the second
                // switch.
                TabPage tabPage = this.tabsMain.TabPages[this.tabsMain.SelectedIndex];
                try {
                    switch (tabPage.Name) {
                    case "tpLogs":
                        this.pageLogs._init(ref this.g, ref this.db, ref this.p);
                        break;

                    case "tpOpStat":
                        this.pageOpStatus._init(ref this.g, ref this.db, ref this.p, "OpStatus");
                        break;

                    default:
                        if (this.g.mbyesno("Do you want stop polling?", "Confirm") != DialogResult.Yes) {
                            return;
                        }
                        break;
                    }
                    switch (tabPage.Name) {
                    case "tpAdmin":
                        this.pageAdmin._update();
                        break;

                    case "tpAlerts":
                        this.pageAlerts._init(ref this.g, ref this.db, ref this.p);
                        break;

                    case "tpSystemMonitor":
                        this.pageSysteMonitor._init(ref this.g, ref this.db, ref this.p, "network");
                        this.pageSysteMonitor._update();
                        break;

                    case "tpOp":
                        this.pageOpEdit._init(ref this.g, ref this.db, ref this.p, this);
                        break;

                    case "tpSmartLogs":
                        this.pageSmartLogs._init(ref this.g, ref this.db, ref this.p, this.lIP.Text);
                        break;
                    }
                }
                catch {
                }
            }
            // opSync is set on every start or stop, including a stop, before the workers are told.
            this.p.opSync = true;
            // The state is toggled only after all confirmations, so an early return above leaves
            // polling unchanged.
            this.pollingOn = !this.pollingOn;
            // When stopping, the pages refresh through _update before the workers are told to
            // stop.
            if (!this.pollingOn) {
                this._update();
            }
            this.polling(this.pollingOn, true, f.pollReason.manual);
        }
        /// <summary>
        /// Status labels follow g's demo, factory and dev flags. It runs at startup and from the
        /// debug menu.
        /// </summary>
        private void initDemoFlags() {
            lAppDemo.Visible = g.appDemo;
            lFactory.Visible = g.appFactory;
            lAppDev.Visible = g.appDev;
        }
        /// <summary>
        /// Only the dev, demo and argument labels are switched. debugHideAll always passes false.
        /// </summary>
        private void debugShowHide(bool pShow) {
            this.lAppDev.Visible = pShow;
            this.lAppDemo.Visible = pShow;
            this.lDebugCmdArg.Visible = pShow;
        }
        /// <summary>
        /// Clicking the DEMO label runs c_debug's demo-data step. The refreshes then run with
        /// opUpdating set, so events they raise do not re-enter _update.
        /// </summary>
        private void dbNewDemoData(object sender, EventArgs e) {
            if (new c_debug(ref this.g, ref this.db, ref this.p, this).dbNewDemoData() != DialogResult.OK) {
                this.g.mb("Demonstration Data Creation Canceled", "Canceled");
                return;
            }
            this.opUpdating = true;
            this.pageOpEdit._opRefresh();
            this.pageAdmin._update();
            this.pageSmartLogs._refresh();
            this.opUpdating = false;
            this.g.mb("Demonstration Data Creation Complete", "Demo Data Created");
        }
        private void f_Load(object sender, EventArgs e) {
            // KeyPreview lets the form see key presses before the focused control, so the debug
            // shortcut works on any page.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
        }
        private void Form1_KeyDown(object sender, KeyEventArgs e) {
            if (!(this.g.appDebug | this.g.appDev)) {
                return;
            }
            // The key is matched by its Keys name "Oemtilde", and only in debug or dev builds.
            if (e.KeyCode.ToString() == "Oemtilde") {
                this.showDebugMenu(true);
            }
        }
        /// <summary>
        /// Opens a modeless debug menu and wires its events to this form's handlers. Each new menu
        /// instance gets its own subscriptions.
        /// </summary>
        private void showDebugMenu(bool pCheckDebugger) {
            if (pCheckDebugger) {
                // The tilde shortcut opens the debug menu only when a debugger is attached.
                if (!Debugger.IsAttached) {
                    return;
                }
            }
            dlg___DebugMenu menu = new dlg___DebugMenu(ref this.g, ref this.db, ref this.p, this);
            menu._updateAdmin += new EventHandler(this.eventUIRefresh);
            menu._updateAlerts += new EventHandler(this.eventUIRefresh);
            menu._updateUI += new EventHandler(this.eventUIRefresh);
            menu._updateDev += new EventHandler(this.eventDevUpdate);
            menu._updateDebugHide += new EventHandler(this.eventDebugHide);
            menu._opUpdate += new EventHandler(this.eventOpUpdate);
            menu._opUpdateEITest += new EventHandler(this.eventOpUpdateEI);
            menu._closeApp += new EventHandler(this.eventClose);
            menu._pollingOff += new EventHandler(this.eventPollingOff);
            menu.Show();
        }
        private void eventUIRefresh(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                // This marshals to eventSLSChange rather than to itself, so a call from another
                // thread runs the SLS refresh instead of f_ReInit.
                base.Invoke(new EventHandler(this.eventSLSChange), new object[]{
                        sender,
                        e
                    });
                return;
            }
            this.f_ReInit();
        }
        private void eventDevUpdate(object sender, EventArgs e) {
            this.initDemoFlags();
        }
        private void eventDebugHide(object sender, EventArgs e) {
            this.debugHideAll();
        }
        /// <summary>
        /// Every page hides its debug controls in its own try, so one page that throws does not
        /// stop the rest.
        /// </summary>
        private void debugHideAll() {
            try {
                this.pageAdmin._debugVis();
            }
            catch {
            }
            try {
                this.pageAlerts._debugVis();
            }
            catch {
            }
            try {
                this.debugShowHide(false);
            }
            catch {
            }
            try {
                this.lDebug.Visible = false;
            }
            catch {
            }
            try {
                this.pageOpEdit._debugVis();
            }
            catch {
            }
            try {
                this.pageOpStatus._debugVis();
            }
            catch {
            }
            try {
                this.pageSmartLogs._debugVis();
            }
            catch {
            }
            try {
                this.pageSysteMonitor._debugVis();
            }
            catch {
            }
            try {
                this.pageLogs._debugVis();
            }
            catch {
            }
        }
        /// <summary>
        /// Opens the company-name editor with the current label text.
        /// </summary>
        private void lCompanyName_Click(object sender, EventArgs e) {
            this.companyNameEdit(this.lCompanyName.Text);
        }
        /// <summary>
        /// Clicking the start-argument label hides it for the rest of the session.
        /// </summary>
        private void lDebugCmdArg_Click(object sender, EventArgs e) {
            this.lDebugCmdArg.Visible = false;
        }
        /// <summary>
        /// The shared shutdown path. It marks a clean exit, stops the polling workers, logs, saves
        /// the geometry and writes uninstall.info, and every error is swallowed so Close at the end
        /// is always reached.
        /// </summary>
        public void closeit() {
            try {
                // Marks a clean shutdown by replacing the placeholder close marker with this run's
                // open stamp. It runs before the workers are stopped, so a later failure in
                // closeit still counts as a clean close.
                this.p.set(cPref.gps.appClose, this.appOpen);
                this.g.cursorWait(this);
                if ((this.bwPollEI != null)) {
                    this.bwPollEI._stop();
                }
                if ((this.bwPollSync != null)) {
                    this.bwPollSync._stop();
                }
                if ((this.bwPollTX != null)) {
                    this.bwPollTX._stop();
                }
                try {
                    this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:FormClosing", "Shutdown,Time: ", this.g.timeStamp(DateTime.Now));
                }
                catch {
                }
                try {
                    this.g.logIt(cG.sysLogType.sys, cG.threadType.ui, "f:FormClosing", "Shutdown," + "".PadRight(40, '-'), "");
                }
                catch {
                }
                if (this.db.isConnected()) {
                    try {
                        // Written as "x,y,width,height", for example "100,50,1280,800", which is
                        // the format f_Shown parses. It is saved only while the database is
                        // connected.
                        this.p.set("pos.f", this.Location.X.ToString() + "," + this.Location.Y.ToString() + "," + this.Size.Width.ToString() + "," + this.Size.Height.ToString());
                    }
                    catch {
                    }
                }
                try {
                    string dir = "";
                    // uninstall.info holds "key=value" lines separated by crlf, starting with the
                    // license text and version, then one line per folder outside appPath.
                    string info = "license=" + this.g.licText + this.g.crlf;
                    info = info + "ver=" + this.g.appVer + this.g.crlf;
                    dir = new cNetAppOpAdmin(ref this.g, ref this.db, ref this.p).dirNet;
                    // Only folders outside the application path go into uninstall.info, because
                    // folders inside it are removed with the application anyway.
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirra=" + dir + this.g.crlf;
                    }
                    dir = new cNetAppOpStatus(ref this.g, ref this.db, ref this.p).dirNet;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirrs=" + dir + this.g.crlf;
                    }
                    dir = new cNetAppOpEnroll(ref this.g, ref this.db, ref this.p).dirNet;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "direnroll=" + dir + this.g.crlf;
                    }
                    dir = new cNetAppOpStatusDisplay(ref this.g, ref this.db, ref this.p).dirNet;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirsd=" + dir + this.g.crlf;
                    }
                    dir = new cNetWebOpStatus(ref this.g, ref this.db, ref this.p).dirNet;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirws=" + dir + this.g.crlf;
                    }
                    dir = new cNetWebTestLog(ref this.g, ref this.db, ref this.p).dirNet;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirwl=" + dir + this.g.crlf;
                    }
                    // Each backup schedule's vals is treated as a folder path and recorded under
                    // "dirabu" when it lies outside appPath.
                    using (List<cSchedule>.Enumerator enumerator = new cSchedules(ref this.g, ref this.db, ref this.p, cSchedule.schTyp.backup).schs.GetEnumerator()) {
                        while (enumerator.MoveNext()) {
                            cSchedule current = enumerator.Current;
                            dir = current.vals;
                            if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                                info = info + "dirabu=" + dir + this.g.crlf;
                            }
                        }
                    }
                    // Scans the fixed "C:\Program Files" folder for FENROVO_ folders. Those found
                    // are also recorded under "dirabu".
                    using (List<string>.Enumerator enumerator2 = this.g.dirDirs("C:\\Program Files", cG.threadType.ui).GetEnumerator()) {
                        while (enumerator2.MoveNext()) {
                            string current2 = enumerator2.Current;
                            if (current2.Contains("FENROVO_")) {
                                string[] parts = current2.Split(new char[]{
                                        '_'
                                    });
                                // Only "FENROVO_<number>" folders are recorded. For example,
                                // "C:\Program Files\FENROVO_2" splits on "_" into 3 parts with a
                                // numeric last part. Any extra underscore in the path excludes the
                                // folder.
                                if (parts.Length == 3) {
                                    if (this.g.isNumeric(parts[2])) {
                                        info = info + "dirabu=" + current2 + this.g.crlf;
                                    }
                                }
                            }
                        }
                    }
                    dir = new cNetExportESDLogFile(ref this.g, ref this.db, ref this.p).dir;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirlef=" + dir + this.g.crlf;
                    }
                    dir = new cNetExportESDStatusFile(ref this.g, ref this.db, ref this.p).dir;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirsef=" + dir + this.g.crlf;
                    }
                    dir = new cNetExportTCFile(ref this.g, ref this.db, ref this.p).dir;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirtef=" + dir + this.g.crlf;
                    }
                    dir = new cNetImportACFile(ref this.g, ref this.db, ref this.p).dir;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "diraif=" + dir + this.g.crlf;
                    }
                    dir = new cNetImportLTFile(ref this.g, ref this.db, ref this.p).dir;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirlif=" + dir + this.g.crlf;
                    }
                    dir = new cNetImportTCFile(ref this.g, ref this.db, ref this.p).dir;
                    if (!dir.ToLower().Contains(this.g.appPath.ToLower())) {
                        info = info + "dirtif=" + dir + this.g.crlf;
                    }
                    // The file in appPath is rewritten on every close, so it reflects the folder
                    // settings at the last shutdown.
                    this.g.FileWriteAllText(this.g.appPath + "uninstall.info", info, cG.threadType.ui, "f:formclosing");
                }
                catch {
                }
            }
            catch {
            }
            // Close raises FormClosed, which disconnects the database and saves the selected tab.
            this.Close();
        }
        private void f_FormClosing(object sender, FormClosingEventArgs e) {
        }
        /// <summary>
        /// Disconnects the database if it is connected, then saves the selected tab. The save is
        /// outside the try, so it still runs when the disconnect fails.
        /// </summary>
        private void f_FormClosed(object sender, FormClosedEventArgs e) {

            try {
                if (this.db.isConnected()) {
                    this.db.disconnect();
                }
            }
            catch {
            }
            // The selected tab is saved on close so the next start returns to it.
            this.p.tabSet(this.Name, this.tabsMain, this.tabsMain.SelectedTab.Name);
            this.g.cursorArrow(this);

        }
        /// <summary>
        /// The close button goes through closeit, so a user close is recorded as a clean shutdown.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.closeit();
        }
        private void btnMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// One button toggles between maximized and normal.
        /// </summary>
        private void btnMaximize_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Records the press point in strip coordinates, which tsTop_MouseMove uses as the drag
        /// offset.
        /// </summary>
        private void tsTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }
        private void tsTop_MouseMove(object sender, MouseEventArgs e)
        {
            // Example: press at (30,10) on the strip, then move to (40,12), and the window moves
            // by (10,2). The offset stays fixed because the strip moves with the window.
            if (mouseDown)
            {
                // Dragging the top strip moves the window by the mouse offset from where the
                // button was pressed, because there is no system title bar.
                this.Location = new Point(
                    (Location.X - lastLocation.X) + e.X, (Location.Y - lastLocation.Y) + e.Y);

                this.Update();
            }
        }
        /// <summary>
        /// Releasing the button ends the drag. Moves after that are ignored.
        /// </summary>
        private void tsTop_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }
        /// <summary>
        /// Clicking the title text opens the debug menu without the debugger check, but only when
        /// the folder "C:\_dev" exists.
        /// </summary>
        private void lText_Click(object sender, EventArgs e) {
            if(g.dirExists("C:\\_dev"))
                this.showDebugMenu(false);
        }
        /// <summary>
        /// Uploads the full operator list from cOps to the first device in cSmartLogs, then hides
        /// the DEV label.
        /// </summary>
        private void lAppDev_Click(object sender, EventArgs e)
        {
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            cOps ops = new cOps(ref g, ref db);
            sls.opsUpload(sls.sls[0].id, ops.ops(), true);
            lAppDev.Visible = false;
        }
        /// <summary>
        /// Exceptions from the base Dispose are swallowed, so disposing the form never throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            try {
                base.Dispose(disposing);
            }
            catch {
            }
        }
        /// <summary>
        /// Designer layout. The tab order Admin, Alerts, Logs, System Monitor, Operators, Operator
        /// Status, SmartLogs, Blank makes index 3 System Monitor. The form starts borderless with a
        /// 25 px top strip, a filling tab row and a 33 px status strip. timerTOD is enabled here at
        /// 500 ms, so it ticks from construction, while timerShown gets its interval only in
        /// f_Shown.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(f));
            this.tabsMain = new TabControl();
            this.tpAdmin = new TabPage();
            this.pageAdmin = new ucAdmin();
            this.tpAlerts = new TabPage();
            this.pageAlerts = new ucAlert();
            this.tpLogs = new TabPage();
            this.pageLogs = new ucLog();
            this.tpSystemMonitor = new TabPage();
            this.pageSysteMonitor = new ucSystemMonitor();
            this.tpOp = new TabPage();
            this.pageOpEdit = new ucOpEdit();
            this.tpOpStat = new TabPage();
            this.pageOpStatus = new ucOpStatus();
            this.tpSmartLogs = new TabPage();
            this.pageSmartLogs = new ucSmartLogs();
            this.tpBlank = new TabPage();
            this.dataSet = new System.Data.DataSet();
            this.opBindingSource = new BindingSource(this.components);
            this.tlpMain = new TableLayoutPanel();
            this.statusStripMain = new StatusStrip();
            this.lFactory = new ToolStripStatusLabel();
            this.lAppDemo = new ToolStripStatusLabel();
            this.lAppDev = new ToolStripStatusLabel();
            this.lIP = new ToolStripStatusLabel();
            this.sep3 = new ToolStripStatusLabel();
            this.lCompanyName = new ToolStripStatusLabel();
            this.lDebugCmdArg = new ToolStripStatusLabel();
            this.lSpring1 = new ToolStripStatusLabel();
            this.btnPolling = new ToolStripStatusLabel();
            this.sep1 = new ToolStripStatusLabel();
            this.lTod = new ToolStripStatusLabel();
            this.lSpring2 = new ToolStripStatusLabel();
            this.sep2 = new ToolStripStatusLabel();
            this.lDebug = new ToolStripStatusLabel();
            this.lVer = new ToolStripStatusLabel();
            this.tlpTop = new TableLayoutPanel();
            this.tsTop = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.lText = new ToolStripLabel();
            this.btnClose = new ToolStripButton();
            this.btnMaximize = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.timerTOD = new System.Windows.Forms.Timer(this.components);
            this.timerShown = new System.Windows.Forms.Timer(this.components);
            this.fenroVoDataSetBindingSource = new BindingSource(this.components);
            this.tabsMain.SuspendLayout();
            this.tpAdmin.SuspendLayout();
            this.tpAlerts.SuspendLayout();
            this.tpLogs.SuspendLayout();
            this.tpSystemMonitor.SuspendLayout();
            this.tpOp.SuspendLayout();
            this.tpOpStat.SuspendLayout();
            this.tpSmartLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opBindingSource)).BeginInit();
            this.tlpMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.tlpTop.SuspendLayout();
            this.tsTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenroVoDataSetBindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // tabsMain
            //
            this.tabsMain.Controls.Add(this.tpAdmin);
            this.tabsMain.Controls.Add(this.tpAlerts);
            this.tabsMain.Controls.Add(this.tpLogs);
            this.tabsMain.Controls.Add(this.tpSystemMonitor);
            this.tabsMain.Controls.Add(this.tpOp);
            this.tabsMain.Controls.Add(this.tpOpStat);
            this.tabsMain.Controls.Add(this.tpSmartLogs);
            this.tabsMain.Controls.Add(this.tpBlank);
            this.tabsMain.Dock = DockStyle.Fill;
            this.tabsMain.ItemSize = new Size(150, 40);
            this.tabsMain.Location = new Point(0, 25);
            this.tabsMain.Margin = new Padding(0);
            this.tabsMain.Name = "tabsMain";
            this.tabsMain.Padding = new Point(0, 0);
            this.tabsMain.RightToLeft = RightToLeft.No;
            this.tabsMain.SelectedIndex = 0;
            this.tabsMain.Size = new Size(1198, 582);
            this.tabsMain.SizeMode = TabSizeMode.Fixed;
            this.tabsMain.TabIndex = 0;
            this.tabsMain.SelectedIndexChanged += new EventHandler(this.tabsMain_SelectedIndexChanged);
            this.tabsMain.Selecting += new TabControlCancelEventHandler(this.tabsMain_Selecting);
            //
            // tpAdmin
            //
            this.tpAdmin.BackColor = Color.Transparent;
            this.tpAdmin.Controls.Add(this.pageAdmin);
            this.tpAdmin.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tpAdmin.ForeColor = Color.Black;
            this.tpAdmin.Location = new Point(4, 44);
            this.tpAdmin.Margin = new Padding(0);
            this.tpAdmin.Name = "tpAdmin";
            this.tpAdmin.Size = new Size(1190, 534);
            this.tpAdmin.TabIndex = 3;
            this.tpAdmin.Text = "Admin";
            //
            // pageAdmin
            //
            this.pageAdmin._smartLogRefresh = null;
            this.pageAdmin.BackColor = Color.WhiteSmoke;
            this.pageAdmin.Dock = DockStyle.Fill;
            this.pageAdmin.Location = new Point(0, 0);
            this.pageAdmin.Margin = new Padding(0);
            this.pageAdmin.MinimumSize = new Size(0, 525);
            this.pageAdmin.Name = "pageAdmin";
            this.pageAdmin.Size = new Size(1190, 534);
            this.pageAdmin.TabIndex = 0;
            //
            // tpAlerts
            //
            this.tpAlerts.Controls.Add(this.pageAlerts);
            this.tpAlerts.Location = new Point(4, 44);
            this.tpAlerts.Margin = new Padding(0);
            this.tpAlerts.Name = "tpAlerts";
            this.tpAlerts.Size = new Size(1190, 534);
            this.tpAlerts.TabIndex = 5;
            this.tpAlerts.Text = "Alerts";
            this.tpAlerts.UseVisualStyleBackColor = true;
            //
            // pageAlerts
            //
            this.pageAlerts.Dock = DockStyle.Fill;
            this.pageAlerts.Location = new Point(0, 0);
            this.pageAlerts.Margin = new Padding(0);
            this.pageAlerts.Name = "pageAlerts";
            this.pageAlerts.Size = new Size(1190, 534);
            this.pageAlerts.TabIndex = 0;
            //
            // tpLogs
            //
            this.tpLogs.Controls.Add(this.pageLogs);
            this.tpLogs.Location = new Point(4, 44);
            this.tpLogs.Margin = new Padding(0);
            this.tpLogs.Name = "tpLogs";
            this.tpLogs.Size = new Size(1190, 534);
            this.tpLogs.TabIndex = 4;
            this.tpLogs.Text = "Logs";
            this.tpLogs.UseVisualStyleBackColor = true;
            //
            // pageLogs
            //
            this.pageLogs.BackColor = Color.WhiteSmoke;
            this.pageLogs.Dock = DockStyle.Fill;
            this.pageLogs.Location = new Point(0, 0);
            this.pageLogs.Margin = new Padding(0);
            this.pageLogs.Name = "pageLogs";
            this.pageLogs.Size = new Size(1190, 534);
            this.pageLogs.TabIndex = 0;
            //
            // tpSystemMonitor
            //
            this.tpSystemMonitor.Controls.Add(this.pageSysteMonitor);
            this.tpSystemMonitor.Location = new Point(4, 44);
            this.tpSystemMonitor.Margin = new Padding(0);
            this.tpSystemMonitor.Name = "tpSystemMonitor";
            this.tpSystemMonitor.Size = new Size(1190, 534);
            this.tpSystemMonitor.TabIndex = 6;
            this.tpSystemMonitor.Text = "System Monitor";
            this.tpSystemMonitor.UseVisualStyleBackColor = true;
            //
            // pageSysteMonitor
            //
            this.pageSysteMonitor.BackColor = Color.White;
            this.pageSysteMonitor.Dock = DockStyle.Fill;
            this.pageSysteMonitor.Location = new Point(0, 0);
            this.pageSysteMonitor.Margin = new Padding(0);
            this.pageSysteMonitor.Name = "pageSysteMonitor";
            this.pageSysteMonitor.Size = new Size(1190, 534);
            this.pageSysteMonitor.TabIndex = 0;
            //
            // tpOp
            //
            this.tpOp.Controls.Add(this.pageOpEdit);
            this.tpOp.Location = new Point(4, 44);
            this.tpOp.Margin = new Padding(0);
            this.tpOp.Name = "tpOp";
            this.tpOp.Size = new Size(1190, 534);
            this.tpOp.TabIndex = 0;
            this.tpOp.Text = "Operators";
            this.tpOp.UseVisualStyleBackColor = true;
            //
            // pageOpEdit
            //
            this.pageOpEdit.BackColor = Color.WhiteSmoke;
            this.pageOpEdit.Dock = DockStyle.Fill;
            this.pageOpEdit.Location = new Point(0, 0);
            this.pageOpEdit.Margin = new Padding(0);
            this.pageOpEdit.Name = "pageOpEdit";
            this.pageOpEdit.Padding = new Padding(7, 0, 0, 0);
            this.pageOpEdit.Size = new Size(1190, 534);
            this.pageOpEdit.TabIndex = 0;
            //
            // tpOpStat
            //
            this.tpOpStat.Controls.Add(this.pageOpStatus);
            this.tpOpStat.Location = new Point(4, 44);
            this.tpOpStat.Margin = new Padding(0);
            this.tpOpStat.Name = "tpOpStat";
            this.tpOpStat.Size = new Size(1190, 534);
            this.tpOpStat.TabIndex = 1;
            this.tpOpStat.Text = "Operator Status";
            this.tpOpStat.UseVisualStyleBackColor = true;
            //
            // pageOpStatus
            //
            this.pageOpStatus.BackColor = Color.WhiteSmoke;
            this.pageOpStatus.Dock = DockStyle.Fill;
            this.pageOpStatus.Location = new Point(0, 0);
            this.pageOpStatus.Margin = new Padding(0);
            this.pageOpStatus.Name = "pageOpStatus";
            this.pageOpStatus.Size = new Size(1190, 534);
            this.pageOpStatus.TabIndex = 0;
            //
            // tpSmartLogs
            //
            this.tpSmartLogs.Controls.Add(this.pageSmartLogs);
            this.tpSmartLogs.Location = new Point(4, 44);
            this.tpSmartLogs.Margin = new Padding(0);
            this.tpSmartLogs.Name = "tpSmartLogs";
            this.tpSmartLogs.Size = new Size(1190, 534);
            this.tpSmartLogs.TabIndex = 2;
            this.tpSmartLogs.Text = "SmartLogs";
            this.tpSmartLogs.UseVisualStyleBackColor = true;
            //
            // pageSmartLogs
            //
            this.pageSmartLogs.BackColor = Color.WhiteSmoke;
            this.pageSmartLogs.Dock = DockStyle.Fill;
            this.pageSmartLogs.Location = new Point(0, 0);
            this.pageSmartLogs.Margin = new Padding(0);
            this.pageSmartLogs.Name = "pageSmartLogs";
            this.pageSmartLogs.Size = new Size(1190, 534);
            this.pageSmartLogs.TabIndex = 0;
            //
            // tpBlank
            //
            this.tpBlank.Location = new Point(4, 44);
            this.tpBlank.Margin = new Padding(2);
            this.tpBlank.Name = "tpBlank";
            this.tpBlank.Padding = new Padding(2);
            this.tpBlank.Size = new Size(1190, 534);
            this.tpBlank.TabIndex = 7;
            this.tpBlank.UseVisualStyleBackColor = true;
            //
            // dataSet
            //
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //
            // opBindingSource
            //
            this.opBindingSource.DataMember = "op";
            this.opBindingSource.DataSource = this.dataSet;
            //
            // tlpMain
            //
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.tabsMain, 0, 1);
            this.tlpMain.Controls.Add(this.statusStripMain, 0, 2);
            this.tlpMain.Controls.Add(this.tlpTop, 0, 0);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(0, 0);
            this.tlpMain.Margin = new Padding(0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            this.tlpMain.Size = new Size(1198, 640);
            this.tlpMain.TabIndex = 2;
            //
            // statusStripMain
            //
            this.statusStripMain.Dock = DockStyle.Fill;
            this.statusStripMain.GripMargin = new Padding(0);
            this.statusStripMain.GripStyle = ToolStripGripStyle.Visible;
            this.statusStripMain.Items.AddRange(new ToolStripItem[] {
                this.lFactory,
                this.lAppDemo,
                this.lAppDev,
                this.lIP,
                this.sep3,
                this.lCompanyName,
                this.lDebugCmdArg,
                this.lSpring1,
                this.btnPolling,
                this.sep1,
                this.lTod,
                this.lSpring2,
                this.sep2,
                this.lDebug,
                this.lVer});
            this.statusStripMain.Location = new Point(0, 607);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new Size(1198, 33);
            this.statusStripMain.TabIndex = 1;
            //
            // lFactory
            //
            this.lFactory.Font = new Font("Segoe UI", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lFactory.ForeColor = Color.Blue;
            this.lFactory.Name = "lFactory";
            this.lFactory.Size = new Size(49, 28);
            this.lFactory.Text = "FACTORY";
            this.lFactory.MouseLeave += new EventHandler(this.lSpecial_MouseLeave);
            this.lFactory.MouseHover += new EventHandler(this.lSpecial_MouseHover);
            //
            // lAppDemo
            //
            this.lAppDemo.Font = new Font("Segoe UI", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lAppDemo.ForeColor = Color.Blue;
            this.lAppDemo.Name = "lAppDemo";
            this.lAppDemo.Size = new Size(35, 28);
            this.lAppDemo.Text = "DEMO";
            this.lAppDemo.Click += new EventHandler(this.dbNewDemoData);
            this.lAppDemo.MouseLeave += new EventHandler(this.lSpecial_MouseLeave);
            this.lAppDemo.MouseHover += new EventHandler(this.lSpecial_MouseHover);
            //
            // lAppDev
            //
            this.lAppDev.Font = new Font("Segoe UI", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lAppDev.ForeColor = Color.Blue;
            this.lAppDev.Name = "lAppDev";
            this.lAppDev.Size = new Size(24, 28);
            this.lAppDev.Text = "DEV";
            this.lAppDev.Click += new EventHandler(this.lAppDev_Click);
            this.lAppDev.MouseLeave += new EventHandler(this.lSpecial_MouseLeave);
            this.lAppDev.MouseHover += new EventHandler(this.lSpecial_MouseHover);
            //
            // lIP
            //
            this.lIP.Name = "lIP";
            this.lIP.Padding = new Padding(10, 0, 10, 0);
            this.lIP.Size = new Size(60, 28);
            this.lIP.Text = "0.0.0.0";
            this.lIP.Click += new EventHandler(this.lIP_Click);
            this.lIP.MouseLeave += new EventHandler(this.lSpecial_MouseLeave);
            this.lIP.MouseHover += new EventHandler(this.lSpecial_MouseHover);
            //
            // sep3
            //
            this.sep3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.sep3.Image = FENROVO.Properties.Resources.imgSeparator;
            this.sep3.ImageScaling = ToolStripItemImageScaling.None;
            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(2, 28);
            //
            // lCompanyName
            //
            this.lCompanyName.Name = "lCompanyName";
            this.lCompanyName.Size = new Size(94, 28);
            this.lCompanyName.Text = "Company Name";
            this.lCompanyName.Click += new EventHandler(this.lCompanyName_Click);
            this.lCompanyName.MouseLeave += new EventHandler(this.lSpecial_MouseLeave);
            this.lCompanyName.MouseHover += new EventHandler(this.lSpecial_MouseHover);
            //
            // lDebugCmdArg
            //
            this.lDebugCmdArg.Name = "lDebugCmdArg";
            this.lDebugCmdArg.Size = new Size(24, 28);
            this.lDebugCmdArg.Text = "arg";
            this.lDebugCmdArg.Click += new EventHandler(this.lDebugCmdArg_Click);
            //
            // lSpring1
            //
            this.lSpring1.Margin = new Padding(0);
            this.lSpring1.Name = "lSpring1";
            this.lSpring1.Size = new Size(206, 33);
            this.lSpring1.Spring = true;
            this.lSpring1.Text = "   ";
            //
            // btnPolling
            //
            this.btnPolling.AutoSize = false;
            this.btnPolling.Image = FENROVO.Properties.Resources.img_pollingON;
            this.btnPolling.ImageTransparentColor = Color.WhiteSmoke;
            this.btnPolling.Margin = new Padding(10, 3, 10, 2);
            this.btnPolling.Name = "btnPolling";
            this.btnPolling.Padding = new Padding(10, 0, 10, 0);
            this.btnPolling.Size = new Size(90, 28);
            this.btnPolling.Text = "Polling";
            this.btnPolling.Click += new EventHandler(this.btnPolling_Click);
            this.btnPolling.MouseEnter += new EventHandler(this.btnPolling_MouseEnter);
            this.btnPolling.MouseLeave += new EventHandler(this.btnPolling_MouseLeave);
            //
            // sep1
            //
            this.sep1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.sep1.Image = FENROVO.Properties.Resources.imgSeparator;
            this.sep1.ImageScaling = ToolStripItemImageScaling.None;
            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(2, 28);
            //
            // lTod
            //
            this.lTod.Margin = new Padding(0);
            this.lTod.Name = "lTod";
            this.lTod.Size = new Size(180, 33);
            this.lTod.Text = "ddd,  dd-MMM-yyyy  HH:mm:ss";
            //
            // lSpring2
            //
            this.lSpring2.Margin = new Padding(0);
            this.lSpring2.Name = "lSpring2";
            this.lSpring2.Size = new Size(206, 33);
            this.lSpring2.Spring = true;
            this.lSpring2.Text = " ";
            //
            // sep2
            //
            this.sep2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.sep2.Image = FENROVO.Properties.Resources.imgSeparator;
            this.sep2.ImageScaling = ToolStripItemImageScaling.None;
            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(2, 28);
            //
            // lDebug
            //
            this.lDebug.Margin = new Padding(0);
            this.lDebug.Name = "lDebug";
            this.lDebug.Size = new Size(82, 33);
            this.lDebug.Text = "height / width";
            //
            // lVer
            //
            this.lVer.Margin = new Padding(10, 0, 10, 0);
            this.lVer.Name = "lVer";
            this.lVer.Size = new Size(55, 33);
            this.lVer.Text = "Vn.nn.nn";
            //
            // tlpTop
            //
            this.tlpTop.BackColor = Color.WhiteSmoke;
            this.tlpTop.ColumnCount = 1;
            this.tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTop.Controls.Add(this.tsTop, 0, 0);
            this.tlpTop.Dock = DockStyle.Fill;
            this.tlpTop.Location = new Point(0, 0);
            this.tlpTop.Margin = new Padding(0);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.RowCount = 1;
            this.tlpTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpTop.Size = new Size(1198, 25);
            this.tlpTop.TabIndex = 2;
            //
            // tsTop
            //
            this.tsTop.Dock = DockStyle.Fill;
            this.tsTop.GripMargin = new Padding(0);
            this.tsTop.GripStyle = ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel1,
                this.lText,
                this.btnClose,
                this.btnMaximize,
                this.toolStripButton1});
            this.tsTop.Location = new Point(0, 0);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new Size(1198, 25);
            this.tsTop.TabIndex = 5;
            this.tsTop.Text = "toolStrip1";
            this.tsTop.MouseDown += new MouseEventHandler(this.tsTop_MouseDown);
            this.tsTop.MouseMove += new MouseEventHandler(this.tsTop_MouseMove);
            this.tsTop.MouseUp += new MouseEventHandler(this.tsTop_MouseUp);
            //
            // toolStripLabel1
            //
            this.toolStripLabel1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripLabel1.Image = FENROVO.Properties.Resources.T6;
            this.toolStripLabel1.Margin = new Padding(10, 1, 10, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(16, 22);
            this.toolStripLabel1.Text = "toolStripLabel1";
            //
            // lText
            //
            this.lText.Name = "lText";
            this.lText.Size = new Size(44, 22);
            this.lText.Text = "TEAM6";
            this.lText.Click += new EventHandler(this.lText_Click);
            //
            // btnClose
            //
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClose.Image = FENROVO.Properties.Resources.cClose;
            this.btnClose.ImageScaling = ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = Color.White;
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(24, 25);
            this.btnClose.Text = "toolStripButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // btnMaximize
            //
            this.btnMaximize.Alignment = ToolStripItemAlignment.Right;
            this.btnMaximize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnMaximize.Image = FENROVO.Properties.Resources.cMax;
            this.btnMaximize.ImageScaling = ToolStripItemImageScaling.None;
            this.btnMaximize.ImageTransparentColor = Color.White;
            this.btnMaximize.Margin = new Padding(0);
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Size = new Size(24, 25);
            this.btnMaximize.Text = "toolStripButton1";
            this.btnMaximize.Click += new EventHandler(this.btnMaximize_Click);
            //
            // toolStripButton1
            //
            this.toolStripButton1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = FENROVO.Properties.Resources.cMin;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.White;
            this.toolStripButton1.Margin = new Padding(0);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(24, 25);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new EventHandler(this.btnMinimize_Click);
            //
            // timerTOD
            //
            this.timerTOD.Enabled = true;
            this.timerTOD.Interval = 500;
            this.timerTOD.Tick += new EventHandler(this.timerTOD_Tick);
            //
            // timerShown
            //
            this.timerShown.Tick += new EventHandler(this.timerShown_Tick);
            //
            // f
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1198, 640);
            this.ControlBox = false;
            this.Controls.Add(this.tlpMain);
            this.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(498, 300);
            this.Name = "f";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = resources.GetString("$this.Text");
            this.FormClosing += new FormClosingEventHandler(this.f_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.f_FormClosed);
            this.Load += new EventHandler(this.f_Load);
            this.Shown += new EventHandler(this.f_Shown);
            this.ResizeEnd += new EventHandler(this.f_ResizeEnd);
            this.tabsMain.ResumeLayout(false);
            this.tpAdmin.ResumeLayout(false);
            this.tpAlerts.ResumeLayout(false);
            this.tpLogs.ResumeLayout(false);
            this.tpSystemMonitor.ResumeLayout(false);
            this.tpOp.ResumeLayout(false);
            this.tpOpStat.ResumeLayout(false);
            this.tpSmartLogs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opBindingSource)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.tlpTop.ResumeLayout(false);
            this.tlpTop.PerformLayout();
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fenroVoDataSetBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

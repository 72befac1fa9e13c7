/*
 * Runs the device's main screen as one form that owns the settings object psx, the Xi tester, the
 * scanner and the network listeners, and starts them all from the constructor before showing the
 * prompt page. An ID from the keypad page, the scanner or the AC code dialog goes to scanned,
 * which finds the user, shows the matching test page and starts the Xi test. The Xi reply goes to
 * xiResult, which grades and saves it, and result then shows the outcome. Device and listener
 * events reach controls through ui. tmr_Tick polls the two deadline fields to time out tests,
 * clear results and leave the admin page.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DradaRa;

namespace PRIVALIO
{
    /// <summary>
    /// The main screen: prompts for an ID (keypad, wedge or SE655 scanner), runs the ESD test on
    /// the Xi tester, saves the transaction and shows the result; hosts the admin pages and runs
    /// the listeners FENROVO talks to (909, 908, TEAM5 2101, HTTP 808).
    /// </summary>
    public partial class f : Form
    {
        /// <summary>
        /// Chosen in scanned from the required-test code: "1" gives wrist, "2" gives foot, and any
        /// other code except "0" gives foot and wrist. The choice also sets calc.testType to "w",
        /// "f" or "b".
        /// </summary>
        public enum testTypes { wrist, foot, footAndWrist }

        /// <summary>
        /// Set by the constructor so that the static mbOK and mbYesNo can own their dialogs and use
        /// this form's language object; an f must exist before they are called.
        /// </summary>
        static f main;
        ccGlobal g = new ccGlobal();
        ccPrefSLPXi psx;
        ccLangPRIVALIO l;
        ccBWXi xi;
        ccXiCalc calc;
        ccBWSE655 scanner;
        ccIPClientPro ipc;
        ccIPClientProTX iptx;
        cIPV5 v5;
        cHTTP http;
        ucPromptScan ups;
        ucTestWrist utw;
        ucTestFoot utf;
        ucTestFootWrist utfw;
        ucAdminPref uap;
        ccUser op;
        ccTX.idSrources idSource;
        /// <summary>
        /// Deadlines polled by tmr_Tick, where MaxValue means nothing is pending. scanned sets
        /// dtTestEnd and result clears it; result sets dtResultEnd and promptShow clears it.
        /// </summary>
        DateTime dtTestEnd = DateTime.MaxValue, dtResultEnd = DateTime.MaxValue;

        public f()
        {
            InitializeComponent();
            main = this;
            psx = new ccPrefSLPXi(g.appPath, true);
            ccNIC nic = new ccNICReader().getNics().FirstOrDefault();
            // The first NIC returned is used; with none, psx keeps its own address and MAC.
            if (nic != null) { psx.netIPAddress = nic.ip; psx.netMac = nic.mac; }
            // A setting for runs off the device (e.g. 127.0.0.1).
            string ip = Environment.GetEnvironmentVariable("PRIVALIO_NETIP");
            if (!string.IsNullOrEmpty(ip)) psx.netIPAddress = ip;
            l = new ccLangPRIVALIO(g, psx);
            calc = new ccXiCalc(ref g, ref psx);
            ups = new ucPromptScan(ref g, ref psx, ref l);
            // A keypad entry takes the same path as a scan, but it is tagged as keypad.
            ups._scanEnter += (s, e) => scanned(ups._value, ccTX.idSrources.keypad);
            ups._debug += nop;
            utw = new ucTestWrist(ref g, ref psx);
            utf = new ucTestFoot(ref g, ref psx);
            utfw = new ucTestFootWrist(ref g, ref psx);
            uap = new ucAdminPref();
            uap.titleTouched += nop;
            uap.cancelled += (s, e) => promptShow();
            uap.saved += (s, e) => { prefsGet(); promptShow(); };

            xi = new ccBWXi(ref g, ref psx);
            // The reply is handled on the UI thread through ui, because xiResult changes op and
            // the status label.
            xi._datRecv += (s, e) => ui(() => xiResult(xi._dat));
            xi._errEvent += (s, e) => g.logSys(xi._err, "f.xi");
            xi._infoRecv += nop;
            xi._footPlateStatusGot += nop;
            xi._tempRHGot += nop;
            xi._xiStatusGot += nop;
            // Handlers are attached before _start, so events from the start onward reach them.
            xi._start();
            scanner = new ccBWSE655(ref g, ref psx);
            scanner._datRecv += (s, e) => ui(() => scanned(scanner.dat, ccTX.idSrources.barcode));
            scanner._start();
            netStart();
            promptShow();
        }

        void netStart()
        {
            try
            {
                // The four starts share one try, so an exception in one skips the starts after it;
                // that is why prefsGet and f_FormClosing reach the listeners through ?.
                ipcStart();
                iptxStart();
                v5Start();
                httpStart();
            }
            catch (Exception ex) { g.logErr(ex, "f.netStart"); }
        }

        // A restart asked for by a running listener (a worker's error, 2101 after H) or by 909 for
        // 908: the stopped worker ends, so a new listener takes the port. Not when _stop ended it,
        // as on close, nor when asked by a listener already replaced.
        void ipcStart()
        {
            ipc = new ccIPClientPro(ref g, ref psx);
            // One handler serves close, update and reboot. Each only closes the form, and
            // Program.Main then runs the update tool if the update executable exists, or reboots
            // otherwise.
            EventHandler close = (s, e) => ui(Close);
            ipc._appClose += close; ipc._appUpdate += close; ipc._reboot += close;
            // The OS shutdown is started first, then the form closes.
            ipc._shutdown += (s, e) => { Process.Start("shutdown", "-h now"); ui(Close); };
            // Full and factory updates pass the listener's settings text to prefs, which parses,
            // saves and reloads it. The NoRefresh variant only reloads.
            ipc._prefUpdateAll += (s, e) => prefs(ipc.prefUpdateAll);
            ipc._prefUpdateAllFactory += (s, e) => prefs(ipc.prefUpdateAllFactory);
            ipc._prefUpdateOne += (s, e) => prefs(ipc.prefUpdateOne);
            ipc._prefUpdateOneFactory += (s, e) => prefs(ipc.prefUpdateOneFactory);
            ipc._prefUpdateOneNoRefresh += (s, e) => prefsGet();
            // After the reload, psx is passed to the Xi through statusSet.
            ipc._prefUpdateXi += (s, e) => { prefsGet(); xi.statusSet(ref psx); };
            ipc._tempRHGet += (s, e) => xi._tempGet();
            ipc._promptScan += (s, e) => ui(promptShow);
            // Disabling shows the disable-message file's text and turns off pnlMain, so the
            // current page takes no touches until enable clears both.
            ipc._disable += (s, e) => ui(() => { lStatus.Text = g.FileReadAllText(g.appDisableMessageFile); pnlMain.Enabled = false; });
            ipc._enable += (s, e) => ui(() => { lStatus.Text = ""; pnlMain.Enabled = true; });
            ipc._deleteLogs += (s, e) => logsDelete();
            ipc._reStartNet += (s, e) => { if (s != ipc || ipc.cmd == "stop") return; ipc._stop(); ipcStart(); };
            // The Tx listener is replaced by a new instance built by iptxStart.
            ipc._restartTxListener += (s, e) => { iptx._stop(); iptxStart(); };
            ipc._acFiltereUpdate += nop; ipc._datRecv += nop; ipc._datSend += nop; ipc._err += nop;
            ipc._factorySetupEnd += nop; ipc._infoRecv += nop; ipc._sn += nop; ipc._statusIdle += nop;
            ipc._statusSendRec += nop; ipc._statusStopped += nop; ipc._todReset += nop;
            ipc._start();
        }

        void iptxStart()
        {
            iptx = new ccIPClientProTX(ref g, ref psx);
            iptx._err += nop;
            // The sender check drops requests from an instance that has already been replaced, and
            // the cmd check drops requests from one that has been stopped.
            iptx._reStartNet += (s, e) => { if (s != iptx || iptx.cmd == "stop") return; iptx._stop(); iptxStart(); };
            iptx._start();
        }

        void v5Start()
        {
            v5 = new cIPV5(ref g, ref psx);
            // A single setting change from this listener only reloads the settings; the prompt
            // page is not rebuilt.
            v5._prefUpdateOne += (s, e) => prefsGet();
            v5._reStartNet += (s, e) => { if (s != v5 || v5.cmd == "stop") return; v5._stop(); v5Start(); };
            v5._start();
        }

        // A restart asked for from the worker of a running cHTTP: that worker ends, so a new one
        // listens on 808 (not when _stop ended it, as on close).
        void httpStart()
        {
            http = new cHTTP(ref g, ref psx);
            http._reStartHTTP += (s, e) => { if (http.cmd == "stop") return; http._stop(); httpStart(); };
            http._start();
        }

        /// <summary>
        /// Shared empty handler for events the form takes no action on.
        /// </summary>
        void nop(object sender, EventArgs e) { }

        void ui(Action pA)
        {
            // Before the window handle exists BeginInvoke cannot post, so the action runs at once
            // on the caller's thread. After that it is queued to the UI thread, and ui returns
            // without waiting.
            if (IsHandleCreated) BeginInvoke(pA); else pA();
        }

        void prefs(string pS)
        {
            // The order matters: the text is parsed into psx, written out, and passed to every
            // server through prefsGet, and only then is the prompt page rebuilt on the UI thread.
            psx.parse(pS);
            psx.save();
            prefsGet();
            ui(promptShow);
        }

        /// <summary>The saved settings changed: f and every server read them again.</summary>
        void prefsGet()
        {
            psx._get();
            // v5 also receives the app path.
            ipc?._setPrefs(); iptx?._setPrefs(); v5?._setPrefs(g.appPath);
        }

        void logsDelete()
        {
            // Only the top level of the log folder is scanned. With logDays 30, a file last
            // written 31 days ago is deleted and one written 29 days ago is kept.
            foreach (string lf in Directory.GetFiles(g.appPathLogs))
                if (File.GetLastWriteTime(lf) < DateTime.Now.AddDays(-psx.logDays)) g.FileDelete(lf);
        }

        void show(Control pC)
        {
            // Only one page sits in pnlMain at a time. Clear removes the old page without
            // disposing it, so the page fields are reused.
            pnlMain.Controls.Clear();
            // The admin page takes the whole screen: its settings pages need the room.
            pnlMain.Height = pC == uap ? ClientSize.Height : lStatus.Top;
            pC.Dock = DockStyle.Fill;
            pnlMain.Controls.Add(pC);
        }

        void promptShow()
        {
            // Clearing both deadlines and op ends any running test or shown result and lets
            // scanned accept the next ID.
            dtTestEnd = dtResultEnd = DateTime.MaxValue;
            op = null;
            ups._reset();
            ups._clearID();
            ups._refresh(ref psx);
            show(ups);
        }

        /// <summary>An ID came in: known users get their required test, unknown IDs the unknown-ID test.</summary>
        void scanned(string pID, ccTX.idSrources pSource)
        {
            // op stays set from an accepted ID until promptShow runs, so IDs that arrive during a
            // test or while a result is shown are ignored.
            if (op != null || string.IsNullOrEmpty(pID)) return;
            idSource = pSource;
            // Users are kept under their badge ID (uid2, without leading zeros) and, where user
            // IDs log in, under a pointer file of their user ID (uid); unknown IDs are badges of user U.
            op = new ccUser(ref g, pID.Trim().TrimStart('0'), ccUser.eIDType.uid2);
            // An empty uid2 is treated as not found. For example, 00123 is first looked up as
            // badge 123 and then as user ID 00123.
            if (op.uid2 == "") op = new ccUser(ref g, pID.Trim(), ccUser.eIDType.uid);
            if (op.uid2 == "")
            {
                op = new ccUser(ref g) { uid = "U", uid2 = pID.Trim() };
                // With loginUnknown off, no test runs: an unknownid transaction is saved, and the
                // result shows the ID, the translated "Unknown ID" or nothing, depending on the
                // two unknown-ID show settings.
                if (!psx.loginUnknown)
                {
                    new ccTX(g, psx, op, pSource, ccTX.txTypes.unknownid).save();
                    result(psx.unknownShowID ? op.uid2 : psx.unknownShowUnknown ? l.x("Unknown ID") : "");
                    return;
                }
                // With loginUnknown on, the unknown-ID test code is used as the required test.
                op.ereq = psx.unknownIDTest;
            }
            ups._setID(pID);
            // No choice screen: a choice not made is the foot-and-wrist test shown, so ccTX grades it.
            if (op.ereqchoice == "") op.ereqchoice = "3";
            // Codes "7" and "6" defer to the user's choice. For example, ereq "7" with the default
            // choice "3" gives req "3", which is a foot-and-wrist test.
            string req = op.ereq == "7" || op.ereq == "6" ? op.ereqchoice : op.ereq;
            testTypes tt = req == "2" ? testTypes.foot : req == "1" ? testTypes.wrist : testTypes.footAndWrist;
            // Code "0" shows a not-required result without saving a transaction and without
            // showing a test page.
            if (req == "0") { result(l.x("ESD Test Not Required")); return; }
            if (tt == testTypes.wrist) { utw._start(ref psx, op); show(utw); }
            else if (tt == testTypes.foot) { utf._start(ref psx); show(utf); }
            else { utfw._start(ref psx, tt, op); show(utfw); }
            calc.testType = tt == testTypes.wrist ? "w" : tt == testTypes.foot ? "f" : "b";
            // If no Xi reply arrives within timerTest seconds, tmr_Tick saves a Timeout
            // transaction.
            dtTestEnd = DateTime.Now.AddSeconds(psx.timerTest);
            // In demo mode the modal dialog supplies the digits in place of the Xi, and they go
            // straight to xiResult. Otherwise the command "A" is set, and the reply returns
            // through _datRecv.
            if (g.T6Demo)
            {
                dlgDemoESD d = new dlgDemoESD(Cursor, ref g, ref psx, tt);
                d.ShowDialog(this);
                xiResult(d.getDigits());
            }
            else
                xi._cmd = "A";
        }

        /// <summary>The Xi reply of a test: graded, saved as the transaction and shown.</summary>
        void xiResult(string pRaw)
        {
            // A reply is ignored when no user is being tested, or when the text with g.esc removed
            // does not start with "R". The unstripped text is what goes to the calculator.
            if (op == null || !pRaw.Replace(g.esc, "").StartsWith("R")) return;
            calc._setTestValues(pRaw, calc.testType);
            ccTX tx = new ccTX(g, psx, op, idSource, ccTX.txTypes.esd);
            tx.save();
            // A non-empty tx.result is shown as it is; otherwise the overall pass/fail is shown
            // after "ESD Test: ".
            result(tx.result == "" ? "ESD Test: " + tx.pfOverall : tx.result);
        }

        void result(string pS)
        {
            // Clearing the test deadline keeps a later tick from saving a timeout. The result then
            // stays up for timerLed seconds before tmr_Tick returns to the prompt.
            dtTestEnd = DateTime.MaxValue;
            lStatus.Text = pS;
            dtResultEnd = DateTime.Now.AddSeconds(psx.timerLed);
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now > dtTestEnd)
            {
                // A Timeout transaction is saved only while a user is set. result then clears
                // dtTestEnd, so this branch runs once per test.
                if (op != null) new ccTX(g, psx, op, idSource, ccTX.txTypes.esd) { pfOverall = ccTX.pfTypes.Timeout }.save();
                result(l.x("Timeout"));
            }
            if (DateTime.Now > dtResultEnd)
            {
                lStatus.Text = "";
                promptShow();
            }
            // The admin page returns to the prompt once adminTimeout seconds have passed since its
            // last recorded touch.
            if (pnlMain.Controls.Contains(uap) && DateTime.Now > uap.dtTouch.AddSeconds(psx.adminTimeout))
                promptShow();
        }

        private void lStatus_Click(object sender, EventArgs e)
        {
            g.logTouch("f:lStatus");
            // The detail dialog opens only when a last-transaction file exists.
            if (File.Exists(g.appFileTxLast))
                new dlgTxDetail(Cursor, g, psx, ref l).ShowDialog(this);
        }

        private void btnAdmin_Click(object sender, EventArgs e)
        {
            g.logTouch("f:btnAdmin");
            dlgAdminLogin d = new dlgAdminLogin(Cursor, ref g, ref psx, ref l);
            if (d.ShowDialog(this) != DialogResult.OK) return;
            // When g.stp is set and the PIN is empty, a PIN change dialog appears. If it returns
            // OK the admin page is not opened this time; if it returns anything else, the page
            // opens.
            if (g.stp && g.stpPIN == "" && new dlgAdminPINChange(Cursor, ref g, ref psx, ref l).ShowDialog(this) == DialogResult.OK) return;
            show(uap);
            uap._init(ref g, ref psx, ref l, Cursor);
        }

        private void btnPower_Click(object sender, EventArgs e)
        {
            g.logTouch("f:btnPower");
            dlgShutdownRestart d = new dlgShutdownRestart(ref g, ref psx, ref l, Cursor);
            d.ShowDialog(this);
            // Only "shutdown" starts the OS shutdown; any non-empty action closes the form, which
            // hands control back to Program.Main.
            if (d._action == "shutdown") Process.Start("shutdown", "-h now");
            if (d._action != "") Close();
        }

        private void btnACCode_Click(object sender, EventArgs e)
        {
            g.logTouch("f:btnACCode");
            dlgACCode d = new dlgACCode(Cursor, ref g, ref psx, ref l);
            // The entered code is treated as an ID only when the acCode setting is on.
            if (d.ShowDialog(this) == DialogResult.OK && psx.acCode)
                scanned(d._code, ccTX.idSrources.keypad);
        }

        private void f_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each stop runs in its own try, so a failing stop does not skip the ones after it.
            foreach (Action a in new Action[] { xi._stop, scanner._stop, () => ipc?._stop(), () => iptx?._stop(), () => v5?._stop(), () => http?._stop() })
                try { a(); } catch { }
        }

        public static void mbOK(string pMsg, string pTitle)
        {
            // Requires main to have been set by the constructor; the dialog is modal over the main
            // form.
            new dlgMessageBox(Cursor.Current, ref main.l, pMsg, pTitle, MessageBoxButtons.OK).ShowDialog(main);
        }

        public static DialogResult mbYesNo(string pMsg, string pTitle)
        {
            return new dlgMessageBox(Cursor.Current, ref main.l, pMsg, pTitle, MessageBoxButtons.YesNo).ShowDialog(main);
        }
    }
}

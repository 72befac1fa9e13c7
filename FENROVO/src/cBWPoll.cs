/*
 * Polls networked SmartLog devices from a BackgroundWorker in one of two modes: transaction
 * collection (pollTX) or settings and operator synchronisation (pollSync). bw_DoWork walks the
 * SmartLog monitor list one entry at a time. It sleeps for the configured interval at the end of
 * each pass, reloads each SmartLog from the database before using it, and hands it to pollTX or
 * pollSync over ccIPFns.sockSR. Status text goes out through two events whose handlers read _msg
 * from the sender. _cmd == "stop" ends the loop, and the ipf, sl, online, sls and ops fields are
 * shared by the worker and the manual poll methods.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.ComponentModel;
using DCData;
using FENROVO;

namespace FENROVO
{
    public class cBWPoll
    {
        /// <summary>
        /// Handlers get an empty EventArgs, so they must read the message from the sender's _msg
        /// field. Messages of the form "col|ip|field|value" carry per-SmartLog values;
        /// "col||loc|clear" has an empty address.
        /// </summary>
        public event EventHandler _statusMessagePollSync;
        public event EventHandler _statusMessagePollTX;

        /// <summary>
        /// Any exception from raising the sync event is swallowed, including when no handler is
        /// attached, so status reporting can never stop a poll.
        /// </summary>
        private void statusMessageSync(String pMessage)
        {
            _msg = pMessage;
            try
            {
                _statusMessagePollSync(this, new EventArgs());
            }
            catch{}
        }
        /// <summary>
        /// Unlike the sync version, this returns early when nothing is subscribed, leaving _msg
        /// unchanged.
        /// </summary>
        private void statusMessageTX(String pMessage)
        {
            if (_statusMessagePollTX == null)
                return;
            _msg = pMessage;
            try
            {
                _statusMessagePollTX(this, new EventArgs());
            }
            catch { }
        }
        private BackgroundWorker bw = null;
        private cG g;
        private cDB db;
        private cPref p;
        private ccIPFns ipf;
        private cCipher cp;
        private cSyncLog syncLog;
        private cSmartLog sl; 
        private cSmartLogs sls;
        private cSmartLogMonitor slMon;
        private cAlertSystem alertOffline;
        private cOps ops;
        /// <summary>
        /// Counts completed passes over the list and is shown in status text with "#,###".
        /// </summary>
        private decimal pollCycle = 1;

        public String _cmd = "";
        public String _err = "";
        public String _msg = "";
        public String _status = "";

        private int tsMilliseconds = 0;
        private String slpPrefString = "";
        private List<String> txFileNames;
        /// <summary>
        /// Transaction commands go to port 908 and sync commands to port 909 on each SmartLog's
        /// address.
        /// </summary>
        private int portTX = 908;
        private int portSync = 909;
        private int txCount = 0;
        /// <summary>
        /// Used for both the offline back-off and the window in pollTX that decides between status
        /// "2" and "0".
        /// </summary>
        internal const int pollOfflineWaitSec = 60; // 60 seconds
        
        private bool online = false;
        private String ipLoc = "";
        private String maxSyncID = "";
        private String msg = "";
        private String newSyncID = "";
        private String prefDiff = "";
        private String slSyncID = "";
        private String val = "";
        private String vals = "";
        private String valName = "";
        private bool running = false;
        public bool _reloadSLS = true;
        public DateTime _dtRestartSmartLogsDailyLast;
        public DateTime _dtNow;
        private TimeSpan ts;
        private DateTime dtSL;
        public enum pollTypes { pollSync, pollTX }
        private pollTypes pollType;

        /// <summary>
        /// Names read from key/value replies with g.getS; ToString() of each case is the key text,
        /// and newOp and pindays name a preference and a value within it.
        /// </summary>
        public enum valType { pindays, txlastdt, id2, idcount, id2count, txcount, txcounttoday, txcountmeter, ver, v5raw, newOp }

        /// <summary>
        /// The worker is not created here; _start must be called before anything polls.
        /// </summary>
        public cBWPoll(ref cG pG, ref cDB pDB, ref cPref pP, pollTypes pPollType)
        {
            g = pG;
            db = pDB;
            p = pP;
            pollType = pPollType;
            cp = new cCipher();
            syncLog = new cSyncLog(ref g, ref db);
        }

        /// <summary>
        /// Inverse view of running, so setting stopped = true and running = false are the same
        /// change.
        /// </summary>
        public bool stopped
        {
            get { return !running; }
            set { running = !value; }
        }
        /// <summary>
        /// Clears any earlier "stop" and starts a new worker, unless the previous worker is still
        /// busy, in which case that loop carries on.
        /// </summary>
        public void _start()
        {
            try
            {
                _cmd = "";
                if (bw != null && bw.IsBusy)
                {
                    // The loop carries on, so its "Stopped" is replaced as a new loop would.
                    if (pollType == pollTypes.pollSync) statusMessageSync("Started"); else statusMessageTX("Polling Started");
                    return;
                }

                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.RunWorkerAsync();
            }
            catch (Exception ex) { g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "_start", ex.Message); }
        }
        /// <summary>
        /// Setting _cmd only ends a running loop at its next check, which comes after the current
        /// SmartLog is handled or the idle sleep ends.
        /// </summary>
        public void _stop()
        {
            stopIt();
            _cmd = "stop";
            statusStopped();
        }
        /// <summary>
        /// Runs on the worker thread until _cmd becomes "stop" or an exception escapes. The index i
        /// moves one SmartLog per iteration, so each pass handles every monitor once before the
        /// interval sleep.
        /// </summary>
        public void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            ipf = new ccIPFns(ref g);
            cSmartLogMonitors slMons = new cSmartLogMonitors(ref g, ref db, ref p);
            int i = -1;
            if (pollType == pollTypes.pollSync)
            {
                statusMessageSync("Started");
            }
            else
            {
                statusMessageTX("Polling Started");
            }

            try
            {
                while (_cmd != "stop")
                {
                    _dtNow = DateTime.Now;
                    _status = pollType.ToString()+":"+_dtNow.ToString("HH:mm:ss");
                    stopped = false;
                    
                    // reset fires 
                    if (_reloadSLS || slMons == null)
                    {
                        // Rebuilding the list resets the index, and setting every dtNextPoll one
                        // second in the past makes each monitor due on the first pass.
                        slMons = new cSmartLogMonitors(ref g, ref db, ref p);
                        _reloadSLS = false;
                        i = -1;
                        foreach (cSmartLogMonitor slmon in slMons.slms)
                            slmon.dtNextPoll = DateTime.Now.AddSeconds(-1); 
                    }
                    // The index starts at -1 so that the first increment selects entry 0.
                    i++;

                    // end of smartlog list - restart cycle
                    if (i >= slMons.slms.Count)
                    {
                        // When the list is empty, the pass ends after the sleep and the loop
                        // starts over.
                        i = 0;
                        if (pollCycle == 0)
                            statusMessageTX("Idle");
                        try
                        {
                            // A decimal counter; any exception raised by the increment restarts
                            // the count at 1.
                            pollCycle++;
                        }
                        catch
                        {
                            pollCycle = 1;
                        }

                        switch (pollType)
                        {
                            case pollTypes.pollSync:
                                statusMessageSync("Idle - (Freq= " + p.pollSyncFreq.ToString("00") + " min) Next Cycle: " + DateTime.Now.AddMinutes(p.pollSyncFreq).ToString(g.dtTimeStamp));
                                // pollSyncFreq is in minutes, so 5 gives 5 × 60000 = 300000 ms of
                                // sleep before the next pass.
                                System.Threading.Thread.Sleep(p.pollSyncFreq * 60000);
                                break;
                            case pollTypes.pollTX:
                                int sec = p.pollTxFreqMs / 6000;
                                statusMessageTX("Idle - (Freq= " + (p.pollTxFreqMs / 6000).ToString("00") + " sec) Next Cycle: " + DateTime.Now.AddSeconds(p.pollTxFreqMs / 6000).ToString(g.dtTimeStamp));
                                statusMessageTX("col||loc");
                                // The sleep is pollTxFreqMs / 6 milliseconds, so a setting of 6000
                                // gives a 1000 ms pause between passes.
                                System.Threading.Thread.Sleep(p.pollTxFreqMs / 6);
                                break;
                        }
                        // With no monitors, this skips indexing into an empty list and goes
                        // straight back to the loop check.
                        if (slMons.slms.Count == 0)
                            continue;
                    }
                    slMon = slMons.slms[i];
                    // The SmartLog is re-read by id each time, so database edits such as ena, mode
                    // or reload apply on the next visit.
                    slMon.sl = new cSmartLog(ref g, ref db, ref p, slMon.sl.id);
                    sl = slMon.sl;
                    switch (pollType)
                    {

                        case pollTypes.pollSync:
                            statusMessageSync("Cycle: " + pollCycle.ToString("#,###") + ",  SmartLog: " + sl.ip + ",  Location: " + sl.loc);
                            if (sl.ena)
                            {
                                // A due daily restart takes the place of synchronisation for that
                                // SmartLog on this visit; pollSync runs again on the next pass.
                                if (doDailyRestart(sl))
                                    ipf.sockSR(ccDataTypes.ipCMD.restart, sl.ip, portSync);
                                else
                                    pollSync(slMon);
                            }
                            break;
                        case pollTypes.pollTX:
                            _dtNow = g.dtNow;
                            statusMessageTX("Cycle: " + pollCycle.ToString("#,###") + ",  SmartLog: " + sl.ip + ",  Location: " + sl.loc);
                            statusMessageTX("col|" + sl.ip + "|loc");
                            // A disabled SmartLog goes straight to the next index, skipping the 30
                            // ms pause, the stop check and the idle messages.
                            if (!sl.ena) continue;
                            if (slMon.dtNextPoll <= _dtNow)
                                pollTX(slMon);
                            break;
                    }
                    // The stop command is checked only here, once per SmartLog, so a stop takes
                    // effect after the current poll finishes.
                    System.Threading.Thread.Sleep(30);
                    if (_cmd == "stop")
                    {
                        stopIt();
                        statusStopped();
                        break;
                    }
                    statusMessageTX("Idle - Next Cycle: "+ slMon.dtNextPoll.ToString(g.dtTimeStamp)+", Cycle: "+pollCycle.ToString("#,###"));
                    statusMessageTX("col||loc|clear");
                } // while
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "bw_DoWork", ex.Message);
            }
            // Reached on normal exit and after a logged exception, so sockets opened by ipf are
            // always closed when the worker ends.
            stopIt();
            ipf.closeAll();
            statusMessageTX("col||loc|clear");
        }
        /// <summary>
        /// Leaves _cmd as "stop", so a later _start must clear it, which _start does first.
        /// </summary>
        private void stopIt()
        {
            _cmd = "stop";
            _status = "stopped";
            running = false;
            stopped = true;
        }
        public void statusStopped()
        {
            statusMessageSync("Stopped");
            statusMessageTX("Stopped");
        }
        /// <summary>
        /// Returns true at most once per day for each SmartLog address and records the time before
        /// returning. The last restart is kept in a preference whose key is the preference name
        /// followed by the IP. For example, with the last restart at 10:00 one day and now 10:01
        /// the next day, more than a day has passed, so it returns true and stores 10:01.
        /// </summary>
        private bool doDailyRestart(cSmartLog pSL)
        {
            try
            {
                if (!p.getB(cPref.gps.RestartSmartLogsDaily))
                    return false;
                _dtNow = DateTime.Now;
                // When no restart has been stored, g.dtFirst is used, which makes the first check
                // due if that value is over a day old.
                _dtRestartSmartLogsDailyLast = g.sToDt(p.get(cPref.gps._dtRestartSmartLogsDailyLast.ToString()+pSL.ip, g.dtToS(g.dtFirst)));
                if (_dtRestartSmartLogsDailyLast.AddDays(1) < _dtNow)
                {
                    p.setDT(cPref.gps._dtRestartSmartLogsDailyLast.ToString() + pSL.ip, _dtNow);
                    return true;
                }
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "doDailyRestart", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Runs one transaction poll over every SmartLog on the caller's thread, with a fresh
        /// monitor for each. It replaces the shared ipf field each time.
        /// </summary>
        public void pollTXManual()
        {
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            foreach (cSmartLog sl in sls.sls)
            {
                cSmartLogMonitor slm = new cSmartLogMonitor(ref g, ref db, ref p, sl);
                ipf = new ccIPFns(ref g);
                pollTX(slm);
            }
        }
        /// <summary>
        /// First checks reachability and records the status, then reads the device's counters,
        /// downloads each waiting transaction, stores it and asks the device to delete the files it
        /// received. Any exception ends the call after being logged.
        /// </summary>
        private void pollTX(cSmartLogMonitor slm)
        {
            try
            {
                sl = slm.sl;
                txCount = 0;
                txFileNames = null;
                // The verslp request doubles as the online test; its reply is not used here.
                online = ipf.sockSR(ccDataTypes.ipCMD.verslp, sl.ip, portTX);
                DateTime dtNow = g.dtNow;
                String valName = "alertDTLast_" + sl.ip;
                if (!online)
                {
                    ts = new TimeSpan(dtNow.Ticks - slm.dtstatus.Ticks);
                    // The status stays at "2" while the last recorded change is under 60 seconds
                    // old and the status is above zero. dtstatus is not moved here, so after 60
                    // seconds without a reply the SmartLog drops to "0".
                    if (ts.TotalSeconds < 60 && g.toInt(slm.status) > 0)
                    {
                        slm.dtNextPoll = dtNow.AddSeconds(pollOfflineWaitSec); // seconds
                        slm.status = "2";  // available
                        slm.save();
                        statusMessageTX("col|" + sl.ip + "|status|2");
                        System.Threading.Thread.Sleep(10);
                        statusMessageTX("Cycle: "+pollCycle.ToString("#,###")+",  SmartLog: " + sl.ip + ",  Location: " + sl.loc);
                        return;
                    }

                    // Each offline visit pushes the next attempt out by pollOfflineWaitSec
                    // seconds.
                    slm.dtNextPoll = dtNow.AddSeconds(pollOfflineWaitSec); // seconds
                    slm.dtstatus = dtNow;
                    slm.status = "0";  // Offline
                    slm.save();
                    statusMessageTX("col|" + sl.ip + "|status|0");
                    System.Threading.Thread.Sleep(10);
                    statusMessageTX("Cycle: " + pollCycle.ToString("#,###") + ",  SmartLog: " + sl.ip + ",  Location: " + sl.loc);
                    alertOffline = new cAlertSystem(ref g, ref db, ref p);
                    // The "alertDTLast_" preference holds the last online time or the last alert
                    // time. For example, last online at 09:00 and still offline at 10:01 gives
                    // more than an hour, so an alert is sent and the time becomes 10:01. The next
                    // alert cannot come before 11:01.
                    if (alertOffline.alert.enabled)
                    {
                        DateTime dtx = p.getDT (valName);
                        TimeSpan tsx;
                        tsx = new TimeSpan(g.dtNow.Ticks - dtx.Ticks);
                        // A stored time more than a day away in either direction is replaced with
                        // now, so the first alert after a long gap waits another hour.
                        if (g.absD(tsx.TotalDays) > 1)
                        {
                            dtx = dtNow;
                            p.setDT(valName, dtx);
                        }
                        tsx = new TimeSpan(g.dtNow.Ticks - dtx.Ticks);
                        if (tsx.TotalHours > 1)
                        {
                            alertOffline.sendAlert(cG.threadType.tx, "Offline - Smartlog " + sl.loc + ", " + sl.ip, cG.alertType.SystemSmartLogCommunication);
                            p.setDT(valName, dtNow);
                        }
                    }
                    return;
                }

                // Stamping the alert key on every successful contact makes the offline hour count
                // from the last time the SmartLog answered.
                p.setDT(valName, dtNow);
                slm.dtstatus = dtNow;
                slm.status = "1";  // Online
                slm.save();
                statusMessageTX("col|" + sl.ip + "|status|1");
                System.Threading.Thread.Sleep(10);
                statusMessageTX("Cycle: " + pollCycle.ToString("#,###") + ",  SmartLog: " + sl.ip + ",  Location: " + sl.loc);

                online = ipf.sockSR(ccDataTypes.ipCMD.txstatus, sl.ip, portTX);
                if (!online)
                {
                    slm.dtNextPoll = DateTime.Now.AddSeconds(pollOfflineWaitSec); // seconds
                    return;
                }
                // The txstatus reply is one key/value string. The changed fields below are copied
                // onto the monitor and sent as "col|ip|field|value" messages.
                vals = ipf.rcvS;

                valName = valType.txlastdt.ToString();
                val = g.getS(vals, valName);
                if (slm.dtlasttx != g.sToDt(val))
                {
                    slm.dtlasttx = g.sToDt(val);
                    statusMessageTX("col|" + sl.ip + "|dtlasttx|" + slm.dtlasttx.ToString("yyMMddHHmmss"));
                }
                valName = valType.idcount.ToString();
                val = g.getS(vals, valName);
                if (slm.idcount != val)
                {
                    slm.idcount = val;
                    statusMessageTX("col|" + sl.ip + "|"+valName+"|" + slm.idcount);
                }
                valName = valType.id2count.ToString();
                val = g.getS(vals, valName);
                if (slm.id2count != val)
                {
                    slm.id2count = val;
                    statusMessageTX("col|" + sl.ip + "|"+valName+"|" + slm.id2count);
                }
                valName = valType.txcounttoday.ToString();
                val = g.getS(vals, valName);
                if (slm.txtoday != val)
                {
                    slm.txtoday = val;
                    statusMessageTX("col|" + sl.ip + "|txtoday|" + slm.txtoday);
                }
                valName = valType.txcountmeter.ToString();
                val = g.getS(vals, valName);
                if (slm.txcountmeter != val)
                {
                    slm.txcountmeter = val;
                    statusMessageTX("col|" + sl.ip + "|"+valName+"|" + slm.txcountmeter);
                }
                valName = valType.ver.ToString();
                val = g.getS(vals, valName);
                if (slm.ver != g.getS(vals, valName))
                {
                    slm.ver = val;
                    statusMessageTX("col|" + sl.ip + "|"+valName+"|" + slm.ver);
                }

                // txcount is the number of transaction files waiting on the device; each is
                // fetched by its index from 0 to txcount - 1.
                txCount = g.toInt(g.getS(vals, valType.txcount));
                if (txCount > 0)
                {
                    txFileNames = new List<string>();
                    for (int i = 0; i < txCount; i++)
                    {
                        statusMessageTX(msg + ", Downloading  " + (i + 1).ToString() + " of " + txCount.ToString() + " Transactions");
                        if(online)
                            online = ipf.sockSR(ccDataTypes.ipCMD.txget, i.ToString(), sl.ip, portTX, 3000);
                        if (online)
                        {
                            // A reply holds the file name and an encrypted payload separated by
                            // '|'. A reply with fewer than two fields is skipped, and its file is
                            // not deleted from the device.
                            String[] fileRow1 = ipf.rcvS.Split('|');
                            if (fileRow1.Length < 2)
                                continue;
                            // The name is queued for deletion before the payload is decrypted and
                            // parsed. Types other than the four below are still deleted without
                            // being stored.
                            txFileNames.Add(fileRow1[0]);
                            vals = cp._dec(fileRow1[1]);
                            String txType = g.getS(vals, "type");
                            // For ac, esd and tc, a parsed record whose SmartLog id is below 1 is
                            // attached to the SmartLog being polled before saving.
                            switch (txType.ToLower())
                            {
                                case "ac":
                                    cTXAC txAC = new cTXAC(ref g, ref db, ref p);
                                    txAC.parse(vals);
                                    if(g.toInt(txAC.sl.id)<1)
                                        txAC.sl = sl;
                                    txAC.save();
                                    g.logIt(cG.sysLogType.sys, cG.threadType.tx, this, "pollTX", "txacid=" + txAC.txid.ToString() + txAC.sl.lip);
                                    break;
                                case "esd":
                                    cTXESD txESD = new cTXESD(ref g, ref db, ref p);
                                    txESD.parseDemo(vals);
                                    if (txESD.op.req == "")
                                        txESD.op.req = txESD.sl.unknownidtest; 
                                    if(g.toInt(txESD.sl.id)<1)
                                        txESD.sl = sl;
                                    txESD.save();
                                    g.logIt(cG.sysLogType.sys, cG.threadType.tx, this, "pollTX", "txid=" + txESD.txid.ToString() + txESD.sl.lip);
                                    break;
                                case "tc":
                                    cTXTC txTC = new cTXTC(ref g, ref db, ref p);
                                    txTC.parse(vals);
                                    if(g.toInt(txTC.sl.id)<1)
                                        txTC.sl = sl;
                                    txTC.save();
                                    g.logIt(cG.sysLogType.sys, cG.threadType.tx, this, "pollTX", "txtcid=" + txTC.txid.ToString() + txTC.sl.lip);
                                    break;
                                case "pin":
                                    String id2 = g.getS(vals, valType.id2);
                                    cOp opExists = new cOp(ref g, ref db, id2, 2);
                                    // The new PIN is the right-most four characters of the raw
                                    // value.
                                    opExists.pin = g.right(g.getS(vals, valType.v5raw), 4);
                                    // pindays inside the newOp preference sets the expiry. A
                                    // transaction stamped day D with 30 gives D + 30 days; 0
                                    // expires on D; a negative value gives the default DateTime.
                                    int nDays = g.getI(p.get(valType.newOp), valType.pindays);
                                    if (nDays >= 0)
                                        opExists.pinexp = g.sToDt(g.getS(vals, "dt")).AddDays(nDays);
                                    else
                                        opExists.pinexp = new DateTime();
                                    opExists.save();
                                    g.logIt(cG.sysLogType.sys, cG.threadType.tx, this, "pollTX", "oppinchange");
                                    break;
                            }
                        }
                    }
                }
                // delete from smartlog
                try
                {
                    // Files are deleted only while the connection holds, one request per file,
                    // stopping at the first failure.
                    if (online)
                    {
                        if (txFileNames != null)
                            foreach (String fileName in txFileNames)
                                if (online)
                                    online = ipf.sockSR(ccDataTypes.ipCMD.txdel, fileName, sl.ip, portTX);
                    }
                }
                catch (Exception ex)
                {
                    g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "delete tx files from smartLog", ex.Message);
                }
                // Writes the status only when it changes, so dtstatus keeps the time of the last
                // transition.
                if (slm.status != (online ? "1" : "0"))
                {
                    slm.dtstatus = DateTime.Now;
                    slm.status = (online ? "1" : "0");
                    slm.save();
                }
                statusMessageTX("col|" + sl.ip + "|status|" + (online ? "1" : "0"));
                statusMessageTX("col||loc|clear");
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "pollTX", ex.Message);
            }
        }
        /// <summary>
        /// Runs one sync pass over every SmartLog on the caller's thread. Like pollTXManual, it
        /// replaces the shared ipf field for each.
        /// </summary>
        public void pollSyncManual()
        {
            cSmartLogs sls = new cSmartLogs(ref g, ref db, ref p);
            foreach (cSmartLog sl in sls.sls)
            {
                cSmartLogMonitor slm = new cSmartLogMonitor(ref g, ref db, ref p, sl);
                ipf = new ccIPFns(ref g);
                pollSync(slm);
            }
        }
        /// <summary>
        /// Runs in stages: clock check, version check, then settings, operator upload, deletion
        /// sync and access-control values. An exception in the clock or version stage is logged and
        /// the next stage still runs. An exception in the last stage ends the call.
        /// </summary>
        private void pollSync(cSmartLogMonitor slm)
        {
            double tsSeconds;

            /* test */
            try
            {
                // The clock is checked only for SmartLogs with ntp off.
                if (!slm.sl.ntp)
                {
                    sl = slm.sl;
                    online = ipf.sockSR(ccDataTypes.ipCMD.timeget, sl.ip, portSync);
                    dtSL = g.sToDt(ipf.rcvS);
                    ts = new TimeSpan(g.dtNow.Ticks - dtSL.Ticks);
                    tsSeconds = g.absD(ts.TotalSeconds);
                    // A drift over 5 seconds either way sets the device clock to the local time as
                    // yyMMddHHmmss. The call then returns, leaving the rest of the sync to the
                    // next pass.
                    if (tsSeconds > 5)
                    {
                        g.logIt(cG.sysLogType.sys, cG.threadType.slsync, "cBWPoll", "pollSyncTOD", "Time Difference = " + tsSeconds.ToString("0"));
                        online = ipf.sockSR(ccDataTypes.ipCMD.timeset, g.dtNow.ToString("yyMMddHHmmss"), sl.ip, portSync);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "pollSync", ex.Message);
            }

            sl = slm.sl;
            /* version check */
            try
            {
                // An unanswered version request backs the SmartLog off for pollOfflineWaitSec
                // seconds and skips the remaining stages.
                online = ipf.sockSR(ccDataTypes.ipCMD.verslp, sl.ip, portSync);
                if (!online)
                {
                    slm.dtNextPoll = System.DateTime.Now.AddSeconds(pollOfflineWaitSec); // seconds
                    return;
                }
                if (!g.verIsUpToDate(ipf.rcvS, sl))
                {
                }
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "version check", ex.Message);
            }
            /* poll smartlog */
            try
            {
                // The reload flag and development mode both make the SmartLog due immediately,
                // bypassing dtNextPoll.
                if (sl.reload)
                    slm.dtNextPoll = System.DateTime.Now;

                // Debug
                if (g.appDev)
                    slm.dtNextPoll = System.DateTime.Now;

                // Pref Sync
                online = false;
                // online is cleared first, so the status seen by later code does not carry over
                // from the version check.
                if (slm.dtNextPoll > System.DateTime.Now || !sl.ena)
                    return;
    
                online = ipf.sockSR(ccDataTypes.ipCMD.slpPrefString, sl.ip, portSync);
                ipLoc = sl.ip + "(" + sl.loc + ")";
                if (!online)
                {
                    slm.dtNextPoll = System.DateTime.Now.AddSeconds(pollOfflineWaitSec); // seconds
                    return;
                }
                slpPrefString = ipf.rcvS;
                // An empty string from valsCompare means the device settings match the stored
                // ones; otherwise the difference is logged and the full settings are pushed with
                // the xi value prefixed.
                prefDiff = sl.valsCompare(slpPrefString);
                if (prefDiff != "")
                {
                    syncAdd(sl.ip, prefDiff);
                    g.logIt(cG.sysLogType.sys, cG.threadType.slsync, "cBWPoll", "prefDiff", prefDiff);
                    String msg = "xi=" + sl.updateXi + "|" + sl.valsUpdate(slpPrefString, true);
                    online = ipf.sockSR(ccDataTypes.ipCMD.prefUpdateAll, msg, sl.ip, portSync);
                    if (online)
                    {
                        // The difference text is matched case-insensitively. Turning loginuserid
                        // off clears user IDs on the device, while turning it on sets the reload
                        // flag.
                        if (prefDiff.ToLower().Contains("loginuserid=false"))
                        {
                            online = ipf.sockSR(ccDataTypes.ipCMD.userclearuid, sl.ip, portSync);
                            syncAdd(sl.ip, "userclearuid");
                        }
                        else if (prefDiff.ToLower().Contains("loginuserid=true"))
                            sl.reload = true; // force users
                    }
                }
                                
                // upload smartlog operatots
                if (sls == null) sls = new cSmartLogs(ref g, ref db, ref p);
                // sls and ops are created on first use and kept in fields, so later SmartLogs and
                // passes reuse the same objects.
                if (ops == null) ops = new cOps(ref g, ref db);
                sls.opsUpload(sl.id, ops.ops(), false);
                
                // The device returns the last deletion sync ID it applied. A mismatch with the
                // highest syncid in tsd_opd, or an empty reply, means deletions are still to be
                // sent.
                online = ipf.sockSR(ccDataTypes.ipCMD.idSyncDeleteGet, sl.ip, portSync);
                if (online)
                {
                    newSyncID = "";
                    slSyncID = ipf.rcvS;
                    maxSyncID = db.sel("select max(syncid) from tsd_opd");
                    if (slSyncID != maxSyncID || slSyncID == "")
                    {
                        cOpsDelete opsDelete = new cOpsDelete(ref g, ref db, slSyncID);
                        if (opsDelete.opIDs.Count > 0)
                        {
                            g.logIt(cG.sysLogType.sys, cG.threadType.slsync, "syncOpDelete", "Delete from:" + ipLoc, "IDCount:" + opsDelete.opIDs.Count);
                        }

                        for (int i = 0; i < opsDelete.opIDs.Count; i++)
                        {
                            // Progress is shown for the first eleven deletions and every tenth
                            // after that. For 25 deletions, the shown numbers are 1 to 11 and 21.
                            if ((i % 10) == 0 || i < 11)
                                statusMessageSync("Sync Polling " + sl.ip + ", Location: " + sl.loc + ", Deleteing ID: " + (i + 1).ToString() + " to " + opsDelete.opIDs.Count);
                            String syncidx = opsDelete.syncIDs[i];
                            online = ipf.sockSR(ccDataTypes.ipCMD.userdelete, opsDelete.opID2s[i] + "|" + opsDelete.opIDs[i], sl.ip, portSync);
                            if (online)
                            {
                                // Sync IDs are compared as dates, so newSyncID ends as the latest
                                // one the device acknowledged; a failed delete does not stop the
                                // loop.
                                if (g.sToDt(newSyncID) < g.sToDt(syncidx))
                                    newSyncID = syncidx;
                                syncAdd(sl.ip, ccDataTypes.ipCMD.userdelete.ToString()+"|"+opsDelete.opID2s[i] + "|" + opsDelete.opIDs[i]);
                            }
                        }
                        // The device is told the new high-water mark only when at least one delete
                        // succeeded, so the next pass starts after it.
                        if (newSyncID != "")
                            ipf.sockSR(ccDataTypes.ipCMD.idSyncDeleteSet, newSyncID, sl.ip, portSync);
                    }
                }
                // The reload flag is cleared in memory and in tsd_smartlog only if the last
                // network step of this pass succeeded.
                if (online && sl.reload)
                {
                    sl.reload = false;
                    db.sqlExe("update tsd_smartlog set reload ='" + false.ToString() + "' where id ='" + sl.id+"'");
                }

                // In access-control mode, opacget fetches the device's opAC value before the
                // optional unknown-ID refresh.
                if (sl.mode == cSmartLog.operationMode.AccessControl)
                {
                    online = ipf.sockSR(ccDataTypes.ipCMD.opacget, sl.ip, portSync);
                    if (online)
                    {
                        // upload current unknown id in case operator has changed it at smartlog
                        if (sl.loginunknown)
                        {
                            // The device reports the transaction id of its current unknown ID. If
                            // it differs from the highest id logged with opid 'U' in the last day,
                            // each matching record's operator is sent and its id confirmed.
                            online = ipf.sockSR(ccDataTypes.ipCMD.opacunknownget, sl.ip, portSync);
                            if(online)
                            {
                                int txid = g.toInt(ipf.rcvS);
                                int txid2 = db.selInt("select max(txid) from tsd_logesd where opid = 'U' and dt > '"+ DateTime.Now.AddDays(-1).ToString() +"'");
                                if (txid != txid2)
                                {
                                    cTXESDs txesdss = new cTXESDs(ref g, ref p, ref db, txid, true);
                                    foreach (cTXESD txesd in txesdss.txESDs)
                                    {
                                        online = ipf.sockSR(ccDataTypes.ipCMD.userupdate, txesd.op.uString, sl.ip, portSync);
                                        if(online)
                                            online = ipf.sockSR(ccDataTypes.ipCMD.opacunknownset, txesd.txid.ToString(),sl.ip,portSync);
                                    }
                                }
                            }
                        }

                        // Compares the last reply held in ipf.rcvS with the stored opAC and pushes
                        // the stored value when they differ.
                        if (ipf.rcvS != sl.opAC)
                            ipf.sockSR(ccDataTypes.ipCMD.opacset, sl.opAC, sl.ip, portSync);
                    }
                }
            }
            catch (Exception ex)
            {
                g.logIt(cG.sysLogType.err, cG.threadType.slsync, this, "pollSync2", ex.Message);
            }
        }

        /// <summary>
        /// The sync log is recreated if it has been cleared, so every recorded change has somewhere
        /// to go.
        /// </summary>
        private void syncAdd(String pIP, String pDat)
        {
            if (syncLog == null)
                syncLog = new cSyncLog(ref g, ref db);
            syncLog.add(pIP, pDat);
        }
    }
}

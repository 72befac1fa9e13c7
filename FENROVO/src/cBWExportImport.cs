/*
 * Runs the periodic export, import, network, alert and report jobs on a BackgroundWorker thread.
 * _start launches bw_DoWork, which loops: cycle, then a wait of cycleSec seconds. cycle hands each
 * job to job, which catches its errors so one failure does not end the pass. _stop and the worker
 * share the _cmd string: _stop sets "stop", and the loop, the wait and job all check it. Progress
 * leaves through statusMessage, which stores text and raises _statusMessage, often from the worker
 * thread.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace FENROVO
{
    /// <summary>
    /// Background worker that f starts with polling: each cycle runs every enabled export/import
    /// job and network application (each checks its own schedule), the alerts and the scheduled
    /// reports, then waits a minute. With _debugPollOnce it runs one cycle and stops.
    /// </summary>
    public class cBWExportImport
    {
        /// <summary>
        /// Raised from whichever thread calls statusMessage, including the worker thread; handlers
        /// read the text from _msg.
        /// </summary>
        public event EventHandler _statusMessage;
        /// <summary>
        /// Raised once per cycle, after the operator-related jobs, when their positive counts add
        /// up to more than zero.
        /// </summary>
        public event EventHandler _opUpdate;

        private BackgroundWorker bw = null;
        private cG g;
        private cDB db;
        private cPref p;
        /// <summary>
        /// Read and written through stopped, its inverse.
        /// </summary>
        private bool running = false;

        public bool _debugPollOnce = false;
        /// <summary>
        /// Only the value "stop" is checked; _start resets it to "" so a loop still running sees no
        /// stop and carries on.
        /// </summary>
        public string _cmd = "";
        public string _msg = "";
        /// <summary>
        /// Every status message is appended here with an HH:mm:ss stamp; nothing in this class
        /// clears it.
        /// </summary>
        public string _msgDebug = "";
        public string _status = "";
        /// <summary>
        /// The wait is taken in one-second sleeps, so a stop is seen within about a second, not
        /// after the full wait.
        /// </summary>
        public int cycleSec = 60;

        public cBWExportImport(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            g = pG; db = pDB; p = pP;
        }

        public bool stopped
        {
            get { return !running; }
            set { running = !value; }
        }

        private void statusMessage(string pMessage)
        {
            _msg = pMessage;
            // Each entry is one line: time, space, message, line break.
            _msgDebug += DateTime.Now.ToString("HH:mm:ss") + " " + pMessage + g.crlf;
            if (_statusMessage != null) _statusMessage(this, new EventArgs());
        }

        public void _start()
        {
            try
            {
                _cmd = "";
                // A loop still running (stopped and started again within its sleep) carries on.
                if (bw != null && bw.IsBusy) { statusMessage("Started"); return; }
                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.RunWorkerAsync();
            }
            catch (Exception ex) { g.logIt(cG.sysLogType.err, cG.threadType.auto, this, "_start", ex.Message); }
        }

        /// <summary>
        /// Returns at once without waiting. The job already running finishes; later jobs in the
        /// pass return 0 at their _cmd check, and the loop ends.
        /// </summary>
        public void _stop()
        {
            _cmd = "stop";
            _status = "Stopped";
            statusMessage("Stopped");
        }

        public void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // running is set here, on the worker thread, not in _start.
            stopped = false;
            statusMessage("Started");
            try
            {
                while (_cmd != "stop")
                {
                    _status = "EI:" + DateTime.Now.ToString("HH:mm:ss");
                    cycle();
                    // With _debugPollOnce the loop ends after one cycle, with no idle message and
                    // no wait.
                    if (_debugPollOnce) break;
                    statusMessage("Idle - Next Cycle: " + DateTime.Now.AddSeconds(cycleSec).ToString(g.dtTimeStamp));
                    // Example: with cycleSec 60 and a stop arriving 10 seconds into the wait, the
                    // loop ends after the 11th check rather than 50 seconds later.
                    for (int i = 0; i < cycleSec && _cmd != "stop"; i++) Thread.Sleep(1000);
                }
            }
            catch (Exception ex) { g.logIt(cG.sysLogType.err, cG.threadType.auto, this, "bw_DoWork", ex.Message); }
            // Reached after a stop, a single debug pass, or an error caught above, so the status
            // always ends as Stopped.
            _status = "Stopped";
            stopped = true;
        }

        /// <summary>
        /// One pass over all jobs. An error in one job is logged and the next job still runs.
        /// </summary>
        public void cycle()
        {
            // Only the operator and leave-time imports, Remote Admin and Enroll add to ops; the
            // other jobs' counts are dropped. Each job object is built fresh every cycle, so it
            // reads its current settings, and it runs only when its proc is enabled.
            int ops = 0;
            ops += job("Operator Import File", () => { var o = new cNetImportOpFile(ref g, ref db, ref p, cNetImportOpFile.importTypes.automaticOpImportFile); return o.proc.ena ? o.process() : 0; });
            ops += job("Operator Import DB", () => { var o = new cNetImportOpDB(ref g, ref db, ref p); return o.proc.ena ? o.process("", false) : 0; });
            ops += job("Leave Time Import File", () => { var o = new cNetImportLTFile(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            ops += job("Leave Time Import DB", () => { var o = new cNetImportLTDB(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Access Control Import File", () => { var o = new cNetImportACFile(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Access Control Import DB", () => { var o = new cNetImportACDB(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Time Clock Import File", () => { var o = new cNetImportTCFile(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Time Clock Import DB", () => { var o = new cNetImportTCDB(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("ESD Status Export File", () => { var o = new cNetExportESDStatusFile(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("ESD Status Export DB", () => { var o = new cNetExportESDStatusDB(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("ESD Log Export File", () => { var o = new cNetExportESDLogFile(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("ESD Log Export DB", () => { var o = new cNetExportESDLogDB(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Time Clock Export File", () => { var o = new cNetExportTCFile(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Time Clock Export DB", () => { var o = new cNetExportTCDB(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            ops += job("Remote Admin", () => { var o = new cNetAppOpAdmin(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            ops += job("Enroll", () => { var o = new cNetAppOpEnroll(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Remote Status", () => { var o = new cNetAppOpStatus(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Web Status", () => { var o = new cNetWebOpStatus(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Web Test Log", () => { var o = new cNetWebTestLog(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            job("Remote Status Display", () => { var o = new cNetAppOpStatusDisplay(ref g, ref db, ref p); return o.proc.ena ? o.process() : 0; });
            if (ops > 0 && _opUpdate != null) _opUpdate(this, new EventArgs());

            // The alert jobs run only while alerts are enabled as a whole, and each then checks
            // its own enabled flag.
            if (p.alertEna)
            {
                job("Alert DB Size", () => { var o = new cAlertDBSize(ref g, ref db, ref p); return o.alert.enabled ? o.process() : 0; });
                job("Alert Cert Expiring", () => { var o = new cAlertOpESDCertExpiring(ref g, ref db, ref p); return o.alert.enabled ? o.process() : 0; });
                job("Alert Failed Without Retest", () => { var o = new cAlertOpFailedWithoutRetest(ref g, ref db, ref p); return o.alert.enabled ? o.process() : 0; });
                job("Alert Max Consecutive Fails", () => { var o = new cAlertOpMaxConsecutiveFails(ref g, ref db, ref p); return o.alert.enabled ? o.process() : 0; });
                job("Alert No ESD Test After Clock In", () => { var o = new cAlertOpNoESDTestAfterClockIn(ref g, ref db, ref p); return o.alert.enabled ? o.process() : 0; });
                job("Alert SmartLog Calibration", () => { var o = new cAlertSLCalibration(ref g, ref db, ref p); return o.alert.enabled ? o.process() : 0; });
                job("Alert SmartLog High Fail Pct", () => { var o = new cAlertSLHighFailPct(ref g, ref db, ref p); return o.alert.enabled ? o.process() : 0; });
            }
            // Scheduled reports get the verbose logging preference as their argument.
            job("Scheduled Reports", () => { var o = new cScheduledReports(ref g, ref db, ref p); return o.proc.ena ? o.process(p.getB(cG.bwLog.verbose)) : 0; });
        }

        private int job(string pName, Func<int> pJob)
        {
            // Once a stop is requested, the remaining jobs of the pass are skipped.
            if (_cmd == "stop") return 0;
            try
            {
                statusMessage(pName);
                int n = pJob();
                if (n != 0) statusMessage(pName + ": " + n.ToString());
                // A non-zero result is reported, but a negative one, such as -1 for an error,
                // counts as 0: "Name: -1" appears in the status and 0 is returned.
                return n > 0 ? n : 0;
            }
            catch (Exception ex)
            {
                // The error is logged under the job's display name, and the pass goes on.
                g.logIt(cG.sysLogType.err, cG.threadType.auto, "cBWExportImport", pName, ex.Message);
                return 0;
            }
        }
    }
}

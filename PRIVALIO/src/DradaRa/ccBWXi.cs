/*
 * Drives a serial-connected device from a BackgroundWorker loop. Public methods put a one-letter
 * command into the shared _cmd field. bw_DoWork polls that field every 10 ms, dispatches on its
 * first character, sends it through ccPortSerial, stores the reply in _dat or in psx, and raises
 * the matching event. When no command is pending, the loop listens for unsolicited port data and
 * forwards it through _datRecv. Setting _cmd to "stop" ends the loop. Failures are logged through
 * ccGlobal and reported via _err and _errEvent.
 */
using System;
using System.Threading;
using System.ComponentModel;

namespace DradaRa
{
    public class ccBWXi
    {
        //Property Variables
        public ccPrefSLPXi      psx;

        /// <summary>
        /// Runs bw_DoWork. The loop ends only when _cmd becomes "stop", never through the worker's
        /// cancellation flag.
        /// </summary>
        BackgroundWorker        bw;

        // Event handlers
        public event EventHandler _errEvent;

        public event EventHandler _datRecv;

        public event EventHandler _infoRecv;

        public event EventHandler _footPlateStatusGot;

        public event EventHandler _tempRHGot;


        public event EventHandler _xiStatusGot;

        //Locals
        public string           _cmd = "";
        /// <summary>
        /// These hold the payload of the last event. Handlers read them from this instance after
        /// the event fires, because the EventArgs passed carry no data.
        /// </summary>
        public string           _info = "";
        public string           _err = "";
        public string           _dat = "";

        ccPortSerial            csp;
        ccGlobal                g;

        /// <summary>
        /// Set on every loop pass and cleared when bw_DoWork exits. _start checks it together with
        /// bw.IsBusy so that only one worker runs.
        /// </summary>
        bool isRunning;
        bool tempCheck;

        // *******************************************************
        // *****************  Contructor *************************
        // *******************************************************
        public ccBWXi(ref ccGlobal pG, ref ccPrefSLPXi pPSX)
        {
            g = pG;
            psx = pPSX;
            //intial variables for port init below
            try
            {
                // windows uses the configured port else linux
                csp = new ccPortSerial(g.isWindows?pPSX.winXiPort:"/dev/ttyO0", ref g);
                // If the ccPortSerial constructor throws, csp stays null and this subscription is
                // skipped. bw_DoWork then returns at once.
                csp._info += new EventHandler(eventInfo);
            }
            catch { }
            try
            {
                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            }
            catch (Exception e)
            {
                g.logErr(e,"ccBWXi:contructor");
                eventErr(e.Message);
            }
        }

        public string port
        {
            get
            {
                try
                {
                    // Returns "" when csp is null or its port getter throws.
                    return csp.port;
                }
                catch
                {
                    return "";
                }
            }
        }

        //*********************************************************************
        //*****************  Private Routines  ********************************
        //*********************************************************************
        //event helpers
        void eventInfo(object sender, EventArgs e)
        {
            //pass on info event
            _info = csp.info;
            // Serves both csp's own info events and bw_DoWork, which writes its start message into
            // csp.info before calling this.
            _infoRecv(this, e);
        }

        void eventErr(string pErr)
        {
            _err = "ccBWXi 01:" + pErr;
            _errEvent(this, new EventArgs());
        }

        void eventDat(string pDat)
        {
            // When tempCheck is set, exactly one incoming data message is dropped and the flag is
            // cleared.
            if (tempCheck)
            {
                tempCheck = false;
                return;
            }
            _dat = pDat;
            _datRecv(this, new EventArgs());
        }

        //*********************************************************************
        //*****************  Public Rotuines  ********************************
        //*********************************************************************

        public void _start()
        {
            if (isRunning || bw.IsBusy)
                return;
            // start up the XI worker manager
            try
            {
                bw.RunWorkerAsync();
            }
            catch (Exception e)
            {
                g.logErr(e, "ccBWXi._start");
                eventErr("_start.bw.RunWorkerAsync:" + e.Message);
            }
        }

        public void _stop()
        {
            try
            {
                // The worker sees "stop" at its next loop check. Any exception thrown while the
                // port closes under a pending read is not logged, because of the check in
                // bw_DoWork's catch.
                _cmd = "stop";
                csp.spClose();
            }
            catch (Exception e)
            {
                g.logErr(e,"ccBWXi._stop");
                eventErr("_start:" + e.Message);
            }
        }

        public void _sndImmediate(string pS)
        {
            // Sends on the caller's thread and waits for no reply, so it bypasses the _cmd queue.
            csp.send(pS, psx.diagLogCom);
        }

        public bool _sndRecv(string pCmd)
        {
            try
            {
                _dat = "";
                // Runs synchronously on the caller's thread with a 2000 ms timeout. On timeout it
                // raises an error and returns false; on success the reply is copied into _dat.
                if(!csp.sendRecv(pCmd,2000,psx.diagLogCom))
                {
                    eventErr("Timeout");
                    return false;
                }
                _dat = csp.rcv;
            }
            catch { }
            return true;
        }

        public void _statusSync()
        {
            // Only one command can be pending at a time, so a call that lands before the worker
            // has taken the previous _cmd overwrites it.
            if (!isRunning)
                _start();
            _cmd = "S";
        }

        public void statusSet(ref ccPrefSLPXi pPSX)
        {
            // The updateXi string is queued as-is. Its first character picks the branch in
            // bw_DoWork, for example "A" for the actuate test, and anything unrecognised falls to
            // the default branch.
            _cmd = pPSX.updateXi;
        }

        public void _footPlateStatusGet()
        {
            if (!isRunning)
                _start();
            _cmd = "E";
        }

        public void _tempGet()
        {
            if (!isRunning)
                _start();
            _cmd = "T";
        }

        public void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            //field testing...
            int wp=1;
            // With no port, the worker exits without ever setting isRunning.
            if (csp == null)
                return;
            try
            {
                string Scmd = "";
                _cmd = _cmd.Trim();
                csp.info="Xi Listener Started V" +g.appVer;
                eventInfo(this, e);
                //started
                while (_cmd != "stop")
                {
                    isRunning = true;
                    if (_cmd != "")
                    {
                        //save command
                        Scmd = _cmd;
                        //clear it
                        _cmd = "";
                        // wp records the last step reached and is written into the error log if an
                        // exception escapes. Substring(0, 1) is safe here because the check above
                        // guarantees Scmd is not empty.
                        wp = 2; 
                        //do command
                        switch (Scmd.Substring(0, 1))
                        {
                            case "A":   //Start Actuate Test
                                wp = 3;
                                // The wait is timerTest seconds converted to milliseconds, e.g.
                                // timerTest 5 gives 5000 ms. The reply is not read.
                                csp.sendRecv(Scmd, psx.timerTest * 1000, psx.diagLogCom);
                                break;
                            case "K":   //Reset
                                wp = 4; 
                                // Fire-and-forget: no reply is awaited.
                                csp.send(Scmd, psx.diagLogCom);
                                break;
                            case "E":   //Foot Plate Status
                                wp = 5;
                                if (csp.sendRecv(Scmd, 1000, psx.diagLogCom))
                                {
                                    _dat = csp.rcv;
                                    _footPlateStatusGot(this, e);
                                }
                                else
                                {
                                    eventErr("Timeout -Command: " + Scmd);
                                }
                                // Clearing _cmd here also discards any command queued while the
                                // exchange was in progress. The same holds for the other clears in
                                // the E, S and T branches.
                                _cmd="";
                                break;
                            case "R":   //Reset
                                wp = 6;
                                csp.sendRecv(Scmd, 2000, psx.diagLogCom);
                                break;
                            case "S":   //Status Sync
                                wp = 7;
                                if (csp.sendRecv(Scmd, 2000, psx.diagLogCom))
                                {
                                    _dat = csp.rcv;
                                    // A reply shorter than 2 characters, or shorter than 3 once
                                    // carriage returns are removed, ends the branch without
                                    // raising _xiStatusGot.
                                    if (_dat.Length < 2)
                                        break;
                                    //if first record is "0" resend
                                    string Ss=_dat.Replace("\r","");
                                    if (Ss.Length < 3)
                                        break;
                                    // Only the last three characters are checked. For "...012\r"
                                    // this gives "012", which starts with "0", so the command is
                                    // sent once more after 50 ms and _dat is replaced only if that
                                    // second reply arrives.
                                    Ss = Ss.Substring(Ss.Length - 3);
                                    if ( Ss.StartsWith("0"))
                                    {
                                        System.Threading.Thread.Sleep(50);
                                        if (csp.sendRecv(Scmd, 2000, psx.diagLogCom))
                                            _dat = csp.rcv;
                                    }
                                    _cmd = "";
                                    _xiStatusGot(this, e);
                                }
                                else
                                {
                                    eventErr("Timeout -Command: " + Scmd);
                                }
                                break;
                            case "T":   //Check temperature
                                wp = 8;
                                if (csp.sendRecv(Scmd, 3000, psx.diagLogCom))
                                {
                                    _dat = csp.rcv;
                                    // The reply must be at least 5 characters long. Characters 1
                                    // and 2 feed the temperature and characters 3 and 4 the
                                    // humidity, while character 0 is not used.
                                    if (_dat.Length < 5)
                                    {
                                        eventErr("Xi Returned invalid data:" + _dat + ",Xi -Command: " + Scmd);
                                    }
                                    else
                                    {
                                        // The raw Celsius value T is needed by thGetHumidity. The
                                        // displayed temperature is computed separately, with the
                                        // negated tempC flag passed.
                                        decimal T = g.thGetTempCRaw((decimal)_dat[1], (decimal)_dat[2]);
                                        psx.tempLast = g.thGetTemperature(_dat[1], _dat[2], !psx.tempC).ToString();
                                        // Appends character code 176 followed by C or F, as chosen
                                        // by psx.tempC.
                                        psx.tempLast += psx.tempC ? (char)176 + "C " : (char)176 + "F ";
                                        psx.rhLast = g.thGetHumidity(_dat[3], _dat[4], T).ToString() + "%";
                                        // _dat is emptied before the event, so handlers read the
                                        // results from psx.tempLast and psx.rhLast.
                                        _dat = "";
                                        _tempRHGot(this, e);
                                        _cmd="";
                                    }
                                }
                                else
                                {
                                    eventErr("Timeout -Command: " + Scmd);
                                    _cmd="";
                                }
                                break;
                            default:    //anything else
                                wp = 9;
                                if (csp.sendRecv(Scmd, 2000, psx.diagLogCom))
                                {
                                    // Replies to unrecognised commands go through eventDat, so
                                    // tempCheck can suppress them too.
                                    eventDat(csp.rcv);
                                }
                                else
                                {
                                    eventErr("Timeout -Command: " + Scmd);
                                }
                                break;
                        }
                        //if command didn't changee wipe it.
                        if (Scmd == _cmd)
                            _cmd = "";
                    }
                    else
                    {
                        // Idle path: waits up to 1000 ms for unsolicited data. A command queued
                        // during this wait can therefore take about a second to start.
                        wp = 10; 
                        //monitor xi port for messages
                        if (_cmd == "" && csp.recv(1000, psx.diagLogCom))
                        {
                            eventDat(csp.rcv);
                        }
                    }
                    // The short sleep keeps the idle and command paths from spinning.
                    Thread.Sleep(10);
                }
            }
            catch(Exception ex)
            {
                // After "stop", exceptions are ignored. Otherwise _err is set and the error is
                // logged, but _errEvent is not raised.
                if (_cmd != "stop")
                {
                    _err = "ccBWXi.doWork,exception:" + ex.Message + ", wp=" + wp.ToString()+"cmd="+_cmd + ":csp.info=" + csp.info;
                    g.logErr(ex, "wp="+wp.ToString()+"cmd="+_cmd+":csp.info=" + csp.info, "ccBWXi.doWork");
                }
            }
            // Any exception ends the loop. Clearing the flag lets the next _start or command
            // setter launch the worker again.
            isRunning = false;
        }
    }
}

/*
 * Runs a TCP command server on port 909 of the device's IPv4 address, driven by a BackgroundWorker
 * loop that accepts one connection at a time. For each connection it reads a single request,
 * splits it on '|', maps the first field to an ipCMD value and answers on the same socket before
 * closing it. Commands read and write files under the application folders (preferences, users,
 * transactions, logs, sync ids) and raise events so the host application can act on them.
 * Multi-request transfers keep their cursor in fields (fileGetBytes/fileGetIdx, logLines/logIdx,
 * txFiles, uFiles), so a listing or "get" command must come before its "next" or indexed commands.
 * The constructor must run first, because it starts the listener and builds the worker; _start
 * then runs the loop until _stop sets cmd to "stop".
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

#endregion

namespace DradaRa {
    /// <summary>
    /// Every event carries empty EventArgs, so the public string fields serve as the payloads: a
    /// handler reads rcv, snd, info, err, tod or the prefUpdate* fields after its event fires.
    /// </summary>
    public class ccIPClientPro {
        /// <summary>
        /// Refreshed on each idle tick of bw_DoWork, so a reader can tell how recently the loop was
        /// alive.
        /// </summary>
        public DateTime _listenerTime = DateTime.Now;
        /// <summary>
        /// The loop exits when this holds "stop"; after each served request it is reset to ""
        /// unless a stop was requested meanwhile.
        /// </summary>
        public string cmd = "";
        public string info = "";
        /// <summary>
        /// Staged text that eventInfo copies into info just before raising _infoRecv.
        /// </summary>
        public string infoSend;
        public string err = "";
        public string rcv = "";
        public string snd = "";
        public string tod = "";
        public string prefUpdateAll = "";
        public string prefUpdateAllFactory = "";
        public string prefUpdateOne = "";
        public string prefUpdateOneFactory = "";
        public string syncString = "";
        public string txsyncdt = "";
        /// <summary>
        /// Only the text before the first ':' of the remote endpoint, i.e. the address without its
        /// port.
        /// </summary>
        public string _endPointLast = "";
        /// <summary>
        /// Cursor into logLines; logGet sets it to -1 so the first logGetNext advances it to 0.
        /// </summary>
        public int logIdx;
        /// <summary>
        /// Subscribe before calling _start: the command switch raises most of these directly, and a
        /// raise with no handler throws into the outer catch of bw_DoWork, which ends the loop.
        /// </summary>
        public event EventHandler _acFiltereUpdate;

        public event EventHandler _appClose;
        public event EventHandler _appUpdate;
        public event EventHandler _datRecv;
        public event EventHandler _datSend;
        public event EventHandler _deleteLogs;
        public event EventHandler _disable;
        public event EventHandler _enable;
        public event EventHandler _err;
        public event EventHandler _factorySetupEnd;
        public event EventHandler _infoRecv;
        public event EventHandler _prefUpdateAll;
        public event EventHandler _prefUpdateAllFactory;
        public event EventHandler _prefUpdateOne;
        public event EventHandler _prefUpdateOneFactory;
        public event EventHandler _prefUpdateOneNoRefresh;
        public event EventHandler _prefUpdateXi;
        public event EventHandler _promptScan;
        public event EventHandler _reStartNet;
        public event EventHandler _reboot;
        public event EventHandler _restartTxListener;
        public event EventHandler _shutdown;
        public event EventHandler _statusIdle;
        public event EventHandler _statusSendRec;
        public event EventHandler _statusStopped;
        public event EventHandler _sn;
        public event EventHandler _tempRHGet;
        public event EventHandler _timeReset;
        public event EventHandler _todReset;
        /// <summary>
        /// Path of the log last opened by logGet; logLines holds its non-blank lines for logGetNext
        /// to send one per request.
        /// </summary>
        public string logFile = "";
        public List<string> logLines = new List<string>();
        /// <summary>
        /// Sorted snapshot of .tid paths taken by usercount; usersget pages through it by index.
        /// </summary>
        public string[] uFiles = new string[0];
        /// <summary>
        /// Payload buffer and target path for the fileAppend command; fileName is reused by
        /// fileDelete and fileGet.
        /// </summary>
        byte[] fileBytes = new byte[0];
        string fileName = "";
        string fileNameUser = "";
        /// <summary>
        /// Receive buffer, resized to 1500 bytes per connection; a request is what a single Receive
        /// returns, so it never exceeds 1500 bytes.
        /// </summary>
        private byte[] bRec = new byte[0];
        /// <summary>
        /// Reply buffer for the raw chunks of fileGetNext.
        /// </summary>
        private byte[] bSnd = new byte[0];
        /// <summary>
        /// Runs bw_DoWork; created in the constructor and started by _start.
        /// </summary>
        private BackgroundWorker bw;
        private ccGlobal g;
        /// <summary>
        /// Set true inside the loop and false only after the loop exits, so _start can refuse a
        /// second run while the worker is active.
        /// </summary>
        bool isRunning;
        int fileSize;
        /// <summary>
        /// Whole file loaded by fileGet; fileGetIdx is the offset of the next 1000-byte chunk.
        /// </summary>
        byte[] fileGetBytes = new byte[0];

        int fileGetIdx;
        /// <summary>
        /// Deadline for the useradd continuation loop, pushed forward whenever a batch arrives.
        /// </summary>
        DateTime dtWait;
        ccDataTypes dtps = new ccDataTypes();
        /// <summary>
        /// Starts out as the object the constructor received, but several commands replace it with
        /// a fresh ccPrefSLPXi loaded from g.appPath, after which the host's object and this field
        /// are no longer the same instance.
        /// </summary>
        public ccPrefSLPXi psx;
        /// <summary>
        /// Scratch object used by getStatusPref to carry xiVer and footPlateVer across a reload of
        /// psx.
        /// </summary>
        public ccPrefSLPXi psxTemp;
        string userBatch = "";
        /// <summary>
        /// Last sync id sent by idSyncGet or idSyncDeleteGet; cleared by userclear.
        /// </summary>
        string syncid = "";
        private TcpListener tcpListener;
        int txCount;
        /// <summary>
        /// Sorted full paths captured by txgetlist or txgetlistarchive; txget indexes into this
        /// list, so the list must be taken first.
        /// </summary>
        List<string> txFiles = new List<string>();
        string txfile = "";

        /// <summary>
        /// Lets the host push footPlateVer or xiVer into the current psx; any other enum value is
        /// ignored. verxi later replies with the in-memory xiVer set here, and getStatusPref keeps
        /// both values across its reload.
        /// </summary>
        public void setval(ccPrefSLPXi.p pPref, string pVal) {
            switch (pPref) {
                case ccPrefSLPXi.p.footPlateVer:
                    psx.footPlateVer = pVal;
                    break;
                case ccPrefSLPXi.p.xiVer:
                    psx.xiVer = pVal;
                    break;
            }
        }

        /// <summary>
        /// Throttles "network down" errors: the first one is logged, then the counter climbs by one
        /// per call and another entry is written only when it passes 100. Trace: first call logs at
        /// 0, sets 1, increments to 2; calls at 2..100 stay silent and increment; the call at 101
        /// logs, resets to 1 and increments to 2. That gives one entry per 100 calls. Every other
        /// message is always passed on, and a failure inside g.logErr is swallowed.
        /// </summary>
        void logErr(Exception pX, string pMsg) {
            if (pMsg.ToLower().Contains("network down")) {
                if (netDownRetrys == 0 || netDownRetrys > 100) {
                    try {
                        g.logErr(pX, pMsg + ":retries=" + netDownRetrys.ToString());
                    } catch {
                    }
                    netDownRetrys = 1;
                }

                netDownRetrys++;
                return;
            }

            try {
                g.logErr(pX, pMsg);
            } catch {
            }
        }

        /// <summary>
        /// Resets both sync id files to a zero value of fifteen characters, the same length as the
        /// default idSyncGet builds from g.dtFirst plus "000".
        /// </summary>
        void syncFilesReset() {
            g.FileWriteAllText(g.appFileIdSync, "000000000000000");
            g.FileWriteAllText(g.appFileIdSyncDelete, "000000000000000");
        }

        /// <summary>
        /// Tells whether pPath resolves to a location under pBase. Both paths go through
        /// Path.GetFullPath, so ".." segments are resolved before comparing. A separator is
        /// appended to the base so that "/app/users2/x" is not counted as inside "/app/users". The
        /// comparison ignores case only on Windows. An empty or null base means the current
        /// directory, and any exception (bad characters, null path) yields false.
        /// </summary>
        private bool pathInside(string pBase, string pPath) {
            try {
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(pBase) ? Directory.GetCurrentDirectory() : pBase);
                string sep = Path.DirectorySeparatorChar.ToString();
                if (!basePath.EndsWith(sep))
                    basePath += sep;
                return Path.GetFullPath(pPath).StartsWith(basePath, g.isWindows ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Writes the text only when the target resolves inside g.appPathUsers; otherwise it
        /// returns without writing or reporting anything.
        /// </summary>
        private void userFileWrite(string pFile, string pText) {
            if (pathInside(g.appPathUsers, pFile))
                File.WriteAllText(pFile, pText);
        }

        /// <summary>
        /// Endpoint the listener binds to, built from psx.netIPAddress in the constructor.
        /// </summary>
        IPEndPoint ipe;
        /// <summary>
        /// The currently accepted connection; every send helper writes to it, so they are only
        /// valid while a request is being served.
        /// </summary>
        Socket socket;
        /// <summary>
        /// Assigned only in the constructor, when the preferences lack a MAC or IP; the idle tick
        /// reads its OperationalStatus.
        /// </summary>
        NetworkInterface nic;
        string opAC = "";
        /// <summary>
        /// Counter for the network-down throttle in logErr.
        /// </summary>
        int netDownRetrys = 0;

        /// <summary>
        /// When either netMac or netIPAddress is empty, this picks the first non-loopback interface
        /// that has an IPv4 address, or the first interface of all, and fills both values from it.
        /// The loop keeps overwriting, so the last IPv4 address of that interface wins. The
        /// listener starts here so connections queue before _start; IPAddress.Parse sits outside
        /// any try, so an empty or malformed address makes the constructor throw.
        /// </summary>
        public ccIPClientPro(ref ccGlobal pG, ref ccPrefSLPXi pPSX)
        {
            g = pG;
            psx = pPSX;
            if (psx.netMac == "" || psx.netIPAddress == "") {
                nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork)) ?? NetworkInterface.GetAllNetworkInterfaces()[0];
                foreach (UnicastIPAddressInformation unicastIPAddressInformation in nic.GetIPProperties().UnicastAddresses)
                    if (unicastIPAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork) {
                        psx.netMac = nic.GetPhysicalAddress().ToString();
                        psx.netIPAddress = unicastIPAddressInformation.Address.ToString();
                    }
            }

            // Binds to that single IPv4 address on port 909, not to all interfaces.
            ipe = new IPEndPoint(IPAddress.Parse(psx.netIPAddress), 909);
            tcpListener = new TcpListener(ipe);
            tcpListener.Start();
            // Only wires the worker up; nothing runs until _start calls RunWorkerAsync.
            try {
                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                bw.DoWork += bw_DoWork;
            } catch (Exception e) {
                g.logErr(e, "ccIPClientPro:contructor");
            }
        }

        /// <summary>
        /// Status wrappers swallow every exception, including the one thrown when no handler is
        /// attached, so a missing status handler never stops the loop.
        /// </summary>
        void statusIdle() {
            try {
                _statusIdle(this, new EventArgs());
            } catch {
            }
        }

        void statusSendRec() {
            try {
                _statusSendRec(this, new EventArgs());
            } catch {
            }
        }

        void statusStopped() {
            try {
                _statusStopped(this, new EventArgs());
            } catch {
            }
        }

        void reboot() {
            try {
                _reboot(this, new EventArgs());
            } catch {
            }
        }

        /// <summary>
        /// Copies infoSend into info first, so a handler sees the current text.
        /// </summary>
        void eventInfo(object sender, EventArgs e) {
            try {
                info = infoSend;
                _infoRecv(this, e);
            } catch {
            }
        }

        /// <summary>
        /// Has no try of its own; sockSend wraps this call so a failing _datSend handler does not
        /// block the reply.
        /// </summary>
        void eventSnd(string pDat) {
            snd = pDat;
            _datSend(this, new EventArgs());
        }

        /// <summary>
        /// Sets rcv to the text length plus one, a comma and the text. For example, "timeget" gives
        /// "8,timeget". For useradd only the first two '|' fields are joined, which leaves out the
        /// rest of the user list. Commands starting with "file" leave rcv unchanged, but _datRecv
        /// is still raised.
        /// </summary>
        void eventRcv(string pDat) {
            if (!pDat.StartsWith("file")) {
                if (pDat.StartsWith("useradd"))
                    rcv = (pDat.Length + 1).ToString() + "," + pDat.Split('|')[0] + pDat.Split('|')[1];
                else
                    rcv = (pDat.Length + 1).ToString() + "," + pDat;
            }

            _datRecv(this, new EventArgs());
        }

        /// <summary>
        /// Prefixes the message with "ccBWNet:" before raising _err.
        /// </summary>
        void eventErr(string pErr) {
            err = "ccBWNet:" + pErr;
            _err(this, new EventArgs());
        }

        #region

        /// <summary>
        /// Starts the worker with the current psx. isRunning turns true only inside the loop, so a
        /// second call made right after the first can still reach RunWorkerAsync on a busy worker;
        /// the resulting exception is logged.
        /// </summary>
        public void _start(ref ccPrefSLPXi pPSX) {
            if (isRunning)
                return;
            try {
                bw.RunWorkerAsync();
            } catch (Exception e) {
                g.logErr(e, "ccIPClientPro:_start1");
            }
        }

        /// <summary>
        /// Same as the overload above, but reloads preferences from g.appPath before starting.
        /// </summary>
        public void _start()
        {
            if (isRunning)
                return;
            try {
                psx = new ccPrefSLPXi(g.appPath);
                bw.RunWorkerAsync();
            } catch (Exception e) {
                g.logErr(e, "ccIPClientPro:_start2");
            }
        }

        /// <summary>
        /// Closes any open connection, sets cmd to "stop" and stops the listener. The loop sees the
        /// flag on its next check, and Pending on the stopped listener throws, which is caught as
        /// "no connection". Nothing here resets cmd, so a later _start on this instance leaves the
        /// loop at once.
        /// </summary>
        public void _stop() {
            if (socket != null) {
                try {
                    socket.Close();
                } catch (Exception e) {
                    g.logErr(e, "ccIPClientPro._stop1");
                    eventErr("_stop: " + e.Message);
                }
            }

            try {
                cmd = "stop";
                tcpListener.Stop();
            } catch (Exception e) {
                g.logErr(e, "ccIPClientPro:_stop2");
            }

            infoSend = "Stopped Listener";
            eventInfo(this, new EventArgs());
        }

        public void _setPrefs() {
            psx = new ccPrefSLPXi(g.appPath);
        }

        /// <summary>
        /// Appends g.eot and sends as ASCII without raising _datSend. Used for log lines, log dates
        /// and useradd batch acks, which would otherwise flood the data event. Non-ASCII characters
        /// become '?' under Encoding.ASCII.
        /// </summary>
        void sockSendNoLog(string pS) {
            pS += g.eot;
            socket.Send(Encoding.ASCII.GetBytes(pS));
        }

        /// <summary>
        /// Raises _datSend with the terminated text, ignoring handler errors, then sends. Socket
        /// exceptions are not caught here and propagate to the caller.
        /// </summary>
        void sockSend(string pS) {
            pS += g.eot;
            try {
                eventSnd(pS);
            } catch {
            }
            socket.Send(Encoding.ASCII.GetBytes(pS));
        }

        /// <summary>
        /// Sends bytes raw, with no terminator, so the client must know the expected length;
        /// fileGetNext relies on the size fileGet returned.
        /// </summary>
        void sockSendBytes(byte[] pBytes) {
            socket.Send(pBytes);
        }

        /// <summary>
        /// Parses a fixed-position string. For a 16-character input: uid2 is characters 1–8 with
        /// leading zeros removed (so "00012345" becomes "12345"), ereq is characters 9–11 converted
        /// by g.esdReqV5ToPro, and pin is the last four characters. Character 0 is skipped. Inputs
        /// shorter than 12 characters make Substring throw.
        /// </summary>
        void v5UserSave(string v5Cmd) {
            ccUser user = new ccUser(ref g);
            user.uid2 = v5Cmd.Substring(1, v5Cmd.Length - 8).TrimStart(new char[] { '0' });
            user.ereq = g.esdReqV5ToPro(v5Cmd.Substring(9, 3));
            user.pin = v5Cmd.Substring(v5Cmd.Length - 4);
            user.save(psx.loginUserID);
        }

        /// <summary>
        /// Counts .ATX files in the transaction folder; a missing folder or any IO error gives 0.
        /// </summary>
        int txCountAC() {
            try {
                return Directory.GetFiles(g.appPathTxs, "*.ATX").Length;
            } catch {
            }

            return 0;
        }

        /// <summary>
        /// In T6Demo mode counts .T6DEMO files instead of .ETX; errors give 0.
        /// </summary>
        int txCountESD() {
            try {
                if (g.T6Demo)
                    return Directory.GetFiles(g.appPathTxs, "*.T6DEMO").Length;
                return Directory.GetFiles(g.appPathTxs, "*.ETX").Length;
            } catch { }

            return 0;
        }

        /// <summary>
        /// Counts .TTX files; errors give 0.
        /// </summary>
        int txCountTC() {
            try { return Directory.GetFiles(g.appPathTxs, "*.TTX").Length; } catch { }
            return 0;
        }

        #endregion

        /// <summary>
        /// Carries a process name; procName can only be set from inside the assembly.
        /// </summary>
        public class ProcessEventArgs : EventArgs {
            public string procName { get; internal set; }

            public ProcessEventArgs(string Name) {
                procName = Name;
            }
        }

        /// <summary>
        /// Main server loop. Each pass runs an idle tick when due, checks for a pending connection,
        /// serves at most one request and sleeps 10 ms. Any exception not caught by a command's own
        /// try leaves the whole while loop through the outer catch.
        /// </summary>
        public void bw_DoWork(object sender, DoWorkEventArgs e) {
            {
                string cmdLower = "";
                string s = "";
                int i = 0;
                // The first idle tick comes 10 s after the start, later ticks about every 10 ms.
                DateTime dtNextEvent = DateTime.Now.AddSeconds(10);
                ccDataTypes.ipCMD cmdValue = ccDataTypes.ipCMD.none;
                bool isConnected;
                try {
                    infoSend = "Started Listener";
                    eventInfo(this, e);
                    while (cmd != "stop") {
                        try {
                            // The idle tick reports idle status, stamps _listenerTime and checks
                            // the interface. Errors are swallowed so a tick can never end the
                            // loop.
                            if (dtNextEvent < DateTime.Now) {
                                statusIdle();
                                _listenerTime = DateTime.Now;
                                dtNextEvent = DateTime.Now.AddSeconds(.01);
                                // Compares the enum name to "Up"; any other state reports stopped
                                // and logs through the throttled logErr.
                                if (nic.OperationalStatus.ToString() != "Up") {
                                    statusStopped();
                                    logErr(new Exception("Pro Network Opeartional Status = " + nic.OperationalStatus.ToString()), "Network Down");
                                }
                            }
                        } catch {
                        } // to prevent shutdown interupt crash

                        isRunning = true;
                        isConnected = false;
                        try {
                            // Pending does not block; an exception, for example after _stop,
                            // counts as no connection.
                            isConnected = tcpListener.Pending();
                        } catch {
                        }

                        if (isConnected) {
                            // The buffer is reset to 1500 bytes for each connection, because
                            // useradd and fileGetNext do not change its size but other code paths
                            // may rely on it.
                            Array.Resize(ref bRec, 1500);

                            socket = tcpListener.AcceptSocket();
                            _endPointLast = socket.RemoteEndPoint.ToString().Split(':')[0];
                            socket.ReceiveBufferSize = 1500;
                            // Reads at once if data is already waiting; otherwise it polls every 5
                            // ms for up to 1 s. If nothing arrives in that time, the request gets
                            // no reply.
                            i = socket.Available > 0 ? socket.Receive(bRec) : 0;
                            infoSend = "Socked Accepted";
                            eventInfo(this, e);
                            Thread.Sleep(1);
                            DateTime dtReceiveTimeOut = DateTime.Now.AddSeconds(1);
                            while (i < 1 && DateTime.Now < dtReceiveTimeOut) {
                                i = socket.Available > 0 ? socket.Receive(bRec) : 0;
                                if (i < 1)
                                    Thread.Sleep(5);
                            }

                            if (i > 0) {
                                statusSendRec();
                                // The request is decoded as UTF-8 and every g.eot occurrence is
                                // removed, but replies go out as ASCII. fileAppend still reads its
                                // payload from the raw bRec bytes.
                                s = Encoding.UTF8.GetString(bRec, 0, i);
                                s = s.Replace(g.eot, "");
                                // Diagnostic logging skips file and log commands, since those
                                // repeat once per chunk or line.
                                if (psx.diagLogNet) {
                                    cmdLower = s.ToLower();
                                    if (!cmdLower.Contains("file") && !cmdLower.Contains("log")) {
                                        g.logSys("Port 909 Open For: " + _endPointLast + "-CMD=" + cmdLower, "ccIPClientPro");
                                    }
                                }

                                // Raised before dispatch, so handlers see the request even when
                                // its case later fails.
                                eventRcv(s);

                                // Tx[0] is the command name and later fields are its arguments. A
                                // case that reads a field the request lacks throws
                                // IndexOutOfRangeException. Unless that case has its own try, the
                                // exception reaches the outer catch and ends the loop. Names with
                                // no matching case get no reply, but the socket is still closed.
                                string[] Tx = s.Split('|');
                                cmdValue = dtps.stringToIPCMD(Tx[0]);
                                switch (cmdValue) {
                                    // The ack is sent before the event, so the client gets its
                                    // reply before the host reacts.
                                    case ccDataTypes.ipCMD.appClose:
                                        sockSend("A");
                                        _appClose(this, new EventArgs());
                                        break;
                                    case ccDataTypes.ipCMD.appPath:
                                        sockSend(appPaths);
                                        break;
                                    case ccDataTypes.ipCMD.debugTXCreate:
                                        try {
                                            sockSend("A");
                                        } catch (Exception x) {
                                            g.logErr(x, "debugTxCreate");
                                        }

                                        break;
                                    case ccDataTypes.ipCMD.deletelogs:
                                        // Sets logDays in memory only, without saving, then lets
                                        // the host delete old logs.
                                        psx.logDays = g.toInt(Tx[1]);
                                        _deleteLogs(sender, e);
                                        sockSend("A");
                                        break;
                                    case ccDataTypes.ipCMD.disable:
                                        // disable writes Tx[1] into g.appFileET and enable deletes
                                        // that same file.
                                        g.FileWriteAllText(g.appFileET, Tx[1]);
                                        sockSend("A");
                                        _disable(sender, e);
                                        break;
                                    case ccDataTypes.ipCMD.disableMessage:
                                        g.FileWriteAllText(g.appDisableMessageFile, Tx[1] == null ? "" : Tx[1]);
                                        sockSend("A");
                                        break;
                                    case ccDataTypes.ipCMD.enable:
                                        try {
                                            File.Delete(g.appFileET);
                                        } catch {
                                        }

                                        sockSend("A");
                                        _enable(sender, e);
                                        break;
                                    // Removes the "debug" file from the app folder before
                                    // signalling the end of factory setup.
                                    case ccDataTypes.ipCMD.factorySetup:
                                        try {
                                            File.Delete(g.appPath + "debug");
                                        } catch {
                                        }
                                        sockSend("A");
                                        _factorySetupEnd(this, e);
                                        break;
                                    // Request layout: fileAppend|folder|name|size|raw bytes. The
                                    // payload offset is the character length of the header, which
                                    // matches the byte offset only for single-byte header text.
                                    // Example: "fileAppend|cfg|a.txt|5|hello" has a 23-character
                                    // header, so 5 bytes are copied from bRec[23]. Bytes are
                                    // appended, so a file is sent in pieces that each fit the
                                    // 1500-byte buffer. A rejected path or a write failure sends
                                    // no ack.
                                    case ccDataTypes.ipCMD.fileAppend:
                                        try {
                                            string path = g.appPath + Tx[1] + (g.isWindows ? "\\" : "/");
                                            fileSize = g.toInt(Tx[3]);
                                            fileBytes = new byte[0];
                                            Array.Resize(ref fileBytes, fileSize);

                                            int bufferIdx = (Tx[0] + "|" + Tx[1] + "|" + Tx[2] + "|" + Tx[3] + "|").Length;
                                            Buffer.BlockCopy(bRec, bufferIdx, fileBytes, 0, fileSize);
                                            fileName = path + Tx[2];
                                            if (!pathInside(g.appPath, fileName)) {
                                                g.logErr(new Exception("Unable to write to file: " + fileName), "ccIPClientPro.fileAppend");
                                                break;
                                            }
                                            try {
                                                FileStream bStream = new FileStream(fileName, FileMode.Append);
                                                foreach (byte b in fileBytes)
                                                    bStream.WriteByte(b);
                                                bStream.Close();
                                            } catch (Exception fx) {
                                                g.logErr(fx, "Unable to write to file: " + fileName, "ccIPClientPro.fileAppend");
                                                break;
                                            }

                                            sockSend("A");
                                        } catch (Exception x) {
                                            g.logErr(x, "ccIPClientPro.fileAppend");
                                        }

                                        break;
                                    // On Windows Tx[1] is taken relative to g.appPath; elsewhere
                                    // it is used exactly as sent.
                                    case ccDataTypes.ipCMD.fileChecksum: {
                                        string fc = Tx[1];
                                        if (g.isWindows) {
                                            fc = g.appPath + fc;
                                        }
                                        sockSend(g.checksumFile(fc));
                                        break;
                                    }
                                    // An empty folder field means the file sits directly in
                                    // g.appPath. After deleting, the code waits 10 ms and checks
                                    // again; if the file is still there, it logs the error and
                                    // sends no reply. Exceptions are swallowed and still answered
                                    // with "A".
                                    case ccDataTypes.ipCMD.fileDelete:
                                        try {
                                            string path = g.appPath + (Tx[1] != "" ? Tx[1] + (g.isWindows ? "\\" : "/") : "");
                                            fileName = path + Tx[2];
                                            if (!pathInside(g.appPath, fileName)) {
                                                g.logErr(new Exception("Unable to delete file: " + fileName), "bw_DoWork:ccIPClientPro");
                                                break;
                                            }
                                            if (File.Exists(fileName))
                                                File.Delete(fileName);
                                            Thread.Sleep(10);
                                            if (File.Exists(fileName)) {
                                                g.logErr(new Exception("Unable to delete file: " + fileName), "bw_DoWork:ccIPClientPro");
                                                break;
                                            }
                                        } catch {
                                        }

                                        sockSend("A");
                                        break;
                                    // Loads the whole file into memory and replies with its byte
                                    // count, or "none" when the path is outside g.appPath or the
                                    // file is missing; fileGetNext then streams it.
                                    case ccDataTypes.ipCMD.fileGet: {
                                        string path = g.appPath + Tx[1] + (g.isWindows ? "\\" : "/");
                                        fileName = path + Tx[2];
                                        if (!pathInside(g.appPath, fileName) || !File.Exists(fileName))
                                            sockSend("none");
                                        else {
                                            fileGetBytes = File.ReadAllBytes(fileName);
                                            fileGetIdx = 0;
                                            sockSend(fileGetBytes.Length.ToString());
                                            path = "";
                                        }
                                    }
                                        break;
                                    // Sends up to 1000 raw bytes per request, then "END" once the
                                    // data is exhausted. Trace for a 2500-byte file: offsets 0 and
                                    // 1000 send 1000 bytes each, offset 2000 gets readSize 500,
                                    // and offset 3000 gives -500, so "END" is sent. "END" also
                                    // goes without a terminator.
                                    case ccDataTypes.ipCMD.fileGetNext: {
                                        int readSize = 1000;
                                        if (fileGetIdx + readSize > fileGetBytes.Length - 1)
                                            readSize = fileGetBytes.Length - fileGetIdx;

                                        if (readSize < 1) {
                                            Array.Resize(ref bSnd, 1);
                                            bSnd = Encoding.ASCII.GetBytes("END");
                                        } else {
                                            Array.Resize(ref bSnd, readSize);
                                            Array.Copy(fileGetBytes, fileGetIdx, bSnd, 0, readSize);
                                        }

                                        fileGetIdx += 1000;
                                        sockSendBytes(bSnd);
                                    }
                                        break;
                                    // Tx[2] is a Directory.GetFiles search pattern. The reply is
                                    // the sorted bare file names joined by '|', or "none" when the
                                    // folder is outside g.appPath, missing or empty.
                                    case ccDataTypes.ipCMD.fileList: {
                                        string path = g.appPath + Tx[1] + (g.isWindows ? "\\" : "/");
                                        if (!pathInside(g.appPath, path) || !Directory.Exists(path))
                                            sockSend("none");
                                        else {
                                            List<string> foundFiles = new List<string>();
                                            foreach (string foundFile in Directory.GetFiles(path, Tx[2])) {
                                                foundFiles.Add(new FileInfo(foundFile).Name);
                                            }

                                            foundFiles.Sort();
                                            snd = "";
                                            foreach (var fn in foundFiles)
                                                snd += fn + "|";

                                            if (snd == "")
                                                snd = "none";
                                            sockSend(snd.TrimEnd('|'));
                                            path = "";
                                        }
                                    }
                                        break;
                                    case ccDataTypes.ipCMD.fileSync:
                                        g.syncFiles();
                                        sockSend("A");
                                        break;
                                    case ccDataTypes.ipCMD.footPlateVer:
                                        sockSend(psx.footPlateVer);
                                        break;
                                    // When the sync file is missing or unreadable, the reply is
                                    // g.dtFirst as yyMMddHHmmss plus "000", a 15-character id.
                                    case ccDataTypes.ipCMD.idSyncGet:
                                        syncid = g.dtFirst.ToString("yyMMddHHmmss") + "000";
                                        if (File.Exists(g.appFileIdSync))
                                            try {
                                                syncid = File.ReadAllText(g.appFileIdSync);
                                            } catch {
                                            }

                                        sockSend(syncid);
                                        break;
                                    // Uses File.WriteAllText directly, so a write failure is not
                                    // handled in this case.
                                    case ccDataTypes.ipCMD.idSyncSet:
                                        File.WriteAllText(g.appFileIdSync, Tx[1]);
                                        sockSend("A");
                                        break;
                                    // Same fallback rule as idSyncGet, applied to the delete-sync
                                    // file.
                                    case ccDataTypes.ipCMD.idSyncDeleteGet:
                                        syncid = g.dtFirst.ToString("yyMMddHHmmss") + "000";
                                        if (File.Exists(g.appFileIdSyncDelete))
                                            try {
                                                syncid = File.ReadAllText(g.appFileIdSyncDelete);
                                            } catch {
                                            }

                                        sockSend(syncid);
                                        break;
                                    case ccDataTypes.ipCMD.idSyncDeleteSet:
                                        File.WriteAllText(g.appFileIdSyncDelete, Tx[1]);
                                        sockSend("A");
                                        break;
                                    // Always answers "False".
                                    case ccDataTypes.ipCMD.ipv6:
                                        sockSend("False");
                                        break;
                                    // Reply example: "blog=3,hlog=0,slog=12".
                                    case ccDataTypes.ipCMD.logCounts: {
                                        string ss = "blog=" + g.FileCount(g.appPathLogs, ".blog") + ",";
                                        ss += "hlog=" + g.FileCount(g.appPathLogs, ".hlog") + ",";
                                        ss += "slog=" + g.FileCount(g.appPathLogs, ".slog");
                                        sockSend(ss);
                                    }
                                        break;
                                    // Asks g.logDates for Tx[1]; an empty answer becomes "none",
                                    // and surrounding commas are trimmed before the unlogged send.
                                    case ccDataTypes.ipCMD.logDates: {
                                        string rets = g.logDates(Tx[1]);
                                        if (rets == "")
                                            rets = "none";
                                        sockSendNoLog(rets.Trim(','));
                                    }
                                        break;
                                    // Opens PRIVALIO.<Tx[1]>.<Tx[2]>log under the logs folder; for
                                    // example, Tx[2] "s" names a ".slog" file. Blank lines are
                                    // dropped. A path outside the logs folder leaves the list
                                    // empty, so the reply is "0". The reply is the line count,
                                    // which tells the client how many logGetNext calls to make.
                                    case ccDataTypes.ipCMD.logGet: {
                                        logLines = new List<string>();
                                        logFile = g.appPathLogs + "PRIVALIO." + Tx[1] + "." + Tx[2] + "log";
                                        if (pathInside(g.appPathLogs, logFile))
                                            foreach (string newLine in File.ReadAllLines(logFile))
                                                if (newLine.Trim() != "")
                                                    logLines.Add(newLine);
                                        sockSend(logLines.Count.ToString());
                                        logIdx = -1;
                                    }
                                        break;
                                    // Each call advances the cursor first. Once it passes the last
                                    // line, every further call answers "logend".
                                    case ccDataTypes.ipCMD.logGetNext:
                                        logIdx++;
                                        try {
                                            if (logIdx >= logLines.Count)
                                                sockSend("logend");
                                            else {
                                                sockSendNoLog(logLines[logIdx]);
                                            }
                                        } catch {
                                        }

                                        break;
                                    // Accepted without any reply.
                                    case ccDataTypes.ipCMD.logNextError:
                                        break;
                                    case ccDataTypes.ipCMD.logNextOk:
                                        break;

                                    // Replies "-" when the file is missing or cannot be read.
                                    case ccDataTypes.ipCMD.opacget:
                                        opAC = "-";
                                        if (File.Exists(g.appFileOpAC))
                                            try {
                                                opAC = File.ReadAllText(g.appFileOpAC);
                                            } catch {
                                            }

                                        sockSend(opAC);
                                        break;
                                    // Writes the value, acks, then tells the host to reload its
                                    // access-control filter.
                                    case ccDataTypes.ipCMD.opacset:
                                        File.WriteAllText(g.appFileOpAC, Tx[1]);
                                        sockSend("A");
                                        _acFiltereUpdate(this, e);
                                        break;
                                    // An empty stored value is reported as "0".
                                    case ccDataTypes.ipCMD.opacunknownget:
                                        sockSend(psx.opacunknownmaxtxid == "" ? "0" : psx.opacunknownmaxtxid);
                                        break;
                                    case ccDataTypes.ipCMD.opacunknownset:
                                        psx.opacunknownmaxtxid = Tx[1];
                                        psx.save();
                                        sockSend("A");
                                        break;
                                    // Reloads preferences from disk first, so the reply reflects
                                    // the saved file rather than edits that exist only in memory.
                                    case ccDataTypes.ipCMD.prefGetSLP:
                                        psx = new ccPrefSLPXi(g.appPath);
                                        sockSend(psx.prefSLP);
                                        break;
                                    case ccDataTypes.ipCMD.prefGetXi:
                                        psx = new ccPrefSLPXi(g.appPath);
                                        sockSend(psx.updateXi);
                                        break;
                                    // Reloads, applies the Xi update string, saves, then notifies
                                    // the host.
                                    case ccDataTypes.ipCMD.prefSetXi:
                                        psx = new ccPrefSLPXi(g.appPath);
                                        psx.updateXiSet(Tx[1]);
                                        psx.save();
                                        _prefUpdateXi(this, new EventArgs());
                                        sockSend("A");
                                        break;
                                    // The whole raw request is stored for the handler. In T6Demo
                                    // mode the request is acked but ignored.
                                    case ccDataTypes.ipCMD.prefUpdateAll:
                                        sockSend("A");
                                        if (!g.T6Demo) {
                                            prefUpdateAll = s;
                                            _prefUpdateAll(this, e);
                                        }

                                        break;
                                    case ccDataTypes.ipCMD.prefUpdateAllFactory:
                                        sockSend("A");
                                        prefUpdateAllFactory = s;
                                        _prefUpdateAllFactory(this, e);
                                        break;
                                    case ccDataTypes.ipCMD.prefUpdateOne:
                                        sockSend("A");
                                        if (!g.T6Demo) {
                                            // Only the second '|' field is handed on; anything
                                            // after a further '|' is dropped.
                                            prefUpdateOne = s.Split('|')[1];
                                            _prefUpdateOne(this, e);
                                        }

                                        break;
                                    // Two flags are handled here instead of by the host. For
                                    // "t6demo…", a value ending in "True" creates the t6demo file
                                    // and anything else deletes it. For "stp…", a value ending in
                                    // "False" deletes the stp file; otherwise the file gets the
                                    // text between the first and second '=' of the whole request,
                                    // so "prefUpdateOneFactory|stp=xyz" stores "xyz". Any other
                                    // preference goes to the host.
                                    case ccDataTypes.ipCMD.prefUpdateOneFactory:
                                        sockSend("A");
                                        prefUpdateOneFactory = s.Split('|')[1];
                                        if (prefUpdateOneFactory.ToLower().StartsWith("t6demo")) {
                                            if (prefUpdateOneFactory.EndsWith("True"))
                                                g.FileWriteAllText("t6demo", "t6demo");
                                            else
                                                g.FileDelete("t6demo");
                                        } else if (prefUpdateOneFactory.ToLower().StartsWith("stp")) {
                                            if (prefUpdateOneFactory.EndsWith("False"))
                                                g.FileDelete("stp");
                                            else {
                                                g.FileWriteAllText("stp", s.Split('=')[1]);
                                            }
                                        } else
                                            _prefUpdateOneFactory(this, e);

                                        break;
                                    // Same parsing as prefUpdateOne, but it raises the event that
                                    // updates without a refresh.
                                    case ccDataTypes.ipCMD.prefUpdateOneNoRefresh:
                                        sockSend("A");
                                        if (!g.T6Demo) {
                                            prefUpdateOne = s.Split('|')[1];
                                            _prefUpdateOneNoRefresh(this, e);
                                        }

                                        break;
                                    case ccDataTypes.ipCMD.promptScan:
                                        sockSend("A");
                                        _promptScan(this, e);
                                        break;
                                    // Raises _reboot directly, so handler errors are not swallowed
                                    // the way the reboot() wrapper swallows them; skipped in
                                    // T6Demo mode.
                                    case ccDataTypes.ipCMD.restart:
                                        sockSend("A");
                                        if (!g.T6Demo)
                                            _reboot(sender, e);

                                        break;
                                    case ccDataTypes.ipCMD.restartTxListener:
                                        sockSend("A");
                                        if (!g.T6Demo)
                                            _restartTxListener(sender, e);

                                        break;
                                    // Counts .jpg captures; a missing folder answers "0".
                                    case ccDataTypes.ipCMD.screencapturecount:
                                        try {
                                            i = Directory.GetFiles(g.appPathScreenCapture, "*.jpg").Count();
                                            sockSend(i.ToString());
                                        } catch {
                                            sockSend("0");
                                        }

                                        break;
                                    // Removes the capture folder recursively; failures are ignored
                                    // and still acked.
                                    case ccDataTypes.ipCMD.screencapturedelete:
                                        try {
                                            Directory.Delete(g.appPathScreenCapture, true);
                                        } catch {
                                        }

                                        sockSend("A");
                                        break;
                                    // Acks first, then (outside demo mode) stores the setup text
                                    // and triggers a file sync.
                                    case ccDataTypes.ipCMD.setupsave:
                                        sockSend("A");
                                        if (!g.T6Demo) {
                                            File.WriteAllText(g.appFileSetupInfo, Tx[1]);
                                            g.syncFiles();
                                        }

                                        break;
                                    case ccDataTypes.ipCMD.slpPrefString:
                                        sockSend(psx.slpPrefString);
                                        break;
                                    // Lets the host react before the ack is sent.
                                    case ccDataTypes.ipCMD.snget:
                                        _sn(this, new EventArgs());
                                        sockSend("A");
                                        break;
                                    case ccDataTypes.ipCMD.snset:
                                        // Stores the serial number text in the "sn" file under
                                        // g.appPath.
                                        g.FileWriteAllText(g.appPath + "sn", Tx[1]);
                                        sockSend("A");
                                        break;
                                    case ccDataTypes.ipCMD.statuspref:
                                        sockSend(getStatusPref);
                                        break;
                                    case ccDataTypes.ipCMD.statusinfo:
                                        sockSend(getStatusInfo);
                                        break;
                                    case ccDataTypes.ipCMD.shutdown:
                                        sockSend("A");
                                        if (!g.T6Demo)
                                            _shutdown(sender, e);

                                        break;
                                    // Reply example:
                                    // "idcount=12,uidcount=4,idstart=…,idlength=…,idSync=…,",
                                    // including the trailing comma.
                                    case ccDataTypes.ipCMD.syncGet:
                                        syncString = "";
                                        syncString += "idcount=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.tid").Count().ToString() : "0") + ",";
                                        syncString += "uidcount=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.uid").Count().ToString() : "0") + ",";
                                        syncString += "idstart=" + psx.idStart + ",";
                                        syncString += "idlength=" + psx.idLength + ",";
                                        syncString += "idSync=" + psx.idSync + ",";
                                        sockSend(syncString);
                                        break;
                                    // Clears rhLast, asks the host for a reading, then waits a
                                    // fixed 2 s for the handler to fill psx.tempLast and
                                    // psx.rhLast. The unit letters C and F are stripped, so
                                    // "23.5C" and "40" become "23.5,40".
                                    case ccDataTypes.ipCMD.TH:
                                        psx.rhLast = "";
                                        _tempRHGet(sender, e);
                                        Thread.Sleep(2000);
                                        sockSend(psx.tempLast.Replace("C", "").Replace("F", "") + "," + psx.rhLast + g.eot);
                                        break;
                                    case ccDataTypes.ipCMD.timeget:
                                        sockSend(g.dtyyyyMMddHHmmss(DateTime.Now));
                                        break;
                                    // Stores Tx[1] in tod for the host. _todReset is raised only
                                    // when the request has fewer than three fields, so a third
                                    // field stores and acks without the event.
                                    case ccDataTypes.ipCMD.timeset:
                                        sockSend("A");
                                        tod = Tx[1];
                                        if (Tx.Length < 3)
                                            _todReset(this, new EventArgs());
                                        break;
                                    // The pattern "*.*TX" matches every extension ending in TX,
                                    // such as .ATX, .ETX or .UTX.
                                    case ccDataTypes.ipCMD.txcount:
                                        txCount = 0;
                                        if (Directory.Exists(g.appPathTxs))
                                            txCount = Directory.GetFiles(g.appPathTxs, "*.*TX").Count();

                                        sockSend(txCount.ToString());
                                        break;
                                    case ccDataTypes.ipCMD.txcountarchive:
                                        txCount = 0;
                                        if (Directory.Exists(g.appPathTxArchive))
                                            txCount += Directory.GetFiles(g.appPathTxArchive, "*.*TX").Count();

                                        sockSend(txCount.ToString());
                                        break;
                                    case ccDataTypes.ipCMD.txcountac:
                                        i = txCountAC();
                                        sockSend(i.ToString());
                                        break;
                                    case ccDataTypes.ipCMD.txcountesd:
                                        i = txCountESD();
                                        sockSend(i.ToString());
                                        break;
                                    case ccDataTypes.ipCMD.txcounttc:
                                        i = txCountTC();
                                        sockSend(i.ToString());
                                        break;
                                    case ccDataTypes.ipCMD.txcountmeter:
                                        sockSend(g.txMeter);
                                        break;
                                    case ccDataTypes.ipCMD.txcounttoday:
                                        sockSend(g.txCountToday);
                                        break;
                                    // Deletes both the transaction folder and the archive. Errors
                                    // are ignored, and the reply is always "A|0".
                                    case ccDataTypes.ipCMD.txclearall:
                                        txCount = 0;
                                        try {
                                            Directory.Delete(g.appPathTxs, true);
                                        } catch {
                                        }

                                        try {
                                            if (g.dirExists(g.appPathTxArchive))
                                                Directory.Delete(g.appPathTxArchive, true);
                                        } catch {
                                        }

                                        sockSend("A|" + txCount.ToString());
                                        break;
                                    // Captures and sorts full paths, answering with the count or
                                    // "E" when there are none or the folder cannot be read.
                                    case ccDataTypes.ipCMD.txgetlist:
                                        txFiles.Clear();
                                        try {
                                            txFiles.AddRange(Directory.GetFiles(g.appPathTxs, "*.*TX"));
                                        } catch {
                                        }

                                        if (txFiles.Count < 1)
                                            sockSend("E");
                                        else {
                                            txFiles.Sort();
                                            i = txFiles.Count;
                                            sockSend(i.ToString());
                                        }

                                        break;
                                    case ccDataTypes.ipCMD.txgetlistarchive:
                                        txFiles.Clear();

                                        try {
                                            txFiles.AddRange(Directory.GetFiles(g.appPathTxArchive, "*.*TX"));
                                        } catch {
                                        }

                                        if (txFiles.Count < 1)
                                            sockSend("E");
                                        else {
                                            txFiles.Sort();
                                            i = txFiles.Count;
                                            sockSend(i.ToString());
                                        }

                                        break;
                                    // Replies "path|file text" for entry Tx[1] of the list from
                                    // txgetlist. An index past the end, or any failure such as a
                                    // negative index, answers "E".
                                    case ccDataTypes.ipCMD.txget:
                                        try {
                                            int tIndex = g.toInt(Tx[1]);
                                            if (tIndex > txFiles.Count - 1) {
                                                sockSend("E");
                                                break;
                                            }

                                            sockSend(txFiles[tIndex] + "|" + File.ReadAllText(txFiles[tIndex]));
                                        } catch {
                                            sockSend("E");
                                        }

                                        break;

                                    // Accepts either a full path inside the transaction or archive
                                    // folder, or a bare name under g.appPathTxs. When neither
                                    // matches, nothing is deleted but "A" is still sent; only an
                                    // exception answers "E".
                                    case ccDataTypes.ipCMD.txdel:
                                        try {
                                            txfile = Tx[1];
                                            if ((pathInside(g.appPathTxs, txfile) || pathInside(g.appPathTxArchive, txfile)) && File.Exists(txfile))
                                                File.Delete(txfile);
                                            else if (pathInside(g.appPathTxs, g.appPathTxs + txfile) && File.Exists(g.appPathTxs + txfile))
                                                File.Delete(g.appPathTxs + txfile);
                                        } catch {
                                            sockSend("E");
                                            break;
                                        }

                                        sockSend("A");
                                        break;
                                    // The default here is g.dtFirst as yyMMddHHmmss (12
                                    // characters), without the "000" suffix the id sync defaults
                                    // carry.
                                    case ccDataTypes.ipCMD.txsyncget:
                                        txsyncdt = "";
                                        try {
                                            txsyncdt = File.ReadAllText(g.appFileTxSync);
                                        } catch {
                                        }

                                        if (txsyncdt == "")
                                            txsyncdt = g.dtFirst.ToString("yyMMddHHmmss");

                                        sockSend(txsyncdt);
                                        break;
                                    // Tx[1] is "a0;a1;a2" and needs at least three parts. The .tid
                                    // file is named by a1 without leading zeros and holds a2,
                                    // encoded when g.encodeUsers is set. The .uid file is named a0
                                    // and holds a1, unless a1 is "U". Example: "55;00123;data"
                                    // writes 123.tid holding "data" and 55.uid holding "00123".
                                    // Each write depends on the loginTestID or loginUserID
                                    // preference.
                                    case ccDataTypes.ipCMD.userupdate: {
                                        if (g.T6Demo) {
                                            sockSend("A");
                                            break;
                                        }

                                        if (!g.dirExists(g.appPathUsers))
                                            g.dirCreate(g.appPathUsers);
                                        string[] a = Tx[1].Split(';');
                                        if (a.Length >= 3) {
                                            if (psx.loginTestID)
                                                userFileWrite(g.appPathUsers + a[1].TrimStart(new char[] { '0' }) + ".tid", g.encodeUsers ? g.enc(a[2]) : a[2]);
                                            if (a[1] != "U" && psx.loginUserID)
                                                userFileWrite(g.appPathUsers + a[0] + ".uid", a[1]);
                                        }

                                        sockSend("A");
                                        break;
                                    }
                                    // The first batch arrives in Tx[1] as ':'-separated entries
                                    // with the same three-part layout. Here the .uid file holds a0
                                    // itself rather than a1.
                                    case ccDataTypes.ipCMD.useradd: {
                                        if (!g.dirExists(g.appPathUsers))
                                            g.dirCreate(g.appPathUsers);
                                        foreach (string uu in Tx[1].Split(':')) {
                                            string[] a = uu.Split(';');
                                            if (a.Length >= 3) {
                                                if (psx.loginTestID)
                                                    userFileWrite(g.appPathUsers + a[1].TrimStart(new char[] { '0' }) + ".tid", g.encodeUsers ? g.enc(a[2]) : a[2]);
                                                if (psx.loginUserID)
                                                    userFileWrite(g.appPathUsers + a[0] + ".uid", a[0]);
                                            }
                                        }

                                        sockSend("A");
                                        i = 0;
                                        s = "";
                                        // After acking the first batch, the code waits up to 1 s
                                        // for follow-up packets on the same socket, and each
                                        // received packet extends the wait to 5 s. A packet is
                                        // only processed when it ends with g.eot. A packet
                                        // starting with "userend" is acked and ends the transfer.
                                        // Any other packet carries its ':'-separated entries in
                                        // the third '|' field and gets an unlogged "A".
                                        dtWait = DateTime.Now.AddMilliseconds(1000);
                                        while (dtWait > DateTime.Now && !s.Contains(g.eot)) {
                                            statusIdle();
                                            Thread.Sleep(1);
                                            i = socket.Available > 0 ? socket.Receive(bRec) : 0;
                                            if (i > 0) {
                                                dtWait = DateTime.Now.AddMilliseconds(5000);
                                                s = Encoding.UTF8.GetString(bRec, 0, i);
                                                i = 0;
                                                if (s.EndsWith(g.eot)) {
                                                    statusSendRec();
                                                    if (s.StartsWith("userend")) {
                                                        eventRcv(s);
                                                        eventRcv("size=" + s.Length);
                                                        sockSend("A");
                                                        break;
                                                    }

                                                    s = s.Replace(g.eot ?? "", "");
                                                    string[] a = s.Split('|');
                                                    s = "";
                                                    dtWait = DateTime.Now.AddMilliseconds(5000);
                                                    string[] st = Regex.Split(a[2], ":");
                                                    // In T6Demo mode follow-up batches are acked but not
                                                    // written.
                                                    if (!g.T6Demo) {
                                                        foreach (string uu in st) {
                                                            string[] aa = uu.Split(';');
                                                            if (aa.Length >= 3) {
                                                                if (psx.loginTestID)
                                                                    userFileWrite(g.appPathUsers + aa[1].TrimStart(new char[] { '0' }) + ".tid", g.encodeUsers ? g.enc(aa[2]) : aa[2]);
                                                                if (psx.loginUserID)
                                                                    userFileWrite(g.appPathUsers + aa[0] + ".uid", aa[0]);
                                                            }
                                                        }
                                                    }

                                                    sockSendNoLog("A");
                                                }
                                            }
                                        }

                                        // Syncs files once the transfer ends, whether it ended by
                                        // "userend" or by timeout.
                                        g.syncFiles();
                                        break;
                                    }
                                    // Outside demo mode this deletes and recreates the users
                                    // folder. If the recreate throws, it waits 2 s and tries once
                                    // more, answering "N" if the folder still does not exist. It
                                    // then clears idSync and opacunknownmaxtxid and saves them. In
                                    // every mode it acks, resets both sync id files to the zero
                                    // value and syncs files.
                                    case ccDataTypes.ipCMD.userclear:
                                        if (!g.T6Demo) {
                                            DateTime dtx = DateTime.Now;
                                            try {
                                                Directory.Delete(g.appPathUsers, true);
                                            } catch {
                                            }

                                            try {
                                                g.dirCreate(g.appPathUsers);
                                            } catch {
                                                dtx = DateTime.Now;
                                                DateTime dty = dtx.AddSeconds(2);
                                                while (DateTime.Now < dty)
                                                    Thread.Sleep(100);
                                            }

                                            if (!Directory.Exists(g.appPathUsers)) {
                                                try {
                                                    g.dirCreate(g.appPathUsers);
                                                } catch {
                                                    sockSend("N");
                                                    break;
                                                }
                                            }

                                            if (!Directory.Exists(g.appPathUsers)) {
                                                sockSend("N");
                                                break;
                                            }

                                            psx.idSync = "";
                                            psx.opacunknownmaxtxid = "";
                                            syncid = "";
                                            psx.save();
                                        }

                                        sockSend("A");
                                        syncFilesReset();
                                        g.syncFiles();
                                        break;
                                    // Removes every .uid file but leaves the .tid files; demo mode
                                    // only acks.
                                    case ccDataTypes.ipCMD.userclearuid:
                                        if (g.T6Demo)
                                            sockSend("A");
                                        else {
                                            foreach (FileInfo file in new DirectoryInfo(g.appPathUsers).EnumerateFiles("*.uid"))
                                                file.Delete();
                                            sockSend("A");
                                        }

                                        break;
                                    // Replies with the .tid count and snapshots the sorted paths
                                    // for usersget; when the users folder is missing there is no
                                    // reply at all.
                                    case ccDataTypes.ipCMD.usercount:
                                        if (Directory.Exists(g.appPathUsers)) {
                                            i = Directory.GetFiles(g.appPathUsers, "*.tid").Count();
                                            sockSend(i.ToString());
                                            uFiles = Directory.GetFiles(g.appPathUsers, "*.tid", SearchOption.TopDirectoryOnly);
                                            Array.Sort(uFiles);
                                        }

                                        break;
                                    // Tx[1] names the .tid file (leading zeros stripped) and Tx[2]
                                    // the .uid file. Each is removed only when it resolves inside
                                    // the users folder and exists, and delete errors are ignored.
                                    case ccDataTypes.ipCMD.userdelete:
                                        if (g.T6Demo)
                                            sockSend("A");
                                        else {
                                            fileNameUser = g.appPathUsers + Tx[1].TrimStart(new char[] { '0' }) + ".tid";
                                            if (pathInside(g.appPathUsers, fileNameUser) && File.Exists(fileNameUser))
                                                try {
                                                    File.Delete(fileNameUser);
                                                } catch {
                                                }

                                            fileNameUser = g.appPathUsers + Tx[2] + ".uid";
                                            if (pathInside(g.appPathUsers, fileNameUser) && File.Exists(fileNameUser))
                                                try {
                                                    File.Delete(fileNameUser);
                                                } catch {
                                                }

                                            sockSend("A");
                                        }

                                        break;
                                    // Returns up to three decoded entries starting at the index in
                                    // the second field, each followed by '|'. For example, index 3
                                    // reads uFiles[3] to uFiles[5]. Past the end the reply is "No
                                    // IDS". The entries come from the snapshot usercount took.
                                    case ccDataTypes.ipCMD.usersget: {
                                        userBatch = "";
                                        int sIdx = g.toInt(s.Split('|')[1]);
                                        for (int y = sIdx; y < sIdx + 3; y++)
                                            if (y < uFiles.Count())
                                                userBatch += g.dec(File.ReadAllText(uFiles[y])) + "|";

                                        sockSend(userBatch == "" ? "No IDS" : userBatch);
                                    }
                                        break;
                                    case ccDataTypes.ipCMD.updateProgram:
                                        sockSend("A");
                                        _appUpdate(sender, e);
                                        break;
                                    // Reloads preferences so the foot-plate version comes from the
                                    // saved file, whereas verxi answers from the in-memory value.
                                    case ccDataTypes.ipCMD.verfp:
                                        psx = new ccPrefSLPXi(g.appPath);
                                        sockSend(psx.footPlateVer);
                                        break;
                                    case ccDataTypes.ipCMD.veros:
                                        sockSend(Environment.OSVersion.ToString());
                                        break;
                                    case ccDataTypes.ipCMD.verslp:
                                        sockSend(g.appVer);
                                        break;
                                    case ccDataTypes.ipCMD.verxi:
                                        sockSend(psx.xiVer);
                                        break;
                                } //CMD Switch

                                // Closing line of the diagnostic pair; it reuses the cmdLower
                                // computed when the request arrived, which stays stale when
                                // diagLogNet was off at that time.
                                if (psx.diagLogNet) {
                                    if (!cmdLower.Contains("file") && !cmdLower.Contains("log")) {
                                        g.logSys("Port 909 Closed", "ccIPClientPro:CMDSwitch1");
                                        g.logSys("---", "");
                                    }
                                }

                                // Each connection serves exactly one command, apart from the
                                // useradd continuation, so every "next" request arrives on a new
                                // connection.
                                s = "";
                                socket.Close();
                                if (cmd != "stop")
                                    cmd = "";
                            }
                        }

                        // Sleeps 10 ms per pass, which paces both polling and the idle tick.
                        Thread.Sleep(10);
                        if (cmd == "stop")
                            statusStopped();
                    }
                } catch (Exception ex) {
                    try {
                        string t = g.errLine(ex);
                        err = ("ccIPClientPro:CMDSwitch2," + ex.Message + "," + t);
                        g.logErr(ex, t, "ccIPClientPro:CMDSwitch3");
                        _reStartNet(this, e);
                    } catch {
                    }
                }
            }
            isRunning = false;
        }

        /// <summary>
        /// Parses the current host string into a temporary object so that xiVer and footPlateVer,
        /// which may exist only in memory, survive reloading psx from disk. It then appends the
        /// demo flag, client version, current time, transaction counts, IP/MAC and the .tid count
        /// as '|'-separated fields.
        /// </summary>
        string getStatusPref {
            get {
                psxTemp = new ccPrefSLPXi();

                psxTemp.parse(psx.hostString(true));
                psx = new ccPrefSLPXi(g.appPath);
                psx.xiVer = psxTemp.xiVer;
                psx.footPlateVer = psxTemp.footPlateVer;
                string sb = psx.hostString(false);
                if (g.T6Demo)
                    sb += "|-TEAM 6 Demo Mode=True";
                sb += "|clientVer=" + g.appVer + "|";
                sb += "|time=" + g.dtyyyyMMddHHmmss(DateTime.Now) + "|";
                sb += txCounts;
                sb += ipMac;
                sb += "|IdCount=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.tid").Count().ToString() : "0");
                return sb;
            }
        }

        /// <summary>
        /// Builds a '|'-separated device summary after reloading preferences. If any step throws,
        /// the catch returns whatever was built up to that point.
        /// </summary>
        string getStatusInfo {
            get {
                string ss = "";
                try {
                    ss += appPaths;
                    psx = new ccPrefSLPXi(g.appPath);
                    ss += "model=Pro|";
                    ss += "clientVer=" + g.appVer + "|";
                    ss += "OS Ver=" + Environment.OSVersion + "|";
                    ss += g.sdInfo;
                    ss += "footPlateVersion=" + psx.footPlateVer + "|";
                    ss += "XiPort=" + psx.xiPort + "|";
                    ss += "XiVer=" + psx.xiVer + "|";
                    ss += "BarcodePort=/dev/ttyO2|";
                    ss += "SLP SN=" + psx.smartLogSerialNumber + "|";
                    ss += "restarttodnext=" + g.FileReadAllText(g.appFileRestartNext) + "|";
                } catch {
                }

                return ss;
            }
        }

        /// <summary>
        /// Lists the main folders and files as name=value fields; the preference file path comes
        /// from the current psx.
        /// </summary>
        string appPaths {
            get {
                string ss = "";
                try {
                    ss += "appPath=" + g.appPath + "|";
                    ss += "appPathETFile=" + g.appFileET + "|";
                    ss += "appPathPrefFile=" + psx.prefFile + "|";
                    ss += "appPathImages=" + g.appPathImages + "|";
                    ss += "appPathLogs=" + g.appPathLogs + "|";
                    ss += "appPathTxs=" + g.appPathTxs + "|";
                    ss += "appPathUser=" + g.appPathUsers + "|";
                } catch {
                }

                return ss;
            }
        }

        /// <summary>
        /// Reports the .tid count, and the .uid count only when loginUserID is set (otherwise 0); a
        /// missing users folder yields an empty string.
        /// </summary>
        string idCounts {
            get {
                string ss = "";
                try {
                    string[] f = Directory.GetFiles(g.appPathUsers, "*.tid");
                    ss += "idCountTestID=" + f.Length.ToString() + "|";
                    if (psx.loginUserID)
                        f = Directory.GetFiles(g.appPathUsers, "*.uid");
                    ss += "idCountUserID=" + (psx.loginUserID ? f.Length.ToString() : "0") + "|";
                } catch {
                }

                return ss;
            }
        }

        /// <summary>
        /// Replaces psx.netMac in memory with the MAC of the interface whose IP matches
        /// psx.netIPAddress; nothing is saved.
        /// </summary>
        string ipMac {
            get {
                string ss = "";
                try {
                    foreach (ccNIC nic in new ccNICReader().getNics()) {
                        if (nic.ip == psx.netIPAddress) {
                            psx.netMac = nic.mac;
                            break;
                        }
                    }
                    ss += "NetworkIPAddress=" + psx.netIPAddress + "|";
                    ss += "NetworkMACAddress=" + psx.netMac + "|";
                } catch {
                }

                return ss;
            }
        }

        /// <summary>
        /// Counts each transaction type by extension, adds them into a total, and appends the meter
        /// read from g.appFileTxCount. Any failure stops the build, so a missing meter file still
        /// returns every count except the meter.
        /// </summary>
        string txCounts {
            get {
                string ss = "";
                try {
                    string[] f;
                    int iTotalTX = 0;

                    f = Directory.GetFiles(g.appPathTxs, "*.ATX");
                    iTotalTX += f.Length;
                    ss += "TransactionCountAccessControl=" + f.Length.ToString() + "|";
                    f = Directory.GetFiles(g.appPathTxs, "*.MTX");
                    iTotalTX += f.Length;
                    ss += "TransactionCountAdminLogin=" + f.Length.ToString() + "|";
                    f = Directory.GetFiles(g.appPathTxs, "*.ETX");
                    iTotalTX += f.Length;
                    ss += "TransactionCountESDTest=" + f.Length.ToString() + "|";
                    f = Directory.GetFiles(g.appPathTxs, "*.PTX");
                    iTotalTX += f.Length;
                    ss += "TransactionCountPINChange=" + f.Length.ToString() + "|";
                    f = Directory.GetFiles(g.appPathTxs, "*.TTX");
                    iTotalTX += f.Length;
                    ss += "TransactionCountTimeClock=" + f.Length.ToString() + "|";
                    f = Directory.GetFiles(g.appPathTxs, "*.UTX");
                    iTotalTX += f.Length;
                    ss += "TransactionCountUnknownIDs=" + f.Length.ToString() + "|";

                    ss += "TransactionCountTotal=" + iTotalTX.ToString() + "|";
                    ss += "TransactionMeter=" + g.toInt(File.ReadAllText(g.appFileTxCount)).ToString() + "|";
                } catch {
                }

                return ss;
            }
        }
    }
}

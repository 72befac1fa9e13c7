/*
 * Serves a line-based text protocol on TCP port 2101. A background worker accepts one connection
 * at a time, requires an exact "S00" greeting, and then answers commands until the session's
 * ten-second deadline lapses. Commands either read or change ccPrefSLPXi settings, which are saved
 * and announced through _prefUpdateOne, or move data: L/U messages become user files, while
 * transaction files and .tid user files are sent one record per "A" reply, ending with "E".
 * Per-session cursors are locals of bw_DoWork, and the file lists txs and uFiles are fields. The
 * constructor starts the listener, _start runs the worker, and _stop sets cmd and closes the
 * sockets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using DradaRa;
using System.IO;

namespace PRIVALIO
{
    public class cIPV5
    {
        #region events and raisers
        /// <summary>
        /// Raised by prefUpdate after a command has changed and saved a setting. With no subscriber
        /// the Invoke throws a NullReferenceException, which is swallowed, so raising it is then a
        /// no-op.
        /// </summary>
        public event EventHandler _prefUpdateOne;
        /// <summary>
        /// Raised after a failed send, on the "H" command, and when the worker loop ends on an
        /// exception. It is invoked with the same swallow-on-failure pattern as _prefUpdateOne.
        /// </summary>
        public event EventHandler _reStartNet;
        #endregion
        #region class declarations

        //misc
        public string _err = "";
        //V5 receiver interface variables to allow for methods to control V5 receiver debugging
        public DateTime _listenerTime = DateTime.Now;
        /// <summary>
        /// Counts worker loop passes. It starts at -1 and is zeroed by _stop; once it reaches 1001
        /// it wraps to 0 and is incremented, so in steady running it cycles 1 to 1001.
        /// </summary>
        public int cyclecount = -1;
        /// <summary>
        /// Holds one of three things: the last session message with CR and ESC stripped (a bare "B"
        /// is not recorded), an L/U progress tag such as "L3", or the last non-network-down message
        /// passed to logErr.
        /// </summary>
        public string _rcvLast = "";
        /// <summary>
        /// Worker control word. "stop" ends the loop at its next check. After each handled
        /// connection it is reset to empty unless it is "stop".
        /// </summary>
        public string cmd = "";
        /// <summary>
        /// Sorted .tid paths captured by the "P?" command and paged through by "P" and "A". The
        /// contents persist across sessions until the next successful "P?".
        /// </summary>
        public string[] uFiles = new string[0];
        /// <summary>
        /// Remote address of the last accepted connection, taken as the text before the first colon
        /// of the endpoint string.
        /// </summary>
        public string _endPointLast = "";
        public int debugLoop;
        /// <summary>
        /// Copied from debugMode only at construction, so it keeps controlling the port open/closed
        /// log lines even after psx is reloaded.
        /// </summary>
        bool netLog;
        BackgroundWorker bw;
        ccGlobal g;
        public ccPrefSLPXi psx;
        /// <summary>
        /// Bound to psx.netIPAddress on port 2101 and started in the constructor. _stop stops it,
        /// and nothing in this class starts it again.
        /// </summary>
        TcpListener tl;        
        /// <summary>
        /// The single client connection being served. A new accept closes the previous one first if
        /// it is still connected.
        /// </summary>
        Socket socket;
        IPEndPoint ipe;
        /// <summary>
        /// Adapter whose MAC text equals psx.netMac; it stays null when no adapter matches.
        /// </summary>
        NetworkInterface nic;

        //tx handling
        List<string> txs = new List<string>();
        /// <summary>
        /// The transaction record most recently parsed for sending; it is replaced for every file
        /// sent.
        /// </summary>
        ccTX tx;
        /// <summary>
        /// Raw file text of the first transaction file read by "D" or "DX", before g.dec is
        /// applied.
        /// </summary>
        string v5Raw = "";
        #endregion
        /// <summary>
        /// Matches the adapter, binds and starts the listener, and prepares the worker without
        /// running it. The address parse, bind and Start sit outside the try, so a bad netIPAddress
        /// or a port already in use makes construction throw rather than log.
        /// </summary>
        public cIPV5(ref ccGlobal pG, ref ccPrefSLPXi pPSX)
        {
            this.g = pG;
            this.psx = pPSX;
            this.netLog = this.psx.debugMode;
            foreach (NetworkInterface _nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                // PhysicalAddress.ToString yields uppercase hex digits with no separators, so
                // psx.netMac must be stored in that form to match.
                if (_nic.GetPhysicalAddress().ToString() == this.psx.netMac)
                {
                    this.nic = _nic;
                    break;
                }
            }
            // IPAddress.Parse throws on text that is not an address, so an unset or malformed
            // netIPAddress stops construction here.
            this.ipe = new IPEndPoint(IPAddress.Parse(this.psx.netIPAddress), 2101);
            this.tl = new TcpListener(this.ipe);
            Socket _tl = this.tl.Server;
            this.tl.Start();
            try
            {
                this.bw = new BackgroundWorker();
                this.bw.WorkerSupportsCancellation = true;
                this.bw.WorkerReportsProgress = true;
                // WorkerSupportsCancellation is set, but the loop ends through cmd rather than
                // CancelAsync.
                this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            }
            catch (Exception ex)
            {
                this.logErr(ex, "cIPV5:contructor");
            }
        }
        /// <summary>
        /// Receive buffer. It starts empty and is resized to 1500 bytes on each accepted
        /// connection, matching ReceiveBufferSize; a longer message arrives over several Receive
        /// calls.
        /// </summary>
        byte[] bRec = new byte[0];
        byte[] bSnd = new byte[0];
        /// <summary>
        /// Messages containing "network down" are throttled. netDownRetrys starts at 1, and only
        /// once it has passed 100 (or is 0) is the error logged and the counter reset. The first
        /// such message is therefore logged on the 101st call, and later ones every 100 calls; with
        /// the five-second status check that is about one entry per 500 seconds. Throttled calls
        /// return early and leave _rcvLast unchanged. Every other message is logged and stored in
        /// _rcvLast.
        /// </summary>
        void logErr(Exception pX, string pMsg)
        {
            if (pMsg.ToLower().Contains("network down"))
            {
                if (this.netDownRetrys == 0 || this.netDownRetrys > 100)
                {
                    try
                    {
                        // The retry count is appended so the log shows how many reports were held
                        // back; a failure to log is ignored so the counter still resets.
                        this.g.logErr(pX, pMsg + ":retries=" + this.netDownRetrys.ToString());
                    }
                    catch
                    {
                    }
                    this.netDownRetrys = 1;
                }
                this.netDownRetrys++;
                return;
            }
            this.g.logErr(pX, pMsg);
            this._rcvLast = pMsg;
        }
        /// <summary>
        /// Ignores the call while the worker is busy. Otherwise it reloads settings from g.appPath
        /// into a new ccPrefSLPXi and starts the worker. The listener opened in the constructor is
        /// reused, not reopened.
        /// </summary>
        public void _start()
        {
            if (this.bw.IsBusy)
                return;
            try
            {
                this.psx = new ccPrefSLPXi(this.g.appPath);
                this.bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                this.logErr(ex, "cIPV5:_start2");
            }
        }
        /// <summary>
        /// Sets cmd to "stop", which the worker tests at the top of each pass, then closes the
        /// client socket and stops the listener. A pending Poll on the closed socket throws, which
        /// ends any session in progress. Later Pending calls throw into their empty catch until the
        /// loop reaches its stop test. cmd is left as "stop".
        /// </summary>
        public void _stop()
        {
            this.cyclecount = 0;
            this.cmd = "stop";
            if (this.socket != null)
            {
                try
                {
                    this.socket.Close();
                }
                catch (Exception ex)
                {
                    this.logErr(ex, "cIPV5._stop1");
                }
            }
            try
            {
                this.tl.Stop();
            }
            catch (Exception ex)
            {
                this.logErr(ex, "cIPV5:_stop2");
            }
        }
        /// <summary>
        /// Starts at 1 so that a network-down message is not logged the moment it first occurs;
        /// logErr advances and resets it.
        /// </summary>
        int netDownRetrys = 1;

        /// <summary>
        /// Every caller in bw_DoWork saves psx before calling this, so the stored settings already
        /// match when the event is raised.
        /// </summary>
        void prefUpdate()
        {
            try
            {
                this._prefUpdateOne.Invoke(this, new EventArgs());
            }
            catch { };
        }
        /// <summary>
        /// Replaces psx with settings reloaded from pAppPath. If loading throws, the error is
        /// logged and the current psx is kept, because the assignment never happens.
        /// </summary>
        public void _setPrefs(string pAppPath)
        {
            try
            {
                this.psx = new ccPrefSLPXi(pAppPath);
            }
            catch (Exception ex)
            {
                this.logErr(ex, "cIPV5._setPrefs");
            }
        }
        /// <summary>
        /// Makes sure the text ends with g.cr before sending, so replies that already add g.cr,
        /// such as "?" and "C?", do not get it twice. A null argument lands in this catch, which
        /// logs it and raises _reStartNet.
        /// </summary>
        void sockSendV5(string pS)
        {
            try
            {
                if (!pS.EndsWith(this.g.cr))
                {
                    pS += this.g.cr;
                }
                this.sockSendV5NoCR(pS);
            }
            catch (Exception ex)
            {
                this.logErr(ex, "cIPV5:sockSendV5");
                this.reStartNet();
            }
        }
        /// <summary>
        /// Sends the text as ASCII with no terminator added, so any non-ASCII character goes out as
        /// "?". It is used directly for the bare "0" replies to "P?". A failure, including a closed
        /// or null socket, is logged and raises _reStartNet; it is not rethrown to the caller.
        /// </summary>
        void sockSendV5NoCR(string pS)
        {
            try
            {
                if (this.psx.debugMode)
                {
                    // In debug mode every outgoing line is logged before the send is attempted, so
                    // the log shows it even when the send fails.
                    this.g.logV5(ccGlobal.logCode.Send, pS);
                }
                this.socket.Send(Encoding.ASCII.GetBytes(pS));
            }
            catch (Exception ex)
            {
                this.logErr(ex, "cIPV5:sockSendV5NoCR");
                this.reStartNet();
            }
        }

        void reStartNet()
        {
            try
            {
                this._reStartNet.Invoke(this, new EventArgs());
            }
            catch { };
        }
        /// <summary>
        /// Parses an L/U message into a ccUser and saves it. In the piped form, fields 1 to 3 are
        /// the first, last and middle names, and field 4 is the rest, which is re-prefixed with
        /// "L". The plain form is one letter, then the ID, then seven trailing characters: three
        /// for the request code, one skipped character, and the PIN. Any parse or save error is
        /// logged; the caller still replies "A".
        /// </summary>
        void v5UserSave(string v5Cmd)
        {
            try
            {                               
                ccUser user = new ccUser(ref this.g);                              
                string[] _v5Cmd = v5Cmd.Split('|');
                if (_v5Cmd.Length > 1)
                {
                    user.fn = _v5Cmd[1];
                    user.ln = _v5Cmd[2];
                    user.mn = _v5Cmd[3];
                    // The first piped field is discarded and replaced by "L", so the parsing below
                    // sees the same layout for every message.
                    v5Cmd = "L" + _v5Cmd[4];
                }
                // Example: "L0001234ABC9567" gives uid2 "0001234", which is everything except the
                // first character and the last seven. The remainder is "ABC9567", ereq comes from
                // "ABC", and pin is "567". The leading-zero trim below then turns uid2 into
                // "1234".
                user.uid2 = v5Cmd.Substring(1, v5Cmd.Length - 8);  //Translated User ID
                v5Cmd = v5Cmd.Substring(user.uid2.Length + 1);
                user.ereq = this.g.esdReqV5ToPro(v5Cmd.Substring(0, 3)); //ESD Rquest;
                user.pin = v5Cmd.Substring(4); //Pin.
                if (user.pin == "0000")
                {
                    // An expiry set to yesterday marks the PIN as already expired.
                    user.pinex = DateTime.Now.AddDays(-1);
                }
                user.uid2 = user.uid2.TrimStart('0');
                user.save(this.psx.loginUserID);
            }
            catch (Exception ex)
            {
                this.logErr(ex, "cIPV5:v5UserSave");
            }            
        }
        /// <summary>
        /// Rebuilds txs from the files in g.appPathTxs whose names end in one of the five
        /// transaction suffixes, sorts them by full path, and returns the count. On any error it
        /// returns 0, and txs keeps whatever was added before the failure.
        /// </summary>
        int getTxsList()
        {            
            try
            {
                this.txs.Clear();
                foreach (string f in Directory.GetFiles(this.g.appPathTxs))
                {
                    if (f.EndsWith("ATX") || f.EndsWith("ETX") || f.EndsWith("PTX") || f.EndsWith("TTX") || f.EndsWith("UTX"))
                    {
                        txs.Add(f);
                    }
                }
                // The sorted order is the order in which "D"/"DX" and the following "A" replies
                // send the records.
                txs.Sort();
                return this.txs.Count;
            }
            catch {};
            return 0;
        }
        /// <summary>
        /// The worker's main loop, run until cmd is "stop". Each pass refreshes _listenerTime,
        /// checks the adapter, and, if a connection is waiting, accepts it and handles one session;
        /// it then sleeps 50 ms. An exception that escapes sets _err, is logged and raises
        /// _reStartNet, and then the worker returns.
        /// </summary>
        public void bw_DoWork(object sender, DoWorkEventArgs e)
        {            
            // Set by "DX" so that the later "A" replies send each record's txATH form. "D" and "R"
            // clear it.
            bool txAth = false;
            Boolean _tlPending;
            // Filled with the opening message only in debug mode; it is used in the error text
            // built by the outer catch.
            string _cmdv5 = "";
            this.debugLoop = 0;
            int rcvBytes = 0;
            // The first adapter check runs ten seconds after start, and later checks run every
            // five seconds.
            DateTime checkNet = DateTime.Now.AddSeconds(10);
            try
            {
                while (this.cmd != "stop")
                {
                    #region Check network status
                    this._listenerTime = DateTime.Now; //used to indicate listener is active.
                    try
                    {

                        if (checkNet < DateTime.Now)
                        {
                            checkNet = DateTime.Now.AddSeconds(5);
                            // Compares the status names. Any state other than Up goes through
                            // logErr's throttled network-down path. With a null nic this line
                            // throws into the empty catch, so no check takes place.
                            if (this.nic.OperationalStatus.ToString() != OperationalStatus.Up.ToString())
                            {   
                                logErr(new Exception("V5 Network Opeartional Status = " + this.nic.OperationalStatus.ToString()), "Network Down");
                            }
                        }
                    }
                    catch
                    {
                    }
                    #endregion
                    // A cmd of "..." throws out of the loop into the outer catch, which logs it,
                    // raises _reStartNet and ends the worker.
                    if (this.cmd == "...")
                    {
                        throw new Exception("");
                    }
                    if (this.cyclecount > 1000)
                    {
                        this.cyclecount = 0;
                    }
                    this.cyclecount++;
                    _tlPending = false;
                    try
                    {
                        // Pending throws once the listener has been stopped. That is swallowed and
                        // treated as no waiting connection.
                        _tlPending = this.tl.Pending();
                    }
                    catch {};
                    if (_tlPending)
                    {//did TCP/IP communication initiate
                        try
                        {
                            // Only one client is served at a time: a socket that is still
                            // connected is closed before the next accept. On the first connection
                            // socket is null, and the resulting exception is swallowed.
                            if (this.socket.Connected)
                            {
                                this.g.logSys("Port 2101 Closed", "cIPV5:tl.pending");
                                this.g.logSys("---", "");
                                this.socket.Close(); //close any client if active                            
                            }
                        }
                        catch { };
                        Array.Resize<byte>(ref this.bRec, 1500);

                        // Pending was true, so a connection is queued and AcceptSocket returns
                        // without waiting.
                        this.socket = this.tl.AcceptSocket();
                        this._endPointLast = this.socket.RemoteEndPoint.ToString().Split(':')[0];
                        this.socket.ReceiveBufferSize = 1500;
                        // The first read waits up to three seconds, polling every 10 ms, for the
                        // client's opening bytes. If none arrive, the connection is left open and
                        // the loop returns to listening.
                        rcvBytes = this.socket.Available > 0 ? this.socket.Receive(this.bRec) : 0;
                        System.Threading.Thread.Sleep(10);
                        DateTime _dateExpireWait = DateTime.Now.AddSeconds(3);
                        while (rcvBytes < 1 && DateTime.Now < _dateExpireWait)
                        {
                            rcvBytes = this.socket.Available > 0 ? this.socket.Receive(this.bRec) : 0;
                            if (rcvBytes < 1)
                            {
                                System.Threading.Thread.Sleep(10);
                            }
                        }
                        if (rcvBytes > 0)
                        {
                            // One read may hold part of a message or several messages; whatever
                            // arrived is treated as a single string.
                            string rcv = Encoding.UTF8.GetString(this.bRec, 0, rcvBytes);
                            if (this.netLog)
                            {
                                this.g.logSys("Port 2101 Open For: " + this._endPointLast, "cIPV5:rcvBytes>0");
                                this.g.logSys("Command: " + rcv, "cIPV5");
                            }
                            if (this.psx.debugMode)
                            {
                                _cmdv5 = rcv;
                                this.g.logV5(ccGlobal.logCode.Recv, rcv);
                            }
                            // Only an opening read containing "S00" is acted on. Any other opening
                            // text leaves the socket open until the next accept closes it.
                            if (rcv.Contains("S00"))
                            {//welcome to the party pal!
                                int delaySeconds = 10;                                
                                string _rcv = rcv.Replace(this.g.cr, "").Replace(this.g.esc, "");
                                this._rcvLast = _rcv;
                                // After CR and ESC are removed, the text must equal "S00" exactly
                                // to start a session. Text that merely contains it, such as
                                // "S00S00", goes to default and the socket is closed.
                                switch (_rcv)
                                {
                                    case "S00":
                                        // Per-session cursors. txPos indexes txs, uPos indexes
                                        // uFiles (-1 means no user listing is in progress), and
                                        // userSave counts the L messages saved in this session.
                                        int txPos = 0;
                                        int uPos = -1;
                                        int userSave = 0;
                                        this.sockSendV5("S00");
                                        rcv = "";
                                        rcvBytes = 0;
                                        // The session ends when this deadline passes. Only L/U,
                                        // "A", "D", "DX", "DC", "R" and "LE" push it ten seconds
                                        // later, so a client that sends only other commands stops
                                        // being read ten seconds after the last of those.
                                        _dateExpireWait = DateTime.Now.AddSeconds(delaySeconds);
                                        while (DateTime.Now < _dateExpireWait)
                                        {//wait 10 seconds for next command
                                            this._listenerTime = DateTime.Now; //used to indicate listener is active.
                                            rcvBytes = 0;
                                            try
                                            {
                                                // Poll waits up to ten seconds for data. If none
                                                // arrives, or the socket has been closed by "B" or
                                                // _stop (Poll then throws), the session ends.
                                                if (!this.socket.Poll(delaySeconds * 1000000, SelectMode.SelectRead)) { break; }
                                                rcvBytes = this.socket.Receive(this.bRec);
                                            }
                                            catch
                                            {
                                                break;
                                            }
                                            if (rcvBytes < 1)
                                            {
                                                // A peer that has disconnected makes Poll return
                                                // true and Receive return 0, so the loop only sleeps
                                                // 100 ms per pass until the deadline.
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (rcvBytes > 0)
                                            {
                                                rcv = Encoding.UTF8.GetString(this.bRec, 0, rcvBytes);
                                                _rcv = rcv.Replace(this.g.cr, "").Replace(this.g.esc, "");
                                                // A bare "B" is not stored, so _rcvLast still shows
                                                // the command received before the close.
                                                if (_rcv != "B")
                                                {
                                                    this._rcvLast = _rcv;
                                                }
                                                if (this.psx.debugMode)
                                                {
                                                    this.g.logV5(ccGlobal.logCode.Recv, rcv);
                                                }
                                                rcv = "";
                                                #region switch StartsWith _rcv
                                                // Prefixed commands are tested first, in this order,
                                                // and the exact-match switch runs only when none of
                                                // them matches. The length tests send short forms
                                                // such as "I", "J", "Q", "T2" and "WN?" to the
                                                // switch as queries, and "FC" followed by "?" goes
                                                // there as "FC?".
                                                if (_rcv.StartsWith("FC") && !_rcv.Contains("?"))
                                                {
                                                    // Sets the PIN retry count from the text after "FC";
                                                    // the "FC?" query reports it back.
                                                    this.psx.pinRetry = this.g.toInt(_rcv.Substring(2));
                                                    this.psx.save();
                                                    this.sockSendV5("A");
                                                    this.prefUpdate();
                                                }
                                                else if (_rcv.StartsWith("I") && _rcv.Length > 3)
                                                {
                                                    // Unknown-user login is enabled unless the code
                                                    // after "I" is "003" or "012". The code is also
                                                    // stored, mapped by esdReqV5ToPro, and the "I" query
                                                    // maps it back with esdReqProToV5.
                                                    this.psx.loginUnknown = (_rcv.Substring(1) != "003" && _rcv.Substring(1) != "012");
                                                    this.psx.unknownIDTest = this.g.esdReqV5ToPro(_rcv.Substring(1));
                                                    this.psx.save();
                                                    this.sockSendV5("A");
                                                    this.prefUpdate();
                                                }
                                                else if (_rcv.StartsWith("J") && _rcv.Length > 3)
                                                {
                                                    // Two two-digit fields: "J0306" gives idStart 3 and
                                                    // idLength 6, and the "J" query rebuilds "0306" with
                                                    // the "00" format.
                                                    this.psx.idStart = this.g.toInt(_rcv.Substring(1, 2));
                                                    this.psx.idLength = this.g.toInt(_rcv.Substring(3, 2));
                                                    this.psx.save();
                                                    this.sockSendV5("A");
                                                    this.prefUpdate();
                                                }
                                                else if ((_rcv.StartsWith("L") || _rcv.StartsWith("U")) && _rcv.Length > 3)
                                                {
										            // Records progress as the command letter plus the
										            // number of L messages saved before this one, for
										            // example "L0" for the first.
										            this._rcvLast = _rcv[0] + userSave.ToString();
                                                    _dateExpireWait = DateTime.Now.AddSeconds(delaySeconds);
                                                    bool userLogin = _rcv.StartsWith("L");
                                                    // The first L of a session empties the users folder
                                                    // before saving, so an L upload replaces the whole
                                                    // user set. U messages add or update users without
                                                    // clearing and are not counted.
                                                    if (userLogin && userSave == 0)
                                                    {//first login user, clear Users Folder.
                                                        this.g.dirDelete(this.g.appPathUsers);
                                                    }
                                                    this.v5UserSave(_rcv);
                                                    if (userLogin)
                                                    {
                                                        userSave++;
                                                    }
                                                    // Acknowledged even if v5UserSave failed, since that
                                                    // method logs its own errors and does not rethrow.
                                                    this.sockSendV5("A");
                                                }
                                                else if (_rcv.StartsWith("M"))
                                                {
                                                    this.sockSendV5("A");
                                                }
                                                else if (_rcv.StartsWith("N|"))
                                                {
                                                    this.sockSendV5("A");
                                                }
                                                else if (_rcv.StartsWith("Q") && _rcv.Length > 3)
                                                {
                                                    // Stores everything after "Q" as the sync ID. The
                                                    // "Q" query returns it, or twelve zeros when it is
                                                    // empty.
                                                    this.psx.idSync = _rcv.Substring(1);
                                                    this.psx.save();
                                                    this.sockSendV5("A");
                                                    this.prefUpdate();
                                                }
                                                else if (_rcv.StartsWith("T2") && _rcv.Length > 3)
                                                {
                                                    // The value after "T2" is divided by 10 when stored.
                                                    // The "T2" query reverses this by formatting with
                                                    // one decimal and removing the point, so a stored 15
                                                    // is reported as "150".
                                                    this.psx.timerRelay = this.g.toInt(_rcv.Substring(2)) / 10;
                                                    this.psx.save();
                                                    this.sockSendV5("A");
                                                    this.prefUpdate();
                                                }
                                                else if (_rcv.StartsWith("T7") && _rcv.Length > 5)
                                                {//compatibility with V4 ID testing message
                                                    this.sockSendV5("A");
                                                }
                                                else if (_rcv.StartsWith("WN") && _rcv.Length > 3)
                                                {
                                                    // Stored as text. The "WN?" query returns it, or "0"
                                                    // when it is empty.
                                                    this.psx.v5IDMin = _rcv.Substring(2);
                                                    this.psx.save();
                                                    this.sockSendV5("A");
                                                    this.prefUpdate();
                                                }
                                                else if (_rcv.StartsWith("WX") && _rcv.Length > 3)
                                                {
                                                    // Stored as text. "WX?" returns it, or idLength
                                                    // nines when it is empty, for example "999999" when
                                                    // idLength is 6.
                                                    this.psx.v5IDMax = _rcv.Substring(2);
                                                    this.psx.save();
                                                    this.sockSendV5("A");
                                                    this.prefUpdate();
                                                }
                                                else if (_rcv.StartsWith("X") && _rcv.Length > 3)
                                                {
                                                    // The character after "X" is skipped and leading
                                                    // zeros are trimmed, so "X0001234" targets 1234.tid
                                                    // in g.appPathUsers. A name containing invalid
                                                    // file-name characters, such as a path separator, is
                                                    // not deleted. The reply is "A" either way.
                                                    string userFile = _rcv.Substring(2).TrimStart('0');
                                                    if (userFile.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                                                    {
                                                        this.g.FileDelete(this.g.appPathUsers + userFile + ".tid");
                                                    }
                                                    this.sockSendV5("A");
                                                }
                                                else if (_rcv.StartsWith("Z"))
                                                {//forwards zone
                                                    this.sockSendV5("Z");
                                                }
                                                else
                                                {
                                                    #region switch _rcv
                                                    // Any exception inside this switch is swallowed.
                                                    // That command then gets no reply, and the session
                                                    // keeps waiting for the next message until its
                                                    // deadline.
                                                    try
                                                    {
                                                        switch (_rcv)
                                                        {
                                                            case "S00":
                                                                this.sockSendV5("S00"); //already welcomed, be patient.
                                                                break;
                                                            case "?":
                                                                // Current local time as twelve digits in
                                                                // yyMMddHHmmss form.
                                                                this.sockSendV5(DateTime.Now.ToString("yyMMddHHmmss") + this.g.cr);
                                                                break;
                                                            case "A":
                                                                _dateExpireWait = DateTime.Now.AddSeconds(delaySeconds);
                                                                // While a user listing started by "P" is active, "A"
                                                                // sends the next user record, or "E" when the list
                                                                // is exhausted, which also ends the listing.
                                                                // Otherwise "A" steps through txs.
                                                                if (uPos > -1)
                                                                {
                                                                    uPos++;
                                                                    if (uPos > this.uFiles.Length - 1)
                                                                    {
                                                                        this.sockSendV5("E");
                                                                        uPos = -1;
                                                                    }
                                                                    else
                                                                    {
                                                                        ccUser uS = new ccUser(ref this.g);
                                                                        uS.parse(g.dec(File.ReadAllText(this.uFiles[uPos])));
                                                                        // Same record format as the "P" reply.
                                                                        this.sockSendV5(uS.uid2.PadLeft(this.psx.idLength, '0') + this.g.esdReqProToV5(uS.ereq));
                                                                    }
                                                                }
                                                                else
                                                                {//send tx file
                                                                    // "D"/"DX" set txPos to 0 when they sent the first
                                                                    // file, so each "A" sends the next file, and "E"
                                                                    // once every file has gone. Further "A"s keep
                                                                    // advancing the index and keep getting "E".
                                                                    txPos++;
                                                                    if (txPos > this.txs.Count - 1)
                                                                    {
                                                                        this.sockSendV5("E");
                                                                    }
                                                                    else
                                                                    {
                                                                        this.tx = new ccTX(ref this.g, ref this.psx);
                                                                        this.tx.parse(this.g.dec(File.ReadAllText(this.txs[txPos])));
                                                                        // txAth selects which form of each later record is
                                                                        // sent, matching the command that started the
                                                                        // download.
                                                                        if (txAth)
                                                                        {
                                                                            this.sockSendV5(this.tx.txATH);
                                                                        }
                                                                        else
                                                                        {
                                                                            this.sockSendV5(this.tx.v5raw);
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            case "B":
                                                                this.sockSendV5("A");
                                                                if (this.netLog)
                                                                {
                                                                    this.g.logSys("Port 2101 Closed", "cIPV5:CMDSwitch:default");
                                                                    this.g.logSys("---", "");
                                                                }
                                                                // Closing here makes the next Poll throw, which ends
                                                                // the session loop.
                                                                this.socket.Close();
                                                                break;
                                                            case "C?":
                                                                // "Y" when the operation mode is TimeClock, "N" for
                                                                // any other mode.
                                                                this.sockSendV5((this.psx.operationMode == ccPrefSLPXi.operationModeType.TimeClock ? "Y" : "N") + this.g.cr);
                                                                break;
                                                            case "CE":
                                                                this.sockSendV5("A");
                                                                this.psx.operationMode = ccPrefSLPXi.operationModeType.TimeClock;
                                                                this.psx.save();
                                                                this.prefUpdate();
                                                                break;
                                                            case "CX":
                                                                this.sockSendV5("A");
                                                                this.psx.operationMode = ccPrefSLPXi.operationModeType.ESDTest;
                                                                this.psx.save();
                                                                this.prefUpdate();
                                                                break;
                                                            case "DC":
                                                                _dateExpireWait = DateTime.Now.AddSeconds(delaySeconds);
                                                                // Replies with the number of pending transaction
                                                                // files and refreshes txs without sending any
                                                                // records.
                                                                this.sockSendV5(this.getTxsList().ToString());
                                                                break;
                                                            // Starts a download. It rebuilds txs and sends the
                                                            // first record's v5raw, or sends "E" when there are
                                                            // no files or the first record's v5raw is empty.
                                                            case "D":
                                                                txAth = false;
                                                                _dateExpireWait = DateTime.Now.AddSeconds(delaySeconds);
                                                                if (this.getTxsList() < 1)
                                                                {
                                                                    this.sockSendV5("E");
                                                                }
                                                                else
                                                                {
                                                                    txPos = 0;
                                                                    this.tx = new ccTX(ref this.g, ref this.psx);
                                                                    this.v5Raw = File.ReadAllText(this.txs[txPos]);
                                                                    this.tx.parse(this.g.dec(v5Raw));
                                                                    if (this.tx.v5raw == "")
                                                                    {
                                                                        this.sockSendV5("E");
                                                                    }
                                                                    else
                                                                    {
                                                                        this.sockSendV5(this.tx.v5raw);
                                                                    }
                                                                }
                                                                break;
                                                            // Same as "D", except that it sends txATH forms, and
                                                            // the later "A" steps do too. The empty check still
                                                            // tests v5raw.
                                                            case "DX":
                                                                txAth = true;
                                                                _dateExpireWait = DateTime.Now.AddSeconds(delaySeconds);
                                                                if (this.getTxsList() < 1)
                                                                {
                                                                    this.sockSendV5("E");
                                                                }
                                                                else
                                                                {
                                                                    txPos = 0;
                                                                    this.tx = new ccTX(ref this.g, ref this.psx);
                                                                    this.v5Raw = File.ReadAllText(this.txs[txPos]);
                                                                    this.tx.parse(this.g.dec(v5Raw));
                                                                    if (this.tx.v5raw == "")
                                                                    {
                                                                        this.sockSendV5("E");
                                                                    }
                                                                    else
                                                                    {
                                                                        this.sockSendV5(this.tx.txATH);
                                                                    }
                                                                }
                                                                break;
                                                            case "F?":
                                                                // "Y" or "N" for whether PIN checking is on; "FE"
                                                                // and "FX" switch it.
                                                                this.sockSendV5((this.psx.pinChecking ? "Y" : "N") + this.g.cr);
                                                                break;
                                                            case "FC?":
                                                                this.sockSendV5(this.psx.pinRetry.ToString() + this.g.cr);
                                                                break;
                                                            case "FE":
                                                                this.psx.pinChecking = true;
                                                                this.psx.save();
                                                                this.sockSendV5("A");
                                                                this.prefUpdate();
                                                                break;
                                                            case "FX":
                                                                this.psx.pinChecking = false;
                                                                this.psx.save();
                                                                this.sockSendV5("A");
                                                                this.prefUpdate();
                                                                break;
                                                            case "G": //send back serial number
                                                                // A serial number shorter than twelve characters is
                                                                // replaced once by the current time in yyMMddHHmmss
                                                                // form and saved, so later "G" requests return the
                                                                // same value.
                                                                if (psx.v5SN.Length < 12)
                                                                {
                                                                    this.psx.v5SN = DateTime.Now.ToString("yyMMddHHmmss");
                                                                    this.psx.save();
                                                                }
                                                                this.sockSendV5(this.psx.v5SN);
                                                                break;
                                                            case "H":
                                                                this.sockSendV5("A");
                                                                // The acknowledgement is sent before _reStartNet is
                                                                // raised, so the reply goes out first.
                                                                this.reStartNet();
                                                                break;
                                                            case "I":
                                                                this.sockSendV5(this.g.esdReqProToV5(this.psx.unknownIDTest));
                                                                break;
                                                            case "J":
                                                                this.sockSendV5(this.psx.idStart.ToString("00") + this.psx.idLength.ToString("00"));
                                                                break;
                                                            case "Q":
                                                                this.sockSendV5(this.psx.idSync == "" ? "000000000000" : this.psx.idSync);
                                                                break;
                                                            case "R":
                                                                // Deletes the archive folder and every file in txs,
                                                                // which is the list from the last "D", "DX" or "DC"
                                                                // on this instance rather than a fresh scan, then
                                                                // clears the list.
                                                                _dateExpireWait = DateTime.Now.AddSeconds(delaySeconds);
                                                                if (Directory.Exists(this.g.appPathTxArchive))
                                                                {
                                                                    this.g.dirDelete(this.g.appPathTxArchive);
                                                                }
                                                                foreach (string txFile in this.txs)
                                                                {
                                                                    File.Delete(txFile);
                                                                }
                                                                txAth = false;
                                                                this.txs.Clear();
                                                                this.sockSendV5("A");
                                                                break;
                                                            // Ends a user upload. userSave is reset so that the
                                                            // first L of the next session clears the folder
                                                            // again.
                                                            case "LE":
                                                                _dateExpireWait = DateTime.Now.AddSeconds(delaySeconds);
                                                                if (userSave < 1)
                                                                {//clear Users Folder and rebuild from master, if no users were saved. V5 closing the port without LE at end of transmit.
                                                                    this.g.dirDelete(this.g.appPathUsers);
                                                                    this.g.dirCreate(this.g.appPathUsers);
                                                                    this.g.syncFiles();
                                                                }
                                                                userSave = 0;
                                                                this.sockSendV5("A");
                                                                break;
                                                            case "P?":
                                                                // Sends the number of .tid files, then captures and
                                                                // sorts their paths into uFiles, with uPos reset so
                                                                // that "P" starts from the first file. A missing
                                                                // folder or any error sends a bare "0" without CR
                                                                // and leaves uFiles unchanged.
                                                                uPos = -1;
                                                                try
                                                                {                                                   
                                                                    if (Directory.Exists(this.g.appPathUsers))
                                                                    {                                                                        
                                                                        this.sockSendV5(Directory.GetFiles(this.g.appPathUsers, "*.tid").Count().ToString());
                                                                        this.uFiles = Directory.GetFiles(this.g.appPathUsers, "*.tid", System.IO.SearchOption.TopDirectoryOnly);
                                                                        Array.Sort(this.uFiles);
                                                                    }
                                                                    else
                                                                    {
                                                                        this.sockSendV5NoCR("0");
                                                                    }
                                                                }
                                                                catch
                                                                {
                                                                    this.sockSendV5NoCR("0");
                                                                }
                                                                break;
                                                            case "P":
                                                                // Each "P" sends the next user. Past the end it
                                                                // sends "E" and resets uPos to -1, which switches
                                                                // "A" back to transaction paging.
                                                                uPos++;
                                                                if (uPos > this.uFiles.Length - 1)
                                                                {
                                                                    this.sockSendV5("E");
                                                                    uPos = -1;
                                                                }
                                                                else
                                                                {
                                                                    ccUser u = new ccUser(ref this.g);
                                                                    u.parse(g.dec(File.ReadAllText(this.uFiles[uPos])));
                                                                    // The user ID is left-padded with zeros to idLength
                                                                    // and followed by the mapped request code. For
                                                                    // example, uid2 "1234" with idLength 6 gives
                                                                    // "001234" and then the code.
                                                                    this.sockSendV5(u.uid2.PadLeft(this.psx.idLength, '0') + this.g.esdReqProToV5(u.ereq));
                                                                }
                                                                break;
                                                            case "T2":
                                                                this.sockSendV5(this.psx.timerRelay.ToString("00.0").Replace(".", "") + this.g.cr);
                                                                break;
                                                            case "Y?":
                                                                // Sent without a CR in the text; sockSendV5 appends
                                                                // g.cr as for every other reply.
                                                                this.sockSendV5((this.psx.loginUnknown ? "Y" : "N"));
                                                                break;
                                                            case "YY":
                                                                this.psx.loginUnknown = true;
                                                                this.psx.save();
                                                                this.sockSendV5("A");
                                                                this.prefUpdate();
                                                                break;
                                                            case "YN":
                                                                this.psx.loginUnknown = false;
                                                                this.psx.save();
                                                                this.sockSendV5("A");
                                                                this.prefUpdate();
                                                                break;
                                                            case "V":
                                                                this.sockSendV5("Pro");
                                                                break;
                                                            case "WN?":
                                                                this.sockSendV5((this.psx.v5IDMin == "" ? "0" : this.psx.v5IDMin));
                                                                break;
                                                            case "WX?":
                                                                this.sockSendV5((this.psx.v5IDMax == "" ? "".PadRight(this.psx.idLength, '9') : this.psx.v5IDMax));
                                                                break;
                                                            default:
                                                                // Unknown commands are logged with their stripped
                                                                // text as an error.
                                                                this.sockSendV5("A"); //don't know what the command is but let's send an A so the machine doesn't hang up
                                                                this.g.logSys("Unknown TEAM5 Command:" + _rcv, "ccIPClientPro-V5Listener", ccGlobal.logCode.Error);
                                                                break;
                                                        }
                                                    }
                                                    catch { };
                                                    #endregion
                                                }
                                                #endregion
                                            }
                                        }
                                        break;
                                    // Opening text contained "S00" but did not equal it, so the
                                    // socket is closed and the loop goes back to listening.
                                    default:
                                        this.g.logSys("Port 2101 Closed", "cIPV5:CMDSwitch:default");
                                        this.g.logSys("---", "");
                                        try
                                        {
                                            this.socket.Close(); //underflow      
                                        }
                                        catch { };
                                        this.debugLoop = 0;
                                        break;
                                }
                            }
                            // The command word is cleared after each handled connection, but a
                            // "stop" set meanwhile is kept so that the loop exits.
                            if (this.cmd != "stop")
                            {
                                this.cmd = "";
                            }
                        }
                    }
                    Thread.Sleep(50); //so it doesn't peg the pc on a TightLoop
                }
            }
            catch (Exception ex)
            {
                // _err holds this text for outside readers. The cmd part is empty unless debug
                // mode was on when the session opened.
                this._err = "cIPV5:Main V5CmdSwitch:cmd=" + _cmdv5 + ",exception:" + ex.Message;
                this.logErr(ex, "cIPV5:Main V5CmdSwitch:cmd=" + _cmdv5);
                try
                {
                    // Raised with the DoWorkEventArgs as its args. The worker returns after this,
                    // so no listening loop is left running.
                    this._reStartNet.Invoke(this, e);
                }
                catch { };
            }
        }
    }
}

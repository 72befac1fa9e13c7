/*
 * Serves a line-based TCP command protocol on port 908 of the configured IPv4 address. Clients ask
 * about transaction files in g.appPathTxs and user id files in g.appPathUsers, and can read or
 * delete them. The constructor settles the address (picking one when none is configured) and
 * starts the listener. _start then runs bw_DoWork on a BackgroundWorker, which accepts one
 * connection at a time. It reads a single request of the form "command|argument", dispatches on
 * the first field, replies with text ending in g.eot and closes the socket. txGetList fills the
 * shared txFiles list that txget indexes into, so a client must ask for the list or status before
 * fetching by index. _stop ends the loop, and an unhandled error in it raises _reStartNet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DradaRa;

namespace PRIVALIO 
{
    public class ccIPClientProTX
    {
        #region "variables"
        //net
        public event EventHandler _err;
        /// <summary>
        /// Raised from bw_DoWork's outer catch after the error is logged, once the accept loop has
        /// already ended.
        /// </summary>
        public event EventHandler _reStartNet;
        public DateTime _listenerTime = DateTime.Now;
        /// <summary>
        /// _stop sets this to "stop", which ends the worker loop; after each request the loop
        /// resets any other value to "".
        /// </summary>
        public string cmd = "";
        public string info = "";
        public string err = "";
        public string rcv = "";
        public string snd = "";
        /// <summary>
        /// Read when the endpoint is built in the constructor, so changing it afterwards alters
        /// only the log and status texts, not the bound port.
        /// </summary>
        public int port = 908;
        /// <summary>
        /// Holds the last value answered to txsyncget.
        /// </summary>
        public string txsyncdt = "";
        public string _endPointLast = "";
        /// <summary>
        /// Rebuilt and sorted by txGetList; txget reads entries by index from the list as it stood
        /// at the last rebuild.
        /// </summary>
        private List<string> txFiles = new List<string>();
        private string txfile = "";

        ccDataTypes dtps = new ccDataTypes();

        /// <summary>
        /// Throttles "network down" messages. With netDownRetrys at 0, the first one is logged with
        /// retries=0, and the counter becomes 2. The following ones up to a count of 100 are only
        /// counted. The one seen at 101 is logged with retries=101 and the counter restarts, so
        /// about one in a hundred is written. All other messages are logged directly.
        /// </summary>
        private void logErr(Exception pX, string pMsg)
        {
            if (pMsg.ToLower().Contains("network down"))
            {
                if (netDownRetrys == 0 || netDownRetrys > 100)
                {
                    try { g.logErr(pX, pMsg + ":retries=" + netDownRetrys.ToString()); }
                    catch { ;}
                    netDownRetrys = 1;
                }
                netDownRetrys += 1;
                return;
            }
            try { g.logErr(pX, pMsg); }
            catch { ;}
        }

        private byte[] bRec = new byte[0];
        private byte[] bSnd = new byte[0];
        public string infoSend;
        private bool isRunning;
        private BackgroundWorker bw;
        private ccGlobal g;
        public ccPrefSLPXi psx;
        public ccPrefSLPXi psxTemp;

        private TcpListener tcpListener;
        private Socket socket;
        private IPEndPoint ipe;
        private NetworkInterface nic;
        private byte[] fileGetBytes = new byte[0];
        private int netDownRetrys;
        #endregion

        #region "main"
        /// <summary>
        /// If either the MAC or the IP address preference is empty, both are filled from the first
        /// interface that has an IPv4 address. They are written into the psx object shared with the
        /// caller.
        /// </summary>
        public ccIPClientProTX(ref ccGlobal pG, ref ccPrefSLPXi pPSX)
        {
            g = pG;
            psx = pPSX;
            if (psx.netMac == "" || psx.netIPAddress == "")
            {
                bool bFound = false;
                // OrderBy on a bool key puts false first and keeps the original order otherwise,
                // so non-loopback interfaces are tried before loopback.
                foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces().OrderBy(x => x.NetworkInterfaceType == NetworkInterfaceType.Loopback))
                {
                    if (bFound) { break; }
                    nic = n;
                    // The inner loop does not stop at a match, so the last IPv4 address on the
                    // chosen interface is the one kept; bFound only stops the outer loop.
                    foreach (var unicastAddress in nic.GetIPProperties().UnicastAddresses)
                    {
                        if (unicastAddress.Address.AddressFamily ==
                            AddressFamily.InterNetwork)
                        {
                            psx.netMac = nic.GetPhysicalAddress().ToString();
                            psx.netIPAddress = unicastAddress.Address.ToString();
                            bFound = true;
                        }
                    }
                }
            }
            // If no interface has an IPv4 address and none was configured, netIPAddress stays
            // empty and Parse throws, so construction fails.
            ipe = new IPEndPoint(IPAddress.Parse(psx.netIPAddress), port);
            tcpListener = new TcpListener(ipe);
            tcpListener.Start();
            try
            {
                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccIPClientPro:contructor");
            }
        }

        /// <summary>
        /// Stores the message with a prefix in err and raises _err, so handlers read the text from
        /// the err field.
        /// </summary>
        private void eventErr(string pErr)
        {
            err = "ccBWNet:" + pErr;
            _err(this, new EventArgs());
        }

        /// <summary>
        /// Runs with the psx already held; only the overload without arguments reloads the
        /// preferences from disk.
        /// </summary>
        public void _start(ref ccPrefSLPXi pPSX)
        {
            // isRunning is set only inside the worker loop; if a second call gets past this check
            // while the worker is busy, RunWorkerAsync throws and the catch logs it.
            if (isRunning) { return; }
            try
            {
                cmd = "";
                // Starting the listener again lets it accept connections once more after _stop has
                // stopped it.
                tcpListener.Start();
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccIPClientPro:_start1");
            }
        }

        public void _start()
        {
            if (isRunning) { return; }
            try
            {
                // Replaces the psx reference received in the constructor with a fresh load from
                // g.appPath, so later changes to the caller's object are no longer seen here.
                psx = new ccPrefSLPXi(g.appPath);
                cmd = "";
                tcpListener.Start();
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccIPClientPro:_start2");
            }
        }

        /// <summary>
        /// Closing the current socket first interrupts an exchange in progress. Setting cmd then
        /// makes the loop exit on its next check, and isRunning turns false only when bw_DoWork
        /// returns.
        /// </summary>
        public void _stop()
        {
            if (socket != null)
            {
                try
                {
                    socket.Close();
                }
                catch (Exception ex)
                {
                    g.logErr(ex, "ccIPClientPro._stop1");
                    eventErr("_stop: " + ex.Message);
                }
            }
            try
            {
                cmd = "stop";
                tcpListener.Stop();
            }
            catch (Exception ex)
            {
                g.logErr(ex, "ccIPClientPro:_stop2");
            }
            infoSend = ("Stopped Listener");
        }

        public void _setPrefs()
        {
            psx = new ccPrefSLPXi(g.appPath);
        }

        /// <summary>
        /// Appends g.eot as the end marker and encodes as ASCII, so characters outside ASCII are
        /// sent as '?'. Send errors reach bw_DoWork's outer catch and end the loop.
        /// </summary>
        private void sockSendNoLog(string pS)
        {
            pS += g.eot;
            socket.Send(Encoding.ASCII.GetBytes(pS));
        }

        private void sockSend (string pS)
        {
            pS += g.eot;
            socket.Send(Encoding.ASCII.GetBytes(pS));
        }

        /// <summary>
        /// Sends the bytes unchanged, with no end marker appended.
        /// </summary>
        private void sockSendBytes(byte[] pBytes)
        {
            socket.Send(pBytes);
        }

        public void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // wp records the last step reached and is written to the error log when the loop
            // fails.
            int wp = 1;
            
            string sLog = "";
            int iCount = 0;
            DateTime dtStart = DateTime.Now;
            dtStart.AddSeconds(10);
            ccDataTypes.ipCMD zCMD = ccDataTypes.ipCMD.none;
            try
            {
                infoSend = ("TX Started Listener Port:" + port.ToString());
                while (cmd != "stop")
                {
                    isRunning = true;
                    bool isPend = false;
                    wp = 2;
                    // A failure from Pending is treated as no waiting connection.
                    try { isPend = tcpListener.Pending(); }
                    catch { ;}
                    wp = 3;
                    if (isPend)
                    {
                        wp = 4;
                        Array.Resize(ref bRec, 1500);
                        wp = 5;
                        socket = tcpListener.AcceptSocket();
                        wp = 6;
                        _endPointLast = socket.RemoteEndPoint.ToString().Split(':')[0];
                        wp = 7;
                        socket.ReceiveBufferSize = 1500;
                        wp = 8;
                        // Poll waits up to 1,000,000 microseconds (one second) for readable data.
                        // It also returns true when the client has closed, and then Receive
                        // returns 0.
                        iCount = socket.Poll(1000000, SelectMode.SelectRead) ? socket.Receive(bRec) : 0;
                        wp = 9;
                        infoSend = ("Socked Accepted");
                        wp = 10;
                        //----------
                        Thread.Sleep(1);
                        wp = 11;
                        DateTime dtEnd = DateTime.Now.AddSeconds(1);
                        wp = 12;
                        // Retries until data arrives or one second has passed since the first
                        // read; a client that closes without sending keeps returning 0 until the
                        // deadline.
                        while (iCount < 1 && DateTime.Now < dtEnd)
                        {
                            iCount = socket.Poll(1000000, SelectMode.SelectRead) ? socket.Receive(bRec) : 0;
                            if (iCount < 1) { Thread.Sleep(5); }
                        }
                        // A connection that sent nothing is closed without a reply, and the loop
                        // goes back to waiting.
                        if (iCount < 1) { socket.Close(); }
                        wp = 13;
                        if (iCount > 0)
                        {
                            // Only the bytes of that single receive are parsed, up to 1500; any
                            // g.eot marker the client appended is removed before splitting.
                            string sData = Encoding.UTF8.GetString(bRec, 0, iCount);
                            wp = 14;
                            sData = sData.Replace(g.eot, "");
                            wp = 15;
                            if (psx.diagLogNet)
                            {
                                wp = 16;
                                // Requests whose lowercased text contains "file" or "log" are left
                                // out of the diagnostic log, both here and at the closing entry.
                                sLog = sData.ToLower();
                                if (!sLog.Contains("file") && !sLog.Contains("log"))
                                {
                                    wp = 17;
                                    g.logSys("Port " + port.ToString() + " Open For: " + _endPointLast + "-CMD=" + sLog, "ccIPClientPro");
                                }
                            }
                            wp = 18;
                            // For "txget|3" the split gives ["txget", "3"]; the first field
                            // selects the command and the second is its argument.
                            string[] sCMDs = sData.Split('|');
                            wp = 19;
                            string cmdx = sCMDs[0] + (sCMDs.Length > 1 ? sCMDs[1] : "");
                            wp = 20;
                            zCMD = dtps.stringToIPCMD(sCMDs[0]);
                            wp = 21;
                            string sRet = "";
                            // Cases that call no send method, and any failing send, give the
                            // client no reply; the socket is then closed.
                            switch (zCMD)
                            {
                                // Rescans the folder, which also refreshes txFiles for later txget
                                // requests.
                                case ccDataTypes.ipCMD.txgetlist:
                                    sRet = "txcount=" + txGetList();
                                    sockSend(sRet);
                                    break;
                                case ccDataTypes.ipCMD.txstatus:
                                    wp = 22;
                                    sRet = "";
                                    // Builds one comma-separated key=value reply. Counts are "0"
                                    // when the users folder is missing, and idcount is 0 unless
                                    // user-id login is enabled.
                                    sRet += "id2count=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.tid").Count().ToString() : "0");
                                    if (psx.loginUserID)
                                    {
                                        sRet += ",idcount=" + (Directory.Exists(g.appPathUsers) ? Directory.GetFiles(g.appPathUsers, "*.uid").Count().ToString() : "0");
                                    }
                                    else
                                    {
                                        sRet += ",idcount=0";
                                    }
                                    sRet += ",idstart=" + psx.idStart;
                                    sRet += ",idlength=" + psx.idLength;
                                    sRet += ",idSync=" + psx.idSync;
                                    sRet += ",txcount=" + txGetList();
                                    sRet += ",txcountmeter=" + g.txMeter;
                                    sRet += ",txcounttoday=" + g.txCountToday;
                                    if (File.Exists(g.appFileTxLastDT)) { sRet += ",txlastdt=" + File.ReadAllText(g.appFileTxLastDT); }
                                    sRet += ",ver=" + g.appVer;
                                    sockSend(sRet);
                                    break;
                                // Replies "path|contents" for the entry at the index. It replies
                                // "E" when the index is past the end, or when the argument is
                                // missing, negative or the file cannot be read; those cases throw
                                // and are caught.
                                case ccDataTypes.ipCMD.txget:
                                    wp = 23;
                                    try
                                    {
                                        int iIndex = g.toInt(sCMDs[1]);
                                        if (iIndex > (txFiles.Count - 1)) { sockSend("E"); }
                                        else { sockSend(txFiles[iIndex] + "|" + File.ReadAllText(txFiles[iIndex])); }
                                    }
                                    catch { sockSend("E"); ; }
                                    break;
                                // The argument is tried first as given, then relative to
                                // g.appPathTxs, and a file is deleted only if its full path lies
                                // inside the tx folder. "A" is sent even when neither exists.
                                // txFiles is not rebuilt, so a later txget on the deleted index
                                // gets "E".
                                case ccDataTypes.ipCMD.txdel:
                                    wp = 24;
                                    try
                                    {
                                        txfile = sCMDs[1];
                                        if (File.Exists(sCMDs[1]) && isInTxFolder(txfile)) { File.Delete(txfile); }
                                        else if (File.Exists(g.appPathTxs + txfile) && isInTxFolder(g.appPathTxs + txfile)) { File.Delete(g.appPathTxs + txfile); }
                                    }
                                    catch {
                                        sockSend("E");
                                        break;
                                    }
                                    sockSend("A");
                                    break;
                                case ccDataTypes.ipCMD.txsyncget:
                                    wp = 25;
                                    txsyncdt = "";
                                    try{ txsyncdt = File.ReadAllText(g.appFileTxSync); }
                                    catch { ;}
                                    // Falls back to g.dtFirst as a 12-digit yyMMddHHmmss string
                                    // when the sync file is missing or empty.
                                    if (txsyncdt == "") { txsyncdt = g.dtFirst.ToString("yyMMddHHmmss"); }
                                    sockSend(txsyncdt);
                                    break;
                                case ccDataTypes.ipCMD.usercount:
                                    wp = 26;
                                    // When the users folder is missing, nothing is sent.
                                    if (Directory.Exists(g.appPathUsers))
                                    {
                                        sockSend(Directory.GetFiles(g.appPathUsers, "*.tid").Count().ToString());
                                    }
                                    break;
                                case ccDataTypes.ipCMD.verslp:
                                    sockSend(g.appVer);
                                    break;
                                case ccDataTypes.ipCMD.txgetlistarchive:
                                    break;
                                default:
                                    break;
                            }
                            wp = 27;
                            if (psx.diagLogNet)
                            {
                                wp = 28;
                                if (!sLog.Contains("file") && !sLog.Contains("log"))
                                {
                                    g.logSys("Port " + port.ToString() + " Closed", "ccIPClientPro:CMDSwitch4");
                                    g.logSys("---", "");
                                }
                            }
                            wp = 29;
                            socket.Close();
                            wp = 30;
                            // Keeps a stop request made during the exchange so the loop condition
                            // still sees it.
                            if (cmd != "stop") { cmd = ""; }
                        }
                    }
                    // The 10 ms sleep keeps the loop from spinning while no connection is pending.
                    Thread.Sleep(10);
                    if (cmd == "stop") { wp = 31; }
                } // end thread loop
                           
            }
            catch (Exception ex)
            {
                // Any exception not caught inside a case ends the loop. The error is logged with
                // the step number and _reStartNet is raised, and failures of either are swallowed.
                try {
                    g.logErr(ex, g.errLine(ex), "wp=" + wp.ToString() + ":" + "ccIPClientPro:CMDSwitch5");
                    _reStartNet(this, e); 
                }
                catch { ;}
            }
            // Cleared only after the loop ends, so _start can run the worker again.
            isRunning = false;
        }

        /// <summary>
        /// Resolves both paths to full form and requires a separator after the base. With
        /// appPathTxs "C:\tx" the base becomes "C:\tx\", so "C:\txold\a.ATX" fails and
        /// "C:\tx\a.ATX" passes; the comparison ignores case. An empty appPathTxs resolves to the
        /// working directory.
        /// </summary>
        private bool isInTxFolder(string pPath)
        {
            string sBase = Path.GetFullPath(string.IsNullOrEmpty(g.appPathTxs) ? "." : g.appPathTxs);
            if (!sBase.EndsWith(Path.DirectorySeparatorChar.ToString())) { sBase += Path.DirectorySeparatorChar; }
            return Path.GetFullPath(pPath).StartsWith(sBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Demo mode lists *.T6DEMO files, otherwise files whose extension ends in TX. A missing or
        /// unreadable folder leaves the list empty and returns 0.
        /// </summary>
        private int txGetList()
        {
            txFiles.Clear();
            if (g.T6Demo)
            {
                try { txFiles.AddRange(Directory.GetFiles(g.appPathTxs, "*.T6DEMO")); }
                catch { ;}
            }
            else
            {
                try { txFiles.AddRange(Directory.GetFiles(g.appPathTxs, "*.*TX")); }
                catch { ;}
            }
            txFiles.Sort();
            return txFiles.Count;
        }

        /// <summary>
        /// Each of these counters returns 0 when the folder cannot be listed.
        /// </summary>
        private int txCountAC()
        {
            try { return Directory.GetFiles(g.appPathTxs, "*.ATX").Length; }
            catch { ;}
            return 0;
        }
        private int txCountESD()
        {
            try { return Directory.GetFiles(g.appPathTxs, "*.ETX").Length; }
            catch { ;}
            return 0;
        }
        private int txCountTC()
        {
            try { return Directory.GetFiles(g.appPathTxs, "*.TTX").Length; }
            catch { ;}
            return 0;
        }
        /// <summary>
        /// Builds "Name=count|" pairs for each transaction type plus their total and the meter.
        /// Because txc grows step by step, an exception, for example from a missing count file,
        /// returns only the pairs built so far.
        /// </summary>
        private string txCounts
        {
            get
            {
                string txc = "";
                try
                {
                    int iTotalTX = 0;
                    string[] ss = null;
                    ss = Directory.GetFiles(g.appPathTxs, "*.ATX");
                    iTotalTX += ss.Length;
                    txc += "TransactionCountAccessControl=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.MTX");
                    iTotalTX += ss.Length;
                    txc += "TransactionCountAdminLogin=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.ETX");
                    iTotalTX += ss.Length;
                    txc += "TransactionCountESDTest=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.PTX");
                    iTotalTX += ss.Length;
                    txc += "TransactionCountPINChange=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.TTX");
                    iTotalTX += ss.Length;
                    txc += "TransactionCountTimeClock=" + ss.Length.ToString() + "|";
                    ss = Directory.GetFiles(g.appPathTxs, "*.UTX");
                    iTotalTX += ss.Length;
                    txc += "TransactionCountUnknownIDs=" + ss.Length.ToString() + "|";
                    txc += "TransactionCountTotal=" + iTotalTX.ToString() + "|";
                    txc += "TransactionMeter=" + g.toInt(File.ReadAllText(g.appFileTxCount)).ToString() + "|";
                }
                catch { ;}
                return txc;
            }
        }
        #endregion
    }
}

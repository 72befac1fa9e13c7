/*
 * Serves one fixed HTML page through a minimal HTTP/1.0 listener on port 808 of the configured IP
 * address. The constructor binds and starts the TCP listener and wires a background worker. _start
 * runs the worker loop, which polls for connections, reads the request, replies with index.htm and
 * closes each socket. _stop sets cmd to "stop" and stops the listener, and an exception in the
 * loop raises _reStartHTTP.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;
using System.Text;


namespace PRIVALIO
{
    public class cHTTP
    {
        #region "variables"
        //net
        public event EventHandler _reStartHTTP;

        /// <summary>
        /// Checked by the worker loop on each pass; "stop" ends the loop after the current pass.
        /// </summary>
        public string cmd = "";
        private byte[] bRec = new byte[0];
        private byte[] bSnd = new byte[0];

        private DradaRa.ccGlobal g;
        private DradaRa.ccPrefSLPXi psx;
        private Socket socket;
        private System.Net.Sockets.TcpListener tl;
        private IPEndPoint ipe;
        private BackgroundWorker bw;
        private NetworkInterface nic;
        #endregion
        #region "main"
        public cHTTP(ref DradaRa.ccGlobal pG, ref DradaRa.ccPrefSLPXi pPSX)
        {
            g = pG;
            psx = pPSX;
            // Picks the interface whose MAC string equals psx.netMac; nic stays null when none
            // matches.
            foreach (NetworkInterface x in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (x.GetPhysicalAddress().ToString() == psx.netMac)
                {
                    nic = x;
                    break;
                }
            }
            // Binding happens in the constructor, so a bad address or busy port throws here,
            // before the worker exists.
            ipe = new IPEndPoint(IPAddress.Parse(psx.netIPAddress), 808);
            tl = new System.Net.Sockets.TcpListener(ipe);
            tl.Start();
            try
            {
                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            }
            catch
            { ;}
        }

        public void _start()
        {
            try { bw.RunWorkerAsync(); }
            catch
            { ;}
        }

        public void _stop()
        {
            if (socket != null)
            {
                try
                {
                    socket.Close();
                }
                catch { ;}
            }
            try
            {
                cmd = "stop";
                tl.Stop();
            }
            catch { ;}
        }

        private void sockSend(string pS)
        {
            try
            {
                socket.Send(Encoding.ASCII.GetBytes(pS));
            }
            catch { ;}
        }

    public void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            int iCount = 0;
            try
            {
                while (cmd != "stop")
                {
                    // Polling Pending every 100 ms, rather than blocking in AcceptSocket, lets the
                    // loop notice a change to cmd.
                    if (!tl.Pending())
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    // Only one read is kept, so a request longer than 1500 bytes is cut off.
                    Array.Resize(ref bRec, 1500);
                        socket = tl.AcceptSocket();
                        socket.ReceiveBufferSize = 1500;
                        iCount = socket.Available > 0 ? socket.Receive(bRec) : 0;
                        //----------
                        DateTime dtEnd = DateTime.Now.AddSeconds(1);
                        // Waits up to one second in 10 ms steps; if no bytes arrive, iCount stays
                        // 0 and the reply is still sent.
                        while (iCount < 1 && DateTime.Now < dtEnd)
                        {
                            iCount = socket.Available > 0 ? socket.Receive(bRec) : 0;
                            if (iCount < 1) { Thread.Sleep(10); }
                        }
                        string sData = Encoding.UTF8.GetString(bRec,0,iCount);
                        // The page is read from disk on every request, and the reply does not
                        // depend on the request data.
                        sockSend("HTTP/1.0 200 OK\r\nContent-Type: text/html\r\nConnection: close\r\n\r\n" + File.ReadAllText(g.appPath + "index.htm"));
                    socket.Close();
                    } // while pendimg
                
            }
            catch (Exception ex)
            {
                // Any failure, including Pending being called after _stop has stopped the
                // listener, ends the loop here.
                string err = ex.Message;
                _reStartHTTP(this, e);
            }
        }
    }
}
#endregion

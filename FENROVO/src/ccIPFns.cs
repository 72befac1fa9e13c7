using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FENROVO
{
    /// <summary>
    /// Socket helper for the smartlogs. Each call opens a connection to the smartlog, sends one
    /// command "name|data" ended by eot, and reads the reply up to eot or until the smartlog closes
    /// the connection. The reply text, without eot, is left in rcvS. The timeout is g.netTimeoutMS
    /// unless the call names one.
    /// </summary>
    public class ccIPFns
    {
        private cG g;
        public string rcvS = "";
        private List<Socket> socks = new List<Socket>();

        public ccIPFns(ref cG pG)
        {
            g = pG;
        }

        public bool sockSR(ccDataTypes.ipCMD pCMD, string pIP, int pPort)
        { return sockSR(pCMD, pIP, pPort, g.netTimeoutMS); }
        public bool sockSR(ccDataTypes.ipCMD pCMD, string pIP, int pPort, int pTimeoutMs)
        { return sockSR(Encoding.UTF8.GetBytes(pCMD.ToString() + g.eot), pIP, pPort, pTimeoutMs); }
        public bool sockSR(ccDataTypes.ipCMD pCMD, string pDat, string pIP, int pPort)
        { return sockSR(pCMD, pDat, pIP, pPort, g.netTimeoutMS); }
        public bool sockSR(ccDataTypes.ipCMD pCMD, string pDat, string pIP, int pPort, int pTimeoutMs)
        { return sockSR(Encoding.UTF8.GetBytes(pCMD.ToString() + "|" + pDat + g.eot), pIP, pPort, pTimeoutMs); }
        /// <summary>Sends the bytes as they are (a file packet) and reads the reply.</summary>
        public bool sockSR(byte[] pB, string pIP, int pPort)
        { return sockSR(pB, pIP, pPort, g.netTimeoutMS); }

        private bool sockSR(byte[] pB, string pIP, int pPort, int pTimeoutMs)
        {
            rcvS = "";
            Socket sock = null;
            try
            {
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                lock (socks) socks.Add(sock);
                // Connects without blocking and waits for it here: an asynchronous connect completes
                // on the thread pool, which busy workers can hold up past the timeout.
                sock.Blocking = false;
                try { sock.Connect(new IPEndPoint(IPAddress.Parse(pIP), pPort)); } catch (SocketException) { }
                if (!sock.Poll(pTimeoutMs * 1000, SelectMode.SelectWrite) || !sock.Connected)
                    return false;
                sock.Blocking = true;
                sock.Send(pB);
                byte[] b = new byte[8192];
                List<byte> rcv = new List<byte>();
                DateTime dtEnd = DateTime.Now.AddMilliseconds(pTimeoutMs);
                while (DateTime.Now < dtEnd)
                {
                    if (sock.Poll(10000, SelectMode.SelectRead))
                    {
                        int i = sock.Receive(b);
                        if (i < 1)
                            break; // closed by the smartlog
                        for (int j = 0; j < i; j++) rcv.Add(b[j]);
                        if (b[i - 1] == 4)
                            break;
                    }
                }
                rcvS = Encoding.UTF8.GetString(rcv.ToArray()).Replace(g.eot, "");
                return rcv.Count > 0;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (sock != null)
                {
                    try { sock.Close(); } catch { }
                    lock (socks) socks.Remove(sock);
                }
            }
        }

        /// <summary>Closes any connection still open, so a stopping worker does not wait on it.</summary>
        public void closeAll()
        {
            lock (socks)
            {
                foreach (Socket s in socks)
                    try { s.Close(); } catch { }
                socks.Clear();
            }
        }
    }
}

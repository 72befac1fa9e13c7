using System;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace FENROVO
{
    /// <summary>
    /// Talks to a V5 printer over one TCP socket, sending ASCII commands and reading replies ending
    /// in a carriage return.
    /// </summary>
    public class cV5IP
    {
        private Socket sockV5;
        private IPEndPoint ipeV5;

        ///<summary>Restarts the V5 printer with ID 00</summary>
        public bool restart(string pIP)
        {
            // The printer must be selected before the restart command is sent, and the restart
            // only counts if a reply comes back.
            if (!v5Select(pIP))
                return false;
            if (!v5SR("H"))
                return false;
            return true;
        }
        ///<summary>Selects a particular V5 IP printer to send commands</summary>
        private bool v5Select(string pIP) { return v5Select(pIP, "00"); }
        ///<summary>Selects a particular V5 IP printer to send commands, specifying printer ID</summary>
        private bool v5Select(string pIP, string pID)
        {
            if (sockV5 != null)
            {
                // An earlier connection is dropped first; failure here is ignored since a new
                // socket replaces it.
                try { sockV5.Disconnect(false); } //previously open connection
                catch { }
            }
            try
            {
                sockV5 = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ipeV5 = new IPEndPoint(IPAddress.Parse(pIP), 2101); //default port is 2101

                //connect async because it can hang if network is bad (computer unplugged from switch/hub/router)
                SocketAsyncEventArgs sare = new SocketAsyncEventArgs();
                sare.RemoteEndPoint = ipeV5;
                // Connected is polled every 100 ms for at most 2 seconds, so a bad network fails
                // in about 2 seconds and does not block.
                sockV5.ConnectAsync(sare);

                //try for 2 seconds or until connected
                if (!sockV5.Connected)
                {
                    DateTime t = System.DateTime.Now.AddMilliseconds(2000);
                    while (System.DateTime.Now < t)
                    {
                        if (sockV5.Connected)
                            break;
                        Thread.Sleep(100);
                    }
                }

                //check status
                if (!sockV5.Connected)
                    return false;
                // Selection sends ESC, "S" and the printer ID, e.g. "00", and needs a non-empty
                // reply to succeed.
                if (!v5SR(esc + "S" + pID))
                    return false;
            }
            catch { return false; }
            return sockV5.Connected;
        }
        private bool v5SR(string pS)
        {
            try
            {
                int y = 0;
                // The reply buffer is reset for each command, so only this command's answer is
                // checked.
                rcvV5 = "";
                if (!sockV5.Connected)
                    return false;

                sockV5.Send(System.Text.Encoding.ASCII.GetBytes(pS));

                //try to get information back (for 2 seconds before giving up)
                //get return characters
                DateTime t = System.DateTime.Now.AddMilliseconds(2000);
                while (System.DateTime.Now < t)
                {
                    // Reading stops at the first carriage return or after 2 seconds; data after
                    // the return is kept.
                    if (rcvV5.Contains("\r"))
                        break;
                    Thread.Sleep(5);
                    y = sockV5.Available;
                    if (y > 0)
                    {
                        y = sockV5.Receive(rcvB);
                        if (y > 0)
                        {
                            rcvV5 = rcvV5 + System.Text.Encoding.ASCII.GetString(rcvB, 0, y);
                        }
                    }
                }
            }
            catch { return false; }
            rcvV5 = rcvV5.Replace("\r", "");
            // Success means some text besides carriage returns came back within the time limit.
            return rcvV5 != "";
        }

        private string rcvV5 = "";
        private byte[] rcvB = new byte[1024];
        public string esc = ((char)27).ToString();
        public string cr = ((char)13).ToString();

    }
}

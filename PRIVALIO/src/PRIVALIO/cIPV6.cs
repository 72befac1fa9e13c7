/*
 * Reports whether an IPv6 TCP socket can be created here; any exception gives false.
 */
namespace PRIVALIO
{
    using System;
    using System.Net.Sockets;

    public class cIPV6
    {
        public bool isIPV6 { get { try { new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp); } catch (Exception ex) { string _ex = ex.Message; return false; } return true; } }
    }
}

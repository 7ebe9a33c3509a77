// Stand-in for the port helper of the CassiniDev web server that the manager once embedded in its
// WebSvr folder (outside code, not on NuGet). Only the member FrmSetup calls, written from that
// call: it looks the port up in the machine's TCP listeners and connections.
using System.Net;
using System.Net.NetworkInformation;

namespace MILELOR.SvrMgr.Client.WebSvr
{
    public static class CassiniNetworkUtils
    {
        /// <summary>
        /// Returns port when nothing on ip (or on every address) listens on it or holds a
        /// connection from it, else 0. With includeIdle, connections in TIME_WAIT do not count.
        /// </summary>
        public static int GetAvailablePort(int port, IPAddress ip, bool includeIdle)
        {
            IPGlobalProperties props = IPGlobalProperties.GetIPGlobalProperties();
            foreach (IPEndPoint listener in props.GetActiveTcpListeners())
            {
                if (listener.Port == port && (listener.Address.Equals(ip) || IPAddress.Any.Equals(listener.Address) || IPAddress.IPv6Any.Equals(listener.Address)))
                    return 0;
            }
            foreach (TcpConnectionInformation con in props.GetActiveTcpConnections())
            {
                if (con.LocalEndPoint.Port == port && con.LocalEndPoint.Address.Equals(ip) && !(includeIdle && con.State == TcpState.TimeWait))
                    return 0;
            }
            return port;
        }
    }
}

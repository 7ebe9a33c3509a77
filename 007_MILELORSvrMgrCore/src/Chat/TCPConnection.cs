/*
 * Opens a TCP client connection to the IP address and port given at construction, returning the
 * connected client or null when connecting throws.
 */
using System.Net;
using System.Net.Sockets;

namespace MILELOR.SvrMgr.Core.Chat
{
    public class TCPConnection
    {
        private int _port;

        private IPAddress _ip = null;
        /// <summary>
        /// Holds the client from the latest Connect call; each call replaces it with a new
        /// instance.
        /// </summary>
        private TcpClient _tcpc = null;

        /// <summary>
        /// 初始化构造函数
        /// </summary>
        /// <param name="ip">目标服务器IP地址</param>
        /// <param name="port">目标服务器端口</param>
        public TCPConnection(System.Net.IPAddress ip, int port)
        {
            _ip = ip;
            _port = port;
        }

        /// <summary>
        /// 连入TCP
        /// </summary>
        /// <returns></returns>
        public TcpClient Connect()
        {
            try
            {
                _tcpc = new TcpClient();

                _tcpc.Connect(_ip, _port);
            }
            catch (System.Exception)
            {
                // Any connection failure is swallowed, so callers check for null rather than
                // catching.
                return null;
            }
            return _tcpc;
        }
    }
}

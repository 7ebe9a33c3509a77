/*
 * Holds the values for switching a server: the server IP, the POS port as a decimal that starts at
 * 0, and the POS server address, each with a plain get/set and no validation.
 */
namespace MILELOR.SvrMgr.DataUtility
{
    public class ConfigCutSer
    {
        private string _serverIP;
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        public string serverIP
        {
            get { return _serverIP; }
            set { _serverIP = value; }
        }

        private decimal _posPort;
        /// <summary>
        /// POS端口
        /// </summary>
        public decimal PosPort
        {
            get { return _posPort; }
            set { _posPort = value; }
        }

        private string _posAddr;
        /// <summary>
        /// POS端服务器地址
        /// </summary>
        public string PosAddr
        {
            get { return _posAddr; }
            set { _posAddr = value; }
        }
    }
}

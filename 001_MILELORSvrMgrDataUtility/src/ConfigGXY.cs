/*
 * Holds four third-party interface values as null-initialised strings with plain get/set: an agent
 * number, an agent mobile, a server id and a server name. ConfigEx carries properties with the
 * same names and types.
 */
namespace MILELOR.SvrMgr.DataUtility
{
    public class ConfigGXY
    {

        #region 第三方接口

        private string _agentNo;
        public string agentNo
        {
            get { return _agentNo; }
            set { _agentNo = value; }
        }

        private string _agentMobile;
        public string agentMobile
        {
            get { return _agentMobile; }
            set { _agentMobile = value; }
        }

        private string _serverId;
        public string serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }

        private string _serName;
        public string SerName
        {
            get { return _serName; }
            set { _serName = value; }
        }


        #endregion
    }
}

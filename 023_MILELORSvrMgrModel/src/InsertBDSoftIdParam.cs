/*
 * Gathers the request fields for one product-ID insert: server, agent, soft and install
 * identifiers as strings, plus one InsertTgdbInfo record. No field has a default or a check, so
 * any value not assigned stays null.
 */
namespace MILELOR.SvrMgr.Model
{
    public class InsertBDSoftIdParam
    {
        /// <summary>
        /// 服务器ID
        /// </summary>
        private string _server_id;
        public string server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }

        /// <summary>
        /// 物理机ID
        /// </summary>
        private string _agent_id;
        public string agent_id
        {
            get { return _agent_id; }
            set { _agent_id = value; }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        private string _soft_id;
        public string soft_id
        {
            get { return _soft_id; }
            set { _soft_id = value; }
        }

        /// <summary>
        /// 客户方案号
        /// </summary>
        private string _install_code;
        public string install_code
        {
            get { return _install_code; }
            set { _install_code = value; }
        }

        /// <summary>
        ///  物理机GUID
        /// </summary>
        private string _server_guid;
        public string server_guid
        {
            get { return _server_guid; }
            set { _server_guid = value; }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        private InsertTgdbInfo _insTgdbList;
        /// <summary>
        /// Holds a single InsertTgdbInfo, while InsertTgdbInfoParam holds a List of them. Note that
        /// InsertTgdbInfo.server_id is an int but server_id here is a string, so copying between
        /// them needs a conversion.
        /// </summary>
        public InsertTgdbInfo insTgdbList
        {
            get { return _insTgdbList; }
            set { _insTgdbList = value; }
        }
    }
}

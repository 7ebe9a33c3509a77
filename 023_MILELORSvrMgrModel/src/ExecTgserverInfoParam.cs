/*
 * Bundles five string inputs for the update request, each behind a get/set property with no
 * checks. Empty or null values pass through unchanged to whatever builds the call.
 */
namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// 更新代理资料请求模型
    /// </summary>
    public class ExecTgserverInfoParam
    {
        private string m_server_id;
        private string m_agent_id;
        private string m_server_guid;
        /// <summary>
        /// checkNum and telNo are kept as strings, so any leading zeros or separators stay exactly
        /// as the caller gave them.
        /// </summary>
        private string m_checkNum;
        private string m_telNo;
        public string server_id
        {
            get { return m_server_id; }
            set { m_server_id = value; }
        }
        public string agent_id
        {
            get { return m_agent_id; }
            set { m_agent_id = value; }
        }
        public string server_guid
        {
            get { return m_server_guid; }
            set { m_server_guid = value; }
        }
        public string checkNum
        {
            get { return m_checkNum; }
            set { m_checkNum = value; }
        }
        public string telNo
        {
            get { return m_telNo; }
            set { m_telNo = value; }
        }
    }
}

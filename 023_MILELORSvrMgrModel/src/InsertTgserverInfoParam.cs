/*
 * Request model for adding a server record, with ten fields each behind a plain get/set property.
 * There is no validation, so the caller fills the identity, network, capacity, status and operator
 * values before handing the object on. Every field except max_db is a string and starts null.
 */
namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// 新增代理资料请求模型
    /// </summary>
    public class InsertTgserverInfoParam
    {
        private string m_server_id;
        private string m_server_guid;
        private string m_agent_id;
        private string m_server_name;
        /// <summary>
        /// in_ip and out_ip are kept as plain text, so no address format is checked here.
        /// </summary>
        private string m_in_ip;
        private string m_out_ip;
        /// <summary>
        /// Being an int, max_db can never be null. An unset value reads as 0, so a consumer cannot
        /// tell "not set" from an explicit zero.
        /// </summary>
        private int m_max_db;
        private string m_server_memo;
        /// <summary>
        /// server_status is a free string rather than an enum, so any value passes through
        /// unchanged.
        /// </summary>
        private string m_server_status;
        private string m_oper_id;
        public string server_id
        {
            get { return m_server_id; }
            set { m_server_id = value; }
        }
        public string server_guid
        {
            get { return m_server_guid; }
            set { m_server_guid = value; }
        }
        public string agent_id
        {
            get { return m_agent_id; }
            set { m_agent_id = value; }
        }
        public string server_name
        {
            get { return m_server_name; }
            set { m_server_name = value; }
        }
        public string in_ip
        {
            get { return m_in_ip; }
            set { m_in_ip = value; }
        }
        public string out_ip
        {
            get { return m_out_ip; }
            set { m_out_ip = value; }
        }
        public int max_db
        {
            get { return m_max_db; }
            set { m_max_db = value; }
        }
        public string server_memo
        {
            get { return m_server_memo; }
            set { m_server_memo = value; }
        }
        public string server_status
        {
            get { return m_server_status; }
            set { m_server_status = value; }
        }
        public string oper_id
        {
            get { return m_oper_id; }
            set { m_oper_id = value; }
        }
    }
}

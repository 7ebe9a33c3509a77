/*
 * Reply model in which bResult marks success, errMsg carries the failure text, and server_id and
 * server_name describe the server found. bResult starts false, so an object never filled in reads
 * as a failure.
 */
namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// 取得代理信息返回数据模型
    /// </summary>
    public class GetTgserverInfoResult
    { 
        private bool m_bResult;
        private string m_errMsg;
        private string m_server_id;
        private string m_server_name;
        public bool bResult
        {
            get { return m_bResult; }
            set { m_bResult = value; }
        }
        public string errMsg
        {
            get { return m_errMsg; }
            set { m_errMsg = value; }
        }
        public string server_id
        {
            get { return m_server_id; }
            set { m_server_id = value; }
        }
        public string server_name
        {
            get { return m_server_name; }
            set { m_server_name = value; }
        }
    }
}

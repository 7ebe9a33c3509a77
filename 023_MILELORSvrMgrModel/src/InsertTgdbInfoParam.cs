/*
 * Bundles a server ID and an agent ID, both strings, with a list of InsertTgdbInfo records for one
 * batch request.
 */
using System.Collections.Generic;

namespace MILELOR.SvrMgr.Model
{
    public class InsertTgdbInfoParam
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
        /// 更新数据
        /// </summary>
        private List<InsertTgdbInfo> _insTgdbList;
        /// <summary>
        /// The list is never created here and stays null until a caller assigns one, so calling Add
        /// on it first throws NullReferenceException.
        /// </summary>
        public List<InsertTgdbInfo> insTgdbList
        {
            get { return _insTgdbList; }
            set { _insTgdbList = value; }
        }
    }
}

using System.Data.SqlClient;

namespace MILELOR.SvrMgr.DBUtility
{
    /// <summary>
    /// Pairs a lookup key with its cached parameter collection.
    /// </summary>
    public struct SqlParameters
    {
        /// <summary>
        /// 标志
        /// </summary>
        public string key;
        /// <summary>
        /// 缓存
        /// </summary>
        public SqlParameterCollection cachedParms;
    }
}

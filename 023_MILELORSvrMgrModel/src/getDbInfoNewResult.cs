/*
 * Returns a success flag, error text and a dbInfo string. bResult starts false and both strings
 * start null unless the producer sets them.
 */
namespace MILELOR.SvrMgr.Model
{
    public class getDbInfoNewResult
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        private bool _bResult;
        public bool bResult
        {
            get { return _bResult; }
            set { _bResult = value; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        private string _errMsg;
        public string errMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        /// <summary>
        /// 数据库借口信息
        /// </summary>
        private string _dbInfo;
        /// <summary>
        /// A single opaque string, so any structure inside it has to be parsed by whoever reads it.
        /// </summary>
        public string dbInfo
        {
            get { return _dbInfo; }
            set { _dbInfo = value; }
        }
    }
}

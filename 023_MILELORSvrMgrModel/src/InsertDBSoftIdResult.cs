/*
 * Carries a success flag, error text and one softid string. bResult starts false and both strings
 * start null, and nothing here sets them.
 */
namespace MILELOR.SvrMgr.Model
{
    public class InsertDBSoftIdResult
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
        /// 更新后新产品ID
        /// </summary>
        private string _softid;
        public string softid
        {
            get { return _softid; }
            set { _softid = value; }
        }
    }
}

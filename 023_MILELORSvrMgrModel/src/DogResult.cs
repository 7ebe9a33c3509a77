/*
 * Holds an outcome as a success flag, an error message and an integer code. A new instance reads
 * as failed, with code 0 and a null message, until the caller sets them.
 */
namespace MILELOR.SvrMgr.Model
{
    public class DogResult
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
        /// 错误码
        /// </summary>
        private int _code;
        public int code
        {
            get { return _code; }
            set { _code = value; }
        }
    }
}

/*
 * Carries an operation outcome as a success flag and a message, with no other logic.
 */
namespace MILELOR.POSService.Model
{
        /// <summary>
        /// 处理结果
        /// </summary>
    public class BizResult
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BizResult()
        {
            // Starts pessimistic: unless a caller sets bResult to true, the result reads as failed
            // with the generic unknown-error text.
            bResult = false;
            errMsg = "未知错误!";
        }

        /// <summary>
        /// 处理结果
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
    }
}

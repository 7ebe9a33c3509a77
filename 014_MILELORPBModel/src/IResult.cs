/*
 * Carries the outcome of a business call: a success flag, an error message and an error ID, with
 * BizResult adding an untyped data payload. ErrID is a nullable int, so an unset code stays null
 * rather than zero, and the virtual properties let subclasses override them.
 */
using System;

namespace MILELOR.PB.Model
{
    /// <summary>
    /// 返回值对象
    /// </summary>
    [Serializable]
    public class IResult
    {
        #region 变量
        private bool _bResult;
        /// <summary>
        /// 操作是否成功结果
        /// </summary>
        public virtual bool bResult
        {
            get { return _bResult; }
            set { _bResult = value; }
        }

        private string _errMsg;
        /// <summary>
        /// 返回错误信息
        /// </summary>
        public virtual string ErrMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        private int? _errId;
        /// <summary>
        /// 错误ID
        /// </summary>
        public virtual int? ErrID
        {
            get { return _errId; }
            set { _errId = value; }
        }
        #endregion
    }

    /// <summary>
    /// IBase.Comand builds this type for an unknown bizType, filling only the failure fields and
    /// leaving data null.
    /// </summary>
    [Serializable]
    public class BizResult : IResult
    {
        /// <summary>
        /// 返回结果。
        /// </summary>
        public object data { get; set; }
    }
}

/*
 * Describes one stored-procedure call: its name, two behaviour flags, a free-text result type and
 * the argument list built from Param objects.
 */
using System.Collections.Generic;

namespace MILELOR.POSService.Model
{
        /// <summary>
        /// 存储过程对象
        /// </summary>
    public class ProParam
    {
        /// <summary>
        /// 存储过程名称
        /// </summary>
        private string _proName;
        public string proName
        {
            get { return _proName; }
            set { _proName = value; }
        }

        /// <summary>
        /// 是否是交易存储过程
        /// </summary>
        private bool _isCommint;
        /// <summary>
        /// Like isResult below, this flag is false until a caller sets it.
        /// </summary>
        public bool isCommint
        {
            get { return _isCommint; }
            set { _isCommint = value; }
        }

        /// <summary>
        /// 是否有查询结果
        /// </summary>
        private bool _isResult;
        public bool isResult
        {
            get { return _isResult; }
            set { _isResult = value; }
        }

        /// <summary>
        /// 返回类型
        /// 值,列表,指针,通用列表
        /// </summary>
        private string _resultType;
        public string resultType
        {
            get { return _resultType; }
            set { _resultType = value; }
        }

        /// <summary>
        /// 传入参数列表
        /// </summary>
        private List<Param> _paramLst;
        /// <summary>
        /// The list is never created here, so it stays null until assigned. A caller must set a
        /// list before adding Param entries, and the setter keeps a reference to the caller's list
        /// object.
        /// </summary>
        public List<Param> paramLst
        {
            get { return _paramLst; }
            set { _paramLst = value; }
        }
    }
}

/*
 * Describes a batch outcome: a success flag, error text and a list of ReturnSoftdbInfo entries,
 * each pairing a softid with a db_name.
 */
using System.Collections.Generic;

namespace MILELOR.SvrMgr.Model
{
    public class InsertTgdbInfoResult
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
        private List<ReturnSoftdbInfo> _returnSoftidList;
        /// <summary>
        /// Null until assigned, so a reader should check for null as well as for an empty list
        /// before looping over it.
        /// </summary>
        public List<ReturnSoftdbInfo> returnSoftidList
        {
            get { return _returnSoftidList; }
            set { _returnSoftidList = value; }
        }
    }

    /// <summary>
    /// Two independent strings, both null by default, with no check that either one is filled.
    /// </summary>
    public class ReturnSoftdbInfo
    {
        /// <summary>
        /// 新产品ID
        /// </summary>
        private string _softid;
        public string softid
        {
            get { return _softid; }
            set { _softid = value; }
        }

        /// <summary>
        /// 库名
        /// </summary>
        private string _db_name;
        public string db_name
        {
            get { return _db_name; }
            set { _db_name = value; }
        }
    }
}

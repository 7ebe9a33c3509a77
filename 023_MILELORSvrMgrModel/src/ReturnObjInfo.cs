using System.Runtime.Serialization;

namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// 模块2返回对象
    /// </summary>
    [DataContract]
    public class BizResult
    {
        /// <summary>
        /// 错误信息
        /// </summary>
        private string _sMsg;
        /// <summary>
        /// The DataContractSerializer writes only members marked DataMember. The private fields
        /// carry no attribute, so these three properties form the contract.
        /// </summary>
        [DataMember]
        public string sMsg
        {
            get { return _sMsg; }
            set { _sMsg = value; }
        }

        /// <summary>
        /// 返回结果
        /// </summary>
        private bool _bResult;
        [DataMember]
        public bool bResult
        {
            get { return _bResult; }
            set { _bResult = value; }
        }

        /// <summary>
        /// 多返回值
        /// </summary>
        private string _sMsg2;
        /// <summary>
        /// The contract name defaults to the member name, so renaming this property breaks the
        /// peers that read sMsg2.
        /// </summary>
        [DataMember]
        public string sMsg2
        {
            get { return _sMsg2; }
            set { _sMsg2 = value; }
        }

        /// <summary>
        /// 文件内容 (the licence file that the licence service's GenLincese returns)
        /// </summary>
        public byte[] buffer { get; set; }

        /// <summary>
        /// 失败原因 (given by the licence service when bResult is false)
        /// </summary>
        public string errMsg { get; set; }
    }

    /// <summary>
    /// 完成参加一次消息
    /// </summary>
    public class ShowMsgInfo
    {
        /// <summary>
        /// 状态
        /// </summary>
        private int _IState;
        /// <summary>
        /// IState is a plain int with no range check here; unset, it reads 0.
        /// </summary>
        public int IState
        {
            get { return _IState; }
            set { _IState = value; }
        }

        /// <summary>
        /// 信息
        /// </summary>
        private string _MsgStr;
        public string MsgStr
        {
            get { return _MsgStr; }
            set { _MsgStr = value; }
        }

        /// <summary>
        /// 单纯显示框
        /// </summary>
        private bool _MsgBool;
        public bool MsgBool
        {
            get { return _MsgBool; }
            set { _MsgBool = value; }
        }

        /// <summary>
        /// 时间
        /// </summary>
        private string _OperDate;
        /// <summary>
        /// OperDate is held as text, so its format and sort order depend on whoever fills it.
        /// </summary>
        public string OperDate
        {
            get { return _OperDate; }
            set { _OperDate = value; }
        }
    }
}

/*
 * Reports the outcome of a business call as a data contract, with a success flag, error text, an
 * optional code and an untyped payload. A new instance starts as failed, with a default error
 * message.
 */
using System.Runtime.Serialization;

namespace MILELOR.PosTransfer.Model
{
    [DataContract]
    public class BizResult
    {
        public BizResult()
        {
            bResult = false;
            ErrMsg = "未知错误!";
        }
  
        [DataMember]
        public bool bResult {get;set;}
        [DataMember]
        public string ErrMsg { get; set; }
        [DataMember]
        public int? ErrID { get; set; }
        [DataMember]
        public object data { get; set; }
    }
}

/*
 * Carries four strings in the order vipsupNo, vipsupPass, sKey and errMsg. Each has
 * EmitDefaultValue=false, so any field left null is left out of the XML rather than sent as an
 * empty or nil element.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class CheckSupVipShopRequestBody
    {
        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string vipsupNo;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string vipsupPass;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string sKey;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string errMsg;

        public CheckSupVipShopRequestBody()
        {
        }

        /// <summary>
        /// errMsg is also a field of CheckSupVipShopResponseBody, so the same name can be sent out
        /// and read back; passing null here simply drops it from the request.
        /// </summary>
        public CheckSupVipShopRequestBody(string vipsupNo, string vipsupPass, string sKey, string errMsg)
        {
            this.vipsupNo = vipsupNo;
            this.vipsupPass = vipsupPass;
            this.sKey = sKey;
            this.errMsg = errMsg;
        }
    }
}

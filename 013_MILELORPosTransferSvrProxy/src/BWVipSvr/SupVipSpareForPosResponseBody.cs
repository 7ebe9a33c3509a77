/*
 * Holds the SupVipSpareForPos reply. SupVipSpareForPosResult is always serialized, even when
 * false, and errmsg is omitted when null. XML element names are case-sensitive, so the lowercase
 * errmsg here, which matches SupVipSpareForPosRequestBody, is a different element from the errMsg
 * used by the CheckSupVipShop bodies.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class SupVipSpareForPosResponseBody
    {
        /// <remarks/>
        [DataMember(Order=0)]
        public bool SupVipSpareForPosResult;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string errmsg;

        public SupVipSpareForPosResponseBody()
        {
        }

        public SupVipSpareForPosResponseBody(bool SupVipSpareForPosResult, string errmsg)
        {
            this.SupVipSpareForPosResult = SupVipSpareForPosResult;
            this.errmsg = errmsg;
        }
    }
}

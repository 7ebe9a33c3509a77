/*
 * Sends a GetSupVipSpareRequestBody as an unwrapped message contract: the body is written directly
 * as the GetSupVipSpare element in the tempuri.org namespace, with no extra wrapping element.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class GetSupVipSpareRequest
    {
        /// <remarks/>
        [MessageBodyMember(Name="GetSupVipSpare", Namespace="http://tempuri.org/", Order=0)]
        public GetSupVipSpareRequestBody Body;

        public GetSupVipSpareRequest()
        {
        }

        /// <summary>
        /// Keeps the given reference rather than a copy.
        /// </summary>
        public GetSupVipSpareRequest(GetSupVipSpareRequestBody Body)
        {
            this.Body = Body;
        }
    }
}

/*
 * Unwrapped message contract that receives the GetSupVipSpareNotSecrecyResponse element from the
 * tempuri.org namespace and exposes it as Body, a GetSupVipSpareNotSecrecyResponseBody, with no
 * outer wrapper element.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class GetSupVipSpareNotSecrecyResponse
    {
        /// <remarks/>
        [MessageBodyMember(Name="GetSupVipSpareNotSecrecyResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSupVipSpareNotSecrecyResponseBody Body;

        public GetSupVipSpareNotSecrecyResponse()
        {
        }

        /// <summary>
        /// Keeps the supplied body reference, so changes made through either reference are visible
        /// through the other.
        /// </summary>
        public GetSupVipSpareNotSecrecyResponse(GetSupVipSpareNotSecrecyResponseBody Body)
        {
            this.Body = Body;
        }
    }
}

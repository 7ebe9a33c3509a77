/*
 * Packages a GetSupVipSpareNotSecrecyRequestBody as an unwrapped message contract, so the body is
 * serialized directly as the GetSupVipSpareNotSecrecy element in the tempuri.org namespace without
 * a surrounding wrapper element.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class GetSupVipSpareNotSecrecyRequest
    {
        /// <remarks/>
        [MessageBodyMember(Name="GetSupVipSpareNotSecrecy", Namespace="http://tempuri.org/", Order=0)]
        public GetSupVipSpareNotSecrecyRequestBody Body;

        /// <summary>
        /// Body stays null until it is assigned.
        /// </summary>
        public GetSupVipSpareNotSecrecyRequest()
        {
        }

        public GetSupVipSpareNotSecrecyRequest(GetSupVipSpareNotSecrecyRequestBody Body)
        {
            this.Body = Body;
        }
    }
}

/*
 * Wraps a CheckSupVipShopRequestBody as an unwrapped message contract, so the body object itself
 * becomes the single element named CheckSupVipShop in the tempuri.org namespace, with no extra
 * outer element around it.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class CheckSupVipShopRequest
    {
        /// <remarks/>
        [MessageBodyMember(Name="CheckSupVipShop", Namespace="http://tempuri.org/", Order=0)]
        public CheckSupVipShopRequestBody Body;

        /// <summary>
        /// Leaves Body null until it is assigned.
        /// </summary>
        public CheckSupVipShopRequest()
        {
        }

        public CheckSupVipShopRequest(CheckSupVipShopRequestBody Body)
        {
            this.Body = Body;
        }
    }
}

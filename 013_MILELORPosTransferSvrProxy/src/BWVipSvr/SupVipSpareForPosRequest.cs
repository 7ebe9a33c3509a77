/*
 * Pairs the request and response message contracts for SupVipSpareForPos. Both are unwrapped, so
 * SupVipSpareForPosRequestBody is written as the SupVipSpareForPos element and
 * SupVipSpareForPosResponseBody is read from the SupVipSpareForPosResponse element, each in the
 * tempuri.org namespace.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class SupVipSpareForPosRequest
    {
        /// <remarks/>
        [MessageBodyMember(Name="SupVipSpareForPos", Namespace="http://tempuri.org/", Order=0)]
        public SupVipSpareForPosRequestBody Body;

        public SupVipSpareForPosRequest()
        {
        }

        public SupVipSpareForPosRequest(SupVipSpareForPosRequestBody Body)
        {
            this.Body = Body;
        }
    }

    /// <summary>
    /// The response contract has the same shape as the request contract; only the body type and the
    /// element name differ.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class SupVipSpareForPosResponse
    {
        [MessageBodyMember(Name="SupVipSpareForPosResponse", Namespace="http://tempuri.org/", Order=0)]
        public SupVipSpareForPosResponseBody Body;

        public SupVipSpareForPosResponse()
        {
        }

        /// <summary>
        /// Keeps the given reference.
        /// </summary>
        public SupVipSpareForPosResponse(SupVipSpareForPosResponseBody Body)
        { 
            this.Body = Body;
        }
    }
}

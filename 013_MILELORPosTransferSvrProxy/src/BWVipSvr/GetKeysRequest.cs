/*
 * Unwrapped message contract whose single body part, a GetKeysRequestBody, is written directly as
 * the GetKeys element in the tempuri.org namespace with no outer wrapper.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class GetKeysRequest
    {
        /// <remarks/>
        [MessageBodyMember(Name="GetKeys", Namespace="http://tempuri.org/", Order=0)]
        public GetKeysRequestBody Body;

        public GetKeysRequest()
        {
        }

        /// <summary>
        /// Stores the given body reference; the object is not copied.
        /// </summary>
        public GetKeysRequest(GetKeysRequestBody Body)
        {
            this.Body = Body;
        }
    } 
}

/*
 * Unwrapped message contract that maps the GetVipSysVarValueResponse element in the tempuri.org
 * namespace onto Body, a GetVipSysVarValueResponseBody, with no surrounding wrapper element.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, MessageContract(IsWrapped=false)]
    public class GetVipSysVarValueResponse
    {
        /// <remarks/>
        [MessageBodyMember(Name="GetVipSysVarValueResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipSysVarValueResponseBody Body;

        public GetVipSysVarValueResponse()
        {
        }

        /// <summary>
        /// Stores the supplied body reference; the parameterless constructor leaves Body null
        /// instead.
        /// </summary>
        public GetVipSysVarValueResponse(GetVipSysVarValueResponseBody Body)
        {
            this.Body = Body;
        }
    }
}

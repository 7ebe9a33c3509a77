/*
 * Holds the CheckTerminal reply: a bool result that is always serialized, even when false, plus
 * sTransKey and sErr strings that are dropped from the XML when null.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class CheckTerminalResponseBody
    {
        /// <remarks/>
        [DataMember(Order=0)]
        public bool CheckTerminalResult;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string sTransKey;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string sErr;

        public CheckTerminalResponseBody()
        {
        }

        /// <summary>
        /// Uses the same sTransKey and sErr names as the request body, so the caller reads values
        /// back under the field names it sent.
        /// </summary>
        public CheckTerminalResponseBody(bool CheckTerminalResult, string sTransKey, string sErr)
        {
            this.CheckTerminalResult = CheckTerminalResult;
            this.sTransKey = sTransKey;
            this.sErr = sErr;
        }
    }
}

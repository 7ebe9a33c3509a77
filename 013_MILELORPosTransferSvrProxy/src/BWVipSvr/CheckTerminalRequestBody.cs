/*
 * Describes the CheckTerminal request payload as six strings serialized in a fixed order,
 * sVipSupNo first and sErr last. All of them carry EmitDefaultValue=false, so null members are
 * omitted. The Order values fix the element sequence, and renumbering them changes the XML the
 * service receives.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class CheckTerminalRequestBody
    {
        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string sVipSupNo;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string sVipSupPass;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string sTerminalNo;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string sTerminalPass;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string sTransKey;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=5)]
        public string sErr;

        public CheckTerminalRequestBody()
        {
        }

        /// <summary>
        /// sTransKey and sErr also appear in CheckTerminalResponseBody, so values passed here have
        /// same-named counterparts in the reply; for example, a call with only sErr null sends five
        /// elements, not six.
        /// </summary>
        public CheckTerminalRequestBody(string sVipSupNo, string sVipSupPass, string sTerminalNo, string sTerminalPass, string sTransKey, string sErr)
        {
            this.sVipSupNo = sVipSupNo;
            this.sVipSupPass = sVipSupPass;
            this.sTerminalNo = sTerminalNo;
            this.sTerminalPass = sTerminalPass;
            this.sTransKey = sTransKey;
            this.sErr = sErr;
        }
    }
}

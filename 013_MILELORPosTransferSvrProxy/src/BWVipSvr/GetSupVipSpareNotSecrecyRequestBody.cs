/*
 * Defines the GetSupVipSpareNotSecrecy request payload: three strings, three doubles and sErr,
 * serialized at Order 0 through 6. The strings are omitted when null. dAmt, dLeastAmt and dGiveGmt
 * have no EmitDefaultValue=false, so they are always written, and a value of 0.0 is sent as 0
 * rather than skipped.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class GetSupVipSpareNotSecrecyRequestBody
    {
        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string sTerminalNo;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string sTransKey;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string sCardNo;

        /// <remarks/>
        [DataMember(Order=3)]
        public double dAmt;

        /// <remarks/>
        [DataMember(Order=4)]
        public double dLeastAmt;

        /// <remarks/>
        [DataMember(Order=5)]
        public double dGiveGmt;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=6)]
        public string sErr;

        public GetSupVipSpareNotSecrecyRequestBody()
        {
        }

        /// <summary>
        /// Fields are assigned in constructor order, which matches the Order values; for example,
        /// passing dAmt 12.5 with dLeastAmt and dGiveGmt left at 0 still sends all three amount
        /// elements.
        /// </summary>
        public GetSupVipSpareNotSecrecyRequestBody(string sTerminalNo, string sTransKey, string sCardNo, double dAmt, double dLeastAmt, double dGiveGmt, string sErr)
        {
            this.sTerminalNo = sTerminalNo;
            this.sTransKey = sTransKey;
            this.sCardNo = sCardNo;
            this.dAmt = dAmt;
            this.dLeastAmt = dLeastAmt;
            this.dGiveGmt = dGiveGmt;
            this.sErr = sErr;
        }
    }
}

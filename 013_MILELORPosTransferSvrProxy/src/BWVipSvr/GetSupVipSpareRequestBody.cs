/*
 * Defines the GetSupVipSpare request payload, with the same seven members and Order values as
 * GetSupVipSpareNotSecrecyRequestBody. Null strings are omitted from the XML because of
 * EmitDefaultValue=false, while dAmt, dLeastAmt and dGiveGmt are always written.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class GetSupVipSpareRequestBody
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

        public GetSupVipSpareRequestBody()
        {
        }

        /// <summary>
        /// Constructor parameters follow the serialized order. For example, a body built with only
        /// sCardNo and sErr null sends sTerminalNo, sTransKey, dAmt (as 0 if zero), dLeastAmt and
        /// dGiveGmt, and nothing for sCardNo or sErr.
        /// </summary>
        public GetSupVipSpareRequestBody(string sTerminalNo, string sTransKey, string sCardNo, double dAmt, double dLeastAmt, double dGiveGmt, string sErr)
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

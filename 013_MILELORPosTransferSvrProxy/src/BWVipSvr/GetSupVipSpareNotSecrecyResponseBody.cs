/*
 * Holds the GetSupVipSpareNotSecrecy reply. The result flag and the three amounts dAmt, dLeastAmt
 * and dGiveGmt are always serialized, even at false or 0.0, while sErr is left out when null. The
 * amount fields share names with the request body, so the reply carries values for the same three
 * figures.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class GetSupVipSpareNotSecrecyResponseBody
    {
        /// <remarks/>
        [DataMember(Order=0)]
        public bool GetSupVipSpareNotSecrecyResult;

        /// <remarks/>
        [DataMember(Order=1)]
        public double dAmt;

        /// <remarks/>
        [DataMember(Order=2)]
        public double dLeastAmt;

        /// <remarks/>
        [DataMember(Order=3)]
        public double dGiveGmt;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string sErr;

        /// <summary>
        /// A default instance holds false, three 0.0 amounts and a null sErr.
        /// </summary>
        public GetSupVipSpareNotSecrecyResponseBody()
        {
        }

        public GetSupVipSpareNotSecrecyResponseBody(bool GetSupVipSpareNotSecrecyResult, double dAmt, double dLeastAmt, double dGiveGmt, string sErr)
        {
            this.GetSupVipSpareNotSecrecyResult = GetSupVipSpareNotSecrecyResult;
            this.dAmt = dAmt;
            this.dLeastAmt = dLeastAmt;
            this.dGiveGmt = dGiveGmt;
            this.sErr = sErr;
        }
    }
}

/*
 * Holds the GetSupVipSpare reply. Unlike GetSupVipSpareNotSecrecyResponseBody, it also carries
 * sCardNo at Order 1, which moves dAmt, dLeastAmt, dGiveGmt and sErr one position later. The
 * result flag and the amounts are always serialized, even at false or 0.0; sCardNo and sErr are
 * dropped when null.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class GetSupVipSpareResponseBody
    {
        /// <remarks/>
        [DataMember(Order=0)]
        public bool GetSupVipSpareResult;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string sCardNo;

        /// <remarks/>
        [DataMember(Order=2)]
        public double dAmt;

        /// <remarks/>
        [DataMember(Order=3)]
        public double dLeastAmt;

        /// <remarks/>
        [DataMember(Order=4)]
        public double dGiveGmt;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=5)]
        public string sErr;

        public GetSupVipSpareResponseBody()
        {
        }

        /// <summary>
        /// Assigns each argument to the field of the same name; a reply built with sCardNo null has
        /// no sCardNo element at all.
        /// </summary>
        public GetSupVipSpareResponseBody(bool GetSupVipSpareResult, string sCardNo, double dAmt, double dLeastAmt, double dGiveGmt, string sErr)
        {
            this.GetSupVipSpareResult = GetSupVipSpareResult;
            this.sCardNo = sCardNo;
            this.dAmt = dAmt;
            this.dLeastAmt = dLeastAmt;
            this.dGiveGmt = dGiveGmt;
            this.sErr = sErr;
        }
    }
}

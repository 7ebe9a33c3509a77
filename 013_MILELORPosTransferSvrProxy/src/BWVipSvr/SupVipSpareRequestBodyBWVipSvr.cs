/*
 * Defines two request payloads with nearly identical members: SupVipSpareForPosRequestBody and
 * SupVipSpareRequestBody. Both serialize sJhNo, sBranch, sOper_id, dOperDate, sVipNo, sCardNo and
 * discountamt in the same first seven positions. SupVipSpareRequestBody then inserts sSheetNo at
 * Order 7, so its sMemo, sTransKey and errmsg sit one position later than in the other type.
 * Strings are omitted when null, while discountamt is always written.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class SupVipSpareForPosRequestBody
    {
        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string sJhNo;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string sBranch;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string sOper_id;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string dOperDate;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string sVipNo;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=5)]
        public string sCardNo;

        /// <remarks/>
        [DataMember(Order=6)]
        public double discountamt;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=7)]
        public string sMemo;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=8)]
        public string sTransKey;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=9)]
        public string errmsg;

        /// <summary>
        /// A default instance sends only discountamt, as 0, because every other member is a null
        /// string.
        /// </summary>
        public SupVipSpareForPosRequestBody()
        {
        }

        /// <summary>
        /// dOperDate is declared as a string, so the date goes over the wire as whatever text the
        /// caller passes, with no date formatting applied here.
        /// </summary>
        public SupVipSpareForPosRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sMemo, string sTransKey, string errmsg)
        {
            this.sJhNo = sJhNo;
            this.sBranch = sBranch;
            this.sOper_id = sOper_id;
            this.dOperDate = dOperDate;
            this.sVipNo = sVipNo;
            this.sCardNo = sCardNo;
            this.discountamt = discountamt;
            this.sMemo = sMemo;
            this.sTransKey = sTransKey;
            this.errmsg = errmsg;
        }
    }

    /// <summary>
    /// Its members match SupVipSpareForPosRequestBody except for sSheetNo, so code that fills both
    /// types must set sSheetNo separately. The member names line up, but the Order values from
    /// sMemo onward differ by one.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class SupVipSpareRequestBody
    {
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string sBranch;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string sOper_id;
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string dOperDate;
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string sVipNo;
        [DataMember(EmitDefaultValue=false, Order=5)]
        public string sCardNo;
        [DataMember(Order=6)]
        public double discountamt;
        /// <summary>
        /// Inserting sSheetNo at Order 7 pushes sMemo to 8, sTransKey to 9 and errmsg to 10. For
        /// example, a body with sSheetNo null writes sMemo directly after discountamt, because the
        /// null element is skipped.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=7)]
        public string sSheetNo;
        [DataMember(EmitDefaultValue=false, Order=8)]
        public string sMemo;
        [DataMember(EmitDefaultValue=false, Order=9)]
        public string sTransKey;
        [DataMember(EmitDefaultValue=false, Order=10)]
        public string errmsg;

        public SupVipSpareRequestBody()
        {
        }

        /// <summary>
        /// Takes sSheetNo between discountamt and sMemo, mirroring the Order values, so positional
        /// calls to the two constructors are not interchangeable.
        /// </summary>
        public SupVipSpareRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sTransKey, string errmsg)
        {
            this.sJhNo = sJhNo;
            this.sBranch = sBranch;
            this.sOper_id = sOper_id;
            this.dOperDate = dOperDate;
            this.sVipNo = sVipNo;
            this.sCardNo = sCardNo;
            this.discountamt = discountamt;
            this.sSheetNo = sSheetNo;
            this.sMemo = sMemo;
            this.sTransKey = sTransKey;
            this.errmsg = errmsg;
        }
    }
}

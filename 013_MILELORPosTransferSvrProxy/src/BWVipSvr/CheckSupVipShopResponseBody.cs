/*
 * Holds the CheckSupVipShop reply. CheckSupVipShopResult lacks EmitDefaultValue=false, so it is
 * always serialized, even when false, while a null errMsg is left out of the XML entirely.
 */
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <remarks/>
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, DataContract(Namespace="http://tempuri.org/")]
    public class CheckSupVipShopResponseBody
    {
        /// <remarks/>
        [DataMember(Order=0)]
        public bool CheckSupVipShopResult;

        /// <remarks/>
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string errMsg;

        /// <summary>
        /// Fields start as false and null, so an instance built this way has CheckSupVipShopResult
        /// false and no errMsg element.
        /// </summary>
        public CheckSupVipShopResponseBody()
        {
        }

        public CheckSupVipShopResponseBody(bool CheckSupVipShopResult, string errMsg)
        {
            this.CheckSupVipShopResult = CheckSupVipShopResult;
            this.errMsg = errMsg;
        }
    }
}

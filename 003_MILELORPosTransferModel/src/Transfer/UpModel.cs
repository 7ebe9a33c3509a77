/*
 * Upload parameter: the IParam fields plus a table type and optional JSON text.
 */
namespace MILELOR.PosTransfer.Model.Transfer {
    public class UpModel:IParam {
        /// <summary>
        /// 只有款交班时传入,其他为null
        /// </summary>
        public string JsonInfo { get; set; }
        //表类型
        public string TableType { get; set; }
    }
}

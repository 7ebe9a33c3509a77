/*
 * Upload request whose table data arrives as a JSON string in JsonInfo, with a TableType string.
 */
using MILELOR.PB.Model;

namespace MILELOR.PB.Model.Transfer
{
    /// <summary>
    /// 上传模型，所有表通过此模型接收数据。
    /// </summary>
    public class UpModel : IParam
    {
        public string JsonInfo { get; set; }
        public string TableType { get; set; }
    }
}

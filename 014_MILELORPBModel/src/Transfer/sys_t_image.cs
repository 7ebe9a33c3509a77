/*
 * Image row used as an IParam: a decimal id, the raw picture bytes, a name and a pic_idInWhere
 * string.
 */
using MILELOR.PB.Model;

namespace MILELOR.PB.Model.Transfer
{
    /// <summary>
    /// 通讯主表
    /// </summary>
    public class sys_t_image : IParam
    {
        public decimal pic_id { get; set; }
        public byte[] picture { get; set; }
        public string pic_name { get; set; }
        public string pic_idInWhere { get; set; }
    }
}

namespace MILELOR.PosTransfer.Model
{
    /// <summary>
    /// 自定义sql语句实体
    /// </summary>
    public class CustomSqlModel : IParam
    {
        /// <summary>
        /// 参数
        /// </summary>
        public string parm { get; set; }

        /// <summary>
        /// 是否返回查询结果
        /// </summary>
        public bool ReturnResults { get; set; }
    }
}

namespace MILELOR.PB.Model.CustomSql
{
    /// <summary>
    /// 自定义查询模型
    /// </summary>
    public class CustomSqlModel:IParam
    {
        /// <summary>
        /// 自定义SQL参数,json格式
        /// </summary>
        public string parm { get; set; }

        /// <summary>
        /// 是否返回查询结果
        /// </summary>
        public bool ReturnResults { get; set; }
    }
}

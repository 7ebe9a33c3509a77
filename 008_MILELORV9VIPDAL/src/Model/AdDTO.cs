using System.Collections.Generic;

namespace MILELOR.V9VIP.DAL.Model
{

    /// <summary>
    /// 获取广告机相关配置信息参数
    /// </summary>
    public class GetAdSetupParam
    {
        public string jh { get; set; }  //机号
    }

    /// <summary>
    /// 获取广告机相关配置信息结果
    /// </summary>
    public class GetAdSetupResult : Result
    {
        public ad_t_device_info deviceInfo { get; set; }
    }

    /// <summary>
    /// 获取广告机商品信息参数
    /// </summary>
    public class AdItemInfoParam
    {
        public string jh { get; set; }  //机号
        /// <summary>
        /// GetItemInfoModel serves an iPage at or below 1 as the first page. pageSize becomes the
        /// TOP count, so 0 returns no rows.
        /// </summary>
        public int iPage { get; set; } //页码
        public int pageSize { get; set; } //每页行数
    }

    /// <summary>
    /// 获取广告机商品信息结果
    /// </summary>
    public class AdItemInfoResult : Result
    {
        public int pageCount { get; set; }  //页数

        /// <summary>
        /// Null rather than empty when no rows match.
        /// </summary>
        public List<ad_t_item_info> itemInfos { get; set; }
    }
}

/*
 * Creation mode with two names per value: 0 for manual, 1 for automatic.
 */
namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 网站创建方式 0手动1自动
    /// </summary>
    public enum WebsiteCreateType
    {
        Manually = 0,
        创建子站点 = 0,
        create = 1,
        创建普通网站 = 1
    }
}

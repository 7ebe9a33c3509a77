/*
 * Units for expressing a time difference, ordered Second (0) through Year (5).
 */
namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 时间差单位
    /// </summary>
    public enum Dateformat
    {
        Second,
        Minute,
        Hour,
        Day,
        Month,
        Year
    }
}

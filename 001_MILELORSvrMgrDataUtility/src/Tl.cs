namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 通用的数据转换操作 (the name the callers use for DataConverter)
    /// </summary>
    public class Tl : DataConverter
    {
    }
}

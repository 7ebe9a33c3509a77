namespace MILELOR.POSService.DataUtility
{
    /// <summary>
    /// 序列化协助类
    /// </summary>
    public class SerializeHelper
    {
    }
}

namespace MILELOR.DataUtility
{
    /// <summary>
    /// The RSA reader of SvrMgr's data utility, under the namespace this library imports.
    /// </summary>
    public class MyRSA : MILELOR.SvrMgr.DataUtility.MyRSA
    {
    }
}

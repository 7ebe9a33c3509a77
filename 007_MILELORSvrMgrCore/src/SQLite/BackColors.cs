/*
 * Named display states mapped to signed values, from Red at -1 to WaitStart at 3.
 */
namespace MILELOR.SvrMgr.Core.SQLite
{
    public enum BackColors
    {
        Red = -1,
        Blue = 0,
        Black = 1,
        Error = 2,
        WaitStart = 3
    }

}

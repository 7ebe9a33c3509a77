/*
 * Enum of three colours with values Red -1, Blue 0 and Black 1.
 */
namespace MILELOR.PosTransfer.DAL.SQLITE
{
    public enum BackColors
    {
        Red = -1,
        Blue = 0,
        Black = 1,
    }
}

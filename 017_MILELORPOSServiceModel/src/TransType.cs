/*
 * Enum of the transfer kinds, with SvrDown fixed at 0.
 */
namespace MILELOR.POSService.Model
{
    public enum TransType
    {
        SvrDown = 0, //总部向门店下载
        VipDown = 1
    }
}

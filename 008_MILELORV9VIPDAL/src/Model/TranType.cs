/*
 * Two enums, their values numbered from zero in declared order.
 */
namespace MILELOR.V9VIP.DAL.Model
{
    public enum TransType
    {
        SvrDown,
        VipDown
    }

    public enum FinishType
    {
        CopyToBak,
        Delete,
        Increment 
    }
}

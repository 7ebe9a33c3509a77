/*
 * Two numeric result codes: Success is 0 and BalanceIsInsufficient is 13.
 */
namespace MILELOR.V9VIP.DAL
{
    public enum ErrorResult
    {
        /// <summary>
        /// 执行成功
        /// </summary>
        Success = 0,
        BalanceIsInsufficient = 13

    }
}

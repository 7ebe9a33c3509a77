/*
 * Declares one command contract: Run takes a string and returns a string.
 */
using MILELOR.PB.Model.EnumModel;

namespace MILELOR.PB.Model.Interface
{
    public interface IBizCommand
    {
        /// <summary>
        /// 执行方法
        /// </summary>
        string Run(string RetJson);
    }
}

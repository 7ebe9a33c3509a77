/*
 * Provides the base for business handlers that take a JSON request and return a JSON reply. Run
 * turns the string into a parameter of type M. Comand then routes it by bizType to one of four
 * abstract operations that a subclass supplies, or to a failure result. The outcome is serialized
 * back to text. Exceptions are logged with the concrete handler type and rethrown, and the reply
 * text is written to the debug log in every case.
 */
using System;
using MILELOR.PB.Model;
using MILELOR.PB.Model.EnumModel;
using MILELOR.Utility;

namespace MILELOR.PB.Model.Interface
{
    /// <summary>
    /// 业务接口
    /// </summary>
    public abstract class IBase<M, R> : IBizCommand
        where M : IParam
        where R : IResult
    {
        /// <summary>
        /// 新增
        /// </summary>
        public abstract R Insert(M condition);
        /// <summary>
        /// 删除
        /// </summary>
        public abstract R Delete(M condition);
        /// <summary>
        /// 更新
        /// </summary>
        public abstract R Update(M condition);
        /// <summary>
        /// 查询
        /// </summary>
        public abstract R Select(M condition);

        /// <summary>
        /// Returns object rather than R because the default branch yields a BizResult, which need
        /// not be an R.
        /// </summary>
        public virtual object Comand(M condition)
        {
            object r = null;
            switch (condition.bizType)
            {
                case EnumBizType.Insert:
                    r = Insert(condition);
                    break;
                case EnumBizType.Update:
                    r = Update(condition);
                    break;
                case EnumBizType.Delete:
                    r = Delete(condition);
                    break;
                case EnumBizType.Select:
                    r = Select(condition);
                    break;
                // Any bizType other than the four handled values gives a failed result with code
                // E1006 instead of throwing.
                default:
                    BizResult result = new BizResult();
                    result.bResult = false;
                    result.ErrMsg = "方法未实现！";
                    result.ErrID = ErrorType.E1006;
                    r = result;
                    break;
            }

            return r;
        }

        public string Run(string condition)
        {
            string result = string.Empty;
            try
            {
                // Deserialization, dispatch and serialization all sit inside the try, so a failure
                // in any step gets logged.
                result = JsonHelp.ToString(Comand(JsonHelp.ToObject<M>(condition)));
            }
            catch (Exception ex)
            {
                Log.WriteLog(this.GetType(), ex);
                throw ex;
            }
            finally
            {
                // Runs even when an exception escaped, and then logs result as the empty string.
                Log.WriteDebug("返回参数：" + result);
            }

            return result;
        }
    }
}

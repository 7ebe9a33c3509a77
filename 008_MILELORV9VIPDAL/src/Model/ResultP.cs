/*
 * Result pairs a success flag with an error message, and JhResult adds a jh string. Both base
 * properties are virtual so a subclass can override them. Fields start as false and null.
 */
namespace MILELOR.V9VIP.DAL.Model
{
    /// <summary>
    /// 执行结果类
    /// </summary>
   public class Result
   {
       private bool _success;
       /// <summary>
       /// 成功标识
       /// </summary>
       public virtual bool success
       {
           get { return _success; }
           set { _success = value; }
       }
       private string _errMsg;
       /// <summary>
       /// 错误信息
       /// </summary>
       public virtual string errMsg
       {
           get { return _errMsg; }
           set { _errMsg = value; }
       }
   }
   /// <summary>
   /// 机号结果
   /// </summary>
   public class JhResult:Result
   {
       private string _jh;
       public string jh
       {
           get { return _jh; }
           set { _jh = value; }
       }
   }
  
}

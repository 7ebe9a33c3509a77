/*
 * Wraps the image data-access object so that reading sys_t_image records returns a BizResult
 * instead of throwing. Select passes the condition straight to imgDal.GetImage and reports
 * success. Any exception is logged and turned into a failed result carrying the exception message
 * and ErrorType.E1001.
 */
using MILELOR.PB.Model;
using MILELOR.PB.Model.Interface;
using System;
using MILELOR.PB.Model.Transfer;
using MILELOR.PB.DAL.System;

namespace MILELOR.PB.BLL.System
{
    /// <summary>
    /// 账户和照片信息类
    /// </summary>
    public class SysImageBLL : IBase<sys_t_image, BizResult>
    {

        /// <summary>
        /// 账户和照片信息操作类
        /// </summary>
        private SysImageDAL imgDal = new SysImageDAL();

        public override BizResult Insert(sys_t_image condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Delete(sys_t_image condition)
        { 
            throw new NotImplementedException();
        }

        public override BizResult Update(sys_t_image condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Select(sys_t_image condition)
        {
            // Whatever GetImage returns, including null, is stored in data with bResult true, so
            // callers must check bResult rather than data to tell success from failure.
            BizResult result = new BizResult();
            try
            {
                result.data = imgDal.GetImage(condition);
                result.bResult = true;
            }
            catch (Exception ex)
            {
                result.bResult = false;
                result.ErrMsg = ex.Message;
                result.ErrID = ErrorType.E1001;
                Utility.Log.WriteLog(this.GetType(), ex);
            }
            return result;
        }
    }
}

/*
 * Hands out sheet numbers. Select checks that both BranchJg and SheetId are present, then asks
 * SheetNoDAL for a number while holding a lock on a static object. Because of that lock, calls
 * from every SheetNoBLL instance in the AppDomain reach the DAL one at a time. The outcome is
 * returned in a BizResult: bResult true with the DAL's value in data, E1003 when a field is
 * missing, or E1001 with the exception message after logging.
 */
using System;
using MILELOR.PB.Model;
using MILELOR.PB.DAL;
using MILELOR.PB.Model.SheetNo;
using MILELOR.PB.Model.EnumModel;
using MILELOR.PB.DAL.SheetNo;
using MILELOR.Utility;

namespace MILELOR.PB.BLL.SheetNo
{
    public class SheetNoBLL : Model.Interface.IBase<Model.SheetNo.SheetNoModel, BizResult>
    {
        #region 获取单号

        SheetNoDAL SheetnoDal = new SheetNoDAL();
        #region 标准接口 禁止重写
        public override BizResult Insert(SheetNoModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Delete(SheetNoModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Update(SheetNoModel condition)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The field is static, so the lock is shared by all instances. A per-instance object would
        /// let two instances call GetSheetNo at the same moment.
        /// </summary>
        public static Object getSheetNo = new Object();

        public override BizResult Select(SheetNoModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                lock (getSheetNo)
                {
                    if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.SheetId))
                    {
                        tmpResult.data = SheetnoDal.GetSheetNo(condition);
                        tmpResult.bResult = true;
                    }
                    else
                    {
                        tmpResult.bResult = false;
                        tmpResult.ErrMsg = "请求参数为空，无效的请求!";  
                        tmpResult.ErrID = ErrorType.E1003;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null condition also lands here, because the field reads happen inside the try.
                // It is reported as E1001, not E1003.
                tmpResult.bResult = false;
                tmpResult.ErrMsg = ex.Message;
                tmpResult.ErrID = ErrorType.E1001;
                Log.WriteLog(this.GetType(), ex);
            }
            return tmpResult;
        }
        #endregion
        #endregion

        #region 方法重载
        public override object Comand(SheetNoModel condition)
        {
            switch (condition.bizType)
            {            
            }
            return base.Comand(condition);
        }
        #endregion
    }
}

/*
 * Checks a caller's authorization key against PubConstant.Key; on an empty or mismatched key it
 * puts a message in sMsg, logs it as an error and returns false.
 */
using MILELOR.V9VIP.DBUtility;
using System;

namespace MILELOR.V9VIP.DataUtility
{
    public class Util
    {
        /// <summary>
        /// 校验码
        /// </summary>
        public static bool Check(string sKey, ref string sMsg)
        {
            bool bReturn = true;
            try
            {
                if (String.IsNullOrEmpty(sKey))
                {
                    sMsg = "金卡Web服务器授权码为空！";
                    Log.Error(sMsg);
                    return false;
                }
                // The comparison is ordinal and case-sensitive, so a key that differs only in
                // letter case fails.
                if (sKey != PubConstant.Key)
                {
                    sMsg = "金卡Web服务器授权码错误!";
                    Log.Error(sMsg);
                    return false;
                }

            }
            catch (Exception ex)
            {
                // On this path sMsg is not set, so the caller gets false with whatever message it
                // passed in.
                Log.Error("Check key failed;" + ex.ToString());
                bReturn = false;
            }

            return bReturn;
        }
    }
}

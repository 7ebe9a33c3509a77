/*
 * Client for an HTTP service that exchanges JSON. GetPBServiceURL must succeed first: it asks a
 * WCF endpoint for the service address and a code string and stores them in static fields, and
 * until then PBServiceURL is empty and requests go to bare paths such as "/SrvRequest". WebRequest
 * fetches a token through GetToken on first use, then wraps each action, its JSON parameters, the
 * token and pos_default_data into one envelope, posts it and unwraps the nested reply. All state
 * is static and shared by every caller.
 */
using MILELOR.PosTransfer.Model;
using MILELOR.PosTransfer.Model.PBService;
using MILELOR.Utility;
using System;
using System.Linq;
using System.ServiceModel;
using MILELOR.PosTransfer.BLL.PosService;
using BizResult = MILELOR.PosTransfer.Model.BizResult;

namespace MILELOR.PosTransfer.BLL
{
  public class BizPBService
    {

        #region 发送请求服务

      /// <summary>
      /// Empty until GetPBServiceURL sets it.
      /// </summary>
      private static string PBServiceURL = "";
        /// <summary>
        /// Sent in the token request; GetPBServiceURL replaces it with the second field of the
        /// service reply or with the fourth field of its input.
        /// </summary>
        private static string SimpleCode = "<SIMPLE_CODE>";
        /// <summary>
        /// Cached across calls; empty means WebRequest fetches a token before sending.
        /// </summary>
        public static string Token = string.Empty;
        /// <summary>
        /// Copied into the DB field of every request's parameters.
        /// </summary>
        public static string pos_default_data = string.Empty;

        /// <summary>
        /// 获取Token
        /// </summary>
        private static void GetToken()
        {
            // Never throws: every failure path only logs and leaves Token as it was, so callers
            // detect failure by checking Token afterwards. The reply is parsed twice, because its
            // GetRSATokenResult member is itself a JSON string holding a BizResult.
            try
            {
                if (string.IsNullOrEmpty(SimpleCode))
                {
                    StaticDelegate._ShowLog(false, "原Token加密串为空或者null");
                    return;
                }
                TokenModel tokenModel = new TokenModel() { SimpleCode = SimpleCode };
                string param = JsonHelp.ToString(tokenModel);
                string strResult = Utils.Http(param, PBServiceURL + "/GetRSAToken");
                if (!string.IsNullOrEmpty(strResult))
                {
                    TokenRequest tokenRequest = JsonHelp.ToObject<TokenRequest>(strResult);

                    BizResult BizResult = JsonHelp.ToObject<BizResult>(tokenRequest.GetRSATokenResult);

                    if (BizResult != null)
                    {
                        if (BizResult.bResult)
                        {
                            Token = Utils.ToStringEx(BizResult.data);
                        }
                        else
                        {
                            StaticDelegate._ShowLog(false, "获取Token接口失败：" + BizResult.ErrMsg);
                        }
                    }
                    else
                    {
                        StaticDelegate._ShowLog(false, "获取Token接口异常：BizResult对象为null!");
                    }
                }
                else
                {
                    StaticDelegate._ShowLog(false, "获取Token接口异常：接口返回值为空或者null!");
                }
            }
            catch (Exception ex)
            {
                StaticDelegate._ShowLog(false, "获取Token接口异常：" + ex.Message);
                Log.WriteLog(typeof(BizPBService), ex.Message);
            }
        }

        /// <summary>
        /// 发送请求方法
        /// </summary>
        /// <param name="Action">方法请求</param>
        /// <param name="obj">方法参数</param>
        /// <returns></returns>
        public static BizResult WebRequest(EnumAction Action, IParam obj)
        {
            // This default object is returned unchanged when the reply is blank.
            BizResult result = new BizResult();
            string strResult = string.Empty;
            string ParmJson = string.Empty;
            try
            {
                // The token is fetched only when none is cached; if fetching fails, nothing is
                // sent and a failed result is returned.
                if (string.IsNullOrEmpty(Token))
                {
                    GetToken();
                    if (string.IsNullOrEmpty(Token))
                    {
                        result.bResult = false;
                        result.ErrMsg = "获取Token失败!";
                        return result;
                    }
                }

                // Writes into the caller's object, so its DB field holds pos_default_data after
                // the call.
                obj.DB = pos_default_data;
                ParmJson = JsonHelp.ToString(obj);

                RequestParam param = new RequestParam();
                param.Action = Utils.ToStringEx(Action);
                param.ParmJson = ParmJson;
                param.Token = Token;

                strResult = Utils.Http(JsonHelp.ToString(param), PBServiceURL + "/SrvRequest");
                if (!string.IsNullOrWhiteSpace(strResult))
                {
                    // Like the token reply, the BizResult arrives as a JSON string inside
                    // SrvRequestResult and needs a second parse.
                    BizResultRequest bizResultRequest = JsonHelp.ToObject<BizResultRequest>(strResult);
                    result = JsonHelp.ToObject<BizResult>(bizResultRequest.SrvRequestResult);
                    if (!result.bResult)
                    {
                        // Error id 1005 clears the cached token; this call still returns the
                        // failure, and the next call fetches a new token.
                        if (result.ErrID == 1005) { Token = string.Empty; }
                    }
                }
            }
            catch (Exception ex)
            {
                // result can be null here when the inner parse returned null and reading bResult
                // threw.
                if (result == null) { result = new BizResult(); }
                result.bResult = false;
                result.ErrMsg = ex.Message;
                Log.WriteLog(typeof(BizPBService), ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取服务器地址
        /// </summary>
        /// <param name="URL">机构，地址，地址，脚本</param>
        /// <returns></returns>
        public static bool GetPBServiceURL(string URL)
        {
            if (string.IsNullOrEmpty(URL))
            {
                return false;
            }
            string[] strServices = URL.Split('|');
            try
            {
                // TimeSpan(0, 0, time) reads time as seconds, so each timeout below is 3000
                // seconds, or 50 minutes.
                int time = 3000;

                BasicHttpBinding basicHttpBinding = new BasicHttpBinding();  //实例化Binding  
         
                basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 0, time);
                basicHttpBinding.OpenTimeout = new TimeSpan(0, 0, time);
                basicHttpBinding.SendTimeout = new TimeSpan(0, 0, time);
                basicHttpBinding.CloseTimeout = new TimeSpan(0, 0, time);
                basicHttpBinding.MaxReceivedMessageSize = 256548536;

                // Raised so that long strings in the reply are not rejected by the default reader
                // limits.
                basicHttpBinding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                {
                    MaxArrayLength = int.MaxValue,
                    MaxStringContentLength = int.MaxValue
                };

                BWServiceClient _Client = new BWServiceClient(basicHttpBinding, new EndpointAddress(strServices[0]));

                string GetResult = _Client.GetBwNewPosServiceAddr();

                // A reply without '|' is only logged; the method still returns true and keeps the
                // earlier address and code.
                if (GetResult.Contains("|"))
                {
                    string[] PosService = GetResult.Split('|');
                    if (PosService[0].Contains("127.0.0.1"))
                    {
                        PBServiceURL = PosService[0].Replace("127.0.0.1", strServices[1]);
                    }
                    else
                    {
                        PBServiceURL = PosService[0];
                    }
                    SimpleCode = PosService[1];
                    if (strServices.Length == 4 && !string.IsNullOrEmpty(strServices[2]))
                    {
                        PBServiceURL = strServices[2];
                        SimpleCode = strServices[3];
                    }
                }
                else
                {
                    StaticDelegate._ShowLog(false, "获取主服务接口异常：" + GetResult);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(typeof(BizPBService), "获取主服务接口异常:" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 测试接口是否正常
        /// </summary>
        /// <returns></returns>
        public static bool InterfaceTest()
        {
            try
            {
                BizResult result = new BizResult();
                string Test = "{\"Testtxt\":\"OK\"}";
                string strResult = Utils.Http(Test, PBServiceURL + "/Test");

                // Only this exact reply text counts as working; any difference in spacing or case
                // fails.
                if (!string.IsNullOrWhiteSpace(strResult) && strResult == "{\"TestResult\":\"OK\"}")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(typeof(BizPBService), "地址：" + PBServiceURL + "/Test获取Pos服务测试接口异常:" + ex.Message);
                return false;
            }
        }
        #endregion
    }

}

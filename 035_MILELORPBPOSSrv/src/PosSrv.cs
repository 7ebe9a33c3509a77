/*
 * Implements the web service contract. A caller exchanges the configured SimpleCode for a fresh
 * token stored in Redis, then sends requests carrying that token. Each request is dispatched by
 * Action to a business command, and that command's JSON answer is returned unchanged.
 * Configuration is loaded from Config.xml on each call. The Redis connection is created once and
 * shared through a lock-guarded static field, and errors are returned as BizResult JSON with an
 * error ID.
 */
using System;
using MILELOR.PB.BLL.Command;
using MILELOR.PB.Model;
using MILELOR.PB.Model.Interface;
using MILELOR.Utility;
using StackExchange.Redis;

namespace MILELOR.PB.POSSrv
{
    /// <summary>
    /// The PB service: a SimpleCode buys a token kept in the local Redis (RedisPort, RedisDB of
    /// Config.xml); a request with a known token goes to SrvCommand's command for its Action.
    /// </summary>
    public class PosSrv : IPosSrv
    {
        /// <summary>
        /// A token lives this long after its last use.
        /// </summary>
        private static readonly TimeSpan TokenLife = TimeSpan.FromHours(12);

        private static readonly object locker = new object();

        private static ConnectionMultiplexer redis;

        public string Test(TestParam param)
        {
            return param == null ? null : param.Testtxt;
        }

        public string GetRSAToken(TokenParam param)
        {
            BizResult result = new BizResult();
            string SimpleCode = param == null ? null : param.SimpleCode;
            try
            {
                PosSrvConfig config = LoadConfig();
                // An empty or missing code is refused even when the configured code is empty too.
                if (string.IsNullOrEmpty(SimpleCode) || SimpleCode != config.SimpleCode)
                {
                    result.bResult = false;
                    result.ErrMsg = "简码错误，获取Token失败!";
                    result.ErrID = ErrorType.E1004;
                }
                else
                {
                    // Each call hashes a new GUID with the code, so every call yields a new token,
                    // and earlier tokens remain until they expire.
                    string token = DEncrypt.GetMD5(Guid.NewGuid().ToString("N") + SimpleCode);
                    // The stored value is the code itself; SrvRequest checks only whether the key
                    // exists.
                    TokenDb(config).StringSet(TokenKey(token), SimpleCode, TokenLife);
                    result.bResult = true;
                    result.data = token;
                }
            }
            catch (Exception ex)
            {
                result.bResult = false;
                result.ErrMsg = ex.Message;
                result.ErrID = ErrorType.E1001;
                Log.WriteLog(typeof(PosSrv), ex);
            }
            return JsonHelp.ToString(result);
        }

        public string SrvRequest(RequestParam param)
        {
            BizResult result = new BizResult();
            try
            {
                // Setting the expiry answers whether the token is known and keeps it alive.
                if (param == null || string.IsNullOrEmpty(param.Token) || !TokenDb(LoadConfig()).KeyExpire(TokenKey(param.Token), TokenLife))
                {
                    result.bResult = false;
                    result.ErrMsg = "Token无效或已过期，请重新获取!";
                    result.ErrID = ErrorType.E1005;
                    return JsonHelp.ToString(result);
                }
                IBizCommand command = null;
                // An ArgumentException from GetInstance is handled the same as a null command:
                // both give the E1006 answer.
                try
                {
                    command = new SrvCommand().GetInstance(param.Action);
                }
                catch (ArgumentException)
                {
                }
                if (command == null)
                {
                    result.bResult = false;
                    result.ErrMsg = "接口未实现：" + param.Action;
                    result.ErrID = ErrorType.E1006;
                    return JsonHelp.ToString(result);
                }
                // The command's output is returned unwrapped; an exception thrown from it becomes
                // an E1001 answer below.
                return command.Run(param.ParmJson);
            }
            catch (Exception ex)
            {
                result.bResult = false;
                result.ErrMsg = ex.Message;
                result.ErrID = ErrorType.E1001;
                Log.WriteLog(typeof(PosSrv), ex);
            }
            return JsonHelp.ToString(result);
        }

        private static PosSrvConfig LoadConfig()
        {
            PosSrvConfig config = Xml.IISWinLoadCoinfig<PosSrvConfig>("Config.xml");
            if (config == null)
            {
                // The calling operation catches this exception and reports it as E1001.
                throw new Exception("Config.xml 配置文件读取失败！");
            }
            return config;
        }

        private static string TokenKey(string token)
        {
            // The prefix keeps tokens apart from any other keys in the same Redis database.
            return "PBToken:" + token;
        }

        /// <summary>
        /// One connection to the Redis on this machine, made on first use and reconnecting by
        /// itself; a call while Redis is down throws.
        /// </summary>
        private static IDatabase TokenDb(PosSrvConfig config)
        {
            lock (locker)
            {
                // Connect runs only once; abortConnect=false lets it return even when Redis is
                // unreachable, and the multiplexer keeps retrying afterwards.
                if (redis == null)
                {
                    // The port is taken from the config at first connect, so a later change to
                    // RedisPort needs a restart, while RedisDB is read again on every call.
                    redis = ConnectionMultiplexer.Connect("127.0.0.1:" + Tl.ToInt(config.RedisPort) + ",abortConnect=false,connectTimeout=3000");
                }
            }
            return redis.GetDatabase(Tl.ToInt(config.RedisDB));
        }
    }
}

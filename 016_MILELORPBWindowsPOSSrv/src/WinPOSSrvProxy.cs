/*
 * Hosts the POS web endpoint over plain HTTP and records status messages in a local SQLite file.
 * StartApp loads Config.xml and passes the configured address and port to PB. PB validates them,
 * builds a WebHttpBinding endpoint for IPosSrv at /Bwshop and opens the host held in
 * dataServiceHost; StopApp closes that same host. Each step reports through SendMsg, which writes
 * one row per message into Log.pos under a lock on objMsg.
 */
using System;
using System.Threading;
using MILELOR.DBUtility;
using MILELOR.PB.Model;
using MILELOR.PB.POSSrv;
using MILELOR.Utility;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Data.SQLite;

namespace MILELOR.PB.WindowsPOSSrv
{
    /// <summary>
    /// 消息状态
    /// </summary>
    public enum BackColors
    {
        /// <summary>
        /// SendMsg stores -1 for Red and 1 for both Blue and Black, so it never writes the value 0.
        /// </summary>
        Red = -1,
        Blue = 0,
        Black = 1
    }

    /// <summary>
    /// POS接口服务宿主
    /// </summary>
    public class WinSvrProxy
    {
        /// <summary>
        /// PB assigns this just before Open, so it can be non-null even when Open failed; StopApp
        /// only checks for null.
        /// </summary>
        private ServiceHost dataServiceHost = null;
        private String errMsg = String.Empty;
        //配置信息
        private PosSrvConfig config = null;
        public object objMsg = new object(); 
         public  String DbPath
       
        {
            get {
                // FailIfMissing=false lets SQLite create Log.pos in the base directory when the
                // file does not exist yet.
                return string.Format("Data Source={0};Pooling=true;FailIfMissing=false", System.IO.Path.Combine(Tl.GetBaseDirectory, "Log.pos"));
            }
        }

        #region========启动功能========
        public void StartApp()
        {
            try
            {
                //获取配置信息
                config = Xml.LoadCoinfig<PosSrvConfig>("Config.xml");
                // A null config skips PB entirely, but the finally block still records the
                // end-of-startup message.
                if (config == null)
                {
                    SendMsg("请先配置系统参数IP地址和端口号!", BackColors.Blue);
                    return;
                }

                //POS接口服务启动
                PB(config.POSSrvAddr, Tl.ToInt(config.POSSrvPort));

            }
            catch (Exception ex)
            {
                SendMsg("系统错误，详情参考LOG日志!", BackColors.Red);
                Log.WriteLog(typeof(WinSvrProxy), ex.Message);
            }
            finally
            {
                SendMsg("=============服务启动流程结束===============!", BackColors.Black);
                Log.WriteLog(typeof(WinSvrProxy), "PB服务启动流程结束！");
            }
        }
        #endregion

        #region========启动POS接口服务========
        /// <summary>
        /// PB
        /// </summary>
        /// <param name="POSSvrIp"></param>
        /// <param name="POSSvrPort"></param>
        public void PB(string POSSvrIp, int POSSvrPort)
        {
            try
            {
                string POSUrl = string.Format("http://{0}:{1}/Bwshop", POSSvrIp, POSSvrPort);
                //验证地址
                if (!String.IsNullOrWhiteSpace(POSSvrIp) && POSSvrPort > 0 && POSSvrPort < 65535)
                {
                    // A true result is reported as the port being taken. The host is then never
                    // created, so StopApp has nothing to close.
                    if (Utils.CheckPort(ref errMsg, POSSvrPort))
                    {
                        SendMsg("端口：" + POSSvrPort + "已经被占用!", BackColors.Red);
                        return;
                    }

                    // One-hour send and receive timeouts and Int32.MaxValue size limits let large,
                    // slow requests through. Reader quotas are raised to match, with nesting
                    // capped at 64.
                    WebHttpBinding webBinding = new WebHttpBinding(WebHttpSecurityMode.None)//不加密
                    {
                        SendTimeout = new TimeSpan(1, 0, 0),
                        ReceiveTimeout = new TimeSpan(1, 0, 0),
                        MaxBufferSize = Int32.MaxValue,
                        MaxReceivedMessageSize = Int32.MaxValue,
                    };

                    webBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                    webBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                    webBinding.ReaderQuotas.MaxDepth = 64;
                    dataServiceHost = new ServiceHost(typeof(PosSrv));
                    var endpoint = dataServiceHost.AddServiceEndpoint(typeof(IPosSrv), webBinding, new Uri(POSUrl));
                    endpoint.Behaviors.Add(new WebHttpBehavior());

                    // Metadata over GET stays disabled, and the behavior is added only when
                    // configuration did not already supply one.
                    ServiceMetadataBehavior serviceMetadataBehavior = dataServiceHost.Description.Behaviors.Find<ServiceMetadataBehavior>();
                    if (serviceMetadataBehavior == null)
                    {
                        serviceMetadataBehavior = new ServiceMetadataBehavior();
                        serviceMetadataBehavior.HttpGetEnabled = false;
                        serviceMetadataBehavior.HttpGetUrl = new Uri(POSUrl);
                        dataServiceHost.Description.Behaviors.Add(serviceMetadataBehavior);
                    }

                    // Both branches force IncludeExceptionDetailInFaults off, so faults carry no
                    // server exception details whatever the configuration says.
                    ServiceDebugBehavior serviceDebugBehavior = dataServiceHost.Description.Behaviors.Find<ServiceDebugBehavior>();
                    if (serviceDebugBehavior == null)
                    {
                        serviceDebugBehavior = new ServiceDebugBehavior();
                        serviceDebugBehavior.IncludeExceptionDetailInFaults = false; ;
                        dataServiceHost.Description.Behaviors.Add(serviceDebugBehavior);
                    }
                    else
                    {
                        serviceDebugBehavior.IncludeExceptionDetailInFaults = false; ;
                    }
                    dataServiceHost.Open();

                    SendMsg("PB服务启动成功！" + POSUrl, BackColors.Black);
                }
                else
                {
                    SendMsg("PB服务地址或端口设置错误" + POSUrl, BackColors.Red);
                }
            }
            catch (Exception ex)
            {
                SendMsg("系统错误，详情参考LOG日志!", BackColors.Red);
                Log.WriteLog(typeof(WinSvrProxy), "PB服务启动失败，失败原因：" + ex.Message);
            }

        }
        #endregion

        #region====================停止 服务====================
        /// <summary>
        /// 停止
        /// </summary>
        public void StopApp()
        {
            try
            {
                //POS接口服务停止
                if (dataServiceHost != null)
                {
                    // Close errors are logged here and not rethrown.
                    dataServiceHost.Close();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(typeof(WinSvrProxy), ex.Message);
            }
        }
        #endregion

        #region====================显示信息/记录数据====================
        /// <summary>
        /// 记录消息
        /// </summary>
        /// <param name="sMsg"></param>
        public void  SendMsg(String  sMsg, BackColors state)
        {
            String sql = String.Empty;
           
            int stateValue = 0;
            switch (state)
            {
             
                case BackColors.Red:
                    stateValue = -1;
                    break;
                default:
                    stateValue = 1;
                    break;
            }
            try
            {
                // The lock on objMsg serializes table creation and the insert across threads. Exit
                // sits in finally, so a failed write still releases the lock.
                System.Threading.Monitor.Enter(objMsg);
                // Log.pos is created empty on first use: its table is made here, in its plainest form.
                DbHelperSQLite.ExecuteSql(DbPath, "create table if not exists bi_t_message_info(guid varchar(50) primary key,state varchar(10),msg text,nowDate datetime,isShow varchar(1))", null);
                // Each row gets a fresh GUID key, so repeated identical messages are all kept, and
                // isShow starts at 0.
                sql = "insert into bi_t_message_info(guid,state,msg,nowDate,isShow) values(@guid,@state,@msg,@nowDate,@isShow)";
                SQLiteParameter[] parameters =
                {
                    new SQLiteParameter("@guid", Guid.NewGuid().ToString()),
                    new SQLiteParameter("@state", stateValue.ToString()),
                    new SQLiteParameter("@msg", sMsg),
                    new SQLiteParameter("@nowDate", Tl.GetLongNowDate.ToString()),
                    new SQLiteParameter("@isShow", "0")
                };

                DbHelperSQLite.ExecuteSql(DbPath, sql, parameters);
            }
            catch (Exception ex)
            {
                // Database errors are caught here and logged instead of reaching callers.
                Log.WriteLog(typeof(WinSvrProxy), "数据库存储失败，失败原因：" + ex.Message);
            }
            finally
            {
                System.Threading.Monitor.Exit(objMsg);
            }
        }

        #endregion
    }
}

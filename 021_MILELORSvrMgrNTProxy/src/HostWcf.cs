using System;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using MILELOR.SvrMgr.WcfSvr;
using MILELOR.SvrMgr.DataUtility;
using MILELOR.SvrMgr.Core.SQLite;
namespace MILELOR.SvrMgr.NTProxy
{
    public class HostWcf
    {
        #region 属性
        private ServiceHost host = null;
        #endregion

        #region 事件
        /// <summary>
        /// 开启服务
        /// </summary>
        public void OpenSvr(string erpSvrIp, int erpSvrPort, string erpSvrIp2, int erpSvrPort2)
        {
            try
            {
                string errMsg = string.Empty;
                string svrUrl = string.Format("http://{0}:{1}/BWService", erpSvrIp, erpSvrPort);
                string svrUrl2 = string.Format("http://{0}:{1}/BWService", erpSvrIp2, erpSvrPort2);
                // Accepts ports 1 through 65534; a blank IP or a port outside that range skips the
                // first endpoint but still lets the second be tried.
                if (!string.IsNullOrWhiteSpace(erpSvrIp) && erpSvrPort > 0 && erpSvrPort < 65535)
                {
                    // A failed port check returns at once, so the second endpoint is not attempted
                    // either.
                    if (!Utils.CheckPort(ref errMsg, erpSvrPort))
                    {
                        DalShowMsg.SendMsg(errMsg, BackColors.Red);
                        return;
                    }
                    host = new ServiceHost(typeof(BWService), new Uri(svrUrl));
                    Open(host);
                    DalShowMsg.SendMsg("主服务内网服务正常启动,地址为:" + svrUrl, BackColors.Black);
                }
                else
                {
                    DalShowMsg.SendMsg("服务地址或端口设置错误" + svrUrl, BackColors.Red);
                }
                // The second endpoint needs a port different from the first, so both set to 8080
                // leaves only the first running; this endpoint gets no port check.
                if (!string.IsNullOrWhiteSpace(erpSvrIp2) && erpSvrPort2 > 0 && erpSvrPort2 < 65535 && erpSvrPort2 != erpSvrPort)
                {
                    host = new ServiceHost(typeof(BWService), new Uri(svrUrl2));
                    Open(host);
                    DalShowMsg.SendMsg("主服务外网服务正常启动,地址为:" + svrUrl2, BackColors.Black);
                }
            }
            catch (Exception e)
            {
                // An exception from the first Open lands here, so the second endpoint is skipped
                // too.
                DalShowMsg.SendMsg("服务启动失败，失败原因:" + e.ToString(), BackColors.Red);
                Utils.Log(this.GetType().Name, "OpenSvr", e);
            }
        }

        /// <summary>
        /// Opens the host on a thread of its own: Mono's ServiceHost.Open leaves a TransactionScope
        /// on the calling thread, which the database calls after it would then join.
        /// </summary>
        private static void Open(ServiceHost svrHost)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { svrHost.Open(); }
                catch (Exception e) { error = e; }
            });
            thread.Start();
            // Join blocks until the worker ends, so OpenSvr continues only after the host has
            // opened or failed, and a captured failure is rethrown on this thread.
            thread.Join();
            if (error != null)
                throw error;
        }

        public void CloseSvr()
        {
            if (host != null)
            {
                Utils.Log(this.GetType().Name, "OpenSvr", "服务被停止！");
                host.Close();
            }
        }
        #endregion
    }
}

/*
 * A Windows service shell that forwards its start and stop events to one WinSvrProxy, created
 * along with the service object, which opens and closes the hosted POS endpoint.
 */
using System.ComponentModel;
using System.ServiceProcess;

namespace MILELOR.PB.WindowsPOSSrv
{
    public class WinPOSSrv : ServiceBase
    {
        private System.ComponentModel.IContainer components = null;

        private WinSvrProxy ntSvr = new WinSvrProxy();

        public WinPOSSrv()
        {
            InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }


        protected override void OnStart(string[] args)
        {
            ntSvr.StartApp();
            base.OnStart(args);
        }

        /// <summary>
        /// Closing the host is the only shutdown work, and StopApp logs any error it raises.
        /// </summary>
        protected override void OnStop()
        {
            ntSvr.StopApp();
            base.OnStop();
        }
    }
}

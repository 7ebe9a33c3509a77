/*
 * Hosts a ManageServer as a Windows service and ties it to the RealICQServer handed to its
 * constructor, so management works on the same server instance the other service runs. Starting
 * the service starts the ManageServer, and stopping it stops the ManageServer if it is running.
 * Only the RealICQServer constructor creates manageServer, so OnStart and OnStop need that
 * constructor to have been used.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Remoting;
using System.ServiceProcess;
using RealICQ.Manage.Server;

namespace RealICQ.Server.Services
{
	class ManageServerService : ServiceBase
	{
		private IContainer components;
		private ManageServer manageServer;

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
			AutoLog = false;
			CanShutdown = true;
			ServiceName = "RealICQManageServer";
		}


		public ManageServerService()
		{
			InitializeComponent();		
		}

        public ManageServerService(RealICQServer server)
            : this()
        {
            manageServer = new RealICQ.Manage.Server.ManageServer();
            manageServer.Server = server;        
        } 

		protected override void OnStart(string[] args)
		{
			try
			{
				manageServer.Start();
                
			}
			catch (Exception ex)
			{
				// The failure is written to the service event log, then a new exception is thrown
				// so the start is reported as failed.
				EventLog.WriteEntry(ex.Message,EventLogEntryType.Error);
		        throw new Exception();
			}

		}

		protected override void OnStop()
		{

			try
			{
				// Stop is called only while the ManageServer is running, and any error is
				// swallowed so the service still stops.
				if(manageServer.IsStart)
				{
					manageServer.Stop();
				}
			} 
            catch
			{
			}
		}
	}
}

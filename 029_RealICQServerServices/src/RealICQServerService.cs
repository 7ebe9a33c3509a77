/*
 * Hosts the RealICQServer as the BWIMServer Windows service. The server object is created in the
 * constructor, before the service starts, so Program can hand it to the management service.
 * OnStart starts the server only when the start arguments carry a handle and a matching key;
 * otherwise the service stops itself. Errors in start and stop are written to the event log.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;

namespace RealICQ.Server.Services
{
    public class RealICQServerService : ServiceBase
    {
        private RealICQServer realICQServer;
        private IContainer components;

		internal RealICQServer  Server
		{
			get
			{
				return realICQServer;
			}
		}

        public RealICQServerService()
        {
            InitializeComponent();
            realICQServer = new RealICQServer();
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                // Expected args are [0] a number for ERPHandle, [1] the key and an optional [2]
                // start mode. For example, {"12", key} gives ERPHandle 12 and StartModle "W", and
                // {"12", key, "X"} gives StartModle "X".
                if (args.Length >= 2)
                {
                    if (args[1] == "START_KEY_PLACEHOLDER")
                    {
                        // A non-numeric handle makes Convert.ToInt32 throw, and the catch below
                        // logs it.
                        realICQServer.ERPHandle = Convert.ToInt32(args[0]);
                        if (args.Length == 3)
                        {
                            realICQServer.StartModle = Convert.ToString(args[2]);
                        }
                        else
                        {
                            realICQServer.StartModle = "W";
                        }
                        realICQServer.Start();
                    }
                    else
                    {
                        Stop();
                    }
                }
                else
                {
                    Stop();
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so OnStart returns normally.
                EventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
            }

        }

        protected override void OnStop()
        {
            try
            {

                if (realICQServer.Started)
                {
                    realICQServer.Stop();
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ServiceName has to match the installer's BWIMServer entry, so the service control
        /// manager can run this service.
        /// </summary>
        private void InitializeComponent()
        {
            AutoLog = false;
            CanShutdown = true;
            ServiceName = "BWIMServer";
        }
    }
}

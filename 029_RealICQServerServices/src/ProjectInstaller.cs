/*
 * Installer that registers two services under the LocalSystem account: RealICQManageServer, which
 * starts automatically, and BWIMServer, which starts manually. After install it uses WMI to let
 * BWIMServer interact with the desktop. On uninstall and rollback it lets the base installer act
 * first, then stops either service if it is running and removes its installer from Installers. It
 * also has helpers that add or remove a Run registry entry for the manager executable and launch a
 * COM MSI from the install folder.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Security.Cryptography;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Diagnostics ;
using System.IO ;
using System.Management ;

namespace RealICQ.Server.Services
{
	/// <summary>
	/// ProjectInstaller 的摘要说明。
	/// </summary>
	[RunInstaller(true)]
	public class ProjectInstaller : System.Configuration.Install.Installer
	{
		private System.ComponentModel.IContainer components;
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        /// <summary>
        /// The ServiceName of this installer and the next one is how UnInstallRMXServices finds the
        /// installed services.
        /// </summary>
        private System.ServiceProcess.ServiceInstaller realICQManageServerServiceInstaller;
        private System.ServiceProcess.ServiceInstaller realICQServerServiceInstaller;

		public ProjectInstaller()
		{
			// 该调用是设计器所必需的。
			InitializeComponent();
		}
		public override  void Install(IDictionary stateSaver )
		{
			base.Install(stateSaver);
		}

		public override void Uninstall(IDictionary savedState)
		{
			base.Uninstall(savedState);//必须先后处理
						
			// Runs after the base uninstall has processed the installers.
			UnInstallRMXServices();

		}

		protected override void OnAfterUninstall(IDictionary savedState)
		{
			base.OnAfterUninstall(savedState);     
		}

		/// <summary>
		/// Walks every service on the machine and matches on the two installers' service names. A
		/// running match is stopped, and its installer is removed from Installers. Any error is
		/// swallowed, so uninstall and rollback go on.
		/// </summary>
		private void UnInstallRMXServices()
		{
			try
			{
				System.ServiceProcess.ServiceController[] services = System.ServiceProcess.ServiceController.GetServices();

				foreach(System.ServiceProcess.ServiceController service in services)
				{
					if(service.ServiceName == realICQManageServerServiceInstaller.ServiceName || service.ServiceName == realICQServerServiceInstaller.ServiceName)
					{				
						if(service.Status == ServiceControllerStatus.Running)
						{
							service.Stop();
						}

						if(service.ServiceName == realICQManageServerServiceInstaller.ServiceName)
						{
							this.Installers.Remove(this.realICQManageServerServiceInstaller);

						}
						else
						{
							this.Installers.Remove(this.realICQServerServiceInstaller);
						}
					}
				}
			}
			catch
			{
			}

		}


		public override void Rollback(IDictionary savedState)
		{
			base.Rollback(savedState);  
			
			// Rollback does the same cleanup as Uninstall, in the same order.
			UnInstallRMXServices();
		}

      
		/// <summary>
		/// Occurs afre the call to Commit method.
		/// </summary>
		protected override void OnCommitted(IDictionary savedState)
		{
			base.OnCommitted(savedState);
		}


        /// <summary>
        /// Opens the COM MSI with the Interface\Com folder under the install directory as working
        /// directory, and blocks until that process exits.
        /// </summary>
        private void InstallComService()
        {
            Process p = new Process();
            p.StartInfo.FileName = "InstallRealOAMessengerComObject.MSI";

            // The "assemblypath" context parameter holds the path of the assembly being installed,
            // and GetDirectoryName gives its folder, the install directory.
            string parPath = Path.GetDirectoryName(Context.Parameters["assemblypath"]);
           
            p.StartInfo.WorkingDirectory = parPath+"\\Interface\\Com";
            p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            p.Start();
            p.WaitForExit();
            p.Close();
        }

		/// <summary>
		/// Writes a value under the machine-wide Run key, CreateSubKey opening the key if it
		/// exists, so the manager executable in the install folder launches at user logon.
		/// </summary>
		private void RegistryKey()
		{
			RegistryKey localMechine = Registry.LocalMachine;

			RegistryKey setupKey = localMechine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");

			string parPath = Path.GetDirectoryName(Context.Parameters["assemblypath"]);

			setupKey.SetValue("RMServer服务管理器",parPath+"\\RMServer服务管理器.exe");

			setupKey.Close();
		}


		private void DeleteRegistryKey()
		{
			RegistryKey localMechine = Registry.LocalMachine;

			RegistryKey setupKey = localMechine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");

			string parPath = Path.GetDirectoryName(Context.Parameters["assemblypath"]);
			// DeleteValue throws if the value is absent, so this needs RegistryKey to have run
			// first.
			setupKey.DeleteValue("RMServer服务管理器");
			setupKey.Close();
		}


		private void realICQServerServiceInstaller_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
		{
            
		}

		private void realICQManageServerServiceInstaller_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
		{
            
		}


		protected override void OnAfterInstall(IDictionary savedState)
		{

            // The service name is hard-coded and must match
            // realICQServerServiceInstaller.ServiceName.
            ManagementObject myManObject = new ManagementObject(string.Format("Win32_Service.Name='{0}'", "BWIMServer"));

            ManagementBaseObject outParams = myManObject.GetMethodParameters("Change");
            // Only DesktopInteract is set, and the other Change parameters are left unset.
            outParams["DesktopInteract"] = true;
            myManObject.InvokeMethod("Change", outParams, null);

             // The WMI change comes before the base method raises AfterInstall.
             base.OnAfterInstall(savedState);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.realICQManageServerServiceInstaller = new System.ServiceProcess.ServiceInstaller();
            this.realICQServerServiceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // realICQManageServerServiceInstaller
            // 
            this.realICQManageServerServiceInstaller.DisplayName = "RMXManageServer";
            this.realICQManageServerServiceInstaller.ServiceName = "RealICQManageServer";
            this.realICQManageServerServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.realICQManageServerServiceInstaller.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.realICQManageServerServiceInstaller_AfterInstall);
            // 
            // realICQServerServiceInstaller
            // 
            this.realICQServerServiceInstaller.DisplayName = "BWIMServer";
            this.realICQServerServiceInstaller.ServiceName = "BWIMServer";
            this.realICQServerServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Manual;
            this.realICQServerServiceInstaller.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.realICQServerServiceInstaller_AfterInstall);
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.realICQManageServerServiceInstaller,
            this.realICQServerServiceInstaller});

        }
        #endregion
	}
}

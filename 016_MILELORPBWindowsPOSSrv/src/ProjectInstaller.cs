/*
 * Registers the service with Windows at install time, running as LocalSystem and starting
 * automatically. The name, display name and description default to BWPBSrv, then are replaced by
 * values from Config.xml when that file loads. LoadCoinfig reads the XML into the requested type
 * and decrypts the properties marked for it. The constructor calls it right after
 * InitializeComponent, so the config values override the defaults.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Xml.Serialization;
using MILELOR.PB.Model;
using MILELOR.Utility;

namespace MILELOR.PB.WindowsPOSSrv
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller BWPBSrv;
        private System.ComponentModel.IContainer components = null;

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
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.BWPBSrv = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            //
            //BWPBSrv
            //
            this.BWPBSrv.Description = "云帆PBSrv服务";
            this.BWPBSrv.DisplayName = "BWPBSrv";
            this.BWPBSrv.ServiceName = "BWPBSrv";
            this.BWPBSrv.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            //
            this.Installers.AddRange(
                   new System.Configuration.Install.Installer[]
                   {
                       this.serviceProcessInstaller1,
                       this.BWPBSrv
                   }
                );

        }

        public ProjectInstaller()
        {
            InitializeComponent();
            string xmlPath = "Config.xml";
            PosSrvConfig cfg = LoadCoinfig<PosSrvConfig>(xmlPath);
            if (cfg != null)
            {
                this.BWPBSrv.ServiceName = cfg.NewPosWinServiceName;
                this.BWPBSrv.DisplayName = cfg.NewPosWinServiceName;
                this.BWPBSrv.Description = cfg.NewPosWinServiceNameDesc;
            }
        }

        /// <summary>
        /// Resolves fileName against the process's current directory, not the assembly folder.
        /// Returns default(T) when the file is missing or when deserialization throws, because the
        /// catch swallows every exception.
        /// </summary>
        public T LoadCoinfig<T>(string fileName = "Config.xml")
        {
            T cfg = default(T);
            try
            {
                string filePath = Path.Combine(Environment.CurrentDirectory, fileName);
                if (!File.Exists(filePath)) return cfg;
                using (Stream stream = new FileStream(Path.Combine(Environment.CurrentDirectory, fileName), FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                    cfg = (T)xmlSerializer.Deserialize(stream);
                    stream.Close();
                }
                if (cfg != null)
                {
                    Type t = typeof(T);
                    PropertyInfo[] xpropertys = t.GetProperties();
                    // Each public property with a ColumnAttribute whose Encrypt is set is replaced
                    // by DEncrypt.Decrypt of its string form. A null value throws on ToString; the
                    // catch then returns cfg with the remaining properties left as read.
                    foreach (PropertyInfo p in xpropertys)
                    {
                        if (p != null)
                        {
                            object[] attrs1 = p.GetCustomAttributes(typeof(ColumnAttribute), false);
                            if (attrs1.Length > 0)
                            {
                                ColumnAttribute att1 = (ColumnAttribute)attrs1[0];
                                if (att1.Encrypt)
                                {
                                    p.SetValue(cfg, DEncrypt.Decrypt(p.GetValue(cfg, null).ToString()), null);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return cfg;
        }
    }
}

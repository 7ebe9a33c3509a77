/*
 * Holds a set of connection and path settings as plain get and set properties, each reading and
 * writing its own backing field with no checks, and no value derived from another.
 */
namespace MILELOR.SvrMgr.Client.WebSvr {
    using System;

    /// <summary>
    /// A new instance starts with every number at 0, every string null and every flag false, since
    /// no constructor or initializer sets them.
    /// </summary>
    public class WebConfig {
        int  _TimeOut;
        int  _WaitForPort;
        String _ApplicationPath;
        String _VirtualPath;
        String _HostName;
        bool _AddHost;
        String _IPAddress;
        bool _IPv6;
        /// <summary>
        /// Port is never checked against PortRangeStart and PortRangeEnd, so a port outside that
        /// range, or an end below the start, is stored as given.
        /// </summary>
        int _Port;
        int _PortRangeStart;
        int _PortRangeEnd;
        /// <summary>
        /// IPType and PortType accept any string, since no set of allowed values is enforced.
        /// </summary>
        string _IPType;
        string _PortType;
        bool _IsRun;

        public int TimeOut {
            get { return this._TimeOut; }
            set { this._TimeOut = value; }
        }

        public int WaitForPort {
            get { return this._WaitForPort; }
            set { this._WaitForPort = value; }
        }

        public string ApplicationPath {
            get { return this._ApplicationPath; }
            set { this._ApplicationPath = value; }
        }

        public string VirtualPath {
            get { return this._VirtualPath; }
            set { this._VirtualPath = value; }
        }

        public string HostName {
            get { return this._HostName; }
            set { this._HostName = value; }
        }
        public bool AddHost {
            get { return this._AddHost; }
            set { this._AddHost = value; }
        }

        public string IPAddress {
            get { return this._IPAddress; }
            set { this._IPAddress = value; }
        }

        public bool IPv6 {
            get { return this._IPv6; }
            set { this._IPv6 = value; }
        }

        public int Port {
            get { return this._Port; }
            set { this._Port = value; }
        }

        public int PortRangeStart {
            get { return this._PortRangeStart; }
            set { this._PortRangeStart = value; }
        }

        public int PortRangeEnd {
            get { return this._PortRangeEnd; }
            set { this._PortRangeEnd = value; }
        }

        public string IPType {
            get { return this._IPType; }
            set { this._IPType = value; }
        }

        public string PortType {
            get { return this._PortType; }
            set { this._PortType = value; }
        }

        /// <summary>
        /// Setting IsRun only changes the stored flag; it starts or stops nothing by itself.
        /// </summary>
        public bool IsRun {
            get { return this._IsRun; }
            set { this._IsRun = value; }
        }
    }
}

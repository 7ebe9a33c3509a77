// Stand-in for the outside IM server product that 029 hosts (RealICQServer and its management server).
// That product can't be had here; this plain stand-in holds only the members 029 calls and keeps
// their state, so that the two services run. It serves no IM traffic.
namespace RealICQ.Server
{
    public class RealICQServer
    {
        public int ERPHandle { get; set; }
        public string StartModle { get; set; }
        public bool Started { get; private set; }

        public void Start()
        {
            Started = true;
        }

        public void Stop()
        {
            Started = false;
        }
    }
}

namespace RealICQ.Manage.Server
{
    public class ManageServer
    {
        /// <summary>The messaging server this management server drives.</summary>
        public RealICQ.Server.RealICQServer Server { get; set; }
        public bool IsStart { get; private set; }

        public void Start()
        {
            if (Server == null)
                throw new System.InvalidOperationException("No server to manage.");
            IsStart = true;
        }

        public void Stop()
        {
            IsStart = false;
        }
    }
}

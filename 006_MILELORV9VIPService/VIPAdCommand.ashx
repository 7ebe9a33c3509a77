<%@ WebHandler Language="C#" Class="VIPAdCommandHandler" %>
// Registers 008's VIPAdCommand (advertising screens, form field "action") for the site.
public class VIPAdCommandHandler : System.Web.IHttpHandler
{
    public void ProcessRequest(System.Web.HttpContext context)
    {
        MILELOR.V9VIP.DAL.VIPAdCommand.CreateAdInstance.Request(context);
    }

    public bool IsReusable { get { return false; } }
}

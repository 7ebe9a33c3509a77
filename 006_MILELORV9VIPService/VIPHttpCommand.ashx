<%@ WebHandler Language="C#" Class="VIPHttpCommandHandler" %>
// Registers 008's VIPHttpCommand (POST, form field "action") for the site.
public class VIPHttpCommandHandler : System.Web.IHttpHandler
{
    public void ProcessRequest(System.Web.HttpContext context)
    {
        MILELOR.V9VIP.DAL.VIPHttpCommand.CreateAdInstance.Request(context);
    }

    public bool IsReusable { get { return false; } }
}

/*
 * Tests the RealICQ Windows service wrappers by invoking their protected OnStart and OnStop
 * through reflection, without the service control manager. RealICQServerService keeps its
 * RealICQServer in a non-public Server property. ManageServerService receives that object in its
 * constructor, so both services act on one server. The installer test checks the service names
 * ProjectInstaller registers.
 */
using System;
using System.Reflection;
using System.ServiceProcess;
using RealICQ.Manage.Server;
using RealICQ.Server;
using RealICQ.Server.Services;
using Xunit;

public class ServicesTests
{
    static void Call(ServiceBase service, string method, params object[] args)
    {
        // OnStart and OnStop are protected members of ServiceBase. Invoking the base MethodInfo
        // still runs the service's override.
        typeof(ServiceBase).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(service, args);
    }

    static RealICQServer ServerOf(RealICQServerService service)
    {
        return (RealICQServer)typeof(RealICQServerService)
            .GetProperty("Server", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service);
    }

    [Fact]
    public void OnStartWithoutTheKeyLeavesTheServerStopped()
    {
        var service = new RealICQServerService();
        // Neither an empty argument list nor one whose second entry is not the key may start the
        // server.
        Call(service, "OnStart", (object)new string[0]);
        Call(service, "OnStart", (object)new[] { "12", "not-the-key", "W" });
        Assert.False(ServerOf(service).Started);
        // OnStop when the server never started does nothing and throws nothing.
        Call(service, "OnStop");
        Assert.False(ServerOf(service).Started);
    }

    [Fact]
    public void ManagementServiceDrivesTheSharedServer()
    {
        var imService = new RealICQServerService();
        Type type = typeof(RealICQServerService).Assembly.GetType("RealICQ.Server.Services.ManageServerService");
        // ManageServerService is not public, so it is loaded by name and constructed with
        // non-public binding flags. It receives the IM service's server object.
        var manage = (ServiceBase)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
            null, new object[] { ServerOf(imService) }, null);
        var manageServer = (ManageServer)type.GetField("manageServer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manage);

        Call(manage, "OnStart", (object)new string[0]);
        Assert.True(manageServer.IsStart);
        // The management server must hold the very same RealICQServer instance, not a copy.
        Assert.Same(ServerOf(imService), manageServer.Server);
        Call(manage, "OnStop");
        Assert.False(manageServer.IsStart);
    }

    [Fact]
    public void InstallerRegistersBothServices()
    {
        var installer = new ProjectInstaller();
        var names = new System.Collections.Generic.List<string>();
        foreach (var i in installer.Installers)
            if (i is ServiceInstaller) names.Add(((ServiceInstaller)i).ServiceName);
        Assert.Contains("BWIMServer", names);
        Assert.Contains("RealICQManageServer", names);
    }
}

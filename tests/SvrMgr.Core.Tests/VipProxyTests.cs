/*
 * Starts the site fixture, points the generated service proxy at its asmx endpoint, and checks
 * that HelloWorld returns exactly what DEncrypt.Encrypt gives for the same input.
 */
using MILELOR.SvrMgr.SvrProxy.VipSvr;
using V9VIP.Tests;
using Xunit;

namespace SvrMgr.Core.Tests
{
    public class VipProxyTests
    {
        [Fact]
        public void Proxy_calls_the_VIP_web_service()
        {
            using (SiteFixture site = new SiteFixture())
            {
                BWV9Service svc = new BWV9Service { Url = site.BaseUrl + "BWV9Service.asmx" };
                Assert.Equal(global::DataUtility.DEncrypt.Encrypt("abc"), svc.HelloWorld("abc"));
            }
        }
    }
}

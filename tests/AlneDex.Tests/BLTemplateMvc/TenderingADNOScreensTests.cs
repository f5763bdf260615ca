namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using NUnit.Framework;

    // Part 024's Tendering screens A, D to N and O in the web application (stubs/WebHost), the business-line services in stubs/ServiceHost.
    [TestFixture]
    public class TenderingADNOScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The marketplace dashboard: it opens (its view action's credits check passes for the signed-in user) with its more options
        // widget and the breadcrumb back to the work area.
        [Test]
        public void TheMarketplaceDashboardOpensWithItsOptions()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/Marketplace/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"optMoreOptionsId\"", body);
            StringAssert.Contains("/Common/WorkArea/Index", body);
        }
    }
}

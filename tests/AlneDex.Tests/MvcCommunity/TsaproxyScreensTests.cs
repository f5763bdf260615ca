namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using NUnit.Framework;

    // Part 004's Tsaproxy area in the web application: its test page (the ping of the Community Tsaproxy service, whose backend is the
    // service host's plain stand-in) and the TSA management screen.
    [TestFixture]
    public class TsaproxyScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tsaproxy/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The TSA management screen opens with its two links, to the rules and to the providers management screens.
        [Test]
        public void TheTsaManagementScreenLinksTheRulesAndTheProviders()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tsaproxy/TSAManagement/Index?Perspective=Default", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tsaproxy/TSARulesManagement/Index", body);
            StringAssert.Contains("/Tsaproxy/TSAProviderManagement/Index", body);
        }
    }
}

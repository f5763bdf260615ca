namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using NUnit.Framework;

    // Part 004's Companies area in the web application, screen by screen (the Community companies service is the service host's stand-in).
    [TestFixture]
    public class CompaniesScreensTests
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
            string body = WebApplication.Get("Companies/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }
    }
}

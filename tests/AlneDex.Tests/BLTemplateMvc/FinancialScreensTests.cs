namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using NUnit.Framework;

    // Part 024's Financial area: its Ping page pings the business-line financial service (the service host's stand-in).
    [TestFixture]
    public class FinancialScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void ThePingReachesTheServiceAndAnswersEmpty()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Financial/Test/Ping?goToBE=true&beSleep=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }
    }
}

namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using NUnit.Framework;

    // Part 004's Quanotec area in the web application: its test page (the ping of the Community Quanotec service).
    [TestFixture]
    public class QuanotecScreensTests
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
            string body = WebApplication.Get("Quanotec/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }
    }
}

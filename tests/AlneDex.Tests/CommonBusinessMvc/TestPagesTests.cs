namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Net;
    using NUnit.Framework;

    // Part 027's test pages in the web application: the Events and Timeline areas' pings of their services.
    [TestFixture]
    public class TestPagesTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // Part 007's events service answers the ping after going to the database.
        [Test]
        public void TheEventsPingReachesTheServiceAndItsDatabase()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Events/Test/Ping?goToBE=true&goToDB=true&dbSleep=10", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        [Test]
        public void TheTimelinePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Timeline/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }
    }
}

namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using NUnit.Framework;

    // Part 024's Editors area: its Ping page pings the business-line editors service (the service host's stand-in).
    [TestFixture]
    public class EditorsScreensTests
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
            string body = WebApplication.Get("Editors/Test/Ping?goToBE=true&beSleep=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }
    }
}

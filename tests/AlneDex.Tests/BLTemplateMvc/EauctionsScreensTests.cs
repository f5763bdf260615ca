namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Part 024's Eauctions area in the web application (stubs/WebHost); the business-line Eauctions service is the service host's
    // stand-in (no terms of use for the cancellation).
    [TestFixture]
    public class EauctionsScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheCancellationBeforePublishWarnsAndItsConfirmClosesBackToTheOpener()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Eauctions/CancelEauctionRequestBeforePublish/Index?Perspective=Default", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Your Auction request is being canceled!", body);
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("Eauctions/CancelEauctionRequestBeforePublish/Confirm", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.opener.location.reload()", body);
        }
    }
}

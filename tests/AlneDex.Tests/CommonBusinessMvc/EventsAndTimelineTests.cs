namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Net;
    using NUnit.Framework;

    // Part 027's Events and Timeline areas in the web application: their test pages (the pings of their services) and the Events date type dialog.
    [TestFixture]
    public class EventsAndTimelineTests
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

        // The Events area's date type dialog works on its opener's model (the date event configuration edit); opened
        // without one, it closes itself.
        [Test]
        public void TheDateTypeDialogClosesWithoutItsOpener()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Events/SelectDateEventTypeSupport/Select", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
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

namespace AlneDex.Tests.EvaluationManagementMvc
{
    using System.Net;
    using NUnit.Framework;

    // The Ping test page of each of part 001's areas pings its area's evaluation service (the service host's stand-in).
    [TestFixture]
    public class PingTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [TestCase("Evaluation")]
        [TestCase("EvaluationScale")]
        [TestCase("Teams")]
        [TestCase("Tests")]
        public void ThePingOfEachAreaReachesItsServiceAndAnswersEmpty(string area)
        {
            HttpStatusCode status;
            string body = WebApplication.Get(area + "/Test/Ping?goToBE=true&beSleep=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }
    }
}

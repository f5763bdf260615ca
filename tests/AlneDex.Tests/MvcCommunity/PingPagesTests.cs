/*
 * Runs the same Ping check on seven areas through one parameterised test, after starting the
 * service host once.
 */
namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using NUnit.Framework;

    // The Ping test page of part 004's small areas pings its area's Community service (the service host's stand-in).
    [TestFixture]
    public class PingPagesTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        /// <summary>
        /// Each TestCase runs the method once; its area name is the URL prefix, e.g.
        /// "Catalogs/Test/Ping?goToBE=true&amp;beSleep=1".
        /// </summary>
        [TestCase("Catalogs")]
        [TestCase("Globalsearch")]
        [TestCase("MarketplaceSupport")]
        [TestCase("Fenlalioreceiver")]
        [TestCase("Administration")]
        [TestCase("Administrativedocuments")]
        [TestCase("Help")]
        public void ThePingOfEachAreaReachesItsServiceAndAnswersEmpty(string area)
        {
            HttpStatusCode status;
            // Unlike the single-area ping tests, this URL also carries beSleep=1.
            string body = WebApplication.Get(area + "/Test/Ping?goToBE=true&beSleep=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // Every area must answer OK with an empty body.
            Assert.That(body, Is.Empty);
        }
    }
}

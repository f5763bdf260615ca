namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using NUnit.Framework;

    // The Ping page of part 024's App, Editors, Financial, OpportunityBudget, ProcedureProfile, TenderingSupport and Workflow areas pings its area's business-line service (the service host's
    // stand-in). Financial/Test answers part 024's page (part 022 declares one too); Tests/Test answers another part's.
    [TestFixture]
    public class PingTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [TestCase("App")]
        [TestCase("Editors")]
        [TestCase("Financial")]
        [TestCase("OpportunityBudget")]
        [TestCase("ProcedureProfile")]
        [TestCase("TenderingSupport")]
        [TestCase("Workflow")]
        public void ThePingOfEachAreaReachesItsServiceAndAnswersEmpty(string area)
        {
            HttpStatusCode status;
            string body = WebApplication.Get(area + "/Test/Ping?goToBE=true&beSleep=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }
    }
}

namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using NUnit.Framework;

    // Part 024's Tendering screens C in the web application (stubs/WebHost), the business-line services in stubs/ServiceHost.
    [TestFixture]
    public class TenderingCScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The replies list of a comparative analysis: its init operation (the business-line Tendering service's plain stand-in)
        // gives no reply options, and the page shows its options grid empty.
        [Test]
        public void TheComparativeAnalysisRepliesListOpensWithItsEmptyOptionsGrid()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Tendering/ComparativeAnalysisRepliesList/View?requestUniqueIdentifier=R1&comparativeAnalysisUniqueIdentifier=CA1&lotUniqueIdentifier=L1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"frmMainForm\"", body);
            StringAssert.Contains("grdOptionsP2Gen", body);
            StringAssert.DoesNotContain("spnReference_0", body);
        }
    }
}

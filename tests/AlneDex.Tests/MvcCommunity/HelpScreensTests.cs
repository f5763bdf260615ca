namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using NUnit.Framework;

    // Part 004's Help area in the web application (its service is the service host's stand-in).
    [TestFixture]
    public class HelpScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The quick preview shows the three wiki addresses it is opened on (customers', suppliers' and the public one).
        [Test]
        public void TheQuickPreviewShowsTheWikiAddressesItIsOpenedOn()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Help/HelpManagerQuickPreview/Index?customerUrl=http%3A%2F%2Fwiki%2Fc&suppleirUrl=http%3A%2F%2Fwiki%2Fs&publicUrl=http%3A%2F%2Fwiki%2Fp", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"txtCustomerUrl\" value=\"http://wiki/c\"", page);
            StringAssert.Contains("name=\"txtSuppleirUrl\" value=\"http://wiki/s\"", page);
            StringAssert.Contains("name=\"txtPublicUrl\" value=\"http://wiki/p\"", page);
        }
    }
}

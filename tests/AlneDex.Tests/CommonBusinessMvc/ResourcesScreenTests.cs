/*
 * Checks that the single resource search screen renders its main form over HTTP once the service
 * host runs.
 */
namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Net;
    using NUnit.Framework;

    [TestFixture]
    public class ResourcesScreenTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void ResourceSearchScreenRendersItsSearchForm()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Resources/ResourceSearchView/Single", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<form name=\"frmMainForm\"", body);
            // The txtSearchInputText field shows the search input itself rendered, not just an
            // empty form.
            StringAssert.Contains("txtSearchInputText", body);
        }
    }
}

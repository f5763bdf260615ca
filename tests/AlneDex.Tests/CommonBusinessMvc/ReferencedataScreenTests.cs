/*
 * Checks that the location tree screen renders its main form with the root labelled WORLD, both by
 * default and when the rootCode asked for is not found.
 */
namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Net;
    using NUnit.Framework;

    [TestFixture]
    public class ReferencedataScreenTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void LocationTreeScreenRendersTheWorldTree()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Referencedata/LocationTreeView/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<form name=\"frmMainForm\"", body);
            StringAssert.Contains("spnLocationName\">WORLD<", body);
        }

        [Test]
        public void LocationTreeScreenKeepsTheWorldLabelForARootCodeMissingFromTheCache()
        {
            HttpStatusCode status;
            // NOSUCHCODE is meant to match no location; the page should still answer OK and fall
            // back to the WORLD label.
            string body = WebApplication.Get("Referencedata/LocationTreeView/Index?rootCode=NOSUCHCODE", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("spnLocationName\">WORLD<", body);
        }
    }
}

namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Net;
    using NUnit.Framework;

    // Part 024's App area in the web application (stubs/WebHost), its business-line services in stubs/ServiceHost.
    [TestFixture]
    public class AppScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheAccessDeniedPageSaysSoAndClosesThroughItsOwnAction()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/AccessDeniedView/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains(">Access Denied!</span>", body);
            StringAssert.Contains("/App/AccessDeniedView/Close", body);
            StringAssert.Contains("window.close()", WebApplication.Get("App/AccessDeniedView/Close", out status));
        }

        // The related procedures of an acquisition come from the business-line App service (the service host's stand-in: none), and
        // a procedure's edit page from the marketplace tendering service (none: the screen stays where it is).
        [Test]
        public void TheRelatedProceduresListIsEmptyAndAnUnknownDossierOpensNoProcedure()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/AcquisitionRelatedProcedures/View", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<div id=\"divRenderElement\">", body);
            StringAssert.DoesNotContain("imgRemoveRelatedProcedure", body);

            body = WebApplication.Get("App/AcquisitionRelatedProcedures/RedirectToProcedureEdit?buyerDossierUniqueIdentifier=BD-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("window.location", body);
        }

        // The notices of an acquisition come from the business-line App service (the stand-in: none); a notice the Community tendering
        // service does not know is not opened: the no-access dialog shows instead.
        [Test]
        public void TheRelatedNoticesListIsEmptyAndAnUnknownNoticeOpensTheNoAccessDialog()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/AcquisitionRelatedNotices/View", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<div id=\"divRenderElement\">", body);

            body = WebApplication.Get("App/AcquisitionRelatedNotices/RedirectToNotice?noticeUniqueIdentifier=CN-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("getElementById('mdboxNoAccessToContractNoticeDialog'); if(d){d.style.display='block';}", body);
            StringAssert.DoesNotContain("ContractNoticeView", body);
        }
    }
}

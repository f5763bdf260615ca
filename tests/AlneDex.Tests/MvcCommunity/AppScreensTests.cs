namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.App;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using NUnit.Framework;

    // Part 004's App area in the web application: its test page (the ping of the Community App service) and the acquisition's
    // related notices screen and the plan management screen (the Community App and Tendering backends are the service host's plain
    // stand-ins).
    [TestFixture]
    public class AppScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The stand-in App backend answers no related notices: the screen shows none, with its no-access dialog hidden.
        [Test]
        public void TheRelatedNoticesScreenOpensWithNoNotice()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/AcquisitionRelatedNoticesPublic/View?Perspective=View", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<div id=\"divRenderElement\">", body);
            StringAssert.DoesNotContain("lnkLinkRelatedNotice", body);
            StringAssert.Contains("id=\"mdboxNoAccessToContractNoticeDialog\"", body);
            StringAssert.DoesNotContain("<script", body);
        }

        // A notice the Tendering backend does not know counts as one the visitor may not open: the screen opens its dialog.
        [Test]
        public void ANoticeTheBackendDoesNotKnowOpensTheNoAccessDialog()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("App/AcquisitionRelatedNoticesPublic/RedirectToNotice?noticeUniqueIdentifier=N-1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("The selected procedure is restricted!", body);
            StringAssert.Contains("getElementById('mdboxNoAccessToContractNoticeDialog'); if(d){d.style.display='block';}", body);
            StringAssert.DoesNotContain("OpportunityDetail", body);
        }

        // The plan management screen opens with its search form; a search for all entries of an entity (words typed) answers the
        // acquisitions and needs grid, empty since the stand-in App backend finds none.
        [Test]
        public void ThePlanSearchAnswersTheEmptyAcquisitionsAndNeedsGrid()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanManagementPublic/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Search for Annual Purchasing Plan", page);
            StringAssert.Contains("name=\"txtEntityBox\"", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string grid = WebApplication.Post("App/AnnualPurchasingPlanManagementPublic/Search",
                "__ModelKey=" + key + "&selYearSelect=2026&selSearchForSelect=All&txtEntityBox=Hospital", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("<div id=\"grdGridAcquisitionsNeeds\">", grid);
            StringAssert.Contains("Estimated begin date", grid);
            Assert.That(Regex.Matches(grid, "<tr").Count, Is.EqualTo(1), grid);
        }

        // The plan edit screen, opened on a plan the App backend holds, shows the plan in its steps; a search of its acquisitions
        // with words typed answers the acquisitions grid, empty since the stand-in backend holds no acquisition.
        [Test]
        public void ThePlanEditScreenShowsAStoredPlanAndSearchesItsAcquisitions()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/View?id=" + StorePlan(), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("View Annual Purchasing Plan", page);
            StringAssert.Contains("Cleaner hospitals", page);
            StringAssert.Contains("Creator: Ana Lima", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string grid = WebApplication.Post("App/AnnualPurchasingPlanEditPublic/SearchAcquisitions", "__ModelKey=" + key + "&txtSearchAcquisition=Hospital", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("<div id=\"grdTempAcqGrid\"", grid);
            StringAssert.Contains("Planned acquisitions (0)", grid);
            Assert.That(Regex.Matches(grid, "<tr").Count, Is.EqualTo(1), grid);
        }

        // The procedure type filter dialog opens on the plan edit's model (its key), with its search box; confirming it with no type
        // selected is refused with the dialog's warning.
        [Test]
        public void TheProcedureTypeFilterRefusesAnEmptySelection()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/View?id=" + StorePlan(), out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string dialog = WebApplication.Get("App/FilterProcedureTypePublicSupport/Search?__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("Select Type", dialog);
            StringAssert.Contains("name=\"txtQuickSearch\"", dialog);

            string refused = WebApplication.Post("App/FilterProcedureTypePublicSupport/SelectProceduresTypes", "__ModelKey=" + key + "&grdProceduresSearchMatchingResultsSelection=", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Please select at least one type.", refused);
        }

        // "Export all" on the plan's View, as its script goes: the job is created, polled until finished and its file's link opened: a CSV
        // file of the archive, served by RetrieveFile.aspx, holding the plan's acquisition.
        [Test]
        public void ThePlanViewsExportAllAnswersAFileHoldingItsAcquisition()
        {
            long plan = StorePlan();
            var acquisition = new AnnualPurchasingPlanNASupplierCreateDataContract { AnnualPurchasingPlanSupplierAPPIdId = plan, Type = TypeLOVDataContract.Acquisition, Description = "Hospital beds " + plan };
            using (var client = new AppServiceClient())
                client.CUDAnnualPurchasingPlanNASupplier(new CUDAnnualPurchasingPlanNASupplierRequestMessage { EntitiesToCreate = new CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract> { acquisition } });
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/View?id=" + plan, out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string job = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/ExportAll?__ModelKey=" + key, out status);
            string poll = Regex.Match(job, "WaitForActionToComplete\\('/([^']*)'\\)").Groups[1].Value;
            string finished = WebApplication.Get(poll, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), finished);
            string link = Regex.Match(finished, "window.location.replace\\('([^']*)'\\)").Groups[1].Value;
            StringAssert.Contains("RetrieveFile.aspx", link);
            using (var client = new WebClient())
                StringAssert.Contains("Acquisition,Hospital beds " + plan + ",", client.DownloadString(link));
        }

        // A plan stored in the stand-in App backend; its id.
        private static long StorePlan()
        {
            var plan = new AnnualPurchasingPlanSupplierCreateDataContract { InternalUID = Guid.NewGuid(), Year = 2026, MissionVision = "Cleaner hospitals", ContactName = "Ana Lima", APPCreateAuthorName = "Ana Lima" };
            using (var client = new AppServiceClient())
                return client.CUDAnnualPurchasingPlanSupplier(new CUDAnnualPurchasingPlanSupplierRequestMessage { EntitiesToCreate = new CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract> { plan } }).CreatedEntities.Items[0].Id;
        }
    }
}

namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.App;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using NUnit.Framework;

    // Part 004's App area in the web application: its test page (the ping of the Community App service) and the acquisition's
    // related notices screen, the plan management screen and the plan edit screen (the Community App backend is the service host's
    // stand-in that keeps plans, the Tendering backend its plain stand-in).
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

        // The plan management screen opens with its search form, its year and "search for" selects filled; a search by plan
        // ("Purchased") of the year and entity of a plan stored in the App backend answers the plans' grid with its row, whose link
        // opens the plan's view; "Export" answers a file of the archive with the plans found.
        [Test]
        public void ThePlanSearchFindsAStoredPlan()
        {
            long id = StorePlan();
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanManagementPublic/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("<option value=\"" + DateTime.Now.Year + "\"", page);
            StringAssert.IsMatch(">\\s*NotPurchased\\s*</option>", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string grid = WebApplication.Post("App/AnnualPurchasingPlanManagementPublic/Search",
                "__ModelKey=" + key + "&selYearSelect=2026&selSearchForSelect=" + (int)SupplierSearchForDataContract.Purchased + "&txtEntityBox=Hospital", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("<div id=\"grdGridAPP\">", grid);
            StringAssert.Contains("Hospital Sao Joao", grid);
            StringAssert.Contains("/App/AnnualPurchasingPlanEditPublic/View&#39;+&#39;?id=&#39;+&#39;" + id + "&#39;", grid);

            string export = WebApplication.Post("App/AnnualPurchasingPlanManagementPublic/ExportSearch", "__ModelKey=" + key, out status);
            StringAssert.Contains("Hospital Sao Joao,2026,", WebApplication.Workbook(Regex.Match(export, "http://[^'\"]*RetrieveFile.aspx[^'\"]*").Value));
        }

        // The plan edit screen, opened on a plan the App backend holds, shows the plan in its steps; a search of its acquisitions
        // with words typed answers the acquisitions grid with the plan's acquisition that holds them.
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
            StringAssert.Contains("Planned acquisitions (1)", grid);
            StringAssert.Contains("Cleaning of hospital wards", grid);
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

        // "Export all" on the plan's View, as its script goes: the job is created, polled until finished and its file's link opened: a
        // workbook of the archive, served by RetrieveFile.aspx, holding the plan's acquisition.
        [Test]
        public void ThePlanViewsExportAllAnswersAFileHoldingItsAcquisition()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/View?id=" + StorePlan(), out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;

            string job = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/ExportAll?__ModelKey=" + key, out status);
            string poll = Regex.Match(job, "WaitForActionToComplete\\('/([^']*)'\\)").Groups[1].Value;
            string finished = WebApplication.Get(poll, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), finished);
            string link = Regex.Match(finished, "window.location.replace\\('([^']*)'\\)").Groups[1].Value;
            StringAssert.Contains("RetrieveFile.aspx", link);
            StringAssert.Contains("Acquisition,Cleaning of hospital wards,", WebApplication.Workbook(link));
        }

        // A plans grid row's "Download", posted as its script posts the form (the row's id and PPI in the action's URL): the page blocks
        // exporting and polls until the job is finished; its link answers the workbook of the plan's acquisitions and needs.
        [Test]
        public void APlanRowsDownloadAnswersAFileOfItsAcquisitionsAndNeeds()
        {
            long id = StorePlan();
            HttpStatusCode status;
            string key = Regex.Match(WebApplication.Get("App/AnnualPurchasingPlanManagementPublic/Index", out status), "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            string grid = WebUtility.HtmlDecode(WebApplication.Post("App/AnnualPurchasingPlanManagementPublic/Search",
                "__ModelKey=" + key + "&selYearSelect=2026&selSearchForSelect=" + (int)SupplierSearchForDataContract.Purchased + "&txtEntityBox=Hospital", out status));
            Match download = Regex.Match(grid, "f\\.action='/([^']*/ExportAll)'\\+'\\?id='\\+'" + id + "'\\+'&pPI='\\+'([^']*)'; f\\.submit\\(\\)");

            string job = WebApplication.Post(download.Groups[1].Value + "?id=" + id + "&pPI=" + download.Groups[2].Value, "__ModelKey=" + key, out status);
            StringAssert.Contains("BlockMessageWithImage(", job);
            string finished = WebApplication.Get(Regex.Match(job, "WaitForActionToComplete\\('/([^']*)'\\)").Groups[1].Value, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), finished);
            StringAssert.Contains("Acquisition,Cleaning of hospital wards,", WebApplication.Workbook(Regex.Match(finished, "http://[^']*RetrieveFile.aspx[^']*").Value));
        }

        // The acquisitions and needs grid of the plan management screen, paged forward to its second page, goes back to its first
        // page with the rows already loaded.
        [Test]
        public void ThePlanManagementsNeedsGridGoesBackToItsFirstPage()
        {
            string entity = "Clinic " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var client = new AppServiceClient())
            {
                var plan = new AnnualPurchasingPlanSupplierCreateDataContract { InternalUID = Guid.NewGuid(), Year = 2026, MissionVision = "Needs", ContactName = "Ana Lima", APPCreateAuthorName = "Ana Lima", APPCreateCompanyCode = entity };
                long id = client.CUDAnnualPurchasingPlanSupplier(new CUDAnnualPurchasingPlanSupplierRequestMessage { EntitiesToCreate = new CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract> { plan } }).CreatedEntities.Items[0].Id;
                var needs = new CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract>();
                for (int i = 1; i <= 6; i++)
                    needs.Add(new AnnualPurchasingPlanNASupplierCreateDataContract { InternalUID = Guid.NewGuid(), AnnualPurchasingPlanSupplierAPPIdId = id, Type = TypeLOVDataContract.Need, Description = "Need " + i + " of " + entity });
                client.CUDAnnualPurchasingPlanNASupplier(new CUDAnnualPurchasingPlanNASupplierRequestMessage { EntitiesToCreate = needs });
            }
            HttpStatusCode status;
            string key = Regex.Match(WebApplication.Get("App/AnnualPurchasingPlanManagementPublic/Index", out status), "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            WebApplication.Post("App/AnnualPurchasingPlanManagementPublic/Search", "__ModelKey=" + key + "&selYearSelect=2026&selSearchForSelect=" + (int)SupplierSearchForDataContract.NotPurchased + "&txtEntityBox=" + Uri.EscapeDataString(entity), out status);

            string second = WebApplication.Post("App/AnnualPurchasingPlanManagementPublic/GridAcquisitionsNeedsGoToPage?startIdx=5&endIdx=9&pageNumber=1", "__ModelKey=" + key, out status);
            StringAssert.Contains("Need 6 of " + entity, second);
            string first = WebApplication.Post("App/AnnualPurchasingPlanManagementPublic/GridAcquisitionsNeedsGoToPage?startIdx=0&endIdx=4&pageNumber=0", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), first);
            StringAssert.Contains("Need 1 of " + entity, first);
            StringAssert.DoesNotContain("Need 6 of " + entity, first);
        }

        // The plan edit's acquisitions grid, paged forward to its second page, goes back to its first page.
        [Test]
        public void ThePlanEditsAcquisitionsGridGoesBackToItsFirstPage()
        {
            long id = StorePlan();
            using (var client = new AppServiceClient())
            {
                var more = new CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract>();
                for (int i = 2; i <= 6; i++)
                    more.Add(new AnnualPurchasingPlanNASupplierCreateDataContract { InternalUID = Guid.NewGuid(), AnnualPurchasingPlanSupplierAPPIdId = id, Type = TypeLOVDataContract.Acquisition, Description = "Acquisition " + i + " of the plan" });
                client.CUDAnnualPurchasingPlanNASupplier(new CUDAnnualPurchasingPlanNASupplierRequestMessage { EntitiesToCreate = more });
            }
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/View?id=" + id, out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            WebApplication.Post("App/AnnualPurchasingPlanEditPublic/SearchAcquisitions", "__ModelKey=" + key + "&txtSearchAcquisition=", out status);

            string second = WebApplication.Post("App/AnnualPurchasingPlanEditPublic/TempAcqGridGoToPage?startIdx=5&endIdx=9&pageNumber=1", "__ModelKey=" + key, out status);
            StringAssert.Contains("Acquisition 6 of the plan", second);
            string first = WebApplication.Post("App/AnnualPurchasingPlanEditPublic/TempAcqGridGoToPage?startIdx=0&endIdx=4&pageNumber=0", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), first);
            StringAssert.Contains("Cleaning of hospital wards", first);
        }

        // The finished "Export all" of the plan's View writes its statements inside script elements only: no script text shows on the page.
        [Test]
        public void ThePlanViewsFinishedExportShowsNoScriptText()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/View?id=" + StorePlan(), out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            string job = WebApplication.Get("App/AnnualPurchasingPlanEditPublic/ExportAll?__ModelKey=" + key, out status);
            string finished = WebApplication.Get(Regex.Match(job, "WaitForActionToComplete\\('/([^']*)'\\)").Groups[1].Value, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), finished);
            StringAssert.Contains("RetrieveFile.aspx", finished);
            string text = Regex.Replace(finished, "<script[^>]*>.*?</script>", string.Empty, RegexOptions.Singleline);
            StringAssert.DoesNotContain("window.location", text);
            StringAssert.DoesNotContain("</script>", text);
        }

        // The procedure type filter's confirm, posted when the plan edit's stored model is gone (an unknown key), closes the dialog.
        [Test]
        public void TheProcedureTypeFilterClosesWhenItsModelIsGone()
        {
            HttpStatusCode status;
            string body = WebApplication.Post("App/FilterProcedureTypePublicSupport/SelectProceduresTypes", "__ModelKey=0123456789abcdef&grdProceduresSearchMatchingResultsSelection=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // A plan stored in the stand-in App backend, with a planned acquisition; its id.
        private static long StorePlan()
        {
            var plan = new AnnualPurchasingPlanSupplierCreateDataContract { InternalUID = Guid.NewGuid(), Year = 2026, MissionVision = "Cleaner hospitals", ContactName = "Ana Lima", APPCreateAuthorName = "Ana Lima", APPCreateCompanyCode = "Hospital Sao Joao" };
            using (var client = new AppServiceClient())
            {
                long id = client.CUDAnnualPurchasingPlanSupplier(new CUDAnnualPurchasingPlanSupplierRequestMessage { EntitiesToCreate = new CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract> { plan } }).CreatedEntities.Items[0].Id;
                var acquisition = new AnnualPurchasingPlanNASupplierCreateDataContract { InternalUID = Guid.NewGuid(), AnnualPurchasingPlanSupplierAPPIdId = id, Type = TypeLOVDataContract.Acquisition, Description = "Cleaning of hospital wards" };
                client.CUDAnnualPurchasingPlanNASupplier(new CUDAnnualPurchasingPlanNASupplierRequestMessage { EntitiesToCreate = new CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract> { acquisition } });
                return id;
            }
        }
    }
}

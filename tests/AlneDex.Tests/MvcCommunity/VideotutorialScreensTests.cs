namespace AlneDex.Tests.MvcCommunity
{
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.Mvc.Community.Videotutorial.Controllers;
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using AlneDex.Services.Community.Contracts.Videotutorial;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Moq;
    using NUnit.Framework;

    // Part 004's Videotutorial area in the web application.
    [TestFixture]
    public class VideotutorialScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community Videotutorial service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Videotutorial/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The batch creation opens on Create with its file upload; its Save without a file uploaded asks for one.
        [Test]
        public void TheBatchCreationAsksForAFileBeforeItCreates()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Videotutorial/VideoTutorialBatchCreation/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Please upload the xml file with the video tutorials", page);

            string body = WebApplication.Post("Videotutorial/VideoTutorialBatchCreation/Save",
                "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Please select a file to upload", body);
        }

        // A tutorial saved through its edit is listed once on the management's first page (its last modified folder, its row opening
        // it in its edit) and by a quick search for a word of its message, and not by a quick search for a word it does not hold.
        [Test]
        public void TheManagementListsATutorialSavedThroughItsEdit()
        {
            HttpStatusCode status;
            string edit = WebApplication.Get("Videotutorial/VideoTutorialEdit/Create", out status);
            string fields = "&txtMessage1Gen=Onboarding+walk&txtPageId1Gen=PAGE-MGMT&rtxaPublishingCode1Gen=embed&nbxWidth1Gen=640&nbxHeight1Gen=360&txaDescription1Gen=Steps&selLanguage=en";
            StringAssert.Contains("Video Tutorial Saved Successfuly", WebApplication.Post("Videotutorial/VideoTutorialEdit/Save", "__ModelKey=" + Regex.Match(edit, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value + fields, out status));

            string page = WebApplication.Get("Videotutorial/VideoTutorialManagement/Index", out status);
            Assert.That(Regex.Matches(page, ">PAGE-MGMT<").Count, Is.EqualTo(1), page);
            StringAssert.IsMatch("/Videotutorial/VideoTutorialEdit/Update\\?id=\\d+", page);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            StringAssert.Contains(">Onboarding walk<", WebApplication.Post("Videotutorial/VideoTutorialManagement/QuickSearchAjax", key + "&allWords2Search=onboarding", out status));
            StringAssert.DoesNotContain("Onboarding walk", WebApplication.Post("Videotutorial/VideoTutorialManagement/QuickSearchAjax", key + "&allWords2Search=intro", out status));
        }

        // The bulk action opens on Delete with the tutorials that can be deleted; it deletes two selected rows and, with none
        // selected, asks for one.
        [Test]
        public void TheBulkActionDeletesTwoSelectedTutorialsAndAsksForOneWhenNoneIsSelected()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Videotutorial/VideoTutorialManagementBulkAction/Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("VIDEOTUTORIALS THAT CAN BE DELETED", page);
            const string Delete = "Videotutorial/VideoTutorialManagementBulkAction/DeleteVideoTutorials?perspective=Delete&currentInitAction=Delete";

            string body = WebApplication.Post(Delete, "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("VideoTutorial: the operation was successful.", body);

            string none = WebApplication.Post(Delete, "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), none);
            StringAssert.Contains("VideoTutorial: select at least one to delete.", none);
        }

        // Under a credits rule on the bulk deletion that asks more than the company holds, the deletion is refused.
        [Test]
        public void TheBulkDeletionUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new VideoTutorialManagementBulkActionController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            string company = controller.CurrentUserContext.CurrentCompanyCode;
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".VideoTutorialManagementBulkAction.DeleteVideoTutorials", CreditManagementHelper.CompanyCredits(company) + 1);

            controller.DeleteVideoTutorials(VideoTutorialManagementBulkActionPerspectiveEnum.Delete, VideoTutorialManagementBulkActionInitActionEnum.Delete, "11,12");

            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The edit opens on Create; its Save refuses a tutorial without its fields, creates one (its Detail then shows it read-only)
        // and refuses a second tutorial for the same page and language.
        [Test]
        public void TheEditCreatesATutorialShowsItAndRefusesASecondForThePage()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Videotutorial/VideoTutorialEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create New Video Tutorial", page);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string fields = "&txtMessage1Gen=Welcome+tour&txtPageId1Gen=PAGE-EDIT&rtxaPublishingCode1Gen=embed&nbxWidth1Gen=640&nbxHeight1Gen=360&txaDescription1Gen=First+steps&selLanguage=en";

            string body = WebApplication.Post("Videotutorial/VideoTutorialEdit/Save", key, out status);
            StringAssert.Contains("Fix this node.PageId", body);

            body = WebApplication.Post("Videotutorial/VideoTutorialEdit/Save", key + fields, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Video Tutorial Saved Successfuly", body);

            long id;
            using (var client = new VideotutorialServiceClient())
                id = Enumerable.Range(1, 20).First(i => client.VideoTutorialGetById(new VideoTutorialGetByIdRequestMessage { Id = i }).QueryResult?.PageId == "PAGE-EDIT");
            string detail = WebApplication.Get("Videotutorial/VideoTutorialEdit/Detail?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), detail);
            StringAssert.Contains("value=\"PAGE-EDIT\" id=\"txtPageId1Gen\" disabled=\"disabled\"", detail);

            page = WebApplication.Get("Videotutorial/VideoTutorialEdit/Create", out status);
            key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            body = WebApplication.Post("Videotutorial/VideoTutorialEdit/Save", key + fields, out status);
            StringAssert.Contains("This pageId already has a video tutorial", body);
        }

        // Two tutorials whose page and portal ids run together alike (page 1 on portal 23, page 12 on portal 3, one
        // language) are activated together, neither taken for a repeat of the other.
        [Test]
        public void TheBulkActivationTakesPageOneOnPortal23AndPage12OnPortal3ForTwoTutorials()
        {
            var ids = new long[2];
            using (var client = new VideotutorialServiceClient())
            {
                string[] pages = { "1", "12" };
                long[] portals = { 23, 3 };
                for (int i = 0; i < 2; i++)
                    ids[i] = client.CreateVideoTutorial(new CreateVideoTutorialRequestMessage { VideoTutorial = new VideoTutorialDataContract { PageId = pages[i], LanguageCode = "g5", Message = "Run together",
                        PortalsIds = new Fenlalio.CommonLibrary.SOA.AggregationListDataContract { ExistingAggregationIds = new Fenlalio.CommonLibrary.Collections.CustomList<long>(portals[i]) } } }).VideoTutorialUpdated.Id;
            }

            HttpStatusCode status;
            string body = WebApplication.Post("Videotutorial/VideoTutorialManagementBulkAction/ActivateVideoTutorials?perspective=Activate&currentInitAction=Activate",
                "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=" + ids[0] + "%2C" + ids[1], out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("VideoTutorials activated successfully", body);
            StringAssert.DoesNotContain("Some videos were not activated", body);
        }
    }
}

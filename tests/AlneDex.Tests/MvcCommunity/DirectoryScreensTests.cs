namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Directory;
    using NUnit.Framework;

    // Part 004's Directory area in the web application (its service is the service host's in-memory stand-in, DirectoryService).
    [TestFixture]
    public class DirectoryScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community Directory service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Directory/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The directory management asks for a file before it imports; its Save refuses an e-mail for the notifications that is not
        // one and stores the general configuration values posted, which the Directory service then answers.
        [Test]
        public void TheDirectoryManagementStoresTheConfigurationValuesAndAsksForAFileToImport()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Directory/ImportExport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Import Directory Company Data", page);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string body = WebApplication.Post("Directory/ImportExport/Import", key, out status);
            StringAssert.Contains("Please select file to import.", body);

            string values = "&nbxContributionBaseControlTextBox=1250&nbxYoungGroupAgeLimit=30&txttxtIPNotificationsEmail=";
            body = WebApplication.Post("Directory/ImportExport/Save", key + values + "not-an-email", out status);
            StringAssert.DoesNotContain("Configurations saved successfully", body);
            Assert.That(IPNotificationsEmail(), Is.Not.EqualTo("not-an-email"));

            body = WebApplication.Post("Directory/ImportExport/Save", key + values + "ipn@example.org", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Configurations saved successfully", body);
            Assert.That(IPNotificationsEmail(), Is.EqualTo("ipn@example.org"));
        }

        // The company feedback management lists the records that its search finds: the quick search's words find a stored record;
        // the Canceled folder shows the canceled records alone, and no folder shows a deleted one.
        [Test]
        public void TheFeedbackManagementFindsTheStoredRecordsAndItsFoldersKeepToTheirStates()
        {
            StoreFeedback("ACT-H33-1", "Late delivery of the goods", CompanyFeedbackStateDataContract.Approved);
            StoreFeedback("ACT-H33-2", "Late delivery, canceled", CompanyFeedbackStateDataContract.Canceled);
            StoreFeedback("ACT-H33-3", "Late delivery, deleted", CompanyFeedbackStateDataContract.Deleted);

            HttpStatusCode status;
            string page = WebApplication.Get("Directory/CompanyFeedbackManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Company Feedback Management", page);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string search = WebApplication.Post("Directory/CompanyFeedbackManagement/QuickSearchAjax", key + "&allWords2Search=late delivery", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), search);
            StringAssert.Contains("ACT-H33-1", search);
            StringAssert.Contains("ACT-H33-2", search);
            StringAssert.DoesNotContain("ACT-H33-3", search);

            string canceled = WebApplication.Get("Directory/CompanyFeedbackManagement/Folder?folderName=Canceled&folderCode=Folder&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), canceled);
            StringAssert.Contains("ACT-H33-2", canceled);
            StringAssert.DoesNotContain("ACT-H33-1", canceled);
            StringAssert.DoesNotContain("ACT-H33-3", canceled);
        }

        // The company feedback review opens a stored record; its Cancel moves the record to Canceled with the reason given, which
        // the record's View then shows as its latest history entry.
        [Test]
        public void TheFeedbackReviewOpensARecordAndCancelsIt()
        {
            long id = StoreFeedback("ACT-H33R-1", "Goods never delivered", CompanyFeedbackStateDataContract.Submitted);

            HttpStatusCode status;
            string page = WebApplication.Get("Directory/CompanyFeedbackReview/Review?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Goods never delivered", page);

            page = WebApplication.Get("Directory/CompanyFeedbackReview/Cancel?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            string body = WebApplication.Post("Directory/CompanyFeedbackReview/CancelFeedback", key + "&txaFeedbackReview=Sent by mistake", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("CompanyFeedbackReview/View", body);
            using (var client = new DirectoryServiceClient())
                Assert.That(client.InitCompanyFeedbackReviewModel(new InitCompanyFeedbackReviewModelRequestMessage { FeedbackId = id }).Feedback.State, Is.EqualTo(CompanyFeedbackStateDataContract.Canceled));
            page = WebApplication.Get("Directory/CompanyFeedbackReview/View?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Sent by mistake", page);
        }

        // The review's Save refuses a record with no document, with the screen's own message.
        [Test]
        public void TheFeedbackReviewRefusesToSaveWithoutADocument()
        {
            ReferenceDataScreensTests.StoreActive("Currency", "EUR", "Euro");
            long id = StoreFeedback("ACT-H33R-2", "Penalty unpaid", CompanyFeedbackStateDataContract.NegativeFeedback);
            HttpStatusCode status;
            string page = WebApplication.Get("Directory/CompanyFeedbackReview/Review?id=" + id, out status);
            string key = "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string body = WebApplication.Post("Directory/CompanyFeedbackReview/Save", key + "&cbxFineValue=100&selFineCurrency=EUR&cbxPaidValue=0&selPaidCurrency=EUR&txaFeedbackReview=Reviewed", out status);
            StringAssert.Contains("It is mandatory to upload the document (.PDF)", body);
        }

        // The review's document button opens the document upload of several files (Documents/DocumentAlternateUpload/MultiInclude):
        // the file posted to its Upload is kept in the archive folder of its storage type (File), and the review, called back, lists it
        // in its documents grid.
        [Test]
        public void TheFeedbackReviewListsTheDocumentUploadedThroughTheUploadOfSeveralFiles()
        {
            long id = StoreFeedback("ACT-H33R-3", "Fine unpaid", CompanyFeedbackStateDataContract.NegativeFeedback);
            HttpStatusCode status;
            string page = WebApplication.Get("Directory/CompanyFeedbackReview/Review?id=" + id, out status);
            string upload = WebApplication.Get(Regex.Match(WebUtility.HtmlDecode(page).Replace("'+'", ""), "/(Documents/DocumentAlternateUpload/MultiInclude[^']*)").Groups[1].Value, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), upload);
            StringAssert.Contains("multiple=\"multiple\"", upload);

            byte[] pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 " + System.Guid.NewGuid());
            string uploaded = WebApplication.PostFile("Documents/DocumentAlternateUpload/Upload", "__ModelKey=" + Regex.Match(upload, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value, "fine.pdf", pdf, out status);
            string grid = WebApplication.Get(Regex.Match(uploaded, "'/(Directory/CompanyFeedbackReview/OnDocumentsUploaded[^']*)'").Groups[1].Value, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("fine.pdf", grid);
            Assert.That(System.IO.Directory.GetFiles("/tmp/alnedex-archive/File").Any(f => System.IO.File.ReadAllBytes(f).SequenceEqual(pdf)), uploaded);
        }

        private static long StoreFeedback(string act, string motive, CompanyFeedbackStateDataContract state)
        {
            var feedback = new CompanyFeedbackCreateDataContract { ActNumber = act, Motive = motive, State = state, Type = CompanyFeedbackTypeDataContract.Sanction, SelectedCompany = "C1", IssueDate = System.DateTime.Today, EndDate = System.DateTime.Today.AddDays(30), SanctionType = CompanyFeedbackSanctionTypeDataContract.Fine, IsConsideredForCalculation = true };
            using (var client = new DirectoryServiceClient())
                return client.CUDCompanyFeedback(new CUDCompanyFeedbackRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyFeedbackCreateDataContract>(new[] { feedback }) }).CreatedEntities.Items[0].Id;
        }

        private static string IPNotificationsEmail()
        {
            using (var client = new DirectoryServiceClient())
                return client.GetGeneralConfigurationValueByDescription(new GetGeneralConfigurationValueByDescriptionRequestMessage { Description = "IPNotificationsEmail" }).Value;
        }

        // The company feedback record's rules: a sanction due before its act date is refused with the model's own message; a record
        // of another type needs only its motive, type, company and due date (no act number, fine or sanction type).
        [Test]
        public void ASanctionDueBeforeItsActIsRefusedAndAnotherTypeNeedsNoSanctionFields()
        {
            var sanction = new AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackModel();
            sanction.Type.Value = CompanyFeedbackTypeDataContract.Sanction;
            sanction.Motive.Value = "Late delivery";
            sanction.SelectedCompany.Value = "C1";
            sanction.IssueDate.Value = new System.DateTime(2026, 3, 10);
            sanction.EndDate.Value = new System.DateTime(2026, 3, 1);
            Assert.That(new AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackModelValidator().Validate(sanction), Is.False);
            Assert.That(sanction.EndDate.ValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { "'Due Date' must be greater than or equal 'Act Date'" }));

            var procedure = new AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackModel();
            procedure.Type.Value = CompanyFeedbackTypeDataContract.Procedure;
            procedure.Motive.Value = "Late delivery";
            procedure.SelectedCompany.Value = "C1";
            procedure.EndDate.Value = new System.DateTime(2026, 3, 1);
            Assert.That(new AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackModelValidator().Validate(procedure), Is.True);
        }
    }
}

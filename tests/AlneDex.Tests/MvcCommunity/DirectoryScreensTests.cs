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

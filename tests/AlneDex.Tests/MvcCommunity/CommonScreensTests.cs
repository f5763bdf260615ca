namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 004's Common area in the web application: Help, credit management, the admin dashboard, the product operations
    // dashboard, the configuration management, the location selection, the location edit and the file configuration edit; the
    // Community Common backend is the service host's stand-in (in memory).
    [TestFixture]
    public class CommonScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        private static string ModelKeyOf(string page)
        {
            return Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }

        // The page id asked for is shown under the page's title and Help link.
        // Parts 001 and 004 both declare Common/Home: the web application's routes name the marketplace's namespaces
        // (AlneDex.Mvc.*), nearest to part 004's, so its community home answers, not the evaluation home.
        [Test]
        public void TheCommonHomeIsTheCommunityHome()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Common/Home/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("id=\"frmMainForm_ctzhomeAdminDefault\"", body);
            StringAssert.DoesNotContain("Evaluation Management", body);
        }

        [Test]
        public void TheHelpPageShowsThePageIdAskedFor()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Common/Help/Index?pageId=12001826", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Page Help", body);
            StringAssert.Contains("<span id=\"spnPageId\">12001826</span>", body);
        }

        [Test]
        public void TheCreditManagementLinksToTheCreditScreens()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Common/CreditManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Credits/CreditsTransactionsRuleManagement/Index", body);
            StringAssert.Contains("Credit Packs Management", body);
        }

        // The operations support link carries the dashboard's page name back as the previous context.
        [Test]
        public void TheProductOperationsDashboardLinksToOperationsSupport()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Common/AdminPODashboard/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("PRODUCT OPERATIONS DASHBOARD", body);
            StringAssert.Contains("/AdvancedAdmin/OperationsSupport/Index", body);
            StringAssert.Contains("prevCtxLbl=&#39;+&#39;PODashboard", body);
        }

        // The configuration management lists the administration screens' links; its video tutorial links show only where the
        // view data grants their access flags, which nothing sets for the signed-in user.
        [Test]
        public void TheConfigurationManagementLinksToTheAdministrationScreens()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Common/ConfigurationManagement/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Services/ServiceEdit/Create", body);
            StringAssert.Contains("/Advertising/AdCampaignManagement/Index", body);
            StringAssert.DoesNotContain("lnkVideoTutorialsLink1", body);
        }

        // The admin dashboard links to the administration screens, each told to come back to the dashboard.
        [Test]
        public void TheAdminDashboardLinksToTheAdministrationScreens()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Common/AdminDashboard/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Common/FileBaseConfigurationsEdit/Display&#39;+&#39;?prevCtxUrl=", body);
            StringAssert.Contains("/Common/AdminPODashboard/Index", body);
            StringAssert.Contains("prevCtxLbl=&#39;+&#39;AdminDashboard", body);
        }

        // A location of the signed-in company, stored in the backend.
        private static void StoreLocation(string companyCode, string streetAddress, string zipCode)
        {
            using (var client = new CommonServiceClient())
            {
                var request = new CUDLocationRequestMessage { Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = companyCode }, EntitiesToCreate = new CustomListDataContract<LocationCreateDataContract>() };
                request.EntitiesToCreate.Add(new LocationCreateDataContract { InternalUID = Guid.NewGuid(), CompanyCode = companyCode, StreetAddress = streetAddress, ZipCode = zipCode });
                client.CUDLocation(request);
            }
        }

        // The search answers the grid with the company's locations whose address holds the words typed; another company's,
        // and a zip code that does not match, are left out.
        [Test]
        public void TheLocationSearchListsTheCompanysLocationsMatchingTheWords()
        {
            StoreLocation("company1", "Rua Augusta 10", "1100-053");
            StoreLocation("company2", "Rua Augusta 99", "1100-053");
            HttpStatusCode status;
            string key = ModelKeyOf(WebApplication.Get("Common/LocationSelectView/Search", out status));

            string grid = WebApplication.Get("Common/LocationSelectView/SearchLocations?__ModelKey=" + key + "&addressInputText=augusta&zipInputText=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            StringAssert.Contains("Rua Augusta 10", grid);
            StringAssert.DoesNotContain("Rua Augusta 99", grid);

            grid = WebApplication.Get("Common/LocationSelectView/SearchLocations?__ModelKey=" + key + "&addressInputText=augusta&zipInputText=4000", out status);
            StringAssert.DoesNotContain("Rua Augusta 10", grid);
        }

        // Paging past the first batch of locations loads the next batch, so the page past it shows its rows; a new search starts
        // again from the first location.
        [Test]
        public void TheLocationSearchPagesPastTheFirstBatchAndSearchesAgainFromTheFirst()
        {
            string word = "Batch" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var client = new CommonServiceClient())
            {
                var request = new CUDLocationRequestMessage { Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1" }, EntitiesToCreate = new CustomListDataContract<LocationCreateDataContract>() };
                for (int i = 1; i <= 120; i++)
                    request.EntitiesToCreate.Add(new LocationCreateDataContract { InternalUID = Guid.NewGuid(), CompanyCode = "company1", StreetAddress = word + " " + i.ToString("000"), ZipCode = "1000-001" });
                client.CUDLocation(request);
            }
            HttpStatusCode status;
            string key = ModelKeyOf(WebApplication.Get("Common/LocationSelectView/Search", out status));
            string grid = WebApplication.Get("Common/LocationSelectView/SearchLocations?__ModelKey=" + key + "&addressInputText=" + word + "&zipInputText=", out status);
            StringAssert.Contains(word + " 001", grid);

            string last = WebApplication.Post("Common/LocationSelectView/LocationsGoToPage?startIdx=100&endIdx=119&pageNumber=5", "__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), last);
            StringAssert.Contains("id=\"grdLocations_rdbSelection_119\"", last);

            grid = WebApplication.Get("Common/LocationSelectView/SearchLocations?__ModelKey=" + key + "&addressInputText=" + word + "&zipInputText=", out status);
            StringAssert.Contains(word + " 001", grid);
        }

        // Confirming a selected location closes the dialog and calls its opener back.
        [Test]
        public void ConfirmingASelectedLocationClosesTheDialog()
        {
            HttpStatusCode status;
            string key = ModelKeyOf(WebApplication.Get("Common/LocationSelectView/Search", out status));

            string body = WebApplication.Post("Common/LocationSelectView/SetSelectedLocation?grdLocationsSelection=LOC-1", "__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("window.close()", body);
        }

        // Saved with the address and the location left empty, the location is refused with the screen's own messages; filled in,
        // it is accepted.
        [Test]
        public void TheLocationEditRefusesALocationWithoutAddressAndLocation()
        {
            HttpStatusCode status;
            string form = WebApplication.Get("Common/LocationEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), form);
            StringAssert.Contains("name=\"txtAddress\"", form);

            string body = WebApplication.Post("Common/LocationEdit/Save", "__ModelKey=" + ModelKeyOf(form) + "&txtAddress=&txtLocationText=", out status);
            StringAssert.Contains("Fix this node.StreetAddress", body);
            StringAssert.Contains("Location is required!", body);

            form = WebApplication.Get("Common/LocationEdit/Create", out status);
            body = WebApplication.Post("Common/LocationEdit/Save", "__ModelKey=" + ModelKeyOf(form) + "&txtAddress=Rua+Augusta+10&txtLocationText=PT", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("ValidationMessages", body);
            StringAssert.Contains("value=\"Rua Augusta 10\"", body);
        }

        // A maximum file size of 0 is refused with the screen's message; one within the bounds is saved and shown again.
        [Test]
        public void TheFileConfigurationEditSavesAMaximumFileSizeWithinItsBounds()
        {
            HttpStatusCode status;
            string key = ModelKeyOf(WebApplication.Get("Common/FileBaseConfigurationsEdit/Update", out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            string body = WebApplication.Post("Common/FileBaseConfigurationsEdit/Save", "__ModelKey=" + key + "&nbxMaxAllowedFileSizeInMegaBytes=0", out status);
            StringAssert.Contains("File size cannot be equal to 0.", body);

            body = WebApplication.Post("Common/FileBaseConfigurationsEdit/Save", "__ModelKey=" + key + "&nbxMaxAllowedFileSizeInMegaBytes=25", out status);
            StringAssert.Contains("File configurations for max size were saved with success!", body);
            body = WebApplication.Get("Common/FileBaseConfigurationsEdit/Display", out status);
            StringAssert.Contains("name=\"nbxMaxAllowedFileSizeInMegaBytes\" value=\"25\"", body);
        }

        // A negative maximum file size is refused as zero is.
        [Test]
        public void TheFileConfigurationEditRefusesANegativeMaximumFileSize()
        {
            HttpStatusCode status;
            string key = ModelKeyOf(WebApplication.Get("Common/FileBaseConfigurationsEdit/Update", out status));

            string body = WebApplication.Post("Common/FileBaseConfigurationsEdit/Save", "__ModelKey=" + key + "&nbxMaxAllowedFileSizeInMegaBytes=-5", out status);
            StringAssert.Contains("File size cannot be equal to 0.", body);
            StringAssert.DoesNotContain("File configurations for max size were saved with success!", body);
        }

        // The sample e-mail dialog sends to the address typed (the stand-in backend reports no error); an address left empty or not
        // an address is refused with the dialog's own messages.
        [Test]
        public void TheSampleEmailDialogSendsToTheAddressTypedAndRefusesAWrongOne()
        {
            HttpStatusCode status;
            string form = WebApplication.Get("Common/SendSampleEmail/Index?itemId=5&sendSampleType=1&languageCode=en&templateId=3", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), form);
            StringAssert.Contains("<input type=\"text\" name=\"txtEmailTxt\"", form);

            string body = WebApplication.Post("Common/SendSampleEmail/SendSample", "__ModelKey=" + ModelKeyOf(form) + "&txtEmailTxt=not-an-address", out status);
            StringAssert.Contains("EmailAddress is not a valid email.", body);

            form = WebApplication.Get("Common/SendSampleEmail/Index?itemId=5&sendSampleType=1&languageCode=en&templateId=3", out status);
            body = WebApplication.Post("Common/SendSampleEmail/SendSample", "__ModelKey=" + ModelKeyOf(form) + "&txtEmailTxt=", out status);
            StringAssert.Contains("An email is required.", body);

            form = WebApplication.Get("Common/SendSampleEmail/Index?itemId=5&sendSampleType=1&languageCode=en&templateId=3", out status);
            body = WebApplication.Post("Common/SendSampleEmail/SendSample", "__ModelKey=" + ModelKeyOf(form) + "&txtEmailTxt=someone%40example.com", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("CommonLibrary.CommonMessages.SampleEmailSuccess", body);
        }

        // The import errors dialog, opened on the user management's model (no import made: no error row), shows its report and
        // its Close closes the dialog.
        [Test]
        public void TheImportErrorsDialogOpensOnTheUserManagementAndCloses()
        {
            HttpStatusCode status;
            string management = WebApplication.Get("Users/UserManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), management);

            string dialog = WebApplication.Get("Common/ErrorsImportView/Index?parentmodelkey=" + ModelKeyOf(management), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("Validation Errors Report", dialog);
            Assert.That(Regex.IsMatch(dialog, "<table id=\"tblContent\"[^>]*>\\s*</table>"), dialog);

            string closed = WebApplication.Get("Common/ErrorsImportView/Close?__ModelKey=" + ModelKeyOf(dialog), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), closed);
            StringAssert.Contains("window.close();", closed);
        }
    }
}

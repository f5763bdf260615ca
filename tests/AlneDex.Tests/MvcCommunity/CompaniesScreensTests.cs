/*
 * Exercises the Companies area's screens over HTTP through the WebApplication helper's Get and
 * Post calls, after the service host has been started once for the whole fixture. Most tests open
 * a screen, read its __ModelKey hidden field with ModelKeyOf, and send that key with each
 * follow-up request, so the search, save or dialog acts on the model that the first page built.
 * Some tests first store records by calling the companies service directly through a WCF channel,
 * and one calls a controller action in code with a mocked HTTP context. The backend keeps its
 * records between tests, so the tests that look records up by scanning ids, or by searching for a
 * word, can also see rows that other tests stored.
 */
namespace AlneDex.Tests.MvcCommunity
{
    using System.Collections.Specialized;
    using System.Net;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.Mvc.Community.Companies.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.SOA;
    using Moq;
    using NUnit.Framework;

    // Part 004's Companies area in the web application, screen by screen (the Community companies service is the service host's stand-in).
    [TestFixture]
    public class CompaniesScreensTests
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture; every screen below reaches the
        /// Companies backend through the host it starts.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            // With goToBE=true the ping goes on to the service. Success means OK with an empty
            // body. Each assertion passes the body as its message, so a failure prints the page
            // that came back, such as an error page.
            string body = WebApplication.Get("Companies/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        [Test]
        public void TheVatSearchDialogSearchesAndShowsNoCompanyFromTheEmptyBackend()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyVATSearchView/Index", out status);
            // The dialog's title text shows that the VAT search view rendered before its key is
            // read.
            Assert.That(page, Does.Contain("Select companies"));

            // The key from the dialog ties the search to that dialog's model. inputText is the
            // search text.
            string grid = WebApplication.Get("Companies/CompanyVATSearchView/Search?__ModelKey=" + ModelKeyOf(page) + "&inputText=PT500", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            Assert.That(grid, Does.Contain("grdSelectResults_thVATNumberCol"));
            // The grid's header cell is present, but no "<td" appears anywhere, so the grid has a
            // header and no result rows.
            Assert.That(grid, Does.Not.Contain("<td"));
        }

        [Test]
        public void TheCompanyDataSearchDialogSearchesSelectsAndCancelsOnTheEmptyBackend()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyDataSearchView/Index", out status);
            Assert.That(page, Does.Contain("Select companies"));
            // The same key is used by the search, the selection and the cancel below, so all three
            // act on one dialog model.
            string key = ModelKeyOf(page);

            string search = WebApplication.Get("Companies/CompanyDataSearchView/Search?__ModelKey=" + key + "&inputText=Acme", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), search);
            // The header is present and the per-row check cell is absent, so the search found no
            // company.
            Assert.That(search, Does.Contain("grdSelectResults_thVATNumberCol").And.Not.Contain("grdSelectResults_tdCheck"));

            // The selection is posted as a comma-separated list of ids, "11,12", even though the
            // grid showed no rows. Only an OK status is checked.
            string select = WebApplication.Post("Companies/CompanyDataSearchView/SelectIndex", "__ModelKey=" + key + "&grdSelectResultsSelection=11,12", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), select);
            // Cancel answers with a script that closes the dialog window.
            Assert.That(WebApplication.Get("Companies/CompanyDataSearchView/Cancel?__ModelKey=" + key, out status), Does.Contain("window.close()"));
        }

        [Test]
        public void TheCompaniesManagementSearchesAndOpensItsFoldersOnTheEmptyBackend()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompaniesManagement/Index", out status);
            // The first perspective lists the last created companies, which the grid title
            // confirms.
            Assert.That(page, Does.Contain("spnGridTitle\">LAST CREATED COMPANIES<"));
            string key = ModelKeyOf(page);

            // The quick search is an Ajax call on the same model. displayAdvancedParams=false
            // keeps the advanced criteria closed.
            string search = WebApplication.Get("Companies/CompaniesManagement/QuickSearchAjax?__ModelKey=" + key + "&perspective=LastCreated&allWords2Search=acme&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), search);
            // The results title quotes the words searched for, HTML-encoded, so the single quotes
            // appear as &#39;.
            Assert.That(search, Does.Contain("SEARCH RESULTS FOR &#39;acme&#39;"));

            string advanced = WebApplication.Get("Companies/CompaniesManagement/AdvancedSearchAjax?__ModelKey=" + key + "&perspective=LastCreated&vAT=PT500&displayAdvancedParams=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            // The advanced search shows its criteria again with the values posted, so the vAT
            // query value comes back in the txtVAT field.
            Assert.That(advanced, Does.Contain("name=\"txtVAT\" maxlength=\"100\" value=\"PT500\""));

            string folder = WebApplication.Get("Companies/CompaniesManagement/Folder?__ModelKey=" + key + "&perspective=LastCreated&folderName=All", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            // Opening the All folder on the same model changes the grid title to that folder's
            // title.
            Assert.That(folder, Does.Contain("spnGridTitle\">ALL COMPANIES<"));
        }

        [Test]
        public void TheConnectUsersManagementSearchesTheConnectCompaniesAndOpensItsFolderOnTheEmptyBackend()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/ConnectUsersManagement/Index", out status);
            // The Connect users management lists companies, so its page carries both the grid
            // title and the screen's own heading.
            Assert.That(page, Does.Contain("spnGridTitle\">Connect Companies<").And.Contain("Companies with FENLALIOConnect"));
            string key = ModelKeyOf(page);

            string search = WebApplication.Get("Companies/ConnectUsersManagement/QuickSearchAjax?__ModelKey=" + key + "&perspective=All&allWords2Search=acme&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), search);
            Assert.That(search, Does.Contain("SEARCH RESULTS FOR &#39;acme&#39;"));

            string advanced = WebApplication.Get("Companies/ConnectUsersManagement/AdvancedSearchAjax?__ModelKey=" + key + "&perspective=All&name=Acme&displayAdvancedParams=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            // The name criterion of the advanced search comes back in the txtName field.
            Assert.That(advanced, Does.Contain("name=\"txtName\" maxlength=\"100\" value=\"Acme\""));

            string folder = WebApplication.Get("Companies/ConnectUsersManagement/Folder?__ModelKey=" + key + "&perspective=All&folderName=All", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            // Opening a folder after a search shows the folder's title again, and the search
            // results title no longer appears.
            Assert.That(folder, Does.Contain("spnGridTitle\">Connect Companies<").And.Not.Contain("SEARCH RESULTS FOR"));
        }

        [Test]
        public void TheCompanyTypeProfileEditRefusesAProfileWithoutReferenceAndName()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyTypeProfileEdit/Create", out status);
            Assert.That(page, Does.Contain("txtTxtReference"));

            // Only the description is posted, so the reference and the name reach the validation
            // empty.
            string body = WebApplication.Post("Companies/CompanyTypeProfileEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtDescription1Gen=Suppliers", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // The validation messages read "Fix this node." followed by the model property, here
            // Reference and Name.
            Assert.That(body, Does.Contain("Fix this node.Reference").And.Contain("Fix this node.Name"));
        }

        [Test]
        public void TheCompanyTypeProfileManagementSearchesAndOpensItsFoldersOnTheEmptyBackend()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyTypeProfileManagement/Index", out status);
            // This management opens on the last modified profiles.
            Assert.That(page, Does.Contain("Last modified Company Type Profiles"));
            string key = ModelKeyOf(page);

            // initAction=Index is sent with each Ajax call here, along with the perspective.
            string search = WebApplication.Get("Companies/CompanyTypeProfileManagement/QuickSearchAjax?__ModelKey=" + key + "&perspective=LastModified&initAction=Index&allWords2Search=supplier&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), search);
            Assert.That(search, Does.Contain("SEARCH RESULTS FOR"));

            string folder = WebApplication.Get("Companies/CompanyTypeProfileManagement/Folder?__ModelKey=" + key + "&perspective=LastModified&initAction=Index&folderName=Active", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            // The Active folder shows its own title in place of the last modified one.
            Assert.That(folder, Does.Contain("Active Company Type Profiles"));
        }

        // A profile saved through its edit is offered by the company type edit, whose save (its countries box left unposted) stores a
        // type of that profile: the type management's quick search lists it by a word of its name, with its profile, and a quick search
        // for a word it does not hold does not; the row's edit link opens the type.
        [Test]
        public void TheCompanyTypeManagementListsATypeSavedThroughItsEditWithAProfile()
        {
            // The steps depend on one another: the profile is stored first, so that the type
            // edit's profile list offers it, and the type stored from that edit is what the
            // management search must then find.
            HttpStatusCode status;
            string profile = WebApplication.Get("Companies/CompanyTypeProfileEdit/Create", out status);
            // The save's answer is not checked. If it fails, the option lookup below comes back
            // empty and the assertion after it fails, printing the page.
            WebApplication.Post("Companies/CompanyTypeProfileEdit/Save", "__ModelKey=" + ModelKeyOf(profile) + "&txtTxtReference=CTP-HAUL&txtName1Gen=Hauliers&txtDescription1Gen=Road+hauliers", out status);
            string page = WebApplication.Get("Companies/CompanyTypeEdit/Create", out status);
            // The regex takes the numeric value of the option whose text, after optional
            // whitespace, begins with Hauliers. That value is the profile's id, which the type's
            // save needs.
            string option = Regex.Match(page, "<option value=\"(\\d+)\">\\s*Hauliers").Groups[1].Value;
            Assert.That(option, Is.Not.Empty, page);
            // chkAllowedCountriesCheckbox is not posted, so the save runs with no value for the
            // countries box.
            string saved = WebApplication.Post("Companies/CompanyTypeEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtCompanyTypeReference=CT-HAUL&txtCompanyTypeName=Carriers&txtCompanyTypeDescription=Road+carriers&selCompanyTypeProfile=" + option, out status);
            Assert.That(saved, Does.Contain("Company Type Saved Successfuly"));

            string key = ModelKeyOf(WebApplication.Get("Companies/CompanyTypeManagement/Index", out status));
            string search = WebApplication.Get("Companies/CompanyTypeManagement/QuickSearchAjax?__ModelKey=" + key + "&perspective=LastModified&initAction=Index&allWords2Search=carriers&displayAdvancedParams=false", out status);
            // The cell text is matched between '>' and '<', so the row must hold the type's name
            // and its profile's name as whole cell contents.
            Assert.That(search, Does.Contain(">Carriers<").And.Contain(">Hauliers<"));
            // Only the path after the leading slash is kept, because every WebApplication call
            // here takes a path without one.
            string edit = Regex.Match(search, "href=\"/(Companies/CompanyTypeEdit/Update\\?id=\\d+)").Groups[1].Value;
            // The edit opened from the row's link shows the stored reference, which proves that
            // the link leads to this type.
            Assert.That(WebApplication.Get(edit, out status), Does.Contain("value=\"CT-HAUL\""));
            // Other tests store a type named Suppliers, which this search may list. Only the
            // absence of Carriers is asserted.
            search = WebApplication.Get("Companies/CompanyTypeManagement/QuickSearchAjax?__ModelKey=" + key + "&perspective=LastModified&initAction=Index&allWords2Search=supplier&displayAdvancedParams=false", out status);
            Assert.That(search, Does.Not.Contain("Carriers"));
        }

        [Test]
        public void TheCompanyRegistrationConfirmationManagementSearchesAndOpensItsFoldersOnTheEmptyBackend()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyRegistrationConfirmationManagement/Index", out status);
            // The page must carry both the grid title and the screen's name to show that this
            // management rendered.
            Assert.That(page, Does.Contain("spnGridTitle\">LAST MODIFIED<").And.Contain("Company Registration Confirmation"));
            string key = ModelKeyOf(page);

            string search = WebApplication.Get("Companies/CompanyRegistrationConfirmationManagement/QuickSearchAjax?__ModelKey=" + key + "&perspective=LastModified&initAction=Index&allWords2Search=acme&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), search);
            Assert.That(search, Does.Contain("SEARCH RESULTS FOR &#39;acme&#39;"));

            // The advanced search sends both the quick words and the name criterion. Only the
            // name's echo is checked.
            string advanced = WebApplication.Get("Companies/CompanyRegistrationConfirmationManagement/AdvancedSearchAjax?__ModelKey=" + key + "&perspective=LastModified&allWords2Search=acme&name=north&displayAdvancedParams=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            Assert.That(advanced, Does.Contain("name=\"txtName\" maxlength=\"100\" value=\"north\""));

            string folder = WebApplication.Get("Companies/CompanyRegistrationConfirmationManagement/Folder?__ModelKey=" + key + "&perspective=LastModified&initAction=Index&folderName=Active", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            // The Active folder's grid title replaces LAST MODIFIED.
            Assert.That(folder, Does.Contain("spnGridTitle\">ACTIVE<"));
        }

        // The registration confirmation management's advanced search link opens the advanced criteria and closes the quick ones, as the
        // other managements' links do (it toggled the quick row alone, so the advanced criteria never showed).
        [Test]
        public void TheCompanyRegistrationConfirmationManagementsAdvancedSearchLinkOpensTheAdvancedCriteria()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyRegistrationConfirmationManagement/Index", out status);

            // The regex takes only the opening tag of the advanced search link, which holds its
            // script.
            string link = Regex.Match(page, "<a[^>]*id=\"lnkAdvancedSearch\"[^>]*>").Value;
            // The tag must name both row ids, so that the click can show the advanced criteria row
            // and hide the quick criteria row.
            Assert.That(link, Does.Contain("#trAdvancedSearchParams").And.Contain("#trQuickSearchParams"));
        }

        [Test]
        public void TheCompanyRegistryConfigManagementSearchesAndOpensItsFoldersOnTheEmptyBackend()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyRegistryConfigManagement/Index", out status);
            Assert.That(page, Does.Contain("spnGridTitle\">LAST MODIFIED<"));
            string key = ModelKeyOf(page);

            string search = WebApplication.Get("Companies/CompanyRegistryConfigManagement/QuickSearchAjax?__ModelKey=" + key + "&perspective=LastModified&initAction=Index&allWords2Search=portal&displayAdvancedParams=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), search);
            Assert.That(search, Does.Contain("SEARCH RESULTS FOR &#39;portal&#39;"));

            string advanced = WebApplication.Get("Companies/CompanyRegistryConfigManagement/AdvancedSearchAjax?__ModelKey=" + key + "&perspective=LastModified&allWords2Search=portal&id=5&displayAdvancedParams=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            // The id criterion comes back in txtId, with the field's maximum length as rendered.
            Assert.That(advanced, Does.Contain("name=\"txtId\" maxlength=\"19\" value=\"5\""));

            string folder = WebApplication.Get("Companies/CompanyRegistryConfigManagement/Folder?__ModelKey=" + key + "&perspective=LastModified&initAction=Index&folderName=Active", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), folder);
            Assert.That(folder, Does.Contain("spnGridTitle\">ACTIVE<"));
        }

        [Test]
        public void TheCompanyTypeProfileBulkActionActivatesTwoSelectedProfiles()
        {
            HttpStatusCode status;
            // This screen is opened with a POST that carries the perspective and initAction as
            // form fields. The other bulk actions below are opened with a GET.
            string page = WebApplication.Post("Companies/CompanyTypeProfileManagementBulkAction/Activate", "perspective=Activate&initAction=Index", out status);
            Assert.That(page, Does.Contain("AVAILABLE FOR ACTIVATION"));

            // The long query name is the result grid's selection field. Its value, 11%2C12, is the
            // URL-encoded list "11,12". The key from the opening page makes the action work on
            // that page's model.
            string body = WebApplication.Post("Companies/CompanyTypeProfileManagementBulkAction/ActivateCompanyTypeProfiles?tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12&perspective=Activate&initAction=Activate", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // The message names the entity type and then reports success for the selected ids.
            Assert.That(body, Does.Contain("CompanyTypeProfile: the operation was successful."));
        }

        [Test]
        public void TheCompanyTypeBulkActionDeletesTwoSelectedTypes()
        {
            HttpStatusCode status;
            // The Delete perspective is opened with currentInitAction in the query, and its page
            // lists the types that can be deleted.
            string page = WebApplication.Get("Companies/CompanyTypeManagementBulkAction/Delete?perspective=Delete&currentInitAction=Delete", out status);
            Assert.That(page, Does.Contain("COMPANYTYPES THAT CAN BE DELETED"));

            string body = WebApplication.Post("Companies/CompanyTypeManagementBulkAction/DeleteCompanyTypes?tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12&perspective=Delete&initAction=Delete", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("CompanyType: the operation was successful."));
        }

        [Test]
        public void TheCompanyTypeBulkActionsAdvancedSearchAnswersItsFieldsWithTheAdvancedSearchOpen()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyTypeManagementBulkAction/Delete?perspective=Delete&currentInitAction=Delete", out status);

            string found = WebApplication.Get("Companies/CompanyTypeManagementBulkAction/AdvancedSearchAjax?__ModelKey=" + ModelKeyOf(page) + "&perspective=Delete&currentInitAction=Delete&name=hauliers&displayAdvancedParams=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            // The answer must render the advanced criteria container, not just the results, and
            // must echo the name that was searched for.
            Assert.That(found, Does.Contain("<div id=\"trAdvancedSearchParams\">").And.Contain("value=\"hauliers\""));
        }

        [Test]
        public void TheCompanyRegistrationConfirmationBulkActionActivatesTwoSelectedConfirmations()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyRegistrationConfirmationManagementBulkAction/Activate?perspective=Activate&currentInitAction=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // The page is checked through a grid column header, not a title.
            Assert.That(page, Does.Contain("Modification Date"));

            string body = WebApplication.Post("Companies/CompanyRegistrationConfirmationManagementBulkAction/ActivateCompanyRegistrationConfirmations?tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12&perspective=Activate&initAction=Activate", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("CompanyRegistrationConfirmation: the operation was successful."));
        }

        [Test]
        public void TheCompanyRegistrationConfirmationBulkActionAdvancedSearchAnswersItsFields()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyRegistrationConfirmationManagementBulkAction/Activate?perspective=Activate&currentInitAction=Activate", out status);

            string advanced = WebApplication.Get("Companies/CompanyRegistrationConfirmationManagementBulkAction/AdvancedSearchAjax?__ModelKey=" + ModelKeyOf(page) + "&perspective=Activate&currentInitAction=Activate&allWords2Search=acme&name=north&displayAdvancedParams=true", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            // The name criterion comes back in txtName, with the bulk action's perspective and
            // init action unchanged.
            Assert.That(advanced, Does.Contain("name=\"txtName\" maxlength=\"100\" value=\"north\""));
        }

        [Test]
        public void TheCompanyRegistryConfigBulkActionDeactivatesTwoSelectedConfigurations()
        {
            HttpStatusCode status;
            // Deactivation opens its own perspective, whose title names the configurations
            // available for deactivation.
            string page = WebApplication.Get("Companies/CompanyRegistryConfigManagementBulkAction/Deactivate?perspective=Deactivate&currentInitAction=Deactivate", out status);
            Assert.That(page, Does.Contain("COMPANYREGISTRYCONFIGS AVAILABLE FOR DEACTIVATION"));

            string body = WebApplication.Post("Companies/CompanyRegistryConfigManagementBulkAction/DeactivateCompanyRegistryConfigs?tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12&perspective=Deactivate&initAction=Deactivate", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("CompanyRegistryConfig: the operation was successful."));
        }

        // The activation first asks the backend whether the selected configurations leave one active configuration a portal; the
        // host's plain stand-in answers without success, so nothing is activated and the screen says why.
        [Test]
        public void TheCompanyRegistryConfigBulkActivationIsRefusedWhenThePortalCheckDoesNotPass()
        {
            HttpStatusCode status;
            // Activation is opened under the Activate perspective. Its action, unlike the
            // deactivation above, checks the portals before it changes anything.
            string page = WebApplication.Get("Companies/CompanyRegistryConfigManagementBulkAction/Activate?perspective=Activate&currentInitAction=Activate", out status);
            Assert.That(page, Does.Contain("COMPANYREGISTRYCONFIGS AVAILABLE FOR ACTIVATION"));

            string body = WebApplication.Post("Companies/CompanyRegistryConfigManagementBulkAction/ActivateCompanyRegistryConfigs?tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12&perspective=Activate&initAction=Activate", "__ModelKey=" + ModelKeyOf(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            // Both halves are asserted: the refusal text must appear, and no success text may
            // appear alongside it.
            Assert.That(body, Does.Contain("Only one configuration per portal can be choosen for activation.").And.Not.Contain("the operation was successful"));
        }

        [Test]
        public void TheCompanyTypeProfileBulkActivationUnderACreditsRuleIsRefusedWithoutCredits()
        {
            // The action is called in code, not over HTTP, so the request is mocked and its
            // Headers set up to an empty collection for code that reads them.
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new CompanyTypeProfileManagementBulkActionController();
            // The controller gets a context built on the mocked HttpContext and an empty
            // RouteData, which is what lets its user context and action run outside a web request.
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            // The company whose credits are checked is read from the controller's own user
            // context, so the rule's cost below is fitted to that company.
            string company = controller.CurrentUserContext.CurrentCompanyCode;
            // The rule's key joins the screen code with the controller and action names. Its cost
            // is the company's credits plus one, so with 10 credits the action costs 11 and cannot
            // be paid.
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".CompanyTypeProfileManagementBulkAction.ActivateCompanyTypeProfiles", CreditManagementHelper.CompanyCredits(company) + 1);

            // The selection is the same "11,12" list that the HTTP tests post. The `as` cast gives
            // null when the action returns anything other than a ViewResult.
            var result = controller.ActivateCompanyTypeProfiles(CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate, CompanyTypeProfileManagementBulkActionInitActionEnum.Activate, "11,12") as ViewResult;

            Assert.That(result, Is.Not.Null);
            // The refusal is shown as the controller's insufficient-credits message, and the
            // action still returns a view.
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        [Test]
        public void TheCompanySearchDialogSearchesAndShowsNoCompanyFromTheEmptyBackend()
        {
            HttpStatusCode status;
            // The single-select view is opened with businessCardType=standard, and its select
            // column header shows that the grid rendered.
            string page = WebApplication.Get("Companies/CompanySearchView/Single?businessCardType=standard", out status);
            Assert.That(page, Does.Contain("grdSingleSelectResults_thSSRSelectCol"));

            string grid = WebApplication.Get("Companies/CompanySearchView/Search?__ModelKey=" + ModelKeyOf(page) + "&inputText=Acme", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), grid);
            Assert.That(grid, Does.Contain("grdSingleSelectResults_thBusinessCardSSRNameCol"));
            // lnkSelectItemP3Gen_0 would be the select link of the first row, so its absence means
            // that no company was listed.
            Assert.That(grid, Does.Not.Contain("lnkSelectItemP3Gen_0"));
        }

        [Test]
        public void TheCompanyTypeDisplayShowsAStoredTypeAndAnswersErrorForAnIdNotStored()
        {
            // The type is stored with a reference, a name and a default language only.
            var type = new CompanyTypeCreateDataContract { Reference = "CT-SUP", Name = "Suppliers", DefaultLanguage = "en" };
            var request = new CUDCompanyTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<CompanyTypeCreateDataContract> { Items = new CustomList<CompanyTypeCreateDataContract> { type } } };
            // A WCF channel over BasicHttpBinding reaches the companies service directly, so the
            // type exists before any screen is opened.
            var factory = new ChannelFactory<ICompaniesService>(new BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Companies.ICompaniesService");
            // The first created entity's Id is nullable here, and .Value takes its number. The
            // factory is closed once the id has been read.
            long id = factory.CreateChannel().CUDCompanyType(request).CreatedEntities.Items[0].Id.Value;
            factory.Close();

            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyTypeDisplay/Index?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // The display shows the stored reference, found by the id that the service returned.
            Assert.That(page, Does.Contain("CT-SUP"));

            // An id 1000 past the stored one is expected to hold no type, and the display then
            // answers with a server error status instead of a page.
            WebApplication.Get("Companies/CompanyTypeDisplay/Index?id=" + (id + 1000), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
        }

        [Test]
        public void TheCompanyTypeEditRefusesEmptyFieldsThenCreatesAndUpdatesAType()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyTypeEdit/Create", out status);
            // Posting nothing but the key leaves every field empty. The reference and the profile
            // id are among the refused fields.
            string refused = WebApplication.Post("Companies/CompanyTypeEdit/Save", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(refused, Does.Contain("Fix this node.Reference").And.Contain("Fix this node.CompanyTypeProfileId"));

            // The save after the refusal reuses the same model key. Profile 7 is posted as a fixed
            // value, and the countries checkbox is posted as false.
            string saved = WebApplication.Post("Companies/CompanyTypeEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtCompanyTypeReference=CT-EDIT&txtCompanyTypeName=Buyers&txtCompanyTypeDescription=Public+buyers&selCompanyTypeProfile=7&chkAllowedCountriesCheckbox=false", out status);
            // A successful save also answers with the management's address.
            Assert.That(saved, Does.Contain("Company Type Saved Successfuly").And.Contain("/Companies/CompanyTypeManagement/Index"));

            // The save does not return the new id, so the displays for ids 1 to 20 are tried in
            // turn until one shows CT-EDIT. Ids that hold no type answer with an error status,
            // which is ignored. If none matches, the scan stops at 20 and the next assertion
            // fails.
            int id = 1;
            while (!WebApplication.Get("Companies/CompanyTypeDisplay/Index?id=" + id, out status).Contains("CT-EDIT") && id < 20)
                id++;
            string update = WebApplication.Get("Companies/CompanyTypeEdit/Update?id=" + id, out status);
            // btnCopy is expected only on the update form, which shows that the form opened in
            // update mode.
            Assert.That(update, Does.Contain("value=\"CT-EDIT\"").And.Contain("btnCopy"));
            // The update posts the same reference with the name and description swapped, from the
            // key of the update form.
            string updated = WebApplication.Post("Companies/CompanyTypeEdit/Save", "__ModelKey=" + ModelKeyOf(update) + "&txtCompanyTypeReference=CT-EDIT&txtCompanyTypeName=Public+buyers&txtCompanyTypeDescription=Buyers&selCompanyTypeProfile=7&chkAllowedCountriesCheckbox=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), updated);
            // The display read afterwards must show the new name, so the update was stored.
            Assert.That(WebApplication.Get("Companies/CompanyTypeDisplay/Index?id=" + id, out status), Does.Contain("Public buyers"));
        }

        [Test]
        public void TheCompanyTypeEditShowsTheServicesErrorAndNoSuccessWhenTheUpdateFails()
        {
            var type = new CompanyTypeCreateDataContract { Reference = "CT-GONE", Name = "Removed", DefaultLanguage = "en" };
            var factory = new ChannelFactory<ICompaniesService>(new BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Companies.ICompaniesService");
            ICompaniesService service = factory.CreateChannel();
            // The channel is kept open, because the same service is used again to delete the type.
            long id = service.CUDCompanyType(new CUDCompanyTypeRequestMessage { EntitiesToCreate = new CustomListDataContract<CompanyTypeCreateDataContract> { Items = new CustomList<CompanyTypeCreateDataContract> { type } } }).CreatedEntities.Items[0].Id.Value;

            HttpStatusCode status;
            // The update form loads its model while the type still exists. The delete comes only
            // after this call, so that the save below is the step that runs into the missing type.
            string update = WebApplication.Get("Companies/CompanyTypeEdit/Update?id=" + id, out status);
            // EntitiesToDelete takes a list of ids, and here it holds only the type just created.
            service.CUDCompanyType(new CUDCompanyTypeRequestMessage { EntitiesToDelete = new CustomListDataContract<long>(new[] { id }) });
            factory.Close();
            string refused = WebApplication.Post("Companies/CompanyTypeEdit/Save", "__ModelKey=" + ModelKeyOf(update) + "&txtCompanyTypeReference=CT-GONE&txtCompanyTypeName=Removed&txtCompanyTypeDescription=Gone&selCompanyTypeProfile=7&chkAllowedCountriesCheckbox=false", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            // The save must show the service's error message and no success text.
            Assert.That(refused, Does.Contain("The company type does not exist.").And.Not.Contain("the operation was successful"));
        }

        [Test]
        public void TheCompanyDisplayShowsAStoredCompanyAndDeletesIt()
        {
            var company = new CompanyCreateDataContract { Name = "Acme Supplies", VAT = "PT500100200", WebAddress = "http://acme.example" };
            var request = new CUDCompanyRequestMessage { EntitiesToCreate = new CustomListDataContract<CompanyCreateDataContract> { Items = new CustomList<CompanyCreateDataContract> { company } } };
            var factory = new ChannelFactory<ICompaniesService>(new BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Companies.ICompaniesService");
            // Unlike the type's, the created company's Id is read without .Value.
            long id = factory.CreateChannel().CUDCompany(request).CreatedEntities.Items[0].Id;
            factory.Close();

            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyDisplay/Index?companyId=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // The display shows both the company's name and its VAT number.
            Assert.That(page, Does.Contain("Acme Supplies").And.Contain("PT500100200"));

            // Delete acts on the display's model, found by its key. Its answer is not checked, and
            // the effect is tested through the display that follows.
            WebApplication.Get("Companies/CompanyDisplay/Delete?__ModelKey=" + ModelKeyOf(page), out status);
            WebApplication.Get("Companies/CompanyDisplay/Index?companyId=" + id, out status);
            // Once the company is deleted, its display answers with a server error status.
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
        }

        [Test]
        public void TheCompanyRegistrationConfirmationEditRefusesEmptyFieldsThenSavesAndUpdatesAConfirmation()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyRegistrationConfirmationEdit/Create", out status);
            // The form's name field and HTML code field are checked before the save.
            Assert.That(page, Does.Contain("txtNameGen").And.Contain("rtxaHTMLCode"));

            // Only a description is posted, so the name, the HTML code and the country selection
            // are refused.
            string refused = WebApplication.Post("Companies/CompanyRegistrationConfirmationEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txaDescription1Gen=Welcome", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            Assert.That(refused, Does.Contain("Fix this node.Name").And.Contain("Fix this node.HTMLCode").And.Contain("Fix this node.SelectedCountries"));

            // rtxaHTMLCode carries the URL-encoded text &lt;p&gt;Hello&lt;/p&gt;. The country list
            // field is posted twice, for PT and ES, as a multi-value selection.
            string form = "&txtNameGen=Supplier+welcome&rtxaHTMLCode=%26lt%3Bp%26gt%3BHello%26lt%3B%2Fp%26gt%3B&trCountryRowSelect_tdCell1_arlSelectCountries=PT&trCountryRowSelect_tdCell1_arlSelectCountries=ES";
            string saved = WebApplication.Post("Companies/CompanyRegistrationConfirmationEdit/Save", "__ModelKey=" + ModelKeyOf(page) + form, out status);
            // No validation message may remain, and the success message must appear.
            Assert.That(saved, Does.Not.Contain("Fix this node").And.Contain("CompanyRegistrationConfirmation: the operation was successful."));

            // As with the company type, the id is found by trying ids 1 to 20 until an update form
            // shows the saved name.
            int id = 1;
            while (!WebApplication.Get("Companies/CompanyRegistrationConfirmationEdit/Update?id=" + id, out status).Contains("Supplier welcome") && id < 20)
                id++;
            string update = WebApplication.Get("Companies/CompanyRegistrationConfirmationEdit/Update?id=" + id, out status);
            // The stored HTML code comes back as the same escaped text that was posted.
            Assert.That(update, Does.Contain("&lt;p&gt;Hello&lt;/p&gt;"));
            // SaveAndReturn posts the same form with the name changed to Buyer welcome. Its answer
            // points back to the management.
            string updated = WebApplication.Post("Companies/CompanyRegistrationConfirmationEdit/SaveAndReturn", "__ModelKey=" + ModelKeyOf(update) + form.Replace("Supplier+welcome", "Buyer+welcome"), out status);
            Assert.That(updated, Does.Contain("/Companies/CompanyRegistrationConfirmationManagement/Index"));
            // Reading the update form again shows the new name, so SaveAndReturn stored the
            // change.
            Assert.That(WebApplication.Get("Companies/CompanyRegistrationConfirmationEdit/Update?id=" + id, out status), Does.Contain("Buyer welcome"));
        }

        [Test]
        public void TheCompanyRegistryConfigEditRefusesASaveAndARegionWithoutPortalThenAddsARegionNamedInItsDialog()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyRegistryConfigEdit/Create", out status);
            // The form offers both the portal list and the add-region button.
            Assert.That(page, Does.Contain("selPortal").And.Contain("btnAddRegionButton"));

            // With no portal chosen, the save is refused.
            string refused = WebApplication.Post("Companies/CompanyRegistryConfigEdit/Save", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(refused, Does.Contain("Portal is required."));
            // Adding a region is refused too until a portal is chosen.
            string noRegion = WebApplication.Post("Companies/CompanyRegistryConfigEdit/AddFieldGroup", "__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(noRegion, Does.Contain("Please define a portal before adding a region."));

            // With selPortal=4 posted, AddFieldGroup adds a region to the edit's model and renders
            // it.
            string region = WebApplication.Post("Companies/CompanyRegistryConfigEdit/AddFieldGroup", "__ModelKey=" + ModelKeyOf(page) + "&selPortal=4", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), region);
            // The region's edit link is built in script, so &#39;+&#39; appears between the quoted
            // pieces of the address. The pattern accepts only a negative id.
            string id = Regex.Match(region, "/Companies/FieldGroupEditSupport/Update&#39;\\+&#39;\\?id=&#39;\\+&#39;(-[0-9]+)&#39;").Groups[1].Value;
            Assert.That(id, Is.Not.Empty, region);

            // The dialog is opened with the group id, a language, and the edit's key, so it works
            // on a region of that edit.
            string dialog = WebApplication.Get("Companies/FieldGroupEditSupport/Update?id=" + id + "&selectedLanguage=en&__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(dialog, Does.Contain("txtFieldGroupName"));
            // The dialog's save posts from the dialog's own key, with the name and the position.
            string confirmed = WebApplication.Post("Companies/FieldGroupEditSupport/Save", "__ModelKey=" + ModelKeyOf(dialog) + "&txtFieldGroupName=Identification&selPosition=1", out status);
            // On confirming, the dialog answers with a script that calls the edit's
            // OnFieldGroupConfirmed and closes the window.
            Assert.That(confirmed, Does.Contain("/Companies/CompanyRegistryConfigEdit/OnFieldGroupConfirmed").And.Contain("window.close()"));
            // The edit, called with its own key, now lists the region by the name that was given
            // in the dialog.
            Assert.That(WebApplication.Get("Companies/CompanyRegistryConfigEdit/OnFieldGroupConfirmed?__ModelKey=" + ModelKeyOf(page), out status), Does.Contain("Identification"));
        }

        [Test]
        public void TheAddFieldsDialogRefusesACustomFieldWithoutNameAndDataType()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyRegistryConfigEdit/Create", out status);
            string region = WebApplication.Post("Companies/CompanyRegistryConfigEdit/AddFieldGroup", "__ModelKey=" + ModelKeyOf(page) + "&selPortal=4", out status);
            // Here the group id is taken from a fieldGroupId link in the region's rendering, again
            // a negative number.
            string id = Regex.Match(region, "fieldGroupId=&#39;\\+&#39;(-[0-9]+)&#39;").Groups[1].Value;
            string dialog = WebApplication.Get("Companies/AddFieldsToFieldGroupSupport/Add?fieldGroupId=" + id + "&selectedLanguage=en&__ModelKey=" + ModelKeyOf(page), out status);
            // The add-fields dialog offers CUSTOM as one of the field types.
            Assert.That(dialog, Does.Contain("name=\"SelectedFieldType2Add\" value=\"CUSTOM\""));

            // A custom field with neither a name nor a data type is refused on both.
            string refused = WebApplication.Post("Companies/AddFieldsToFieldGroupSupport/Confirm", "__ModelKey=" + ModelKeyOf(dialog) + "&SelectedFieldType2Add=CUSTOM", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            Assert.That(refused, Does.Contain("Fix this node.FieldName").And.Contain("Fix this node.DataType"));
        }

        [Test]
        public void TheCustomFieldQuestionDialogRefusesAnEmptyQuestionAndFillsTheAddedFieldForTheAddFieldsConfirm()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Companies/CompanyRegistryConfigEdit/Create", out status);
            string key = ModelKeyOf(page);
            string region = WebApplication.Post("Companies/CompanyRegistryConfigEdit/AddFieldGroup", "__ModelKey=" + key + "&selPortal=4", out status);
            string id = Regex.Match(region, "fieldGroupId=&#39;\\+&#39;(-[0-9]+)&#39;").Groups[1].Value;
            // The add-fields dialog is opened on the edit's key. The page it returns is not used,
            // but the call prepares the add-fields step that the Confirm below posts to.
            WebApplication.Get("Companies/AddFieldsToFieldGroupSupport/Add?fieldGroupId=" + id + "&selectedLanguage=en&__ModelKey=" + key, out status);
            // The field's settings are sent in the query: name Size, data type 0, mandatory,
            // editable, offered to buyers and not to suppliers.
            string dialog = WebApplication.Get("Companies/ConfigureCustomFieldQuestionSupport/Index?fieldGroupId=" + id + "&fieldName=Size&dataType=0&isMandatory=true&isEditable=true&availableToBuyer=true&availableToSupplier=false&__ModelKey=" + key, out status);
            Assert.That(dialog, Does.Contain("txtQuestionTextBox").And.Contain("rdbgQuestionMandatoryValue"));

            // The question confirm without txtQuestionTextBox is refused on Question.
            string refused = WebApplication.Post("Companies/ConfigureCustomFieldQuestionSupport/ConfirmConfiguration", "__ModelKey=" + ModelKeyOf(dialog), out status);
            Assert.That(refused, Does.Contain("Fix this node.Question"));
            string confirmed = WebApplication.Post("Companies/ConfigureCustomFieldQuestionSupport/ConfirmConfiguration", "__ModelKey=" + ModelKeyOf(dialog) + "&txtQuestionTextBox=How+big", out status);
            // Once the question is accepted, the answer's script calls back the add-fields Confirm
            // and closes the dialog.
            Assert.That(confirmed, Does.Contain("/Companies/AddFieldsToFieldGroupSupport/Confirm").And.Contain("window.close()"));
            // This Confirm is posted with the edit's key and no field name or data type. It passes
            // because the question dialog has already filled the added field.
            string added = WebApplication.Post("Companies/AddFieldsToFieldGroupSupport/Confirm", "__ModelKey=" + key + "&SelectedFieldType2Add=CUSTOM", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), added);
            Assert.That(added, Does.Not.Contain("Fix this node.FieldName").And.Not.Contain("Fix this node.DataType"));
        }

        [Test]
        public void TheEditFieldDialogRenamesAFieldAddedToAGroupOfTheEditAndFailsOnAFieldNotInTheGroup()
        {
            HttpStatusCode status;
            string key = ModelKeyOf(WebApplication.Get("Companies/CompanyRegistryConfigEdit/Create", out status));
            string region = WebApplication.Post("Companies/CompanyRegistryConfigEdit/AddFieldGroup", "__ModelKey=" + key + "&selPortal=4", out status);
            string group = Regex.Match(region, "fieldGroupId=&#39;\\+&#39;(-[0-9]+)&#39;").Groups[1].Value;
            WebApplication.Get("Companies/AddFieldsToFieldGroupSupport/Add?fieldGroupId=" + group + "&selectedLanguage=en&__ModelKey=" + key, out status);
            WebApplication.Get("Companies/ConfigureCustomFieldQuestionSupport/Index?fieldGroupId=" + group + "&fieldName=Size&dataType=0&isMandatory=true&isEditable=true&availableToBuyer=true&availableToSupplier=false&__ModelKey=" + key, out status);
            // Here the question is confirmed with the edit's key, not a dialog key, and the
            // Confirm that follows then adds the field to the group.
            WebApplication.Post("Companies/ConfigureCustomFieldQuestionSupport/ConfirmConfiguration", "__ModelKey=" + key + "&txtQuestionTextBox=How+big", out status);
            WebApplication.Post("Companies/AddFieldsToFieldGroupSupport/Confirm", "__ModelKey=" + key + "&SelectedFieldType2Add=CUSTOM", out status);
            // The field's id is taken from the group list, and this pattern accepts only a
            // non-negative id.
            string field = Regex.Match(WebApplication.Get("Companies/CompanyRegistryConfigEdit/OnFieldGroupConfirmed?__ModelKey=" + key, out status), "fieldId=&#39;\\+&#39;([0-9]+)&#39;").Groups[1].Value;

            // Appending "0" to the id points at a field that the group does not hold, for example
            // 3 becomes 30, and the dialog answers with a server error status.
            WebApplication.Get("Companies/EditFieldFromFieldGroupSupport/Edit?fieldId=" + field + "0&fieldGroupId=" + group + "&selectedLanguage=en&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.InternalServerError));
            string dialog = WebApplication.Get("Companies/EditFieldFromFieldGroupSupport/Edit?fieldId=" + field + "&fieldGroupId=" + group + "&selectedLanguage=en&__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            // With the real id, the dialog shows the field's name field holding Size.
            Assert.That(dialog, Does.Contain("txtFieldName").And.Contain("Size"));
            // The rename posts the new name with the edit's key.
            string confirmed = WebApplication.Post("Companies/EditFieldFromFieldGroupSupport/Confirm", "__ModelKey=" + key + "&txtFieldName=Height", out status);
            // The confirm's script calls back OnCompanyRegistryFieldAdd on the edit and closes the
            // dialog.
            Assert.That(confirmed, Does.Contain("/Companies/CompanyRegistryConfigEdit/OnCompanyRegistryFieldAdd").And.Contain("window.close()"));
            // The group list now shows Height as a whole cell, so the field was renamed in place.
            Assert.That(WebApplication.Get("Companies/CompanyRegistryConfigEdit/OnFieldGroupConfirmed?__ModelKey=" + key, out status), Does.Contain(">Height<"));
        }

        [Test]
        public void TheAddDocumentsDialogRefusesACustomDocumentWithoutNameAndAddsANamedOneToTheEdit()
        {
            HttpStatusCode status;
            string key = ModelKeyOf(WebApplication.Get("Companies/CompanyRegistryConfigEdit/Create", out status));
            string dialog = WebApplication.Get("Companies/AddAdministrativeDocumentsSupport/Index?__ModelKey=" + key, out status);
            // The documents dialog opens with the administrative document type checked and a
            // filter by country.
            Assert.That(dialog, Does.Contain("value=\"ADMINISTRATIVE_DOCUMENT\" checked=\"checked\"").And.Contain("selFilterByCountry"));

            // Choosing CUSTOM with no document name is refused on CustomDocName.
            string refused = WebApplication.Post("Companies/AddAdministrativeDocumentsSupport/ConfirmDoc", "__ModelKey=" + key + "&SelectedDocType2Add=CUSTOM", out status);
            Assert.That(refused, Does.Contain("Fix this node.CustomDocName"));
            string confirmed = WebApplication.Post("Companies/AddAdministrativeDocumentsSupport/ConfirmDoc", "__ModelKey=" + key + "&SelectedDocType2Add=CUSTOM&txtCustomDocName=Tax+certificate", out status);
            // The accepted confirm's script calls back the edit's OnDocumentAdded and closes the
            // dialog.
            Assert.That(confirmed, Does.Contain("OnDocumentAdded").And.Contain("window.close()"));
            // The edit's document list, called with its key, shows the new custom document.
            Assert.That(WebApplication.Get("Companies/CompanyRegistryConfigEdit/OnDocumentAdded?__ModelKey=" + key, out status), Does.Contain("Tax certificate"));
        }

        [Test]
        public void TheAddDocumentsDialogEditsAnAddedDocumentInPlaceWithoutAddingItAgain()
        {
            HttpStatusCode status;
            string key = ModelKeyOf(WebApplication.Get("Companies/CompanyRegistryConfigEdit/Create", out status));
            WebApplication.Get("Companies/AddAdministrativeDocumentsSupport/Index?__ModelKey=" + key, out status);
            WebApplication.Post("Companies/AddAdministrativeDocumentsSupport/ConfirmDoc", "__ModelKey=" + key + "&SelectedDocType2Add=CUSTOM&txtCustomDocName=Tax+certificate", out status);
            // The document's id is read from its docId link, and the minus sign is optional.
            string id = Regex.Match(WebApplication.Get("Companies/CompanyRegistryConfigEdit/OnDocumentAdded?__ModelKey=" + key, out status), "docId=&#39;\\+&#39;(-?[0-9]+)&#39;").Groups[1].Value;

            // Update loads the stored document into the dialog, so its name field comes back
            // filled.
            string update = WebApplication.Get("Companies/AddAdministrativeDocumentsSupport/Update?docId=" + id + "&__ModelKey=" + key, out status);
            Assert.That(update, Does.Contain("name=\"txtCustomDocName\" maxlength=\"300\" value=\"Tax certificate\""));
            // A ConfirmDoc made after an Update replaces that document instead of adding another
            // one.
            WebApplication.Post("Companies/AddAdministrativeDocumentsSupport/ConfirmDoc", "__ModelKey=" + key + "&SelectedDocType2Add=CUSTOM&txtCustomDocName=Trade+licence", out status);
            string list = WebApplication.Get("Companies/CompanyRegistryConfigEdit/OnDocumentAdded?__ModelKey=" + key, out status);
            // Only the new name is listed, and the old name is gone.
            Assert.That(list, Does.Contain("Trade licence").And.Not.Contain("Tax certificate"));
            // Exactly one docId= in the list shows that the documents were not duplicated.
            Assert.That(Regex.Matches(list, "docId=").Count, Is.EqualTo(1));
        }

        // A company search's criteria with marketplace ids become the contract's id list (the list was cast to the record type and threw).
        [Test]
        public void ACompanySearchsMarketplaceIdsBecomeTheContractsIdList()
        {
            var criteria = new CompanySearchQueryQueryParametersModel();
            // The marketplace ids are given as selection strings, as a multi-select would post
            // them.
            criteria.MarketplaceIds.SetValueFromSelectionList(new[] { "3", "5" });

            // Transform maps the screen's criteria model onto the service's query contract.
            CompanySearchQueryQueryParametersDataContract contract = CompaniesModelsAdapter.Transform(criteria);

            // NUnit compares the collections item by item, so the strings "3" and "5" must become
            // the long values 3 and 5, in that order.
            Assert.That(contract.MarketplaceIds, Is.EqualTo(new long[] { 3, 5 }));
        }

        /// <summary>
        /// Every screen test reads the key here, so that its follow-up requests reach the same
        /// server-side model.
        /// </summary>
        private static string ModelKeyOf(string page)
        {
            // The pattern takes the lowercase hex value of the hidden __ModelKey input. When
            // nothing matches, Groups[1].Value is an empty string, and the requests built from it
            // carry no key value.
            return Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }
    }
}

namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.Mvc.Community.Users.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Moq;
    using NUnit.Framework;

    // The Users area's screens in the web application (part 009 under stubs/WebHost). The Community users service is not in the
    // first commit: the service host's stand-in answers its operations empty, so the screens show their own empty state.
    [TestFixture]
    public class UsersScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        private static string ModelKey(string page)
        {
            return "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
        }

        [Test]
        public void PingAnswersEmpty()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Users/Test/Ping", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        [Test]
        public void WhatIsItShowsItsTitle()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Users/WhatIsIt/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("<h1 class=\"PageTitle\">", body);
            StringAssert.Contains("What Is It?", body);
        }

        // The stand-in knows no confirmation link: the account is confirmed by ConfirmAccount, which answers no user, so the
        // screen sends the user on to the marketplace work area (the request follows the redirect there).
        [Test]
        public void ConfirmingAnUnknownLinkGoesToTheWorkArea()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Users/ConfirmAccount/ConfirmAccount?confirmationGuid=0b7c4f4e-8d1a-4b8e-9a44-2f1f0d6f2a11&companyCode=C1", out status);

            StringAssert.Contains("/Common/WorkArea/Index", body);
        }

        [Test]
        public void RegistrationConfirmationGreetsTheUserAndNamesTheMailAddress()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Users/UserRegisterConfirmation/Index?displayName=Ana%20Lee&emailAddress=ana@example.org", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("Hi Ana Lee,", body);
            StringAssert.Contains("(ana@example.org)", body);
        }

        // Confirming the registration opens the login dialog for the company the link names.
        [Test]
        public void ConfirmedRegistrationOpensTheLoginForTheCompany()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Users/UserRegisterConfirmation/Confirm?displayName=Ana%20Lee&emailAddress=ana@example.org&companyCode=C1&companyName=First", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("'&isConfirmRegistration=true' + '&CompanyCode=C1'", body);
        }

        [Test]
        public void LoginOrRegisterSendsItsOpenerToTheRegistration()
        {
            HttpStatusCode status;
            string page = WebApplication.Post("Users/LoginOrRegister/Index", "noticeUID=N1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("join our community!", page);

            string body = WebApplication.Post("Users/LoginOrRegister/RedirectUserRegister", ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("w.location.href='/Tendering/OpportunityDetail/RedirectUserRegister'", body);
        }

        // The stand-in lists no users of the company: the grid shows its columns alone, and saving goes back to the management.
        [Test]
        public void ConnectUsersShowsAnEmptyListAndSavesBackToTheManagement()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/ConnectUsersEdit/Index?id=7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("<th id=\"grdGrid1_thCompleteNameColumn\"", page);
            StringAssert.DoesNotContain("<td", Regex.Match(page, "<table class=\"FenlalioGrid\">.*?</table>", RegexOptions.Singleline).Value);

            string saved = WebApplication.Post("Users/ConnectUsersEdit/SavePermissions", ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("window.location.href = '/Companies/ConnectUsersManagement/Index'", saved);
            StringAssert.Contains("Changes saved successfully!", saved);
        }

        [Test]
        public void AdminIpCreatedThenSavedEmptyIsRefusedAndSavedFilledGoesToTheManagement()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/AdminIpsEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create Admin IP", page);
            string key = ModelKey(page);

            string refused = WebApplication.Post("Users/AdminIpsEdit/SaveAdminIps", key + "&txtNametxt=&txtIptxt=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("<li>IP is required.</li><li>Name is required.</li>", refused);

            string saved = WebApplication.Post("Users/AdminIpsEdit/SaveAdminIps", key + "&txtNametxt=Office&txtIptxt=127.0.0.2", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("window.location.href = '/Users/AdminIpsManagement/Index'", saved);
            StringAssert.Contains("IP saved successfully!", saved);
        }

        // Each required field of the admin IP is checked on its own: a name without an IP is refused for the IP alone.
        [Test]
        public void AdminIpWithANameButNoIpIsRefusedForTheIpOnly()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Users/AdminIpsEdit/Create", out status));

            string refused = WebApplication.Post("Users/AdminIpsEdit/SaveAdminIps", key + "&txtNametxt=Office&txtIptxt=", out status);

            StringAssert.Contains("<li>IP is required.</li>", refused);
            StringAssert.DoesNotContain("Name is required.", refused);
        }

        [Test]
        public void AdminIpCreateUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new AdminIpsEditController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            string company = controller.CurrentUserContext.CurrentCompanyCode;
            CreditManagementHelper.SetCreditsRule("Community.Users.AdminIpsEdit.AdminIpsEdit.Create", CreditManagementHelper.CompanyCredits(company) + 1);

            var result = controller.Create() as ViewResult;

            Assert.That(result, Is.Not.Null);
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // The attempts limit below 3 is refused with the settings' own message; a limit of 5 with two recovery ways is saved,
        // and the screen reads them back (the service host keeps the settings in memory).
        [Test]
        public void PasswordSecuritySettingsRefuseALowLimitAndReadBackWhatWasSaved()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Users/PasswordSecuritySettingsEdit/Edit", out status));
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK));

            string refused = WebApplication.Post("Users/PasswordSecuritySettingsEdit/Save", key + "&nbxAttempts=2&rdbgCaptchaEnable=true&arlRecoveryConfiguration=1", out status);
            StringAssert.Contains("Password Attempts Limit cannot be lower than 3", refused);

            string saved = WebApplication.Post("Users/PasswordSecuritySettingsEdit/Save", key + "&nbxAttempts=5&rdbgCaptchaEnable=true&arlRecoveryConfiguration=1&arlRecoveryConfiguration=3", out status);
            StringAssert.Contains("Password Security Settings Saved.", saved);

            string view = WebApplication.Get("Users/PasswordSecuritySettingsEdit/View", out status);
            StringAssert.Contains("name=\"nbxAttempts\" value=\"5\"", view);
            StringAssert.Contains("<option value=\"3\" selected=\"selected\">", view);
            StringAssert.DoesNotContain("<option value=\"2\" selected", view);
        }

        // Two admin IPs saved through the edit screen are listed by the management (the service host keeps them in memory); the
        // quick search keeps the one whose name holds the word typed, the advanced search the one whose IP holds the fragment.
        [Test]
        public void AdminIpsManagementListsTheSavedIpsAndSearchesThem()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Users/AdminIpsEdit/Create", out status));
            WebApplication.Post("Users/AdminIpsEdit/SaveAdminIps", key + "&txtNametxt=Warehouse&txtIptxt=10.77.0.1", out status);
            WebApplication.Post("Users/AdminIpsEdit/SaveAdminIps", key + "&txtNametxt=Branch&txtIptxt=10.88.0.2", out status);

            string page = WebApplication.Get("Users/AdminIpsManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(">10.77.0.1</span>", page);
            StringAssert.Contains(">Branch</span>", page);

            string quick = WebApplication.Post("Users/AdminIpsManagement/QuickSearchAjax", ModelKey(page) + "&allWords2Search=warehouse", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), quick);
            StringAssert.Contains(">Warehouse</span>", quick);
            StringAssert.DoesNotContain("10.88.0.2", quick);

            string advanced = WebApplication.Post("Users/AdminIpsManagement/AdvancedSearchAjax", ModelKey(page) + "&displayAdvancedParams=true&iP=10.88", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            StringAssert.Contains(">10.88.0.2</span>", advanced);
            StringAssert.DoesNotContain("10.77.0.1", advanced);
        }

        // The id the bulk action's grid keeps beside the row of the IP.
        private static string RowValue(string page, string ip)
        {
            return Regex.Match(page, "hdfRowValue\" value=\"(\\d+)\"[^>]*/>\\s*</td>\\s*<td[^>]*>\\s*<span[^>]*>" + Regex.Escape(ip) + "<").Groups[1].Value;
        }

        // The bulk delete of two ticked rows deletes those two; the third admin IP stays (in the bulk action's grid and in the
        // management's).
        [Test]
        public void AdminIpsBulkDeleteRemovesTheTwoTickedRows()
        {
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Users/AdminIpsEdit/Create", out status));
            foreach (string ip in new[] { "10.51.0.1", "10.52.0.2", "10.53.0.3" })
                WebApplication.Post("Users/AdminIpsEdit/SaveAdminIps", key + "&txtNametxt=Bulk&txtIptxt=" + ip, out status);
            string page = WebApplication.Get("Users/AdminIpsManagementBulkAction/Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            const string action = "Users/AdminIpsManagementBulkAction/DeleteAdminIps?perspective=Delete&initAction=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";

            string deleted = WebApplication.Post(action + RowValue(page, "10.51.0.1") + "%2C" + RowValue(page, "10.53.0.3"), ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), deleted);
            StringAssert.Contains("AdminIp: the operation was successful.", deleted);
            StringAssert.Contains(">10.52.0.2</span>", deleted);
            StringAssert.DoesNotContain("10.51.0.1", deleted);
            StringAssert.DoesNotContain("10.53.0.3", deleted);
            StringAssert.DoesNotContain("10.53.0.3", WebApplication.Get("Users/AdminIpsManagement/Index", out status));

            string none = WebApplication.Post(action, ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), none);
            StringAssert.Contains("AdminIp: select at least one to delete.", none);
        }

        // A blocking policy saved through its edit is listed by the management's folder of all policies (its row opening it in its
        // edit) and by a quick search for a word of its name, and not by a quick search for a word it does not hold.
        [Test]
        public void BlockingPolicyManagementListsAPolicySavedThroughItsEdit()
        {
            HttpStatusCode status;
            string edit = WebApplication.Get("Users/BlockingPolicyEdit/Create", out status);
            StringAssert.Contains("operation was successful", WebApplication.Post("Users/BlockingPolicyEdit/Save", ModelKey(edit) + "&PolicyName=Dawn+lock&BlockingPeriod=2&selBlockingPeriodType=Days&EmailToUnblockUser=dawn%40example.com", out status));

            string page = WebApplication.Get("Users/BlockingPolicyManagement/Index", out status);
            string all = WebApplication.Post("Users/BlockingPolicyManagement/Folder?folderName=All&folderCode=Folder", ModelKey(page), out status);
            Assert.That(Regex.IsMatch(all, "spnMatchingResultName_\\d+\">Dawn lock<.*?href=\"/Users/BlockingPolicyEdit/Update\\?id=\\d+", RegexOptions.Singleline), all);
            StringAssert.Contains(">Dawn lock<", WebApplication.Post("Users/BlockingPolicyManagement/QuickSearchAjax", ModelKey(page) + "&allWords2Search=dawn", out status));
            StringAssert.DoesNotContain("Dawn lock", WebApplication.Post("Users/BlockingPolicyManagement/QuickSearchAjax", ModelKey(page) + "&allWords2Search=lockout", out status));
        }

        // With more policies than a page, the all folder's paginator's ">" link (its grid's trigger carrying the window of the page
        // shown), posted as its script posts it, shows the next policies, and "<" the first ones again.
        [Test]
        public void BlockingPolicyManagementShowsItsNextPageThroughItsPaginator()
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            users.CreateChannel().CUDBlockingPolicy(new AlneDex.Services.Community.Contracts.Users.CUDBlockingPolicyRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.BlockingPolicyCreateDataContract>(
                Enumerable.Range(1, 21).Select(i => new AlneDex.Services.Community.Contracts.Users.BlockingPolicyCreateDataContract { Name = "Paged policy " + i, BlockingPeriod = 1, EmailToUnblockUser = "paged@example.com" })) });
            users.Close();
            HttpStatusCode status;
            string page = WebApplication.Get("Users/BlockingPolicyManagement/Index", out status);
            string all = WebApplication.Post("Users/BlockingPolicyManagement/Folder?folderName=All&folderCode=Folder", ModelKey(page), out status);

            string next = WebApplication.Post(WebApplication.PostBackOf(all, "&gt;"), ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), next);
            Func<string, string[]> names = grid => Regex.Matches(grid, "spnMatchingResultName_\\d+\">([^<]*)<").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToArray();
            Assert.That(names(next), Is.Not.Empty.And.None.AnyOf(names(all).ToArray()));
            Assert.That(names(WebApplication.Post(WebApplication.PostBackOf(next, "&lt;"), ModelKey(page), out status)), Is.EqualTo(names(all)));
        }

        // A password policy filled in its edit (its blocking period in Weeks) is refused while no policy is stored as default and it
        // is not set as default; set as the platform default, it is saved, listed by the management's active folder and its
        // advanced search on a part of its name, not by a quick search for another word, and its row opens it in the display.
        [Test]
        public void PasswordPolicyManagementListsAPolicySavedThroughItsEdit()
        {
            HttpStatusCode status;
            string edit = WebApplication.Get("Users/PasswordPolicyEdit/Create", out status);
            string form = ModelKey(edit) + "&PolicyName=Vault+rules&PasswordLength=10&PasswordValidationPeriod=90&selPasswordValidationPeriodType=Days&RecoveryAttemptsLimit=3"
                + "&RecoveryTimeBlocked=2&selRecoveryTimeBlockedType=Weeks&chkContainLetters=true&chkContainLetters=false&chkContainNumbers=true&chkContainNumbers=false";
            StringAssert.Contains("Please set this password policy as Default.", WebApplication.Post("Users/PasswordPolicyEdit/Save", form + "&chkSetAsDefault=false", out status));
            StringAssert.Contains("Password Policy: the operation was successful.", WebApplication.Post("Users/PasswordPolicyEdit/Save", form + "&chkSetAsDefault=true&chkSetAsDefault=false", out status));

            string page = WebApplication.Get("Users/PasswordPolicyManagement/Index", out status);
            string active = WebApplication.Post("Users/PasswordPolicyManagement/Folder?folderName=Active&folderCode=Folder", ModelKey(page), out status);
            StringAssert.Contains(">Vault rules<", active);
            StringAssert.Contains(">Vault rules<", WebApplication.Post("Users/PasswordPolicyManagement/AdvancedSearchAjax", ModelKey(page) + "&policyName=ault", out status));
            StringAssert.DoesNotContain("Vault rules", WebApplication.Post("Users/PasswordPolicyManagement/QuickSearchAjax", ModelKey(page) + "&allWords2Search=strong", out status));
            string display = WebApplication.Get(Regex.Match(active, ">Vault rules<.*?href=\"/(Users/PasswordPolicyDisplay/Index\\?id=\\d+)", RegexOptions.Singleline).Groups[1].Value, out status);
            StringAssert.Contains("value=\"Vault rules\"", display);
            StringAssert.Contains("<option value=\"Weeks\" selected=\"selected\">", display);
        }

        // A membership made an administrator through the administrative user edit is listed, by its user's name, in the management's
        // administrators folder and by a quick search for that name, and not by a quick search for another name.
        [Test]
        public void MembershipAdministrativeUserManagementListsAnAdministratorSavedThroughItsEdit()
        {
            long id = StoredMembership("Bruno Keeper", "Keeper Freight");
            HttpStatusCode status;
            string edit = WebApplication.Get("Users/MembershipAdministrativeUserEdit/Update?id=" + id, out status);
            WebApplication.Post("Users/MembershipAdministrativeUserEdit/Save", ModelKey(edit) + "&rdbgIsAdministrator=true", out status);

            string page = WebApplication.Get("Users/MembershipAdministrativeUserManagement/Index", out status);
            StringAssert.Contains(">Bruno Keeper<", WebApplication.Post("Users/MembershipAdministrativeUserManagement/Folder?folderName=IsAdministrator&folderCode=Folder", ModelKey(page), out status));
            StringAssert.Contains(">Bruno Keeper<", WebApplication.Post("Users/MembershipAdministrativeUserManagement/QuickSearchAjax", ModelKey(page) + "&allWords2Search=keeper", out status));
            StringAssert.DoesNotContain("Bruno Keeper", WebApplication.Post("Users/MembershipAdministrativeUserManagement/QuickSearchAjax", ModelKey(page) + "&allWords2Search=smith", out status));
        }

        // A membership stored in the users service (not an administrator) of a new user and a new company of the names given: its id.
        private static long StoredMembership(string userName, string companyName)
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var service = users.CreateChannel();
            var request = new AlneDex.Services.Community.Contracts.Users.CUDMembershipRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract>() };
            var user = new AlneDex.Services.Community.Contracts.Users.CUDUserRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserCreateDataContract>() };
            user.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserCreateDataContract { DisplayName = userName });
            var companies = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Companies.ICompaniesService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Companies.ICompaniesService");
            var company = new AlneDex.Services.Community.Contracts.Companies.CUDCompanyRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract>() };
            company.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract { Name = companyName });
            request.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract { AdministrativeUser = Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract.No, UserId = service.CUDUser(user).CreatedEntities.Items.Single().Id, CompanyId = companies.CreateChannel().CUDCompany(company).CreatedEntities.Items.Single().Id });
            companies.Close();
            long id = service.CUDMembership(request).CreatedEntities.Items.Single().Id;
            users.Close();
            return id;
        }

        // No certificate request is stored (the service host answers the users contract's search empty): the management opens on its
        // last modified folder, its pending folder and its quick search show their titles, and its reset goes back to the folder's list.
        [Test]
        public void CertificateRequestManagementOpensItsFoldersSearchesAndResets()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/CertificateRequestManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(">LAST MODIFIED CERTIFICATE REQUESTS</span>", page);

            string pending = WebApplication.Post("Users/CertificateRequestManagement/Folder?folderName=Pending&folderCode=Folder", ModelKey(page), out status);
            StringAssert.Contains(">PENDING CERTIFICATE REQUESTS</span>", pending);

            string quick = WebApplication.Post("Users/CertificateRequestManagement/QuickSearchAjax", ModelKey(page) + "&allWords2Search=token", out status);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;token&#39; (", quick);

            string reset = WebApplication.Post("Users/CertificateRequestManagement/ResetSearchAjax", ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), reset);
            StringAssert.Contains("thUsercodeCol", reset);
            StringAssert.DoesNotContain("SEARCH RESULTS FOR", reset);
        }

        // No user is stored (the service host answers the users contract's search empty): the user management opens on its last
        // modified folder, its locked users folder and its quick search show their titles over an empty grid.
        [Test]
        public void UserManagementOpensItsFoldersAndSearchesOverAnEmptyList()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/UserManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(">LAST MODIFIED</span>", page);
            StringAssert.Contains(">Display Name</th>", page);

            string locked = WebApplication.Post("Users/UserManagement/Folder?folderName=LockedUsers&folderCode=Folder", ModelKey(page), out status);
            StringAssert.Contains(">LOCKED USERS</span>", locked);

            string quick = WebApplication.Post("Users/UserManagement/QuickSearchAjax", ModelKey(page) + "&allWords2Search=smith", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), quick);
            StringAssert.Contains("SEARCH RESULTS FOR &#39;smith&#39; (", quick);
            StringAssert.DoesNotContain("<td", Regex.Match(quick, "<table class=\"FenlalioGrid\">.*?</table>", RegexOptions.Singleline).Value);
        }

        // The blocking policy display on an id the service host's stand-in does not hold shows the screen's empty policy, read-only,
        // with the units a blocking period can have, and its Edit button leads to the edit screen.
        [Test]
        public void BlockingPolicyDisplayOpensOnAnIdItDoesNotHold()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/BlockingPolicyDisplay/Index?id=404", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Blocking Policy Detail", page);
            StringAssert.Contains("<select name=\"selBlockingPeriodType\" id=\"selBlockingPeriodType\" class=\"MVCViewDropDown\" disabled=\"disabled\"", page);
            StringAssert.Contains("<option value=\"Weeks\">", page);
            StringAssert.Contains("/Users/BlockingPolicyEdit/Update&#39;+&#39;?id=", page);
        }

        // The blocking policy edit opens on Create and refuses a Save that leaves its required fields empty, each with the model
        // validator's own message; filled under the names its fields render (the period unit chosen in its select), the Save
        // stores the policy, which its display then shows.
        [Test]
        public void BlockingPolicyEditRefusesEmptyRequiredFieldsAndStoresAFilledPolicy()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/BlockingPolicyEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create New Blocking Policy", page);

            string refused = WebApplication.Post("Users/BlockingPolicyEdit/Save", ModelKey(page) + "&PolicyName=&BlockingPeriod=&EmailToUnblockUser=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("<li>node.Name</li><li>node.BlockingPeriod</li><li>Blocking Period Type</li><li>node.EmailToUnblockUser</li>", refused);
            StringAssert.Contains("Create New Blocking Policy", refused);

            string saved = WebApplication.Post("Users/BlockingPolicyEdit/Save", ModelKey(page) + "&PolicyName=Night+lock&BlockingPeriod=3&selBlockingPeriodType=Weeks&EmailToUnblockUser=unblock%40example.com", out status);
            StringAssert.Contains("<li>Blocking Policy: the operation was successful.</li>", saved);
            StringAssert.Contains("'/Users/BlockingPolicyManagement/Index'", saved);
            string display = WebApplication.Get("Users/BlockingPolicyDisplay/Index?id=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), display);
            StringAssert.Contains("value=\"Night lock\"", display);
            StringAssert.Contains("value=\"3\"", display);
            StringAssert.Contains("<option value=\"Weeks\" selected=\"selected\">", display);
        }

        // The password policy display on the id of a policy stored in the users service shows its name, its rules and its
        // password configuration, read-only.
        [Test]
        public void PasswordPolicyDisplayShowsAStoredPolicy()
        {
            long id;
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var request = new AlneDex.Services.Community.Contracts.Users.CUDPasswordPolicyRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyCreateDataContract>() };
            request.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.PasswordPolicyCreateDataContract { Name = "Strong passwords", PasswordLength = 14, PasswordValidationPeriod = 90, ContainNumbers = true, RecoveryAttemptsLimit = 3, RecoveryTimeBlocked = 30 });
            id = users.CreateChannel().CUDPasswordPolicy(request).CreatedEntities.Items.Single().Id;
            users.Close();

            HttpStatusCode status;
            string page = WebApplication.Get("Users/PasswordPolicyDisplay/Index?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Password Policy Detail", page);
            StringAssert.Contains("value=\"Strong passwords\"", page);
            StringAssert.Contains("value=\"14\"", page);
            StringAssert.Contains("value=\"90\"", page);
        }

        // The password policy edit opens on Create and refuses a Save that leaves its required fields empty, each with the model
        // validator's own message (a password must contain letters, numbers or special characters); Update opens on a stored policy.
        [Test]
        public void PasswordPolicyEditRefusesEmptyRequiredFieldsAndOpensAStoredPolicy()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/PasswordPolicyEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"PolicyName\"", page);

            string refused = WebApplication.Post("Users/PasswordPolicyEdit/Save", ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("<li>node.Name</li><li>node.PasswordLength</li><li>node.PasswordValidationPeriod</li><li>node.PasswordValidationPeriodType</li><li>Password configuartion must contain at least one type of characters</li>", refused);

            // Filled, the validation period's unit (Days) is bound from its select; the recovery blocking unit, left unchosen, is
            // still refused.
            string filled = WebApplication.Post("Users/PasswordPolicyEdit/Save", ModelKey(page) + "&PolicyName=Strict&PasswordLength=12&PasswordValidationPeriod=90&selPasswordValidationPeriodType=Days&RecoveryAttemptsLimit=3&RecoveryTimeBlocked=2&chkContainLetters=true", out status);
            StringAssert.Contains("<option value=\"Days\" selected=\"selected\">", filled);
            StringAssert.Contains("<li>node.RecoveryTimeBlockedType</li>", filled);
            StringAssert.DoesNotContain("<li>node.PasswordValidationPeriodType</li>", filled);

            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var request = new AlneDex.Services.Community.Contracts.Users.CUDPasswordPolicyRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordPolicyCreateDataContract>() };
            request.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.PasswordPolicyCreateDataContract { Name = "Editable policy", PasswordLength = 10 });
            long id = users.CreateChannel().CUDPasswordPolicy(request).CreatedEntities.Items.Single().Id;
            users.Close();
            page = WebApplication.Get("Users/PasswordPolicyEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"Editable policy\"", page);
        }

        // The administrative user edit's Save on Create stores nothing and goes back to the management; on Update it shows a stored
        // membership as no administrator (so does the administrative user display), and its Save with the box ticked stores the
        // membership as a full administrator, which the display then shows.
        [Test]
        public void AdministrativeUserEditMakesAStoredMembershipAnAdministratorAndTheDisplayShowsIt()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/MembershipAdministrativeUserEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create Administrative User", page);
            StringAssert.Contains("Adminstrative User: the operation was successful.", WebApplication.Post("Users/MembershipAdministrativeUserEdit/Save", ModelKey(page), out status));

            long id = StoredMembership("Ana Admin", "Acme Admins");
            page = WebApplication.Get("Users/MembershipAdministrativeUserEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"rdbgIsAdministrator\" value=\"false\" checked=\"checked\"", page);
            StringAssert.Contains("name=\"rdbgIsAdministrator\" value=\"false\" checked=\"checked\"", WebApplication.Post("Users/MembershipAdministrativeUserDisplay/Index?id=" + id, "", out status));
            string saved = WebApplication.Post("Users/MembershipAdministrativeUserEdit/Save", ModelKey(page) + "&rdbgIsAdministrator=true", out status);
            StringAssert.Contains("Adminstrative User: the operation was successful.", saved);
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var stored = users.CreateChannel().MembershipGetById(new AlneDex.Services.Community.Contracts.Users.MembershipGetByIdRequestMessage { Id = id }).QueryResult;
            users.Close();
            Assert.That(stored.AdministrativeUser, Is.EqualTo(Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract.Full));

            // The administrative user display (opened by a post of the id) shows the membership's user and company, now as an administrator.
            page = WebApplication.Post("Users/MembershipAdministrativeUserDisplay/Index?id=" + id, "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("name=\"rdbgIsAdministrator\" value=\"true\" checked=\"checked\"", page);
            StringAssert.Contains("value=\"Ana Admin\"", page);
            StringAssert.Contains("value=\"Acme Admins\"", page);
        }

        // The administrative user edit's company picker (opened on the edit's model) finds a stored company by a part of its name, and
        // its Select adds the ticked company to the membership, whose companies grid (shown to an administrator) then lists it.
        [Test]
        public void SelectCompanysSupportFindsACompanyAndAddsItToTheAdministrativeUser()
        {
            var companies = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Companies.ICompaniesService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Companies.ICompaniesService");
            var company = new AlneDex.Services.Community.Contracts.Companies.CUDCompanyRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract>() };
            company.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract { Name = "Zephyr Logistics" });
            string code = companies.CreateChannel().CUDCompany(company).CreatedEntities.Items.Single().Code;
            companies.Close();

            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Users/MembershipAdministrativeUserEdit/Create", out status));
            WebApplication.Get("Users/MembershipAdministrativeUserEdit/IsAdministratorClicked?value=true&" + key, out status);
            string page = WebApplication.Get("Users/SelectCompanysSupport/Display?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("txtSearchInputText", page);
            page = WebApplication.Get("Users/SelectCompanysSupport/Search?inputText=phyr&" + key, out status);
            Assert.That(page, Does.Contain("Zephyr Logistics").And.Contain("value=\"" + code + "\""));
            page = WebApplication.Post("Users/SelectCompanysSupport/SelectCompanies", key + "&grdSelectResultsSelection=" + code, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("RefreshCompaniesGrid", page);
            StringAssert.Contains("Zephyr Logistics", WebApplication.Get("Users/MembershipAdministrativeUserEdit/RefreshCompaniesGrid?" + key, out status));
        }

        // The blocking policy management's bulk action lists the policies it can activate (or deactivate) and runs the action on
        // two ticked rows (the service host's plain stand-in answers the activation and the deactivation empty).
        [Test]
        public void BlockingPolicyBulkActionActivatesAndDeactivatesTwoTickedRows()
        {
            HttpStatusCode status;
            const string selection = "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=11%2C12";
            string page = WebApplication.Get("Users/BlockingPolicyManagementBulkAction/Activate?perspective=Activate&currentInitAction=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(">BLOCKINGPOLICYS AVAILABLE FOR ACTIVATION</span>", page);
            string activated = WebApplication.Post("Users/BlockingPolicyManagementBulkAction/ActivateBlockingPolicys?perspective=Activate&currentInitAction=Activate" + selection, ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), activated);
            StringAssert.Contains("<li>BlockingPolicy: the operation was successful.</li>", activated);

            page = WebApplication.Post("Users/BlockingPolicyManagementBulkAction/Deactivate?perspective=Deactivate&currentInitAction=Deactivate", "", out status);
            StringAssert.Contains(">BLOCKINGPOLICYS AVAILABLE FOR DEACTIVATION</span>", page);
            string deactivated = WebApplication.Post("Users/BlockingPolicyManagementBulkAction/DeactivateBlockingPolicys?perspective=Deactivate&currentInitAction=Deactivate" + selection, ModelKey(page), out status);
            StringAssert.Contains("<li>BlockingPolicy: the operation was successful.</li>", deactivated);
        }

        // The password policy management's bulk action runs its activation on two ticked rows (the service host's plain stand-in
        // answers it empty); making a policy the default takes exactly one ticked row: two are refused with the screen's message.
        [Test]
        public void PasswordPolicyBulkActionActivatesTwoRowsAndSetsOneAsDefault()
        {
            HttpStatusCode status;
            const string grid = "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";
            string page = WebApplication.Get("Users/PasswordPolicyManagementBulkAction/Activate?perspective=Activate&currentInitAction=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains(">PASSWORDPOLICYS AVAILABLE FOR ACTIVATION</span>", page);
            string activated = WebApplication.Post("Users/PasswordPolicyManagementBulkAction/ActivatePasswordPolicys?perspective=Activate&currentInitAction=Activate" + grid + "11%2C12", ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), activated);
            StringAssert.Contains("<li>PasswordPolicy: the operation was successful.</li>", activated);

            page = WebApplication.Get("Users/PasswordPolicyManagementBulkAction/SetDefault?perspective=SetDefault&currentInitAction=SetDefault", out status);
            string two = WebApplication.Post("Users/PasswordPolicyManagementBulkAction/SetDefaultPasswordPolicys?perspective=SetDefault&currentInitAction=SetDefault" + grid + "11%2C12", ModelKey(page), out status);
            StringAssert.Contains("<li>Select only one Password Policy</li>", two);
            StringAssert.DoesNotContain("set as Default", two);
            string one = WebApplication.Post("Users/PasswordPolicyManagementBulkAction/SetDefaultPasswordPolicys?perspective=SetDefault&currentInitAction=SetDefault" + grid + "11", ModelKey(page), out status);
            StringAssert.Contains("<li>Password Policy set as Default</li>", one);
        }

        // The user management's bulk action lists the users it can deactivate (or activate, a post) and runs the action on two
        // ticked rows (the service host's plain stand-in answers them empty).
        [Test]
        public void UserBulkActionDeactivatesAndActivatesTwoTickedRows()
        {
            HttpStatusCode status;
            const string selection = "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=21%2C22";
            foreach (string action in new[] { "Deactivate", "Activate" })
            {
                string query = "?perspective=" + action + "&currentInitAction=" + action;
                string page = action == "Activate" ? WebApplication.Post("Users/UserManagementBulkAction/Activate" + query, "", out status) : WebApplication.Get("Users/UserManagementBulkAction/Deactivate" + query, out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
                StringAssert.Contains(">USERS AVAILABLE FOR " + action.ToUpperInvariant().TrimEnd('E') + "ION</span>", page);

                string done = WebApplication.Post("Users/UserManagementBulkAction/" + action + "Users" + query + selection, ModelKey(page), out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
                StringAssert.Contains("<li>User: the operation was successful.</li>", done);
            }
        }

        // The certificate request management's bulk action opens on each of its perspectives (accept is a post) with its title; a
        // run on no ticked row is refused with the screen's message, a run on two goes to the backend, whose plain stand-in answers
        // the change of state not done: no confirmation, nothing removed.
        [Test]
        public void CertificateRequestBulkActionRefusesAnEmptySelectionAndSendsTwoTickedRows()
        {
            HttpStatusCode status;
            const string query = "?perspective=AcceptCertificateRequests&currentInitAction=AcceptCertificateRequests";
            string page = WebApplication.Post("Users/CertificateRequestManagementBulkAction/AcceptCertificateRequests" + query, "", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("class=\"PageTitle\">Accept Certificate Requests</span>", page);
            foreach (string action in new[] { "RejectCertificateRequests", "RevokeCertificates" })
                StringAssert.Contains("class=\"PageTitle\">" + (action == "RevokeCertificates" ? "Revoke Certificates" : "Reject Certificate Requests") + "</span>",
                    WebApplication.Get("Users/CertificateRequestManagementBulkAction/" + action + "?perspective=" + action + "&currentInitAction=" + action, out status));

            string none = WebApplication.Post("Users/CertificateRequestManagementBulkAction/AcceptCertificateRequestsCertificateRequests" + query, ModelKey(page), out status);
            StringAssert.Contains("<li>Please select the Certificate Requests to accept.</li>", none);
            string two = WebApplication.Post("Users/CertificateRequestManagementBulkAction/AcceptCertificateRequestsCertificateRequests" + query + "&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=31%2C32", ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), two);
            StringAssert.DoesNotContain("accepted successfully", two);
            StringAssert.DoesNotContain("Please select", two);
        }

        // The stand-in answers no recovery way and no user: the dialog offers the certificate way only, opens its explanation, and
        // refuses to mail a user it cannot find, naming him.
        [Test]
        public void AccessRecoveryOpensTheCertificateWayAndRefusesToMailAnUnknownUser()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/AccessRecovery/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Password Recovery", page);
            StringAssert.Contains("id=\"spnRecoverPasswordUsingAnbAuthentGen\"", page);

            string certificate = WebApplication.Post("Users/AccessRecovery/ToggleCertificate", ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), certificate);
            StringAssert.Contains("Click here to Login and go to your user settings.", certificate);

            string mailed = WebApplication.Post("Users/AccessRecovery/SendMail", ModelKey(page) + "&txtSimpleUsernameValueGen=nobody", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), mailed);
            StringAssert.Contains("Username nobody does not exist.", mailed);
        }

        // A self-signed certificate (no private key) of "Test Holder", for signing and non-repudiation.
        private const string TestCertificate = "MIIBizCCATGgAwIBAgIUO81bsY3ey95AsolNWXEUO7/Waw4wCgYIKoZIzj0EAwIwFjEUMBIGA1UEAwwLVGVzdCBIb2xkZXIwHhcNMjYxMjE0MDI1MzI3WhcNMzYxMjExMDI1MzI3WjAWMRQwEgYDVQQDDAtUZXN0IEhvbGRlcjBZMBMGByqGSM49AgEGCCqGSM49AwEHA0IABCE8Agby9Y59bh0StGsn+hkK+wqOBNKgIGh+3Y7nt9nBFmoCSDE3YFbB3XMYzQRNb41DzR9W1r5RCruxURYB9ZqjXTBbMB0GA1UdDgQWBBTlKMXP3BPsoJqkSPmA8Fa0IuH68zAfBgNVHSMEGDAWgBTlKMXP3BPsoJqkSPmA8Fa0IuH68zAOBgNVHQ8BAf8EBAMCBsAwCQYDVR0TBAIwADAKBggqhkjOPQQDAgNIADBFAiA/p5O6Qy2V2uGMsvIdgO/Cavzm2vicap0b5LrxxnlpWQIhAK8/jBanNEJys02rQy6hvLyWaSt8IAdUVzEsBfXPN/Cz";

        // The certificate association screen opens on a new business certificate; the uploaded certificate's thumbprint, holder,
        // issuer and key usage fill its fields; its Save creates what the screen sends and goes back to the user management.
        [Test]
        public void CertificateAssociateReadsTheUploadedCertificateAndSavesBackToTheUserManagement()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/CertificateAssociate/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("<input type=\"text\" name=\"txtCertificateThumbPrint\" maxlength=\"128\" id=", page);

            string uploaded = WebApplication.PostFile("Users/CertificateAssociate/CertificateUpload", ModelKey(page), "holder.cer", System.Convert.FromBase64String(TestCertificate), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), uploaded);
            StringAssert.Contains("value=\"906D05F094FEACAA713FAFC8C461D1465C8BF2AE\"", uploaded);
            StringAssert.Contains("name=\"txtCertificateIssuer\" value=\"Test Holder\"", uploaded);
            StringAssert.Contains("value=\"NonRepudiation, DigitalSignature\"", uploaded);

            string saved = WebApplication.Post("Users/CertificateAssociate/CertificateSave", ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains(">LAST MODIFIED</span>", saved);
        }

        // The certificate association's Save sends the uploaded certificate to be created and says it was.
        [Test]
        public void CertificateAssociateSaveCreatesTheUploadedCertificate()
        {
            var controller = new CertificateAssociate { Model = new AlneDex.Mvc.Community.Users.Models.CertificateAssociateModel(null, null) };
            controller.Model.BusinessCertificate.Value = new Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModel();
            controller.Model.BusinessCertificate.Value.BinaryData.Value = System.Convert.FromBase64String(TestCertificate);

            controller.Save();

            Assert.That(controller.Messages, Has.Member("Certificate: the operation was successful."));
        }

        private class CertificateAssociate : CertificateAssociateController
        {
            public void Save() => CertificateSaveInternal(new FormCollection());
        }

        // A user access names its user unless it is an administrator's: a normal access without a user name is refused for
        // the name, an administrator's passes.
        [Test]
        public void UserAccessWithoutANameIsRefusedUnlessItIsAnAdministrators()
        {
            var normal = new AlneDex.Mvc.Community.Users.Models.UserAccessModel();
            normal.AccessType.Value = AlneDex.Services.Community.Contracts.Users.AccessTypesDataContract.Normal;
            Assert.That(new AlneDex.Mvc.Community.Users.Models.UserAccessModelValidator().Validate(normal), Is.False);
            Assert.That(normal.UserName.ValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { "UserName is required." }));

            var admin = new AlneDex.Mvc.Community.Users.Models.UserAccessModel();
            admin.AccessType.Value = AlneDex.Services.Community.Contracts.Users.AccessTypesDataContract.Admin;
            Assert.That(new AlneDex.Mvc.Community.Users.Models.UserAccessModelValidator().Validate(admin), Is.True);
        }

        // The user access detail shows the access of its id: its user name, and its start and end dates when it has them; an access
        // with neither date is a permanent one, which shows the permanent row instead of the dates.
        [Test]
        public void UserAccessDetailShowsTheDatesOfALimitedAccessAndThePermanentRowOfAnAccessWithout()
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var request = new AlneDex.Services.Community.Contracts.Users.CUDUserAccessRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract>() };
            request.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract { UserName = "ana.limited", StartDate = new System.DateTime(2026, 1, 5), EndDate = new System.DateTime(2026, 6, 30) });
            request.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract { UserName = "ana.permanent" });
            var created = users.CreateChannel().CUDUserAccess(request).CreatedEntities.Items;
            users.Close();

            HttpStatusCode status;
            string page = WebApplication.Get("Users/UserAccessDetail/Index?id=" + created[0].Id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("User Access Information", page);
            StringAssert.Contains(">ana.limited</label>", page);
            StringAssert.Contains("2026", page);
            StringAssert.DoesNotContain("id=\"lblPAcc\"", page);

            page = WebApplication.Get("Users/UserAccessDetail/Index?id=" + created[1].Id, out status);
            StringAssert.Contains(">ana.permanent</label>", page);
            StringAssert.Contains("id=\"lblPAcc\"", page);
            StringAssert.DoesNotContain("id=\"lblSD\"", page);
        }

        // The user display opens on a stored user: its name, and the accesses of that user in its accesses grid.
        [Test]
        public void UserDisplayShowsAStoredUserAndItsAccesses()
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var service = users.CreateChannel();
            var user = new AlneDex.Services.Community.Contracts.Users.CUDUserRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserCreateDataContract>() };
            user.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserCreateDataContract { DisplayName = "Rui Display", IDCard = new AlneDex.Services.Community.Contracts.Users.IDCardDataContract { Number = "ID-4711" }, Contact = new AlneDex.Services.Community.Contracts.Common.ContactDataContract(), Disabilities = new AlneDex.Services.Community.Contracts.Common.DisabilitiesDataContract() });
            long id = service.CUDUser(user).CreatedEntities.Items.Single().Id.Value;
            var access = new AlneDex.Services.Community.Contracts.Users.CUDUserAccessRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract>() };
            access.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract { UserId = id, UserName = "rui.display" });
            service.CUDUserAccess(access);
            users.Close();

            HttpStatusCode status;
            string page = WebApplication.Get("Users/UserDisplay/Index?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"Rui Display\"", page);
            StringAssert.Contains("rui.display", page);
            StringAssert.Contains("value=\"ID-4711\"", page);
        }

        // A blocked user shows the lock and the unlock link; UnlockUser on its code unblocks it (the display then shows no lock), on
        // a code no user holds it reports the error.
        [Test]
        public void UserDisplayUnlocksABlockedUserAndReportsAnUnknownCode()
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var user = new AlneDex.Services.Community.Contracts.Users.CUDUserRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserCreateDataContract>() };
            user.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserCreateDataContract { Code = "U-LOCKED", IsBlocked = true, DisplayName = "Lia Locked", IDCard = new AlneDex.Services.Community.Contracts.Users.IDCardDataContract(), Contact = new AlneDex.Services.Community.Contracts.Common.ContactDataContract(), Disabilities = new AlneDex.Services.Community.Contracts.Common.DisabilitiesDataContract() });
            long id = users.CreateChannel().CUDUser(user).CreatedEntities.Items.Single().Id.Value;
            users.Close();

            HttpStatusCode status;
            string page = WebApplication.Get("Users/UserDisplay/Index?id=" + id, out status);
            StringAssert.Contains("id=\"imgPhaseLocked\"", page);
            string unlocked = WebApplication.Get("Users/UserDisplay/UnlockUser?code=U-LOCKED&" + ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), unlocked);
            StringAssert.Contains("Unlock successfully performed", unlocked);
            StringAssert.DoesNotContain("id=\"imgPhaseLocked\"", WebApplication.Get("Users/UserDisplay/Index?id=" + id, out status));

            StringAssert.Contains("An error occurred when performing the unlock", WebApplication.Get("Users/UserDisplay/UnlockUser?code=U-NOBODY&" + ModelKey(page), out status));
        }

        // The password recovery opens on the user access of the e-mailed link's user name and GUID. A new password that breaks the
        // platform's policy (the Web.config's: 8 characters, letters and numbers) is refused with the policy's message; one that keeps
        // it goes into the access's history (its hash), the form then offers the way back to the login, and the used link no longer opens.
        [Test]
        public void RecoverPasswordRefusesAPasswordOutsideThePolicyAndKeepsOneWithin()
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var service = users.CreateChannel();
            var guid = System.Guid.NewGuid();
            var access = new AlneDex.Services.Community.Contracts.Users.CUDUserAccessRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract>() };
            access.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract { UserName = "eva.recover", ConfirmationGuid = guid });
            long id = service.CUDUserAccess(access).CreatedEntities.Items.Single().Id;

            HttpStatusCode status;
            string link = "Users/RecoverPassword/Index?username=eva.recover&confirmationGuid=" + guid;
            string page = WebApplication.Get(link, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Change Your Password", page);

            string refused = WebApplication.Post("Users/RecoverPassword/ChangePassword", ModelKey(page) + "&pwdNewPass=short1&pwdConfirmPass=short1", out status);
            StringAssert.Contains("The password must have at least 8 characters, letters, numbers.", refused);

            string changed = WebApplication.Post("Users/RecoverPassword/ChangePassword", ModelKey(page) + "&pwdNewPass=longer123&pwdConfirmPass=longer123", out status);
            StringAssert.Contains("id=\"btnBackToLogin\"", changed);
            var history = service.PasswordGetByUserAccess(new AlneDex.Services.Community.Contracts.Users.PasswordGetByUserAccessRequestMessage { UserAccessId = id }).QueryResult.Items;
            Assert.That(history.Single().PasswordValue, Is.EqualTo(Fenlalio.CommonLibrary.Helpers.SignatureHelper.PasswordHash("longer123")));
            users.Close();

            StringAssert.DoesNotContain("Change Your Password", WebApplication.Get(link, out status));
        }

        // A password that the access's history already holds (its hash) is refused with the screen's message, though it keeps the policy.
        [Test]
        public void RecoverPasswordRefusesAPasswordTheHistoryHolds()
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var service = users.CreateChannel();
            var guid = System.Guid.NewGuid();
            var access = new AlneDex.Services.Community.Contracts.Users.CUDUserAccessRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract>() };
            access.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract { UserName = "rui.history", ConfirmationGuid = guid });
            long id = service.CUDUserAccess(access).CreatedEntities.Items.Single().Id;
            var old = new AlneDex.Services.Community.Contracts.Users.CUDPasswordRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordCreateDataContract>() };
            old.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.PasswordCreateDataContract { UserAccessId = id, PasswordValue = Fenlalio.CommonLibrary.Helpers.SignatureHelper.PasswordHash("before2024") });
            service.CUDPassword(old);
            users.Close();

            HttpStatusCode status;
            string page = WebApplication.Get("Users/RecoverPassword/Index?username=rui.history&confirmationGuid=" + guid, out status);
            string refused = WebApplication.Post("Users/RecoverPassword/ChangePassword", ModelKey(page) + "&pwdNewPass=before2024&pwdConfirmPass=before2024", out status);
            StringAssert.Contains("The Password has already been used before. Please select another.", refused);
            StringAssert.DoesNotContain("btnBackToLogin", refused);
        }

        // The recipients dialog of an event subscription (opened by Part 027's subscription edit on its model key): the ad hoc
        // contact chosen, an e-mail address that is not one is refused with the dialog's message; a valid one closes the dialog and
        // joins the opener's recipients, which its list then shows.
        [Test]
        public void ChooseOwnersRefusesABadAddressAndAddsAnAdHocContactToTheSubscription()
        {
            HttpStatusCode status;
            string opener = WebApplication.Get("Events/EventSubscriptionEdit/Create", out status);
            string openerKey = Regex.Match(opener, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
            string dialog = WebApplication.Get("Users/ChooseOwners/AddMailRecipient?pMKey=" + openerKey, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("value=\"ADHOC\"", dialog);
            string key = ModelKey(dialog);

            StringAssert.Contains("name=\"txtMailGen\"", WebApplication.Post("Users/ChooseOwners/RecipientTypeChanged", key + "&RecipientType=ADHOC", out status));
            StringAssert.Contains("The email address format is not valid.", WebApplication.Post("Users/ChooseOwners/Confirm", key + "&name=Ana+Adhoc&email=not-an-address", out status));
            StringAssert.Contains("/Events/EventSubscriptionEdit/AddToRecipientList?mkey=" + openerKey, WebApplication.Post("Users/ChooseOwners/Confirm", key + "&name=Ana+Adhoc&email=ana%40example.com", out status));
            StringAssert.Contains("Ana Adhoc", WebApplication.Get("Events/EventSubscriptionEdit/AddToRecipientList?__ModelKey=" + openerKey, out status));
        }

        // The user edit opens on Create with its sections and the access's password fields; a Save of the empty form is refused with
        // the user model's required messages and stays on the screen.
        [Test]
        public void UserEditCreateOpensAndAnEmptySaveIsRefused()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/UserEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Create New User", page);
            StringAssert.Contains("name=\"pwdUserPasswordConfirmation\"", page);

            string refused = WebApplication.Post("Users/UserEdit/Save", ModelKey(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("<li>Fix this node.Surname</li>", refused);
            StringAssert.DoesNotContain("window.location.href = '/Users/UserManagement/Index'", refused);
        }

        // Update opens on the stored user of its id, without the access section (its user name and password are not edited there).
        [Test]
        public void UserEditUpdateOpensAStoredUserWithoutItsAccessSection()
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var user = new AlneDex.Services.Community.Contracts.Users.CUDUserRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserCreateDataContract>() };
            user.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserCreateDataContract { CompleteName = "Marta", Surname = "Edited", Contact = new AlneDex.Services.Community.Contracts.Common.ContactDataContract { EmailAddress = "marta@example.org" } });
            long id = users.CreateChannel().CUDUser(user).CreatedEntities.Items.Single().Id.Value;
            users.Close();

            HttpStatusCode status;
            string page = WebApplication.Get("Users/UserEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("value=\"Edited\"", page);
            StringAssert.Contains("value=\"marta@example.org\"", page);
            StringAssert.DoesNotContain("name=\"pwdUserPassword\"", page);
        }

        // A user name that a stored access already holds is refused; another passes that rule.
        [Test]
        public void UserEditRefusesAUserNameAnAccessAlreadyHolds()
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var access = new AlneDex.Services.Community.Contracts.Users.CUDUserAccessRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract>() };
            access.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract { UserName = "ana.taken" });
            users.CreateChannel().CUDUserAccess(access);
            users.Close();

            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Users/UserEdit/Create", out status));
            StringAssert.Contains("<li>Username already exists.</li>", WebApplication.Post("Users/UserEdit/Save", key + "&txttxtUserName=ana.taken", out status));
            StringAssert.DoesNotContain("<li>Username already exists.</li>", WebApplication.Post("Users/UserEdit/Save", key + "&txttxtUserName=ana.free", out status));
        }

        // The culture chosen shows its examples: the number format with that culture's separators.
        [Test]
        public void UserEditShowsTheChosenCulturesNumberFormat()
        {
            ReferenceDataScreensTests.StoreActive("Culture", "es-ES", "Spanish+(Spain)");
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Users/UserEdit/Create", out status));
            string examples = WebApplication.Get("Users/UserEdit/ChangedCulture?defaultCultureSelected=es-ES&" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), examples);
            StringAssert.Contains("#.##0,00", examples);
        }

        // The failure message's span as the login answers it, and whether it is shown (written without display:none).
        private static bool ShowsTheLoginFailure(string answer)
        {
            System.Text.RegularExpressions.Match span = Regex.Match(answer, "<span[^>]*id=\"spnlblFailureText\"[^>]*>");
            Assert.That(span.Success, answer);
            return !span.Value.Contains("display:none");
        }

        // The login opens with its user name and password fields and the failure message hidden; a sign-in with an empty user name
        // is refused with that message shown.
        [Test]
        public void LoginOpensAndRefusesAnEmptyUserName()
        {
            HttpStatusCode status;
            var session = new CookieContainer();
            string page = WebApplication.Get("Users/Login/Index", session, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"txtUserName\"", page);
            StringAssert.Contains("id=\"txtPassword\"", page);
            Assert.That(ShowsTheLoginFailure(page), Is.False);

            string refused = WebApplication.Post("Users/Login/LoginAuthenticate", ModelKey(page) + "&username=&password=Secret1", session, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Your login attempt was not successful. Please try again.", refused);
            Assert.That(ShowsTheLoginFailure(refused), Is.True);
        }

        // The membership check: a stored, confirmed and active access signs in with its own password only (the page greets its
        // user); a wrong password is refused with the failure message.
        [Test]
        public void LoginSignsInAStoredAccessWithItsPasswordOnly()
        {
            var users = new System.ServiceModel.ChannelFactory<AlneDex.Services.Community.Contracts.Users.IUsersService>(new System.ServiceModel.BasicHttpBinding(), "http://127.0.0.1:18090/AlneDex.Services.Community.Contracts.Users.IUsersService");
            var access = new AlneDex.Services.Community.Contracts.Users.CUDUserAccessRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract>() };
            access.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Users.UserAccessCreateDataContract
            {
                UserName = "lena.login",
                Code = "LENA",
                Password = Fenlalio.CommonLibrary.Helpers.SignatureHelper.PasswordHash("Secret1!"),
                IsConfirmed = true,
                ActivationState = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active,
            });
            users.CreateChannel().CUDUserAccess(access);
            users.Close();

            HttpStatusCode status;
            var session = new CookieContainer();
            string key = ModelKey(WebApplication.Get("Users/Login/Index", session, out status));
            string wrong = WebApplication.Post("Users/Login/LoginAuthenticate", key + "&username=lena.login&password=Secret2!", session, out status);
            Assert.That(ShowsTheLoginFailure(wrong), Is.True, wrong);

            key = ModelKey(WebApplication.Get("Users/Login/Index", session, out status));
            string signedIn = WebApplication.Post("Users/Login/LoginAuthenticate", key + "&username=lena.login&password=Secret1!", session, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), signedIn);
            Assert.That(ShowsTheLoginFailure(signedIn), Is.False, signedIn);
            StringAssert.Contains(">Hi lena.login</span>", signedIn);
        }

        // The general registration (Users/UserRegister/Index, as the login's register link opens it): the users stand-in answers a new
        // user to register, so the join form opens; its country select offers the countries of the location reference data.
        [Test]
        public void UserRegisterOpensItsJoinForm()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/UserRegister/Index", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("I want to join!", page);
            StringAssert.Contains("id=\"pwdContainer_ConfirmPassword_Field\"", page);
            StringAssert.Contains("value=\"PT\"", Regex.Match(page, "<select[^>]*id=\"selContainer_Country_Field\".*?</select>", RegexOptions.Singleline).Value);
        }

        // The Portuguese and Spanish registrations open on their country (the location reference data's Portugal and Spain) with the
        // terms of use to accept; with a credits rule on opening and no credits, the opening is refused with the insufficient-credits
        // message (the refused opening then builds its form on the user no init gave, which its code reads unchecked).
        [Test]
        public void TheRegistrationsOpenOnTheirCountryAndNeedCredits()
        {
            HttpStatusCode status;
            string portuguese = WebApplication.Get("Users/UserPortugueseRegister/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), portuguese);
            StringAssert.Contains("Register New Portuguese User", portuguese);
            StringAssert.Contains("Terms of Use", portuguese);
            string spanish = WebApplication.Get("Users/UserSpanishRegister/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), spanish);
            StringAssert.Contains("Register New Spanish User", spanish);

            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new UserPortugueseRegisterController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".UserPortugueseRegister.Index", CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(() => controller.Index(null), Throws.InstanceOf<System.NullReferenceException>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // A Portuguese registration left empty is refused with the screen's own messages, and one whose password the policy refuses
        // with the policy's.
        [Test]
        public void ThePortugueseRegistrationRefusesAnEmptyJoinAndAWeakPassword()
        {
            HttpStatusCode status;
            var session = new CookieContainer();
            string page = WebApplication.Get("Users/UserPortugueseRegister/Index", session, out status);
            string empty = WebApplication.Post("Users/UserPortugueseRegister/Join", ModelKey(page), session, out status);
            CollectionAssert.IsSupersetOf(ValidationMessages(empty), new[] { "Password is required.", "Repeat Password is required.", "UserName is required." });

            string weak = WebApplication.Post("Users/UserPortugueseRegister/Join", ModelKey(page) + "&pwdContainer_Password_Field=abc&pwdContainer_ConfirmPassword_Field=abc", session, out status);
            CollectionAssert.Contains(ValidationMessages(weak), "The password must have at least 8 characters, letters, numbers.");
        }

        // A valid Portuguese or Spanish registration is sent to the users service, which stores the user under its user name, and goes
        // on to the account's confirmation (the certificate association, on by default, found no certificate); the same user name
        // again is refused as taken (its message goes to the screen's panel: the Join answers nothing more).
        [TestCase("UserPortugueseRegister")]
        [TestCase("UserSpanishRegister")]
        public void AValidRegistrationIsSentToTheUsersService(string screen)
        {
            ReferenceDataScreensTests.StoreActive("TimeZone", "UTC", "Coordinated+Universal+Time");
            using (var client = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
            {
                var versions = new AlneDex.Services.Community.Contracts.Administration.TermsOfUseVersionCUDListDataContract { NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseVersionCreateDataContract>() };
                versions.NewEntities.Add(new AlneDex.Services.Community.Contracts.Administration.TermsOfUseVersionCreateDataContract { Name = 1, DefaultLanguage = "en" });
                var terms = new AlneDex.Services.Community.Contracts.Administration.CUDTermsOfUseRequestMessage { EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.TermsOfUseCreateDataContract>() };
                terms.EntitiesToCreate.Add(new AlneDex.Services.Community.Contracts.Administration.TermsOfUseCreateDataContract { Name = "User terms", UniqueIdentifier = "TOU" + screen, DefaultLanguage = "en", Versions = versions });
                client.CUDTermsOfUse(terms);
            }
            string userName = screen.ToLowerInvariant();
            string form = "&txtContainer_FirstLastName_Field=Ana+Lima&txtContainer_Email_Field=" + userName + "@example.org&txtUserNameText=" + userName + "&lkpUserName=" + userName
                + "&pwdContainer_Password_Field=Secret123&pwdContainer_ConfirmPassword_Field=Secret123&selContainer_SecurityQuestion_Field=1&txtContainer_OwnSecurityQuestion_Field=Pet"
                + "&txtContainer_SecurityAnswer_Field=Rex&txtContainer_SecurityMobilePhone_Field=912345678&txtCompanyNameText=Lima&lkpCompanyName=Lima&selContainer_TimeZoneList_Field=UTC";

            HttpStatusCode status;
            var session = new CookieContainer();
            string page = WebApplication.Get("Users/" + screen + "/Index", session, out status);
            string joined = WebApplication.Post("Users/" + screen + "/Join", ModelKey(page) + form, session, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), joined);
            StringAssert.Contains("/Users/ConfirmAccount/ConfirmAccount?ConfirmationGuid=", joined);

            page = WebApplication.Get("Users/" + screen + "/Index", session, out status);
            string again = WebApplication.Post("Users/" + screen + "/Join", ModelKey(page) + form.Replace("@example.org", "@example.net"), session, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), again);
            StringAssert.DoesNotContain("ConfirmationGuid=", again);
        }

        // Joining with the form left empty is refused by the registration's rules: the password (and the other required fields) missing.
        [Test]
        public void UserRegisterRefusesAJoinWithoutPassword()
        {
            HttpStatusCode status;
            var session = new CookieContainer();
            string page = WebApplication.Get("Users/UserRegister/Index", session, out status);
            string refused = WebApplication.Post("Users/UserRegister/Join", ModelKey(page), session, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            CollectionAssert.Contains(ValidationMessages(refused), "node.Password");
            CollectionAssert.Contains(ValidationMessages(refused), "node.RepeatPassword");
        }

        // A confirmation that differs from the password is refused with the rule's own message (the required one no longer shows).
        [Test]
        public void UserRegisterRefusesAConfirmationThatDiffersFromThePassword()
        {
            HttpStatusCode status;
            var session = new CookieContainer();
            string page = WebApplication.Get("Users/UserRegister/Index", session, out status);
            string refused = WebApplication.Post("Users/UserRegister/Join", ModelKey(page) + "&pwdContainer_Password_Field=Secret1!&pwdContainer_ConfirmPassword_Field=Secret2!", session, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            CollectionAssert.Contains(ValidationMessages(refused), "Passwords must match.");
            CollectionAssert.DoesNotContain(ValidationMessages(refused), "node.Password");
        }

        private static string[] ValidationMessages(string page)
        {
            string list = Regex.Match(page, "<ul class=\"ValidationMessages\">(.*?)</ul>", RegexOptions.Singleline).Groups[1].Value;
            return Regex.Matches(list, "<li>(.*?)</li>").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        // A file that is not a certificate is refused on the certificate association screen with its message.
        [Test]
        public void CertificateAssociateRefusesAFileThatIsNotACertificate()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/CertificateAssociate/Index", out status);

            string uploaded = WebApplication.PostFile("Users/CertificateAssociate/CertificateUpload", ModelKey(page), "notes.txt", System.Text.Encoding.ASCII.GetBytes("not a certificate"), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), uploaded);
            StringAssert.Contains("The uploaded file is not a valid certificate.", uploaded);
        }

        // Ticking a user who is not the first of the connect users edit's selection adds it once; ticking it again takes it off.
        [Test]
        public void ConnectUsersCheckTogglesAUserBesideTheFirstSelected()
        {
            var form = new NameValueCollection { { "selectedUser", "6" } };
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            request.Setup(r => r.Form).Returns(form);
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new ConnectUsersEditController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new AlneDex.Mvc.Community.Users.Models.ConnectUsersEditModel(null, null);
            controller.Model.SelectedUsers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(5));

            controller.Check(new FormCollection());
            Assert.That(controller.Model.SelectedUsers.ToNonNullableValueList(), Is.EqualTo(new[] { 5L, 6L }));

            controller.Check(new FormCollection());
            Assert.That(controller.Model.SelectedUsers.ToNonNullableValueList(), Is.EqualTo(new[] { 5L }));
        }

        // A cloned blocking policy holds company entries of its own; changing one leaves the source's as it was.
        [Test]
        public void AClonedBlockingPolicyKeepsItsOwnCompanyEntries()
        {
            var policy = new AlneDex.Mvc.Community.Users.Models.BlockingPolicyModel();
            policy.CompaniesIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            policy.CompaniesIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(5));

            var clone = policy.Clone(false);
            clone.CompaniesIds.Value.Single().Value = 6;

            Assert.That(policy.CompaniesIds.Value.Single().Value, Is.EqualTo(5));
            Assert.That(policy.CompaniesIds.Value.Single().ParentNode, Is.SameAs(policy.CompaniesIds.Value));
        }

        // With the company-defaults flag unset, the user edit's time zone, language and culture are optional, as its
        // validator has them; once the flag is false they are required.
        [Test]
        public void TheUserEditsSettingsAreOptionalWhileTheCompanyDefaultsFlagIsUnset()
        {
            var model = new AlneDex.Mvc.Community.Users.Models.UserEditModel(null, null);
            model.CurrentUser.Value = new AlneDex.Mvc.Community.Users.Models.UserModel();
            model.CurrentUser.Value.Contact.Value = new AlneDex.Mvc.Community.Common.Models.ContactModel();
            model.CurrentUser.Value.IDCard.Value = new AlneDex.Mvc.Community.Users.Models.IDCardModel();
            model.CurrentUser.Value.Disabilities.Value = new AlneDex.Mvc.Community.Common.Models.DisabilitiesModel();
            model.CurrentUserAccess.Value = new AlneDex.Mvc.Community.Users.Models.UserAccessModel();
            model.FillRequiredModelAttributes();

            Assert.That(model.CurrentUser.Value.TimeZoneRefDataCode.IsRequiredAttribute.Value, Is.False);
            model.CurrentUser.Value.isCompanyDefaultSettings.Value = false;
            Assert.That(model.CurrentUser.Value.CultureCode.IsRequiredAttribute.Value, Is.True);
        }

        // Validating the Portuguese registration's certificate with none chosen (no certificate data) answers
        // "not recognized" (result 6), as the Spanish registration does.
        [Test]
        public void ThePortugueseRegistrationAnswersAMissingCertificateAsNotRecognized()
        {
            HttpStatusCode status;
            var session = new CookieContainer();
            string page = WebApplication.Get("Users/UserPortugueseRegister/Index", session, out status);
            string answer = WebApplication.Post("Users/UserPortugueseRegister/ValidateCertificate", ModelKey(page) + "&hdnCertificateData=&hdnDeviceData=device", session, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), answer);
            StringAssert.Contains("<ValidateCertificateResponse result=\"6\"", answer);
        }

        // The user bulk action's advanced search writes its search form back with the results, as its quick search does.
        [Test]
        public void UserBulkActionAdvancedSearchWritesItsFormBack()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/UserManagementBulkAction/Deactivate?perspective=Deactivate&currentInitAction=Deactivate", out status);
            string advanced = WebApplication.Post("Users/UserManagementBulkAction/AdvancedSearchAjax", ModelKey(page) + "&displayAdvancedParams=true&userName=ana", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            StringAssert.Contains("id=\"tblMainTable_trRowMiddle_tdCell1_tblForm\"", advanced);
        }

        // The login's certificate button calls its action with the user name alone; the typed password does not go
        // into the action's URL.
        [Test]
        public void LoginCertificateButtonSendsNoPassword()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Users/Login/Index", new CookieContainer(), out status);
            string button = Regex.Match(page, "<[^>]*id=\"btn_btnClientCertificate\"[^>]*>").Value;

            StringAssert.Contains("/Users/Login/BtnClientCertificateClick", button);
            StringAssert.DoesNotContain("txtPassword", button);
        }

        // The company picker's paging with no stored model (the dialog's model gone) closes the dialog.
        [Test]
        public void SelectCompanysSupportPagingWithoutAModelClosesTheDialog()
        {
            HttpStatusCode status;
            string page = WebApplication.Post("Users/SelectCompanysSupport/SelectResultsGoToPage", "startIdx=1&endIdx=10&pageNumber=1", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Is.EqualTo("<script>window.close();</script>"));
        }

        // The password policy bulk action's advanced search after a quick search answers its search form again, with the quick
        // search's title cleared.
        [Test]
        public void PasswordPolicyBulkActionAdvancedSearchClearsTheQuickSearchTitle()
        {
            HttpStatusCode status;
            const string query = "?perspective=Activate&currentInitAction=Activate";
            string key = ModelKey(WebApplication.Get("Users/PasswordPolicyManagementBulkAction/Activate" + query, out status));
            StringAssert.Contains("SEARCH RESULTS FOR &#39;vault&#39; (", WebApplication.Post("Users/PasswordPolicyManagementBulkAction/QuickSearchAjax" + query, key + "&allWords2Search=vault", out status));

            string advanced = WebApplication.Post("Users/PasswordPolicyManagementBulkAction/AdvancedSearchAjax" + query, key + "&policyName=ault", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            StringAssert.Contains("_spnQuickSearchTitle\" title=\"SEARCH RESULTS FOR\"></span>", advanced);
        }

        // The user edit's cancel link on a membership row sends that row's membership id and its company's id.
        [Test]
        public void UserEditCancelMembershipLinkSendsTheRowsCompanyId()
        {
            var row = new AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModelValueNode(new AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModel());
            row.Value.MembershipID.Value = 5;
            row.Value.CompanyId.Value = 9;

            var link = new UserEditController().InitializelinkCancelElement(null, row, 0);

            var arguments = link.OnClick.OfType<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger>().Single().Arguments;
            Assert.That(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode)arguments.Single(a => a.Name == "membershipID").Value).Value, Is.EqualTo(5));
            Assert.That(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode)arguments.Single(a => a.Name == "companyId").Value).Value, Is.EqualTo(9));
        }

        // The user bulk action's search asks Activate for the inactive users and Deactivate for the active ones, the users each
        // can change.
        [Test]
        public void UserBulkActivateSearchesTheInactiveUsersAndDeactivateTheActiveOnes()
        {
            Assert.That(UserBulkAction.StateSearched(AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionPerspectiveEnum.Activate), Is.EqualTo(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive));
            Assert.That(UserBulkAction.StateSearched(AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionPerspectiveEnum.Deactivate), Is.EqualTo(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active));
        }

        private class UserBulkAction : UserManagementBulkActionController
        {
            public static Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? StateSearched(AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionPerspectiveEnum perspective)
            {
                var controller = new UserBulkAction { Model = new AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel(null, perspective) };
                controller.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.UserSearchAllUsersQueryParametersModel();
                var search = new AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersQueryParametersDataContract();
                controller.FillQueryParameters(search);
                return search.State;
            }
        }
    }
}

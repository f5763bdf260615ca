/*
 * Tests drive the Tsaproxy screens of the web application end to end over HTTP with
 * WebApplication.Get and Post. Each test first stores its providers or rules straight through
 * TsaproxyServiceClient, and several read the result back through that client to check what a
 * screen action saved. A fixture-wide setup starts the service host once, before any test. Screens
 * that keep a model between requests carry a hidden __ModelKey field, and ModelKey copies it from
 * a fetched page so the next post or dialog request works on that same model. The tests remove
 * nothing they store, so each one searches by its own name words.
 */
namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using NUnit.Framework;

    // Part 004's Tsaproxy area in the web application: its test page (the ping of the Community Tsaproxy service, whose backend is the
    // service host's plain stand-in), the TSA management screen, the TSA provider display and edit, the TSA rule edit with its add
    // rule parameter and lookups dialogs, the TSA rule display, and the rules' and providers' bulk actions.
    [TestFixture]
    public class TsaproxyScreensTests
    {
        /// <summary>
        /// Runs once, before the first test of the fixture, so the host that both the service
        /// client and the web application calls depend on is up when the tests start.
        /// </summary>
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        /// <summary>
        /// The Test controller's ping, requested with goToBE set, must answer 200 with an empty
        /// body; any page text at all fails the second assertion.
        /// </summary>
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            // The status comes back through the out parameter, so it is read only after Get
            // returns; the same pattern holds for every Get and Post below.
            string body = WebApplication.Get("Tsaproxy/Test/Ping?goToBE=true", out status);

            // Passing the body as the assertion message puts the returned page into the failure
            // report, which is how every status check in the fixture is written.
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The TSA management screen opens with its two links, to the rules and to the providers management screens.
        [Test]
        public void TheTsaManagementScreenLinksTheRulesAndTheProviders()
        {
            HttpStatusCode status;
            // The Default perspective is asked for explicitly; the assertions only look for the
            // two link targets anywhere in the page, not for their text.
            string body = WebApplication.Get("Tsaproxy/TSAManagement/Index?Perspective=Default", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("/Tsaproxy/TSARulesManagement/Index", body);
            StringAssert.Contains("/Tsaproxy/TSAProviderManagement/Index", body);
        }

        // The provider display opens on a stored provider with its name, server and request policy.
        [Test]
        public void TheTsaProviderDisplayShowsAStoredProvider()
        {
            long id;
            using (var client = new TsaproxyServiceClient())
            {
                var provider = new TSAProviderCreateDataContract { ProviderName = "Harbour Stamps", ServerURL = "http://127.0.0.1/harbour-tsa", TimeStampMode = TimeStampModesDataContract.ExternalTimeStamping, TimestampRequestPolicy = "1.3.6.1.4.1.601" };
                // Single throws unless exactly one entity comes back as created, so a service that
                // stored nothing or several providers fails the test here rather than at the page.
                id = client.CUDTSAProvider(new CUDTSAProviderRequestMessage { EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>(new[] { provider }) }).CreatedEntities.Single().Id;
            }
            HttpStatusCode status;
            // The display is addressed by the id the service returned, so the page shows this
            // provider even if earlier tests stored others.
            string page = WebApplication.Get("Tsaproxy/TSAProviderDisplay/Index?id=" + id, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Harbour Stamps", page);
            StringAssert.Contains("http://127.0.0.1/harbour-tsa", page);
            // The request policy string is checked as stored text only; the test gives it no
            // meaning beyond appearing on the page.
            StringAssert.Contains("1.3.6.1.4.1.601", page);
        }

        // The provider management opens on the stored providers; its quick search finds those with the word typed, its Active folder
        // the active ones only.
        [Test]
        public void TheTsaProviderManagementSearchesAndFoldersTheStoredProviders()
        {
            using (var client = new TsaproxyServiceClient())
            {
                // Two names share the word "Tidewater" and one is inactive, so the quick search
                // should return both, and the Active folder should return one of them plus "Inland
                // Clock".
                var providers = new[]
                {
                    new TSAProviderCreateDataContract { ProviderName = "Tidewater Stamps", ServerURL = "http://127.0.0.1/tidewater", ActivationState = BaseStateDataContract.Active },
                    new TSAProviderCreateDataContract { ProviderName = "Tidewater Retired", ServerURL = "http://127.0.0.1/retired", ActivationState = BaseStateDataContract.Inactive },
                    new TSAProviderCreateDataContract { ProviderName = "Inland Clock", ServerURL = "http://127.0.0.1/inland", ActivationState = BaseStateDataContract.Active },
                };
                // All three providers go in one create request; their ids are not kept, because
                // the screens are checked by name.
                client.CUDTSAProvider(new CUDTSAProviderRequestMessage { EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>(providers) });
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Tsaproxy/TSAProviderManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            // The unfiltered Index must already list "Inland Clock", so its absence from the
            // search result below comes from the search and not from an empty grid.
            StringAssert.Contains("Inland Clock", page);

            // The search word is lower case while the stored names begin with a capital, so this
            // expects the quick search to match regardless of case.
            string found = WebApplication.Get("Tsaproxy/TSAProviderManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=tidewater&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Tidewater Stamps", found);
            StringAssert.Contains("Tidewater Retired", found);
            StringAssert.DoesNotContain("Inland Clock", found);

            // Folder takes the same perspective and initAction as the search; folderName=Active
            // filters on activation state, not on the search word.
            string active = WebApplication.Get("Tsaproxy/TSAProviderManagement/Folder?perspective=LastModified&initAction=Index&folderName=Active", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), active);
            StringAssert.Contains("Tidewater Stamps", active);
            StringAssert.Contains("Inland Clock", active);
            StringAssert.DoesNotContain("Tidewater Retired", active);
        }

        // The rules management's quick search finds the stored rules with the word typed; its Active folder lists the active ones only;
        // the advanced search keeps those with a parameter of the provider named.
        [Test]
        public void TheTsaRulesManagementSearchesAndFoldersTheStoredRules()
        {
            using (var client = new TsaproxyServiceClient())
            {
                // Each rule gets exactly one parameter, for event CN-PUBLISH, naming a provider
                // only by text; no provider with that name is stored here, so the advanced search
                // matches the parameter's provider name as stored on the rule.
                System.Func<string, string, BaseStateDataContract, TSARuleCreateDataContract> rule = (name, provider, state) => new TSARuleCreateDataContract { Name = name, ActivationState = state,
                    TSARuleParameters = new TSARuleParameterCUDListDataContract { NewEntities = new CustomListDataContract<TSARuleParameterCreateDataContract>(new[] { new TSARuleParameterCreateDataContract { EventUniqueId = "CN-PUBLISH", TSAProviderName = provider } }) } };
                // "Lighthouse notices" is the only rule whose parameter names a provider
                // containing "beacon", which the advanced search below relies on.
                var rules = new[] { rule("Lighthouse notices", "Beacon Stamps", BaseStateDataContract.Active), rule("Lighthouse retired", "Other Stamps", BaseStateDataContract.Inactive), rule("Harbour offers", "Other Stamps", BaseStateDataContract.Active) };
                client.CUDTSARule(new CUDTSARuleRequestMessage { EntitiesToCreate = new CustomListDataContract<TSARuleCreateDataContract>(rules) });
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Tsaproxy/TSARulesManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Harbour offers", page);

            // The rules management screens take their parameters as a form post, whereas the
            // providers management above took them in the query string.
            string found = WebApplication.Post("Tsaproxy/TSARulesManagement/QuickSearchAjax", "perspective=LastModified&allWords2Search=lighthouse&displayAdvancedParams=false", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Lighthouse notices", found);
            StringAssert.Contains("Lighthouse retired", found);
            StringAssert.DoesNotContain("Harbour offers", found);

            // The Active folder must hold both active rules and drop "Lighthouse retired", even
            // though that one matched the quick search above.
            string active = WebApplication.Post("Tsaproxy/TSARulesManagement/Folder", "perspective=LastModified&folderName=Active", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), active);
            StringAssert.Contains("Lighthouse notices", active);
            StringAssert.Contains("Harbour offers", active);
            StringAssert.DoesNotContain("Lighthouse retired", active);

            // With perspective All, inactive rules are not filtered out by state, so only the
            // provider word decides the result; "Harbour offers" names "Other Stamps" and must be
            // absent.
            string advanced = WebApplication.Post("Tsaproxy/TSARulesManagement/AdvancedSearchAjax", "perspective=All&displayAdvancedParams=true&provider=beacon", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), advanced);
            StringAssert.Contains("Lighthouse notices", advanced);
            StringAssert.DoesNotContain("Harbour offers", advanced);
        }

        // The TSA rules bulk Delete lists the active rules; run on two of them it deletes those two only; with none selected it is
        // refused with its warning.
        [Test]
        public void TheTsaRulesBulkDeleteRunsOnTheSelectedRules()
        {
            long[] ids;
            using (var client = new TsaproxyServiceClient())
            {
                // Three active rules share the word "Tidemark" so that after two are deleted a
                // search for that word can show exactly which one survived.
                var rules = new[] { "Tidemark one", "Tidemark two", "Tidemark three" }.Select(n => new TSARuleCreateDataContract { Name = n, ActivationState = BaseStateDataContract.Active });
                // The created ids are kept in the order the service returns them; the test deletes
                // the first two and expects the third to remain, without tying ids to names.
                ids = client.CUDTSARule(new CUDTSARuleRequestMessage { EntitiesToCreate = new CustomListDataContract<TSARuleCreateDataContract>(rules) }).CreatedEntities.Select(r => r.Id).ToArray();
            }
            HttpStatusCode status;
            // Opening the Delete bulk page both proves the active rules are listed and yields the
            // model key the delete post needs.
            string page = WebApplication.Post("Tsaproxy/TSARulesManagementBulkAction/Delete", "perspective=Delete", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Tidemark two", page);
            // The selection travels as a query parameter whose value is a comma-separated id list;
            // an empty value after the equals sign means nothing selected.
            string action = "Tsaproxy/TSARulesManagementBulkAction/DeleteTSARules?perspective=Delete&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";

            // "%2C" is the URL-encoded comma, so two ids such as 41 and 42 are sent as "41%2C42"
            // and read by the action as a list of two.
            string done = WebApplication.Post(action + ids[0] + "%2C" + ids[1], ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("TSARule: the operation was successful.", done);
            using (var client = new TsaproxyServiceClient())
            {
                // Reading back through the service checks what was really deleted, not just the
                // success text the page shows.
                var found = client.TSARuleIndexedSearch(new TSARuleIndexedSearchRequestMessage { QueryParameters = new TSARuleIndexedSearchQueryParametersDataContract { AllWords2Search = "tidemark" } }).QueryResult;
                // Search results carry a nullable Id, hence Value; the set must equal the third
                // created id alone, which holds only while no other stored rule matches
                // "tidemark".
                Assert.That(found.Select(r => r.Id.Value), Is.EquivalentTo(ids.Skip(2)));
            }

            // The same model key is reused after the delete; with the selection empty the action
            // must answer 200 with its warning rather than an error status.
            string refused = WebApplication.Post(action, ModelKey(page), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("TSARule: select at least one to delete.", refused);
        }

        // The TSA rules bulk Activate lists the rules not active yet, and its Deactivate the active ones.
        [Test]
        public void TheTsaRulesBulkActivateListsTheInactiveRulesAndDeactivateTheActiveOnes()
        {
            using (var client = new TsaproxyServiceClient())
            {
                // One active and one inactive rule with the shared word "Sandbar" let each bulk
                // page be checked for including one and excluding the other.
                var rules = new[] { new TSARuleCreateDataContract { Name = "Sandbar live", ActivationState = BaseStateDataContract.Active }, new TSARuleCreateDataContract { Name = "Sandbar idle", ActivationState = BaseStateDataContract.Inactive } };
                client.CUDTSARule(new CUDTSARuleRequestMessage { EntitiesToCreate = new CustomListDataContract<TSARuleCreateDataContract>(rules) });
            }
            HttpStatusCode status;
            // Both pages are fetched before either is checked, and the status of the first request
            // is overwritten by the second, so only the page contents are asserted.
            string activate = WebApplication.Post("Tsaproxy/TSARulesManagementBulkAction/Activate", "perspective=Activate", out status);
            string deactivate = WebApplication.Post("Tsaproxy/TSARulesManagementBulkAction/Deactivate", "perspective=Deactivate", out status);

            // The chained constraint needs both parts to hold: the inactive rule is offered for
            // activation and the active one is not.
            Assert.That(activate, Does.Contain("Sandbar idle").And.Not.Contain("Sandbar live"));
            Assert.That(deactivate, Does.Contain("Sandbar live").And.Not.Contain("Sandbar idle"));
        }

        // The provider bulk action's Activate lists the providers not active yet; its ActivateTSAProviders activates those selected and
        // refuses an empty selection with its warning.
        [Test]
        public void TheTsaProviderBulkActivateRunsOnTheSelectedProviders()
        {
            long[] ids;
            using (var client = new TsaproxyServiceClient())
            {
                // All three "Quayside" providers start inactive, so every one is offered by the
                // Activate page and none is already active before the action runs.
                var providers = new[] { "Quayside one", "Quayside two", "Quayside three" }.Select(n => new TSAProviderCreateDataContract { ProviderName = n, ServerURL = "http://127.0.0.1/quayside", ActivationState = BaseStateDataContract.Inactive });
                ids = client.CUDTSAProvider(new CUDTSAProviderRequestMessage { EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>(providers) }).CreatedEntities.Select(p => p.Id).ToArray();
            }
            HttpStatusCode status;
            // Unlike the rules' Delete, the provider Activate page is fetched with a GET and its
            // model key is not sent on with the post below.
            string page = WebApplication.Get("Tsaproxy/TSAProviderManagementBulkAction/Activate?perspective=Activate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Quayside two", page);
            string action = "Tsaproxy/TSAProviderManagementBulkAction/ActivateTSAProviders?perspective=Activate&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";

            // The post body is empty; only the selection in the query string tells the action
            // which providers to activate.
            string done = WebApplication.Post(action + ids[0] + "%2C" + ids[1], "", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("TSAProvider: the operation was successful.", done);
            using (var client = new TsaproxyServiceClient())
            {
                // The read-back filters on Active state, so the result is the set of "quayside"
                // providers the action switched on.
                var found = client.TSAProviderIndexedSearch(new TSAProviderIndexedSearchRequestMessage { QueryParameters = new TSAProviderIndexedSearchQueryParametersDataContract { AllWords2Search = "quayside", State = BaseStateDataContract.Active } }).QueryResult;
                // Equivalence to the first two ids shows both selected providers were activated
                // and the third, left unselected, stayed inactive.
                Assert.That(found.Select(p => p.Id), Is.EquivalentTo(ids.Take(2)));
            }

            // An empty selection must be refused with a warning naming TSAProvider and the word
            // activate, the counterpart of the rules' delete warning.
            string refused = WebApplication.Post(action, "", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("TSAProvider: select at least one to activate.", refused);
        }

        // The providers' management and bulk action grids show each provider's country in its country column.
        [Test]
        public void TheTsaProviderGridsShowTheProvidersCountry()
        {
            using (var client = new TsaproxyServiceClient())
            {
                // The provider is stored inactive on purpose, so it appears both in the management
                // quick search and in the Activate bulk grid, which lists only providers not yet
                // active.
                var provider = new TSAProviderCreateDataContract { ProviderName = "Fjord Stamps", ServerURL = "http://127.0.0.1/fjord", ProviderCountryCode = "IS", ActivationState = BaseStateDataContract.Inactive };
                client.CUDTSAProvider(new CUDTSAProviderRequestMessage { EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>(new[] { provider }) });
            }
            HttpStatusCode status;
            string found = WebApplication.Get("Tsaproxy/TSAProviderManagement/QuickSearchAjax?perspective=LastModified&initAction=Index&allWords2Search=fjord&displayAdvancedParams=false", out status);
            string bulk = WebApplication.Get("Tsaproxy/TSAProviderManagementBulkAction/Activate?perspective=Activate", out status);

            // The same cell check runs on both pages, and each failure reports the page it came
            // from.
            foreach (string page in new[] { found, bulk })
            {
                // The pattern takes every td whose attributes follow the country column marker and
                // captures the text up to the first closing td; without a Singleline option the
                // dot stops at line breaks, so a cell spread over several lines would not match.
                var cells = Regex.Matches(page, "grdResultListtd_thProviderCountryCodeCol\"[^>]*>(.*?)</td>").Cast<Match>().Select(m => m.Groups[1].Value);
                // The code must be the whole text between two tags, so a cell holding
                // "<span>IS</span>" passes, while a cell holding "ISLAND" does not.
                Assert.That(cells, Has.Some.Contains(">IS<"), page);
            }
        }

        // The provider bulk action's SetDefaultTSAProviders makes the one provider selected the default one, by its name; two selected
        // are refused with its own message.
        [Test]
        public void TheTsaProviderBulkSetDefaultTakesOneProviderOnly()
        {
            long[] ids;
            using (var client = new TsaproxyServiceClient())
            {
                var providers = new[] { "Lighthouse one", "Lighthouse two" }.Select(n => new TSAProviderCreateDataContract { ProviderName = n, ServerURL = "http://127.0.0.1/lighthouse", ActivationState = BaseStateDataContract.Active });
                // The test relies on the created entities coming back in input order, since ids[1]
                // must be the provider named "Lighthouse two" for the message below.
                ids = client.CUDTSAProvider(new CUDTSAProviderRequestMessage { EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>(providers) }).CreatedEntities.Select(p => p.Id).ToArray();
            }
            HttpStatusCode status;
            string action = "Tsaproxy/TSAProviderManagementBulkAction/SetDefaultTSAProviders?perspective=SetDefault&tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection=";

            // A single id is selected; the success message quotes the provider's name.
            string done = WebApplication.Post(action + ids[1], "", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), done);
            StringAssert.Contains("Lighthouse two successfully set as default provider", done);
            using (var client = new TsaproxyServiceClient())
                Assert.That(client.InitTSAProviderManagementModel(new InitTSAProviderManagementModelRequestMessage()).Default, Is.EqualTo("Lighthouse two"));

            // Selecting both ids must be refused with a message of its own, distinct from the
            // empty-selection warnings of the other bulk actions.
            string refused = WebApplication.Post(action + ids[0] + "%2C" + ids[1], "", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Select only one TSA Provider", refused);
        }

        /// <summary>
        /// Returns a form field pair, "__ModelKey=" plus the hidden field's value, ready to start a
        /// post body or query string. The value is matched with \w+, which covers letters, digits
        /// and underscores only, so a value such as "ab12" is taken whole while one with a hyphen
        /// would be cut at it.
        /// </summary>
        private static string ModelKey(string page)
        {
            return "__ModelKey=" + Regex.Match(page, "name=\"__ModelKey\" value=\"(\\w+)\"").Groups[1].Value;
        }

        // The provider edit's Create with its required fields left empty is refused with the validator's messages; its Update of a
        // stored provider saves the name changed, which the provider then holds.
        [Test]
        public void TheTsaProviderEditRefusesAnEmptyProviderAndSavesAnUpdate()
        {
            HttpStatusCode status;
            // The Create page is fetched first only for its model key; the Save below works on the
            // model that key names.
            string create = WebApplication.Get("Tsaproxy/TSAProviderEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), create);
            // Name and URL are posted empty and the number of tries is not sent at all; the
            // refusal must list both the name and the tries messages.
            string refused = WebApplication.Post("Tsaproxy/TSAProviderEdit/Save", ModelKey(create) + "&txtProviderName=&txtServerURL=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Fix this node.ProviderName", refused);
            StringAssert.Contains("Fix this node.NumberOfTries", refused);

            long id;
            using (var client = new TsaproxyServiceClient())
            {
                // This provider fills the fields the Create refusal complained about, including a
                // number of tries, so its later Save can pass validation.
                var provider = new TSAProviderCreateDataContract { ProviderName = "Quay Stamps", ProviderCountryCode = "PT", ProviderContactPerson = "Ana Lobo", NumberOfTries = 3, ServerURL = "http://127.0.0.1/quay-tsa", TimeStampMode = TimeStampModesDataContract.ExternalTimeStamping };
                id = client.CUDTSAProvider(new CUDTSAProviderRequestMessage { EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>(new[] { provider }) }).CreatedEntities.Single().Id;
            }
            string update = WebApplication.Get("Tsaproxy/TSAProviderEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), update);
            StringAssert.Contains("Quay Stamps", update);
            // Only the name box is posted; the other fields come from the model behind the key, so
            // the Save must pass validation without them being resent.
            string saved = WebApplication.Post("Tsaproxy/TSAProviderEdit/Save", ModelKey(update) + "&txtProviderName=Quay+Stamps+North", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            // No validator message may appear, which shows the stored fields carried over from the
            // model were enough.
            StringAssert.DoesNotContain("Fix this node", saved);

            // The edit's success text has a space in "TSA Provider", unlike the bulk actions'
            // "TSAProvider", and each test matches its own exact text.
            StringAssert.Contains("TSA Provider: the operation was successful.", saved);

            // Reopening from the stored id, not from the earlier model key, shows the new name was
            // saved by the service and not only held in the page model.
            string reopened = WebApplication.Get("Tsaproxy/TSAProviderEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), reopened);
            StringAssert.Contains("Quay Stamps North", reopened);
        }

        // The provider edit's Update of a stored internal provider (certificate password) and of a stored external one (user and
        // certificate passwords) shows none of the passwords; a Save with the password boxes left empty keeps the stored passwords.
        [Test]
        public void TheTsaProviderEditHidesTheStoredPasswordsAndKeepsThemOnASaveWithoutThem()
        {
            // The internal provider has a certificate password and no user password, so its
            // UserPassword stays null and both checks below must treat that case.
            var internalProvider = new TSAProviderCreateDataContract { ProviderName = "Seal Stamps", ProviderCountryCode = "PT", ProviderContactPerson = "Rui Sal", NumberOfTries = 2, TimeStampMode = TimeStampModesDataContract.InternalTimeStamping, InternalCertFilePath = "C:\\certs\\seal.pfx", CertAlias = "seal", KeyCertAlias = "sealkey", CertPassword = "sealword7", UseBackupProviders = false, HasUserAuthentication = false, HasCertAuthentication = false };
            var externalProvider = new TSAProviderCreateDataContract { ProviderName = "Gate Stamps", ProviderCountryCode = "PT", ProviderContactPerson = "Eva Porto", NumberOfTries = 2, ServerURL = "http://127.0.0.1/gate-tsa", TimeStampMode = TimeStampModesDataContract.ExternalTimeStamping, HasUserAuthentication = true, UserName = "gateuser", UserPassword = "gateword4", HasCertAuthentication = true, CertFilePath = "C:\\certs\\gate.pfx", CertPassword = "gatecert9", UseBackupProviders = false };
            // Both providers go through the same steps, so one loop checks the hiding and the
            // keeping for each time stamp mode.
            foreach (var provider in new[] { internalProvider, externalProvider })
            {
                long id;
                using (var client = new TsaproxyServiceClient())
                    id = client.CUDTSAProvider(new CUDTSAProviderRequestMessage { EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>(new[] { provider }) }).CreatedEntities.Single().Id;
                HttpStatusCode status;
                string update = WebApplication.Get("Tsaproxy/TSAProviderEdit/Update?id=" + id, out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), update);
                StringAssert.Contains(provider.ProviderName, update);
                // The stored password must not appear anywhere in the page source, hidden inputs
                // included.
                StringAssert.DoesNotContain(provider.CertPassword, update);
                // The check is skipped when no user password was set, since the internal provider
                // has none.
                if (provider.UserPassword != null)
                    StringAssert.DoesNotContain(provider.UserPassword, update);

                // All three password boxes are posted empty; the stored passwords must survive, so
                // an empty box is read as keeping the stored value.
                string saved = WebApplication.Post("Tsaproxy/TSAProviderEdit/Save", ModelKey(update) + "&TSCPassword=&CAPassword=&UAPassword=", out status);
                Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
                StringAssert.Contains("TSA Provider: the operation was successful.", saved);
                using (var client = new TsaproxyServiceClient())
                {
                    TSAProviderDataContract stored = client.TSAProviderGetById(new TSAProviderGetByIdRequestMessage { Id = id }).QueryResult;
                    Assert.That(stored.CertPassword, Is.EqualTo(provider.CertPassword));
                    // For the internal provider both sides are null, so this also proves the Save
                    // did not invent a user password.
                    Assert.That(stored.UserPassword, Is.EqualTo(provider.UserPassword));
                }
            }
        }

        // The rule edit's Create with nothing filled is refused with its validators' messages (name, parameters, scope); its Update
        // opens on a stored rule with its parameters.
        [Test]
        public void TheTsaRuleEditRefusesAnEmptyRuleAndOpensAStoredOne()
        {
            HttpStatusCode status;
            string create = WebApplication.Get("Tsaproxy/TSARuleEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), create);
            // Only an empty name is posted, so the name, parameter list and scope validators all
            // fail at once, each producing its own list item.
            string refused = WebApplication.Post("Tsaproxy/TSARuleEdit/Save", ModelKey(create) + "&txtName=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("<li>node.Name</li>", refused);
            StringAssert.Contains("<li>node.TSARuleParameters</li>", refused);
            StringAssert.Contains("<li>You need to enter atleast one of the following items: Portal, Market, Catalog Name, Company.</li>", refused);

            long id;
            using (var client = new TsaproxyServiceClient())
            {
                var parameter = new TSARuleParameterCreateDataContract { EventUniqueId = "CN-PUBLISH", EventDescription = "Contract notice published", TSAProviderName = "Harbour Stamps" };
                // PortalId gives the rule one of the scope items the Create refusal asked for, and
                // the one parameter satisfies the parameter list validator.
                var rule = new TSARuleCreateDataContract { Name = "Notices of the north portal", PortalId = 7, ActivationState = BaseStateDataContract.Active, TSARuleParameters = new TSARuleParameterCUDListDataContract { NewEntities = new CustomListDataContract<TSARuleParameterCreateDataContract>(new[] { parameter }) } };
                id = client.CUDTSARule(new CUDTSARuleRequestMessage { EntitiesToCreate = new CustomListDataContract<TSARuleCreateDataContract>(new[] { rule }) }).CreatedEntities.Single().Id;
            }
            string update = WebApplication.Get("Tsaproxy/TSARuleEdit/Update?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), update);
            StringAssert.Contains("Notices of the north portal", update);
            // The event id and provider name come from the rule's parameter, so the Update page
            // must render the parameter list and not just the rule.
            StringAssert.Contains("CN-PUBLISH", update);
            StringAssert.Contains("Harbour Stamps", update);
        }

        // The add rule parameter dialog opens on the rule edit's model; its provider lookup offers the active stored providers whose
        // name holds the text typed; an Add after an event lookup that found nothing is refused with the dialog's message.
        [Test]
        public void TheAddRuleParameterDialogLooksUpProvidersAndRefusesAnAddWithoutEvent()
        {
            using (var client = new TsaproxyServiceClient())
            {
                var providers = new[]
                {
                    new TSAProviderCreateDataContract { ProviderName = "Lighthouse Stamps", ServerURL = "http://127.0.0.1/lighthouse", ActivationState = BaseStateDataContract.Active },
                    new TSAProviderCreateDataContract { ProviderName = "Lighthouse Retired", ServerURL = "http://127.0.0.1/lighthouse-old", ActivationState = BaseStateDataContract.Inactive },
                };
                client.CUDTSAProvider(new CUDTSAProviderRequestMessage { EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>(providers) });
            }
            HttpStatusCode status;
            // The key comes from a fresh rule Create page, and both dialogs below are opened on
            // that same model.
            string key = ModelKey(WebApplication.Get("Tsaproxy/TSARuleEdit/Create", out status));
            string dialog = WebApplication.Get("Tsaproxy/AddRuleParameterSupport/Index?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            // The dialog page must point its add action at AddRP on the same controller.
            StringAssert.Contains("/Tsaproxy/AddRuleParameterSupport/AddRP", dialog);

            // The provider lookup reads InputText; the inactive provider sharing the word must be
            // left out, while other active providers with the word may also appear.
            string found = WebApplication.Get("Tsaproxy/AddRuleParameterSupport/LookupProvider?" + key + "&InputText=lighthouse", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Lighthouse Stamps", found);
            StringAssert.DoesNotContain("Lighthouse Retired", found);

            // The response is ignored; the lookup only sets the dialog's event state on the model,
            // and it must come before AddRP for the refusal to follow from it.
            WebApplication.Get("Tsaproxy/AddRuleParameterSupport/LookupEvent?" + key + "&InputText=nothing", out status);
            // The body carries only the model key, so AddRP works on whatever the earlier lookups
            // left in that model.
            string refused = WebApplication.Post("Tsaproxy/AddRuleParameterSupport/AddRP", key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), refused);
            StringAssert.Contains("Select a TSA Event", refused);
        }

        // The rule edit's lookups dialog opens on the edit's model in the perspective of the lookup asked for; in the providers one its
        // search offers the active stored providers with the text typed, and its Select of one hands it to the add parameter dialog.
        [Test]
        public void TheRuleLookupsDialogSearchesAndSelectsAProvider()
        {
            long id;
            using (var client = new TsaproxyServiceClient())
            {
                var providers = new[]
                {
                    new TSAProviderCreateDataContract { ProviderName = "Beacon Stamps", ServerURL = "http://127.0.0.1/beacon", ActivationState = BaseStateDataContract.Active },
                    new TSAProviderCreateDataContract { ProviderName = "Beacon Retired", ServerURL = "http://127.0.0.1/beacon-old", ActivationState = BaseStateDataContract.Inactive },
                };
                // First takes the id of the first created provider, "Beacon Stamps", the active
                // one that the Select below hands on.
                id = client.CUDTSAProvider(new CUDTSAProviderRequestMessage { EntitiesToCreate = new CustomListDataContract<TSAProviderCreateDataContract>(providers) }).CreatedEntities.First().Id;
            }
            HttpStatusCode status;
            string key = ModelKey(WebApplication.Get("Tsaproxy/TSARuleEdit/Create", out status));
            // The Portal and Provider actions open the same dialog in different perspectives, each
            // shown by its own grid name.
            string portals = WebApplication.Get("Tsaproxy/SelectTSARuleLookupsSupport/Portal?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), portals);
            StringAssert.Contains("grdPortals", portals);
            // Opening the Provider perspective before searching sets which lookup the Search below
            // runs on this model.
            string dialog = WebApplication.Get("Tsaproxy/SelectTSARuleLookupsSupport/Provider?" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            StringAssert.Contains("grdProviders", dialog);

            // This dialog's search reads inputText with a lower-case i, unlike InputText in the
            // add parameter dialog.
            string found = WebApplication.Get("Tsaproxy/SelectTSARuleLookupsSupport/Search?" + key + "&inputText=beacon", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), found);
            StringAssert.Contains("Beacon Stamps", found);
            StringAssert.DoesNotContain("Beacon Retired", found);

            // Select by id must answer with a page pointing at the add parameter dialog's
            // SetLookupProvider.
            string selected = WebApplication.Get("Tsaproxy/SelectTSARuleLookupsSupport/Select?" + key + "&elementId=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), selected);
            StringAssert.Contains("/Tsaproxy/AddRuleParameterSupport/SetLookupProvider", selected);
        }

        // The rule edit's lookups dialog opened with no rule edit's model (its key lost, e.g. the session expired) closes itself.
        [Test]
        public void TheRuleLookupsDialogWithoutItsEditClosesItself()
        {
            HttpStatusCode status;
            // No model key is sent at all, so the dialog has no rule edit's model to work on.
            string closed = WebApplication.Get("Tsaproxy/SelectTSARuleLookupsSupport/Company", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), closed);
            // The dialog answers 200 with a page that closes its own window, rather than an error
            // status.
            StringAssert.Contains("window.close()", closed);
        }

        // The rule display shows a stored rule with its parameters.
        [Test]
        public void TheTsaRuleDisplayShowsAStoredRule()
        {
            long id;
            using (var client = new TsaproxyServiceClient())
            {
                var parameter = new TSARuleParameterCreateDataContract { EventUniqueId = "OFFER-SUBMIT", EventDescription = "Offer submitted", TSAProviderName = "Quay Stamps" };
                // MarketId is the scope item here, showing a market alone satisfies the rule's
                // scope as a portal did in the edit test.
                var rule = new TSARuleCreateDataContract { Name = "Offers of the south market", MarketId = 3, ActivationState = BaseStateDataContract.Active, TSARuleParameters = new TSARuleParameterCUDListDataContract { NewEntities = new CustomListDataContract<TSARuleParameterCreateDataContract>(new[] { parameter }) } };
                id = client.CUDTSARule(new CUDTSARuleRequestMessage { EntitiesToCreate = new CustomListDataContract<TSARuleCreateDataContract>(new[] { rule }) }).CreatedEntities.Single().Id;
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Tsaproxy/TSARuleDisplay/Index?id=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("Offers of the south market", page);
            // The display is checked for the event description rather than the event id, so it
            // must render the parameter's descriptive text.
            StringAssert.Contains("Offer submitted", page);
            StringAssert.Contains("Quay Stamps", page);
        }
    }
}

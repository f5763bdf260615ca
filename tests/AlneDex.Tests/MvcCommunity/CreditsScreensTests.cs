namespace AlneDex.Tests.MvcCommunity
{
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.Mvc.Community.Credits.Controllers;
    using AlneDex.Mvc.Community.Credits.Models;
    using AlneDex.Services.Community.Contracts.Credits;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Moq;
    using NUnit.Framework;

    // Part 004's Credits area in the web application (the Community Credits service is the service host's stand-in, which keeps the
    // credit packs in memory and grants no credits).
    [TestFixture]
    public class CreditsScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community Credits service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Credits/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        [Test]
        public void TheCreditPackEditCreatesAndRefusesAPackWithoutName()
        {
            ReferenceDataScreensTests.StoreActive("Currency", "EUR", "Euro");
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditPackEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("txtName"));

            string body = WebApplication.Post("Credits/CreditPackEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txaDescription=Credits for ten tenders&nbxNumberCredits=10", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("Fix this node.Name"));

            body = WebApplication.Post("Credits/CreditPackEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtName=Gold&txaDescription=Credits for ten tenders&nbxNumberCredits=10&selCreditType=0&selCurrencyType=EUR&nbxPrice=100&rdbgExpirationPeriod=0", out status);

            Assert.That(body, Does.Contain("the operation was successful"));
        }

        // A credits count that is no number leaves the credits without a value: the save answers the model's message for them.
        [Test]
        public void TheCreditPackEditRefusesACreditsCountThatIsNoNumber()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditPackEdit/Create", out status);

            string body = WebApplication.Post("Credits/CreditPackEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtName=Gold&txaDescription=Credits for ten tenders&nbxNumberCredits=abc", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("Fix this node.Credits"));
        }

        // A currency added and activated through the reference data edit is offered by the credit pack edit, and a pack saved in it
        // is kept: the packs' management screen lists it, and its display shows it in that currency.
        [Test]
        public void TheCreditPackEditOffersACurrencyAddedInTheReferenceDataEditAndKeepsAPackInIt()
        {
            ReferenceDataScreensTests.StoreActive("Currency", "XTP", "Test+currency+XTP");
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditPackEdit/Create", out status);
            Assert.That(Regex.Match(page, "<select[^>]*id=\"selCurrencyType\".*?</select>", RegexOptions.Singleline).Value, Does.Match("<option value=\"XTP\">\\s*Test currency XTP\\s*</option>"));

            string body = WebApplication.Post("Credits/CreditPackEdit/Save", "__ModelKey=" + ModelKeyOf(page) + "&txtName=Platinum pack&txaDescription=Credits in XTP&nbxNumberCredits=10&selCreditType=0&selCurrencyType=XTP&nbxPrice=100&rdbgExpirationPeriod=0", out status);
            Assert.That(body, Does.Contain("the operation was successful"));

            page = WebApplication.Get("Credits/CreditPackManagement/Index?perspective=AllCreditPacks", out status);
            string id = Regex.Match(page, ">Platinum pack<.*?CreditPackDisplay/Index&#39;\\+&#39;\\?objectId=&#39;\\+&#39;(\\d+)", RegexOptions.Singleline).Groups[1].Value;
            page = WebApplication.Get("Credits/CreditPackDisplay/Index?objectId=" + id, out status);
            Assert.That(page, Does.Contain("value=\"Platinum pack\"").And.Contain("<option value=\"XTP\" selected=\"selected\">"));
        }

        // A stored pack opens on the display screen by its id; its Delete removes it and goes to the packs' management screen.
        [Test]
        public void TheCreditPackDisplayShowsAStoredPackAndDeletesIt()
        {
            long id = StorePack("Bronze pack", CreditPackTypeDataContract.GenericCreditPack);
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditPackDisplay/Index?objectId=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("value=\"Bronze pack\""));

            page = WebApplication.Get("Credits/CreditPackDisplay/Delete?__ModelKey=" + ModelKeyOf(page), out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            page = WebApplication.Get("Credits/CreditPackDisplay/Index?objectId=" + id, out status);
            Assert.That(page, Does.Contain("CreditPack " + id + " does not exist."));
        }

        // A stored rule opens on the rule display screen by its id (its credits, type and charge read-only); its Delete removes it.
        [Test]
        public void TheCreditsTransactionsRuleDisplayShowsAStoredRuleAndDeletesIt()
        {
            long id;
            using (var client = new CreditsServiceClient())
            {
                var rule = new CreditsTransactionsRuleCreateDataContract { CreditType = CreditPackTypeDataContract.TimestampCreditPack, Credits = 3, TransactionType = CreditsTransactionsRuleTransactionTypeDataContract.Debit, State = BaseStateDataContract.Active, EventId = 4 };
                id = client.CUDCreditsTransactionsRule(new CUDCreditsTransactionsRuleRequestMessage { EntitiesToCreate = new CustomListDataContract<CreditsTransactionsRuleCreateDataContract>(new[] { rule }) }).CreatedEntities.Items.Single().Id;
            }
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditsTransactionsRuleDisplay/Index?objectId=" + id, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain("TimestampCreditPack"));
            Assert.That(page, Does.Contain("btnDelete"));

            WebApplication.Get("Credits/CreditsTransactionsRuleDisplay/Delete?__ModelKey=" + ModelKeyOf(page), out status);

            page = WebApplication.Get("Credits/CreditsTransactionsRuleDisplay/Index?objectId=" + id, out status);
            Assert.That(page, Does.Contain("CreditsTransactionsRule " + id + " does not exist."));
        }

        // A rule without its credit type, credits, transaction type and event is refused with the model's messages; once its event is
        // chosen in the event selection dialog and its fields are given, the save stores it.
        [Test]
        public void TheCreditsTransactionsRuleEditRefusesAnEmptyRuleAndSavesOneWithItsEvent()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditsTransactionsRuleEdit/Create", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            string key = ModelKeyOf(page);

            string body = WebApplication.Post("Credits/CreditsTransactionsRuleEdit/Save", "__ModelKey=" + key, out status);
            Assert.That(body, Does.Contain("Fix this node.Credits"));
            Assert.That(body, Does.Contain("Fix this node.EventId"));

            WebApplication.Get("Credits/EventSelectionSupport/SelectEvent?__ModelKey=" + key + "&eventId=4&eventName=Publish tender", out status);
            body = WebApplication.Post("Credits/CreditsTransactionsRuleEdit/Save", "__ModelKey=" + key + "&selCreditType=0&nbxNumberCredits=3&selTransactionType=0", out status);

            Assert.That(body, Does.Contain("Credits Transactions Rule: the operation was successful."));
        }

        // The event selection dialog opens on the rule being edited, searches the billable transactions (none on the stand-in) and
        // gives the chosen event to the rule's event lookup.
        [Test]
        public void TheEventSelectionGivesTheChosenEventToTheRule()
        {
            HttpStatusCode status;
            string key = ModelKeyOf(WebApplication.Get("Credits/CreditsTransactionsRuleEdit/Create", out status));
            string dialog = WebApplication.Get("Credits/EventSelectionSupport/Select?__ModelKey=" + key, out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), dialog);
            Assert.That(dialog, Does.Contain("txtSearchEvents"));
            string grid = WebApplication.Post("Credits/EventSelectionSupport/SearchForEvents", "__ModelKey=" + key + "&txtSearchEvents=tender", out status);
            Assert.That(grid, Does.Contain("grdEvents_thName"));

            string closing = WebApplication.Get("Credits/EventSelectionSupport/SelectEvent?__ModelKey=" + key + "&eventId=4&eventName=Publish tender", out status);
            Assert.That(closing, Does.Contain("/Credits/CreditsTransactionsRuleEdit/RefreshEventLookup"));

            string lookup = WebApplication.Get("Credits/CreditsTransactionsRuleEdit/RefreshEventLookup?__ModelKey=" + key, out status);
            Assert.That(lookup, Does.Contain("name=\"hdnEventHidden\" value=\"4\""));
            Assert.That(lookup, Does.Contain("Publish tender"));
        }

        // The management's bookmarkable link keeps a searched pack name holding '&' and spaces whole: it is escaped in the query string.
        [Test]
        public void TheCreditPackManagementLinkKeepsASearchedNameWithAnAmpersand()
        {
            var controller = new CreditPackManagementController();
            controller.Model = new CreditPackManagementModel(CreditPackManagementInitActionEnum.Index, CreditPackManagementPerspectiveEnum.AllCreditPacks);
            controller.Model.SearchCriteria.Value = new CreditPackSearchQueryParametersModel();
            controller.Model.SearchCriteria.Value.PackName.Value = "Gold & Silver";

            var link = (string)typeof(CreditPackManagementController).GetMethod("GetIndexHyperLink", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(controller, null);

            Assert.That(link, Does.Contain("&PackName=Gold%20%26%20Silver"));
        }

        // The management screen lists the stored packs; its quick search finds those whose name or description holds the words,
        // and the generic packs' view shows only the generic ones.
        [Test]
        public void TheCreditPackManagementListsSearchesAndFiltersThePacks()
        {
            StorePack("Amber pack", CreditPackTypeDataContract.GenericCreditPack);
            StorePack("Cobalt pack", CreditPackTypeDataContract.TimestampCreditPack);
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditPackManagement/Index?perspective=AllCreditPacks", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain(">Amber pack<").And.Contain(">Cobalt pack<"));
            string key = ModelKeyOf(page);

            string found = WebApplication.Post("Credits/CreditPackManagement/QuickSearch?allWords2Search=cobalt", "__ModelKey=" + key, out status);
            Assert.That(found, Does.Contain(">Cobalt pack<").And.Not.Contain(">Amber pack<"));

            string generic = WebApplication.Get("Credits/CreditPackManagement/ShowGenericPacks?__ModelKey=" + key, out status);
            Assert.That(generic, Does.Contain(">Amber pack<").And.Not.Contain(">Cobalt pack<"));
        }

        // With more packs than a page, the management's paginator's ">" link, posted as its script posts it, shows the next packs, and
        // that page's "<" the first ones again.
        [Test]
        public void TheCreditPackManagementPagesThroughItsPaginatorsLinks()
        {
            for (int i = 1; i <= 21; i++)
                StorePack("Paged pack " + i, CreditPackTypeDataContract.GenericCreditPack);
            HttpStatusCode status;
            string first = WebApplication.Get("Credits/CreditPackManagement/Index?perspective=AllCreditPacks", out status);

            string second = WebApplication.Post(WebApplication.PostBackOf(first, "&gt;"), "__ModelKey=" + ModelKeyOf(first), out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), second);
            Assert.That(PackNames(second), Is.Not.Empty.And.None.AnyOf(PackNames(first).ToArray()));
            string back = WebApplication.Post(WebApplication.PostBackOf(second, "&lt;"), "__ModelKey=" + ModelKeyOf(first), out status);
            Assert.That(PackNames(back), Is.EqualTo(PackNames(first)));
        }

        private static string[] PackNames(string grid)
        {
            return Regex.Matches(grid, "grdMatchingResults_tdName_spnName_\\d+\">([^<]*)<").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        // The rule management screen lists the stored rules, the newest change first; its views of the active and inactive rules show
        // only the rules in that state.
        [Test]
        public void TheCreditsTransactionsRuleManagementListsAndFiltersTheRulesByState()
        {
            StoreRule(BaseStateDataContract.Active, 41);
            StoreRule(BaseStateDataContract.Inactive, 42);
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditsTransactionsRuleManagement/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            Assert.That(page, Does.Contain(">41<").And.Contain(">42<"));
            Assert.That(page.IndexOf(">42<"), Is.LessThan(page.IndexOf(">41<")));
            string key = ModelKeyOf(page);

            string active = WebApplication.Get("Credits/CreditsTransactionsRuleManagement/ShowActiveCreditsTransactionRules?__ModelKey=" + key, out status);
            Assert.That(active, Does.Contain(">41<").And.Not.Contain(">42<"));
            string inactive = WebApplication.Get("Credits/CreditsTransactionsRuleManagement/ShowInactiveCreditsTransactionRules?__ModelKey=" + key, out status);
            Assert.That(inactive, Does.Contain(">42<").And.Not.Contain(">41<"));
        }

        // The bulk action screen deactivates the two packs selected in its grid (and shows them inactive); a delete with no pack
        // selected is refused with the screen's message.
        [Test]
        public void TheCreditPackBulkActionDeactivatesTheSelectedPacksAndRefusesAnEmptySelection()
        {
            long first = StorePack("Jade pack", CreditPackTypeDataContract.GenericCreditPack);
            long second = StorePack("Onyx pack", CreditPackTypeDataContract.GenericCreditPack);
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditPackBulkAction/Deactivate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            string body = WebApplication.Post("Credits/CreditPackBulkAction/DeactivateCreditPacks", "__ModelKey=" + ModelKeyOf(page) + "&grdMatchingResultsSelection=" + first + "," + second, out status);

            Assert.That(body, Does.Contain("Credit Packs deactivated successfully"));
            Assert.That(Regex.Matches(body, ">(Jade|Onyx) pack<(?:(?!</tr>).)*?>(" + InactiveStateNames() + ")<", RegexOptions.Singleline).Count, Is.EqualTo(2));

            page = WebApplication.Get("Credits/CreditPackBulkAction/Delete", out status);
            body = WebApplication.Post("Credits/CreditPackBulkAction/DeleteCreditPacks", "__ModelKey=" + ModelKeyOf(page) + "&grdMatchingResultsSelection=", out status);
            Assert.That(body, Does.Contain("Please select a Credit Pack to delete."));
        }

        // The rule bulk action screen deactivates the two rules selected in its grid (they show inactive); a delete with no rule
        // selected is refused with the screen's message.
        [Test]
        public void TheCreditsTransactionsRuleBulkActionDeactivatesTheSelectedRulesAndRefusesAnEmptySelection()
        {
            long first = StoreRule(BaseStateDataContract.Active, 61);
            long second = StoreRule(BaseStateDataContract.Active, 62);
            HttpStatusCode status;
            string page = WebApplication.Get("Credits/CreditsTransactionsRuleBulkAction/Deactivate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);

            string body = WebApplication.Post("Credits/CreditsTransactionsRuleBulkAction/DeactivateCreditRulePacks", "__ModelKey=" + ModelKeyOf(page) + "&grdMatchingResultsSelection=" + first + "," + second, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Does.Contain("Credit rules deactivated successfully"));
            Assert.That(Regex.Matches(body, ">6[12]<(?:(?!</tr>).)*?>(" + InactiveStateNames() + ")<", RegexOptions.Singleline).Count, Is.EqualTo(2));

            page = WebApplication.Get("Credits/CreditsTransactionsRuleBulkAction/Delete", out status);
            body = WebApplication.Post("Credits/CreditsTransactionsRuleBulkAction/DeleteCreditRulePacks", "__ModelKey=" + ModelKeyOf(page) + "&grdMatchingResultsSelection=", out status);
            Assert.That(body, Does.Contain("Please select a credit rule to delete."));
        }

        // The names the inactive state is shown under (the state's aliases print as any one of them).
        private static string InactiveStateNames()
        {
            return string.Join("|", System.Enum.GetNames(typeof(BaseStateDataContract)).Where(name => System.Enum.Parse(typeof(BaseStateDataContract), name).Equals(BaseStateDataContract.Inactive)));
        }

        private static long StoreRule(BaseStateDataContract state, int credits)
        {
            using (var client = new CreditsServiceClient())
            {
                var rule = new CreditsTransactionsRuleCreateDataContract { CreditType = CreditPackTypeDataContract.GenericCreditPack, Credits = credits, TransactionType = CreditsTransactionsRuleTransactionTypeDataContract.Debit, State = state, EventId = 4, InternalUID = System.Guid.NewGuid() };
                return client.CUDCreditsTransactionsRule(new CUDCreditsTransactionsRuleRequestMessage { EntitiesToCreate = new CustomListDataContract<CreditsTransactionsRuleCreateDataContract>(new[] { rule }) }).CreatedEntities.Items.Single().Id;
            }
        }

        private static long StorePack(string name, CreditPackTypeDataContract type)
        {
            using (var client = new CreditsServiceClient())
            {
                var pack = new CreditPackCreateDataContract { Name = name, Credits = 5, Type = type, ExpirationPeriod = CreditPackExpirationPeriodDataContract.Permanent, CurrencyCode = "EUR", CurrencyValue = 50, State = BaseStateDataContract.Active, InternalUID = System.Guid.NewGuid() };
                return client.CUDCreditPack(new CUDCreditPackRequestMessage { EntitiesToCreate = new CustomListDataContract<CreditPackCreateDataContract>(new[] { pack }) }).CreatedEntities.Items.Single().Id;
            }
        }

        // The save of a whole pack under a credits rule, by a company with fewer credits than the rule asks, does not run: the
        // screen shows the insufficient credits message and no success.
        [Test]
        public void TheCreditPackSaveUnderACreditsRuleIsRefusedWithoutCredits()
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            var controller = new CreditPackEditController();
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Create(null);
            CreditPackModel pack = controller.Model.CreditPackToEdit.Value;
            pack.Name.Value = "Gold";
            pack.Description.Value = "Credits for ten tenders";
            pack.Credits.Value = 10;
            pack.Type.Value = CreditPackTypeDataContract.GenericCreditPack;
            pack.ExpirationPeriod.Value = CreditPackExpirationPeriodDataContract.Permanent;
            pack.CurrencyValue.Value = 100;
            pack.CurrencyCode.Value = "EUR";
            string company = controller.CurrentUserContext.CurrentCompanyCode;
            CreditManagementHelper.SetCreditsRule(controller.ScreenCode + ".CreditPackEdit.Save", CreditManagementHelper.CompanyCredits(company) + 1);

            ActionResult result = controller.Save(new FormCollection());

            Assert.That(result, Is.InstanceOf<ViewResult>());
            Assert.That(controller.Messages, Is.EqualTo(new[] { MVCControllerBase.InsufficientCreditsMessage }));
        }

        // The models adapter sorts the edited credit packs into one save call: a pack with a stored id is updated, one without is
        // created, and the ids taken out of the list are deleted; nothing to send gives no call.
        [Test]
        public void TheCreditPackListGoesToTheSaveCallAsNewExistingAndDeletedPacks()
        {
            var packs = new CreditPackModelValueNodeCollectionValueNode();
            Assert.That(CreditsModelsAdapter.TransformToCUDList(packs), Is.Null);

            var stored = new CreditPackModel();
            stored.Id.Value = 5;
            stored.Name.Value = "Gold";
            var created = new CreditPackModel();
            created.Name.Value = "Silver";
            packs.Value = new NodeBase<CreditPackModelValueNode>();
            packs.Value.AddChildNode(new CreditPackModelValueNode(stored));
            packs.Value.AddChildNode(new CreditPackModelValueNode(created));
            packs.RemovedIds.Add(9);

            CreditPackCUDListDataContract cud = CreditsModelsAdapter.TransformToCUDList(packs);

            Assert.That(cud.ExistingEntities.Items.Select(p => p.Id), Is.EqualTo(new[] { 5L }));
            Assert.That(cud.ExistingEntities.Items.Select(p => p.Name), Is.EqualTo(new[] { "Gold" }));
            Assert.That(cud.NewEntities.Items.Select(p => p.Name), Is.EqualTo(new[] { "Silver" }));
            Assert.That(cud.DeletedEntities.Items, Is.EqualTo(new[] { 9L }));
        }

        private static string ModelKeyOf(string page)
        {
            return Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
        }
    }
}

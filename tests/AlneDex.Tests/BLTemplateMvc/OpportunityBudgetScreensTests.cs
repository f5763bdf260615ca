namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers;
    using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
    using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
    using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Moq;
    using NUnit.Framework;

    // Part 024's OpportunityBudget area: the budget edit through the web application, and the create-budget-group dialog on the budget
    // edit's model, here made by the test (no page is rendered, so the test sets the fields' values on the model); the business-line
    // OpportunityBudget service is the service host's stand-in.
    [TestFixture]
    public class OpportunityBudgetScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // Create opens the dialog on an empty group; choosing a request group then an internal one flips the group's kind, and Save
        // sends the group to the budget service and closes back to the budget edit's group grid with a fresh group for the next entry.
        [Test]
        public void TheBudgetGroupDialogCreatesAGroupAndClosesBackToTheBudget()
        {
            var controller = OnBudget(new CreateBudgetGroupSupportController());
            Assert.That(controller.Create(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.SelectedBudgetGroupType.Value, Is.EqualTo(""));
            BudgetGroupModel group = controller.Model.CurrentBudgetGroup.Value;

            controller.Model.SelectedBudgetGroupType.Value = "REQUEST";
            controller.BudgetGroupTypeChanged(new FormCollection());
            Assert.That(new[] { group.IsRequestGroup.Value, group.IsInternalGroup.Value }, Is.EqualTo(new bool?[] { true, false }));
            controller.Model.SelectedBudgetGroupType.Value = "INTERNAL";
            controller.BudgetGroupTypeChanged(new FormCollection());
            Assert.That(new[] { group.IsRequestGroup.Value, group.IsInternalGroup.Value }, Is.EqualTo(new bool?[] { false, true }));

            group.Name.Value = "Works";
            var result = (ContentResult)controller.Save(new FormCollection());

            StringAssert.Contains("/OpportunityBudget/OpportunityBudgetEdit/RefreshBudgetGroupsGrid", result.Content);
            Assert.That(controller.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value.Select(node => node.Value.Name.Value), Has.Member("Works"));
            Assert.That(group.State.Value, Is.EqualTo(AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupStateDataContract.Created));
            Assert.That(controller.Model.CurrentBudgetGroup.Value, Is.Not.SameAs(group));
        }

        // Update opens the budget's group of the given id; under a credits rule on Save, a company without the credits is refused with
        // the insufficient-credits message and nothing is sent.
        [Test]
        public void TheBudgetGroupDialogUpdatesTheGroupOfTheIdAndItsSaveNeedsCredits()
        {
            var controller = OnBudget(new CreateBudgetGroupSupportController());
            var existing = new BudgetGroupModel();
            existing.Id.Value = 12;
            controller.Model.CurrentOpportunityBudget.Value.BudgetGroups.Value.AddChildNode(new BudgetGroupModelValueNode(existing));

            Assert.That(controller.Update(12), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentBudgetGroup.Value, Is.SameAs(existing));

            CreditManagementHelper.SetCreditsRule("BusinessLine.OpportunityBudget.CreateBudgetGroup.CreateBudgetGroupSupport.Save",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            controller.Save(new FormCollection());

            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(existing.State.Value, Is.Null);
        }

        // The group dialog's category autocomplete on a text that matches no category (the web application's category cache holds
        // none) answers the autocomplete with no row.
        [Test]
        public void TheBudgetGroupCategoryAutocompleteAnswersATextMatchingNoCategory()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("OpportunityBudget/OpportunityBudgetEdit/Edit?budgetUniqueIdentifier=B-9&opportunityDossierUniqueIdentifier=D-9", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            WebApplication.Get("OpportunityBudget/CreateBudgetGroupSupport/Create?__ModelKey=" + key, out status);

            string body = WebApplication.Get("OpportunityBudget/CreateBudgetGroupSupport/GetCategories?inputText=Painting&__ModelKey=" + key, out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.DoesNotContain("lkpCalvalioCategory_acplAutoComplete6_spnItemCode3", body);
        }

        // The budget edit opens on the budget its callers name; a group created through its dialog shows in its groups' grid; the
        // budget items the page posts are kept by the data sheet manager (a row posted again takes its new values) and shown when the
        // budget is saved, and the budget saved with a new name comes back so when the edit opens it again.
        [Test]
        public void TheBudgetEditOpensOnTheBudgetTakesANewGroupAndSavesTheBudget()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("OpportunityBudget/OpportunityBudgetEdit/Edit?budgetUniqueIdentifier=B-7&opportunityDossierUniqueIdentifier=D-7", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), page);
            StringAssert.Contains("id=\"incBudgetItems\"", page);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            WebApplication.Get("OpportunityBudget/CreateBudgetGroupSupport/Create?__ModelKey=" + key, out status);
            WebApplication.Post("OpportunityBudget/CreateBudgetGroupSupport/Save", "__ModelKey=" + key + "&txtName3Gen=Bridges&RecipientType=INTERNAL", out status);
            string grid = WebApplication.Get("OpportunityBudget/OpportunityBudgetEdit/RefreshBudgetGroupsGrid?__ModelKey=" + key, out status);
            StringAssert.Contains("Bridges", grid);

            foreach (string quantity in new[] { "12", "14" })
                WebApplication.Post("OpportunityBudget/OpportunityBudgetEdit/SaveViewModel", "__ModelKey=" + key + "&viewModelsDataJSONStringBusinessItemValues="
                    + System.Uri.EscapeDataString("[{\"Identifier\":\"I-1\",\"Description\":\"Steel beams\",\"Quantity\":\"" + quantity + "\"}]"), out status);
            string saved = WebApplication.Post("OpportunityBudget/OpportunityBudgetEdit/Save", "__ModelKey=" + key + "&txtName1Gen=Bridges+estimate", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), saved);
            StringAssert.Contains("Description: Steel beams", saved);
            StringAssert.Contains("Quantity: 14", saved);
            StringAssert.Contains("Bridges estimate", WebApplication.Get("OpportunityBudget/OpportunityBudgetEdit/Edit?budgetUniqueIdentifier=B-7&opportunityDossierUniqueIdentifier=D-7", out status));
        }

        // Applying the commercial discount with none given is refused with the screen's message; opening a budget under a credits rule
        // without the credits is refused with the insufficient-credits message, before the budget is loaded (the refused action then
        // builds its elements on the budget no init gave, which its code reads unchecked).
        [Test]
        public void TheBudgetEditRefusesADiscountLeftEmptyAndAnOpeningWithoutCredits()
        {
            HttpStatusCode status;
            string page = WebApplication.Get("OpportunityBudget/OpportunityBudgetEdit/Edit?budgetUniqueIdentifier=B-8&opportunityDossierUniqueIdentifier=D-8", out status);
            string key = Regex.Match(page, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;
            StringAssert.Contains("Comercial discount is mandatory for this operation.", WebApplication.Get("OpportunityBudget/OpportunityBudgetEdit/ApplyComercialDiscount?__ModelKey=" + key, out status));

            var controller = OnBudget(new OpportunityBudgetEditController());
            CreditManagementHelper.SetCreditsRule("BLTemplate.OpportunityBudget.OpportunityBudgetEdit.OpportunityBudgetEdit.Edit",
                CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            Assert.That(() => controller.Edit("B-8", "D-8"), Throws.InstanceOf<System.NullReferenceException>());
            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
        }

        // A commercial discount applied to a budget of one line (kept by its backend, the service host's stand-in) answers the page's
        // script that sets the budget's margin, and the line shows the discount when the budget is opened again.
        [Test]
        public void TheCommercialDiscountAppliedIsSetOnTheBudgetsLines()
        {
            var line = new BusinessItemLineDataContract { Identifier = "I-77" };
            using (var client = new OpportunityBudgetServiceClient())
                client.SaveOpportunityBudget(new SaveOpportunityBudgetRequestMessage(new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" })
                    { OpportunityBudget = new BudgetDataContract { UniqueIdentifier = "B-77", Lines = new CustomListDataContract<BusinessItemLineDataContract> { line } } });
            HttpStatusCode status;
            const string edit = "OpportunityBudget/OpportunityBudgetEdit/Edit?budgetUniqueIdentifier=B-77&opportunityDossierUniqueIdentifier=D-77";
            string key = Regex.Match(WebApplication.Get(edit, out status), "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            string applied = WebApplication.Get("OpportunityBudget/OpportunityBudgetEdit/ApplyComercialDiscount?__ModelKey=" + key + "&comercialDiscount=7.5", out status);
            StringAssert.Contains("setBudgetMargin('ComercialDiscount', '7.5');", applied);
            StringAssert.Contains("ComercialRebateValue: 7.5", WebApplication.Get(edit, out status));
        }

        // The dialog in a request, on a budget edit's model holding a budget.
        private static T OnBudget<T>(T controller) where T : MVCControllerBase<OpportunityBudgetEditModel>
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new OpportunityBudgetEditModel(null, null);
            controller.Model.CurrentOpportunityBudget.Value = new BudgetModel();
            controller.Model.CurrentOpportunityBudget.Value.Id.Value = 3;
            return controller;
        }
    }
}

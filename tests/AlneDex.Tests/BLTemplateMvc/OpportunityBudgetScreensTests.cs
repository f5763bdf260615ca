namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers;
    using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
    using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Moq;
    using NUnit.Framework;

    // Part 024's OpportunityBudget area: the create-budget-group dialog works on the budget edit's model (the edit is out of the
    // build), here made by the test (no page is rendered, so the test sets the fields' values on the model); the business-line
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

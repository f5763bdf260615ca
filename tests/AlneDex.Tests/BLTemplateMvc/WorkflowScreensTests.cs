namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Moq;
    using NUnit.Framework;

    // Part 024's Workflow area: the workflow view (ProcedureWorkflowView) is an include of the buyer dossier screens and shows the
    // team and workflows of the dossier its parent's model holds; opened alone, the business-line Workflow service (the service host's
    // plain stand-in) gives it no dossier, so here it runs on a model that the test makes, holding a buyer dossier, in a request whose
    // answer the test reads. So too the procedure dossier workflow view (ProcedureWorkflowDossierView), an include of the buyer and
    // opportunity dossier screens.
    [TestFixture]
    public class WorkflowScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // A dossier without a team: the view's elements show its "no team" text in place of the team's table.
        [Test]
        public void TheWorkflowViewOfADossierWithoutATeamSaysNoTeamIsAvailable()
        {
            StringWriter output;
            var controller = OnDossier(new ProcedureWorkflowViewController(), false, out output);

            controller.InitializeElements();

            StringAssert.Contains("<span id=\"spnNoTeam\" title=\"No team avaiable!\">No team avaiable!</span>", output.ToString());
            StringAssert.DoesNotContain("tblTeamConfigurationTable", output.ToString());
        }

        // The plan workflow view (AnnualPurchasingPlanWorkflowView) is an include of the plan edit's general information step: on a
        // plan of a company that uses teams (as the business-line App stand-in answers) and has no team yet, it says so. (Run on a
        // model made here, it would leave the test process without its client endpoints: it is opened through the web application.)
        [Test]
        public void ThePlanWorkflowViewOpensInThePlanEditOnAPlanWithoutATeam()
        {
            System.Net.HttpStatusCode status;
            string page = WebApplication.Get("App/AnnualPurchasingPlanEdit/Create", out status);

            Assert.That(status, Is.EqualTo(System.Net.HttpStatusCode.OK), page);
            StringAssert.Contains("<div id=\"incManageAnnualPurchasingPlanWorkflowView\">", page);
            StringAssert.Contains("<span id=\"spnNoTeam\" title=\"There are no teams available.", page);
        }

        // RefreshTaskOwner on a dossier with a team: the messages its parent's model left are shown on its panel once (the parent's
        // are cleared), and the team's table is written back to the page.
        [Test]
        public void TheWorkflowViewRefreshShowsTheParentsMessagesOnceAndRewritesTheTeamTable()
        {
            StringWriter output;
            var controller = OnDossier(new ProcedureWorkflowViewController(), false, out output);
            var team = new ProcedureTeamModel();
            team.Name.Value = "Works (UTC)";
            ((BuyerDossierModel)controller.Model.CurrentDossier.Value).Team.Value = team;
            var parent = new BuyerDossierEditModel(null, null);
            parent.AddChildModel(controller.Model);
            parent.Messages = new List<IMessage> { new MVCViewMessage { MessageType = MessageType.ERROR, Text = "The task has no owner." } };

            Assert.That(controller.RefreshTaskOwner(), Is.InstanceOf<EmptyResult>());

            Assert.That(controller.Messages, Has.Member("The task has no owner."));
            Assert.That(parent.Messages, Is.Null);
            StringAssert.StartsWith("<table id=\"tblTeamConfigurationTable\"", output.ToString());
            StringAssert.Contains("<table id=\"tblTableWorflows\"", output.ToString());
        }

        // Under a credits rule on RefreshTaskOwner, a company without the credits is refused with the insufficient-credits message and
        // (an ajax call) nothing is written back.
        [Test]
        public void TheWorkflowViewRefreshNeedsCredits()
        {
            StringWriter output;
            var controller = OnDossier(new ProcedureWorkflowViewController(), true, out output);
            const string action = "BusinessLine.Workflow.ProcedureWorkflowView.ProcedureWorkflowView.RefreshTaskOwner";
            CreditManagementHelper.SetCreditsRule(action, CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            try
            {
                Assert.That(controller.RefreshTaskOwner(), Is.InstanceOf<EmptyResult>());
            }
            finally
            {
                CreditManagementHelper.SetCreditsRule(action, 0);
            }

            Assert.That(controller.Messages, Has.Member(MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(output.ToString(), Is.Empty);
        }

        // The procedure dossier workflow view on a dossier whose team has two workflows, the second the proposal opening's:
        // RefreshTaskOwner writes back the team's table, which lists both in one row of workflows.
        [Test]
        public void TheDossierWorkflowViewListsTheWorkflowsOfTheDossiersTeam()
        {
            StringWriter output;
            var controller = OnDossierView(false, out output);

            Assert.That(controller.RefreshTaskOwner(), Is.InstanceOf<EmptyResult>());

            StringAssert.StartsWith("<table id=\"tblTeamConfigurationTable\"", output.ToString());
            StringAssert.Contains("id=\"DivWorkflowsElement_0\"", output.ToString());
            StringAssert.Contains("id=\"tblTableWorflows_0\"", output.ToString());
            StringAssert.Contains("id=\"tblTableWorflows_1\"", output.ToString());
            StringAssert.DoesNotContain("spnNoTeam", output.ToString());
        }

        // A dossier that dismisses its workflow: the proposal opening's workflow is left out of the team's table, the other stays.
        [Test]
        public void TheDossierWorkflowViewLeavesOutTheProposalOpeningsWorkflowWhenTheDossierDismissesIt()
        {
            StringWriter output;
            var controller = OnDossierView(false, out output);
            controller.Model.DismissWorkflow.Value = true;

            controller.RefreshTaskOwner();

            StringAssert.Contains("id=\"tblTableWorflows_0\"", output.ToString());
            StringAssert.DoesNotContain("id=\"tblTableWorflows_1\"", output.ToString());
        }

        // The dossier workflow view in a request whose answer goes to the writer given, on a model holding a buyer dossier whose team
        // has an approval workflow and the proposal opening's.
        private static ProcedureWorkflowDossierViewController OnDossierView(bool ajax, out StringWriter output)
        {
            var controller = InRequest(new ProcedureWorkflowDossierViewController(), ajax, out output);
            controller.Model = new ProcedureWorkflowDossierViewModel(ProcedureWorkflowDossierViewInitActionEnum.Edit, ProcedureWorkflowDossierViewPerspectiveEnum.Edit);
            var team = new ProcedureTeamModel();
            team.Name.Value = "Works (UTC)";
            team.ProcedureUniqueName.Value = "PublicTender";
            foreach (var hook in new[] { "Approval", "ProposalOpenning" })
            {
                var workflow = new ProcedureWorkflowHookModel();
                workflow.ProcedureHookName.Value = hook;
                workflow.ProcedureHookType.Value = hook;
                workflow.ProcedureHookLabel.Value = hook;
                workflow.RedefinedWorkflow.Value = new ApprovalWorkflowModel();
                team.ApprovalWorkflowHooks.Value.AddChildNode(new ProcedureWorkflowHookModelValueNode(workflow));
            }
            var dossier = new BuyerDossierModel();
            dossier.Team.Value = team;
            controller.Model.CurrentDossier.Value = dossier;
            // As its stored model holds them once opened in the buyer dossier's work area (the include gives it its dossier's use of
            // teams and its widget mode; its elements' first step takes the dossier's team).
            controller.Model.UsingTeams.Value = true;
            controller.Model.ViewMode.Value = "WIDGET";
            controller.Model.DossierTeam.Value = team;
            return controller;
        }

        // The view in a request (an ajax one when asked) whose answer goes to the writer given, on a model holding a buyer dossier.
        private static T OnDossier<T>(T controller, bool ajax, out StringWriter output) where T : MVCControllerBase<ProcedureWorkflowViewModel>
        {
            InRequest(controller, ajax, out output);
            controller.Model = new ProcedureWorkflowViewModel(null, null);
            controller.Model.CurrentDossier.Value = new BuyerDossierModel();
            return controller;
        }

        // The controller in a request (an ajax one when asked) whose answer goes to the writer given.
        private static T InRequest<T>(T controller, bool ajax, out StringWriter output) where T : Controller
        {
            output = new StringWriter();
            var headers = new NameValueCollection();
            if (ajax)
                headers["X-Requested-With"] = "XMLHttpRequest";
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(headers);
            request.Setup(r => r["X-Requested-With"]).Returns(headers["X-Requested-With"]);
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(output);
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            return controller;
        }
    }
}

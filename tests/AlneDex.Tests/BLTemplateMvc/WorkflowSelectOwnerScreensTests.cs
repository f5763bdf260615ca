namespace AlneDex.Tests.BLTemplateMvc
{
    using System;
    using System.Collections.Specialized;
    using System.IO;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Mvc.Marketplace.Businessunits.Models;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Moq;
    using NUnit.Framework;

    // Part 024's Workflow area: the select-owner dialogs of a task of the procedure workflow view (TaskEditSelectOwnerProcedureTeamNewSupport)
    // and of the plan workflow view (TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport) run on their view's model. The company's member codes, users, business units, company and users groups are lists that model
    // holds once loaded (the dialog asks its services only for those it lacks); here the test gives them, as the view's model holds
    // them, with a buyer dossier (or a plan) whose team has one workflow hook with one task.
    [TestFixture]
    public class WorkflowSelectOwnerScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // Select?taskId=..&workflowHookType=.. opens the dialog on the task; choosing the kind of owner (a user) writes back its tables:
        // the users table with the company's users the model holds, the business units' and users groups' hidden.
        [Test]
        public void TheSelectOwnerDialogOpensOnATaskAndListsTheCompanysUsersWhenAUserIsTheKindOfOwner()
        {
            StringWriter output;
            var controller = OnTeam(out output);

            var result = controller.Select(7, "Approval");

            Assert.That(result, Is.InstanceOf<ViewResult>());
            Assert.That(((ViewResult)result).ViewName, Is.EqualTo("~/Areas/Workflow/Views/ProcedureWorkflowView/TaskEditSelectOwnerProcedureTeamNewSupportView.aspx"));
            Assert.That(controller.Model.CurrentTaskId.Value, Is.EqualTo(7));

            var form = new FormCollection();
            form["frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4"] = "USER";
            controller.RecipientTypeChanged(form);

            Assert.That(controller.Model.SelectedRecipientType.Value, Is.EqualTo("USER"));
            StringAssert.Contains("Ana Silva", output.ToString());
            StringAssert.DoesNotContain("Purchasing", output.ToString());
            StringAssert.DoesNotContain("Reviewers", output.ToString());
        }

        // SelectUser on the open task makes the user its owner (label, code, the user key type, the current company) and marks it
        // changed; outside the widget, with a team of no PPI, nothing is saved and the dialog closes asking the view to refresh. The
        // profile document of the dossier's PPI that it asks the business-line tendering service for is answered here as the service
        // host's plain stand-in answers it (none), in process: once a screen has rendered in this process, the WCF clients no longer
        // find their endpoints in the tests' configuration.
        [Test]
        public void SelectingAUserMakesItTheTasksOwner()
        {
            StringWriter output;
            var controller = OnTeam(out output);
            controller.Select(7, "Approval");
            var question = TeamHelper.ProfileDocUniqueNameOfPPI;
            string asked = null;
            TeamHelper.ProfileDocUniqueNameOfPPI = (ppi, hook) => { asked = hook; return null; };
            try
            {
                controller.SelectUser(31, "u-ana", "Ana%20Silva");
            }
            finally
            {
                TeamHelper.ProfileDocUniqueNameOfPPI = question;
            }

            var template = Task(controller).Template.Value;
            Assert.That(template.OwnerLabel.Value, Is.EqualTo("Ana Silva"));
            Assert.That(template.OwnerCode.Value, Is.EqualTo("u-ana"));
            Assert.That(template.OwnerType.Value, Is.EqualTo("2"));
            Assert.That(template.OwnerCompanyCode.Value, Is.EqualTo(controller.CurrentUserContext.CurrentCompanyCode));
            Assert.That(Task(controller).TaskChanged.Value, Is.True);
            Assert.That(asked, Is.EqualTo("Approval"));
        }

        // A business unit that is not among the company's units loaded is refused with the dialog's own error, and the task keeps
        // its owner.
        [Test]
        public void SelectingAnUnknownBusinessUnitIsRefused()
        {
            StringWriter output;
            var controller = OnTeam(out output);
            controller.Select(7, "Approval");

            var error = Assert.Throws<Exception>(() => controller.SelectBU(5, "bu-none", "None"));

            Assert.That(error.Message, Is.EqualTo("Could not load business unit with unique identifier 'bu-none'"));
            Assert.That(Task(controller).Template.Value.OwnerCode.Value, Is.Null);
        }

        // Select?taskId=..&workflowHookType=.. opens the plan's dialog on a task of the plan's team.
        [Test]
        public void ThePlanSelectOwnerDialogOpensOnATaskOfThePlansTeam()
        {
            var controller = OnPlan();

            var result = controller.Select(9, "Approval");

            Assert.That(result, Is.InstanceOf<ViewResult>());
            Assert.That(((ViewResult)result).ViewName, Is.EqualTo("~/Areas/Workflow/Views/AnnualPurchasingPlanWorkflowView/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportView.aspx"));
            Assert.That(controller.Model.CurrentTaskId.Value, Is.EqualTo(9));
        }

        // SelectUsersGroup on the plan's open task makes the listed group its owner, under the group's own company and the users
        // group key type.
        [Test]
        public void SelectingAUsersGroupMakesItThePlanTasksOwner()
        {
            var controller = OnPlan();
            controller.Select(9, "Approval");

            controller.SelectUsersGroup("ug-reviewers", "Reviewers");

            var template = PlanTask(controller).Template.Value;
            Assert.That(template.OwnerLabel.Value, Is.EqualTo("Reviewers"));
            Assert.That(template.OwnerCode.Value, Is.EqualTo("ug-reviewers"));
            Assert.That(template.OwnerType.Value, Is.EqualTo(((int)KeyTypeDataContract.USERSGROUP).ToString()));
            Assert.That(template.OwnerCompanyCode.Value, Is.EqualTo("C-OWNER"));
            Assert.That(PlanTask(controller).TaskChanged.Value, Is.True);
        }

        // A users group that is not among the company's groups listed is refused with the dialog's own error.
        [Test]
        public void SelectingAnUnknownUsersGroupForAPlanTaskIsRefused()
        {
            var controller = OnPlan();
            controller.Select(9, "Approval");

            var error = Assert.Throws<Exception>(() => controller.SelectUsersGroup("ug-none", "None"));

            Assert.That(error.Message, Is.EqualTo("Could not load team with unique identifier 'ug-none'"));
            Assert.That(PlanTask(controller).Template.Value.OwnerCode.Value, Is.Null);
        }

        // Select?taskId=..&workflowHookType=.. opens the dossier workflow view's dialog (TaskEditSelectOwnerProcedureTeamSupport) on a
        // task of the dossier's team.
        [Test]
        public void TheDossierViewsSelectOwnerDialogOpensOnATaskOfTheDossiersTeam()
        {
            var controller = OnDossierViewTeam();

            var result = controller.Select(7, "Approval");

            Assert.That(result, Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.CurrentTaskId.Value, Is.EqualTo(7));
        }

        // SelectUser on the dossier view's open task makes the user its owner (label, code, the user key type, the current company)
        // and marks it changed.
        [Test]
        public void SelectingAUserMakesItTheDossierTasksOwner()
        {
            var controller = OnDossierViewTeam();
            controller.Select(7, "Approval");

            controller.SelectUser(31, "u-ana", "Ana%20Silva");

            var team = ((BuyerDossierModel)controller.Model.CurrentDossier.Value).Team.Value;
            var task = team.ApprovalWorkflowHooks.Value[0].Value.RedefinedWorkflow.Value.TaksGroups.Value[0].Value.Tasks.Value[0].Value;
            Assert.That(task.Template.Value.OwnerLabel.Value, Is.EqualTo("Ana Silva"));
            Assert.That(task.Template.Value.OwnerCode.Value, Is.EqualTo("u-ana"));
            Assert.That(task.Template.Value.OwnerType.Value, Is.EqualTo("2"));
            Assert.That(task.Template.Value.OwnerCompanyCode.Value, Is.EqualTo(controller.CurrentUserContext.CurrentCompanyCode));
            Assert.That(task.TaskChanged.Value, Is.True);
        }

        // The dossier workflow view's dialog in a request, on that view's model: a buyer dossier whose team has a hook with a task
        // (id 7), the owner search's criteria, and the company's member codes and users (one).
        private static TaskEditSelectOwnerProcedureTeamSupportController OnDossierViewTeam()
        {
            var controller = new TaskEditSelectOwnerProcedureTeamSupportController();
            InRequest(controller, new StringWriter());
            var model = new ProcedureWorkflowDossierViewModel(ProcedureWorkflowDossierViewInitActionEnum.Edit, ProcedureWorkflowDossierViewPerspectiveEnum.Edit);
            model.OwnerSearchParameters.Value = new UserRefSearchMembersQueryParametersModel();
            var dossier = new BuyerDossierModel();
            dossier.Team.Value = TeamWithTask(7);
            model.CurrentDossier.Value = dossier;
            model.CompanyUserCodes.Value = new NodeBase<StringValueNode>();
            model.CompanyUserCodes.Value.AddChildNode(new StringValueNode("u-ana"));
            var user = new UserRefModel();
            user.Code.Value = "u-ana";
            user.DisplayName.Value = "Ana Silva";
            model.Users.Value = new NodeBase<UserRefModelValueNode>();
            model.Users.Value.AddChildNode(new UserRefModelValueNode(user));
            controller.Model = model;
            return controller;
        }

        private static ApprovalWorkflowTaskModel PlanTask(TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController controller)
        {
            var team = controller.Model.CurrentAnnualPurchasingPlan.Value.Team.Value;
            return team.ApprovalWorkflowHooks.Value[0].Value.RedefinedWorkflow.Value.TaksGroups.Value[0].Value.Tasks.Value[0].Value;
        }

        private static ApprovalWorkflowTaskModel Task(TaskEditSelectOwnerProcedureTeamNewSupportController controller)
        {
            var team = ((BuyerDossierModel)controller.Model.CurrentDossier.Value).Team.Value;
            return team.ApprovalWorkflowHooks.Value[0].Value.RedefinedWorkflow.Value.TaksGroups.Value[0].Value.Tasks.Value[0].Value;
        }

        // The plan's dialog in a request, on the plan view's model: a plan whose team has a hook with a task (id 9), the owner search's
        // criteria, and the company's lists (one member, the company, one users group of another company).
        private static TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController OnPlan()
        {
            var controller = new TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController();
            InRequest(controller, new StringWriter());
            var model = new AnnualPurchasingPlanWorkflowViewModel(null, null);
            model.OwnerSearchParameters.Value = new UserRefSearchMembersQueryParametersModel();
            var plan = new AnnualPurchasingPlanModel();
            plan.Team.Value = TeamWithTask(9);
            model.CurrentAnnualPurchasingPlan.Value = plan;
            model.CompanyUserCodes.Value = new NodeBase<StringValueNode>();
            model.CompanyUserCodes.Value.AddChildNode(new StringValueNode("u-ana"));
            model.Users.Value = new NodeBase<UserRefModelValueNode>();
            model.BUs.Value = new NodeBase<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode>();
            var company = new CompanyRefModel();
            company.Code.Value = controller.CurrentUserContext.CurrentCompanyCode;
            model.Companies.Value = new NodeBase<CompanyRefModelValueNode>();
            model.Companies.Value.AddChildNode(new CompanyRefModelValueNode(company));
            var usersGroup = new UsersGroupModel();
            usersGroup.UniqueIdentifier.Value = "ug-reviewers";
            usersGroup.Name.Value = "Reviewers";
            usersGroup.OwnerCompany.Value = "C-OWNER";
            model.AvailableUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
            model.AvailableUsersGroups.Value.AddChildNode(new UsersGroupModelValueNode(usersGroup));
            controller.Model = model;
            return controller;
        }

        private static void InRequest(Controller controller, StringWriter output)
        {
            var headers = new NameValueCollection();
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(headers);
            var response = new Mock<HttpResponseBase>();
            response.Setup(r => r.Output).Returns(output);
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            context.Setup(c => c.Response).Returns(response.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
        }

        // A team with one workflow hook whose workflow has one group with one task of the id given.
        private static ProcedureTeamModel TeamWithTask(long taskId)
        {
            var task = new ApprovalWorkflowTaskModel();
            task.Id.Value = taskId;
            task.Template.Value = new UserTaskTemplateModel();
            var group = new ApprovalWorkflowTaskGroupModel();
            group.Tasks.Value = new NodeBase<ApprovalWorkflowTaskModelValueNode>();
            group.Tasks.Value.AddChildNode(new ApprovalWorkflowTaskModelValueNode(task));
            var workflow = new ApprovalWorkflowModel();
            workflow.TaksGroups.Value = new NodeBase<ApprovalWorkflowTaskGroupModelValueNode>();
            workflow.TaksGroups.Value.AddChildNode(new ApprovalWorkflowTaskGroupModelValueNode(group));
            var hook = new ProcedureWorkflowHookModel();
            hook.ProcedureHookName.Value = "Approval";
            hook.RedefinedWorkflow.Value = workflow;
            var team = new ProcedureTeamModel();
            team.ApprovalWorkflowHooks.Value = new NodeBase<ProcedureWorkflowHookModelValueNode>();
            team.ApprovalWorkflowHooks.Value.AddChildNode(new ProcedureWorkflowHookModelValueNode(hook));
            return team;
        }

        // The procedure view's dialog in a request whose answer goes to the writer given, on the view's model: a buyer dossier whose
        // team has a hook with a task (id 7), the owner search's criteria, and the company's lists (one member, one business unit, the
        // company, one users group).
        private static TaskEditSelectOwnerProcedureTeamNewSupportController OnTeam(out StringWriter output)
        {
            var controller = new TaskEditSelectOwnerProcedureTeamNewSupportController();
            output = new StringWriter();
            InRequest(controller, output);

            var model = new ProcedureWorkflowViewModel(null, null);
            model.OwnerSearchParameters.Value = new UserRefSearchMembersQueryParametersModel();
            var dossier = new BuyerDossierModel();
            dossier.Team.Value = TeamWithTask(7);
            model.CurrentDossier.Value = dossier;

            model.CompanyUserCodes.Value = new NodeBase<StringValueNode>();
            model.CompanyUserCodes.Value.AddChildNode(new StringValueNode("u-ana"));
            var user = new UserRefModel();
            user.Code.Value = "u-ana";
            user.DisplayName.Value = "Ana Silva";
            model.Users.Value = new NodeBase<UserRefModelValueNode>();
            model.Users.Value.AddChildNode(new UserRefModelValueNode(user));
            var unit = new GetBusinessUnitsByCompanyCodeQueryResultSetModel();
            unit.UniqueIdentifier.Value = "bu-purchasing";
            unit.Name.Value = "Purchasing";
            model.BUs.Value = new NodeBase<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode>();
            model.BUs.Value.AddChildNode(new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode(unit));
            var company = new CompanyRefModel();
            company.Code.Value = controller.CurrentUserContext.CurrentCompanyCode;
            company.Name.Value = "Buyer Ltd";
            model.Companies.Value = new NodeBase<CompanyRefModelValueNode>();
            model.Companies.Value.AddChildNode(new CompanyRefModelValueNode(company));
            var usersGroup = new UsersGroupModel();
            usersGroup.UniqueIdentifier.Value = "ug-reviewers";
            usersGroup.Name.Value = "Reviewers";
            model.AvaiableUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
            model.AvaiableUsersGroups.Value.AddChildNode(new UsersGroupModelValueNode(usersGroup));
            controller.Model = model;
            return controller;
        }
    }
}

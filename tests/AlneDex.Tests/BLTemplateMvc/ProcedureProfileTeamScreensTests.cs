namespace AlneDex.Tests.BLTemplateMvc
{
    using System.Collections.Specialized;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Businessunits.Models;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Mvc.Marketplace.Workflow.Models;
    using Moq;
    using NUnit.Framework;

    // Part 024's ProcedureProfile area: the procedure profile team edit and the dialogs on its model (in the web application the dialogs,
    // opened alone, find no stored model of the team edit; on a model that the test makes, they run in the test); the marketplace procedure
    // teams service is the service host's plain stand-in.
    [TestFixture]
    public class ProcedureProfileTeamScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The team member detail dialog: opened in the web application without the team edit's stored model, it closes itself; on a team
        // edit's model it asks the procedure teams service for the member's details, and the stand-in's empty answer leaves the list empty.
        [Test]
        public void TheTeamMemberDetailClosesWithoutTheTeamEditAndListsNoDetailTheServiceHasNot()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/TeamMemberDetailSupport/Index?procedureTeamMemberId=5", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.EqualTo("<script>window.close();</script>"));

            var controller = OnTeamEdit(new TeamMemberDetailSupportController());
            Assert.That(controller.Index(5), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.TeamMemberDetailList.HasValue, Is.True);
            Assert.That(controller.Model.TeamMemberDetailList.Value.ChildNodesCount, Is.EqualTo(0));
        }

        // The document regions dialog: opened in the web application without the team edit's stored model, it closes itself; on a team
        // edit's model it opens on the member of the document (the business-line ProcedureProfile stand-in gives the document no region),
        // and Save hides from the member the regions left unticked, then closes back to the team edit's roles.
        [Test]
        public void TheDocumentRegionsDialogHidesTheUntickedRegionsFromTheMember()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ChooseDocumentRegionsSupport/Index?procedureTeamDocumentName=TenderDocuments&procedureTeamMemberKey=M1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.EqualTo("<script>window.close();</script>"));

            var controller = OnTeamEdit(new ChooseDocumentRegionsSupportController());
            ProcedureTeamMemberModel member = AddDocument(controller.Model, "TenderDocuments");
            member.Key.Value = "M1";
            Assert.That(controller.Index("TenderDocuments", "M1"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.MemberInEdition.Value, Is.SameAs(member));
            Assert.That(controller.Model.AvaiableRegions.Value.ChildNodesCount, Is.EqualTo(0));

            controller.Model.AvaiableRegions.Value.AddChildNode(Region("Prices", true));
            controller.Model.AvaiableRegions.Value.AddChildNode(Region("Annexes", false));
            var result = (ContentResult)controller.Save(new FormCollection());

            StringAssert.Contains("/ProcedureProfile/ProcedureProfileCatalogEditTeam/OnTeamsRolesAdded", result.Content);
            Assert.That(member.HiddenRegions.Value.Select(r => r.Value.Region.Value), Is.EqualTo(new[] { "Annexes" }));
            Assert.That(controller.Model.AvaiableRegions.Value.ChildNodesCount, Is.EqualTo(0));
        }

        // The workflow dialog of a team's hook: opened in the web application without the team edit's stored model, it closes itself; on a
        // team edit's model it asks the marketplace Workflow service for the active workflows (the stand-in: none). Selecting a workflow that
        // another hook of the team holds gives this hook a new copy of it, of this hook's kind (then the dialog closes back to the team
        // edit's OnWorkflowSelected); one that is not in the list clears the hook's workflow.
        [Test]
        public void TheWorkflowDialogGivesTheHookANewCopyOfTheWorkflowChosen()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/SelectWorkflowSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.EqualTo("<script>window.close();</script>"));

            var controller = OnTeamEdit(new SelectWorkflowSupportController());
            ProcedureWorkflowHookModel opening = AddHook(controller.Model, "Opening", "ProposalOpenning");
            ProcedureWorkflowHookModel award = AddHook(controller.Model, "Award", "Award");
            award.RedefinedWorkflow.Value = new ApprovalWorkflowModel();
            award.RedefinedWorkflow.Value.Id.Value = 7;
            award.RedefinedWorkflow.Value.Name.Value = "Two signatures";
            controller.Model.CurrentHookName.Value = "Opening";
            controller.Model.CurrentHookType.Value = "ProposalOpenning";
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.AvaiableWorkflows.Value.ChildNodesCount, Is.EqualTo(0));

            var row = new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel();
            row.Id.Value = 7;
            controller.Model.AvaiableWorkflows.Value.AddChildNode(new GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode(row));
            Assert.That(controller.SelectWorkflow(7), Is.InstanceOf<EmptyResult>());
            ApprovalWorkflowModel copy = opening.RedefinedWorkflow.Value;
            Assert.That(copy, Is.Not.SameAs(award.RedefinedWorkflow.Value));
            Assert.That(copy.IsNew && copy.Name.Value == "Two signatures" && copy.HookType.Value == "ProposalOpenning", Is.True);
            Assert.That(award.RedefinedWorkflow.Value.HookType.Value, Is.Null);

            controller.SelectWorkflow(8);
            Assert.That(opening.RedefinedWorkflow.Value, Is.Null);
        }

        // The add-business-unit dialog of a team document: opened in the web application without the team edit's stored model, it closes
        // itself; on a team edit's model it opens on the document. Add keeps of the ticked units those the search found and closes back
        // to the team edit's OnBusinessUnitsAdded; with none it only closes.
        [Test]
        public void TheAddBusinessUnitDialogAddsTheTickedUnitsTheSearchFound()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureTeamAddBusinessUnitSupport/Index?procedureTeamDocumentName=TenderDocuments", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.EqualTo("<script>window.close();</script>"));

            var controller = OnTeamEdit(new ProcedureTeamAddBusinessUnitSupportController());
            AddDocument(controller.Model, "TenderDocuments");
            Assert.That(controller.Index("TenderDocuments"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.DocumentToAddTo.Value.DocumentName.Value, Is.EqualTo("TenderDocuments"));

            controller.Model.BUsToAddSearchResult.Value.AddChildNode(BusinessUnit("BU-2"));
            controller.Model.BUsToAddSearchResult.Value.AddChildNode(BusinessUnit("BU-3"));
            var result = (ContentResult)controller.Add("BU-2,BU-9");
            StringAssert.Contains("/ProcedureProfile/ProcedureProfileCatalogEditTeam/OnBusinessUnitsAdded", result.Content);
            Assert.That(controller.Model.SelectedBUs.Value.Select(u => u.Value.UniqueIdentifier.Value), Is.EqualTo(new[] { "BU-2" }));
            Assert.That(((ContentResult)controller.Add("BU-9")).Content, Does.Not.Contain("OnBusinessUnitsAdded"));
        }

        // The add-user dialog of a team: in the web application, without the team edit's stored model, its Cancel closes it (its Index
        // sets the model's perspective first and fails); on a team edit's model it opens with empty criteria. Add keeps of the ticked users those the search found (the community users service's
        // active members of the company) and closes back to the team edit's OnUsersAdded.
        [Test]
        public void TheAddUserDialogAddsTheTickedUsersTheSearchFound()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureTeamAddUserSupport/Cancel", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.EqualTo("<script>window.close();</script>"));

            var controller = OnTeamEdit(new ProcedureTeamAddUserSupportController());
            Assert.That(controller.Index(null), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.UsersToAddSearchCriteria.HasValue, Is.True);

            foreach (string code in new[] { "U-2", "U-3" })
            {
                var user = new AlneDex.Mvc.Community.Users.Models.UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel();
                user.UserCode.Value = code;
                controller.Model.UsersToAddSearchResult.Value.AddChildNode(new AlneDex.Mvc.Community.Users.Models.UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode(user));
            }
            var result = (ContentResult)controller.Add("U-3,U-9");
            StringAssert.Contains("/ProcedureProfile/ProcedureProfileCatalogEditTeam/OnUsersAdded", result.Content);
            Assert.That(controller.Model.SelectedUsers.Value.Select(u => u.Value.UserCode.Value), Is.EqualTo(new[] { "U-3" }));
        }

        // The users groups dialog of a team document: opened in the web application without the team edit's stored model, it closes
        // itself; on a team edit's model it opens with the document's members ticked and the groups in a tree, each group's roles under
        // it. Ticking a group drops its roles ticked alone, unticking takes the key out; Add replaces the document's members by the keys
        // ticked (a group as its name, a role as "group :: role", each with full permissions) and closes back to the team edit.
        [Test]
        public void TheUsersGroupsDialogMakesTheTickedGroupsAndRolesTheDocumentsMembers()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/SelectUsersGroupsSupport/Index?procedureTeamDocumentName=TenderDocuments", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.EqualTo("<script>window.close();</script>"));

            var controller = OnTeamEdit(new SelectUsersGroupsSupportController());
            AddDocument(controller.Model, "TenderDocuments").Key.Value = "UG-1";
            controller.Model.UsersGroups.Value.AddChildNode(UsersGroup("UG-1", "Buyers", "R-1", "Manager"));
            controller.Model.UsersGroups.Value.AddChildNode(UsersGroup("UG-2", "Finance", "R-2", "Clerk"));
            Assert.That(controller.Index("TenderDocuments"), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.SelectedUsersGroupRoles.ToValueList(), Is.EqualTo(new[] { "UG-1" }));

            var tree = (Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData)controller.Model.GetElementData(SelectUsersGroupsSupportController.TEAMS_FLAT_TREE_DATA_KEY);
            var buyers = tree.Rows.ElementAt(0);
            var finance = tree.Rows.ElementAt(1);
            controller.OnCheckChanged(finance.AllChildRows[0], null);
            controller.OnCheckChanged(finance, null);
            Assert.That(controller.Model.SelectedUsersGroupRoles.ToValueList(), Is.EqualTo(new[] { "UG-1", "UG-2" }));
            controller.OnCheckChanged(buyers, null);
            controller.OnCheckChanged(buyers.AllChildRows[0], null);
            Assert.That(controller.Model.SelectedUsersGroupRoles.ToValueList(), Is.EqualTo(new[] { "UG-2", "R-1" }));

            var result = (ContentResult)controller.Add();
            StringAssert.Contains("/ProcedureProfile/ProcedureProfileCatalogEditTeam/OnUsersGroupsRolesAdded", result.Content);
            var members = controller.Model.CurrentTeam.Value.ProcedureDocuments.Value.Single().Value.ProcedureMembers.Value.Select(m => m.Value).ToList();
            Assert.That(members.Select(m => m.Key.Value + "|" + m.KeyType.Value + "|" + m.Label.Value + "|" + m.PermissionLevel.Value),
                Is.EqualTo(new[] { "UG-2|3|Finance|31", "R-1|4|Buyers :: Manager|31" }));
        }

        // The add-users-groups dialog of a team: opened in the web application without the team edit's stored model, it closes itself;
        // on a team edit's model it opens on the first block of the company's active users groups (the procedure teams stand-in: none).
        // Add moves the groups ticked (by their place in the list) from the available ones to the team's and closes back to the team
        // edit's OnUsersGroupUpdated; under a credits rule on Add, a company without the credits is refused with the insufficient-credits
        // message and nothing is moved.
        [Test]
        public void TheAddUsersGroupsDialogMovesTheTickedGroupsToTheTeamAndItsAddNeedsCredits()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/AddUsersGroupsSupport/Index", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.EqualTo("<script>window.close();</script>"));

            var controller = OnTeamEdit(new AddUsersGroupsSupportController());
            Assert.That(controller.Index(), Is.InstanceOf<ViewResult>());
            Assert.That(controller.Model.AvaiableUsersGroups.Value.ChildNodesCount, Is.EqualTo(0));

            controller.Model.AvaiableUsersGroups.Value.AddChildNode(UsersGroup("UG-2", "Finance", "R-2", "Clerk"));
            controller.Model.AvaiableUsersGroups.Value.AddChildNode(UsersGroup("UG-3", "Legal", "R-3", "Clerk"));
            var result = (ContentResult)controller.Add("UG-2|false,UG-3|true");
            StringAssert.Contains("/ProcedureProfile/ProcedureProfileCatalogEditTeam/OnUsersGroupUpdated", result.Content);
            Assert.That(controller.Model.UsersGroups.Value.Select(g => g.Value.UniqueIdentifier.Value), Is.EqualTo(new[] { "UG-3" }));
            Assert.That(controller.Model.AvaiableUsersGroups.Value.Select(g => g.Value.UniqueIdentifier.Value), Is.EqualTo(new[] { "UG-2" }));

            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.SetCreditsRule("BusinessLine.ProcedureProfile.AddUsersGroups.AddUsersGroupsSupport.Add",
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CompanyCredits(controller.CurrentUserContext.CurrentCompanyCode) + 1);
            controller.Add("UG-2|true");
            Assert.That(controller.Messages, Has.Member(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.InsufficientCreditsMessage));
            Assert.That(controller.Model.UsersGroups.Value.Select(g => g.Value.UniqueIdentifier.Value), Is.EqualTo(new[] { "UG-3" }));
        }

        // The team edit: a new team of a procedure profile opens on its first step, with no workflow hook (the business-line
        // ProcedureProfile stand-in gives the team none); its Save refuses the team left without a name, and one whose document has no
        // member with full control, with the team's rule's message (the page keeps the team as it is).
        [Test]
        public void TheTeamEditOpensEmptyAndItsSaveRefusesATeamItsValidatorRefuses()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("ProcedureProfile/ProcedureProfileCatalogEditTeam/Create?originSide=BUYER&catalogName=PP-1&catalogVersion=1", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("class=\"CurrentStep\"><a href=\"#\" id=\"stpmStepManager_tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam\"", body);
            StringAssert.Contains("id=\"HookTreeHeaderCellHookLabel\"", body);
            Assert.That(Regex.Matches(body, "id=\"HookTree[^\"]*CellHookLabel\"").Count, Is.EqualTo(1));
            string key = Regex.Match(body, "name=\"__ModelKey\" value=\"([0-9a-f]+)\"").Groups[1].Value;

            body = WebApplication.Post("ProcedureProfile/ProcedureProfileCatalogEditTeam/Save", "__ModelKey=" + key + "&txtName=&txtDescriptionBox=", out status);
            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            StringAssert.Contains("The field txtName is required.", body);

            var controller = AjaxTeamEdit();
            ProcedureTeamModel team = controller.Model.CurrentTeam.Value;
            team.Name.Value = "Buyers";
            AddDocument(controller.Model, "TenderDocuments").PermissionLevel.Value = (short)(PermissionFlagsEnum.View | PermissionFlagsEnum.Read);
            Assert.That(controller.Save(new FormCollection()), Is.InstanceOf<EmptyResult>());
            Assert.That(controller.Model.IsValid, Is.False);
            Assert.That(team.ProcedureDocuments.ValidationMessages.Select(m => m.Message),
                Is.EqualTo(new[] { "All documents must have at least one full control permission level" }));
            Assert.That(controller.Model.CurrentTeam.Value, Is.SameAs(team));
        }

        // The team edit in an ajax request (its refused Save answers nothing, the page keeps its messages), on a new team of a catalog's
        // version.
        private static ProcedureProfileCatalogEditTeamController AjaxTeamEdit()
        {
            var controller = OnTeamEdit(new ProcedureProfileCatalogEditTeamController());
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection { { "X-Requested-With", "XMLHttpRequest" } });
            request.Setup(r => r["X-Requested-With"]).Returns("XMLHttpRequest");
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            return controller;
        }

        // The Save of a stored team first asks the procedure teams service for the team's stored version: a team the service no longer
        // has (the plain stand-in has none) was removed by another user meanwhile, and the Save is refused with the outdated message
        // (the page keeps the team as it is).
        [Test]
        public void TheTeamEditSaveRefusesAStoredTeamTheServiceNoLongerHas()
        {
            var controller = AjaxTeamEdit();
            ProcedureTeamModel team = controller.Model.CurrentTeam.Value;
            team.Id.Value = 5;
            team.VersionNumber.Value = 1;
            team.Name.Value = "Buyers";
            team.AllControl.Value = true;
            team.BelongsTo.Value = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.Buyer;

            Assert.That(controller.Save(new FormCollection()), Is.InstanceOf<EmptyResult>());

            Assert.That(controller.Messages, Has.Member("The team was changed by another user meanwhile; open it again."));
            Assert.That(controller.Model.CurrentTeam.Value, Is.SameAs(team));
        }

        // The team's rule: each document (but the invoices and warranties) needs a member with full control, unless the team grants
        // control over all; the first document without one refuses the team with the rule's message on the team's documents.
        [Test]
        public void ATeamIsRefusedWhileADocumentHasNoMemberWithFullControl()
        {
            var model = new ProcedureProfileCatalogEditTeamModel(null, null);
            model.CurrentTeam.Value = new ProcedureTeamModel();
            ProcedureTeamMemberModel member = AddDocument(model, "TenderDocuments");
            member.PermissionLevel.Value = (short)(PermissionFlagsEnum.View | PermissionFlagsEnum.Read | PermissionFlagsEnum.Edit);
            AddDocument(model, "BuyerInvoice");
            var validator = new ProcedureProfileCatalogEditTeamModelValidator();

            Assert.That(validator.Validate(model), Is.False);
            Assert.That(model.CurrentTeam.Value.ProcedureDocuments.ValidationMessages.Select(m => m.Message),
                Is.EqualTo(new[] { "All documents must have at least one full control permission level" }));

            model.CurrentTeam.Value.AllControl.Value = true;
            Assert.That(validator.Validate(model), Is.True);
            model.CurrentTeam.Value.AllControl.Value = false;
            member.PermissionLevel.Value = (short)PermissionFlagsEnum.FullControl;
            Assert.That(validator.Validate(model), Is.True);
        }

        // A region of a document, ticked (shown to the member) or not.
        private static ProcedureTeamDocumentRegionModelValueNode Region(string name, bool selected)
        {
            var region = new ProcedureTeamDocumentRegionModel();
            region.Region.Value = name;
            region.Selected.Value = selected;
            return new ProcedureTeamDocumentRegionModelValueNode(region);
        }

        // A workflow hook of the team, of a kind.
        private static ProcedureWorkflowHookModel AddHook(ProcedureProfileCatalogEditTeamModel model, string name, string type)
        {
            var hook = new ProcedureWorkflowHookModel();
            hook.ProcedureHookName.Value = name;
            hook.ProcedureHookType.Value = type;
            model.CurrentTeam.Value.ApprovalWorkflowHooks.Value.AddChildNode(new ProcedureWorkflowHookModelValueNode(hook));
            return hook;
        }

        // A users group with one role.
        private static UsersGroupModelValueNode UsersGroup(string key, string name, string roleKey, string roleName)
        {
            var group = new UsersGroupModel();
            group.UniqueIdentifier.Value = key;
            group.Name.Value = name;
            var role = new UsersGroupRoleModel();
            role.UniqueIdentifier.Value = roleKey;
            role.Name.Value = roleName;
            group.Roles.Value.AddChildNode(new UsersGroupRoleModelValueNode(role));
            return new UsersGroupModelValueNode(group);
        }

        // A business unit found by the search.
        private static GetBusinessUnitsByNameQueryResultSetModelValueNode BusinessUnit(string uniqueIdentifier)
        {
            var unit = new GetBusinessUnitsByNameQueryResultSetModel();
            unit.UniqueIdentifier.Value = uniqueIdentifier;
            return new GetBusinessUnitsByNameQueryResultSetModelValueNode(unit);
        }

        // A document of the team with one member (no permission yet).
        private static ProcedureTeamMemberModel AddDocument(ProcedureProfileCatalogEditTeamModel model, string name)
        {
            var document = new ProcedureTeamDocumentModel();
            document.DocumentName.Value = name;
            var member = new ProcedureTeamMemberModel();
            document.ProcedureMembers.Value.AddChildNode(new ProcedureTeamMemberModelValueNode(member));
            model.CurrentTeam.Value.ProcedureDocuments.Value.AddChildNode(new ProcedureTeamDocumentModelValueNode(document));
            return member;
        }

        // The dialog in a request, on a team edit's model holding a new team of a catalog's version.
        private static T OnTeamEdit<T>(T controller) where T : Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<ProcedureProfileCatalogEditTeamModel>
        {
            var request = new Mock<HttpRequestBase>();
            request.Setup(r => r.Headers).Returns(new NameValueCollection());
            var context = new Mock<HttpContextBase>();
            context.Setup(c => c.Request).Returns(request.Object);
            controller.ControllerContext = new ControllerContext(context.Object, new RouteData(), controller);
            controller.Model = new ProcedureProfileCatalogEditTeamModel(null, null);
            controller.Model.CurrentTeam.Value = new ProcedureTeamModel();
            controller.Model.CurrentTeam.Value.ProcedureUniqueName.Value = "PP-1";
            controller.Model.CurrentTeam.Value.ProcedureVersion.Value = 2;
            return controller;
        }
    }
}

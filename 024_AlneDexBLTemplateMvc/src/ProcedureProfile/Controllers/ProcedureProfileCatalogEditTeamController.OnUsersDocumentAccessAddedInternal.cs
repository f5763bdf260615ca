/*
 * Handles team-editing actions for a procedure profile: adding and removing users in the current
 * team's document-access list, adding business units as document members, and removing a member
 * from a named document. Each handler changes Model.CurrentTeam in place and returns an
 * EmptyResult. The client sees the result through a re-sorted or re-rendered access grid, a
 * refreshed access tree, or a queued JavaScript command. Adding users skips user codes already in
 * the list, and that lookup relies on the access node having been created first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Services.Marketplace.Contracts.References;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public partial class ProcedureProfileCatalogEditTeamController : ProcedureProfileCatalogEditTeamControllerGenerated
    {
        /// <summary>
        /// Adds each selected user at most once, with both Name and Description taken from the
        /// display name; for example, selecting users A and B when A already has access adds only
        /// B.
        /// </summary>
        protected override ActionResult OnUsersDocumentAccessAddedInternal()
        {
            if (Model.SelectedUsers.HasValue)
            {
                // The root node is created on demand so that the duplicate lookup and AddChildNode
                // below always have a node to work on.
                if (Model.CurrentTeam.Value.UsersDocumentAccess.Value == null)
                {
                    Model.CurrentTeam.Value.UsersDocumentAccess.Value = new NodeBase<UsersDocumentAccessModelValueNode>();
                }

                foreach (var _userGetActiveMembersByCompanyCodeSearchQueryResultSetModel in Model.SelectedUsers.Value)
                {
                    if (!IsAlreadyExistUserDocumentAccess(_userGetActiveMembersByCompanyCodeSearchQueryResultSetModel.Value.UserCode.Value))
                    {
                        var _usersDocumentAccessModel = new UsersDocumentAccessModel();
                        _usersDocumentAccessModel.Name.Value = _userGetActiveMembersByCompanyCodeSearchQueryResultSetModel.Value.DisplayName.Value;
                        _usersDocumentAccessModel.Description.Value = _userGetActiveMembersByCompanyCodeSearchQueryResultSetModel.Value.DisplayName.Value;
                        _usersDocumentAccessModel.UserCode.Value = _userGetActiveMembersByCompanyCodeSearchQueryResultSetModel.Value.UserCode.Value;
                        var _userDocumentAccess = new UsersDocumentAccessModelValueNode(_usersDocumentAccessModel);
                        Model.CurrentTeam.Value.UsersDocumentAccess.Value.AddChildNode(_userDocumentAccess);
                    }
                }

                // Re-applies the stored grid sort order so that newly appended rows appear in
                // sorted position rather than at the end.
                UsersDocumentAccessGridOrderByInternal(string.Empty, Model.UsersDocumentAccessGridSortOrder.Value, string.Empty);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Returns true when any existing access entry has exactly the same user code, using
        /// case-sensitive string equality.
        /// </summary>
        private bool IsAlreadyExistUserDocumentAccess(string usercode)
        {
            var userDocumentAccessModel = Model.CurrentTeam.Value.UsersDocumentAccess.Value.ChildNodes.FirstOrDefault(x => x.Value.UserCode.Value.Equals(usercode));

            return userDocumentAccessModel != null;
        }
        protected override ActionResult RemoveUsersDocumentAccessInternal()
        {
            // Each selected entry carries a user code as its Value; an entry with no matching
            // access row is ignored.
            foreach (var elementToRemoved in Model.SelectedUsersDocumentAccess.Value.ChildNodes)
            {
                var userDocumentAccess = Model.CurrentTeam.Value.UsersDocumentAccess.Value.ChildNodes
                    .FirstOrDefault(n => n.Value.UserCode.Value.ToString().Equals(elementToRemoved.Value));

                if (userDocumentAccess != null)
                {
                    Model.CurrentTeam.Value.UsersDocumentAccess.Value.RemoveChildNode(userDocumentAccess);
                }
            }

            RefreshGridUsersDocumentAccess();

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the grid element from the current model and then renders it into the writer
        /// from CreateHtmlTextWriter, so removed rows no longer appear.
        /// </summary>
        private void RefreshGridUsersDocumentAccess()
        {
            InitializeUsersDocumentAccessGridElement();
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _grdUsersDocumentAccessGrid.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Each selected business unit becomes an entity-typed member keyed by its unique
        /// identifier, with permission level 31, and the whole batch goes to
        /// AddMembersToCurrentDocument in one call; with no selection nothing changes.
        /// </summary>
        protected override ActionResult OnBusinessUnitsAddedInternal()
        {
            if (Model.SelectedBUs.HasValue)
            {
                var _members = new CustomList<ProcedureTeamMemberModel>();
                foreach (var _be in Model.SelectedBUs.Value)
                {
                    var _member = new ProcedureTeamMemberModel();
                    _member.KeyType.Value = ((int)KeyTypeDataContract.Entity).ToString();
                    _member.Key.Value = _be.Value.UniqueIdentifier.Value;
                    _member.Label.Value = _be.Value.Name.Value;
                    _member.PermissionLevel.Value = 31;
                    _members.Add(_member);
                }
                AddMembersToCurrentDocument(_members);
            }
            return new EmptyResult();
        }

        protected override ActionResult OnUsersGroupsRolesAddedInternal()
        {
            RefreshAccessTree();
            // The target document is cleared only after the tree has been refreshed.
            Model.DocumentToAddTo.Value = null;
            return new EmptyResult();
        }

        protected override ActionResult RemoveMemberInternal(FormCollection frmData)
        {
            // Single throws unless exactly one document has the name in RemoveMemberDocument; the
            // member lookup likewise needs exactly one match on both key type and key.
            var removingfromdocument = Model.CurrentTeam.Value.ProcedureDocuments.Value.Single(d => d.Value.DocumentName.Value.Equals(this.RemoveMemberDocument)).Value;
            var removingitem = removingfromdocument.ProcedureMembers.Value.Single(m => m.Value.KeyType.Value.Equals(this.RemoveMemberKeyType) && m.Value.Key.Value.Equals(this.RemoveMemberKey)).Value;
            removingfromdocument.ProcedureMembers.Remove(removingitem);

            // The prefix comes from the removed member and its document name, and it identifies
            // that member's elements on the client.
            var documentPrefix = removingitem.GetElementsPrefix(removingfromdocument.DocumentName.Value);
            // The command becomes a call like $.modelStorage.removeByType('TeamMember',
            // ['prefix']), so the browser-side model storage drops the member as well.
            var command = new ExecuteStaticMethodItem();
            command.MethodName = "$.modelStorage.removeByType";
            command.Arguments.Add(new MVCViewArgument
            {
                Value = new JavaScriptArgumentValue()
                {
                    Value = "'TeamMember'"
                }
            });
            command.Arguments.Add(new MVCViewArgument
            {
                Value = new JavaScriptArgumentValue()
                {
                    Value = string.Format(@"['{0}']", documentPrefix)
                }
            });

            RefreshAccessTree();
            // The script command is queued after the tree refresh, so it is added once the
            // server-side removal is reflected.
            AddJavaScriptActionItem(command);

            return new EmptyResult();
        }
    }
}

/*
 * Handles the user-group actions of the catalog-mode team edit page. The edit and create actions
 * write a script that opens a modal dialog on the ProcedureTeams UsersGroupEdit controller,
 * passing this controller's model key as ProcedureTeamModelKey. The two callbacks then load the
 * dialog's UsersGroupEditModel by key and merge its group into Model.UsersGroups. After an update,
 * the team's UsersGroupsIds list is rebuilt from the merged groups, so that list follows
 * Model.UsersGroups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    /// <summary>
    /// Controller for team edit operations in catalog mode
    /// </summary>
    public partial class ProcedureProfileCatalogEditTeamController : Generated.ProcedureProfileCatalogEditTeamControllerGenerated
    {
        #region Methods

        /// <summary>
        /// Method to edit user groups
        /// </summary>
        protected override ActionResult EditUsersGroupInternal()
        {
            // Single throws unless exactly one group in Model.UsersGroups has the requested unique
            // identifier. The match is stored as UsersGroupInEdition before the dialog script is
            // produced.
            Model.UsersGroupInEdition.Value = Model.UsersGroups.Value.Single(t => t.Value.UniqueIdentifier.Value.Equals(EditUsersGroupUsersGroupUId)).Value;

            // The trigger describes the dialog, and rendering it below produces the client code
            // that opens the dialog.
            var trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                AreaName = "ProcedureTeams",
                ControllerName = "UsersGroupEdit",
                ActionName = "UpdateForProcedure",
                ModalDialogId = "EditUsersGroup",
                DialogWidth = 700,
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "ProcedureTeamModelKey",
                        Value = Model.ModelKey
                    }
                }
            };

            using (var writer = this.CreateHtmlTextWriter())
            {
                // The trigger output is wrapped in a script element so that the browser runs it
                // when it receives the response.
                writer.Write("<script type=\"text/javascript\" language=\"javascript\">");
                trigger.Render(null, writer, null);
                writer.Write("</script>");
            }

            // The response content is the script written above, and EmptyResult adds no further
            // output.
            return new EmptyResult();
        }

        /// <summary>
        /// Method to create user groups
        /// </summary>
        protected override ActionResult CreateUsersGroupInternal()
        {
            // Unlike the edit action, no group is selected first. The dialog targets
            // CreateForProcedure and has a fixed 750 by 500 size.
            var trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                AreaName = "ProcedureTeams",
                ControllerName = "UsersGroupEdit",
                ActionName = "CreateForProcedure",
                ModalDialogId = "CreateUsersGroup",
                DialogWidth = 750,
                DialogHeight = 500,
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "ProcedureTeamModelKey",
                        Value = Model.ModelKey
                    }
                }
            };

            using (var writer = this.CreateHtmlTextWriter())
            {
                writer.Write("<script type=\"text/javascript\" language=\"javascript\">");
                trigger.Render(null, writer, null);
                writer.Write("</script>");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Method called after user group creation
        /// </summary>
        protected override ActionResult OnUsersGroupCreatedInternal()
        {
            // The direct cast throws if the key resolves to another model type. A null result
            // would fail on the next line, because this handler has no null check.
            var tModel = (UsersGroupEditModel)this.GetModelInstance(OnUsersGroupCreatedTeamModelKey);

            // The new group is added to the list before the branch, so both branches work with a
            // list that contains it.
            Model.UsersGroups.Value.AddChildNode(tModel.CurrentUsersGroup);

            //if the user group being added is original, it means it has no single or multiple team
            //duplications - erase the unique identifies, the team id ( if it exists ), and persist
            //it as an original user group
            if (tModel.CurrentUsersGroup.Value.IsGlobal.Value.Value)
            {
                // For a global group, the unique identifier and team id are cleared before
                // persisting, so it is saved without a tie to this team.
                tModel.CurrentUsersGroup.Value.UniqueIdentifier.Value = null;
                tModel.CurrentUsersGroup.Value.ProcedureTeamId.Value = null;
                tModel.CurrentUsersGroup.Value.Persist();
            }
            else
            {
                // A non-global group is not persisted here. Instead, the whole list, including the
                // new group, becomes the team's redefined groups.
                Model.CurrentTeam.Value.RedefinedUsersGroups.Value = Model.UsersGroups.Value;
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Method performed when a user group is updated
        /// </summary>
        protected override ActionResult OnUsersGroupUpdatedInternal()
        {
            // With an empty key, no group is merged, but the id list below is still rebuilt.
            if (!string.IsNullOrEmpty(OnUsersGroupUpdatedUsersGroupModelKey))
            {
                UsersGroupEditModel tModel = (UsersGroupEditModel)this.GetModelInstance(OnUsersGroupUpdatedUsersGroupModelKey);

                if (tModel != null)
                {
                    tModel.CurrentUsersGroup.Value.Persist();

                    // replace the old entry in the view model with the updated one
                    if (tModel.CurrentUsersGroup.Value.IsGlobal.Value.Value)
                    {
                        string teamUId = tModel.CurrentUsersGroup.Value.UniqueIdentifier.Value;

                        // Single throws if the updated global group is not in the list exactly
                        // once.
                        UsersGroupModelValueNode ug = Model.UsersGroups.Value.Single(t => t.Value.UniqueIdentifier.Value.Equals(teamUId));
                        ug.Value = tModel.CurrentUsersGroup.Value;
                    }
                    else // may have changed a team in the old teams list
                    {
                        // The old entry is the one whose unique identifier equals the updated
                        // group's OriginalUsersGroup. If no entry matches, the list stays
                        // unchanged.
                        UsersGroupModelValueNode tug = Model.UsersGroups.Value.SingleOrDefault(t => t.Value.UniqueIdentifier.Value.Equals(tModel.CurrentUsersGroup.Value.OriginalUsersGroup.Value));

                        if (tug != null)
                        {
                            Model.UsersGroups.Value.RemoveChildNode(tug);
                            // Removing and re-adding moves the group to the end of the list.
                            Model.UsersGroups.Value.AddChildNode(tModel.CurrentUsersGroup);
                        }
                    }
                }
            }

            // The id list is created on first use and cleared otherwise, so AddRange never appends
            // to stale ids.
            if (!Model.CurrentTeam.Value.UsersGroupsIds.HasValue)
            {
                Model.CurrentTeam.Value.UsersGroupsIds.Value = new NodeBase<Int64ValueNode>();
            }
            else
            {
                Model.CurrentTeam.Value.UsersGroupsIds.Value.ClearChildNodes();
            }

            // For example, groups with Ids 4 and 9 in that list order give UsersGroupsIds [4, 9].
            Model.CurrentTeam.Value.UsersGroupsIds.Value.AddRange(Model.UsersGroups.Value.Select(ug => ug.Value.Id));

            return new EmptyResult();
        }

        #endregion
    }
}

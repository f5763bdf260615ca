/*
 * Lets the user select connect users one at a time and then save their permissions through the
 * users service. CheckInternal toggles the id in CheckSelectedUser within the Model.SelectedUsers
 * tree and creates the tree on the first check. SavePermissionsInternal sends every user in
 * Model.ConnectUsers whose id is in that selection, then queues an info message and writes a
 * redirect to the management page. Both actions return an empty result.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class ConnectUsersEditController : ConnectUsersEditControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult SavePermissionsInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The service is only called when at least one child node is selected. With an empty
            // selection nothing is sent, but the saved message and the redirect still follow.
            if (Model.SelectedUsers.Value != null && Model.SelectedUsers.Value.ChildNodes != null && Model.SelectedUsers.Value.ChildNodes.Any())
            {
                // The using block disposes the client once the single save call finishes.
                using (var usersService = new UsersServiceClient())
                {
                    SaveConnectUsersPermissionsRequestMessage requestData = new SaveConnectUsersPermissionsRequestMessage(CurrentUserContext);
                    requestData.UsersToChange = new CustomListDataContract<GetUsersAccessByCompanyIdQueryResultSetDataContract>();
                    requestData.UsersToChange.Items = new CustomList<GetUsersAccessByCompanyIdQueryResultSetDataContract>();

                    // The selection is matched against the ConnectUsers list, so a selected id
                    // that does not appear in that list is not sent. Each matching user is copied
                    // with its id, code, complete name and all-procedures flag.
                    foreach (var user in Model.ConnectUsers.Value)
                    {
                        if (Model.SelectedUsers.Contains(user.Value.Id.Value))
                        {
                            requestData.UsersToChange.Items.Add(new GetUsersAccessByCompanyIdQueryResultSetDataContract()
                            {
                                Id = user.Value.Id.Value.Value,
                                Code = user.Value.Code.Value,
                                CompleteName = user.Value.CompleteName.Value,
                                HasAccessToAllProcedures = user.Value.HasAccessToAllProcedures.Value.Value
                            });
                        }
                    }

                    usersService.SaveConnectUsersPermissions(requestData);
                }
            }

            AddMessageToPanel(MessageType.Info, Helpers.CommunitySentences.TenderingMessages.ConnectUserSaved.Value);

            RedirectToManagement();

            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult CheckInternal(System.Web.Mvc.FormCollection frmData)
        {
            // On the first check the root node is created and holds only the checked id.
            if (!Model.SelectedUsers.HasValue)
            {
                Model.SelectedUsers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                Model.SelectedUsers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(CheckSelectedUser.Value));
            }
            else
            {
                // The whole selection is searched for the checked user; both branches and the
                // missing-value case leave the loop after the first child node.
                foreach(var selectedUser in Model.SelectedUsers.Value.ChildNodes)
                {
                    // If the first child has no value, the loop ends without changing the
                    // selection.
                    if (!selectedUser.Value.HasValue)
                    {
                        break;
                    }

                    // This toggles the id: it is added when absent and removed when present. For
                    // example, with {5} selected, checking 7 gives {5, 7}, and checking 5 again
                    // then gives {7}.
                    if (!Model.SelectedUsers.Contains(CheckSelectedUser))
                    {
                        Model.SelectedUsers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(CheckSelectedUser.Value));
                    }
                    else
                    {
                        Model.SelectedUsers.Remove(CheckSelectedUser);
                    }
                    break;
                }
            }

            return new System.Web.Mvc.EmptyResult();
        }

        private void RedirectToManagement()
        {
            using (var writer = this.CreateHtmlTextWriter())
            {
                // The redirect targets the Index action using the Companies and
                // ConnectUsersManagement names, with no route values.
                this.WriteRedirectToAction(writer, "Companies", "ConnectUsersManagement", "Index", null, false);
            }
        }
    }
}
